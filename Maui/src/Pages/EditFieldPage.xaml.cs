using Maui.ViewModels.Wizard;

namespace Maui.Pages;

public partial class EditFieldPage : ContentPage
{
	public EditFieldPage(EditFieldPageViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}

	private async void OnPageLoaded(object? sender, EventArgs e)
    {
		// BindableProperty.Changed doesn't seem to fire in a timely manner, so we'll just focus after a yield.
        await Task.Yield();

		// Only one input is expected visible; checks run currency, standard, then date, so the
		// first visible one takes focus. Dropdown never gets focus.
		if (currencyInput.IsVisible)
		{
			currencyInput.Focus();
		}
		else if (standardInput.IsVisible)
		{
			standardInput.Focus();
		}
		else if (datePicker.IsVisible)
		{
			datePicker.Focus();
		}
    }
}
