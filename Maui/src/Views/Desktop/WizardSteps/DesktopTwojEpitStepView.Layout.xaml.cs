/*
 * Builds this step's view tree in code as one vertical stack: two method views, a credentials
 * form, a sign-in section with error text, button and spinner, and a QR section. Each child either
 * takes a sub-object of the step view model as its BindingContext or binds straight to step view
 * model properties. The returned view must inherit a DesktopTwojEpitStepViewModel context for
 * these paths to resolve.
 */
using CommunityToolkit.Maui.Converters;
using Maui.Views.WizardSteps;
using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopTwojEpitStepView : BaseWizardFlowView
{
    private View BuildTwojEpitLayout()
    {
        // Only the binding context is set here; the view gets no content of its own in this
        // method.
        var loginGovMethod = new ContentView();
        loginGovMethod.SetBinding(BindingContextProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.LoginGovMethod)));

        var mObywatelMethod = new ContentView();
        mObywatelMethod.SetBinding(BindingContextProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.MObywatelMethod)));

        var credentialsForm = new TwojEpitCredentialsFormView();
        // IsVisible is bound through the ancestor's step view model, not this view's own
        // Credentials context.
        credentialsForm.SetBinding(IsVisibleProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.IsCredentialsVisible), source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DesktopTwojEpitStepViewModel))));
        // Once this applies, plain bindings on the form resolve against Credentials, which is why
        // IsVisible above looks up the ancestor.
        credentialsForm.SetBinding(BindingContextProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.Credentials)));

        var errorLabel = new Label();
        errorLabel.SetBinding(Label.TextProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.LoginGovErrorMessage)));
        // An empty or null message hides the label, leaving just the button and spinner.
        errorLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.LoginGovErrorMessage), converter: new IsStringNotNullOrEmptyConverter()));

        var loginButton = new Button();
        // While IsBusy is true the button is disabled, and the spinner below runs and shows on
        // that same flag.
        loginButton.SetBinding(IsEnabledProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.IsBusy), converter: new InvertedBoolConverter()));
        loginButton.SetBinding(Button.CommandProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.LoginViaMfCommand)));

        var busyIndicator = new ActivityIndicator();
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.IsBusy)));
        busyIndicator.SetBinding(IsVisibleProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.IsBusy)));

        var loginGovSection = new VerticalStackLayout
        {
            Children = { errorLabel, loginButton, busyIndicator }
        };
        // The section keeps the inherited step context, so this path needs no ancestor lookup.
        loginGovSection.SetBinding(IsVisibleProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.IsLoginGovVisible)));

        var qrSection = new ContentView();
        // Same ancestor binding as the credentials form.
        qrSection.SetBinding(IsVisibleProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.IsQrVisible), source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DesktopTwojEpitStepViewModel))));
        qrSection.SetBinding(BindingContextProperty, new Binding(nameof(DesktopTwojEpitStepViewModel.Qr)));

        // Each section's visibility is bound separately, so several can show at once.
        return new VerticalStackLayout
        {
            Children = { loginGovMethod, mObywatelMethod, credentialsForm, loginGovSection, qrSection }
        };
    }
}
