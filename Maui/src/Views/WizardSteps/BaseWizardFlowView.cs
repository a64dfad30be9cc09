/*
 * Raises Rendered once, when the view first has positive width and height, then stops watching
 * size changes; dropping the handler also detaches that watcher.
 */
using Maui.Abstraction;

namespace Maui.Views.WizardSteps;

public abstract partial class BaseWizardFlowView : ContentView, IWizardFlowPageStepView
{
    /// <summary>
    /// Set before Rendered is raised, so a second size change cannot raise it again.
    /// </summary>
    private bool isRendered;

    public event Action? Rendered;

    protected BaseWizardFlowView()
    {
        SizeChanged += OnSizeChanged;
        Loaded += (_, _) => SubscribeEvents();
        Unloaded += (_, _) => UnsubscribeEvents();
    }

    protected override void OnHandlerChanging(HandlerChangingEventArgs args)
    {
        base.OnHandlerChanging(args);

        if (args.NewHandler == null)
        {
            SizeChanged -= OnSizeChanged;
        }
    }

    private void OnSizeChanged(object? sender, EventArgs e)
    {
        if (isRendered)
        {
            return;
        }

        // Skips unmeasured layout passes, such as a width of 0 before arrangement.
        if (Width <= 0 || Height <= 0)
        {
            return;
        }

        isRendered = true;
        SizeChanged -= OnSizeChanged;
        Rendered?.Invoke();
    }
}
