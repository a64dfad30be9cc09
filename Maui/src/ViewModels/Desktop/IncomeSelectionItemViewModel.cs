/*
 * Wraps one authorization income as a selectable row, formatting its amount once and raising
 * Selected when the row becomes selected, so an owner can clear the other rows.
 */
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Globalization;

namespace Maui.ViewModels.Desktop;

public partial class IncomeSelectionItemViewModel : ObservableObject
{
    private static readonly CultureInfo polishCulture = CultureInfo.GetCultureInfo("pl-PL");

    public AuthIncome Income { get; }

    [ObservableProperty]
    private bool isSelected;

    public string AmountText { get; }

    public event EventHandler? Selected;

    public IncomeSelectionItemViewModel(AuthIncome income)
    {
        Income = income;
        // N2 under pl-PL gives two decimals, a comma separator and space grouping, e.g. 1234.5
        // becomes 1 234,50.
        AmountText = income.Value.ToString("N2", polishCulture);
    }

    partial void OnIsSelectedChanged(bool value)
    {
        if (value)
        {
            Selected?.Invoke(this, EventArgs.Empty);
        }
    }
}
