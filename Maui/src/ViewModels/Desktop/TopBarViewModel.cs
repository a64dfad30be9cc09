/*
 * Drives the desktop top bar: whether the options and account menus are open, whether the save
 * button is visible, and the login state shown on the account button. The constructor subscribes
 * to wizard step, draft and auth events so these flags are recomputed whenever that state changes.
 * Most commands close any open menu first and then hand off to modal, wizard, cloud, redirect or
 * save services. Save visibility combines the externally set ShowSave flag with the current wizard
 * state.
 */
using System;
using System.Threading.Tasks;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Helpers;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Services;
using Maui.ViewModels.Steps;
using Microsoft.Maui.ApplicationModel;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Layout;

namespace Maui.ViewModels.Desktop;

public partial class TopBarViewModel : ObservableObject
{
    private readonly IDesktopModalNavigationService modalNavigationService;
    private readonly IWizardNavigationService wizardNavigationService;
    private readonly IWizardFlowService wizardFlowService;
    private readonly ICloudDeclarationsService cloudDeclarationsService;
    private readonly IWizardSaveFlowService wizardSaveFlowService;
    private readonly IVeldaniaService veldaniaService;
    private readonly WizardFlowPageViewModel wizardFlowPageViewModel;
    private readonly IAuthService authService;
    private readonly AuthStateNotifier authStateNotifier;
    private readonly WizardStateNotifier wizardStateNotifier;
    private readonly ICentrumMelsarelRedirectService centrumMelsarelRedirectService;
    private readonly IDialogService dialogService;
    private readonly string centrumMelsarelLoginUrl;

    private bool showSave;
    /// <summary>
    /// Written by hand rather than generated so that every assignment also recomputes
    /// IsSaveVisible; it raises no change notification of its own.
    /// </summary>
    public bool ShowSave
    {
        get => showSave;
        set
        {
            showSave = value;
            RecalculateSaveVisible();
        }
    }

    [ObservableProperty]
    private bool isOptionsMenuOpen;

    [ObservableProperty]
    private bool isAccountMenuOpen;

    /// <summary>
    /// Derived value, kept equal to IsOptionsMenuOpen || IsAccountMenuOpen by the generated change
    /// hooks below.
    /// </summary>
    [ObservableProperty]
    private bool isAnyMenuOpen;

    /// <summary>
    /// When false, IsLogoutVisible returns true without looking at the wizard step.
    /// </summary>
    [ObservableProperty]
    private bool isCloseDeclarationEnabled;

    [ObservableProperty]
    private bool isSaveVisible;

    [ObservableProperty]
    private bool isLoggedIn;

    [ObservableProperty]
    private string accountLabel = string.Empty;

    public TopBarViewModel(
        IDesktopModalNavigationService modalNavigationService,
        IWizardNavigationService wizardNavigationService,
        IWizardFlowService wizardFlowService,
        ICloudDeclarationsService cloudDeclarationsService,
        IWizardSaveFlowService wizardSaveFlowService,
        IVeldaniaService veldaniaService,
        WizardFlowPageViewModel wizardFlowPageViewModel,
        IAuthService authService,
        AuthStateNotifier authStateNotifier,
        WizardStateNotifier wizardStateNotifier,
        ICentrumMelsarelRedirectService centrumMelsarelRedirectService,
        IDialogService dialogService,
        PrineLorSettings prineLorSettings)
    {
        this.modalNavigationService = modalNavigationService;
        this.wizardNavigationService = wizardNavigationService;
        this.wizardFlowService = wizardFlowService;
        this.cloudDeclarationsService = cloudDeclarationsService;
        this.wizardSaveFlowService = wizardSaveFlowService;
        this.veldaniaService = veldaniaService;
        this.wizardFlowPageViewModel = wizardFlowPageViewModel;
        this.authService = authService;
        this.authStateNotifier = authStateNotifier;
        this.wizardStateNotifier = wizardStateNotifier;
        this.centrumMelsarelRedirectService = centrumMelsarelRedirectService;
        this.dialogService = dialogService;
        // Computed once here and used only in the text of the redirect failure alert.
        centrumMelsarelLoginUrl = CentrumMelsarelPaths.LoginUrl(prineLorSettings.CentrumMelsarelUrl);
        // Step and draft changes share one handler because both can alter save visibility.
        wizardStateNotifier.StepChanged += OnWizardStateChanged;
        wizardStateNotifier.DraftStateChanged += OnWizardStateChanged;
        authStateNotifier.Changed += OnAuthStateChanged;
        // Save visibility needs no initial pass: ShowSave starts false, and that alone makes
        // IsSaveVisible false.
        RecalculateAccountState();
    }

    private void OnAuthStateChanged()
    {
        RecalculateAccountState();
        RecalculateSaveVisible();
    }

    private void RecalculateAccountState()
    {
        IsLoggedIn = authService.HasCredentials;
        // A logged-in user with no stored email gets the generic LoggedIn text instead.
        AccountLabel = IsLoggedIn
            ? authService.GetUserEmail() ?? TopBarLayoutResources.LoggedIn
            : TopBarLayoutResources.MyAccountButton;
    }

