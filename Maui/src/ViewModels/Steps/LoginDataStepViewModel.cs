/*
 * Drives the login-data step of the wizard, where data is fetched through IGovScrappingService
 * either from a PESEL field or from a NIP field plus a birth date. On initialization the step
 * records which path its fields imply, then tries to resume a scrape already under way for this
 * device. The ScrapAsync command validates the fields, reads the income and tax-return values and
 * starts the matching scrape. Both the resume and the command show ScrappingLoadingPopup with live
 * status updates, and both end in FinishAsync, which turns the result into an alert or a reload of
 * the current step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Resources.Translations.Validation;
using Maui.ViewModels.Wizard;
using Maui.Views;

namespace Maui.ViewModels.Steps;

public partial class LoginDataStepViewModel(
    IWizardFieldMapper fieldMapper,
    IWizardNavigationController navigation,
    IMetricsService metricsService,
    IGovScrappingService govScrappingService,
    ILoadingService loadingService,
    IDialogService dialogService,
    IWizardFieldHandlerService wizardFieldHandlerService,
    IPendingOperationsService pendingOperationsService,
    IDeviceIdentifierProvider deviceIdentifierProvider)
    : WizardStepViewModel(fieldMapper, navigation, metricsService, wizardFieldHandlerService, pendingOperationsService),
        IButtonsVisibilityStep
{
    /// <summary>
    /// The wizard's Next button stays hidden; on success the step moves on through
    /// LoadCurrentStepAsync in FinishAsync instead.
    /// </summary>
    public bool IsNextButtonVisible => false;

    public bool IsBackButtonVisible => true;

    public override async Task InitializeAsync(IWizardUiStep wizardStep, bool isSubWizard,
        string? errorFieldKey = null)
    {
        await base.InitializeAsync(wizardStep, isSubWizard, errorFieldKey);
        // The path is recorded from the field set: a PESEL question means the PESEL path, otherwise
        // Gov.
        metricsService.RecordTwojEpit(Fields.OfType<QuestionFieldViewModel>().Any(f => f.IsPesel) ? TwojEpitPath.PESEL : TwojEpitPath.Http, TwojEpitOutcome.Selected);
        await ResumeAsync();
    }

    /// <summary>
    /// Continues a scrape only when the service reports a session on the Http or PESEL path, so a
    /// failed lookup, a null value or an mObywatel session leave the step idle.
    /// </summary>
    private async Task ResumeAsync()
    {
        var deviceId = await deviceIdentifierProvider.GetAsync();

        var resumeResult = await govScrappingService.ResumeAsync(deviceId);
        if (resumeResult.IsFailure || resumeResult.Value?.Path is not (TwojEpitPath.Http or TwojEpitPath.PESEL))
            return;

        var scrappingPopup = new ScrappingLoadingPopup();
        var progress = new Progress<string>(scrappingPopup.UpdateStatus);
        loadingService.Show(scrappingPopup, ScrappingLoadingPopup.Options);

        await FinishAsync(govScrappingService.CompleteScrapingAsync(progress));
    }

    [RelayCommand]
    private async Task ScrapAsync()
    {
        var questionFields = Fields.OfType<QuestionFieldViewModel>().ToList();

        // Button fields are skipped; any other blank or whitespace-only field is flagged as
        // required.
        foreach (var field in questionFields.Where(f => !f.IsButton && string.IsNullOrWhiteSpace(f.FieldValue)))
        {
            field.ErrorDialogMessage = ValidationResources.Required;
            field.HasError = true;
        }

        // This also stops on errors set before this command ran, not only on the ones just
        // flagged.
        if (questionFields.Any(f => f.HasError))
            return;

        var lastYearIncome = GetDecimalField(questionFields, "DaneLogowania:IncomePrevYear");
        var thisYearIncome = GetDecimalField(questionFields, "DaneLogowania:IncomeThisYear");
        // The tax return is parsed as a decimal and truncated, so "2.7" gives 2; like the incomes,
        // a missing or unparsable value gives 0.
        var taxReturn = GetIntField(questionFields, "DaneLogowania:TaxReturn");

        var scrappingPopup = new ScrappingLoadingPopup();
        var progress = new Progress<string>(scrappingPopup.UpdateStatus);
        loadingService.Show(scrappingPopup, ScrappingLoadingPopup.Options);

        var deviceId = await deviceIdentifierProvider.GetAsync();

        var peselField = questionFields.FirstOrDefault(f => f.IsPesel);
        if (peselField != null)
        {
            await FinishAsync(govScrappingService.ScrapByPeselAsync(deviceId, lastYearIncome, thisYearIncome,
                peselField.FieldValue, taxReturn, progress));
            return;
        }

        // With no PESEL field present, the step must hold NIP and date fields; First throws if
        // either is absent.
        var nipField = questionFields.First(f => f.IsNip);
        // An unparsable birth date becomes default(DateTime), which is DateTime.MinValue.
        var dateOfBirth = ParseDateTime(questionFields.First(f => f.IsDateInput).FieldValue);
        await FinishAsync(govScrappingService.ScrapByNipAsync(deviceId, dateOfBirth, lastYearIncome, thisYearIncome,
            nipField.FieldValue, taxReturn, progress));
    }

    /// <summary>
    /// The popup is hidden as soon as the task ends. A failure shows its error as a warning alert
    /// after a 50 ms pause, and success reloads the current wizard step.
    /// </summary>
    private async Task FinishAsync(Task<CSharpFunctionalExtensions.Result> scrapTask)
    {
        var scrapResult = await scrapTask;
        loadingService.Hide();

        if (scrapResult.IsFailure)
        {
            await Task.Delay(50);

            await dialogService.ShowAlertAsync(scrapResult.Error, iconType: IconType.Warning);
            return;
        }

        await navigation.LoadCurrentStepAsync();
    }

    private static decimal GetDecimalField(List<QuestionFieldViewModel> fields, string fieldKey) =>
        decimal.TryParse(fields.FirstOrDefault(f => f.FieldKey == fieldKey)?.FieldValue, out var v) ? v : 0m;

    private static int GetIntField(List<QuestionFieldViewModel> fields, string fieldKey) =>
        decimal.TryParse(fields.FirstOrDefault(f => f.FieldKey == fieldKey)?.FieldValue, out var v) ? (int)v : 0;

    private static DateTime ParseDateTime(string? value) =>
        DateTime.TryParse(value, out var result) ? result : default;
}
