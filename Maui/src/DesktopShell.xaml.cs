using Maui.Pages;
#if IOS
#endif

namespace Maui;

public partial class DesktopShell : Shell
{
    public DesktopShell()
    {
        InitializeComponent();

        // Register routes for non-hierarchical navigation
        // These pages can be navigated to using absolute paths from any context without pushing onto navigation stack
        Routing.RegisterRoute("OcrResultsPage", typeof(OcrResultsPage));
        Routing.RegisterRoute("OcrConfirmationPage", typeof(OcrConfirmationPage));
        Routing.RegisterRoute("TutorialPage", typeof(TutorialPage));
        Routing.RegisterRoute("ContactPage", typeof(ContactPage));
        Routing.RegisterRoute("RecentSettlementsPage", typeof(RecentSettlementsPage));

#if IOS
        // Register modal dialogs
        Routing.RegisterRoute("OcrErrorDialog", typeof(OcrErrorDialog));
        Routing.RegisterRoute("AttachmentSizeErrorDialog", typeof(AttachmentSizeErrorDialog));
#endif
    }
}
