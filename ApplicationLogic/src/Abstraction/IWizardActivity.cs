/*
 * Declares started and completed counters, a Changed event, and a Track call that returns a
 * disposable handle.
 */
namespace ApplicationLogic.Abstraction;

public interface IWizardActivity
{
    long Started { get; }
    long Completed { get; }
    event System.Action Changed;
    System.IDisposable Track();
}
