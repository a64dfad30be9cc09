/*
 * Declares a registry of step names with add, exists and reset. Its async wrappers have default
 * bodies that call the synchronous members and return already-completed tasks.
 */
namespace ApplicationLogic.Abstraction;

public interface IStepRegistry
{
    void AddStep(string name);
    bool StepExists(string name);
    void ResetSteps();

    public Task AddStepAsync(string name)
    {
        AddStep(name);
        return Task.CompletedTask;
    }

    public Task<bool> StepExistsAsync(string name) => Task.FromResult(StepExists(name));
}
