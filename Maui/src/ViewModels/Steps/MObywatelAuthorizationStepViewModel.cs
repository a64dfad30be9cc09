/*
 * Drives the mObywatel authorization step, where the government data scrape is authorized either
 * by opening the mObywatel app through a deep link or by scanning a QR code shown in
 * ScrappingLoadingPopup. Initialization records the mObywatel path and resumes any session the
 * service still holds for this device, waiting for a QR code if one is pending. ScrapAsync obtains
 * a token, then either shows it as a QR code when a spouse is the current taxpayer, or redirects
 * to the app and waits for the user to return with internet access, with IBackgroundSessionGuard
 * running meanwhile. Both routes end in FinishAsync, which awaits completion and lets the user
 * cancel while a QR code is displayed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Resources.Translations;
using Maui.Views;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Networking;

namespace Maui.ViewModels.Steps;

public partial class MObywatelAuthorizationStepViewModel(
    IWizardFieldMapper fieldMapper,
    IWizardNavigationController navigation,
    IMetricsService metricsService,
    IGovScrappingService govScrappingService,
    ILoadingService loadingService,
    IDialogService dialogService,
    IDeviceIdentifierProvider deviceIdentifierProvider,
    IBackgroundSessionGuard backgroundSessionGuard,
    IWizardFieldHandlerService wizardFieldHandlerService,
    IPendingOperationsService pendingOperationsService,
    IAsyncWizardFlowServiceDecorator wizardFlowService)
    : WizardStepViewModel(fieldMapper, navigation, metricsService, wizardFieldHandlerService, pendingOperationsService),
        IButtonsVisibilityStep
{
    public bool IsNextButtonVisible => false;
    public bool IsBackButtonVisible => true;

    public override async Task InitializeAsync(IWizardUiStep wizardStep, bool isSubWizard,
        string? errorFieldKey = null)
    {
        await base.InitializeAsync(wizardStep, isSubWizard, errorFieldKey);
        // This step always records the mObywatel path, regardless of fields.
        metricsService.RecordTwojEpit(TwojEpitPath.mObywatel, TwojEpitOutcome.Selected);
        await ResumeAsync();
    }

    private async Task ResumeAsync()
    {
        var deviceId = await deviceIdentifierProvider.GetAsync();

        var resumeResult = await govScrappingService.ResumeAsync(deviceId);
        // Resumes only a session on the mObywatel path; a failure, a null value or another path
        // leaves the step idle.
        if (resumeResult.IsFailure || resumeResult.Value is not { Path: TwojEpitPath.mObywatel })
            return;

        var scrappingPopup = new ScrappingLoadingPopup();
        var progress = new Progress<string>(scrappingPopup.UpdateStatus);
        loadingService.Show(scrappingPopup, ScrappingLoadingPopup.Options);

        if (resumeResult.Value.Status is not null)
            scrappingPopup.UpdateStatus(resumeResult.Value.Status);

        var qrCode = resumeResult.Value.QrCode;
        // A session still waiting for its QR code blocks here until the service delivers one.
        // Otherwise the code stored with the session, which may be null, is used.
        if (resumeResult.Value.AwaitingQrCode)
        {
            var tokenResult = await govScrappingService.WaitForQrCodeAsync(progress);

            if (tokenResult.IsFailure)
            {
                loadingService.Hide();
                await Task.Delay(50);
                await dialogService.ShowAlertAsync(tokenResult.Error, iconType: IconType.Warning);
                return;
            }

            qrCode = tokenResult.Value;
        }

        // Without a QR code, FinishAsync attaches no cancel or hide handlers.
        if (qrCode is not null)
            scrappingPopup.ShowQrCode(qrCode.QRCodeBase64, wizardFlowService.IsCurrentTaxPayerSpouse());
        
        await FinishAsync(scrappingPopup, progress, qrCode is not null);
    }

    [RelayCommand]
    private async Task ScrapAsync()
    {
        var scrappingPopup = new ScrappingLoadingPopup();
        var progress = new Progress<string>(scrappingPopup.UpdateStatus);
        loadingService.Show(scrappingPopup, ScrappingLoadingPopup.Options);

        var deviceId = await deviceIdentifierProvider.GetAsync();

        var tokenResult = await govScrappingService.GetScrappingTokenAsync(deviceId, progress);

        if (tokenResult.IsFailure)
        {
            loadingService.Hide();
            await Task.Delay(50);
            await dialogService.ShowAlertAsync(tokenResult.Error, iconType: IconType.Warning);
            return;
        }

        var qrCode = tokenResult.Value;

        // When the spouse is the current taxpayer, the QR code is shown for scanning instead of
        // opening the app on this device.
        var showQrCode = wizardFlowService.IsCurrentTaxPayerSpouse();

        if (showQrCode)
        {
            scrappingPopup.ShowQrCode(qrCode.QRCodeBase64, isForSpouse: true);
        }
        else
        {
            // The redirect path hides the popup so that it is not on screen while the user is away
            // in the mObywatel app.
            var token = qrCode.QRCodeText.Trim();

            loadingService.Hide();

            using (var cts = new CancellationTokenSource())
            {
                // The guard runs from before the redirect until the user is back, and it is
                // stopped on both the success and the cancellation branch.
                await backgroundSessionGuard.StartAsync(cts.Token);

                await Task.Delay(500);

                var redirected = await RedirectToMObywatel(token);
                if (redirected)
                {
                    try
                    {
                        await WaitForAppResumedAsync(cts.Token);
                    }
                    catch (OperationCanceledException)
                    {
                        await backgroundSessionGuard.StopAsync();
                        await dialogService.ShowAlertAsync(MObywatelResources.SessionExpired, iconType: IconType.Warning);
                        return;
                    }
                }
                else
                {
                    // If the app could not be opened, the QR code is shown as a fallback once the
                    // popup returns.
                    showQrCode = true;
                }

                await backgroundSessionGuard.StopAsync();
            }

            // The result of this resume call is not checked; the popup is shown again and
            // FinishAsync waits for completion.
            await govScrappingService.ResumeAsync(deviceId);

            loadingService.Show(scrappingPopup, ScrappingLoadingPopup.Options);

            if (showQrCode)
                scrappingPopup.ShowQrCode(qrCode.QRCodeBase64, isForSpouse: false);
        }

        await FinishAsync(scrappingPopup, progress, showQrCode);
    }

    private async Task FinishAsync(ScrappingLoadingPopup scrappingPopup, Progress<string> progress, bool showQrCode)
    {
        // The completion task is started before the handlers are attached. Its result is awaited
        // only afterwards, so QR hiding and user cancellation can happen while it runs.
        var scrapTask = govScrappingService.CompleteScrapingAsync(progress);
        var userCancelled = false;

        if (showQrCode)
        {
            // The first progress report hides the QR code, and the handler then detaches itself,
            // so later reports only update the status.
            progress.ProgressChanged += ReceiveProgressChanged;
            scrappingPopup.CloseRequested += ReceiveCloseRequested;
        }

        var scrapResult = await scrapTask;

        // After a user cancel the popup is already hidden and no alert is shown, so a failure
        // caused by the disconnect stays silent.
        if (!userCancelled)
        {
            loadingService.Hide();
            await Task.Delay(50);
        }

        if (scrapResult.IsFailure)
        {
            if (!userCancelled)
            {
                await dialogService.ShowAlertAsync(scrapResult.Error, iconType: IconType.Warning);
            }

            return;
        }

        await navigation.LoadCurrentStepAsync();

        return;

        void ReceiveProgressChanged(object? s, string _)
        {
            progress.ProgressChanged -= ReceiveProgressChanged;
            scrappingPopup.HideQrCode();
        }

        // The guard makes repeated close requests disconnect only once. Disconnect with Cancelled
        // ends the scrape, which lets the awaited task finish.
        void ReceiveCloseRequested(object? s, EventArgs e)
        {
            if (userCancelled) return;
            userCancelled = true;
            govScrappingService.Disconnect(TwojEpitFailureReason.Cancelled);
            loadingService.Hide();
        }
    }

    /// <summary>
    /// Any exception from the launcher is reported as false, which sends ScrapAsync to the QR-code
    /// fallback.
    /// </summary>
    private static async Task<bool> RedirectToMObywatel(string token)
    {
        var uri = new Uri("mobywatel://app/institutions?qrCode=" + token);
        try
        {
            return await Launcher.Default.OpenAsync(uri);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Waits for the first window's Resumed event, then for internet access. Cancelling the token
    /// cancels the wait, and the await then throws an OperationCanceledException that ScrapAsync
    /// catches.
    /// </summary>
    private static async Task WaitForAppResumedAsync(CancellationToken cancellationToken = default)
    {
        var tcs = new TaskCompletionSource();
        var window = Application.Current!.Windows[0];
        cancellationToken.Register(() => tcs.TrySetCanceled());
        window.Resumed += ReceiveResumed;

        await tcs.Task;

        while (Connectivity.Current.NetworkAccess != NetworkAccess.Internet)
        {
            var connectivityTcs = new TaskCompletionSource();
            Connectivity.ConnectivityChanged += ReceiveConnectivityChanged;

            // The state is checked again after subscribing, so a change to internet that happened
            // between the loop test and the subscription is not missed.
            if (Connectivity.Current.NetworkAccess == NetworkAccess.Internet)
            {
                Connectivity.ConnectivityChanged -= ReceiveConnectivityChanged;
                break;
            }

            await connectivityTcs.Task;

            void ReceiveConnectivityChanged(object? sender, ConnectivityChangedEventArgs e)
            {
                if (e.NetworkAccess != NetworkAccess.Internet) return;
                Connectivity.ConnectivityChanged -= ReceiveConnectivityChanged;
                connectivityTcs.TrySetResult();
            }
        }

        return;

        void ReceiveResumed(object? sender, EventArgs e)
        {
            window.Resumed -= ReceiveResumed;
            tcs.TrySetResult();
        }
    }
}
