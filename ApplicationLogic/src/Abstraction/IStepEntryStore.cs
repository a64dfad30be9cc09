/*
 * Declares one asynchronous record of entering a named step at a given time, which returns a
 * StepEntry.
 */
using ApplicationLogic.Models;

namespace ApplicationLogic.Abstraction;

public interface IStepEntryStore
{
    Task<StepEntry> EnterAsync(string stepName, DateTimeOffset enteredAt);
}
