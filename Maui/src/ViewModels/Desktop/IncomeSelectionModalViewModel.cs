/*
 * Runs a modal that loads authorization incomes for a TIN and PESEL and lists them as
 * single-select rows. Result completes with the chosen income, or with null on cancel. Configure
 * sets the identifiers before OnOpenedAsync, which resets all state and then shows an info text, a
 * load error or the filled Incomes list. Single selection is kept two ways: ToggleRow clears every
 * row first, and any row turning selected clears the others through its Selected event.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using SharedInterface.Resources.Translations;
using System.Collections.ObjectModel;

namespace Maui.ViewModels.Desktop;

public partial class IncomeSelectionModalViewModel : ObservableObject, IModalViewModel<AuthIncome?>
{
    private readonly INavigationService navigationService;
    private readonly IVeldaniaService veldaniaService;
    private readonly IApiMessageActionService apiMessageActionService;
    /// <summary>
    /// RunContinuationsAsynchronously stops code awaiting Result from running inline inside
    /// TrySetResult, that is, inside the command that closed the modal.
    /// </summary>
    private readonly TaskCompletionSource<AuthIncome?> resultSource =
        new(TaskCreationOptions.RunContinuationsAsynchronously);
    /// <summary>
    /// Both stay empty until Configure runs; an empty pesel makes OnOpenedAsync skip the fetch and
    /// show an info text.
    /// </summary>
    private string tin = string.Empty;
    private string pesel = string.Empty;

    public ObservableCollection<IncomeSelectionItemViewModel> Incomes { get; } = new();

    [ObservableProperty]
    private bool isLoading = true;

    [ObservableProperty]
    public partial ApiMessage? LoadError { get; set; }

    [ObservableProperty]
    public partial string? InfoText { get; set; }

    [ObservableProperty]
    public partial string? SelectionError { get; set; }

    [ObservableProperty]
    public partial bool HasIncomes { get; set; }

    public Task<AuthIncome?> Result => resultSource.Task;

    public IncomeSelectionModalViewModel(INavigationService navigationService,
        IVeldaniaService veldaniaService, IApiMessageActionService apiMessageActionService)
    {
        this.navigationService = navigationService;
        this.veldaniaService = veldaniaService;
        this.apiMessageActionService = apiMessageActionService;
    }

    [RelayCommand]
    private async Task ErrorActionAsync()
    {
        if (LoadError != null)
        {
            // The returned message replaces the shown error; a null result clears it.
            LoadError = await apiMessageActionService.ExecuteAsync(LoadError.Value);
        }
    }

    public void Configure(string tin, string pesel)
    {
        this.tin = tin;
        this.pesel = pesel;
    }

    public async Task OnOpenedAsync()
    {
        IsLoading = true;
        LoadError = null;
        InfoText = null;
        SelectionError = null;
        HasIncomes = false;
        // A repeated call starts from an empty list with no old error or info text.
        Incomes.Clear();

        if (string.IsNullOrEmpty(pesel))
        {
            InfoText = CommonResources.NoIncomeDataToFetch;
        }
        else
        {
            // The fetch is never cancelled by this view model, even if the modal closes meanwhile.
            var result = await veldaniaService.GetAuthorizationIncomeAsync(tin, pesel, CancellationToken.None);
            if (result.IsFailure)
            {
                LoadError = result.Error;
            }
            else if (result.Value.Count == 0)
            {
                InfoText = CommonResources.NoAvailableIncomeAmounts;
            }
            else
            {
                foreach (var income in result.Value)
                {
                    var item = new IncomeSelectionItemViewModel(income);
                    // Subscribing each row means any row turning selected, whether by binding or
                    // by ToggleRow, runs OnItemSelected.
                    item.Selected += OnItemSelected;
                    Incomes.Add(item);
                }

                HasIncomes = true;
            }
        }

        IsLoading = false;
    }

    /// <summary>
    /// Setting the other rows to false raises no further Selected events. Example: with A selected
    /// and B newly selected, A is cleared and B stays.
    /// </summary>
    private void OnItemSelected(object? sender, EventArgs e)
    {
        foreach (var item in Incomes)
        {
            if (!ReferenceEquals(item, sender))
            {
                item.IsSelected = false;
            }
        }

        SelectionError = null;
    }

    [RelayCommand]
    private void ToggleRow(IncomeSelectionItemViewModel row)
    {
        // Read before the loop clears everything, so tapping the selected row deselects it and
        // tapping another row selects only that one.
        var selected = !row.IsSelected;
        foreach (var item in Incomes)
        {
            item.IsSelected = false;
        }

        row.IsSelected = selected;
        SelectionError = null;
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        // The modal is popped before Result completes, so a caller awaiting Result resumes after
        // it has closed.
        await navigationService.PopModalAsync();
        resultSource.TrySetResult(null);
    }

    [RelayCommand]
    private async Task SelectAsync()
    {
        // With nothing selected the modal stays open and shows the selection error instead.
        var selected = Incomes.FirstOrDefault(item => item.IsSelected);
        if (selected is null)
        {
            SelectionError = CommonResources.SelectSettlementFromList;
            return;
        }

        await navigationService.PopModalAsync();
        resultSource.TrySetResult(selected.Income);
    }
}
