/*
 * Drives a modal that loads tax payers, filters them by tax year and a search term, shows the
 * matches ten per page and completes Result with the chosen tax payer. OnOpenedAsync resets state,
 * fetches the list off the calling thread, fills the year choices and calls ApplyFilters.
 * ApplyFilters rebuilds the filtered list and page numbers, then UpdatePageItems builds row view
 * models for the current page. Change hooks for search, year and page rerun these steps unless
 * suppressReload is set. Cancel and Next pop the modal before completing Result.
 */
using System.Collections.ObjectModel;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using SharedInterface.Resources.Translations.Modals;

namespace Maui.ViewModels.Desktop;

public partial class TaxPayersModalViewModel : ObservableObject, IModalViewModel<TaxPayerSearch> 
{
  private const int pageSize = 10;
  
  private readonly INavigationService navigationService;
  private readonly IVeldaniaService veldaniaService;
  private readonly IApiMessageActionService apiMessageActionService;
  
  /// <summary>
  /// Continuations of Result run asynchronously rather than inline inside TrySetResult, and
  /// TrySetResult ignores any call after the first.
  /// </summary>
  private readonly TaskCompletionSource<TaxPayerSearch> resultSource = new(TaskCreationOptions.RunContinuationsAsynchronously);
  
  private IReadOnlyList<TaxPayerSearch> taxPayers = [];
  
  private IReadOnlyList<TaxPayerSearch> filtered = [];
  
  private TaxPayerSearch? selectedTaxPayer;
  
  /// <summary>
  /// Set while the code assigns Search, SelectedTaxYear or SelectedPage itself, so their change
  /// hooks skip a reload that would run on stale or half-built lists.
  /// </summary>
  private bool suppressReload;

  [ObservableProperty] private bool isLoading = true;

  [ObservableProperty] private string search = string.Empty;

  [ObservableProperty] private ApiMessage? error;

  [ObservableProperty] private string? emptyText;

  [ObservableProperty] private string? selectionError;

  [ObservableProperty] private int selectedTaxYear = 2025;

  [ObservableProperty] private int selectedPage = 1;

  [ObservableProperty] private bool hasTaxPayers;

  [ObservableProperty] private bool areFiltersEnabled;

  [ObservableProperty] private int pageCount = 1;

  public ObservableCollection<TaxPayerItemViewModel> TaxPayers { get; } = [];

  public ObservableCollection<int> TaxYears { get; } = [];

  public ObservableCollection<int> Pages { get; } = [];

  public TaxPayersModalViewModel(
    INavigationService navigationService,
    IVeldaniaService veldaniaService,
    IApiMessageActionService apiMessageActionService)
  {
    this.navigationService = navigationService;
    this.veldaniaService = veldaniaService;
    this.apiMessageActionService = apiMessageActionService;
  }

  [RelayCommand]
  private async Task ErrorActionAsync()
  {
    if(Error is not null)
      Error = await apiMessageActionService.ExecuteAsync(Error.Value);
  }

  public async Task OnOpenedAsync()
  {
    suppressReload = true;

    IsLoading = true;
    Search = string.Empty;
    Error = null;
    EmptyText = null;
    SelectionError = null;
    SelectedTaxYear = 2025;
    SelectedPage = 1;
    taxPayers = [];
    filtered = [];
    selectedTaxPayer = null;
    TaxPayers.Clear();

    suppressReload = false;

    // No cancellation token is passed, so closing the modal does not stop the load.
    var result = await Task.Run(() => veldaniaService.GetTaxPayersAsync(CancellationToken.None));

    IsLoading = false;

    if(result.IsFailure)
    {
      Error = result.Error;
      return;
    }

    taxPayers = [.. result.Value];
    AreFiltersEnabled = taxPayers.Count > 0;

    var years = taxPayers.Select(t => t.TaxYear).Distinct().OrderByDescending(y => y).ToList();
    // With no payers the year list still gets one entry, so TaxYears[0] below cannot throw.
    var effective = years.Count > 0 ? years : [2025];

    suppressReload = true;

    TaxYears.Clear();
    foreach(var y in effective)
      TaxYears.Add(y);
    
    SelectedTaxYear = TaxYears[0];
    
    // The generated setter raises nothing when the value is unchanged, so this forces the picker
    // to refresh after its items were replaced.
    OnPropertyChanged(nameof(SelectedTaxYear));
    
    suppressReload = false;

    ApplyFilters();
  }

