/*
 * Names sending states; Waiting is zero, the value an uninitialised field holds.
 */
namespace ApplicationLogic.Enums
{
    public enum SendingToMFState
    {
        Waiting,
        InProgress,
        Success,
        PartialSuccess,
        Failure
    }
}
