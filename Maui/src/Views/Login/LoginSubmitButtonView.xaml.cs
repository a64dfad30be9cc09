/*
 * Exposes a caption and an async command as bindable properties, so a page can supply both through
 * bindings on this view.
 */
namespace Maui.Views.Login;

/// <summary>
/// Visual wrapper for the login submit action.
/// Encapsulates the styled button and its command contract.
/// </summary>
public partial class LoginSubmitButtonView : ContentView
{
	public LoginSubmitButtonView()
	{
		this.InitializeComponent();
	}

	// ── Bindable properties ───────────────────────────────────────────────────

	public static readonly BindableProperty TextProperty
		= BindableProperty.Create(
			nameof(Text),
			typeof(string),
			typeof(LoginSubmitButtonView),
			defaultValue: string.Empty);

	/// <summary>
	/// Defaults to an empty string rather than null until a value is set.
	/// </summary>
	public string Text
	{
		get => (string)this.GetValue(TextProperty);
		set => this.SetValue(TextProperty, value);
	}

	public static readonly BindableProperty CommandProperty
		= BindableProperty.Create(
			nameof(Command),
			typeof(CommunityToolkit.Mvvm.Input.IAsyncRelayCommand),
			typeof(LoginSubmitButtonView));

	/// <summary>
	/// Typed as IAsyncRelayCommand, not plain ICommand, so only async relay commands fit; null
	/// until set.
	/// </summary>
	public CommunityToolkit.Mvvm.Input.IAsyncRelayCommand? Command
	{
		get => (CommunityToolkit.Mvvm.Input.IAsyncRelayCommand?)this.GetValue(CommandProperty);
		set => this.SetValue(CommandProperty, value);
	}
}
