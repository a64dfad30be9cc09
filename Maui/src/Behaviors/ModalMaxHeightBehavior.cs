/*
 * Hooks the view's Loaded and Unloaded events. On load it walks up the parent chain to the nearest
 * Page, subscribes to that page's SizeChanged and applies the cap. On unload or detach it
 * unsubscribes, so a reloaded view picks up whatever page it now sits in.
 */
namespace Maui.Behaviors;

// Caps a view so it never grows taller than the page it is shown on minus
// Offset. The cap is recomputed whenever the page is resized.
public class ModalMaxHeightBehavior : Behavior<View>
{
    public static readonly BindableProperty OffsetProperty =
        BindableProperty.Create(nameof(Offset), typeof(double), typeof(ModalMaxHeightBehavior), 85.0);

    View view;
    Page page;

    public double Offset
    {
        get => (double)GetValue(OffsetProperty);
        set => SetValue(OffsetProperty, value);
    }

    protected override void OnAttachedTo(View bindable)
    {
        base.OnAttachedTo(bindable);

        view = bindable;
        bindable.Loaded += OnLoaded;
        bindable.Unloaded += OnUnloaded;
    }

    protected override void OnDetachingFrom(View bindable)
    {
        bindable.Loaded -= OnLoaded;
        bindable.Unloaded -= OnUnloaded;
        DetachPage();

        view = null;

        base.OnDetachingFrom(bindable);
    }

    void OnLoaded(object sender, EventArgs e)
    {
        // Drops any earlier page subscription first, so loading twice never leaves two handlers
        // attached.
        DetachPage();
        page = FindPage(view);

        if (page != null)
        {
            page.SizeChanged += OnPageSizeChanged;
            Apply();
        }
    }

    void OnUnloaded(object sender, EventArgs e) => DetachPage();

    void DetachPage()
    {
        if (page != null)
        {
            page.SizeChanged -= OnPageSizeChanged;
            page = null;
        }
    }

    void OnPageSizeChanged(object sender, EventArgs e) => Apply();

    void Apply()
    {
        // A page that has not been laid out yet reports a height of -1 or 0; skipping it avoids
        // setting a cap from a meaningless size.
        if (view == null || page == null || page.Height <= 0)
        {
            return;
        }

        // With the default Offset of 85 on an 800-high page the cap is 715; a page shorter than
        // Offset yields 0 instead of a negative value.
        view.MaximumHeightRequest = Math.Max(0, page.Height - Offset);
    }

    static Page FindPage(View start)
    {
        Element current = start;

        while (current != null && current is not Page)
        {
            current = current.Parent;
        }

        return current as Page;
    }
}
