/*
 * Backs the modal that asks how to close a pit. Each of the three commands pops the modal and only
 * then completes Result with its matching decision. A caller that awaits Result therefore resumes
 * after the modal is gone.
 */
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Enums;

namespace Maui.ViewModels.Desktop;

public partial class ClosePitModalViewModel: IModalViewModel<ClosePitDecision>
{
    private readonly INavigationService navigationService;
    /// <summary>
    /// Continuations run asynchronously, so the awaiting caller does not resume inline inside the
    /// command handler.
    /// </summary>
    private readonly TaskCompletionSource<ClosePitDecision> resultSource = new(TaskCreationOptions.RunContinuationsAsynchronously);

    public Task<ClosePitDecision> Result => resultSource.Task;

    public ClosePitModalViewModel(INavigationService navigationService)
    {
        this.navigationService = navigationService;
    }

    [RelayCommand]
    private async Task CancelAsync() => await FinishAsync(ClosePitDecision.Cancel);

    [RelayCommand]
    private async Task ExitWithoutSavingAsync() => await FinishAsync(ClosePitDecision.CloseWithoutSaving);

    [RelayCommand]
    private async Task SaveAndExitAsync() => await FinishAsync(ClosePitDecision.SaveAndClose);

    private async Task FinishAsync(ClosePitDecision decision)
    {
        await navigationService.PopModalAsync(animated: true);
        // TrySetResult ignores any later command once the first decision has been set.
        resultSource.TrySetResult(decision);
    }
}
