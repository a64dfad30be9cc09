/*
 * Handles the screen shown after OCR page capture: going back, adding another page through
 * CameraPage, or finishing. Finishing reads the field dictionary cached under "ocrFormData" and
 * submits it to the sub-wizard flow as OcrInput. When no errors come back, it records the step
 * metric, sets the addition mode to SelectAgain, returns to the wizard and then broadcasts
 * OcrCompletedMessage. Exceptions are logged and shown as an alert.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Maui.Abstraction;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using Maui.Resources.Translations;
using Maui.Models;
using Microsoft.Extensions.Logging;

namespace Maui.ViewModels;

public partial class OcrConfirmationViewModel(
    IAsyncSubWizardFlowServiceDecorator subWizardFlowService,
    IMemoryCache memoryCache,
    IWizardNavigationController navigation,
    ILogger<OcrConfirmationViewModel> logger,
    IDialogService dialogService,
    IMetricsService metricsService,
    INavigationService navigationService) : ObservableObject
{
    [ObservableProperty]
    private string addPageText = CommonResources.AddPage;

    [ObservableProperty]
    private string allDoneText = CommonResources.AllDone;

    [RelayCommand]
    private static async Task BackAsync()
    {
        // ".." pops the current Shell page.
        await Shell.Current.GoToAsync("..");
    }

    [RelayCommand]
    private static async Task AddAnotherPageAsync()
    {
        await Shell.Current.GoToAsync("CameraPage");
    }

    [RelayCommand]
    private async Task AllPagesCompleteAsync()
    {
        var accumulatedData = memoryCache.Get<IReadOnlyDictionary<string, string>>("ocrFormData");
        // If nothing is cached, the command ends without any feedback.
        if (accumulatedData == null) return;

        try
        {
            var result = await subWizardFlowService.SetValueAsync(new OcrInput(accumulatedData));

            // When the result has errors, the user stays on this page and no message is shown.
            if (result.Errors.Count == 0)
            {
                metricsService.RecordStepReached("OcrConfirmationPage");
                navigation.SetPitAdditionMode(PitAdditionMode.SelectAgain);
                await navigationService.ReturnToWizardAsync();
                // The message is sent only after ReturnToWizardAsync has completed.
                WeakReferenceMessenger.Default.Send(new OcrCompletedMessage());
            }
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to complete all pages async");
            // Any exception from the submission or the navigation ends up here and shows the same
            // alert.
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.NextStepError, "OK", IconType.UploadError);
        }
    }
}
