/*
 * Drives the wizard's final step, showing one tile per submitted item with its status and deciding
 * whether Next, Back or a processing state applies. InitializeAsync wraps the step's tiles in view
 * models, subscribes to notifier updates and starts the listener, then tries completion and
 * commits the form. Each update is merged into Tiles on the main thread, tile visibility is
 * recomputed and completion is tried again. Tile buttons either open a portal action through the
 * redirect service, or open the link, record the tile context, write an UltimateEndInput and
 * navigate. Dispose releases the subscription and the listener.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Maui.Abstraction;
using Maui.Services;
using Maui.Helpers;
using Maui.Resources.Translations;
using Maui.Views;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Helpers;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace Maui.ViewModels.Steps
{
    public sealed partial class UltimateEndStepViewModel : ObservableObject, IWizardStepViewModel, IButtonsVisibilityStep, ISaveDraftVisibilityStep, IDisposable
    {
        /// <summary>
        /// Preference key set to true just before the rating popup is shown, so the popup appears
        /// at most once while that stored preference persists.
        /// </summary>
        private const string rateApp = "RateApp";

        private readonly IWizardNavigationController navigation;
        private readonly IAsyncWizardFlowServiceDecorator wizardFlowService;
        private readonly IVeldaniaService veldaniaService;
        private readonly IUltimateEndStepNotifier notifier;
        private readonly IModalNavigationService modalNavigationService;
        private readonly ITileContextService tileContextService;
        private readonly IDeviceIdentifierProvider deviceIdentifierProvider;
        private readonly IPitFormDraftService draftService;
        private readonly IDialogService dialogService;
        private readonly IStoreUpdateService storeUpdateService;
        private readonly IMetricsService metricsService;
        private readonly ICentrumMelsarelRedirectService centrumMelsarelRedirectService;
        /// <summary>
        /// Built once from settings and used only in the alert shown when a portal redirect fails.
        /// </summary>
        private readonly string centrumMelsarelLoginUrl;

        /// <summary>
        /// Set by InitializeAsync and null until then, which is why OnTileButtonClickedAsync reads
        /// it with a null-conditional.
        /// </summary>
        private UltimateEndStep step;
        private IDisposable subscription;
        /// <summary>
        /// Handle returned by notifier.Start; it is disposed before a new one is started, and again
        /// in Dispose.
        /// </summary>
        private IDisposable listening;
        private bool isDisposed;
        /// <summary>
        /// Guards OnAllTilesCompleted so that settlement, its metric and the rating prompt run at
        /// most once per instance unless settlement throws.
        /// </summary>
        private bool settlementRecorded;
        /// <summary>
        /// Commands are created on first access and then cached.
        /// </summary>
        private ICommand nextCommand;
        private ICommand backCommand;

        public UltimateEndStepViewModel(
            IWizardNavigationController navigation,
            IAsyncWizardFlowServiceDecorator wizardFlowService,
            IVeldaniaService veldaniaService,
            IUltimateEndStepNotifier notifier,
            IModalNavigationService modalNavigationService,
            ITileContextService tileContextService,
            IDeviceIdentifierProvider deviceIdentifierProvider,
            IPitFormDraftService draftService,
            IDialogService dialogService,
            IStoreUpdateService storeUpdateService,
            IMetricsService metricsService,
            ICentrumMelsarelRedirectService centrumMelsarelRedirectService,
            PrineLorSettings prineLorSettings)
        {
            this.navigation = navigation;
            this.wizardFlowService = wizardFlowService;
            this.veldaniaService = veldaniaService;
            this.notifier = notifier;
            this.modalNavigationService = modalNavigationService;
            this.tileContextService = tileContextService;
            this.deviceIdentifierProvider = deviceIdentifierProvider;
            this.draftService = draftService;
            this.dialogService = dialogService;
            this.storeUpdateService = storeUpdateService;
            this.metricsService = metricsService;
            this.centrumMelsarelRedirectService = centrumMelsarelRedirectService;
            this.centrumMelsarelLoginUrl = CentrumMelsarelPaths.LoginUrl(prineLorSettings.CentrumMelsarelUrl);
        }

        [ObservableProperty]
        public partial string Title { get; set; } = CommonResources.DeclarationStatus;

        /// <summary>
        /// Tiles is replaced with a new collection rather than changed in place, so each assignment
        /// raises change notifications for the three derived properties below.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsNextButtonVisible))]
        [NotifyPropertyChangedFor(nameof(IsBackButtonVisible))]
        [NotifyPropertyChangedFor(nameof(IsProcessing))]
        public partial ObservableCollection<UltimateEndTileViewModel> Tiles { get; set; } = [];

        /// <summary>
        /// For example, [Completed, FileSigned] shows Next. An empty collection also shows Next,
        /// because All is true when there are no elements.
        /// </summary>
        public bool IsNextButtonVisible => Tiles.All(t => t.Status is TaxSendIcons.Completed or TaxSendIcons.FileSigned);
        public bool IsBackButtonVisible => Tiles.Any(t => t.Status is TaxSendIcons.NotSubmitted);
        /// <summary>
        /// True when no tile is NotSubmitted and at least one tile has a status other than
        /// Completed or FileSigned.
        /// </summary>
        public bool IsProcessing => !IsBackButtonVisible && !IsNextButtonVisible;
        public bool CanSaveDraft => false;

        ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
        ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

        /// <summary>
        /// Order matters: tiles exist before updates can be merged into them, the subscription is
        /// in place before Start is called, and visibility is set before completion is checked.
        /// </summary>
        public async Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string errorFieldKey = null)
        {
            metricsService.RecordStepReached("UltimateEndInit");
            this.step = (UltimateEndStep)step;

            var tiles = new List<UltimateEndTileViewModel>(this.step.Tiles.Count);
            foreach (var tile in this.step.Tiles)
            {
                tiles.Add(new UltimateEndTileViewModel(tile, OnTileButtonClickedAsync, OnShowDetailsAsync));
            }

            Tiles = new ObservableCollection<UltimateEndTileViewModel>(tiles);

            subscription = notifier.Updates.Subscribe(OnTilesUpdated);
            listening?.Dispose();
            listening = notifier.Start();

            UpdateTilesVisibility();
            // If every tile is already complete on entry, settlement runs here, and any exception
            // propagates out of InitializeAsync instead of being swallowed as in OnTilesUpdated.
            await OnAllTilesCompleted();

            // The form is committed only after the completion attempt above has returned without
            // throwing.
            var taxId = await deviceIdentifierProvider.GetAsync();
            await veldaniaService.CommitTaxFormAsync(taxId);
        }

        private void OnTilesUpdated(IReadOnlyCollection<UltimateEndTile> updatedTiles)
        {
            // The notifier's callback is posted to the main thread, so Tiles and the tile
            // properties bound to the view change there.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                // Updates are matched to existing tiles by HeaderName, and the first match is
                // updated in place. Unmatched updates are appended at the end, and tiles missing
                // from the update keep their previous state.
                var newTiles = new List<UltimateEndTileViewModel>(Tiles);

                foreach (var updatedTile in updatedTiles)
                {
                    var tileVm = newTiles.FirstOrDefault(t => t.HeaderName == updatedTile.HeaderName);
                    if (tileVm is not null)
                    {
                        tileVm.UpdateFromTile(updatedTile);
                    }
                    else
                    {
                        newTiles.Add(new UltimateEndTileViewModel(updatedTile, OnTileButtonClickedAsync, OnShowDetailsAsync));
                    }
                }

                Tiles = new ObservableCollection<UltimateEndTileViewModel>(newTiles);

                OnPropertyChanged(nameof(IsNextButtonVisible));
                OnPropertyChanged(nameof(IsBackButtonVisible));
                OnPropertyChanged(nameof(IsProcessing));

                UpdateTilesVisibility();
                try
                {
                    await OnAllTilesCompleted();
                }
                catch (Exception)
                {
                    // Completion is attempted again on the next update.
                }
            });
        }

        /// <summary>
        /// Shows every tile up to and including the first NotSubmitted tile and hides the ones
        /// after it. For example, [Completed, NotSubmitted, Completed] gives visible, visible,
        /// hidden. When the flag below becomes true, it hides the later tiles.
        /// </summary>
        private void UpdateTilesVisibility()
        {
            var followingTilesShouldBeVisible = false;

            for (var i = 0; i < Tiles.Count; i++)
            {
                var tile = Tiles[i];

                if (followingTilesShouldBeVisible)
                {
                    tile.IsVisible = false;
                    continue;
                }

                tile.IsVisible = true;

                if (tile.Status == TaxSendIcons.NotSubmitted)
                {
                    followingTilesShouldBeVisible = true;
                }
            }
        }

        private async Task OnTileButtonClickedAsync(string headerName, Uri buttonUri, bool isCorrection)
        {
            // Links that CentrumMelsarelPaths recognises as a portal action go through the
            // redirect service and return early. They skip the tile context and the wizard input
            // below.
            if (buttonUri is not null && CentrumMelsarelPaths.TryGetAction(buttonUri, out var action))
            {
                await OpenCentrumMelsarelaAsync(action);
                return;
            }

            // A link that is not a portal action opens in the system browser, and the tile is
            // still processed below.
            if (buttonUri is not null)
            {
                await Browser.OpenAsync(buttonUri);
            }

            // If no tile matches the header, the tile context is left unchanged, but the input is
            // still written and navigation still happens.
            var tile = Tiles.FirstOrDefault(t => t.HeaderName == headerName);
            if (tile is not null)
            {
                // Partner authorization falls back to false when the step has not been
                // initialized.
                tileContextService.SetTileContext(tile.Name, tile.Comment, step?.IsPartnerAuthorization(headerName) ?? false);
            }

            var ultimateEndInput = new UltimateEndInput(headerName, false);
            await wizardFlowService.SetValueAsync(ultimateEndInput);

            // A correction reloads the current step; otherwise the sub-wizard is run.
            if (isCorrection)
            {
                await navigation.LoadCurrentStepAsync();
            }
            else
            {
                await navigation.RunSubWizardAsync();
            }
        }

        private async Task OpenCentrumMelsarelaAsync(MigrationTokenAction action)
        {
            var result = await centrumMelsarelRedirectService.OpenAsync(action);
            // Only a Failed result produces the alert. Any other result returns without feedback.
            if (result == CentrumMelsarelRedirectResult.Failed)
            {
                await dialogService.ShowAlertAsync(
                    string.Format(SharedInterface.Resources.Translations.CommonResources.CentrumMelsarelaOpenFailed, centrumMelsarelLoginUrl),
                    "OK",
                    IconType.Warning);
            }
        }

        private async Task OnShowDetailsAsync(string title, string details)
        {
            await modalNavigationService.OpenErrorDetailsAsync(title, details);
        }

        private async Task OnAllTilesCompleted()
        {
            // Returns early while any tile is not Completed or FileSigned. This guard runs on init
            // and after every update.
            if (!IsNextButtonVisible)
            {
                return;
            }

            // The settlement and the rating prompt run only once per view model, because this
            // method runs on init and again after every update. The flag is set before
            // CompleteSettlementAsync runs and cleared if that call throws, so the next update
            // tries again.
            if (!settlementRecorded)
            {
                metricsService.RecordStepReached("UltimateEnd");
                settlementRecorded = true;
                try
                {
                    await wizardFlowService.CompleteSettlementAsync();
                }
                catch
                {
                    settlementRecorded = false;
                    throw;
                }

                // The rating popup waits until settlement has succeeded, and it is skipped once
                // the preference has been stored.
                var hasRate = Preferences.Get(rateApp, false);
                if (!hasRate)
                {
                    Preferences.Set(rateApp, true);

                    var ratePopup = new RateView(storeUpdateService);
                    await dialogService.ShowPopupAsync(ratePopup);
                }
            }

            // Delete the current draft once all tiles are completed
            var skDraftId = wizardFlowService.GetCurrentDraftId();
            // This deletion sits outside the once-only block, so it runs on every call made after
            // all tiles are complete.
            draftService.DeleteDraftAsync(skDraftId);
        }

        private async Task NextAsync()
        {
            // Navigates to the absolute shell route, which leaves the wizard.
            await Shell.Current.GoToAsync("//MainPage");
        }

        private Task BackAsync()
        {
            return navigation.BackAsync();
        }

        /// <summary>
        /// Idempotent: a second call returns at the flag check. Nulling the fields prevents them
        /// from being disposed twice.
        /// </summary>
        public void Dispose()
        {
            if (isDisposed)
            {
                return;
            }

            subscription?.Dispose();
            subscription = null;
            listening?.Dispose();
            listening = null;

            isDisposed = true;
        }
    }
}
