namespace SharedInterface.Resources.Translations;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class CommonResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal CommonResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.CommonResources", typeof(CommonResources).Assembly);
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
    
    public static string AccountInMelsarelInfo {
        get {
            return ResourceManager.GetString("AccountInMelsarelInfo", resourceCulture);
        }
    }
    
    public static string AlphabeticalOrder {
        get {
            return ResourceManager.GetString("AlphabeticalOrder", resourceCulture);
        }
    }
    
    public static string Amount {
        get {
            return ResourceManager.GetString("Amount", resourceCulture);
        }
    }
    
    public static string AmountToPay {
        get {
            return ResourceManager.GetString("AmountToPay", resourceCulture);
        }
    }
    
    public static string AmountToPayHeader {
        get {
            return ResourceManager.GetString("AmountToPayHeader", resourceCulture);
        }
    }
    
    public static string AmountToRefund {
        get {
            return ResourceManager.GetString("AmountToRefund", resourceCulture);
        }
    }
    
    public static string AmountToReturnHeader {
        get {
            return ResourceManager.GetString("AmountToReturnHeader", resourceCulture);
        }
    }
    
    public static string April {
        get {
            return ResourceManager.GetString("April", resourceCulture);
        }
    }
    
    public static string AttachmentLabel {
        get {
            return ResourceManager.GetString("AttachmentLabel", resourceCulture);
        }
    }
    
    public static string August {
        get {
            return ResourceManager.GetString("August", resourceCulture);
        }
    }
    
    public static string Back {
        get {
            return ResourceManager.GetString("Back", resourceCulture);
        }
    }
    
    public static string BackToField {
        get {
            return ResourceManager.GetString("BackToField", resourceCulture);
        }
    }
    
    public static string Cancel {
        get {
            return ResourceManager.GetString("Cancel", resourceCulture);
        }
    }
    
    public static string CentrumMelsarelaOpenFailed {
        get {
            return ResourceManager.GetString("CentrumMelsarelaOpenFailed", resourceCulture);
        }
    }
    
    public static string ChangeAccount {
        get {
            return ResourceManager.GetString("ChangeAccount", resourceCulture);
        }
    }
    
    public static string ChangeAccountOwner {
        get {
            return ResourceManager.GetString("ChangeAccountOwner", resourceCulture);
        }
    }
    
    public static string ClearForm {
        get {
            return ResourceManager.GetString("ClearForm", resourceCulture);
        }
    }
    
    public static string ClosePit {
        get {
            return ResourceManager.GetString("ClosePit", resourceCulture);
        }
    }
    
    public static string CloudSaveTitle {
        get {
            return ResourceManager.GetString("CloudSaveTitle", resourceCulture);
        }
    }
    
    public static string Currency {
        get {
            return ResourceManager.GetString("Currency", resourceCulture);
        }
    }
    
    public static string Day {
        get {
            return ResourceManager.GetString("Day", resourceCulture);
        }
    }
    
    public static string December {
        get {
            return ResourceManager.GetString("December", resourceCulture);
        }
    }
    
    public static string DeclarationSavedSuccessfully {
        get {
            return ResourceManager.GetString("DeclarationSavedSuccessfully", resourceCulture);
        }
    }
    
    public static string DefaultDraftNameFormat {
        get {
            return ResourceManager.GetString("DefaultDraftNameFormat", resourceCulture);
        }
    }
    
    public static string Delete {
        get {
            return ResourceManager.GetString("Delete", resourceCulture);
        }
    }
    
    public static string Edit {
        get {
            return ResourceManager.GetString("Edit", resourceCulture);
        }
    }
    
    public static string EnableEdit {
        get {
            return ResourceManager.GetString("EnableEdit", resourceCulture);
        }
    }
    
    public static string EnterData {
        get {
            return ResourceManager.GetString("EnterData", resourceCulture);
        }
    }
    
    public static string ExitWithoutSaving {
        get {
            return ResourceManager.GetString("ExitWithoutSaving", resourceCulture);
        }
    }
    
    public static string February {
        get {
            return ResourceManager.GetString("February", resourceCulture);
        }
    }
    
    public static string FieldLabel {
        get {
            return ResourceManager.GetString("FieldLabel", resourceCulture);
        }
    }
    
    public static string FieldRequired {
        get {
            return ResourceManager.GetString("FieldRequired", resourceCulture);
        }
    }
    
    public static string FillPersonalData {
        get {
            return ResourceManager.GetString("FillPersonalData", resourceCulture);
        }
    }
    
    public static string Finish {
        get {
            return ResourceManager.GetString("Finish", resourceCulture);
        }
    }
    
    public static string Fix {
        get {
            return ResourceManager.GetString("Fix", resourceCulture);
        }
    }
    
    public static string FixAndSend {
        get {
            return ResourceManager.GetString("FixAndSend", resourceCulture);
        }
    }
    
    public static string Form {
        get {
            return ResourceManager.GetString("Form", resourceCulture);
        }
    }
    
    public static string Help {
        get {
            return ResourceManager.GetString("Help", resourceCulture);
        }
    }
    
    public static string HidePassword {
        get {
            return ResourceManager.GetString("HidePassword", resourceCulture);
        }
    }
    
    public static string Ignore {
        get {
            return ResourceManager.GetString("Ignore", resourceCulture);
        }
    }
    
    public static string Income {
        get {
            return ResourceManager.GetString("Income", resourceCulture);
        }
    }
    
    public static string January {
        get {
            return ResourceManager.GetString("January", resourceCulture);
        }
    }
    
    public static string July {
        get {
            return ResourceManager.GetString("July", resourceCulture);
        }
    }
    
    public static string June {
        get {
            return ResourceManager.GetString("June", resourceCulture);
        }
    }
    
    public static string Less {
        get {
            return ResourceManager.GetString("Less", resourceCulture);
        }
    }
    
    public static string LoadFromTaxpayerCenter {
        get {
            return ResourceManager.GetString("LoadFromTaxpayerCenter", resourceCulture);
        }
    }
    
    public static string LoadingIncomeList {
        get {
            return ResourceManager.GetString("LoadingIncomeList", resourceCulture);
        }
    }
    
    public static string LoggedInAsFormat {
        get {
            return ResourceManager.GetString("LoggedInAsFormat", resourceCulture);
        }
    }
    
    public static string Logout {
        get {
            return ResourceManager.GetString("Logout", resourceCulture);
        }
    }
    
    public static string March {
        get {
            return ResourceManager.GetString("March", resourceCulture);
        }
    }
    
    public static string May {
        get {
            return ResourceManager.GetString("May", resourceCulture);
        }
    }
    
    public static string Modify {
        get {
            return ResourceManager.GetString("Modify", resourceCulture);
        }
    }
    
    public static string Month {
        get {
            return ResourceManager.GetString("Month", resourceCulture);
        }
    }
    
    public static string More {
        get {
            return ResourceManager.GetString("More", resourceCulture);
        }
    }
    
    public static string NewPIT {
        get {
            return ResourceManager.GetString("NewPIT", resourceCulture);
        }
    }
    
    public static string Next {
        get {
            return ResourceManager.GetString("Next", resourceCulture);
        }
    }
    
    public static string No {
        get {
            return ResourceManager.GetString("No", resourceCulture);
        }
    }
    
    public static string NoAvailableIncomeAmounts {
        get {
            return ResourceManager.GetString("NoAvailableIncomeAmounts", resourceCulture);
        }
    }
    
    public static string NoIncomeDataToFetch {
        get {
            return ResourceManager.GetString("NoIncomeDataToFetch", resourceCulture);
        }
    }
    
    public static string November {
        get {
            return ResourceManager.GetString("November", resourceCulture);
        }
    }
    
    public static string OK {
        get {
            return ResourceManager.GetString("OK", resourceCulture);
        }
    }
    
    public static string October {
        get {
            return ResourceManager.GetString("October", resourceCulture);
        }
    }
    
    public static string Open {
        get {
            return ResourceManager.GetString("Open", resourceCulture);
        }
    }
    
    public static string OppConsent {
        get {
            return ResourceManager.GetString("OppConsent", resourceCulture);
        }
    }
    
    public static string OppKrs {
        get {
            return ResourceManager.GetString("OppKrs", resourceCulture);
        }
    }
    
    public static string OppPurpose {
        get {
            return ResourceManager.GetString("OppPurpose", resourceCulture);
        }
    }
    
    public static string PagerPage {
        get {
            return ResourceManager.GetString("PagerPage", resourceCulture);
        }
    }
    
    public static string PagerPageOf {
        get {
            return ResourceManager.GetString("PagerPageOf", resourceCulture);
        }
    }
    
    public static string PitName {
        get {
            return ResourceManager.GetString("PitName", resourceCulture);
        }
    }
    
    public static string RefundAccountInfo {
        get {
            return ResourceManager.GetString("RefundAccountInfo", resourceCulture);
        }
    }
    
    public static string RefundAccountMissingInfo {
        get {
            return ResourceManager.GetString("RefundAccountMissingInfo", resourceCulture);
        }
    }
    
    public static string RefundAccountMissingLink {
        get {
            return ResourceManager.GetString("RefundAccountMissingLink", resourceCulture);
        }
    }
    
    public static string RefundAccountOwner {
        get {
            return ResourceManager.GetString("RefundAccountOwner", resourceCulture);
        }
    }
    
    public static string RememberPassword {
        get {
            return ResourceManager.GetString("RememberPassword", resourceCulture);
        }
    }
    
    public static string Save {
        get {
            return ResourceManager.GetString("Save", resourceCulture);
        }
    }
    
    public static string SaveAndExit {
        get {
            return ResourceManager.GetString("SaveAndExit", resourceCulture);
        }
    }
    
    public static string SavePIT {
        get {
            return ResourceManager.GetString("SavePIT", resourceCulture);
        }
    }
    
    public static string SavePitPrompt {
        get {
            return ResourceManager.GetString("SavePitPrompt", resourceCulture);
        }
    }
    
    public static string Select {
        get {
            return ResourceManager.GetString("Select", resourceCulture);
        }
    }
    
    public static string SelectSettlementForAuthorizationAmount {
        get {
            return ResourceManager.GetString("SelectSettlementForAuthorizationAmount", resourceCulture);
        }
    }
    
    public static string SelectSettlementFromList {
        get {
            return ResourceManager.GetString("SelectSettlementFromList", resourceCulture);
        }
    }
    
    public static string Send {
        get {
            return ResourceManager.GetString("Send", resourceCulture);
        }
    }
    
    public static string SentDeclarationAcceptedEditQuestion {
        get {
            return ResourceManager.GetString("SentDeclarationAcceptedEditQuestion", resourceCulture);
        }
    }
    
    public static string SentDeclarationRejectedEditQuestion {
        get {
            return ResourceManager.GetString("SentDeclarationRejectedEditQuestion", resourceCulture);
        }
    }
    
    public static string September {
        get {
            return ResourceManager.GetString("September", resourceCulture);
        }
    }
    
    public static string SettlementOverview {
        get {
            return ResourceManager.GetString("SettlementOverview", resourceCulture);
        }
    }
    
    public static string SettlementPIT {
        get {
            return ResourceManager.GetString("SettlementPIT", resourceCulture);
        }
    }
    
    public static string ShowPassword {
        get {
            return ResourceManager.GetString("ShowPassword", resourceCulture);
        }
    }
    
    public static string Spouse {
        get {
            return ResourceManager.GetString("Spouse", resourceCulture);
        }
    }
    
    public static string TaxYear {
        get {
            return ResourceManager.GetString("TaxYear", resourceCulture);
        }
    }
    
    public static string Taxpayer {
        get {
            return ResourceManager.GetString("Taxpayer", resourceCulture);
        }
    }
    
    public static string UnsavedChangesQuestion {
        get {
            return ResourceManager.GetString("UnsavedChangesQuestion", resourceCulture);
        }
    }
    
    public static string WrongTaxationYearWarning {
        get {
            return ResourceManager.GetString("WrongTaxationYearWarning", resourceCulture);
        }
    }
    
    public static string Year {
        get {
            return ResourceManager.GetString("Year", resourceCulture);
        }
    }
    
    public static string Yes {
        get {
            return ResourceManager.GetString("Yes", resourceCulture);
        }
    }
    
    public static string Your {
        get {
            return ResourceManager.GetString("Your", resourceCulture);
        }
    }
    
    public static string YourSettlementPIT {
        get {
            return ResourceManager.GetString("YourSettlementPIT", resourceCulture);
        }
    }
    
    public static string ZoomIn {
        get {
            return ResourceManager.GetString("ZoomIn", resourceCulture);
        }
    }
    
    public static string ZoomOut {
        get {
            return ResourceManager.GetString("ZoomOut", resourceCulture);
        }
    }
    
    public static string ZoomReset {
        get {
            return ResourceManager.GetString("ZoomReset", resourceCulture);
        }
    }
}
