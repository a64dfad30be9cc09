namespace ApplicationLogic.Models;

/// <summary>
/// The running client as bug reports describe it: a description of app and platform, the program
/// version, and whether it runs in a browser.
/// </summary>
public sealed record ClientInfo(string Description, Version Version, bool IsBrowser = false);
