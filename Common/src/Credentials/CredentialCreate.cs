/*
 * Carries the repeated password and five consent flags for account creation as one bundle. Every
 * value is set in the constructor and the setters are private, so different choices need a new
 * instance.
 */
namespace Common.Credentials
{
    public class CredentialCreate
    {
        public string PasswordRepeat { get; private set; }
        public bool TermsAgreement { get; private set; }
        public bool DataSharingAgreement { get; private set; }
        public bool EmailAgreement { get; private set; }
        public bool ProfilingAgreement { get; private set; }
        public bool PhoneAgreement { get; private set; }

        public CredentialCreate(
            string passwordRepeat,
            bool termsAgreement, 
            bool dataSharingAgreement, 
            bool emailAgreement, 
            bool profilingAgreement, 
            bool phoneAgreement)
        {
            PasswordRepeat = passwordRepeat;
            TermsAgreement = termsAgreement;
            DataSharingAgreement = dataSharingAgreement;
            EmailAgreement = emailAgreement;
            ProfilingAgreement = profilingAgreement;
            PhoneAgreement = phoneAgreement;
        }
    }
}
