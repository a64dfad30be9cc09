namespace Infrastructure.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AdaptersResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AdaptersResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Infrastructure.Resources.AdaptersResources", typeof(AdaptersResources).Assembly);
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
        
        internal static string FormsLabel {
            get {
                return ResourceManager.GetString("FormsLabel", resourceCulture);
            }
        }
        
        internal static string OtherForms {
            get {
                return ResourceManager.GetString("OtherForms", resourceCulture);
            }
        }
        
        internal static string PIT28Help {
            get {
                return ResourceManager.GetString("PIT28Help", resourceCulture);
            }
        }
        
        internal static string PIT28Label {
            get {
                return ResourceManager.GetString("PIT28Label", resourceCulture);
            }
        }
        
        internal static string PIT36Help {
            get {
                return ResourceManager.GetString("PIT36Help", resourceCulture);
            }
        }
        
        internal static string PIT36Label {
            get {
                return ResourceManager.GetString("PIT36Label", resourceCulture);
            }
        }
        
        internal static string PIT36LHelp {
            get {
                return ResourceManager.GetString("PIT36LHelp", resourceCulture);
            }
        }
        
        internal static string PIT36LLabel {
            get {
                return ResourceManager.GetString("PIT36LLabel", resourceCulture);
            }
        }
        
        internal static string PIT37Help {
            get {
                return ResourceManager.GetString("PIT37Help", resourceCulture);
            }
        }
        
        internal static string PIT37Label {
            get {
                return ResourceManager.GetString("PIT37Label", resourceCulture);
            }
        }
        
        internal static string PIT38Help {
            get {
                return ResourceManager.GetString("PIT38Help", resourceCulture);
            }
        }
        
        internal static string PIT38Label {
            get {
                return ResourceManager.GetString("PIT38Label", resourceCulture);
            }
        }
        
        internal static string PIT39Help {
            get {
                return ResourceManager.GetString("PIT39Help", resourceCulture);
            }
        }
        
        internal static string PIT39Label {
            get {
                return ResourceManager.GetString("PIT39Label", resourceCulture);
            }
        }
        
        internal static string PopularForms {
            get {
                return ResourceManager.GetString("PopularForms", resourceCulture);
            }
        }
        
        internal static string SubFormsLabel {
            get {
                return ResourceManager.GetString("SubFormsLabel", resourceCulture);
            }
        }
        
        internal static string TaxWayCorrectionCorrection {
            get {
                return ResourceManager.GetString("TaxWayCorrectionCorrection", resourceCulture);
            }
        }
        
        internal static string TaxWayCorrectionQuestion {
            get {
                return ResourceManager.GetString("TaxWayCorrectionQuestion", resourceCulture);
            }
        }
        
        internal static string TaxWayCorrectionReasonLabel {
            get {
                return ResourceManager.GetString("TaxWayCorrectionReasonLabel", resourceCulture);
            }
        }
        
        internal static string TaxWayCorrectionSubmission {
            get {
                return ResourceManager.GetString("TaxWayCorrectionSubmission", resourceCulture);
            }
        }
        
        internal static string TaxWayCorrectionTypeStandard {
            get {
                return ResourceManager.GetString("TaxWayCorrectionTypeStandard", resourceCulture);
            }
        }
        
        internal static string TaxWayCorrectionTypeTaxAvoidance {
            get {
                return ResourceManager.GetString("TaxWayCorrectionTypeTaxAvoidance", resourceCulture);
            }
        }
        
        internal static string TaxWayMethodDeceasedSpouse {
            get {
                return ResourceManager.GetString("TaxWayMethodDeceasedSpouse", resourceCulture);
            }
        }
        
        internal static string TaxWayMethodIndividual {
            get {
                return ResourceManager.GetString("TaxWayMethodIndividual", resourceCulture);
            }
        }
        
        internal static string TaxWayMethodJoint {
            get {
                return ResourceManager.GetString("TaxWayMethodJoint", resourceCulture);
            }
        }
        
        internal static string TaxWayMethodQuestion {
            get {
                return ResourceManager.GetString("TaxWayMethodQuestion", resourceCulture);
            }
        }
        
        internal static string TaxWayMethodSingleParent {
            get {
                return ResourceManager.GetString("TaxWayMethodSingleParent", resourceCulture);
            }
        }
        
        internal static string TaxWayTaxOfficeLabel {
            get {
                return ResourceManager.GetString("TaxWayTaxOfficeLabel", resourceCulture);
            }
        }
        
        internal static string TaxWayTaxOfficeQuestion {
            get {
                return ResourceManager.GetString("TaxWayTaxOfficeQuestion", resourceCulture);
            }
        }

        internal static string OptionsEPitTitle {
            get { return ResourceManager.GetString("OptionsEPitTitle", resourceCulture); }
        }
        internal static string OptionsEPitSubtitle {
            get { return ResourceManager.GetString("OptionsEPitSubtitle", resourceCulture); }
        }
        internal static string OptionsFastestBadge {
            get { return ResourceManager.GetString("OptionsFastestBadge", resourceCulture); }
        }
        internal static string OptionsPdfTitle {
            get { return ResourceManager.GetString("OptionsPdfTitle", resourceCulture); }
        }
        internal static string OptionsPdfSubtitle {
            get { return ResourceManager.GetString("OptionsPdfSubtitle", resourceCulture); }
        }
        internal static string OptionsManualPit11Hint {
            get { return ResourceManager.GetString("OptionsManualPit11Hint", resourceCulture); }
        }
        internal static string OptionsManualPit40A11AHint {
            get { return ResourceManager.GetString("OptionsManualPit40A11AHint", resourceCulture); }
        }
        internal static string OptionsManualPit8CHint {
            get { return ResourceManager.GetString("OptionsManualPit8CHint", resourceCulture); }
        }
        internal static string OptionsPitsQuestionLabel {
            get { return ResourceManager.GetString("OptionsPitsQuestionLabel", resourceCulture); }
        }
        internal static string OptionsPitsQuestionTaxpayerTitle {
            get { return ResourceManager.GetString("OptionsPitsQuestionTaxpayerTitle", resourceCulture); }
        }
        internal static string OptionsPitsQuestionSpouseTitle {
            get { return ResourceManager.GetString("OptionsPitsQuestionSpouseTitle", resourceCulture); }
        }
        internal static string OptionsPitsQuestionTaxpayerFirstTitle {
            get { return ResourceManager.GetString("OptionsPitsQuestionTaxpayerFirstTitle", resourceCulture); }
        }
        internal static string OptionsPitsQuestionSpouseFirstTitle {
            get { return ResourceManager.GetString("OptionsPitsQuestionSpouseFirstTitle", resourceCulture); }
        }
        internal static string OptionsPitsQuestionDescription {
            get { return ResourceManager.GetString("OptionsPitsQuestionDescription", resourceCulture); }
        }
        internal static string OptionsPitsQuestionTaxpayerYes {
            get { return ResourceManager.GetString("OptionsPitsQuestionTaxpayerYes", resourceCulture); }
        }
        internal static string OptionsPitsQuestionSpouseYes {
            get { return ResourceManager.GetString("OptionsPitsQuestionSpouseYes", resourceCulture); }
        }
        internal static string OptionsPitsQuestionTaxpayerNo {
            get { return ResourceManager.GetString("OptionsPitsQuestionTaxpayerNo", resourceCulture); }
        }
        internal static string OptionsPitsQuestionSpouseNo {
            get { return ResourceManager.GetString("OptionsPitsQuestionSpouseNo", resourceCulture); }
        }
        internal static string OptionsPitsQuestionTaxpayerFirstNo {
            get { return ResourceManager.GetString("OptionsPitsQuestionTaxpayerFirstNo", resourceCulture); }
        }
        internal static string OptionsPitsQuestionSpouseFirstNo {
            get { return ResourceManager.GetString("OptionsPitsQuestionSpouseFirstNo", resourceCulture); }
        }
        internal static string OptionsPitsQuestionRequired {
            get { return ResourceManager.GetString("OptionsPitsQuestionRequired", resourceCulture); }
        }
        internal static string OptionsOtherIncomeLabel {
            get { return ResourceManager.GetString("OptionsOtherIncomeLabel", resourceCulture); }
        }
        internal static string OptionsOtherIncomeTaxpayerTitle {
            get { return ResourceManager.GetString("OptionsOtherIncomeTaxpayerTitle", resourceCulture); }
        }
        internal static string OptionsOtherIncomeSpouseTitle {
            get { return ResourceManager.GetString("OptionsOtherIncomeSpouseTitle", resourceCulture); }
        }
        internal static string OptionsOtherIncomeDescription {
            get { return ResourceManager.GetString("OptionsOtherIncomeDescription", resourceCulture); }
        }


        internal static string TaxOfficesMatchingPostalCode {
            get {
                return ResourceManager.GetString("TaxOfficesMatchingPostalCode", resourceCulture);
            }
        }

        internal static string OtherTaxOffices {
            get {
                return ResourceManager.GetString("OtherTaxOffices", resourceCulture);
            }
        }
    }
}
