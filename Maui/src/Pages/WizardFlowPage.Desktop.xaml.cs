/*
 * Runs a wizard page that its view model drives through callbacks: the page hands the view model
 * delegates for scrolling, swapping the step view, dropping focus and scrolling to a field. One of
 * the three InitializeFor methods must be called before the page appears. OnAppearing then runs
 * one initialization path and clears the flag, so later appearances skip it. Scroll shadows are
 * recalculated from the scroll offset on scroll, on resize and after each step change.
 */
using Maui.ViewModels.Steps;

namespace Maui.Pages;

public partial class WizardFlowPage : ContentPage
{
    private readonly WizardFlowPageViewModel viewModel;
    /// <summary>
    /// Set only by the InitializeFor methods and consumed once by OnAppearing.
    /// </summary>
    private bool shouldInitialize = false;
    private Guid? draftIdToRestore = null;
    private bool openedDeclarationToLoad = false;
    /// <summary>
    /// Space left above a field scrolled into view.
    /// </summary>
    private const double scrollToFieldTopOffset = 100;

    public WizardFlowPage(WizardFlowPageViewModel viewModel)
    {
        InitializeComponent();

        this.viewModel = viewModel;
        BindingContext = viewModel;

        // Each InitializeFor method assigns these again, so the callbacks point at this page when
        // initialization starts.
        AssignViewModelCallbacks();
    }

    private void AssignViewModelCallbacks()
    {
        viewModel.ResetScrollCallback = ResetScrollAsync;
        viewModel.SetStepViewCallback = SetStepView;
        viewModel.UnfocusCallback = UnfocusCurrentControl;
        viewModel.ScrollToFieldCallback = ScrollToFieldAsync;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        if (shouldInitialize)
        {
            shouldInitialize = false;
            // An opened declaration takes priority over a stored draft id; in that case
            // draftIdToRestore is left as it is.
            if (openedDeclarationToLoad)
            {
                openedDeclarationToLoad = false;
                await viewModel.LoadOpenedDeclarationAsync();
            }
            else if (draftIdToRestore.HasValue)
            {
                await viewModel.RestoreDraftAsync(draftIdToRestore.Value);
                draftIdToRestore = null;
            }
            else
            {
                await viewModel.InitializeAsync();
            }
        }
    }

    private void SetStepView(View newView)
    {
        var oldView = StepContentView.Content;
        if (oldView is not null)
        {
            StepContentView.Content = null;
            // Disconnects the handlers of the removed view and of all its visual descendants,
            // depth first.
            DisconnectHandler(oldView);
        }

        // Detach the new view from its previous parent before re-insertion.
        if (newView?.Parent != null)
        {
            // A view can have only one parent, so it is taken out of a ContentView or Layout
            // before being set as content.
            if (newView.Parent is ContentView oldCv) oldCv.Content = null;
            else if (newView.Parent is Layout oldLayout) oldLayout.Remove(newView);
        }

        StepContentView.Content = newView;

        // After layout, reset shadow visibility by recalculating from current scroll state.
        Dispatcher.DispatchDelayed(TimeSpan.FromMilliseconds(50), () =>
        {
            UpdateScrollShadows(MainScrollView.ScrollY);
        });
    }

    public async Task ResetScrollAsync()
    {
        await MainScrollView.ScrollToAsync(0, 0, false);
        ScrollShadow.TopIsVisible = false;
        ScrollShadow.BottomIsVisible = false;
    }

    public async Task ScrollToFieldAsync(string fieldKey)
    {
        if (string.IsNullOrEmpty(fieldKey))
            return;

        var element = FindFieldElement(StepContentView, fieldKey) as VisualElement;
        if (element is null)
            return;

        double absoluteY = GetYRelativeToScrollContent(element);
        // For example, a field at Y 340 scrolls to 240, and a field at Y 60 clamps to 0.
        double targetY = Math.Max(0, absoluteY - scrollToFieldTopOffset);
        await MainScrollView.ScrollToAsync(0, targetY, true);
    }

