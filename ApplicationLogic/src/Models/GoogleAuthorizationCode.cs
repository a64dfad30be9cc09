namespace ApplicationLogic.Models;

/// <summary>
/// A Google authorization code with the PKCE verifier and redirect address it was issued for.
/// </summary>
public sealed record GoogleAuthorizationCode(string Code, string CodeVerifier, string RedirectUri);
