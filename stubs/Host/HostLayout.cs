// Part of the stand-in for the Windows platform host: the platform gives every shown view a handler
// and lays the window out (measure, then arrange), which is when views learn their sizes. There is no
// native view: text is measured at a fixed character size, containers lay out through MAUI's own
// cross-platform layout, and the scroll and focus requests the platform answers are answered here. A view
// that takes focus gets a platform control under the window's root control, which the app may focus.
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Primitives;
using FocusState = Microsoft.UI.Xaml.FocusState;
using RoutedEventArgs = Microsoft.UI.Xaml.RoutedEventArgs;
using Control = Microsoft.UI.Xaml.Controls.Control;

namespace Host;

public static class HostLayout
{
    private const double WindowWidth = 1280, WindowHeight = 800, CharWidth = 8, LineHeight = 20;

    /// <summary>The view that has the window's focus: one at a time, as on the platform.</summary>
    private static IView? focused;

    /// <summary>The window's outermost platform control.</summary>
    private static readonly Control root = new();

    /// <summary>Gives each shown view a handler and lays out the page and every modal on top of it.</summary>
    public static void Run(Window window, IMauiContext context)
    {
        var pages = new List<Element>();
        foreach (var page in new[] { window.Page }.Concat(window.Navigation.ModalStack))
        {
            var shown = page is Shell shell ? Screen.ShownPage(shell) : page;
            if (shown == null)
            {
                continue;
            }
            pages.Add(shown);
            Attach(shown, context);
            IView view = shown;
            view.Measure(WindowWidth, WindowHeight);
            view.Arrange(new Rect(0, 0, WindowWidth, WindowHeight));
        }
        // A focused view that has left the window, or is hidden, loses the focus, as on the platform.
        for (var element = focused as Element; element != null && !pages.Contains(element); element = element.Parent)
        {
            if (element is VisualElement { IsVisible: false } || element.Parent == null)
            {
                root.Focus(FocusState.Programmatic);
                break;
            }
        }
    }

    private static void Attach(Element element, IMauiContext context)
    {
        if (element is VisualElement visual and (ContentPage or View) && visual.Handler == null)
        {
            visual.Handler = new ViewHandler(context);
        }
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
        {
            Attach(child, context);
        }
    }

    private sealed class ViewHandler(IMauiContext context) : IViewHandler
    {
        public IMauiContext? MauiContext { get; private set; } = context;
        public IView? VirtualView { get; private set; }
        IElement? IElementHandler.VirtualView => VirtualView;
        /// <summary>The view's control under the window's root, made when the view first takes focus.</summary>
        public object? PlatformView { get; private set; }
        public object? ContainerView => null;
        public bool HasContainer { get; set; }

        public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
        public void SetVirtualView(IElement view) => VirtualView = (IView)view;
        public void UpdateValue(string property) { }
        public void DisconnectHandler()
        {
            // The view's control leaves the window: it loses the focus it has.
            if (focused != null && focused == VirtualView)
            {
                root.Focus(FocusState.Programmatic);
            }
            VirtualView = null;
        }

        public void Invoke(string command, object? args = null)
        {
            if (command == nameof(IScrollView.RequestScrollTo) && VirtualView is IScrollView scroll && args is ScrollToRequest request)
            {
                scroll.HorizontalOffset = request.HorizontalOffset;
                scroll.VerticalOffset = request.VerticalOffset;
                scroll.ScrollFinished();
            }
            else if (command == nameof(IView.Focus) && args is FocusRequest focus)
            {
                // The platform moves its focus to the view's control: the control that had it loses it first (its
                // view is unfocused), then this one gains it.
                if (PlatformView == null)
                {
                    var control = new Control { Parent = root };
                    control.LostFocus += OnLostFocus;
                    PlatformView = control;
                }
                ((Control)PlatformView).Focus(FocusState.Programmatic);
                focused = VirtualView;
                VirtualView!.IsFocused = true;
                focus.TrySetResult(true);
            }
            else if (command == nameof(IView.Unfocus) && VirtualView != null)
            {
                if (focused == VirtualView)
                {
                    root.Focus(FocusState.Programmatic);
                }
                VirtualView.IsFocused = false;
            }
        }

        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (focused == VirtualView)
            {
                focused = null;
            }
            if (VirtualView != null)
            {
                VirtualView.IsFocused = false;
            }
        }

        public Size GetDesiredSize(double widthConstraint, double heightConstraint)
        {
            var view = VirtualView!;
            var size = view switch
            {
                ICrossPlatformLayout layout => layout.CrossPlatformMeasure(widthConstraint, heightConstraint),
                Label label => Text(label.FormattedText?.ToString() ?? label.Text, widthConstraint),
                Button button => Text(button.Text, widthConstraint) + new Size(32, 20),
                InputView or Picker or DatePicker or TimePicker => new Size(200, 32),
                CheckBox or RadioButton or Switch or Image or ImageButton => new Size(24, 24),
                _ => Size.Zero,
            };
            var width = Dimension.IsExplicitSet(view.Width) ? view.Width : size.Width;
            var height = Dimension.IsExplicitSet(view.Height) ? view.Height : size.Height;
            return new Size(Math.Min(width, widthConstraint), Math.Min(height, heightConstraint));
        }

        public void PlatformArrange(Rect frame)
        {
            if (VirtualView is ICrossPlatformLayout layout)
            {
                layout.CrossPlatformArrange(new Rect(Point.Zero, frame.Size));
            }
        }

        private static Size Text(string? text, double widthConstraint)
        {
            var width = (text?.Length ?? 0) * CharWidth;
            var lines = double.IsFinite(widthConstraint) && widthConstraint > 0 ? Math.Max(1, Math.Ceiling(width / widthConstraint)) : 1;
            return new Size(Math.Min(width, double.IsFinite(widthConstraint) ? widthConstraint : width), lines * LineHeight);
        }
    }
}
