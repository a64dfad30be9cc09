/*
 * Describes an action offered to the user as a type key plus display text. It has six shared
 * ready-made instances, two factories that take their text from the caller, and rendering as an
 * HTML button. Equality and hashing use only the type key, so instances with different text still
 * count as the same action.
 */
namespace Common.WebService.Model
{
    public class AllowedAction
    {
        public static AllowedAction ResetPassword { get; } = new AllowedAction("ResetPassword", "zmień je");
        public static AllowedAction CreateAccount { get; } = new AllowedAction("CreateAccount", "utwórz darmowe konto");
        public static AllowedAction ContactForm { get; } = new AllowedAction("ContactForm", "formularz kontaktowy");
        public static AllowedAction SendActivationOtp { get; } = new AllowedAction("SendActivationOtp", "adres aktywacji konta");
        public static AllowedAction SendActivationLink { get; } = new AllowedAction("SendActivationLink", "wyślij go ponownie");
        public static AllowedAction LogIn { get; } = new AllowedAction("LogIn", "zaloguj się");

        /// <summary>
        /// Each call builds a new instance whose text is the argument, null by default; FillEmail
        /// works the same way.
        /// </summary>
        public static AllowedAction SendMfaCode(string message = null) => new AllowedAction("SendMfaCode", message);
        public static AllowedAction FillEmail(string email = null) => new AllowedAction("FillEmail", email);

        public string Type { get; }
        public string Description { get; }

        public AllowedAction(string type, string message)
        {
            Type = type;
            Description = message;
        }

        /// <summary>
        /// Type fills the id attribute and Description the button text, both inserted exactly as
        /// stored.
        /// </summary>
        public string AsButton() {
            return $"<button id=\"{Type}\" type=\"button\" class=\"error-button\">{Description}</button>";
        }

        /// <summary>
        /// Compares only Type, so SendMfaCode("a") equals SendMfaCode("b").
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is AllowedAction type &&
                   Type == type.Type;
        }

        public override int GetHashCode()
        {
            return Type.GetHashCode();
        }
    }
}
