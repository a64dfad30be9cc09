using Maui.Abstraction;

namespace Maui.Services;

/// <summary>
/// Tracks in-flight persistence operations to close the race window between
/// the save trigger (field focus loss, page navigation) and the completion of prepareForExit/clearCurrent.
/// Wait before prepareForExit/clearCurrent, XAML CanSafelyPop async.
/// </summary>
public sealed class PendingOperationsService : IPendingOperationsService
{
    // Active save tasks keyed by WizardFlowId
    private readonly Dictionary<string, Task> activeOperations = [];
    /// <summary>
    /// Plain fields without locks; all calls are expected on one thread, such as the UI thread.
    /// </summary>
    private bool isTransitioning = false;

    public bool IsTransitioning => isTransitioning;

    /// <summary>
    /// Registers an async operation keyed by WizardFlowId.
    /// Since Task.Run closures cannot be inspected via reflection, callers explicitly register
    /// the save operation with a unique key. If a task with the same key already exists and
    /// is still running, the new one is skipped.
    /// </summary>
    public async Task TrackAsync(string key, Func<Task> operation)
    {
        // Duplicate keys and calls made during a transition are skipped without running the
        // operation, and the returned task completes at once.
        if (isTransitioning || activeOperations.ContainsKey(key))
            return;

        var task = operation();
        // Stored before awaiting, so a wait that starts now includes this task.
        activeOperations[key] = task;

        try
        {
            await task;
        }
        finally
        {
            // Removed even when the operation throws, and the exception still reaches the caller.
            activeOperations.Remove(key);
        }
    }

    /// <summary>
    /// Waits for all currently active operations to complete.
    /// Sets IsTransitioning to block new operations during prepareForExit/clearCurrent.
    /// </summary>
    public async Task WaitForPendingOperationsAsync()
    {
        if (activeOperations.Count == 0)
            return;

        isTransitioning = true;
        try
        {
            // A snapshot is taken because completed tasks remove themselves from the dictionary
            // while the wait runs; if any task faults, the exception is thrown here.
            await Task.WhenAll(activeOperations.Values.ToArray());
        }
        finally
        {
            // Always cleared, so a failed save does not block tracking for good.
            isTransitioning = false;
        }
    }

    /// <summary>
    /// Resets the service state. Call when navigating away from the wizard
    /// or returning to homepage.
    /// </summary>
    public void Reset()
    {
        // Forgets running tasks without waiting for or cancelling them; they keep running.
        activeOperations.Clear();
        isTransitioning = false;
    }
}
