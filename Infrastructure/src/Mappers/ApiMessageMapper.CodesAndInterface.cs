/*
 * Holds the account message codes as string constants. It also declares a mapper from a code to an
 * ApiMessage and, separately, to a LoginFailure value. The constants and the interface sit in two
 * namespaces within the same source.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models;

namespace Infrastructure.Mappers
{
    /// <summary>
    /// Each value is a const string, so the compiler puts the literal directly into every place
    /// that uses it.
    /// </summary>
    internal static class ApiMessageCodes
    {
        public const string LogInIncorrect = "ACCOUNT_LOG_IN_INCORRECT";
        /// <summary>
        /// The three numbered variants are distinct codes, different from LogInIncorrect and from
        /// each other.
        /// </summary>
        public const string LogInIncorrect3 = "ACCOUNT_LOG_IN_INCORRECT_3";
        public const string LogInIncorrect2 = "ACCOUNT_LOG_IN_INCORRECT_2";
        public const string LogInIncorrect1 = "ACCOUNT_LOG_IN_INCORRECT_1";
        public const string UserTemporaryBlocked = "ACCOUNT_USER_TEMPORARY_BLOCKED";
        public const string UserPermanentlyBlocked = "ACCOUNT_USER_PERMANENTLY_BLOCKED";
        public const string EmailNotFound = "ACCOUNT_EMAIL_NOT_FOUND";
        public const string AccountExists = "ACCOUNT_ACCOUNT_EXISTS";
        public const string VerificationCodeMissing = "ACCOUNT_VERIFICATION_CODE_MISSING";
        public const string VerificationCodeSent = "ACCOUNT_VERIFICATION_CODE_SENT";
        public const string InvalidVerificationCode = "ACCOUNT_INVALID_VERIFICATION_CODE";
        public const string AccountInactive = "ACCOUNT_ACCOUNT_INACTIVE";
        public const string AccountInactiveApp = "ACCOUNT_ACCOUNT_INACTIVE_APP";
        public const string ActivationLinkSent = "ACCOUNT_ACTIVATION_LINK_SENT";
        public const string ActivationCodeSent = "ACCOUNT_ACTIVATION_CODE_SENT";
        public const string AccountActivationFailed = "ACCOUNT_ACCOUNT_ACTIVATION_FAILED";
        public const string InvalidOtp = "ACCOUNT_INVALID_OTP";
        public const string ExpiredOtp = "ACCOUNT_EXPIRED_OTP";
    }
}

namespace Infrastructure.Abstraction
{
    internal interface IApiMessageMapper
    {
        ApiMessage Map(string code);
        /// <summary>
        /// Returns a LoginFailure for a code, apart from the ApiMessage that Map gives for the same
        /// code.
        /// </summary>
        LoginFailure LoginFailureFor(string code);
    }
}
