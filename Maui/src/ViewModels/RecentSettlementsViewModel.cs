/*
 * Lists saved form drafts newest first and lets the user open or delete one. LoadDraftsAsync
 * fetches all drafts from the draft service and turns each into a DraftItem holding its id, local
 * modification time, a formatted caption and display name. Both InitializeAsync and a successful
 * delete call it. Load and delete failures are logged and shown as an empty list or an error
 * dialog instead of being thrown.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Enums;
using Maui.Helpers;
using Maui.Resources.Translations;
using Maui.Resources.Translations.Status;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SharedCommonResources = SharedInterface.Resources.Translations.CommonResources;

namespace Maui.ViewModels;

public sealed partial class RecentSettlementsViewModel : ObservableObject
{
    private readonly IWizardNavigationService wizardNavigationService;
    private readonly IPitFormDraftService pitFormDraftService;
    private readonly IDialogService dialogService;
    private readonly ILogger<RecentSettlementsViewModel> logger;

    [ObservableProperty]
    private ObservableCollection<DraftItem> drafts = [];

    public RecentSettlementsViewModel(
        IWizardNavigationService wizardNavigationService,
        IPitFormDraftService pitFormDraftService,
        IDialogService dialogService,
        ILogger<RecentSettlementsViewModel> logger)
    {
        this.wizardNavigationService = wizardNavigationService;
        this.pitFormDraftService = pitFormDraftService;
        this.dialogService = dialogService;
        this.logger = logger;
    }

    public async Task InitializeAsync()
    {
        await LoadDraftsAsync();
    }

    private async Task LoadDraftsAsync()
    {
        try
        {
            var allDrafts = await pitFormDraftService.GetAllDraftsAsync(CancellationToken.None);

            // Sorting uses the stored timestamp; the caption uses it converted to local time, as a
            // two-digit day and month, four-digit year and 24-hour time.
            Drafts = new ObservableCollection<DraftItem>(
            allDrafts
                .OrderByDescending(d => d.Item1.LastModifiedAt)
                           .Select(d => new DraftItem(
                    d.Item1.Id,
                    d.Item1.LastModifiedAt.ToLocalTime(),
                    string.Format(CommonResources.DraftModifiedFormat, d.Item1.LastModifiedAt.ToLocalTime().ToString("dd.MM.yyyy HH:mm")),
                    d.Item1.DisplayName)));
        }
        catch (Exception ex)
        {
            this.logger.LogError(ex, "Failed to load drafts");
            // After any failure the list shows empty rather than the drafts loaded before.
            Drafts = [];
        }
    }

    [RelayCommand]
    private async Task SelectDraftAsync(Guid draftId)
    {
        // The click is recorded before navigation, so it counts even if navigation then fails.
        AppMetrics.RecordDraftClick(selected: true);
        await wizardNavigationService.NavigateToExistingDraftAsync(draftId);
    }

    [RelayCommand]
    private async Task DeleteDraftAsync(Guid draftId)
    {
        var confirmed = await dialogService.ShowConfirmationAsync(
           WarningResources.WarningDefaultMessage,
           CommonResources.ConfirmDeleteDraftText,
           SharedCommonResources.Yes,
           SharedCommonResources.Cancel,
           ApplicationLogic.Enums.IconType.Trash);

        // Declining leaves the drafts untouched and shows no message.
        if (!confirmed)
            return;

        try
        {
            await pitFormDraftService.DeleteDraftAsync(draftId, CancellationToken.None);
            // The list is rebuilt from the service after deletion. A failed reload logs and clears
            // the list itself without throwing, so the success dialog still appears.
            await LoadDraftsAsync();
            await dialogService.ShowSuccessAsync("DraftDeleted");
        }
        catch (Exception ex)
        {
            // Reached when the deletion or the success dialog throws; the draft id goes into the
            // log entry.
            this.logger.LogError(ex, "Failed to delete draft {DraftId}", draftId);
            await dialogService.ShowErrorAsync("DraftDeleteError");
        }
    }
}
