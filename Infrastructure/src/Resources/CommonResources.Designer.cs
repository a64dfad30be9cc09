namespace Infrastructure.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommonResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Infrastructure.Resources.CommonResources", typeof(CommonResources).Assembly);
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
        
        internal static string DateOfBirthLabel {
            get {
                return ResourceManager.GetString("DateOfBirthLabel", resourceCulture);
            }
        }
        
        internal static string FillDateOfBirth {
            get {
                return ResourceManager.GetString("FillDateOfBirth", resourceCulture);
            }
        }
        
        internal static string FillFirstName {
            get {
                return ResourceManager.GetString("FillFirstName", resourceCulture);
            }
        }
        
        internal static string FillFormAuthorization {
            get {
                return ResourceManager.GetString("FillFormAuthorization", resourceCulture);
            }
        }
        
        internal static string FillLastName {
            get {
                return ResourceManager.GetString("FillLastName", resourceCulture);
            }
        }
        
        internal static string FillNip {
            get {
                return ResourceManager.GetString("FillNip", resourceCulture);
            }
        }
        
        internal static string FillPesel {
            get {
                return ResourceManager.GetString("FillPesel", resourceCulture);
            }
        }
        
        internal static string FirstNameLabel {
            get {
                return ResourceManager.GetString("FirstNameLabel", resourceCulture);
            }
        }
        
        internal static string FormAuthorizationLabel {
            get {
                return ResourceManager.GetString("FormAuthorizationLabel", resourceCulture);
            }
        }
        
        internal static string LastNameLabel {
            get {
                return ResourceManager.GetString("LastNameLabel", resourceCulture);
            }
        }
        
        internal static string LicenseAgreementLabel {
            get {
                return ResourceManager.GetString("LicenseAgreementLabel", resourceCulture);
            }
        }
        
        internal static string MObywatelAuthorizationTitle {
            get {
                return ResourceManager.GetString("MObywatelAuthorizationTitle", resourceCulture);
            }
        }
        
        internal static string MObywatelFetchDataLabel {
            get {
                return ResourceManager.GetString("MObywatelFetchDataLabel", resourceCulture);
            }
        }
        
        internal static string NipLabel {
            get {
                return ResourceManager.GetString("NipLabel", resourceCulture);
            }
        }
        
        internal static string PeselLabel {
            get {
                return ResourceManager.GetString("PeselLabel", resourceCulture);
            }
        }
    }
}
