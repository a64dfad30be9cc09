namespace SharedInterface.Resources.Translations.Layout;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public class TopBarLayoutResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal TopBarLayoutResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.Equals(null, resourceMan)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.Layout.TopBarLayoutResources", typeof(TopBarLayoutResources).Assembly);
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
    
    public static string AccountMenuLabel {
        get {
            return ResourceManager.GetString("AccountMenuLabel", resourceCulture);
        }
    }
    
    public static string CertumAlt {
        get {
            return ResourceManager.GetString("CertumAlt", resourceCulture);
        }
    }
    
    public static string CloseButton {
        get {
            return ResourceManager.GetString("CloseButton", resourceCulture);
        }
    }

    public static string DownloadCtaLine1 {
        get {
            return ResourceManager.GetString("DownloadCtaLine1", resourceCulture);
        }
    }

    public static string DownloadCtaLine2 {
        get {
            return ResourceManager.GetString("DownloadCtaLine2", resourceCulture);
        }
    }

    public static string HelpButton {
        get {
            return ResourceManager.GetString("HelpButton", resourceCulture);
        }
    }
    
    public static string LoggedIn {
        get {
            return ResourceManager.GetString("LoggedIn", resourceCulture);
        }
    }
    
    public static string LogoutAction {
        get {
            return ResourceManager.GetString("LogoutAction", resourceCulture);
        }
    }
    
    public static string MyAccountButton {
        get {
            return ResourceManager.GetString("MyAccountButton", resourceCulture);
        }
    }
    
    public static string NewDeclarationButton {
        get {
            return ResourceManager.GetString("NewDeclarationButton", resourceCulture);
        }
    }
    
    public static string OptionsAboutProgram {
        get {
            return ResourceManager.GetString("OptionsAboutProgram", resourceCulture);
        }
    }
    
    public static string OptionsButton {
        get {
            return ResourceManager.GetString("OptionsButton", resourceCulture);
        }
    }
    
    public static string OptionsCloseDeclaration {
        get {
            return ResourceManager.GetString("OptionsCloseDeclaration", resourceCulture);
        }
    }
    
    public static string OptionsOpen {
        get {
            return ResourceManager.GetString("OptionsOpen", resourceCulture);
        }
    }
    
    public static string OptionsPrint {
        get {
            return ResourceManager.GetString("OptionsPrint", resourceCulture);
        }
    }
    
    public static string OptionsSectionAbout {
        get {
            return ResourceManager.GetString("OptionsSectionAbout", resourceCulture);
        }
    }
    
    public static string OptionsSectionFile {
        get {
            return ResourceManager.GetString("OptionsSectionFile", resourceCulture);
        }
    }
    
    public static string OptionsVerifyReceipt {
        get {
            return ResourceManager.GetString("OptionsVerifyReceipt", resourceCulture);
        }
    }
    
    public static string SaveButton {
        get {
            return ResourceManager.GetString("SaveButton", resourceCulture);
        }
    }
    
    public static string ScriptsBlockedMessage {
        get {
            return ResourceManager.GetString("ScriptsBlockedMessage", resourceCulture);
        }
    }
    
    public static string ScriptsBlockedRefresh {
        get {
            return ResourceManager.GetString("ScriptsBlockedRefresh", resourceCulture);
        }
    }
}
