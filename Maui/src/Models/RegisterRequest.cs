/*
 * Mutable registration form data: an email, a password entered twice, and one flag for each
 * agreement.
 */
namespace Maui.Models
{
    /// <summary>
    /// Nothing here validates the fields or compares PassRepeat with Password.
    /// </summary>
    public class RegisterRequest
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string PassRepeat { get; set; }
        public bool TermsAgreement { get; set; }
        public bool DataSharingAgreement { get; set; }
        public bool EmailAgreement { get; set; }
        public bool ProfilingAgreement { get; set; }
        public bool PhoneAgreement { get; set; }
    }
}
