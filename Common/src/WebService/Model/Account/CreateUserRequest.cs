/*
 * Request body for registration: credentials, the TokenFor target and one boolean flag per
 * agreement. Password and PasswordRepeat are plain strings here, and nothing in this type compares
 * them.
 */
namespace Common.WebService.Model.Account
{
    public class CreateUserRequest
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string PasswordRepeat { get; set; }
        public TokenForEnum TokenFor { get; set; }
        public bool TermsAgreement { get; set; }
        public bool EmailAgreement { get; set; }
        public bool PhoneAgreement { get; set; }
        public bool ProfilingAgreement { get; set; }
        public bool DataSharingAgreement { get; set; }
        public bool BuyCoffeeAgreement { get; set; }
    }
}
