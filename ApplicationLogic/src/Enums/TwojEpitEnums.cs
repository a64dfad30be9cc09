/*
 * Three enums name a TwojEpit path, its outcome and a failure reason; each defaults to its first
 * member, such as NIP, Selected or Rejected.
 */
namespace ApplicationLogic.Enums
{
    public enum TwojEpitPath
    {
        NIP,
        PESEL,
        mObywatel,
        Http,
        Credentials
    }

    public enum TwojEpitOutcome
    {
        Selected,
        Attempted,
        Succeeded,
        Empty,      
        Failed,
        Switched
    }

    public enum TwojEpitFailureReason
    {
        Rejected,
        Network,
        Disconnected,
        Cancelled,
        Expired,
        Unknown
    }
}
