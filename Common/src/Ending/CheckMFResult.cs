/*
 * Defines the states of a tile reporting on a declaration sent to MF, from not sent through
 * waiting to success or a failure. Also defines the tile contract exposing that state, a REFID and
 * write-only name lists.
 */
using System.Collections.Generic;

namespace Common.Ending
{
    public enum FeedBackFromMFState
    {
        NotYetSended,
        WaitingForMFResponse,
        Success,
        FailureConnectionProblem,
        FailureSendingError,
        FailureSendingError401,
        FailureSendingError411,
        FailureSendingError412,
        FailureSendingError414,
        FailureSendingError426
    }

    public interface ICheckMFResultTile : ITile
    {
        FeedBackFromMFState State { get; set; }
        string? REFID { get; set; }
        List<string>? Names { set; }
        List<string>? Surnames { set; }
        string? ExceptionMessage { set; }
    }
}
