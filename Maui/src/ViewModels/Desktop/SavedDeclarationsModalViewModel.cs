/*
 * Backs a modal that lists saved declarations page by page, filtered by tax year and search text,
 * and completes Result with the chosen declaration or null. OnOpenedAsync resets the filters and
 * runs the first LoadAsync. After that, changes to Search (debounced), SelectedTaxYear and
 * SelectedPage start reloads through the partial change handlers. The suppressReload flag is set
 * around assignments made in code so those handlers skip them. Each load replaces loadCts, so a
 * response whose source was cancelled is dropped.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CSharpFunctionalExtensions;
using Maui.Abstraction;
using SharedInterface.Helpers;
using SharedInterface.Resources.Translations.Modals;
using System.Collections.ObjectModel;

namespace Maui.ViewModels.Desktop;

public partial class SavedDeclarationsModalViewModel : ObservableObject, IModalViewModel<SavedDeclaration>, IDisposable
{
    private readonly INavigationService navigationService;
    private readonly IVeldaniaService veldaniaService;
    private readonly IDebouncer debouncer;
    private readonly IPreviousYearsRedirectService previousYearsRedirectService;
    private readonly IApiMessageActionService apiMessageActionService;
    /// <summary>
    /// Page size sent to the service and used by RecalculatePages, so 23 items give 3 pages.
    /// </summary>
    private const int pageSize = 10;
    private const int searchDebounceMs = 400;
    private readonly TaskCompletionSource<SavedDeclaration?> resultSource = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private int totalItems;
    private bool suppressReload;
    /// <summary>
    /// Holds the normalized search text of the last load issued. It is cleared after a failed load
    /// so the same search can be retried.
    /// </summary>
    private string? requestedSearch;
    private CancellationTokenSource? loadCts;

    public Task<SavedDeclaration?> Result => resultSource.Task;

    [ObservableProperty] private bool isLoading = true;
    [ObservableProperty] private string search = string.Empty;
    [ObservableProperty] private ApiMessage? error;
    [ObservableProperty] private string? emptyText;
    [ObservableProperty] private string? selectionError;
    [ObservableProperty] private int selectedTaxYear = 2025;
    [ObservableProperty] private int selectedPage = 1;
    [ObservableProperty] private bool hasDeclarations;
    [ObservableProperty] private int pageCount = 1;

    public ObservableCollection<SavedDeclarationItemViewModel> Declarations { get; } = [];

    public ObservableCollection<int> TaxYears { get; } = [];

    public ObservableCollection<int> Pages { get; } = [];

    public SavedDeclarationsModalViewModel(INavigationService navigationService, IVeldaniaService veldaniaService, IDebouncer debouncer, IPreviousYearsRedirectService previousYearsRedirectService, IApiMessageActionService apiMessageActionService)
    {
        this.navigationService = navigationService;
        this.veldaniaService = veldaniaService;
        this.debouncer = debouncer;
        this.previousYearsRedirectService = previousYearsRedirectService;
        this.apiMessageActionService = apiMessageActionService;
    }

    [RelayCommand]
    private async Task ErrorActionAsync()
    {
        if (Error is not null)
        {
            Error = await apiMessageActionService.ExecuteAsync(Error.Value);
        }
    }

    public async Task OnOpenedAsync()
    {
        // Resets run under suppressReload so no assignment starts its own load, and one explicit
        // LoadAsync follows.
        suppressReload = true;
        IsLoading = true;
        Search = string.Empty;
        Error = null;
        EmptyText = null;
        SelectionError = null;
        SelectedTaxYear = 2025;
        SelectedPage = 1;
        suppressReload = false;
        await LoadAsync();
        IsLoading = false;
    }

    partial void OnSearchChanged(string value)
    {
        if (suppressReload)
        {
            return;
        }

        ScheduleReload(searchDebounceMs);
    }

    partial void OnSelectedTaxYearChanged(int value)
    {
        if (suppressReload)
        {
            return;
        }

        _ = ReloadFromFirstPageAsync();
    }

    partial void OnSelectedPageChanged(int value)
    {
        if (suppressReload)
        {
            return;
        }

        _ = LoadAsync();
    }

    [RelayCommand]
    private void SearchNow() => ScheduleReload(0);

    private void ScheduleReload(int delayMs)
    {
        // The reload is sent to the main thread because it changes bound properties and
        // collections.
        debouncer.Debounce(
            () => MainThread.InvokeOnMainThreadAsync(ReloadSearchAsync),
            delayMs);
    }

    private Task ReloadSearchAsync()
    {
        // Skips the load when the normalized text equals the last requested query, so edits that
        // normalize to the same query send no request.
        if (SavedDeclarationsSearch.Normalize(Search) == requestedSearch)
        {
            return Task.CompletedTask;
        }

        return ReloadFromFirstPageAsync();
    }

    private async Task ReloadFromFirstPageAsync()
    {
        // The page is reset under suppressReload so OnSelectedPageChanged does not start a second
        // load alongside the one below.
        if (SelectedPage != 1)
        {
            suppressReload = true;
            SelectedPage = 1;
            suppressReload = false;
        }

        await LoadAsync();
    }

    private async Task LoadAsync()
    {
        SelectionError = null;

        // Cancelling the previous source marks its load as stale. The token is not passed to the
        // service, so that request still runs, but its result is ignored at the check below.
        loadCts?.Cancel();
        loadCts?.Dispose();
        CancellationTokenSource cts = loadCts = new();

        string query = SavedDeclarationsSearch.Normalize(Search);
        requestedSearch = query;

        // Task.Run starts the service call on the thread pool, and the await resumes in the
        // caller's context before the collections are touched.
        Result<SavedDeclarationsPage, ApiMessage> result = await Task.Run(
            () => veldaniaService.GetSavedDeclarationsAsync(SelectedPage, SelectedTaxYear, pageSize, query, CancellationToken.None));

        // A newer LoadAsync or Dispose cancelled this source, so this response is out of date and
        // is discarded.
        if (cts.IsCancellationRequested)
        {
            return;
        }

        if (result.IsFailure)
        {
            // Forgetting the request lets ReloadSearchAsync load the same search again after a
            // failure.
            requestedSearch = null;
            Error = result.Error;
            EmptyText = null;
            Declarations.Clear();
            HasDeclarations = false;
            totalItems = 0;
            RecalculatePages();
            return;
        }

        Error = null;
        totalItems = result.Value.TotalItems;
        Declarations.Clear();

        foreach (SavedDeclaration declaration in result.Value.Declarations)
        {
            SavedDeclarationItemViewModel item = new(declaration);
            item.Selected += OnItemSelected;
            Declarations.Add(item);
        }

        HasDeclarations = Declarations.Count > 0;
        // An empty list with no search text shows Empty, and an empty search result shows
        // NoResults.
        EmptyText = HasDeclarations
            ? null
            : string.IsNullOrWhiteSpace(Search) ? SavedDeclarationsDialogResources.Empty : SavedDeclarationsDialogResources.NoResults;

        // The year list is replaced only when the service returns a non-empty list that differs
        // from the current one.
        if (result.Value.TaxYears.Count > 0 && !TaxYears.SequenceEqual(result.Value.TaxYears))
        {
            suppressReload = true;
            TaxYears.Clear();
            foreach (int year in result.Value.TaxYears)
            {
                TaxYears.Add(year);
            }

            int previousTaxYear = SelectedTaxYear;
            // Keeps the current year if it is still offered, otherwise falls back to the first
            // returned year. For example, 2025 with years [2024, 2023] becomes 2024, and the list
            // is then reloaded from page 1 for that year.
            SelectedTaxYear = TaxYears.Contains(SelectedTaxYear) ? SelectedTaxYear : TaxYears[0];
            // Raised explicitly so the picker refreshes its selection after its items were
            // rebuilt, even when the value did not change.
            OnPropertyChanged(nameof(SelectedTaxYear));
            suppressReload = false;

            if (SelectedTaxYear != previousTaxYear)
            {
                await ReloadFromFirstPageAsync();
                return;
            }
        }

        RecalculatePages();
    }

    private void RecalculatePages()
    {
        // Ceiling division with at least one page: 0 items give 1 page, 20 give 2, and 21 give 3.
        PageCount = Math.Max(1, (totalItems + pageSize - 1) / pageSize);

        suppressReload = true;
        Pages.Clear();
        for (int page = 1; page <= PageCount; page++)
        {
            Pages.Add(page);
        }

        // Clamps the page when the total shrank, so page 4 of a result that now has 2 pages
        // becomes 2, without starting a reload.
        SelectedPage = Math.Min(SelectedPage, PageCount);
        OnPropertyChanged(nameof(SelectedPage));
        suppressReload = false;
    }

    private void OnItemSelected(object? sender, EventArgs e)
    {
        // Rows from years before 2025 are not kept selected here. The row is deselected and its
        // declaration is passed to the previous-years redirect service.
        if (sender is SavedDeclarationItemViewModel pastRow && SelectedTaxYear < 2025)
        {
            pastRow.IsSelected = false;
            _ = RedirectToWebAsync(pastRow.Declaration);

            return;
        }

        foreach (SavedDeclarationItemViewModel item in Declarations)
        {
            if (!ReferenceEquals(item, sender))
            {
                item.IsSelected = false;
            }
        }

        SelectionError = null;
    }

    private async Task RedirectToWebAsync(SavedDeclaration declaration)
    {
        bool opened = await previousYearsRedirectService.ConfirmAndOpenDeclarationAsync(declaration);

        if (opened)
        {
            await CancelAsync();
        }
    }

    [RelayCommand]
    private void ToggleRow(SavedDeclarationItemViewModel row)
    {
        // The new state is read before all rows are cleared, so clicking the selected row
        // deselects it and leaves nothing selected.
        bool newSelection = !row.IsSelected;
        foreach (SavedDeclarationItemViewModel item in Declarations)
        {
            item.IsSelected = false;
        }

        row.IsSelected = newSelection;
        SelectionError = null;
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        await navigationService.PopModalAsync(animated: true);
        resultSource.TrySetResult(null);
    }

    [RelayCommand]
    private async Task OpenSelectedAsync()
    {
        // Opening needs a selected row. With none, an error is shown and the modal stays open.
        SavedDeclarationItemViewModel? selected = Declarations.FirstOrDefault(item => item.IsSelected);

        if (selected is null)
        {
            SelectionError = SavedDeclarationsDialogResources.SelectionRequired;

            return;
        }

        await navigationService.PopModalAsync(animated: true);
        resultSource.TrySetResult(selected.Declaration);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!disposing)
        {
            return;
        }

        loadCts?.Cancel();
        loadCts?.Dispose();
        loadCts = null;
    }
}
