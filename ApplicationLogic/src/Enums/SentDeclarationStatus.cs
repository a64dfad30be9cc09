/*
 * Names two statuses, Accepted as zero and the default, Rejected as one.
 */
namespace ApplicationLogic.Enums
{
    public enum SentDeclarationStatus
    {
        Accepted,
        Rejected        
    }
}
