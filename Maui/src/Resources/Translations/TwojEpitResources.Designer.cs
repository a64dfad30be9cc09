namespace Maui.Resources.Translations {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TwojEpitResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TwojEpitResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maui.Resources.Translations.TwojEpitResources", typeof(TwojEpitResources).Assembly);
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
        public static string TaxReturnHelp {
            get {
                return ResourceManager.GetString("TaxReturnHelp", resourceCulture);
            }
        }
    }
}
