/*
 * Carries a login outcome, set only at initialization: an MFA flag, an optional error and a
 * failure value.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Models
{
    public class LoginResponse
    {
        public bool MFARequired { get; init; }
        public ApiMessage? Error { get; init; }
        public LoginFailure Failure { get; init; }
    }
}
