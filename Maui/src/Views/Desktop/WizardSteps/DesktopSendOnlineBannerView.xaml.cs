/*
 * Declares the bindable properties of the send-online banner: three strings that default to empty
 * and a command that defaults to null. Each CLR property only wraps GetValue and SetValue on its
 * BindableProperty, so bindings, styles and direct assignment all write the same stored value. The
 * constructor builds the layout through InitializeComponent.
 */
using System.Windows.Input;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// The framed "send online" offer on the ending screens: a title, a text and one button that
/// runs Command.
/// </summary>
public partial class DesktopSendOnlineBannerView : Border
{
	public DesktopSendOnlineBannerView()
	{
		// The static BindableProperty fields are already initialized when this runs, so bindings
		// that InitializeComponent creates can target them.
		InitializeComponent();
	}

	public static readonly BindableProperty TitleProperty = BindableProperty.Create(
		nameof(Title), typeof(string), typeof(DesktopSendOnlineBannerView), string.Empty);

	public static readonly BindableProperty TextProperty = BindableProperty.Create(
		nameof(Text), typeof(string), typeof(DesktopSendOnlineBannerView), string.Empty);

	public static readonly BindableProperty ButtonTextProperty = BindableProperty.Create(
		nameof(ButtonText), typeof(string), typeof(DesktopSendOnlineBannerView), string.Empty);

	public static readonly BindableProperty CommandProperty = BindableProperty.Create(
		nameof(Command), typeof(ICommand), typeof(DesktopSendOnlineBannerView), null);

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

	public string ButtonText
	{
		get => (string)GetValue(ButtonTextProperty);
		set => SetValue(ButtonTextProperty, value);
	}

	/// <summary>
	/// Nullable because the registered default is null, so a banner may have no command bound.
	/// </summary>
	public ICommand? Command
	{
		get => (ICommand?)GetValue(CommandProperty);
		set => SetValue(CommandProperty, value);
	}
}
