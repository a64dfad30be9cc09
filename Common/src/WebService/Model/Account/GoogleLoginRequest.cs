/*
 * Request body carrying a Google IdToken, RememberUser and TokenFor, plus a CreateAccount flag and
 * agreement flags like those in CreateUserRequest, minus BuyCoffeeAgreement.
 */
namespace Common.WebService.Model.Account
{
    public class GoogleLoginRequest
    {
        public string IdToken { get; set; }
        public bool RememberUser { get; set; }
        public TokenForEnum TokenFor { get; set; }

        public bool CreateAccount { get; set; }
        public bool TermsAgreement { get; set; }
        public bool EmailAgreement { get; set; }
        public bool PhoneAgreement { get; set; }
        public bool ProfilingAgreement { get; set; }
        public bool DataSharingAgreement { get; set; }
    }
}
