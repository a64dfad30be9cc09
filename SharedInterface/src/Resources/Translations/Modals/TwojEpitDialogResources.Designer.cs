namespace SharedInterface.Resources.Translations.Modals;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class TwojEpitDialogResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal TwojEpitDialogResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Modals.TwojEpitDialogResourc" +
                        "es", typeof(TwojEpitDialogResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    
    public static string AmountZeroErrorLine1 {
        get {
            return ResourceManager.GetString("AmountZeroErrorLine1", resourceCulture);
        }
    }
    
    public static string AmountZeroErrorLink {
        get {
            return ResourceManager.GetString("AmountZeroErrorLink", resourceCulture);
        }
    }
    
    public static string AmountZeroErrorPrefix {
        get {
            return ResourceManager.GetString("AmountZeroErrorPrefix", resourceCulture);
        }
    }
    
    public static string BirthDateLabel {
        get {
            return ResourceManager.GetString("BirthDateLabel", resourceCulture);
        }
    }
    
    public static string ConsentLead {
        get {
            return ResourceManager.GetString("ConsentLead", resourceCulture);
        }
    }
    
    public static string ConsentTextLink {
        get {
            return ResourceManager.GetString("ConsentTextLink", resourceCulture);
        }
    }
    
    public static string ConsentTextPrefix {
        get {
            return ResourceManager.GetString("ConsentTextPrefix", resourceCulture);
        }
    }
    
    public static string ConsentTextSuffix {
        get {
            return ResourceManager.GetString("ConsentTextSuffix", resourceCulture);
        }
    }
    
    public static string CredentialsSectionTitle {
        get {
            return ResourceManager.GetString("CredentialsSectionTitle", resourceCulture);
        }
    }
    
    public static string FieldRequired {
        get {
            return ResourceManager.GetString("FieldRequired", resourceCulture);
        }
    }
    
    public static string HintBannerAfterIcon {
        get {
            return ResourceManager.GetString("HintBannerAfterIcon", resourceCulture);
        }
    }
    
    public static string HintBannerBeforeIcon {
        get {
            return ResourceManager.GetString("HintBannerBeforeIcon", resourceCulture);
        }
    }
    
    public static string HintBannerBold {
        get {
            return ResourceManager.GetString("HintBannerBold", resourceCulture);
        }
    }
    
    public static string HintBannerCloseLabel {
        get {
            return ResourceManager.GetString("HintBannerCloseLabel", resourceCulture);
        }
    }
    
    public static string IdentifierLabel {
        get {
            return ResourceManager.GetString("IdentifierLabel", resourceCulture);
        }
    }
    
    public static string IncomeForYearLabel {
        get {
            return ResourceManager.GetString("IncomeForYearLabel", resourceCulture);
        }
    }
    
    public static string IncomePrevYearHelp {
        get {
            return ResourceManager.GetString("IncomePrevYearHelp", resourceCulture);
        }
    }
    
    public static string IncomeThisYearHelp {
        get {
            return ResourceManager.GetString("IncomeThisYearHelp", resourceCulture);
        }
    }
    
    public static string InvalidAmount {
        get {
            return ResourceManager.GetString("InvalidAmount", resourceCulture);
        }
    }
    
    public static string InvalidNip {
        get {
            return ResourceManager.GetString("InvalidNip", resourceCulture);
        }
    }
    
    public static string InvalidPesel {
        get {
            return ResourceManager.GetString("InvalidPesel", resourceCulture);
        }
    }
    
    public static string LoginGovCancelled {
        get {
            return ResourceManager.GetString("LoginGovCancelled", resourceCulture);
        }
    }
    
    public static string LoginGovFailed {
        get {
            return ResourceManager.GetString("LoginGovFailed", resourceCulture);
        }
    }

    public static string LoginGovDescription {
        get {
            return ResourceManager.GetString("LoginGovDescription", resourceCulture);
        }
    }

    public static string LoginGovDesktopButton {
        get {
            return ResourceManager.GetString("LoginGovDesktopButton", resourceCulture);
        }
    }

    public static string LoginGovDesktopDescription {
        get {
            return ResourceManager.GetString("LoginGovDesktopDescription", resourceCulture);
        }
    }

    public static string LoginGovDesktopNote {
        get {
            return ResourceManager.GetString("LoginGovDesktopNote", resourceCulture);
        }
    }

    public static string LoginGovDesktopTitle {
        get {
            return ResourceManager.GetString("LoginGovDesktopTitle", resourceCulture);
        }
    }

    public static string LoginGovDownloadButton {
        get {
            return ResourceManager.GetString("LoginGovDownloadButton", resourceCulture);
        }
    }

    public static string LoginGovTitle {
        get {
            return ResourceManager.GetString("LoginGovTitle", resourceCulture);
        }
    }

    public static string LoginMethodSectionTitle {
        get {
            return ResourceManager.GetString("LoginMethodSectionTitle", resourceCulture);
        }
    }

    public static string MethodCredentialsDescription {
        get {
            return ResourceManager.GetString("MethodCredentialsDescription", resourceCulture);
        }
    }

    public static string MethodCredentialsTitle {
        get {
            return ResourceManager.GetString("MethodCredentialsTitle", resourceCulture);
        }
    }

    public static string MethodLoginGovDescription {
        get {
            return ResourceManager.GetString("MethodLoginGovDescription", resourceCulture);
        }
    }

    public static string MethodLoginGovTitle {
        get {
            return ResourceManager.GetString("MethodLoginGovTitle", resourceCulture);
        }
    }

    public static string MethodMObywatelDescription {
        get {
            return ResourceManager.GetString("MethodMObywatelDescription", resourceCulture);
        }
    }

    public static string MethodMObywatelTitle {
        get {
            return ResourceManager.GetString("MethodMObywatelTitle", resourceCulture);
        }
    }

    public static string MObywatelBadge {
        get {
            return ResourceManager.GetString("MObywatelBadge", resourceCulture);
        }
    }
    
    public static string NipLabel {
        get {
            return ResourceManager.GetString("NipLabel", resourceCulture);
        }
    }
    
    public static string NipPlaceholder {
        get {
            return ResourceManager.GetString("NipPlaceholder", resourceCulture);
        }
    }
    
    public static string PeselLabel {
        get {
            return ResourceManager.GetString("PeselLabel", resourceCulture);
        }
    }
    
    public static string PeselPlaceholder {
        get {
            return ResourceManager.GetString("PeselPlaceholder", resourceCulture);
        }
    }
    
    public static string QrAutoRenewNote {
        get {
            return ResourceManager.GetString("QrAutoRenewNote", resourceCulture);
        }
    }
    
    public static string QrDownloadButton {
        get {
            return ResourceManager.GetString("QrDownloadButton", resourceCulture);
        }
    }
    
    public static string QrExpired {
        get {
            return ResourceManager.GetString("QrExpired", resourceCulture);
        }
    }
    
    public static string QrExpiresIn {
        get {
            return ResourceManager.GetString("QrExpiresIn", resourceCulture);
        }
    }
    
    public static string QrIdleDescription {
        get {
            return ResourceManager.GetString("QrIdleDescription", resourceCulture);
        }
    }
    
    public static string QrIdleTitle {
        get {
            return ResourceManager.GetString("QrIdleTitle", resourceCulture);
        }
    }
    
    public static string QrImageAlt {
        get {
            return ResourceManager.GetString("QrImageAlt", resourceCulture);
        }
    }
    
    public static string QrPlaceholderLabel {
        get {
            return ResourceManager.GetString("QrPlaceholderLabel", resourceCulture);
        }
    }
    
    public static string QrPreparingTitle {
        get {
            return ResourceManager.GetString("QrPreparingTitle", resourceCulture);
        }
    }
    
    public static string QrProcessingTitle {
        get {
            return ResourceManager.GetString("QrProcessingTitle", resourceCulture);
        }
    }
    
    public static string QrScanTitle {
        get {
            return ResourceManager.GetString("QrScanTitle", resourceCulture);
        }
    }
    
    public static string QrStep1 {
        get {
            return ResourceManager.GetString("QrStep1", resourceCulture);
        }
    }
    
    public static string QrStep2 {
        get {
            return ResourceManager.GetString("QrStep2", resourceCulture);
        }
    }
    
    public static string QrStep3 {
        get {
            return ResourceManager.GetString("QrStep3", resourceCulture);
        }
    }
    
    public static string QrStep4 {
        get {
            return ResourceManager.GetString("QrStep4", resourceCulture);
        }
    }
    
    public static string QrStep5 {
        get {
            return ResourceManager.GetString("QrStep5", resourceCulture);
        }
    }
    
    public static string Submit {
        get {
            return ResourceManager.GetString("Submit", resourceCulture);
        }
    }
    
    public static string Subtitle {
        get {
            return ResourceManager.GetString("Subtitle", resourceCulture);
        }
    }
    
    public static string TaxReturnHelp {
        get {
            return ResourceManager.GetString("TaxReturnHelp", resourceCulture);
        }
    }
    
    public static string TaxReturnLabel {
        get {
            return ResourceManager.GetString("TaxReturnLabel", resourceCulture);
        }
    }
    
    public static string Title {
        get {
            return ResourceManager.GetString("Title", resourceCulture);
        }
    }
    
    public static string LoginGovUnavailableTitle {
        get {
            return ResourceManager.GetString("LoginGovUnavailableTitle", resourceCulture);
        }
    }
    
    public static string LoginGovUnavailableDescription {
        get {
            return ResourceManager.GetString("LoginGovUnavailableDescription", resourceCulture);
        }
    }
    
    public static string MethodLoginGovUnavailableDescription {
        get {
            return ResourceManager.GetString("MethodLoginGovUnavailableDescription", resourceCulture);
        }
    }
    
    public static string QrMobileIdleDescription {
        get {
            return ResourceManager.GetString("QrMobileIdleDescription", resourceCulture);
        }
    }
    
    public static string QrMobileStartButton {
        get {
            return ResourceManager.GetString("QrMobileStartButton", resourceCulture);
        }
    }
    
    public static string QrMobileTitle {
        get {
            return ResourceManager.GetString("QrMobileTitle", resourceCulture);
        }
    }
    
    public static string QrMobileOpenButton {
        get {
            return ResourceManager.GetString("QrMobileOpenButton", resourceCulture);
        }
    }
    
    public static string QrMobileAlternative {
        get {
            return ResourceManager.GetString("QrMobileAlternative", resourceCulture);
        }
    }
}
