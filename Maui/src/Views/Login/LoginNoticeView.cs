/*
 * Builds a two-column frame. The first column holds both an icon and a spinner in the same cell,
 * and the second stacks the title, the text and a host for actions supplied by the caller. Title
 * and Text flow through ordinary bindings. Variant and Actions instead use property-changed
 * callbacks: one recolours the frame and chooses between icon and spinner, the other places the
 * given view into the host.
 */
using ApplicationLogic.Enums;
using SharedInterface.Enums;

namespace Maui.Views.Login;

/// <summary>
/// A framed message in the login steps: Title and Text, coloured by Variant (info, warning,
/// success, error; a spinner for loading), with optional Actions (links) below the text.
/// </summary>
public class LoginNoticeView : Border
{
	public static readonly BindableProperty VariantProperty = BindableProperty.Create(
		nameof(Variant), typeof(NoticeVariant), typeof(LoginNoticeView), NoticeVariant.Info,
		propertyChanged: (bindable, _, _) => ((LoginNoticeView)bindable).UpdateVariant());

	public static readonly BindableProperty TitleProperty = BindableProperty.Create(
		nameof(Title), typeof(string), typeof(LoginNoticeView), string.Empty);

	public static readonly BindableProperty TextProperty = BindableProperty.Create(
		nameof(Text), typeof(string), typeof(LoginNoticeView), string.Empty);

	/// <summary>
	/// Each new value replaces the host's content; setting null empties the host and removes the
	/// actions row's content.
	/// </summary>
	public static readonly BindableProperty ActionsProperty = BindableProperty.Create(
		nameof(Actions), typeof(View), typeof(LoginNoticeView), null,
		propertyChanged: (bindable, _, newValue) => ((LoginNoticeView)bindable).actionsHost.Content = newValue as View);

	public NoticeVariant Variant
	{
		get => (NoticeVariant)GetValue(VariantProperty);
		set => SetValue(VariantProperty, value);
	}

	public string Title
	{
		get => (string)GetValue(TitleProperty);
		set => SetValue(TitleProperty, value);
	}

	public string Text
	{
		get => (string)GetValue(TextProperty);
		set => SetValue(TextProperty, value);
	}

	public View? Actions
	{
		get => (View?)GetValue(ActionsProperty);
		set => SetValue(ActionsProperty, value);
	}

	readonly IconView icon;
	readonly ActivityIndicator spinner;
	readonly ContentView actionsHost;

	public LoginNoticeView()
	{
		SetDynamicResource(PaddingProperty, "LoginNoticePadding");
		StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 8 };

		icon = new IconView { Size = 20, VerticalOptions = LayoutOptions.Start };
		spinner = new ActivityIndicator { IsRunning = true, WidthRequest = 20, HeightRequest = 20, VerticalOptions = LayoutOptions.Start };

		var title = new Label { FontFamily = "NunitoBold", FontSize = 14 };
		title.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
		title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));

		var text = new Label { FontSize = 13 };
		text.SetDynamicResource(Label.TextColorProperty, "SecondaryTextColor");
		text.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));

		actionsHost = new ContentView();
		actionsHost.SetDynamicResource(MarginProperty, "LoginNoticeActionsMargin");

		var grid = new Grid
		{
			ColumnSpacing = 10,
			ColumnDefinitions = { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star) }
		};
		grid.Add(icon, 0);
		// The icon and the spinner overlap in column 0, and UpdateVariant keeps exactly one of
		// them visible.
		grid.Add(spinner, 0);
		grid.Add(new VerticalStackLayout { Spacing = 2, Children = { title, text, actionsHost } }, 1);
		Content = grid;

		// Applies the colours and icon for the default Info variant, because the change callback
		// does not fire for a value that was never changed.
		UpdateVariant();
	}

	/// <summary>Frame colours and icon for the current Variant.</summary>
	void UpdateVariant()
	{
		// Each arm returns resource keys rather than colours, so SetDynamicResource keeps
		// following theme changes. Info, Loading and any other value fall to the default arm: a
		// LightBlueColor background, a LoginNoticeBorderColor stroke and the Info icon, which
		// Loading then hides.
		var (background, stroke, iconType) = Variant switch
		{
			NoticeVariant.Warning => ("YellowColor", "WarningColor", IconType.ExclamationTriangle),
			NoticeVariant.Success => ("LightBlueColor", "SuccessColor", IconType.Checkmark),
			NoticeVariant.Error => ("ErrorBackgroundColor", "ErrorColor", IconType.ExclamationCircle),
			_ => ("LightBlueColor", "LoginNoticeBorderColor", IconType.Info)
		};
		SetDynamicResource(BackgroundColorProperty, background);
		SetDynamicResource(StrokeProperty, stroke);
		icon.Icon = iconType;
		// For example, Loading hides the icon and shows the spinner, while Warning shows the
		// ExclamationTriangle icon and hides the spinner.
		icon.IsVisible = Variant != NoticeVariant.Loading;
		spinner.IsVisible = Variant == NoticeVariant.Loading;
	}
}
