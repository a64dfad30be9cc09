namespace SharedInterface.Resources.Translations.Modals {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LoginDialogResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LoginDialogResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Modals.LoginDialogResources", typeof(LoginDialogResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        public static string ActivationLead {
            get {
                return ResourceManager.GetString("ActivationLead", resourceCulture);
            }
        }
        public static string ActivationTitle {
            get {
                return ResourceManager.GetString("ActivationTitle", resourceCulture);
            }
        }
        public static string AlreadyActivated {
            get {
                return ResourceManager.GetString("AlreadyActivated", resourceCulture);
            }
        }
        public static string BenefitConfirmation {
            get {
                return ResourceManager.GetString("BenefitConfirmation", resourceCulture);
            }
        }
        public static string BenefitConfirmationBadge {
            get {
                return ResourceManager.GetString("BenefitConfirmationBadge", resourceCulture);
            }
        }
        public static string BenefitConfirmationDescription {
            get {
                return ResourceManager.GetString("BenefitConfirmationDescription", resourceCulture);
            }
        }
        public static string BenefitFreeAccount {
            get {
                return ResourceManager.GetString("BenefitFreeAccount", resourceCulture);
            }
        }
        public static string BenefitFreeBadge {
            get {
                return ResourceManager.GetString("BenefitFreeBadge", resourceCulture);
            }
        }
        public static string BenefitFreeDescription {
            get {
                return ResourceManager.GetString("BenefitFreeDescription", resourceCulture);
            }
        }
        public static string BenefitSecurity {
            get {
                return ResourceManager.GetString("BenefitSecurity", resourceCulture);
            }
        }
        public static string BenefitSecurityBadge {
            get {
                return ResourceManager.GetString("BenefitSecurityBadge", resourceCulture);
            }
        }
        public static string BenefitSecurityDescription {
            get {
                return ResourceManager.GetString("BenefitSecurityDescription", resourceCulture);
            }
        }
        public static string BenefitsHeader {
            get {
                return ResourceManager.GetString("BenefitsHeader", resourceCulture);
            }
        }
        public static string CardOr {
            get {
                return ResourceManager.GetString("CardOr", resourceCulture);
            }
        }
        public static string CardRegister {
            get {
                return ResourceManager.GetString("CardRegister", resourceCulture);
            }
        }
        public static string ChipAccount {
            get {
                return ResourceManager.GetString("ChipAccount", resourceCulture);
            }
        }
        public static string ChipCodeSentTo {
            get {
                return ResourceManager.GetString("ChipCodeSentTo", resourceCulture);
            }
        }
        public static string ChipCreatingFor {
            get {
                return ResourceManager.GetString("ChipCreatingFor", resourceCulture);
            }
        }
        public static string ChipGoogleAccount {
            get {
                return ResourceManager.GetString("ChipGoogleAccount", resourceCulture);
            }
        }
        public static string ChipLoggingInAs {
            get {
                return ResourceManager.GetString("ChipLoggingInAs", resourceCulture);
            }
        }
        public static string CodeDigitLabel {
            get {
                return ResourceManager.GetString("CodeDigitLabel", resourceCulture);
            }
        }
        public static string CodeHint {
            get {
                return ResourceManager.GetString("CodeHint", resourceCulture);
            }
        }
        public static string CodeLabel {
            get {
                return ResourceManager.GetString("CodeLabel", resourceCulture);
            }
        }
        public static string CodeResentText {
            get {
                return ResourceManager.GetString("CodeResentText", resourceCulture);
            }
        }
        public static string CodeResentTitle {
            get {
                return ResourceManager.GetString("CodeResentTitle", resourceCulture);
            }
        }
        public static string ConsentAdminExpanded {
            get {
                return ResourceManager.GetString("ConsentAdminExpanded", resourceCulture);
            }
        }
        public static string ConsentAdminShort {
            get {
                return ResourceManager.GetString("ConsentAdminShort", resourceCulture);
            }
        }
        public static string ConsentMarketingExpanded {
            get {
                return ResourceManager.GetString("ConsentMarketingExpanded", resourceCulture);
            }
        }
        public static string ConsentMarketingShort {
            get {
                return ResourceManager.GetString("ConsentMarketingShort", resourceCulture);
            }
        }
        public static string ConsentPersonalExpanded {
            get {
                return ResourceManager.GetString("ConsentPersonalExpanded", resourceCulture);
            }
        }
        public static string ConsentPersonalShort {
            get {
                return ResourceManager.GetString("ConsentPersonalShort", resourceCulture);
            }
        }
        public static string ConsentRequired {
            get {
                return ResourceManager.GetString("ConsentRequired", resourceCulture);
            }
        }
        public static string ConsentsLegend {
            get {
                return ResourceManager.GetString("ConsentsLegend", resourceCulture);
            }
        }
        public static string ConsentTelecomExpanded {
            get {
                return ResourceManager.GetString("ConsentTelecomExpanded", resourceCulture);
            }
        }
        public static string ConsentTelecomShort {
            get {
                return ResourceManager.GetString("ConsentTelecomShort", resourceCulture);
            }
        }
        public static string ConsentTermsLabel {
            get {
                return ResourceManager.GetString("ConsentTermsLabel", resourceCulture);
            }
        }
        public static string ConsentTermsLink {
            get {
                return ResourceManager.GetString("ConsentTermsLink", resourceCulture);
            }
        }
        public static string DataSharingRequired {
            get {
                return ResourceManager.GetString("DataSharingRequired", resourceCulture);
            }
        }
        public static string EmailInvalid {
            get {
                return ResourceManager.GetString("EmailInvalid", resourceCulture);
            }
        }
        public static string EmailLabel {
            get {
                return ResourceManager.GetString("EmailLabel", resourceCulture);
            }
        }
        public static string EmailLead {
            get {
                return ResourceManager.GetString("EmailLead", resourceCulture);
            }
        }
        public static string EmailMissingAt {
            get {
                return ResourceManager.GetString("EmailMissingAt", resourceCulture);
            }
        }
        public static string EmailPlaceholder {
            get {
                return ResourceManager.GetString("EmailPlaceholder", resourceCulture);
            }
        }
        public static string EmailRequired {
            get {
                return ResourceManager.GetString("EmailRequired", resourceCulture);
            }
        }
        public static string EmailTitle {
            get {
                return ResourceManager.GetString("EmailTitle", resourceCulture);
            }
        }
        public static string EmailTooLong {
            get {
                return ResourceManager.GetString("EmailTooLong", resourceCulture);
            }
        }
        public static string FixEmail {
            get {
                return ResourceManager.GetString("FixEmail", resourceCulture);
            }
        }
        public static string FixErrorsMany {
            get {
                return ResourceManager.GetString("FixErrorsMany", resourceCulture);
            }
        }
        public static string FixErrorsOne {
            get {
                return ResourceManager.GetString("FixErrorsOne", resourceCulture);
            }
        }
        public static string FixErrorsTextMany {
            get {
                return ResourceManager.GetString("FixErrorsTextMany", resourceCulture);
            }
        }
        public static string FixErrorsTextOne {
            get {
                return ResourceManager.GetString("FixErrorsTextOne", resourceCulture);
            }
        }
        public static string FlowBack {
            get {
                return ResourceManager.GetString("FlowBack", resourceCulture);
            }
        }
        public static string FlowBackToLogin {
            get {
                return ResourceManager.GetString("FlowBackToLogin", resourceCulture);
            }
        }
        public static string FlowChange {
            get {
                return ResourceManager.GetString("FlowChange", resourceCulture);
            }
        }
        public static string FlowContactUs {
            get {
                return ResourceManager.GetString("FlowContactUs", resourceCulture);
            }
        }
        public static string FlowHidePassword {
            get {
                return ResourceManager.GetString("FlowHidePassword", resourceCulture);
            }
        }
        public static string FlowLoginProblem {
            get {
                return ResourceManager.GetString("FlowLoginProblem", resourceCulture);
            }
        }
        public static string FlowNext {
            get {
                return ResourceManager.GetString("FlowNext", resourceCulture);
            }
        }
        public static string FlowOr {
            get {
                return ResourceManager.GetString("FlowOr", resourceCulture);
            }
        }
        public static string FlowRegisterProblem {
            get {
                return ResourceManager.GetString("FlowRegisterProblem", resourceCulture);
            }
        }
        public static string FlowSecureConnection {
            get {
                return ResourceManager.GetString("FlowSecureConnection", resourceCulture);
            }
        }
        public static string FlowShowPassword {
            get {
                return ResourceManager.GetString("FlowShowPassword", resourceCulture);
            }
        }
        public static string ForgotPassword {
            get {
                return ResourceManager.GetString("ForgotPassword", resourceCulture);
            }
        }
        public static string ForgotPasswordQuestion {
            get {
                return ResourceManager.GetString("ForgotPasswordQuestion", resourceCulture);
            }
        }
        public static string GoogleAccountLead {
            get {
                return ResourceManager.GetString("GoogleAccountLead", resourceCulture);
            }
        }
        public static string GoogleAccountTitle {
            get {
                return ResourceManager.GetString("GoogleAccountTitle", resourceCulture);
            }
        }
        public static string GoogleContinue {
            get {
                return ResourceManager.GetString("GoogleContinue", resourceCulture);
            }
        }
        public static string GoogleLoginFailed {
            get {
                return ResourceManager.GetString("GoogleLoginFailed", resourceCulture);
            }
        }
        public static string GoogleRegisterLead {
            get {
                return ResourceManager.GetString("GoogleRegisterLead", resourceCulture);
            }
        }
        public static string GoogleRegisterSubmit {
            get {
                return ResourceManager.GetString("GoogleRegisterSubmit", resourceCulture);
            }
        }
        public static string GoogleRegisterTitle {
            get {
                return ResourceManager.GetString("GoogleRegisterTitle", resourceCulture);
            }
        }
        public static string GoogleUnavailableText {
            get {
                return ResourceManager.GetString("GoogleUnavailableText", resourceCulture);
            }
        }
        public static string GoogleUnavailableTitle {
            get {
                return ResourceManager.GetString("GoogleUnavailableTitle", resourceCulture);
            }
        }
        public static string Lead {
            get {
                return ResourceManager.GetString("Lead", resourceCulture);
            }
        }
        public static string LoginError {
            get {
                return ResourceManager.GetString("LoginError", resourceCulture);
            }
        }
        public static string LoginSubmit {
            get {
                return ResourceManager.GetString("LoginSubmit", resourceCulture);
            }
        }
        public static string MailHelpAddress {
            get {
                return ResourceManager.GetString("MailHelpAddress", resourceCulture);
            }
        }
        public static string MailHelpDelay {
            get {
                return ResourceManager.GetString("MailHelpDelay", resourceCulture);
            }
        }
        public static string MailHelpSpamAfter {
            get {
                return ResourceManager.GetString("MailHelpSpamAfter", resourceCulture);
            }
        }
        public static string MailHelpSpamBefore {
            get {
                return ResourceManager.GetString("MailHelpSpamBefore", resourceCulture);
            }
        }
        public static string MailHelpTitle {
            get {
                return ResourceManager.GetString("MailHelpTitle", resourceCulture);
            }
        }
        public static string MfaConfirm {
            get {
                return ResourceManager.GetString("MfaConfirm", resourceCulture);
            }
        }
        public static string MfaInvalidCode {
            get {
                return ResourceManager.GetString("MfaInvalidCode", resourceCulture);
            }
        }
        public static string MfaLead {
            get {
                return ResourceManager.GetString("MfaLead", resourceCulture);
            }
        }
        public static string MfaNote {
            get {
                return ResourceManager.GetString("MfaNote", resourceCulture);
            }
        }
        public static string MfaSubmit {
            get {
                return ResourceManager.GetString("MfaSubmit", resourceCulture);
            }
        }
        public static string MfaTitle {
            get {
                return ResourceManager.GetString("MfaTitle", resourceCulture);
            }
        }
        public static string GoogleBrowserWaiting {
            get {
                return ResourceManager.GetString("GoogleBrowserWaiting", resourceCulture);
            }
        }
        public static string GoogleBrowserDoneTitle {
            get {
                return ResourceManager.GetString("GoogleBrowserDoneTitle", resourceCulture);
            }
        }
        public static string GoogleBrowserDoneText {
            get {
                return ResourceManager.GetString("GoogleBrowserDoneText", resourceCulture);
            }
        }
        public static string NoGoogle {
            get {
                return ResourceManager.GetString("NoGoogle", resourceCulture);
            }
        }
        public static string PasswordHint {
            get {
                return ResourceManager.GetString("PasswordHint", resourceCulture);
            }
        }
        public static string PasswordLabel {
            get {
                return ResourceManager.GetString("PasswordLabel", resourceCulture);
            }
        }
        public static string PasswordLead {
            get {
                return ResourceManager.GetString("PasswordLead", resourceCulture);
            }
        }
        public static string PasswordPlaceholder {
            get {
                return ResourceManager.GetString("PasswordPlaceholder", resourceCulture);
            }
        }
        public static string PasswordRepeatLabel {
            get {
                return ResourceManager.GetString("PasswordRepeatLabel", resourceCulture);
            }
        }
        public static string PasswordRepeatRequired {
            get {
                return ResourceManager.GetString("PasswordRepeatRequired", resourceCulture);
            }
        }
        public static string PasswordRequired {
            get {
                return ResourceManager.GetString("PasswordRequired", resourceCulture);
            }
        }
        public static string PasswordRequiredMin {
            get {
                return ResourceManager.GetString("PasswordRequiredMin", resourceCulture);
            }
        }
        public static string PasswordsDiffer {
            get {
                return ResourceManager.GetString("PasswordsDiffer", resourceCulture);
            }
        }
        public static string PasswordTitle {
            get {
                return ResourceManager.GetString("PasswordTitle", resourceCulture);
            }
        }
        public static string PasswordTooShort {
            get {
                return ResourceManager.GetString("PasswordTooShort", resourceCulture);
            }
        }
        public static string RegisterError {
            get {
                return ResourceManager.GetString("RegisterError", resourceCulture);
            }
        }
        public static string RegisterInfoAfter {
            get {
                return ResourceManager.GetString("RegisterInfoAfter", resourceCulture);
            }
        }
        public static string RegisterInfoBefore {
            get {
                return ResourceManager.GetString("RegisterInfoBefore", resourceCulture);
            }
        }
        public static string RegisterInfoStrong {
            get {
                return ResourceManager.GetString("RegisterInfoStrong", resourceCulture);
            }
        }
        public static string RegisterLead {
            get {
                return ResourceManager.GetString("RegisterLead", resourceCulture);
            }
        }
        public static string RegisterSubmit {
            get {
                return ResourceManager.GetString("RegisterSubmit", resourceCulture);
            }
        }
        public static string RegisterTitle {
            get {
                return ResourceManager.GetString("RegisterTitle", resourceCulture);
            }
        }
        public static string ResendCode {
            get {
                return ResourceManager.GetString("ResendCode", resourceCulture);
            }
        }
        public static string ResendCodeIn {
            get {
                return ResourceManager.GetString("ResendCodeIn", resourceCulture);
            }
        }
        public static string SetAccountPassword {
            get {
                return ResourceManager.GetString("SetAccountPassword", resourceCulture);
            }
        }
        public static string SetAccountPasswordHint {
            get {
                return ResourceManager.GetString("SetAccountPasswordHint", resourceCulture);
            }
        }
        public static string SetNewPassword {
            get {
                return ResourceManager.GetString("SetNewPassword", resourceCulture);
            }
        }
        public static string ShowLess {
            get {
                return ResourceManager.GetString("ShowLess", resourceCulture);
            }
        }
        public static string ShowMore {
            get {
                return ResourceManager.GetString("ShowMore", resourceCulture);
            }
        }
        public static string SuggestionAccept {
            get {
                return ResourceManager.GetString("SuggestionAccept", resourceCulture);
            }
        }
        public static string SuggestionMissingAt {
            get {
                return ResourceManager.GetString("SuggestionMissingAt", resourceCulture);
            }
        }
        public static string SuggestionQuestion {
            get {
                return ResourceManager.GetString("SuggestionQuestion", resourceCulture);
            }
        }
        public static string SuggestionReject {
            get {
                return ResourceManager.GetString("SuggestionReject", resourceCulture);
            }
        }
        public static string SuggestionTypo {
            get {
                return ResourceManager.GetString("SuggestionTypo", resourceCulture);
            }
        }
        public static string TermsRequired {
            get {
                return ResourceManager.GetString("TermsRequired", resourceCulture);
            }
        }
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        public static string ToastClose {
            get {
                return ResourceManager.GetString("ToastClose", resourceCulture);
            }
        }
        public static string ToastGoogleLoggedIn {
            get {
                return ResourceManager.GetString("ToastGoogleLoggedIn", resourceCulture);
            }
        }
        public static string ToastGoogleRegisteredText {
            get {
                return ResourceManager.GetString("ToastGoogleRegisteredText", resourceCulture);
            }
        }
        public static string ToastLoggedIn {
            get {
                return ResourceManager.GetString("ToastLoggedIn", resourceCulture);
            }
        }
        public static string ToastMfaText {
            get {
                return ResourceManager.GetString("ToastMfaText", resourceCulture);
            }
        }
        public static string ToastRegisteredText {
            get {
                return ResourceManager.GetString("ToastRegisteredText", resourceCulture);
            }
        }
        public static string ToastRegisteredTitle {
            get {
                return ResourceManager.GetString("ToastRegisteredTitle", resourceCulture);
            }
        }
        public static string WrongCodeText {
            get {
                return ResourceManager.GetString("WrongCodeText", resourceCulture);
            }
        }
        public static string WrongCodeTitle {
            get {
                return ResourceManager.GetString("WrongCodeTitle", resourceCulture);
            }
        }
        public static string WrongPasswordField {
            get {
                return ResourceManager.GetString("WrongPasswordField", resourceCulture);
            }
        }
        public static string WrongPasswordText {
            get {
                return ResourceManager.GetString("WrongPasswordText", resourceCulture);
            }
        }
        public static string WrongPasswordTitle {
            get {
                return ResourceManager.GetString("WrongPasswordTitle", resourceCulture);
            }
        }
        public static string ActivationSubmit {
            get {
                return ResourceManager.GetString("ActivationSubmit", resourceCulture);
            }
        }
        public static string ToastActivatedTitle {
            get {
                return ResourceManager.GetString("ToastActivatedTitle", resourceCulture);
            }
        }
    }
}
