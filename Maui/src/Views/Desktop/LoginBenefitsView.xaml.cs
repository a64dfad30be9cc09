/*
 * A Grid-based desktop view whose layout comes from its compiled XAML markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.Desktop
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoginBenefitsView : Grid
	{
		public LoginBenefitsView()
		{
			// Builds the markup's child elements, which exist only after this call.
			InitializeComponent();
		}
	}
}
