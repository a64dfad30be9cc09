namespace Maui.Resources.Translations.Pages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CorrectionStepResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CorrectionStepResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maui.Resources.Translations.Pages.CorrectionStepResources", typeof(CorrectionStepResources).Assembly);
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
        public static string CorrectionReasonTitle {
            get {
                return ResourceManager.GetString("CorrectionReasonTitle", resourceCulture);
            }
        }
        public static string CorrectionTypeTitle {
            get {
                return ResourceManager.GetString("CorrectionTypeTitle", resourceCulture);
            }
        }
        public static string DeclarationCorrection {
            get {
                return ResourceManager.GetString("DeclarationCorrection", resourceCulture);
            }
        }
        public static string FilingPurposeTitle {
            get {
                return ResourceManager.GetString("FilingPurposeTitle", resourceCulture);
            }
        }
        public static string FilingSubmission {
            get {
                return ResourceManager.GetString("FilingSubmission", resourceCulture);
            }
        }
        public static string Standard {
            get {
                return ResourceManager.GetString("Standard", resourceCulture);
            }
        }
        public static string TaxAvoidance {
            get {
                return ResourceManager.GetString("TaxAvoidance", resourceCulture);
            }
        }
    }
}