  /// <summary>
  /// A null value yields false through the null-conditional and the comparison with true; case is
  /// ignored, so "ann" matches "Ann".
  /// </summary>
  private static bool Matches(string value, string term)
    => value?.Contains(term, StringComparison.OrdinalIgnoreCase) == true;

  private void ApplyFilters()
  {
    var q = taxPayers.Where(t => t.TaxYear == SelectedTaxYear);
    
    if(!string.IsNullOrWhiteSpace(Search))
      q = q.Where(t =>
        Matches(t.LastName, Search) ||
        Matches(t.FirstName, Search) ||
        Matches(t.PersonalIdentificationNumber, Search) ||
        Matches(t.TaxIdentificationNumber, Search));

    filtered = q.ToList();
    HasTaxPayers = filtered.Count > 0;

    // Stays null while an error shows or rows exist; otherwise it is Empty without a search and
    // NoResults when a search removed every row.
    EmptyText = Error is null && !HasTaxPayers
      ? string.IsNullOrWhiteSpace(Search) ? TaxPayersDialogResources.Empty : TaxPayersDialogResources.NoResults
      : null;

    // Ceiling division: 23 matches give (23 + 9) / 10 = 3 pages; 0 matches give 0, raised to 1 so
    // the page picker is never empty.
    PageCount = Math.Max(1, (filtered.Count + pageSize - 1) / pageSize);

    suppressReload = true;
    
    if(Pages.Count != PageCount)
    {
      Pages.Clear();
      
      for(var i = 1; i <= PageCount; i++)
        Pages.Add(i);
    }
    
    // Always returns to page 1 under suppression, so the rows are rebuilt by the single
    // UpdatePageItems call below.
    SelectedPage = 1;
    
    OnPropertyChanged(nameof(SelectedPage));
    
    suppressReload = false;

    UpdatePageItems();
  }

  private void UpdatePageItems()
  {
    SelectionError = null;
    TaxPayers.Clear();

    // For page 3 of 23 matches this skips 20 and takes the last 3.
    foreach(var p in filtered.Skip((SelectedPage - 1) * pageSize).Take(pageSize))
    {
      // Rows are recreated on every rebuild, so the selection is restored by reference and
      // survives paging and refiltering.
      var item = new TaxPayerItemViewModel(p) { IsSelected = ReferenceEquals(selectedTaxPayer, p) };
      item.SelectionChanged += OnItemSelectionChanged;
      
      TaxPayers.Add(item);
    }
  }

  private void OnItemSelectionChanged(object? sender, System.EventArgs e)
  {
    if(sender is not TaxPayerItemViewModel row)
      return;

    // Selecting a row clears the others on this page, and deselecting clears the stored choice
    // only when it is that row's tax payer.
    if(row.IsSelected)
    {
      foreach(var other in TaxPayers)
        if(!ReferenceEquals(other, row))
          other.IsSelected = false;
      
      selectedTaxPayer = row.TaxPayer;
    }
    else if(ReferenceEquals(selectedTaxPayer, row.TaxPayer))
    {
      selectedTaxPayer = null;
    }

    SelectionError = null;
  }

  [RelayCommand]
  private void ToggleRow(TaxPayerItemViewModel row)
    => row.IsSelected = !row.IsSelected;

  [RelayCommand]
  private async Task CancelAsync()
  {
    await navigationService.PopModalAsync(true);
    
    // Cancelling completes Result with the default value instead of a tax payer.
    resultSource.TrySetResult(default!);
  }

  [RelayCommand]
  private async Task NextAsync()
  {
    if(selectedTaxPayer is null)
    {
      // Next refuses to close without a selection and shows a message instead.
      SelectionError = TaxPayersDialogResources.SelectionRequired;
      
      return;
    }

    await navigationService.PopModalAsync(true);
    
    resultSource.TrySetResult(selectedTaxPayer);
  }

  partial void OnSearchChanged(string value)
  {
    if(suppressReload)
      return;

    ApplyFilters();
  }

  partial void OnSelectedTaxYearChanged(int value)
  {
    if(suppressReload)
      return;
    
    ApplyFilters();
  }

  partial void OnSelectedPageChanged(int value)
  {
    if(suppressReload)
      return;
    
    // Changing the page only rebuilds the visible rows and leaves the filters and page count as
    // they are.
    UpdatePageItems();
  }

  public Task<TaxPayerSearch> Result => resultSource.Task;
}
