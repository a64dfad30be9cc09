/*
 * Part of QuestionFieldView: builds a button whose text binds to Field.Label, whose icon binds to
 * ButtonIcon and sits on the left, and whose command binds to OpenSubWizardCommand.
 */
using Domain.Wizard;
using Maui.ViewModels.Controls;
using Maui.ViewModels.Wizard;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.WizardSteps;

public partial class QuestionFieldView : ContentView
{
    private ButtonView CreateOpenSubWizardButton()
    {
        var button = new ButtonView();
        button.SetBinding(ButtonView.TextProperty, "Field.Label");
        // Checks this view's resources first, then the application's; if neither holds
        // WhiteButtonStyle, the button keeps its default style.
        if (Resources.TryGetValue("WhiteButtonStyle", out var style)
            || (Application.Current?.Resources.TryGetValue("WhiteButtonStyle", out style) ?? false))
        {
            button.Style = style as Style;
        }
        button.SetBinding(ButtonView.IconProperty, "ButtonIcon");
        button.SetValue(ButtonView.IsIconLeftProperty, true);
        button.SetBinding(ButtonView.CommandProperty, "OpenSubWizardCommand");
        return button;
    }
}
