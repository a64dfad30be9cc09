/*
 * Bindable year option pairing a year with its TaxYearLibrary; only IsSelected notifies, as Year
 * and Library are fixed at construction.
 */
using ApplicationLogic.Enums;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.ViewModels.Desktop;

public partial class YearOptionViewModel : ObservableObject
{
    public int Year { get; }
    public TaxYearLibrary Library { get; }

    [ObservableProperty]
    public partial bool IsSelected { get; set; }

    public YearOptionViewModel(int year, TaxYearLibrary library)
    {
        Year = year;
        Library = library;
    }
}
