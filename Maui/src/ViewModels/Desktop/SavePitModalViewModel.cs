/*
 * Backs a modal that asks for a name. Save checks the entered name, closes the modal and completes
 * Result with the trimmed text, while Cancel closes it and completes Result with null. Callers
 * await Result to learn the outcome.
 */
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.ViewModels.Desktop;

public partial class SavePitModalViewModel : ObservableObject, IModalViewModel<string>
{
    private readonly INavigationService navigationService;
    private readonly TaskCompletionSource<string?> resultSource = new(TaskCreationOptions.RunContinuationsAsynchronously);

    public Task<string?> Result => resultSource.Task;

    [ObservableProperty]
    private string name = string.Empty;

    [ObservableProperty]
    private string? nameError;

    public SavePitModalViewModel(INavigationService navigationService)
    {
        this.navigationService = navigationService;
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        await navigationService.PopModalAsync(animated: true);
        resultSource.TrySetResult(null);
    }

    [RelayCommand]
    private async Task SaveAsync()
    {
        // Whitespace-only input counts as empty, so "   " shows the required-field error and
        // leaves the modal open.
        if (string.IsNullOrWhiteSpace(Name))
        {
            NameError = SharedInterface.Resources.Translations.CommonResources.FieldRequired;

            return;
        }

        await navigationService.PopModalAsync(animated: true);
        resultSource.TrySetResult(Name.Trim());
    }
}
