/*
 * States for sending to MF: not yet sent, waiting, success, and failures from connection problems,
 * general sending errors or specific numbered errors.
 */
namespace ApplicationLogic.Enums;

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
