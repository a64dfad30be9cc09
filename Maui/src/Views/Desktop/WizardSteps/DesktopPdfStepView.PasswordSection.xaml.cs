/*
 * Builds the password area of the PDF step in code rather than XAML, binding every control by
 * property name to the view model. None of the bindings set a Source, so they resolve against the
 * BindingContext the section inherits. The single ShowPassword flag drives three things together:
 * whether the entry masks its text, the toggle icon, and the tooltip.
 */
using CommunityToolkit.Maui.Converters;
using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopPdfStepView
{
    #pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required
    /// <summary>
    /// The explicit cast throws if the base view model is some other type, and it passes null
    /// through unchanged.
    /// </summary>
    public new DesktopPdfStepViewModel ViewModel => (DesktopPdfStepViewModel)base.ViewModel;

    private View BuildPasswordSection()
    {
        var passwordLabel = new Label();
        passwordLabel.SetBinding(Label.TextProperty, new Binding(nameof(DesktopPdfStepViewModel.PasswordLabel)));

        var helpButton = new Button { Text = "?" };
        helpButton.SetBinding(IsVisibleProperty, new Binding(nameof(DesktopPdfStepViewModel.HasPasswordHelp)));
        helpButton.SetBinding(Button.CommandProperty, new Binding(nameof(DesktopPdfStepViewModel.ShowPasswordHelpCommand)));

        var passwordEntry = new Entry();
        passwordEntry.SetBinding(Entry.TextProperty, new Binding(nameof(DesktopPdfStepViewModel.Password)));
        // Masking is the inverse of ShowPassword. When ShowPassword is false, IsPassword is true
        // and the text is hidden.
        passwordEntry.SetBinding(Entry.IsPasswordProperty,
            new Binding(nameof(DesktopPdfStepViewModel.ShowPassword), converter: new InvertedBoolConverter()));

        var toggleButton = new ImageButton();
        toggleButton.SetBinding(ImageButton.CommandProperty, new Binding(nameof(DesktopPdfStepViewModel.TogglePasswordCommand)));
        // When ShowPassword is true, the icon shows "eye_off.png", meaning the action now is to
        // hide. When false, it shows "eye.png".
        toggleButton.SetBinding(ImageButton.SourceProperty,
            new Binding(nameof(DesktopPdfStepViewModel.ShowPassword), converter: new BoolToObjectConverter
            {
                TrueObject = "eye_off.png",
                FalseObject = "eye.png"
            }));
        toggleButton.SetBinding(ToolTipProperties.TextProperty,
            new Binding(nameof(DesktopPdfStepViewModel.ShowPassword), converter: new BoolToObjectConverter
            {
                TrueObject = "Hide password",
                FalseObject = "Show password"
            }));

        var errorLabel = new Label();
        errorLabel.SetBinding(Label.TextProperty, new Binding(nameof(DesktopPdfStepViewModel.ErrorMessage)));
        // Visibility follows the same ErrorMessage property, so a null or empty message hides the
        // label instead of leaving a blank line.
        errorLabel.SetBinding(IsVisibleProperty,
            new Binding(nameof(DesktopPdfStepViewModel.ErrorMessage), converter: new IsStringNotNullOrEmptyConverter()));

        var loadButton = new Button();
        loadButton.SetBinding(Button.TextProperty, new Binding(nameof(DesktopPdfStepViewModel.LoadLabel)));
        loadButton.SetBinding(Button.CommandProperty, new Binding(nameof(DesktopPdfStepViewModel.LoadCommand)));
        loadButton.SetBinding(IsVisibleProperty, new Binding(nameof(DesktopPdfStepViewModel.IsLoadVisible)));

        // Each label sits beside its help button and each entry beside its toggle. The error and
        // load button stack below.
        return new VerticalStackLayout
        {
            Children =
            {
                new HorizontalStackLayout { Children = { passwordLabel, helpButton } },
                new HorizontalStackLayout { Children = { passwordEntry, toggleButton } },
                errorLabel,
                loadButton
            }
        };
    }
}
