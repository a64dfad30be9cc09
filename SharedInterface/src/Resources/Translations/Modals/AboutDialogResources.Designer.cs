namespace SharedInterface.Resources.Translations.Modals {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AboutDialogResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AboutDialogResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Modals.AboutDialogResources", typeof(AboutDialogResources).Assembly);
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
        public static string EngineVersionLabel {
            get {
                return ResourceManager.GetString("EngineVersionLabel", resourceCulture);
            }
        }
        public static string FeatureDeclarations {
            get {
                return ResourceManager.GetString("FeatureDeclarations", resourceCulture);
            }
        }
        public static string FeatureEdit {
            get {
                return ResourceManager.GetString("FeatureEdit", resourceCulture);
            }
        }
        public static string FeaturesIntro {
            get {
                return ResourceManager.GetString("FeaturesIntro", resourceCulture);
            }
        }
        public static string FeatureSubmit {
            get {
                return ResourceManager.GetString("FeatureSubmit", resourceCulture);
            }
        }
        public static string FooterLogoCertum {
            get {
                return ResourceManager.GetString("FooterLogoCertum", resourceCulture);
            }
        }
        public static string FooterLogoEu {
            get {
                return ResourceManager.GetString("FooterLogoEu", resourceCulture);
            }
        }
        public static string FooterLogoInnovativeEconomy {
            get {
                return ResourceManager.GetString("FooterLogoInnovativeEconomy", resourceCulture);
            }
        }
        public static string LeadParagraph {
            get {
                return ResourceManager.GetString("LeadParagraph", resourceCulture);
            }
        }
        public static string LicenseLink {
            get {
                return ResourceManager.GetString("LicenseLink", resourceCulture);
            }
        }
        public static string LogoAlt {
            get {
                return ResourceManager.GetString("LogoAlt", resourceCulture);
            }
        }
        public static string VersionLabel {
            get {
                return ResourceManager.GetString("VersionLabel", resourceCulture);
            }
        }
    }
}
