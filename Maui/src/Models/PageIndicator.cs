/*
 * Observable page-indicator entry whose Opacity follows IsActive, giving 1.0 when active and 0.2
 * otherwise.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.Models;

public partial class PageIndicator : ObservableObject
{
    [ObservableProperty] public partial int PageNumber { get; set; }
    [ObservableProperty] public partial int Index { get; set; }
    public double Opacity => IsActive ? 1.0 : 0.2;

    [ObservableProperty]
    public partial bool IsActive { get; set; }

    partial void OnIsActiveChanged(bool value)
    {
        // Opacity is computed rather than stored, so bindings only refresh when this manual
        // notification is raised.
        OnPropertyChanged(nameof(Opacity));
    }

    public System.Windows.Input.ICommand? NavigateToPageCommand { get; set; }
}
