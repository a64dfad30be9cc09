#if WINDOWS
namespace Maui.Views.Desktop.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DesktopOppStepView
{
	public DesktopOppStepView()
	{
		InitializeComponent();
	}
}
#endif
