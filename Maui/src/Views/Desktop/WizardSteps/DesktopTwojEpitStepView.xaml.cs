/*
 * Flashes an overlay in this wizard step view whenever the bound view model raises
 * ConsentFlashRequested.
 */
#pragma warning disable CS9193
#pragma warning disable MVVMTK0045 // Attribut ObservableProperty ist unkompatibel mit AOT-Kompilierung

using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.Desktop.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DesktopTwojEpitStepView : BaseWizardFlowView
{
    private DesktopTwojEpitStepViewModel? viewModel;

    public DesktopTwojEpitStepView()
    {
        InitializeComponent();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Detaching from the previous view model stops an old context from still triggering
        // flashes here.
        if (viewModel != null)
            viewModel.ConsentFlashRequested -= OnConsentFlashRequested;

        // Any other binding context type leaves viewModel null, so nothing is subscribed.
        viewModel = BindingContext as DesktopTwojEpitStepViewModel;
        if (viewModel != null)
            viewModel.ConsentFlashRequested += OnConsentFlashRequested;
    }

    private async void OnConsentFlashRequested(object? sender, EventArgs e)
    {
        // Resetting first restarts a repeated flash from invisible instead of continuing one in
        // progress.
        ConsentFlashOverlay.CancelAnimations();
        ConsentFlashOverlay.Opacity = 0;

        // Quick 180 ms rise to 0.45 opacity, then a slower 520 ms fade out.
        await ConsentFlashOverlay.FadeToAsync(0.45, 180, Easing.CubicOut);
        await ConsentFlashOverlay.FadeToAsync(0, 520, Easing.CubicOut);
    }
}
