namespace ApplicationLogic.Enums
{
    /// <summary>
    /// Processing is 0 and the default. Queued and Restored follow Failed, so numeric order is not
    /// lifecycle order.
    /// </summary>
    public enum UltimateEndStatus
    {
        Processing,
        Completed,
        Failed,
        Queued,
        Restored
    }
}
