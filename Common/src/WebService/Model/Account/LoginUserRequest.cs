/*
 * Request body for email and password login, with TokenFor, RememberUser and a VerificationCode
 * string alongside.
 */
namespace Common.WebService.Model.Account
{
    public class LoginUserRequest
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public TokenForEnum TokenFor { get; set; }
        public bool RememberUser { get; set; }
        public string VerificationCode { get; set; }
    }
}
