namespace Maui.Resources.Translations {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MObywatelResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MObywatelResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maui.Resources.Translations.MObywatelResources", typeof(MObywatelResources).Assembly);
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
        public static string QrInstructionsIntro {
            get {
                return ResourceManager.GetString("QrInstructionsIntro", resourceCulture);
            }
        }
        public static string QrInstructionsIntroSpouse {
            get {
                return ResourceManager.GetString("QrInstructionsIntroSpouse", resourceCulture);
            }
        }
        public static string QrInstructionsIntroTaxPayer {
            get {
                return ResourceManager.GetString("QrInstructionsIntroTaxPayer", resourceCulture);
            }
        }
        public static string QrInstructionsOutro {
            get {
                return ResourceManager.GetString("QrInstructionsOutro", resourceCulture);
            }
        }
        public static string QrInstructionsQrCodeButton {
            get {
                return ResourceManager.GetString("QrInstructionsQrCodeButton", resourceCulture);
            }
        }
        public static string QrInstructionsScanQrCodeButton {
            get {
                return ResourceManager.GetString("QrInstructionsScanQrCodeButton", resourceCulture);
            }
        }
        public static string QrInstructionsShareDataButton {
            get {
                return ResourceManager.GetString("QrInstructionsShareDataButton", resourceCulture);
            }
        }
        public static string QrInstructionsStep3Start {
            get {
                return ResourceManager.GetString("QrInstructionsStep3Start", resourceCulture);
            }
        }
        public static string QrInstructionsSteps1To2 {
            get {
                return ResourceManager.GetString("QrInstructionsSteps1To2", resourceCulture);
            }
        }
        public static string QrInstructionsSteps4To5Start {
            get {
                return ResourceManager.GetString("QrInstructionsSteps4To5Start", resourceCulture);
            }
        }
        public static string SessionExpired {
            get {
                return ResourceManager.GetString("SessionExpired", resourceCulture);
            }
        }
    }
}
