using Maui.ViewModels;
using Maui.ViewModels.Login;

namespace Maui.Pages;

public partial class LoginPage : ContentPage
{
    private readonly LoginPageViewModel viewModel;

    public LoginPage(LoginPageViewModel viewModel)
	{
		InitializeComponent();
        this.viewModel = viewModel;
        BindingContext = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        viewModel.OnAppearing();
    }

    protected override void OnNavigatedFrom(NavigatedFromEventArgs args)
    {
        base.OnNavigatedFrom(args);

        // NavigationType.Push is skipped (a page pushed on top only covers this one) so OnClosed
        // fires only when the page is actually navigated away from.
        if (args.NavigationType != NavigationType.Push)
            viewModel.OnClosed();
    }

    protected override bool OnBackButtonPressed()
    {
        if (viewModel.IsLoggedIn)
            viewModel.BackCommand.Execute(null);
        else
            viewModel.Form.BackCommand.Execute(null);
        // Returning true always consumes the hardware back press, so the platform never pops the
        // page itself; back navigation happens only through whichever view model command matches
        // the visible view.
        return true;
    }
}
