namespace SharedInterface.Enums;

/// <summary>
/// The state of one step tile of the final screen's progress and timeline.
/// </summary>
public enum UltimateEndTileState
{
    Pending,
    Waiting,
    Current,
    Active,
    InProgress,
    Queued,
    Retry,
    Done,
    Edited,
    NotDone,
    Skipped,
    Locked,
    Error
}
