/*
 * A reusable row view that exposes a status, title, badge, description, header-tint flag and two
 * content slots as bindable properties. Only the two slot properties have change callbacks: they
 * move the assigned views into the AsideHost and BodyHost controls created by InitializeComponent.
 * The body slot also shows or hides its host depending on whether a view is assigned.
 */
using Microsoft.Maui.Controls;
using SharedInterface.Enums;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopSendAndPrintRowView : ContentView
{
    /// <summary>
    /// With no value set, Status holds default(SendAndPrintStatus), the enum member whose
    /// underlying value is zero.
    /// </summary>
    public static readonly BindableProperty StatusProperty = BindableProperty.Create(
        nameof(Status),
        typeof(SendAndPrintStatus),
        typeof(DesktopSendAndPrintRowView),
        default(SendAndPrintStatus));

    public static readonly BindableProperty TitleProperty = BindableProperty.Create(
        nameof(Title),
        typeof(string),
        typeof(DesktopSendAndPrintRowView),
        string.Empty);

    /// <summary>
    /// Badge and Description default to null, while Title defaults to an empty string, so an
    /// absence check must test for null here.
    /// </summary>
    public static readonly BindableProperty BadgeProperty = BindableProperty.Create(
        nameof(Badge),
        typeof(string),
        typeof(DesktopSendAndPrintRowView),
        null);

    public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(
        nameof(Description),
        typeof(string),
        typeof(DesktopSendAndPrintRowView),
        null);

    public static readonly BindableProperty IsHeaderTintedProperty = BindableProperty.Create(
        nameof(IsHeaderTinted),
        typeof(bool),
        typeof(DesktopSendAndPrintRowView),
        false);

    /// <summary>
    /// Only this property and BodyContentProperty register change callbacks, so their values are
    /// copied into host controls by code.
    /// </summary>
    public static readonly BindableProperty AsideContentProperty = BindableProperty.Create(
        nameof(AsideContent),
        typeof(View),
        typeof(DesktopSendAndPrintRowView),
        propertyChanged: OnAsideContentChanged);

    public static readonly BindableProperty BodyContentProperty = BindableProperty.Create(
        nameof(BodyContent),
        typeof(View),
        typeof(DesktopSendAndPrintRowView),
        propertyChanged: OnBodyContentChanged);

    public SendAndPrintStatus Status
    {
        get => (SendAndPrintStatus)GetValue(StatusProperty);
        set => SetValue(StatusProperty, value);
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public string Badge
    {
        get => (string)GetValue(BadgeProperty);
        set => SetValue(BadgeProperty, value);
    }

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public bool IsHeaderTinted
    {
        get => (bool)GetValue(IsHeaderTintedProperty);
        set => SetValue(IsHeaderTintedProperty, value);
    }

    public View AsideContent
    {
        get => (View)GetValue(AsideContentProperty);
        set => SetValue(AsideContentProperty, value);
    }

    public View BodyContent
    {
        get => (View)GetValue(BodyContentProperty);
        set => SetValue(BodyContentProperty, value);
    }

    public DesktopSendAndPrintRowView()
    {
        // This creates AsideHost and BodyHost, which both change callbacks write to.
        InitializeComponent();
    }

    /// <summary>
    /// The cast with as turns any value that is not a View into null, which clears the host.
    /// </summary>
    private static void OnAsideContentChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((DesktopSendAndPrintRowView)bindable).AsideHost.Content = newValue as View;
    }

    private static void OnBodyContentChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var view = (DesktopSendAndPrintRowView)bindable;
        view.BodyHost.Content = newValue as View;
        // Setting BodyContent to null hides the host, and assigning any view shows it. The aside
        // host has no such toggle.
        view.BodyHost.IsVisible = newValue is not null;
    }
}
