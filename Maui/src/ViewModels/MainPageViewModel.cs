/*
 * Drives the start screen: a three-slide carousel whose titles and texts come from localized
 * resources, page-indicator dots, a dispatcher timer that advances the slide every eight seconds,
 * and commands that open a new draft or the recent settlements. Every slide change goes through
 * CurrentPosition, whose change hook syncs CurrentItem and each indicator's IsActive; both the
 * timer tick and the indicator command write it. Tapping an indicator replaces the timer and makes
 * ticks skip for one second. The owner must call LoadDraftsAsync to set HasDrafts, which switches
 * the main button's style and icon, and Dispose stops the timer.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Models;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Settings;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Dispatching;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Resources;
using System.Windows.Input;

namespace Maui.ViewModels;

public partial class MainPageViewModel : ObservableObject, IDisposable
{
    private readonly IWizardNavigationService wizardNavigationService;
    private readonly IPitFormDraftService pitFormDraftService;
    private readonly ILogger<MainPageViewModel> logger;
    private readonly string environment;

    /// <summary>
    /// Created in StartAutoScroll and set back to null by StopAutoScroll, so null means no timer is
    /// running.
    /// </summary>
    private IDispatcherTimer? autoScrollTimer;
    /// <summary>
    /// True for userInteractionDelayMs after an indicator tap; ticks in that window return without
    /// moving the carousel.
    /// </summary>
    private bool isUserInteracting = false;
    private bool disposed = false;
    /// <summary>
    /// Kept so StopAutoScroll can detach the same delegate instance that was attached.
    /// </summary>
    private EventHandler? autoScrollTickHandler;

    private const int autoScrollIntervalSeconds = 8; // 8 sekundy
    private const int userInteractionDelayMs = 1000; // 1000ms po interakcji użytkownika

    [ObservableProperty]
    private int currentPosition;

    [ObservableProperty]
    private CarouselItem? currentItem;

    [ObservableProperty]
    private ObservableCollection<CarouselItem> items = [];

    [ObservableProperty]
    private ObservableCollection<PageIndicator> pageIndicators = [];

    [ObservableProperty]
    private string settleYourPIT = string.Empty;

    [ObservableProperty]
    private bool hasDrafts = false;

    [ObservableProperty]
    private string continueSettlementText = Maui.Resources.Translations.Pages.MainPageResources.ContinueSettlementText.ToUpper();

    /// <summary>
    /// Style for "Rozlicz swój PIT" button based on HasDrafts.
    /// </summary>
    public Style? SettleYourPITButtonStyle => HasDrafts 
        ? Microsoft.Maui.Controls.Application.Current?.Resources["WhiteButtonStyle"] as Style 
        : Microsoft.Maui.Controls.Application.Current?.Resources["GradientButtonStyle"] as Style;

    /// <summary>
    /// Icon for "Rozlicz swój PIT" button based on HasDrafts.
    /// </summary>
    public IconType SettleYourPITButtonIcon => HasDrafts 
        ? IconType.ChevronRightWhite 
        : IconType.ChevronRight;

    public string Version
    {
        get
        {
            // The comparison ignores case, so "Prod" also counts as production; e.g. environment
            // "test" with version 1.2.0 gives "v1.2.0 test", while prod gives "v1.2.0".
            if(!environment.Equals("prod", StringComparison.OrdinalIgnoreCase))
                return $"v{Microsoft.Maui.ApplicationModel.AppInfo.Version} {environment}";
            else
                return "v" + Microsoft.Maui.ApplicationModel.AppInfo.Version?.ToString();
        }
    }

    public ICommand NavigateToPageAsyncCommand { get; }


    public MainPageViewModel(
        IWizardNavigationService wizardNavigationService,
        IPitFormDraftService pitFormDraftService,
        ILogger<MainPageViewModel> logger,
        PrineLorSettings prineLorSettings)
    {
        // Created first because InitializePageIndicators hands this same instance to every
        // indicator.
        NavigateToPageAsyncCommand = new AsyncRelayCommand<int>(NavigateToPageAsync);
        var culture = CultureInfo.CurrentUICulture;
        var resourceManager = Maui.Resources.Translations.Pages.MainPageResources.ResourceManager;
        this.wizardNavigationService = wizardNavigationService;
        this.pitFormDraftService = pitFormDraftService;
        this.logger = logger;
        this.environment = prineLorSettings.Environment;

        Items =
        [
            new CarouselItem
            {
                Image = "mainpage_ease.png",
                Title = resourceManager.GetString("CarouselTitle1", culture)!,
                Text = resourceManager.GetString("CarouselText1", culture)!
            },
            new CarouselItem
            {
                Image = "mainpage_speed.png",
                Title = resourceManager.GetString("CarouselTitle2", culture)!,
                Text = resourceManager.GetString("CarouselText2", culture)!
            },
            new CarouselItem
            {
                Image = "mainpage_protection.png",
                Title = resourceManager.GetString("CarouselTitle3", culture)!,
                Text = resourceManager.GetString("CarouselText3", culture)!
            }
        ];

        // A missing resource key makes GetString return null, and the call to ToUpper then throws.
        SettleYourPIT = resourceManager.GetString("SettleYourPIT", culture)!.ToUpper();

        // Runs after Items is filled, since the dot count comes from it; CurrentPosition is still
        // 0 here, so the first dot starts active.
        InitializePageIndicators();
        CurrentItem = Items.FirstOrDefault();
        // The constructor starts scrolling, so Application.Current must already exist when the
        // view model is built.
        StartAutoScroll();
    }

    private void InitializePageIndicators()
    {
        var indicators = new List<PageIndicator>(Items.Count);
        for (int i = 0; i < Items.Count; i++)
        {
            var indicator = new PageIndicator
            {
                PageNumber = i + 1,
                Index = i,
                IsActive = i == CurrentPosition,
                NavigateToPageCommand = NavigateToPageAsyncCommand
            };
            indicators.Add(indicator);
        }
        PageIndicators = new ObservableCollection<PageIndicator>(indicators);
    }

    [RelayCommand]
    private async Task NavigateToPageAsync(int pageIndex)
    {
        // An out-of-range index is ignored and the timer is left as it was.
        if (pageIndex < 0 || pageIndex >= Items.Count)
            return;

        isUserInteracting = true;
        // The change hook also sets CurrentItem and updates the dots, so the view sees one
        // consistent slide.
        CurrentPosition = pageIndex;
        CurrentItem = Items[pageIndex];
        // Replaces the timer so the next automatic advance comes a full interval after the tap,
        // not partway through the old one.
        RestartAutoScroll();
        await Task.Delay(userInteractionDelayMs);
        isUserInteracting = false;
    }

    public void StartAutoScroll()
    {
        // Stopping first means repeated calls never leave two timers ticking on the same view
        // model.
        StopAutoScroll();

        autoScrollTimer = Microsoft.Maui.Controls.Application.Current!.Dispatcher.CreateTimer();
        autoScrollTimer.Interval = TimeSpan.FromSeconds(autoScrollIntervalSeconds);

        autoScrollTickHandler = (_, _) =>
        {
            // A tick does nothing after disposal, during the post-tap pause, or when there are no
            // slides.
            if (disposed || isUserInteracting || Items.Count == 0)
                return;

            // The modulo wraps to the start: with three items, position 2 becomes (2 + 1) % 3 = 0.
            CurrentPosition = (CurrentPosition + 1) % Items.Count;
            CurrentItem = Items[CurrentPosition];
        };

        autoScrollTimer.Tick += autoScrollTickHandler;
        autoScrollTimer.Start();
    }

    private void RestartAutoScroll()
    {
        // StartAutoScroll already stops the old timer, so a restart is just a fresh start.
        StartAutoScroll();
    }

    public void StopAutoScroll()
    {
        // Calling this when no timer is running, or calling it twice, does nothing.
        if (autoScrollTimer == null)
            return;

        autoScrollTimer.Stop();

        if (autoScrollTickHandler != null)
        {
            // Detaching the handler means the discarded timer no longer refers to this view model.
            autoScrollTimer.Tick -= autoScrollTickHandler;
            autoScrollTickHandler = null;
        }

        autoScrollTimer = null;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Only the first Dispose call has an effect.
        if (disposed)
            return;

        if (disposing)
        {
            StopAutoScroll();
        }

        disposed = true;
    }

    [RelayCommand]
    private Task NavigateToWizardPageAsync()
    {
        // Always opens a new draft in wizard mode for the Pit2025 tax year.
        return wizardNavigationService.NavigateToNewDraftAsync(Domain.Wizard.SettlementMode.Wizard, TaxYearLibrary.Pit2025);
    }

    [RelayCommand]
    private async Task GoToRecentSettlementsPageAsync()
    {
        // The click is recorded with selected set to false before navigation starts.
        Helpers.AppMetrics.RecordDraftClick(selected: false);
        await wizardNavigationService.NavigateToRecentSettlementsAsync();
    }

    /// <summary>
    /// Loads drafts to check if any exist.
    /// </summary>
    public async Task LoadDraftsAsync()
    {
        try
        {
            // If loading throws, the error is logged and HasDrafts becomes false, which gives the
            // button its gradient style.
            var drafts = await pitFormDraftService.GetAllDraftsAsync();
            
            HasDrafts = drafts.Count > 0;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to get drafts");
            HasDrafts = false;
        }
    }

    partial void OnCurrentPositionChanged(int value)
    {
        // The bounds check lets CurrentPosition hold a value outside Items without throwing;
        // CurrentItem then keeps its old slide.
        if (value >= 0 && value < Items.Count)
        {
            CurrentItem = Items[value];
        }

        foreach (var indicator in PageIndicators)
        {
            indicator.IsActive = indicator.Index == CurrentPosition;
        }
    }

    partial void OnHasDraftsChanged(bool value)
    {
        // These two properties are computed and have no backing fields, so their change
        // notifications must be raised here by hand.
        OnPropertyChanged(nameof(SettleYourPITButtonStyle));
        OnPropertyChanged(nameof(SettleYourPITButtonIcon));
    }
}
