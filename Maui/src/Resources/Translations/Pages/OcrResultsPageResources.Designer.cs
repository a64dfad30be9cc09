namespace Maui.Resources.Translations.Pages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class OcrResultsPageResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OcrResultsPageResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maui.Resources.Translations.Pages.OcrResultsPageResources", typeof(OcrResultsPageResources).Assembly);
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
        public static string CheckAllFields {
            get {
                return ResourceManager.GetString("CheckAllFields", resourceCulture);
            }
        }
        public static string CheckDataValidity {
            get {
                return ResourceManager.GetString("CheckDataValidity", resourceCulture);
            }
        }
        public static string NoDataDetectedOnPhoto {
            get {
                return ResourceManager.GetString("NoDataDetectedOnPhoto", resourceCulture);
            }
        }
        public static string PageWithoutAmountsInstruction {
            get {
                return ResourceManager.GetString("PageWithoutAmountsInstruction", resourceCulture);
            }
        }
    }
}
