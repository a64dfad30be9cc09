namespace SharedInterface.Resources.Translations.Wizard;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class ChooseWayViewResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ChooseWayViewResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Wizard.ChooseWayViewResources", typeof(ChooseWayViewResources).Assembly);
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
    
    public static string BenefitCostText {
        get {
            return ResourceManager.GetString("BenefitCostText", resourceCulture);
        }
    }
    
    public static string BenefitCostValue {
        get {
            return ResourceManager.GetString("BenefitCostValue", resourceCulture);
        }
    }
    
    public static string BenefitReturnText {
        get {
            return ResourceManager.GetString("BenefitReturnText", resourceCulture);
        }
    }
    
    public static string BenefitReturnValue {
        get {
            return ResourceManager.GetString("BenefitReturnValue", resourceCulture);
        }
    }
    
    public static string BenefitUpoText {
        get {
            return ResourceManager.GetString("BenefitUpoText", resourceCulture);
        }
    }
    
    public static string BenefitUpoValue {
        get {
            return ResourceManager.GetString("BenefitUpoValue", resourceCulture);
        }
    }
    
    public static string FooterNote {
        get {
            return ResourceManager.GetString("FooterNote", resourceCulture);
        }
    }
    
    public static string PrintHint {
        get {
            return ResourceManager.GetString("PrintHint", resourceCulture);
        }
    }
    
    public static string PrintLink {
        get {
            return ResourceManager.GetString("PrintLink", resourceCulture);
        }
    }
    
    public static string PrintQuestion {
        get {
            return ResourceManager.GetString("PrintQuestion", resourceCulture);
        }
    }
    
    public static string RecommendedBadge {
        get {
            return ResourceManager.GetString("RecommendedBadge", resourceCulture);
        }
    }
    
    public static string SendButton {
        get {
            return ResourceManager.GetString("SendButton", resourceCulture);
        }
    }
    
    public static string SendTitle {
        get {
            return ResourceManager.GetString("SendTitle", resourceCulture);
        }
    }
    
    public static string Subtitle {
        get {
            return ResourceManager.GetString("Subtitle", resourceCulture);
        }
    }
    
    public static string Title {
        get {
            return ResourceManager.GetString("Title", resourceCulture);
        }
    }
}
