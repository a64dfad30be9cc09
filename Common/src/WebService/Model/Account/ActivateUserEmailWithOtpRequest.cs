/*
 * Request body pairing an Email with an Otp string and a TokenFor value.
 */
namespace Common.WebService.Model.Account
{
    public class ActivateUserEmailWithOtpRequest
    {
        public string Email { get; set; }
        public string Otp { get; set; }
        public TokenForEnum TokenFor { get; set; }
    }
}