    /// <summary>
    /// Marshalled to the main thread so the bound IsSaveVisible changes there, whichever thread
    /// raised the event.
    /// </summary>
    private void OnWizardStateChanged() =>
        MainThread.BeginInvokeOnMainThread(RecalculateSaveVisible);

    /// <summary>
    /// Short-circuits, so the wizard services are not queried while ShowSave is false. Example:
    /// with ShowSave true, a step loaded and the wizard past its first step, a declaration that is
    /// saved but unchanged still shows the button; on the first step the button is hidden whatever
    /// the save state.
    /// </summary>
    private void RecalculateSaveVisible() =>
        IsSaveVisible = ShowSave
                        && wizardFlowPageViewModel.CurrentStepViewModel != null
                        && !wizardFlowService.IsFirstStep()
                        && (wizardFlowService.HasUnsavedChanges() || veldaniaService.IsDeclarationSaved());

    [RelayCommand]
    private void ToggleOptionsMenu()
    {
        // Opening one menu closes the other, so at most one menu is open at a time.
        IsOptionsMenuOpen = !IsOptionsMenuOpen;
        IsAccountMenuOpen = false;
    }

    [RelayCommand]
    private void CloseMenus()
    {
        IsOptionsMenuOpen = false;
        IsAccountMenuOpen = false;
    }

    partial void OnIsOptionsMenuOpenChanged(bool value) => RecalculateAnyMenuOpen();
    partial void OnIsAccountMenuOpenChanged(bool value) => RecalculateAnyMenuOpen();

    private void RecalculateAnyMenuOpen() => IsAnyMenuOpen = IsOptionsMenuOpen || IsAccountMenuOpen;

    [RelayCommand]
    private async Task AccountClickAsync()
    {
        // Without credentials the button opens the login modal instead of a menu.
        if (!authService.HasCredentials)
        {
            IsAccountMenuOpen = false;
            await modalNavigationService.OpenLoginModalAsync();
            return;
        }

        // Logged in, but the current step hides logout, so the click does nothing.
        if (!IsLogoutVisible())
            return;

        IsAccountMenuOpen = !IsAccountMenuOpen;
        IsOptionsMenuOpen = false;
    }

    [RelayCommand]
    private void Logout()
    {
        CloseMenus();
        authService.Logout();
        // Logout does not set IsLoggedIn itself; the account label refreshes only through this
        // notification reaching OnAuthStateChanged.
        authStateNotifier.NotifyChanged();
    }

    private bool IsLogoutVisible()
    {
        if (!IsCloseDeclarationEnabled)
            return true;

        if (wizardFlowPageViewModel.CurrentStepViewModel == null)
            return true;

        // Steps that do not implement ILogoutVisibilityStep allow logout; steps that do decide
        // through IsLogoutButtonVisible.
        return wizardFlowService.GetCurrentStep() is not ILogoutVisibilityStep step || step.IsLogoutButtonVisible;
    }

    [RelayCommand]
    private async Task OpenCentrumMelsarelaAsync(MigrationTokenAction migrationTokenAction)
    {
        CloseMenus();

        var result = await centrumMelsarelRedirectService.OpenAsync(migrationTokenAction);
        // Only Failed shows an alert; any other result finishes silently.
        if (result == CentrumMelsarelRedirectResult.Failed)
        {
            await dialogService.ShowAlertAsync(
                string.Format(CommonResources.CentrumMelsarelaOpenFailed, centrumMelsarelLoginUrl),
                cancel: "OK",
                iconType: IconType.ExclamationCircle);
        }
    }

    [RelayCommand]
    private async Task OpenSavedPitAsync()
    {
        CloseMenus();
        await cloudDeclarationsService.OpenSavedDeclarationAsync();
    }

    [RelayCommand]
    private async Task ShowSupportAsync()
    {
        CloseMenus();
        await modalNavigationService.OpenSupportModalAsync();
    }

    [RelayCommand]
    private async Task ShowAboutAsync()
    {
        CloseMenus();
        await modalNavigationService.OpenAboutModalAsync();
    }

    [RelayCommand]
    private async Task ShowNewDeclarationAsync()
    {
        CloseMenus();
        // The modal opens only when the unsaved-changes check returns true; otherwise the current
        // wizard is left as it is.
        if (await wizardSaveFlowService.ConfirmUnsavedChangesAsync())
            await modalNavigationService.OpenNewDeclarationModalAsync();
    }

    [RelayCommand]
    private async Task CloseDeclarationAsync()
    {
        CloseMenus();
        if (await wizardSaveFlowService.ConfirmUnsavedChangesAsync())
            await wizardNavigationService.CloseWizardAsync();
    }

    [RelayCommand]
    private async Task SaveDeclarationAsync()
    {
        // Unlike the other commands, this one leaves any open menu as it is.
        await wizardSaveFlowService.PromptSaveAsync();
    }
}
