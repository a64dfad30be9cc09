namespace SharedInterface.Resources.Translations.Modals;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class PdfDialogResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal PdfDialogResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Modals.PdfDialogResources", typeof(PdfDialogResources).Assembly);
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
    
    public static string ChooseAnotherFile {
        get {
            return ResourceManager.GetString("ChooseAnotherFile", resourceCulture);
        }
    }
    
    public static string ChooseFile {
        get {
            return ResourceManager.GetString("ChooseFile", resourceCulture);
        }
    }

    public static string DropHint {
        get {
            return ResourceManager.GetString("DropHint", resourceCulture);
        }
    }

    public static string FileTooLarge {
        get {
            return ResourceManager.GetString("FileTooLarge", resourceCulture);
        }
    }
    
    public static string ProcessFailed {
        get {
            return ResourceManager.GetString("ProcessFailed", resourceCulture);
        }
    }
    
    public static string Processing {
        get {
            return ResourceManager.GetString("Processing", resourceCulture);
        }
    }
    
    public static string Subtitle {
        get {
            return ResourceManager.GetString("Subtitle", resourceCulture);
        }
    }
}
