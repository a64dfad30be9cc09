/*
 * Code-behind for a modal view that loads its XAML on construction and pops the topmost modal page
 * when OK is clicked.
 */
using SharedInterface.Resources.Translations.Modals;
using Maui.Behaviors;
using Microsoft.Maui.Controls.Shapes;

namespace Maui.Views.Desktop.Modals;

public partial class SupportSentModalView
{
    public SupportSentModalView()
    {
        InitializeComponent();
    }

    private async void OnOkClicked(object sender, EventArgs e)
    {
        // Pops whichever modal is on top of the current Shell's modal stack.
        await Shell.Current.Navigation.PopModalAsync();
    }
}
