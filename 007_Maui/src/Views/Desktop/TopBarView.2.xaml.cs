using Maui.ViewModels.Desktop;

namespace Maui.Views.Desktop;

public partial class TopBarView : Grid
{
    /// <summary>
    /// Defaults to false, so the close control stays hidden unless the hosting page sets it.
    /// </summary>
    public static readonly BindableProperty ShowCloseDeclarationProperty =
        BindableProperty.Create(
          nameof(ShowCloseDeclaration),
          typeof(bool),
          typeof(TopBarView),
          default(bool),
          BindingMode.OneWay,
          propertyChanged: OnShowCloseDeclarationChanged);

    public static readonly BindableProperty ShowSaveProperty =
        BindableProperty.Create(
          nameof(ShowSave),
          typeof(bool),
          typeof(TopBarView),
          default(bool),
          BindingMode.OneWay,
          propertyChanged: OnShowSaveChanged);

    /// <summary>
    /// Children added later draw on top, so the transparent overlay covers the bar and closes menus
    /// on outside taps, while menus added after it stay clickable.
    /// </summary>
    private void InitializeComponent()
    {
        var optionsButton = new Button();
        optionsButton.Triggers.Add(new DataTrigger(typeof(Button))
        {
            Binding = new Binding(nameof(TopBarViewModel.IsOptionsMenuOpen)),
            Value = true,
            Setters = { new Setter { Property = VisualElement.OpacityProperty, Value = 0.7 } }
        });
        optionsButton.SetBinding(Button.CommandProperty, nameof(TopBarViewModel.ToggleOptionsMenuCommand));

        var newDeclarationButton = new Button();
        newDeclarationButton.SetBinding(Button.CommandProperty, nameof(TopBarViewModel.ShowNewDeclarationCommand));

        var saveButton = new Button();
        saveButton.SetBinding(VisualElement.IsVisibleProperty, nameof(TopBarViewModel.IsSaveVisible));
        saveButton.SetBinding(Button.CommandProperty, nameof(TopBarViewModel.SaveDeclarationCommand));

        var supportButton = new Button();
        supportButton.SetBinding(Button.CommandProperty, nameof(TopBarViewModel.ShowSupportCommand));

        var accountButton = new Button();
        accountButton.SetBinding(Button.CommandProperty, nameof(TopBarViewModel.AccountClickCommand));
        accountButton.SetBinding(Button.TextProperty, nameof(TopBarViewModel.AccountLabel));

        var loggedInIndicator = new BoxView();
        loggedInIndicator.SetBinding(VisualElement.IsVisibleProperty, nameof(TopBarViewModel.IsLoggedIn));

        var closeDeclarationButton = new Button();
        closeDeclarationButton.SetBinding(VisualElement.IsEnabledProperty, nameof(TopBarViewModel.IsCloseDeclarationEnabled));
        closeDeclarationButton.SetBinding(Button.CommandProperty, nameof(TopBarViewModel.CloseDeclarationCommand));

        var bar = new HorizontalStackLayout
        {
            Children =
            {
                optionsButton,
                newDeclarationButton,
                saveButton,
                supportButton,
                accountButton,
                loggedInIndicator,
                closeDeclarationButton
            }
        };

        var menuOverlay = new BoxView { Color = Colors.Transparent };
        menuOverlay.SetBinding(VisualElement.IsVisibleProperty, nameof(TopBarViewModel.IsAnyMenuOpen));
        var overlayTap = new TapGestureRecognizer();
        overlayTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(TopBarViewModel.CloseMenusCommand));
        menuOverlay.GestureRecognizers.Add(overlayTap);

        var logoutButton = new Button();
        logoutButton.SetBinding(Button.CommandProperty, nameof(TopBarViewModel.LogoutCommand));

        var accountMenu = new VerticalStackLayout
        {
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Start,
            Children = { logoutButton }
        };
        accountMenu.SetBinding(VisualElement.IsVisibleProperty, nameof(TopBarViewModel.IsAccountMenuOpen));

        var openSavedPitButton = new Button();
        openSavedPitButton.SetBinding(Button.CommandProperty, nameof(TopBarViewModel.OpenSavedPitCommand));

        var taxpayerPortalButton = new Button();
        taxpayerPortalButton.SetBinding(Button.CommandProperty, nameof(TopBarViewModel.OpenCentrumMelsarelaCommand));

        var taxpayerPortalRow = new HorizontalStackLayout { Children = { taxpayerPortalButton } };
        var taxpayerPortalTap = new TapGestureRecognizer();
        taxpayerPortalTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(TopBarViewModel.OpenCentrumMelsarelaCommand));
        taxpayerPortalRow.GestureRecognizers.Add(taxpayerPortalTap);

        var closeDeclarationMenuItem = new Button();
        closeDeclarationMenuItem.SetBinding(VisualElement.IsEnabledProperty, nameof(TopBarViewModel.IsCloseDeclarationEnabled));

        var optionsMenu = new VerticalStackLayout
        {
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            Children =
            {
                openSavedPitButton,
                taxpayerPortalRow,
                closeDeclarationMenuItem
            }
        };
        optionsMenu.SetBinding(VisualElement.IsVisibleProperty, nameof(TopBarViewModel.IsOptionsMenuOpen));

        Add(bar);
        Add(menuOverlay);
        Add(accountMenu);
        Add(optionsMenu);
    }
}
