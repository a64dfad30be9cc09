/*
 * Names sending-save states; an unset value reads as InProgress, the zero member.
 */
namespace ApplicationLogic.Enums
{
    public enum SendingSaveState
    {
        InProgress,
        Success,
        Failure
    }
}
