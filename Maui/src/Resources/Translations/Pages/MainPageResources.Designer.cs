namespace Maui.Resources.Translations.Pages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MainPageResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MainPageResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maui.Resources.Translations.Pages.MainPageResources", typeof(MainPageResources).Assembly);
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
        public static string CarouselText1 {
            get {
                return ResourceManager.GetString("CarouselText1", resourceCulture);
            }
        }
        public static string CarouselText2 {
            get {
                return ResourceManager.GetString("CarouselText2", resourceCulture);
            }
        }
        public static string CarouselText3 {
            get {
                return ResourceManager.GetString("CarouselText3", resourceCulture);
            }
        }
        public static string CarouselTitle1 {
            get {
                return ResourceManager.GetString("CarouselTitle1", resourceCulture);
            }
        }
        public static string CarouselTitle2 {
            get {
                return ResourceManager.GetString("CarouselTitle2", resourceCulture);
            }
        }
        public static string CarouselTitle3 {
            get {
                return ResourceManager.GetString("CarouselTitle3", resourceCulture);
            }
        }
        public static string ContinueSettlementText {
            get {
                return ResourceManager.GetString("ContinueSettlementText", resourceCulture);
            }
        }
    }
}
