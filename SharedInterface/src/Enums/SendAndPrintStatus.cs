namespace SharedInterface.Enums;

/// <summary>
/// The status of a row of the send-and-print step.
/// </summary>
public enum SendAndPrintStatus
{
    Unprocessed,
    Pending,
    InProgress,
    Info,
    Needed,
    Incomplete,
    Complete,
    Done,
    Warning,
    Error
}
