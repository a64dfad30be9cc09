/*
 * Records step names in a thread-safe dictionary used as a set: adding a name twice keeps one
 * entry, and ResetSteps forgets all.
 */
using ApplicationLogic.Abstraction;

using System.Collections.Concurrent;

namespace Infrastructure.Services;

internal sealed class InMemoryStepRegistry : IStepRegistry
{
    private readonly ConcurrentDictionary<string, byte> steps = new();

    public void AddStep(string name) => steps.TryAdd(name, 0);

    public bool StepExists(string name) => steps.ContainsKey(name);

    public void ResetSteps() => steps.Clear();
}
