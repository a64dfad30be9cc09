/*
 * Shows a page bound to the injected view model and keeps the back button from leaving it.
 */
using Maui.ViewModels;

namespace Maui.Pages
{
    public partial class UpdatePage : ContentPage
    {
        public UpdatePage(UpdatePageViewModel updatePageViewModel)
        {
            InitializeComponent();
            BindingContext = updatePageViewModel;
        }

        /// <summary>
        /// Returning true marks the press handled, so no back navigation occurs.
        /// </summary>
        protected override bool OnBackButtonPressed() => true;
    }
}
