namespace Maui.Resources.Translations.Status {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ErrorResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErrorResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maui.Resources.Translations.Status.ErrorResources", typeof(ErrorResources).Assembly);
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
        public static string CorrectionReasonError {
            get {
                return ResourceManager.GetString("CorrectionReasonError", resourceCulture);
            }
        }
        public static string DraftDeleteError {
            get {
                return ResourceManager.GetString("DraftDeleteError", resourceCulture);
            }
        }
        public static string ERR_7 {
            get {
                return ResourceManager.GetString("ERR_7", resourceCulture);
            }
        }
        public static string InitializeWizardError {
            get {
                return ResourceManager.GetString("InitializeWizardError", resourceCulture);
            }
        }
        public static string LoadStepError {
            get {
                return ResourceManager.GetString("LoadStepError", resourceCulture);
            }
        }
        public static string NextStepError {
            get {
                return ResourceManager.GetString("NextStepError", resourceCulture);
            }
        }
        public static string SaveError {
            get {
                return ResourceManager.GetString("SaveError", resourceCulture);
            }
        }
        public static string SetValueError {
            get {
                return ResourceManager.GetString("SetValueError", resourceCulture);
            }
        }
        public static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }
    }
}
