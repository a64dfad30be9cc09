namespace SharedInterface.Resources.Translations.Modals;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class SupportDialogResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal SupportDialogResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Modals.SupportDialogResources", typeof(SupportDialogResources).Assembly);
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
    
    public static string EmailLabel {
        get {
            return ResourceManager.GetString("EmailLabel", resourceCulture);
        }
    }
    
    public static string EmailPlaceholder {
        get {
            return ResourceManager.GetString("EmailPlaceholder", resourceCulture);
        }
    }
    
    public static string FieldRequired {
        get {
            return ResourceManager.GetString("FieldRequired", resourceCulture);
        }
    }
    
    public static string InvalidEmail {
        get {
            return ResourceManager.GetString("InvalidEmail", resourceCulture);
        }
    }
    
    public static string MessagePlaceholder {
        get {
            return ResourceManager.GetString("MessagePlaceholder", resourceCulture);
        }
    }
    
    public static string MessageTooLong {
        get {
            return ResourceManager.GetString("MessageTooLong", resourceCulture);
        }
    }
    
    public static string Title {
        get {
            return ResourceManager.GetString("Title", resourceCulture);
        }
    }
}
