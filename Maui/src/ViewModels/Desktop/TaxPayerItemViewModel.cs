/*
 * Wraps one tax payer search result with a selectable flag and raises SelectionChanged whenever
 * that flag changes, so a parent can track selections.
 */
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.ViewModels.Desktop;

public partial class TaxPayerItemViewModel(TaxPayerSearch taxPayer) : ObservableObject
{
    public TaxPayerSearch TaxPayer { get; } = taxPayer;

    [ObservableProperty]
    private bool isSelected;

    public event EventHandler? SelectionChanged;

    partial void OnIsSelectedChanged(bool value) =>
        SelectionChanged?.Invoke(this, EventArgs.Empty);
}
