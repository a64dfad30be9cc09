/*
 * Shows one login screen at a time by swapping its Content whenever the bound LoginFormViewModel
 * raises ScreenChanged. Each screen's view is created on first use, bound to the matching part of
 * the view model, and reused until the binding context changes. When the password or register
 * screen appears, focus goes to its first input.
 */
using Maui.ViewModels.Login;
using Microsoft.Maui.Controls;
using SharedInterface.Enums;

namespace Maui.Views.Login;

public partial class LoginFormView : ContentView
{
    private LoginFormViewModel? viewModel;
    /// <summary>
    /// Cached views are bound to the current view model's screen objects, so the cache is cleared
    /// whenever the binding context changes.
    /// </summary>
    private readonly Dictionary<LoginScreen, View> screens = [];

    public LoginFormView()
    {
        InitializeComponent();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Unsubscribing from the previous view model stops it from changing this view's content
        // after it has been replaced.
        if (viewModel is not null)
            viewModel.ScreenChanged -= OnScreenChanged;

        screens.Clear();
        viewModel = BindingContext as LoginFormViewModel;

        if (viewModel is not null)
        {
            viewModel.ScreenChanged += OnScreenChanged;
            Content = ScreenView(viewModel, viewModel.Screen);
        }
    }

    private void OnScreenChanged(object? sender, LoginScreen screen)
    {
        if (viewModel is null)
            return;

        var nextScreen = ScreenView(viewModel, screen);
        Content = nextScreen;

        if (nextScreen is LoginPasswordView passwordView)
            Dispatcher.Dispatch(passwordView.FocusFirstInput);
        else if (nextScreen is LoginRegisterView registerView)
            Dispatcher.Dispatch(registerView.FocusFirstInput);
    }

    private View ScreenView(LoginFormViewModel form, LoginScreen screen)
    {
        if (!screens.TryGetValue(screen, out var view))
        {
            view = CreateScreenView(form, screen);
            screens[screen] = view;
        }

        return view;
    }

    private static View CreateScreenView(LoginFormViewModel form, LoginScreen screen) => screen switch
    {
        LoginScreen.Password => new LoginPasswordView { BindingContext = form.PasswordScreen },
        LoginScreen.Code => new LoginCodeView { BindingContext = form.CodeScreen },
        LoginScreen.Activation => new LoginActivationView { BindingContext = form.ActivationScreen },
        LoginScreen.GoogleAccount => new LoginGoogleAccountView { BindingContext = form.GoogleAccountScreen },
        LoginScreen.Register => new LoginRegisterView { BindingContext = form.RegisterScreen },
        LoginScreen.GoogleRegister => new LoginGoogleRegisterView { BindingContext = form.GoogleRegisterScreen },
        _ => new LoginEmailView { BindingContext = form.EmailScreen }
    };
}
