namespace Maui.Resources.Translations.Pages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class OcrConfirmationPageResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OcrConfirmationPageResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maui.Resources.Translations.Pages.OcrConfirmationPageResources", typeof(OcrConfirmationPageResources).Assembly);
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
        public static string AddAllPagesInfoText {
            get {
                return ResourceManager.GetString("AddAllPagesInfoText", resourceCulture);
            }
        }
        public static string AddNextPagePhotoText {
            get {
                return ResourceManager.GetString("AddNextPagePhotoText", resourceCulture);
            }
        }
        public static string AddNextPageText {
            get {
                return ResourceManager.GetString("AddNextPageText", resourceCulture);
            }
        }
        public static string HasMorePagesQuestion {
            get {
                return ResourceManager.GetString("HasMorePagesQuestion", resourceCulture);
            }
        }
        public static string PhotoSavedMessage {
            get {
                return ResourceManager.GetString("PhotoSavedMessage", resourceCulture);
            }
        }
    }
}
