/*
 * Wraps a saved taxpayer for a selectable list, with a display name, tax office name and temporary
 * flag fixed at construction. IsSelected is the only changing state, and each change raises
 * SelectionChanged.
 */
using System;
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class DesktopSavedTaxPayerItemViewModel : ObservableObject
{
    public TaxPayer TaxPayer { get; }

    public string FullName { get; }

    public string TaxOfficeName { get; }

    public bool IsTemporary { get; }

    [ObservableProperty]
    public partial bool IsSelected { get; set; }


    public event EventHandler? SelectionChanged;

    public DesktopSavedTaxPayerItemViewModel(
        TaxPayer taxPayer,
        string taxOfficeName,
        bool isTemporary)
    {
        TaxPayer = taxPayer;
        TaxOfficeName = taxOfficeName;
        IsTemporary = isTemporary;
        // Joined with one space; if either part is null, that side is simply left blank.
        FullName = $"{taxPayer.PierwszeImie} {taxPayer.Nazwisko}";
    }

    /// <summary>
    /// Fires on both selecting and deselecting, so listeners must read IsSelected themselves.
    /// </summary>
    partial void OnIsSelectedChanged(bool value)
    {
        SelectionChanged?.Invoke(this, EventArgs.Empty);
    }
}