    private double GetYRelativeToScrollContent(VisualElement element)
    {
        // Sums the Y of the element and each ancestor, stopping before the scroll content. A field
        // at Y 20 inside a layout at Y 300 gives 320. If the scroll content is not an ancestor,
        // the walk goes up to the root.
        double y = 0;
        Element? current = element;
        var scrollContent = MainScrollView.Content;

        while (current != null && current != scrollContent)
        {
            if (current is VisualElement ve)
            {
                y += ve.Y;
            }
            current = current.Parent;
        }

        return y;
    }

    /// <summary>
    /// Depth-first search that returns the first element, in visual-child order, whose
    /// BindingContext implements IFormFieldKey with a matching key.
    /// </summary>
    private static Element? FindFieldElement(Element? root, string fieldKey)
    {
        if (root is null) return null;

        if (root is VisualElement ve
            && ve.BindingContext is Abstraction.IFormFieldKey fk
            && fk.FieldKey == fieldKey)
        {
            return ve;
        }

        if (root is IVisualTreeElement itve)
        {
            var children = itve.GetVisualChildren();
            foreach (var child in children)
            {
                if (child is Element childElement)
                {
                    var found = FindFieldElement(childElement, fieldKey);
                    if (found is not null) return found;
                }
            }
        }

        return null;
    }

    private void OnScrolled(object sender, ScrolledEventArgs e)
    {
        UpdateScrollShadows(e.ScrollY);
    }

    private void OnScrollViewSizeChanged(object? sender, EventArgs e)
    {
        // Keeps the step layout at least as tall as the viewport.
        StepLayout.MinimumHeightRequest = MainScrollView.Height;
        UpdateScrollShadows(MainScrollView.ScrollY);
    }

    private void UpdateScrollShadows(double scrollY)
    {
        // Uses a 5-unit tolerance. With content 1000 and height 600, maxScroll is 400, so the
        // bottom shadow shows while scrollY is below 395. The top shadow shows once scrollY passes
        // 5. When the content fits, maxScroll is 5 or less and the bottom shadow stays hidden.
        var maxScroll = MainScrollView.ContentSize.Height - MainScrollView.Height;
        ScrollShadow.TopIsVisible = scrollY > 5;
        ScrollShadow.BottomIsVisible = maxScroll > 5 && scrollY < maxScroll - 5;
    }

    private static void DisconnectHandler(IView view)
    {
        view.Handler?.DisconnectHandler();

        if (view is IVisualTreeElement vte)
        {
            foreach (var child in vte.GetVisualChildren())
            {
                if (child is IView childView)
                    DisconnectHandler(childView);
            }
        }
    }

    private void UnfocusCurrentControl()
    {
        // When a desktop modal is on top, unfocusing is delegated to it instead of this page.
        if (Navigation.ModalStack.LastOrDefault() is Pages.Desktop.DesktopModalPage desktopModal)
        {
            desktopModal.UnfocusCurrentControl();
            return;
        }

        // Only the first focused descendant found is unfocused.
        foreach (var child in this.GetVisualTreeDescendants())
        {
            if (child is VisualElement ve && ve.IsFocused)
            {
                UnfocusPlatformControl(ve);
                break;
            }
        }
    }

    private void UnfocusPlatformControl(VisualElement element)
    {
        // The element goes to the commit helper first, then to the focus parker.
        Platforms.Windows.Helpers.FocusedFieldCommitter.CommitInPlace(element);
        Platforms.Windows.Helpers.RootFocusParker.Park(element);
    }

    private void OnBackgroundTapped(object? sender, TappedEventArgs e)
    {
        UnfocusCurrentControl();
    }

    public void InitializeForNewDraft()
    {
        AssignViewModelCallbacks();
        shouldInitialize = true;
    }

    public void InitializeForExistingDraft(Guid draftId)
    {
        AssignViewModelCallbacks();
        draftIdToRestore = draftId;
        shouldInitialize = true;
    }

    public void InitializeForOpenedDeclaration()
    {
        AssignViewModelCallbacks();
        openedDeclarationToLoad = true;
        shouldInitialize = true;
    }
}
