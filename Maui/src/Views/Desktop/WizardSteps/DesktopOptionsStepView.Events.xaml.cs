using System.Collections.Specialized;
using Maui.Converters;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Extensions.DependencyInjection;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Display all options the user has in the app.
/// </summary>
public partial class DesktopOptionsStepView : BaseWizardFlowView
{
    /// <summary>
    /// Subscribe to events when the view is loaded.
    /// </summary>
    protected override void SubscribeEvents()
    {
        base.SubscribeEvents();
        // The handler is attached only when the binding context is already a
        // DesktopOptionsStepViewModel at subscribe time; a context set later is not subscribed
        // here.
        if (BindingContext is DesktopOptionsStepViewModel optionsStepViewModel)
        {
            optionsStepViewModel.PitsSections.CollectionChanged += PitsSectionsOnCollectionChanged;
        }
    }

    /// <summary>
    /// Unsubscribe from the view events when the view is unloaded.
    /// </summary>
    protected override void UnsubscribeEvents()
    {
        base.UnsubscribeEvents();
        if (BindingContext is DesktopOptionsStepViewModel optionsStepViewModel)
        {
            // Detach from the same collection instance so the view is not kept alive by the view
            // model's collection after unloading.
            optionsStepViewModel.PitsSections.CollectionChanged -= PitsSectionsOnCollectionChanged;
        }
    }

    private void PitsSectionsOnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Removals, resets and moves can arrive with no new items, so they are ignored here.
        if (e.NewItems is null) return;
        
        
    }
}
