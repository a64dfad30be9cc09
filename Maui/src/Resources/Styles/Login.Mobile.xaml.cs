/*
 * A resource dictionary that loads its XAML markup, then calls AddLoginSubmitTemplate.
 */
namespace Maui.Resources.Styles
{
    public partial class LoginMobile : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        public LoginMobile()
        {
            this.InitializeComponent();
            // Called after InitializeComponent, once the XAML resources are loaded.
            this.AddLoginSubmitTemplate();
        }
    }
}
