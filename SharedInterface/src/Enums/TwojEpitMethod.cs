namespace SharedInterface.Enums;

/// <summary>
/// How the data is fetched from e-PIT.
/// </summary>
public enum TwojEpitMethod
{
    Credentials,
    MObywatel,
    LoginGov
}
