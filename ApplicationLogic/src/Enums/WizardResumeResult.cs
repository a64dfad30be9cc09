namespace ApplicationLogic.Enums
{
    /// <summary>
    /// Resumed is 0, so a default result reads as resumed.
    /// </summary>
    public enum WizardResumeResult
    {
        Resumed,
        NothingToResume,
        SessionExpired
    }
}
