namespace SharedInterface.Enums;

/// <summary>
/// The actions offered on the final screen after sending.
/// </summary>
public enum UltimateEndAction
{
    SendOnline,
    Print,
    DownloadUpo,
    Authorization,
    Correction,
    OpenCentrum,
    CopyToClipboard,
    Coffee,
    Finish
}
