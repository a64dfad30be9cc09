/*
 * Settable property bag for a login response: access and refresh tokens, an optional removal date,
 * three required-step flags, and an email, message and code.
 */
using System;

namespace Common.WebService.Model.Account;

public class LoginUserResult
{
    public string Token { get; set; }
    public string RefreshToken { get; set; }
    public DateTime? RemovalDate { get; set; }
    public bool MfaRequired { get; set; }
    public bool ActivationRequired { get; set; }
    public bool RegistrationRequired { get; set; }
    public string Email { get; set; }
    public string Message { get; set; }
    public string Code { get; set; }
}
