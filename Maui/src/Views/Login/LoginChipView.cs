/*
 * Draws a rounded, bordered row in three columns: the icon in an auto-width column, the label
 * stacked over the email in the star column that takes the remaining width, and the change link in
 * a last auto-width column. Every child reads from this view's bindable properties through
 * bindings with source: this, so the chip follows whatever the caller binds to Label, Email, Icon
 * or ChangeCommand. Padding and stroke are dynamic resources, so they track theme changes.
 */
using System.Windows.Input;
using ApplicationLogic.Enums;
using Maui.Behaviors;
using SharedInterface.Resources.Translations.Modals;

namespace Maui.Views.Login;

/// <summary>
/// The chip naming the account a login step is for: an icon, a small Label ("Logging in as"),
/// the Email, and a "change" link shown only when ChangeCommand is set.
/// </summary>
public class LoginChipView : Border
{
	public static readonly BindableProperty LabelProperty = BindableProperty.Create(
		nameof(Label), typeof(string), typeof(LoginChipView), string.Empty);

	public static readonly BindableProperty EmailProperty = BindableProperty.Create(
		nameof(Email), typeof(string), typeof(LoginChipView), string.Empty);

	/// <summary>
	/// With no Icon set, the chip shows IconType.UserBlue.
	/// </summary>
	public static readonly BindableProperty IconProperty = BindableProperty.Create(
		nameof(Icon), typeof(IconType), typeof(LoginChipView), IconType.UserBlue);

	/// <summary>
	/// This one property drives both the link's visibility and its tap command, so leaving it null
	/// removes the change link entirely.
	/// </summary>
	public static readonly BindableProperty ChangeCommandProperty = BindableProperty.Create(
		nameof(ChangeCommand), typeof(ICommand), typeof(LoginChipView), null);

	public string Label
	{
		get => (string)GetValue(LabelProperty);
		set => SetValue(LabelProperty, value);
	}

	public string Email
	{
		get => (string)GetValue(EmailProperty);
		set => SetValue(EmailProperty, value);
	}

	public IconType Icon
	{
		get => (IconType)GetValue(IconProperty);
		set => SetValue(IconProperty, value);
	}

	public ICommand? ChangeCommand
	{
		get => (ICommand?)GetValue(ChangeCommandProperty);
		set => SetValue(ChangeCommandProperty, value);
	}

	public LoginChipView()
	{
		SetDynamicResource(PaddingProperty, "LoginChipPadding");
		SetDynamicResource(StrokeProperty, "LoginNoticeBorderColor");
		StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 8 };

		var icon = new IconView { Size = 20, VerticalOptions = LayoutOptions.Center };
		icon.SetBinding(IconView.IconProperty, new Binding(nameof(Icon), source: this));

		var label = new Microsoft.Maui.Controls.Label();
		label.SetDynamicResource(StyleProperty, "LoginMutedStyle");
		label.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, new Binding(nameof(Label), source: this));

		var email = new Microsoft.Maui.Controls.Label { FontFamily = "NunitoBold" };
		email.SetDynamicResource(Microsoft.Maui.Controls.Label.TextColorProperty, "PrimaryTextColor");
		email.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, new Binding(nameof(Email), source: this));

		// The link caption is read once from LoginDialogResources.FlowChange when the chip is
		// built; it is not bound.
		var change = new Microsoft.Maui.Controls.Label { Text = LoginDialogResources.FlowChange, VerticalOptions = LayoutOptions.Center };
		change.SetDynamicResource(StyleProperty, "LoginLinkStyle");
		change.SetBinding(IsVisibleProperty, new Binding(nameof(ChangeCommand), source: this,
			converter: new CommunityToolkit.Maui.Converters.IsNotNullConverter()));
		// Tapping the link runs ChangeCommand directly, and the link is hidden whenever that
		// command is null.
		var tap = new TapGestureRecognizer();
		tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(ChangeCommand), source: this));
		change.GestureRecognizers.Add(tap);
		change.Behaviors.Add(new PointerCursorBehavior());

		var grid = new Grid
		{
			ColumnSpacing = 10,
			ColumnDefinitions = { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) }
		};
		grid.Add(icon, 0);
		// The label and email stack share the star column, so a long email takes up the width
		// between the icon and the link.
		grid.Add(new VerticalStackLayout { Children = { label, email } }, 1);
		grid.Add(change, 2);
		Content = grid;
	}
}
