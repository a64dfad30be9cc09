namespace Maui.Resources.Translations.Pages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TutorialPageResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TutorialPageResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maui.Resources.Translations.Pages.TutorialPageResources", typeof(TutorialPageResources).Assembly);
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
        public static string ClearDataText {
            get {
                return ResourceManager.GetString("ClearDataText", resourceCulture);
            }
        }
        public static string EnableLightInstructionText {
            get {
                return ResourceManager.GetString("EnableLightInstructionText", resourceCulture);
            }
        }
        public static string EvenLightingDocumentText {
            get {
                return ResourceManager.GetString("EvenLightingDocumentText", resourceCulture);
            }
        }
        public static string FillAdditionalInfoText {
            get {
                return ResourceManager.GetString("FillAdditionalInfoText", resourceCulture);
            }
        }
        public static string FollowInstructionsText {
            get {
                return ResourceManager.GetString("FollowInstructionsText", resourceCulture);
            }
        }
        public static string FrameCoversEntireDocumentText {
            get {
                return ResourceManager.GetString("FrameCoversEntireDocumentText", resourceCulture);
            }
        }
        public static string GoodPhotoGuideText {
            get {
                return ResourceManager.GetString("GoodPhotoGuideText", resourceCulture);
            }
        }
        public static string KeepPhoneStillInstructionText {
            get {
                return ResourceManager.GetString("KeepPhoneStillInstructionText", resourceCulture);
            }
        }
        public static string PhotoWillBeTakenAutomaticallyText {
            get {
                return ResourceManager.GetString("PhotoWillBeTakenAutomaticallyText", resourceCulture);
            }
        }
        public static string PitTaxTutorialText {
            get {
                return ResourceManager.GetString("PitTaxTutorialText", resourceCulture);
            }
        }
        public static string PrepareTaxDocumentsInstruction {
            get {
                return ResourceManager.GetString("PrepareTaxDocumentsInstruction", resourceCulture);
            }
        }
        public static string ProcessControlInfoText {
            get {
                return ResourceManager.GetString("ProcessControlInfoText", resourceCulture);
            }
        }
        public static string ShowAllCornersInstructionText {
            get {
                return ResourceManager.GetString("ShowAllCornersInstructionText", resourceCulture);
            }
        }
        public static string SkipInstructionText {
            get {
                return ResourceManager.GetString("SkipInstructionText", resourceCulture);
            }
        }
        public static string StartSettlementText {
            get {
                return ResourceManager.GetString("StartSettlementText", resourceCulture);
            }
        }
        public static string StepOneText {
            get {
                return ResourceManager.GetString("StepOneText", resourceCulture);
            }
        }
        public static string StepThreeText {
            get {
                return ResourceManager.GetString("StepThreeText", resourceCulture);
            }
        }
        public static string StepTwoText {
            get {
                return ResourceManager.GetString("StepTwoText", resourceCulture);
            }
        }
        public static string SwipeFirstPageText {
            get {
                return ResourceManager.GetString("SwipeFirstPageText", resourceCulture);
            }
        }
        public static string SwipeToContinueText {
            get {
                return ResourceManager.GetString("SwipeToContinueText", resourceCulture);
            }
        }
        public static string SwipeToGoBackText {
            get {
                return ResourceManager.GetString("SwipeToGoBackText", resourceCulture);
            }
        }
        public static string TakeDeclarationPhotoText {
            get {
                return ResourceManager.GetString("TakeDeclarationPhotoText", resourceCulture);
            }
        }
    }
}
