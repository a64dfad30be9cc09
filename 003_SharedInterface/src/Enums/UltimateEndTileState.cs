namespace SharedInterface.Enums;

/// <summary>
/// The state of one step tile of the final screen's progress and timeline.
/// </summary>
public enum UltimateEndTileState
{
    Pending,
    Waiting,
    Next,
    Current,
    Active,
    InProgress,
    Running,
    Queued,
    Retry,
    Done,
    Edited,
    NotDone,
    Skipped,
    Locked,
    Warning,
    Error
}
