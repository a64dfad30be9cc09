namespace Infrastructure.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class BugReportResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BugReportResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Infrastructure.Resources.BugReportResources", typeof(BugReportResources).Assembly);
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
        
        internal static string ApplicationLabel {
            get {
                return ResourceManager.GetString("ApplicationLabel", resourceCulture);
            }
        }
        
        internal static string BrowserLabel {
            get {
                return ResourceManager.GetString("BrowserLabel", resourceCulture);
            }
        }
        
        internal static string EngineVersionLabel {
            get {
                return ResourceManager.GetString("EngineVersionLabel", resourceCulture);
            }
        }
        
        internal static string FormsLabel {
            get {
                return ResourceManager.GetString("FormsLabel", resourceCulture);
            }
        }
        
        internal static string ScreenLabel {
            get {
                return ResourceManager.GetString("ScreenLabel", resourceCulture);
            }
        }
        
        internal static string ModeActiveForm {
            get {
                return ResourceManager.GetString("ModeActiveForm", resourceCulture);
            }
        }
        
        internal static string ModeLabel {
            get {
                return ResourceManager.GetString("ModeLabel", resourceCulture);
            }
        }
        
        internal static string ModeWizard {
            get {
                return ResourceManager.GetString("ModeWizard", resourceCulture);
            }
        }
        
        internal static string ModeWizardForm {
            get {
                return ResourceManager.GetString("ModeWizardForm", resourceCulture);
            }
        }
        
        internal static string ModeWizardMobile {
            get {
                return ResourceManager.GetString("ModeWizardMobile", resourceCulture);
            }
        }
        
        internal static string OutsideWizard {
            get {
                return ResourceManager.GetString("OutsideWizard", resourceCulture);
            }
        }
        
        internal static string ProgramVersionLabel {
            get {
                return ResourceManager.GetString("ProgramVersionLabel", resourceCulture);
            }
        }
    }
}
