namespace SharedInterface.Resources.Translations.Layout;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class WizardSideNavResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal WizardSideNavResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Layout.WizardSideNavResources", typeof(WizardSideNavResources).Assembly);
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
    
    public static string DisabledStepHint {
        get {
            return ResourceManager.GetString("DisabledStepHint", resourceCulture);
        }
    }
    
    public static string GroupEnding {
        get {
            return ResourceManager.GetString("GroupEnding", resourceCulture);
        }
    }
    
    public static string GroupForms {
        get {
            return ResourceManager.GetString("GroupForms", resourceCulture);
        }
    }
    
    public static string GroupWizard {
        get {
            return ResourceManager.GetString("GroupWizard", resourceCulture);
        }
    }
}
