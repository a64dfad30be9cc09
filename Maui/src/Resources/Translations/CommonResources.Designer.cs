namespace Maui.Resources.Translations {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CommonResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maui.Resources.Translations.CommonResources", typeof(CommonResources).Assembly);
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
        public static string AddPage {
            get {
                return ResourceManager.GetString("AddPage", resourceCulture);
            }
        }
        public static string AllDone {
            get {
                return ResourceManager.GetString("AllDone", resourceCulture);
            }
        }
        public static string CalculatedField {
            get {
                return ResourceManager.GetString("CalculatedField", resourceCulture);
            }
        }
        public static string ConfirmDeleteDraftText {
            get {
                return ResourceManager.GetString("ConfirmDeleteDraftText", resourceCulture);
            }
        }
        public static string ConfirmStartNewSettlementText {
            get {
                return ResourceManager.GetString("ConfirmStartNewSettlementText", resourceCulture);
            }
        }
        public static string ContinueData {
            get {
                return ResourceManager.GetString("ContinueData", resourceCulture);
            }
        }
        public static string CorrectionInfoFormatEPitPartner {
            get {
                return ResourceManager.GetString("CorrectionInfoFormatEPitPartner", resourceCulture);
            }
        }
        public static string CorrectionInfoFormatEPitPayer {
            get {
                return ResourceManager.GetString("CorrectionInfoFormatEPitPayer", resourceCulture);
            }
        }
        public static string CorrectionInfoFormatPartner {
            get {
                return ResourceManager.GetString("CorrectionInfoFormatPartner", resourceCulture);
            }
        }
        public static string CorrectionInfoFormatPayer {
            get {
                return ResourceManager.GetString("CorrectionInfoFormatPayer", resourceCulture);
            }
        }
        public static string DeclarationStatus {
            get {
                return ResourceManager.GetString("DeclarationStatus", resourceCulture);
            }
        }
        public static string DeclarationSubmissionErrors {
            get {
                return ResourceManager.GetString("DeclarationSubmissionErrors", resourceCulture);
            }
        }
        public static string DraftModifiedFormat {
            get {
                return ResourceManager.GetString("DraftModifiedFormat", resourceCulture);
            }
        }
        public static string EnableEditModeQuestion {
            get {
                return ResourceManager.GetString("EnableEditModeQuestion", resourceCulture);
            }
        }
        public static string EverythingIsCorrect {
            get {
                return ResourceManager.GetString("EverythingIsCorrect", resourceCulture);
            }
        }
        public static string Field {
            get {
                return ResourceManager.GetString("Field", resourceCulture);
            }
        }
        public static string FixPhoto {
            get {
                return ResourceManager.GetString("FixPhoto", resourceCulture);
            }
        }
        public static string IncomeHelpText {
            get {
                return ResourceManager.GetString("IncomeHelpText", resourceCulture);
            }
        }
        public static string IncomeSourceInfoFormat {
            get {
                return ResourceManager.GetString("IncomeSourceInfoFormat", resourceCulture);
            }
        }
        public static string IncomeSourceInfoFormatEPitPartner {
            get {
                return ResourceManager.GetString("IncomeSourceInfoFormatEPitPartner", resourceCulture);
            }
        }
        public static string IncomeSourceInfoFormatEPitPayer {
            get {
                return ResourceManager.GetString("IncomeSourceInfoFormatEPitPayer", resourceCulture);
            }
        }
        public static string LoggingInProgress {
            get {
                return ResourceManager.GetString("LoggingInProgress", resourceCulture);
            }
        }
        public static string LostPITData {
            get {
                return ResourceManager.GetString("LostPITData", resourceCulture);
            }
        }
        public static string MissingTaxpayerPersonalData {
            get {
                return ResourceManager.GetString("MissingTaxpayerPersonalData", resourceCulture);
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
        public static string PartnerIncomeAmountForYear {
            get {
                return ResourceManager.GetString("PartnerIncomeAmountForYear", resourceCulture);
            }
        }
        public static string PayerIncomeAmountForYear {
            get {
                return ResourceManager.GetString("PayerIncomeAmountForYear", resourceCulture);
            }
        }
        public static string PITProcessing {
            get {
                return ResourceManager.GetString("PITProcessing", resourceCulture);
            }
        }
        public static string ReadAgreement {
            get {
                return ResourceManager.GetString("ReadAgreement", resourceCulture);
            }
        }
        public static string RequiresCorrection {
            get {
                return ResourceManager.GetString("RequiresCorrection", resourceCulture);
            }
        }
        public static string SelectOption {
            get {
                return ResourceManager.GetString("SelectOption", resourceCulture);
            }
        }
        public static string SelectSettlementForAuthorizationAmount {
            get {
                return ResourceManager.GetString("SelectSettlementForAuthorizationAmount", resourceCulture);
            }
        }
        public static string SettlementPIT {
            get {
                return ResourceManager.GetString("SettlementPIT", resourceCulture);
            }
        }
        public static string ShowDetails {
            get {
                return ResourceManager.GetString("ShowDetails", resourceCulture);
            }
        }
        public static string SummaryPIT {
            get {
                return ResourceManager.GetString("SummaryPIT", resourceCulture);
            }
        }
        public static string TaxPayerValidationWarningFormat {
            get {
                return ResourceManager.GetString("TaxPayerValidationWarningFormat", resourceCulture);
            }
        }
        public static string VerifyDataFrom {
            get {
                return ResourceManager.GetString("VerifyDataFrom", resourceCulture);
            }
        }
    }
}
