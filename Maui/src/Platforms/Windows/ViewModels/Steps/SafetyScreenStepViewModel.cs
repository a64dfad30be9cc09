/*
 * Shows a wizard safety screen in one of three variants: guest when there are no credentials, send
 * when the step is in sent mode, and print otherwise. InitializeAsync records the step as reached,
 * reads the step's sent mode and builds the content. Each auth change rebuilds the same content on
 * the main thread. The constructor subscribes to the auth notifier, and Dispose removes that
 * handler. Next, back and send-online all hand off to the navigation controller.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Models;
using Maui.Services;
using Maui.ViewModels.Steps;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class SafetyScreenStepViewModel : global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject, global::Maui.ViewModels.Steps.IWizardStepViewModel, global::Maui.ViewModels.Steps.IOverlayStep, global::System.IDisposable
{
    private readonly IWizardNavigationController navigation;
    private readonly IAuthService authService;
    private readonly AuthStateNotifier authStateNotifier;
    private readonly IMetricsService metricsService;
    /// <summary>
    /// Copied from the step in InitializeAsync; false until then, so an earlier refresh yields the
    /// guest or print variant.
    /// </summary>
    private bool sentMode;
    private ICommand nextCommand;
    private ICommand backCommand;
    [ObservableProperty]
    public partial IconType EyebrowIcon { get; set; }
    [ObservableProperty]
    private string eyebrow = string.Empty;
    [ObservableProperty]
    private string title = string.Empty;
    [ObservableProperty]
    private IReadOnlyList<SafetyScreenReasonItem> reasons = [];
    [ObservableProperty]
    private IReadOnlyList<string> tips = [];
    [ObservableProperty]
    private bool isSendOnlineVisible;
    [ObservableProperty]
    private bool isEditOverlayVisible;
    [ObservableProperty]
    private ICommand onEditOverlayTappedCommand;
    /// <summary>
    /// Created on first access and reused afterwards.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);
    public SafetyScreenStepViewModel(IWizardNavigationController navigation, IAuthService authService, AuthStateNotifier authStateNotifier, IMetricsService metricsService)
    : base()
    {
        this.navigation = navigation;
        this.authService = authService;
        this.authStateNotifier = authStateNotifier;
        this.metricsService = metricsService;
        // The notifier holds this handler, and with it this view model, until Dispose
        // unsubscribes.
        authStateNotifier.Changed += OnAuthStateChanged;
    }
    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);
        // Throws InvalidCastException if the step is not a SafetyScreenStep.
        sentMode = ((SafetyScreenStep)(object)step).SentMode;
        RefreshContent();
        return Task.CompletedTask;
    }
    public void Dispose()
    {
        authStateNotifier.Changed -= OnAuthStateChanged;
    }
    /// <summary>
    /// Generated as SendOnlineCommand; it moves back one step, exactly like BackAsync.
    /// </summary>
    [RelayCommand]
    private Task SendOnlineAsync()
    {
        return navigation.BackAsync();
    }
    private void OnAuthStateChanged()
    {
        // Changed may be raised from any thread, so RefreshContent is queued on the main thread,
        // where the bound properties are set.
        MainThread.BeginInvokeOnMainThread(RefreshContent);
    }
    private void RefreshContent()
    {
        bool authorized = authService.HasCredentials;
        string email = authService.GetUserEmail() ?? string.Empty;
        string variant;
        int reasonCount;

        if (!authorized)
        {
            variant = "Guest";
            reasonCount = 3;
            EyebrowIcon = IconType.SafetyGuest;
            Tips =
            [
                SafetyScreenViewResources.GuestTip1,
                SafetyScreenViewResources.GuestTip2,
                SafetyScreenViewResources.GuestTip3
            ];
        }
        else if (sentMode)
        {
            variant = "Send";
            reasonCount = 4;
            EyebrowIcon = IconType.SafetySend;
            // The first two send tips are formatted with the year two before the current one.
            int year = DateTime.Today.Year - 2;
            Tips =
            [
                string.Format(SafetyScreenViewResources.SendTip1, year),
                string.Format(SafetyScreenViewResources.SendTip2, year),
                string.Format(SafetyScreenViewResources.SendTip3, email)
            ];
        }
        else
        {
            variant = "Print";
            reasonCount = 4;
            EyebrowIcon = IconType.SafetyPrint;
            Tips =
            [
                SafetyScreenViewResources.PrintTip1,
                string.Format(SafetyScreenViewResources.PrintTip2, email)
            ];
        }

        // Resource keys are built from the variant, for example "GuestEyebrow" or "SendTitle".
        Eyebrow = GetText(variant + "Eyebrow");
        Title = GetText(variant + "Title");
        // With reasonCount 3, this gives items "01" to "03" with keys GuestReason1Title through
        // GuestReason3Text. The flag i < reasonCount is true for every item except the last.
        Reasons = Enumerable.Range(1, reasonCount)
            .Select(i => new SafetyScreenReasonItem(
                i.ToString("00"),
                GetText($"{variant}Reason{i}Title"),
                GetText($"{variant}Reason{i}Text"),
                i < reasonCount))
            .ToList();

        // True only in the print variant, because the guest variant means not authorized and the
        // send variant means sentMode.
        IsSendOnlineVisible = authorized && !sentMode;
    }
    private static string GetText(string key)
    {
        // A missing key returns an empty string rather than null.
        return SafetyScreenViewResources.ResourceManager.GetString(key, CultureInfo.CurrentUICulture) ?? string.Empty;
    }
    private Task NextAsync()
    {
        return navigation.NextAsync();
    }
    private Task BackAsync()
    {
        return navigation.BackAsync();
    }
}
