namespace Maui.Resources.Styles {
    [global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    public partial class LoginDesktop : global::Microsoft.Maui.Controls.ResourceDictionary {
        /// <summary>
        /// Loads the compiled XAML styles, so resources exist once construction returns.
        /// </summary>
        public LoginDesktop() {
            InitializeComponent();
            AddLoginSubmitTemplate();
        }

        /// <summary>
        /// Adds LoginSubmitTemplate, whose content is built in code (LoginDesktop.SubmitTemplate.cs).
        /// </summary>
        partial void AddLoginSubmitTemplate();
    }
}
