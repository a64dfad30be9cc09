/*
 * Stacks a title label over a lead label, 6 units apart. Each label is bound to this view's Title
 * or Lead and styled from the dynamic resources LoginTitleStyle and LoginLeadStyle, so theme
 * changes restyle them. Both properties default to the empty string.
 */
namespace Maui.Views.Login;

/// <summary>
/// Title and lead line at the top of each login step.
/// </summary>
public class LoginHeaderView : VerticalStackLayout
{
	public static readonly BindableProperty TitleProperty = BindableProperty.Create(
		nameof(Title), typeof(string), typeof(LoginHeaderView), string.Empty);

	public static readonly BindableProperty LeadProperty = BindableProperty.Create(
		nameof(Lead), typeof(string), typeof(LoginHeaderView), string.Empty);

	public string Title
	{
		get => (string)GetValue(TitleProperty);
		set => SetValue(TitleProperty, value);
	}

	public string Lead
	{
		get => (string)GetValue(LeadProperty);
		set => SetValue(LeadProperty, value);
	}

	public LoginHeaderView()
	{
		Spacing = 6;

		var title = new Label();
		title.SetDynamicResource(StyleProperty, "LoginTitleStyle");
		title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));

		var lead = new Label();
		lead.SetDynamicResource(StyleProperty, "LoginLeadStyle");
		lead.SetBinding(Label.TextProperty, new Binding(nameof(Lead), source: this));

		Children.Add(title);
		Children.Add(lead);
	}
}
