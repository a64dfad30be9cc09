namespace Infrastructure.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ApiMessageResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ApiMessageResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Infrastructure.Resources.ApiMessageResources", typeof(ApiMessageResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ACCOUNT_ACCOUNT_CREATION_EMAIL_FAIL {
            get {
                return ResourceManager.GetString("ACCOUNT_ACCOUNT_CREATION_EMAIL_FAIL", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_ACCOUNT_CREATION_FAIL {
            get {
                return ResourceManager.GetString("ACCOUNT_ACCOUNT_CREATION_FAIL", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_ACCOUNT_EXISTS {
            get {
                return ResourceManager.GetString("ACCOUNT_ACCOUNT_EXISTS", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_ACCOUNT_INACTIVE {
            get {
                return ResourceManager.GetString("ACCOUNT_ACCOUNT_INACTIVE", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_ACCOUNT_INACTIVE_APP {
            get {
                return ResourceManager.GetString("ACCOUNT_ACCOUNT_INACTIVE_APP", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_ACTIVATION_LINK_SENT {
            get {
                return ResourceManager.GetString("ACCOUNT_ACTIVATION_LINK_SENT", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_ACTIVATION_LINK_REQUESTS_COUNTER_EXCEEDED {
            get {
                return ResourceManager.GetString("ACCOUNT_ACTIVATION_LINK_REQUESTS_COUNTER_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_REQUEST_ACTIVATION_ERROR {
            get {
                return ResourceManager.GetString("ACCOUNT_REQUEST_ACTIVATION_ERROR", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_ACTIVATION_OTP_REQUESTS_COUNTER_EXCEEDED {
            get {
                return ResourceManager.GetString("ACCOUNT_ACTIVATION_OTP_REQUESTS_COUNTER_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_DATA_SHARING_NOT_ACCEPTED {
            get {
                return ResourceManager.GetString("ACCOUNT_DATA_SHARING_NOT_ACCEPTED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_DOMAIN_IS_BLOCKED {
            get {
                return ResourceManager.GetString("ACCOUNT_DOMAIN_IS_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_EMAIL_EMPTY {
            get {
                return ResourceManager.GetString("ACCOUNT_EMAIL_EMPTY", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_EMAIL_INCORRECT {
            get {
                return ResourceManager.GetString("ACCOUNT_EMAIL_INCORRECT", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_EMAIL_NOT_FOUND {
            get {
                return ResourceManager.GetString("ACCOUNT_EMAIL_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_EMAIL_TOO_LONG {
            get {
                return ResourceManager.GetString("ACCOUNT_EMAIL_TOO_LONG", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_EXPIRED_OTP {
            get {
                return ResourceManager.GetString("ACCOUNT_EXPIRED_OTP", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_INVALID_OTP {
            get {
                return ResourceManager.GetString("ACCOUNT_INVALID_OTP", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_INVALID_VERIFICATION_CODE {
            get {
                return ResourceManager.GetString("ACCOUNT_INVALID_VERIFICATION_CODE", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_LOG_IN_INCORRECT {
            get {
                return ResourceManager.GetString("ACCOUNT_LOG_IN_INCORRECT", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_LOG_IN_INCORRECT_1 {
            get {
                return ResourceManager.GetString("ACCOUNT_LOG_IN_INCORRECT_1", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_LOG_IN_INCORRECT_2 {
            get {
                return ResourceManager.GetString("ACCOUNT_LOG_IN_INCORRECT_2", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_LOG_IN_INCORRECT_3 {
            get {
                return ResourceManager.GetString("ACCOUNT_LOG_IN_INCORRECT_3", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_MFA_EMAIL_FAILURE {
            get {
                return ResourceManager.GetString("ACCOUNT_MFA_EMAIL_FAILURE", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_MFA_INVALID_CREDENTIALS {
            get {
                return ResourceManager.GetString("ACCOUNT_MFA_INVALID_CREDENTIALS", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_MFA_REQUESTS_COUNTER_EXCEEDED {
            get {
                return ResourceManager.GetString("ACCOUNT_MFA_REQUESTS_COUNTER_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_OTP_MISMATCH_COUNTER_EXCEEDED {
            get {
                return ResourceManager.GetString("ACCOUNT_OTP_MISMATCH_COUNTER_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_CONTAINS_WHITESPACES {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_CONTAINS_WHITESPACES", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_EMPTY {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_EMPTY", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_REPEAT_DIFFER {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_REPEAT_DIFFER", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_REPEAT_EMPTY {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_REPEAT_EMPTY", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_RESET_COUNTER_EXCEEDED {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_RESET_COUNTER_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_RESET_EMAIL_FAILED {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_RESET_EMAIL_FAILED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_RESET_EMAIL_NOT_FOUND {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_RESET_EMAIL_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_RESET_FAILED {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_RESET_FAILED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_RESET_INCORRECT_ACCOUNT {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_RESET_INCORRECT_ACCOUNT", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_TOO_LONG {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_TOO_LONG", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_PASSWORD_TOO_SHORT {
            get {
                return ResourceManager.GetString("ACCOUNT_PASSWORD_TOO_SHORT", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_MELSAREL_DOMAIN_NOT_ALLOWED {
            get {
                return ResourceManager.GetString("ACCOUNT_MELSAREL_DOMAIN_NOT_ALLOWED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_TERMS_NOT_ACCEPTED {
            get {
                return ResourceManager.GetString("ACCOUNT_TERMS_NOT_ACCEPTED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_TOKEN_EXPIRED {
            get {
                return ResourceManager.GetString("ACCOUNT_TOKEN_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_USER_NOT_FOUND {
            get {
                return ResourceManager.GetString("ACCOUNT_USER_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_USER_PERMANENTLY_BLOCKED {
            get {
                return ResourceManager.GetString("ACCOUNT_USER_PERMANENTLY_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_USER_TEMPORARY_BLOCKED {
            get {
                return ResourceManager.GetString("ACCOUNT_USER_TEMPORARY_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_VERIFICATION_CODE_MISSING {
            get {
                return ResourceManager.GetString("ACCOUNT_VERIFICATION_CODE_MISSING", resourceCulture);
            }
        }
        
        internal static string ACCOUNT_VERIFICATION_CODE_SENT {
            get {
                return ResourceManager.GetString("ACCOUNT_VERIFICATION_CODE_SENT", resourceCulture);
            }
        }
        
        internal static string ACTION_CONTACT {
            get {
                return ResourceManager.GetString("ACTION_CONTACT", resourceCulture);
            }
        }
        
        internal static string ACTION_LOGIN {
            get {
                return ResourceManager.GetString("ACTION_LOGIN", resourceCulture);
            }
        }
        
        internal static string ACTION_REGISTER {
            get {
                return ResourceManager.GetString("ACTION_REGISTER", resourceCulture);
            }
        }
        
        internal static string ACTION_RESEND_CODE {
            get {
                return ResourceManager.GetString("ACTION_RESEND_CODE", resourceCulture);
            }
        }
        
        internal static string ACTION_RESEND_ACTIVATION {
            get {
                return ResourceManager.GetString("ACTION_RESEND_ACTIVATION", resourceCulture);
            }
        }
        
        internal static string ACTION_RESET_PASSWORD {
            get {
                return ResourceManager.GetString("ACTION_RESET_PASSWORD", resourceCulture);
            }
        }
        
        internal static string FORMS_EDECLARATION_AWAIT {
            get {
                return ResourceManager.GetString("FORMS_EDECLARATION_AWAIT", resourceCulture);
            }
        }
        
        internal static string FORMS_EDECLARATION_ERROR {
            get {
                return ResourceManager.GetString("FORMS_EDECLARATION_ERROR", resourceCulture);
            }
        }
        
        internal static string FORMS_EDECLARATION_NOT_SENT {
            get {
                return ResourceManager.GetString("FORMS_EDECLARATION_NOT_SENT", resourceCulture);
            }
        }
        
        internal static string FORMS_EDECLARATION_REJECTED {
            get {
                return ResourceManager.GetString("FORMS_EDECLARATION_REJECTED", resourceCulture);
            }
        }
        
        internal static string FORMS_EDECLARATION_SAVING_ERROR {
            get {
                return ResourceManager.GetString("FORMS_EDECLARATION_SAVING_ERROR", resourceCulture);
            }
        }
        
        internal static string FORMS_EDECLARATION_SUCCESS {
            get {
                return ResourceManager.GetString("FORMS_EDECLARATION_SUCCESS", resourceCulture);
            }
        }
        
        internal static string FORMS_FORM_MD5_ERROR {
            get {
                return ResourceManager.GetString("FORMS_FORM_MD5_ERROR", resourceCulture);
            }
        }
        
        internal static string FORMS_FORM_NOT_FOUND_IN_DATABASE {
            get {
                return ResourceManager.GetString("FORMS_FORM_NOT_FOUND_IN_DATABASE", resourceCulture);
            }
        }
        
        internal static string FORMS_FORM_NOT_FOUND_ON_DISK {
            get {
                return ResourceManager.GetString("FORMS_FORM_NOT_FOUND_ON_DISK", resourceCulture);
            }
        }
        
        internal static string FORMS_NO_DECLARATIONS_SAVED_YET {
            get {
                return ResourceManager.GetString("FORMS_NO_DECLARATIONS_SAVED_YET", resourceCulture);
            }
        }
        
        internal static string FORMS_NO_DECLARATIONS_TO_GET_TAX_PAYERS {
            get {
                return ResourceManager.GetString("FORMS_NO_DECLARATIONS_TO_GET_TAX_PAYERS", resourceCulture);
            }
        }
        
        internal static string FORMS_NO_DECLARATIONS_TO_LOAD_INCOME_FOR_YEAR {
            get {
                return ResourceManager.GetString("FORMS_NO_DECLARATIONS_TO_LOAD_INCOME_FOR_YEAR", resourceCulture);
            }
        }
        
        internal static string FORMS_SEARCH_CRITERIA_TOO_NARROW {
            get {
                return ResourceManager.GetString("FORMS_SEARCH_CRITERIA_TOO_NARROW", resourceCulture);
            }
        }
        
        internal static string UNKNOWN {
            get {
                return ResourceManager.GetString("UNKNOWN", resourceCulture);
            }
        }
    }
}
