namespace SharedInterface.Resources.Translations.Modals;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class NewDeclarationDialogResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal NewDeclarationDialogResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Modals.NewDeclarationDialogR" +
                        "esources", typeof(NewDeclarationDialogResources).Assembly);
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
    
    public static string EasiestWayDescription {
        get {
            return ResourceManager.GetString("EasiestWayDescription", resourceCulture);
        }
    }
    
    public static string EasiestWayTitle {
        get {
            return ResourceManager.GetString("EasiestWayTitle", resourceCulture);
        }
    }
    
    public static string ExperiencedWayDescription {
        get {
            return ResourceManager.GetString("ExperiencedWayDescription", resourceCulture);
        }
    }
    
    public static string ExperiencedWayTitle {
        get {
            return ResourceManager.GetString("ExperiencedWayTitle", resourceCulture);
        }
    }
    
    public static string SettlementWayLabel {
        get {
            return ResourceManager.GetString("SettlementWayLabel", resourceCulture);
        }
    }
    
    public static string TaxYearLabel {
        get {
            return ResourceManager.GetString("TaxYearLabel", resourceCulture);
        }
    }
    
    public static string Title {
        get {
            return ResourceManager.GetString("Title", resourceCulture);
        }
    }
}
