namespace SharedInterface.Resources.Translations.Modals;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class SavedDeclarationsDialogResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal SavedDeclarationsDialogResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Modals.SavedDeclarationsDialo" +
                        "gResources", typeof(SavedDeclarationsDialogResources).Assembly);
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
    
    public static string CreatedColumn {
        get {
            return ResourceManager.GetString("CreatedColumn", resourceCulture);
        }
    }
    
    public static string DescriptionColumn {
        get {
            return ResourceManager.GetString("DescriptionColumn", resourceCulture);
        }
    }
    
    public static string Empty {
        get {
            return ResourceManager.GetString("Empty", resourceCulture);
        }
    }
    
    public static string FormsColumn {
        get {
            return ResourceManager.GetString("FormsColumn", resourceCulture);
        }
    }
    
    public static string Loading {
        get {
            return ResourceManager.GetString("Loading", resourceCulture);
        }
    }
    
    public static string NoResults {
        get {
            return ResourceManager.GetString("NoResults", resourceCulture);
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
    
    public static string YearLabel {
        get {
            return ResourceManager.GetString("YearLabel", resourceCulture);
        }
    }
}
