namespace SharedInterface.Resources.Translations.Modals;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class TaxPayersDialogResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal TaxPayersDialogResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Modals.TaxPayersDialogResour" +
                        "ces", typeof(TaxPayersDialogResources).Assembly);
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
    
    public static string Empty {
        get {
            return ResourceManager.GetString("Empty", resourceCulture);
        }
    }
    
    public static string FirstNameColumn {
        get {
            return ResourceManager.GetString("FirstNameColumn", resourceCulture);
        }
    }
    
    public static string LastNameColumn {
        get {
            return ResourceManager.GetString("LastNameColumn", resourceCulture);
        }
    }
    
    public static string Loading {
        get {
            return ResourceManager.GetString("Loading", resourceCulture);
        }
    }
    
    public static string NipColumn {
        get {
            return ResourceManager.GetString("NipColumn", resourceCulture);
        }
    }
    
    public static string NoResults {
        get {
            return ResourceManager.GetString("NoResults", resourceCulture);
        }
    }
    
    public static string PeselColumn {
        get {
            return ResourceManager.GetString("PeselColumn", resourceCulture);
        }
    }
    
    public static string Prompt {
        get {
            return ResourceManager.GetString("Prompt", resourceCulture);
        }
    }
    
    public static string SearchLabel {
        get {
            return ResourceManager.GetString("SearchLabel", resourceCulture);
        }
    }
    
    public static string SelectionRequired {
        get {
            return ResourceManager.GetString("SelectionRequired", resourceCulture);
        }
    }
    
    public static string TaxYearColumn {
        get {
            return ResourceManager.GetString("TaxYearColumn", resourceCulture);
        }
    }
    
    public static string Year {
        get {
            return ResourceManager.GetString("Year", resourceCulture);
        }
    }
}
