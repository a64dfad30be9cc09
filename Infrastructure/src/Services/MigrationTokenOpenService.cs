/*
 * Opens a declaration from a migration token in stages. A blocking platform download yields the
 * form, a credential, the taxpayer text and an action. The credential is stored and the model
 * marked as logged in. Then, unless the action is None, the decoded XML is opened in the wizard,
 * and PositionAsync picks the starting element, may prepare a correction sub-wizard, and saves.
 * Any download exception becomes one generic failure.
 */
using Microsoft.Extensions.Logging;
using VELDANIA.WebService;

using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;

using Common.Credentials;
using Common.Forms;
using Common.Helpers;
using Common.Protocol;
using Common.WebService.Model.Forms;

using CSharpFunctionalExtensions;

using Infrastructure.Abstraction;
using Infrastructure.Models;
using Infrastructure.Resources;

namespace Infrastructure.Services;

/// <summary>
/// Opens a declaration handed over under the platform's migration token: the declaration is
/// downloaded, the credential it comes with is stored, and the wizard is positioned accordingly.
/// </summary>
internal sealed class MigrationTokenOpenService : IMigrationTokenOpenService
{
    private readonly IPitProAuthContext pitProAuthContext;
    private readonly IWizardPersistenceService persistence;
    private readonly IWizardFlowService wizardFlow;
    private readonly PlatformAuthOptions options;
    private readonly ILogger<MigrationTokenOpenService> logger;

    public MigrationTokenOpenService(
        IPitProAuthContext pitProAuthContext,
        IWizardPersistenceService persistence,
        IWizardFlowService wizardFlow,
        PlatformAuthOptions options,
        ILogger<MigrationTokenOpenService> logger)
    {
        this.pitProAuthContext = pitProAuthContext;
        this.persistence = persistence;
        this.wizardFlow = wizardFlow;
        this.options = options;
        this.logger = logger;
    }

    public async Task<Result<MigrationTokenOpenResult>> OpenAsync(
        string migrationToken, CancellationToken cancellationToken = default)
    {
        (FormsDownloadResponse response, Credential credential, string taxpayer,
            FormAction action)? downloaded;

        // Any exception from the download, including cancellation before the work starts, is
        // logged and reported as the same generic failure; once running, the download does not
        // observe the token.
        try
        {
            // The platform call is blocking, so it runs on the thread pool.
            downloaded = await Task.Run(() => Download(migrationToken), cancellationToken);
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Failed to open declaration by migration token");
            return Result.Failure<MigrationTokenOpenResult>(ErrorResources.FailedToOpenDeclaration);
        }

        // The credential is stored and the model marked as logged in before the action is checked,
        // so this happens even when nothing is opened.
        pitProAuthContext.SetCredential(downloaded.Value.credential);
        persistence.SetLoggedModel(true);

        if (downloaded.Value.action is FormAction.None)
        {
            // With no form to open, the result is success with false, null and false, unlike the
            // result built with true once a declaration is opened.
            return Result.Success(new MigrationTokenOpenResult(false, null, false));
        }

        // The download carries the declaration as Base64, which is decoded to the XML text the
        // wizard opens.
        var xml = Base64Helper.DecodeToString(downloaded.Value.response.Pd3ContentBase64);
        var openResult = await wizardFlow.OpenDeclarationAsync(
            xml, downloaded.Value.response.Description, downloaded.Value.taxpayer, cancellationToken);

        if (openResult.IsFailure)
        {
            return Result.Failure<MigrationTokenOpenResult>(openResult.Error);
        }

        // Positioning runs only after the open succeeds; a failed open returns its error without
        // moving or saving the wizard.
        var correction = await PositionAsync(downloaded.Value.action, cancellationToken);

        logger.LogInformation(
            "Declaration {FormToken} opened by migration token: action={Action}, sentMF={SentMF}, sentMFStatus={SentMFStatus}, element={Element}",
            downloaded.Value.taxpayer, downloaded.Value.action, persistence.IsSentToMF, persistence.SentMFStatus,
            persistence.GetCurrentElement().GetElementType());

        return Result.Success(new MigrationTokenOpenResult(true, wizardFlow.GetCurrentDraftMode(), correction));
    }

    private (FormsDownloadResponse Response, Credential Credential, string Taxpayer, FormAction Action) Download(
        string migrationToken)
    {
        Credential credential = default!;
        string taxpayer = default!;
        FormAction action = default;

        // The out values fill the tuple alongside the response; options.TokenFor is passed through
        // unchanged.
        var response = WSClient.Instance.DownloadFormByMigrationToken(
            migrationToken, options.TokenFor, out credential, out taxpayer, out action);

        return (response, credential, taxpayer, action);
    }

    /// <summary>
    /// Moves the wizard to the element the opened record dictates and, for a correction, prepares
    /// the correction sub-wizard. Returns <c>true</c> when that sub-wizard was prepared.
    /// </summary>
    private async Task<bool> PositionAsync(FormAction action, CancellationToken cancellationToken)
    {
        // Menus are read by position, so at least three are needed, in the order main,
        // accountancy, settings.
        var menus = persistence.GetMenus();
        var main = menus[0];
        var accountancy = menus[1];
        var settings = menus[2];

        // Example: SendEDeclaration with settings enabled opens the settings' first step; any
        // other case, or a null first step, falls through to accountancy's first step when
        // enabled, then to main's last step.
        var opened = action == FormAction.SendEDeclaration && settings.Enabled
            ? settings.GetFirstStep() : null;

        if (opened is null)
        {
            opened = (accountancy.Enabled ? accountancy.GetFirstStep() : null) ?? main.GetLastStep();
        }

        // If every candidate is null, the current element is left as it was.
        if (opened is not null)
        {
            persistence.SetCurrentElement(opened);
        }

        // The && short-circuits, so a correction is prepared only for CreateCorrection; saving
        // follows, so it records the positioning and any preparation.
        var correction = action == FormAction.CreateCorrection && TryPrepareCorrection();
        await persistence.SaveAsync(cancellationToken);

        return correction;
    }

    /// <summary>
    /// Prepares the correction sub-wizard, anchored to the page's field tagged
    /// <c>CelZlozenia</c>. Returns <c>false</c> when the current element is not a page or that
    /// field has no name.
    /// </summary>
    private bool TryPrepareCorrection()
    {
        if (persistence.GetCurrentElement() is not IPage page)
        {
            return false;
        }

        // Takes the first field whose display tag is CelZlozenia and reads its display name; a
        // missing display yields null and a false result.
        var anchorName = page.GetPage().FirstOrDefault(field => field.FieldDisplay?.Tag == "CelZlozenia").FieldDisplay?.Name;
        if (string.IsNullOrEmpty(anchorName))
        {
            return false;
        }

        wizardFlow.PrepareSubWizard(anchorName!);
        return true;
    }
}
