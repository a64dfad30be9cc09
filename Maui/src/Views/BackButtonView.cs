using System.Windows.Input;
using ApplicationLogic.Enums;
using Maui.Behaviors;

namespace Maui.Views;

/// <summary>
/// The round "back" arrow of the mobile page headers: an IconView that runs Command when clicked.
/// With no Command bound, a click pops the current page off the navigation stack.
/// </summary>
public class BackButtonView : ContentView
{
	public static readonly BindableProperty CommandProperty = BindableProperty.Create(
		nameof(Command), typeof(ICommand), typeof(BackButtonView), null);

	public ICommand? Command
	{
		get => (ICommand?)GetValue(CommandProperty);
		set => SetValue(CommandProperty, value);
	}

	public BackButtonView()
	{
		Content = new IconView { Icon = IconType.ArrowLeftGreen, Size = 32 };
		var click = new ClickAnimationBehavior();
		click.Tapped += OnTapped;
		Behaviors.Add(click);
	}

	async void OnTapped(object? sender, TappedEventArgs e)
	{
		if (Command is not null)
		{
			if (Command.CanExecute(null))
			{
				Command.Execute(null);
			}
			return;
		}

		if (Navigation.NavigationStack.Count > 1)
		{
			await Navigation.PopAsync();
		}
	}
}
