namespace SharedInterface.Consts;

public static class LoginConsts
{
    /// <summary>
    /// How long after a code was sent the user may ask for another one.
    /// </summary>
    public static readonly TimeSpan CodeResendDelay = TimeSpan.FromSeconds(60);
}
