/*
 * Wizard step view model that reads a user-chosen PDF, passes its bytes and an optional password
 * to the PDF service, and hands the returned key-value map to the sub-wizard flow as OCR input.
 * LoadPdfAsync checks the password field first and shows a loading indicator while the file is
 * read and processed. Failures end in a dialog or in field errors. Only a successful apply
 * switches navigation to MultiPit mode and reloads the current step.
 */
namespace Maui.ViewModels.Steps;


using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CSharpFunctionalExtensions;
using Maui.Abstraction;
using Maui.Resources.Translations.Validation;
using Maui.ViewModels.Wizard;

public partial class PdfStepViewModel : WizardStepViewModel, IButtonsVisibilityStep
{
    private readonly IPdfService pdfService;
    private readonly ISubWizardFlowService subWizardFlowService;
    private readonly IWizardNavigationController navigation;
    private readonly ILoadingService loadingService;
    private readonly IDialogService dialogService;

    public PdfStepViewModel(
        IWizardFieldMapper fieldMapper,
        IWizardNavigationController navigation,
        IMetricsService metricsService,
        IPdfService pdfService,
        ISubWizardFlowService subWizardFlowService,
        ILoadingService loadingService,
        IDialogService dialogService,
        IWizardFieldHandlerService wizardFieldHandlerService,
        IPendingOperationsService pendingOperationsService)
        : base(fieldMapper, navigation, metricsService, wizardFieldHandlerService, pendingOperationsService)
    {
        this.navigation = navigation;
        this.pdfService = pdfService;
        this.subWizardFlowService = subWizardFlowService;
        this.loadingService = loadingService;
        this.dialogService = dialogService;
    }

    /// <summary>
    /// The Next button is hidden, so on success the step moves on when LoadPdfAsync reloads the
    /// current step.
    /// </summary>
    public bool IsNextButtonVisible => false;

    public bool IsBackButtonVisible => true;

    [RelayCommand]
    private async Task LoadPdfAsync()
    {
        var fields = this.Fields.OfType<QuestionFieldViewModel>().ToList();
        // First throws InvalidOperationException if the step has no file-dialog field.
        var pdfField = fields.First(f => f.IsFileDialog);
        var passwordField = fields.FirstOrDefault(f => f.FieldKey == "DodajPlikPdf:Password");
        // A password field that is present but empty stops the load with a Required error. When
        // there is no password field, null is passed as the password.
        if (passwordField is not null && string.IsNullOrEmpty(passwordField.FieldValue))
        {
            passwordField.ErrorDialogMessage = ValidationResources.Required;
            passwordField.HasError = true;
            return;
        }

        this.loadingService.Show();
        Result<IReadOnlyDictionary<string, string>> decryptedOcrResult;
        // The finally block hides the loading indicator even if reading or processing throws, and
        // the exception still propagates.
        try
        {
            var pdfStream = await File.ReadAllBytesAsync(pdfField.FieldValue);
            decryptedOcrResult = await this.pdfService.ProcessPdfAsync(pdfStream, passwordField?.FieldValue);
        }
        finally
        {
            this.loadingService.Hide();
        }
        if (decryptedOcrResult.IsFailure)
        {
            await Task.Delay(50);
            // The error text itself becomes the dialog message. Only "ERR_7" uses the error
            // dialog.
            if (decryptedOcrResult.Error == "ERR_7")
            {
                await dialogService.ShowErrorAsync(decryptedOcrResult.Error);
            }
            else
            {
                await dialogService.ShowAlertAsync(decryptedOcrResult.Error, iconType: IconType.ExclamationCircle);
            }

            return;
        }

        StepApplyResult setValue = await this.subWizardFlowService.SetValueAsync(new OcrInput(decryptedOcrResult.Value));
        // Errors from applying the OCR values go to the fields and the step stays put, leaving the
        // mode unchanged.
        if (setValue.Errors.Count > 0)
        {
            navigation.SetFieldErrors(setValue.Errors);
            return;
        }

        // The mode is set before the reload so the reloaded step is built under MultiPit mode.
        this.navigation.SetPitAdditionMode(PitAdditionMode.MultiPit);
        await this.navigation.LoadCurrentStepAsync();
    }
}
