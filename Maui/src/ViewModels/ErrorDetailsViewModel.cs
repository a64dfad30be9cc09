/*
 * Holds the title and text shown on a modal error screen, and closes that modal when its close
 * command runs.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;

namespace Maui.ViewModels;

public sealed partial class ErrorDetailsViewModel(INavigationService navigationService) : ObservableObject
{
    [ObservableProperty] public partial string Title { get; set; } = string.Empty;
    [ObservableProperty] public partial string Details { get; set; } = string.Empty;

    /// <summary>
    /// Set both values before the page is shown, because both start as empty strings.
    /// </summary>
    public void Initialize(string title, string details)
    {
        Title = title;
        Details = details;
    }

    [RelayCommand]
    private async Task CloseAsync()
    {
        await navigationService.PopModalAsync(true);
    }
}
