/*
 * Wraps a blocking web-service client and a local tax-payer store behind one adapter, turning most
 * thrown exceptions into Result values for callers. Remote calls go through the shared
 * WSClient.Instance, usually with the credential held by the auth context, and the async methods
 * push these blocking calls onto the thread pool with Task.Run. Typed web-service exceptions
 * become API messages through MapApiError and the injected mapper. Other exceptions are logged and
 * replaced with a fixed resource message. Local tax payers pass through TaxPayerMapper on the way
 * into and out of the store, and tax-form commits run in the background, reported through the
 * status notifier.
 */
using VELDANIA.Controllers;
using VELDANIA.WebService;
using ApplicationLogic.Consts;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using Common;
using Common.Credentials;
using Common.Ending;
using Common.Exceptions;
using Common.Helpers;
using Common.WebService.Exceptions;
using CSharpFunctionalExtensions;
using Custom;
using Infrastructure.Abstraction;
using Infrastructure.Helpers;
using Infrastructure.Mappers;
using Infrastructure.Models;
using Infrastructure.Resources;
using Infrastructure.Services;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TaxPayer = Common.TaxPayer;

namespace Infrastructure.Adapters;

/// <summary>
/// Primary-constructor parameters are used directly as captured state; options supplies the AppType
/// sent with uploads, commits and bug reports.
/// </summary>
internal class VeldaniaAdapter(
    IPitProAuthContext pitProAuthContext,
    ICustomProvider customProvider,
    PlatformAuthOptions options,
    ITaxPayerStore taxPayerStore,
    IApiMessageMapper apiMessageMapper,
    DeclarationStatusNotifier declarationStatus,
    ILogger<VeldaniaAdapter> logger) : IVeldaniaAdapter
{
    /// <summary>
    /// Handed to the status notifier each time a commit starts tracking.
    /// </summary>
    private readonly TimeSpan statusCheckInterval = TimeSpan.FromMinutes(1);
    /// <summary>
    /// Resolved once when the adapter is built, so every upload and commit sends the DistributionId
    /// of the custom that was current at construction.
    /// </summary>
    private readonly ICustom custom = customProvider.GetCurrentCustom();

    public Result<FormAuthorization?> GetPayerAuthorization(TaxPayer taxPayer, int year, List<string> forms)
    {
        // A missing credential or one flagged JustCreated skips the remote call and yields success
        // with null, so callers see "no authorization data" rather than an error.
        if (pitProAuthContext.Credential?.JustCreated ?? true)
        {
            return Result.Success<FormAuthorization?>(null);
        }

        try
        {
            return Result.Success<FormAuthorization?>(WSClient.Instance.GetFormAuthorization(pitProAuthContext.Credential, taxPayer, year, forms));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to read payer authorization");
            return Result.Failure<FormAuthorization?>(ErrorResources.FailedToReadPayerAuthorization);
        }
    }

    public Result<TaxPayer?> GetTaxPayerValidation(TaxPayer taxPayer)
    {
        // Same guard as GetPayerAuthorization: with no usable credential the result is success
        // with null and nothing is sent.
        if (pitProAuthContext.Credential?.JustCreated ?? true)
        {
            return Result.Success<TaxPayer?>(null);
        }

        try
        {
            return Result.Success<TaxPayer?>(SendAndPrint.GetTaxPayerValidation(pitProAuthContext.Credential, taxPayer));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to validate tax payer");
            return Result.Failure<TaxPayer?>(ErrorResources.FailedToValidateTaxPayer);
        }
    }

    public async Task<Result<IReadOnlyCollection<AuthIncome>, ApiMessage>> GetTaxPayerAuthorizationIncomeAsync(string TIN, string PESEL, CancellationToken cancellationToken = default)
    {
        // The year is fixed to LastTaxYear whatever the caller wants.
        const int year = YearConsts.LastTaxYear;

        try
        {
            // The token only stops the Task.Run before it starts; a call already running is not
            // interrupted, and a cancellation exception falls into the general catch below and
            // comes back as the generic failure.
            var response = await Task.Run(() => WSClient.Instance.GetIncomeList(pitProAuthContext.Credential, TIN, PESEL, year), cancellationToken);
            return Result.Success<IReadOnlyCollection<AuthIncome>, ApiMessage>(
                response.Incomes.Select(i =>
                {
                    // Values that don't parse become zero, so "abc" yields an income of 0m rather
                    // than failing the list; parsing follows the current culture.
                    var success = decimal.TryParse(i.Value, out var amount);
                    return new AuthIncome(i.Description, i.Form, i.TaxYear, success ? amount : 0m);
                }).ToArray()
            );
        }
        catch (Exception ex) when (ex is WebServiceValidationException or WebServiceException)
        {
            // Typed service errors are mapped to a user-facing message without an error log;
            // MapApiError logs only technical failures.
            return Result.Failure<IReadOnlyCollection<AuthIncome>, ApiMessage>(MapApiError(ex));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to read authorization incomes list");
            return Result.Failure<IReadOnlyCollection<AuthIncome>, ApiMessage>(new ApiMessage(ErrorResources.FailedToReadAuthorizationIncomesList));
        }
    }

    public async Task<Result<IReadOnlyCollection<TaxPayerSearch>, ApiMessage>> GetTaxPayersAsync(CancellationToken cancellationToken = default)
    {
        try
        {
            var response = await Task.Run(() => WSClient.Instance.GetTaxPayers(pitProAuthContext.Credential, string.Empty), cancellationToken);

            return Result.Success<IReadOnlyCollection<TaxPayerSearch>, ApiMessage>(response.Select(t => new TaxPayerSearch(
                t.TaxYear,
                t.TaxPayer.Nazwisko,
                t.TaxPayer.PierwszeImie,
                t.TaxPayer.NIP,
                t.TaxPayer.PESEL,
                (DateTime)t.TaxPayer.DataUrodzenia,
                t.TaxPayer.Kraj,
                t.TaxPayer.Wojewodztwo,
                t.TaxPayer.Powiat,
                t.TaxPayer.Gmina,
                t.TaxPayer.Ulica,
                t.TaxPayer.NrDomu,
                t.TaxPayer.NrLokalu,
                t.TaxPayer.Miejscowosc,
                t.TaxPayer.KodPocztowy,
                t.TaxPayer.Poczta,
                t.TaxPayer.Email,
                t.TaxPayer.Telefon,
                t.TaxPayer.UrzadSkarbowy)).ToArray()
            );
        }
        catch (Exception ex) when (ex is WebServiceValidationException or WebServiceException)
        {
            return Result.Failure<IReadOnlyCollection<TaxPayerSearch>, ApiMessage>(MapApiError(ex));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to read tax payers list");
            return Result.Failure<IReadOnlyCollection<TaxPayerSearch>, ApiMessage>(new ApiMessage(ErrorResources.FailedToReadTaxPayers));
        }
    }

    /// <summary>
    /// These three delegate straight to TaxPayerMapper: both CreateTaxPayer overloads build the
    /// service-side TaxPayer, and MapTaxPayer converts back to the domain model.
    /// </summary>
    public TaxPayer CreateTaxPayer(TaxPayerSearch source) => TaxPayerMapper.ToVeldania(source);

    public TaxPayer CreateTaxPayer(ApplicationLogic.Models.TaxPayer source) => TaxPayerMapper.ToVeldania(source);

    public ApplicationLogic.Models.TaxPayer MapTaxPayer(TaxPayer source) => TaxPayerMapper.ToDomain(source);

    public async Task<Result<SavedDeclarationsPage, ApiMessage>> GetSavedDeclarationsAsync(int page, int taxYear, int perPage, string search, CancellationToken cancellationToken = default)
    {
        try
        {
            var response = await Task.Run(() => WSClient.Instance.DownloadFormsListByYear(pitProAuthContext.Credential, page, taxYear, perPage, search), cancellationToken);
            var items = response.Forms.Select(f => new SavedDeclaration(f.Token, f.Md5, f.Forms, f.Description, f.Created)).ToArray();
            // Only years also listed in WizardConsts.Years are kept, while TotalItems is passed
            // through unfiltered from the response.
            var taxYears = response.TaxYears.Where(year => WizardConsts.Years.Any(supported => supported.Year == year)).ToArray();
            return Result.Success<SavedDeclarationsPage, ApiMessage>(new SavedDeclarationsPage(response.TotalItems, taxYears, items));
        }
        catch (Exception ex) when (ex is WebServiceValidationException or WebServiceException)
        {
            return Result.Failure<SavedDeclarationsPage, ApiMessage>(MapApiError(ex));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to read saved declarations list");
            return Result.Failure<SavedDeclarationsPage, ApiMessage>(new ApiMessage(ErrorResources.FailedToReadDeclarations));
        }
    }

    /// <summary>
    /// Reduces a service exception to a single error code and lets the injected mapper turn it into
    /// an ApiMessage.
    /// </summary>
    private ApiMessage MapApiError(Exception ex)
    {
        // Technical failures are logged as warnings; ordinary validation-style errors are mapped
        // silently.
        if (ex is WebServiceException webEx && webEx.IsTechnicalFailure())
        {
            logger.LogWarning(ex, "API call failed");
        }

        // Only the first validation error counts. A general service exception falls back to its
        // ErrorMessage code when it has no validation errors, and any other exception gives null,
        // leaving the mapper to decide what a missing code means.
        string? code = ex switch
        {
            WebServiceValidationException validation => validation.ValidationErrors?
                .FirstOrDefault()?.Code,
            WebServiceException service => service.ValidationErrors?
                                               .FirstOrDefault()?.Code
                                           ?? service.ErrorMessage?.Code,
            _ => null
        };

        return apiMessageMapper.Map(code);
    }

    public async Task<Result<string>> DownloadDeclarationAsync(string token, CancellationToken cancellationToken = default)
    {
        try
        {
            var response = await Task.Run(() => WSClient.Instance.DownloadForm(pitProAuthContext.Credential, token), cancellationToken);
            // The content arrives Base64-encoded; a decoding failure lands in the catch below like
            // any download error.
            return Result.Success<string>(Base64Helper.DecodeToString(response.Pd3ContentBase64));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to download declaration");
            return Result.Failure<string>(ErrorResources.FailedToDownloadDeclaration);
        }
    }

    public async Task<UnitResult<ApiMessage>> UploadDeclarationAsync(IAFModel model, Version appVersion, Guid appId, CancellationToken cancellationToken = default)
    {
        // A missing credential fails up front with the upload message instead of reaching
        // SaveFile.
        if (pitProAuthContext.Credential is null)
        {
            return UnitResult.Failure(new ApiMessage(ErrorResources.FailedToUploadDeclaration));
        }

        try
        {
            await Task.Run(() => FileController.SaveFile(model, pitProAuthContext.Credential, options.AppType, appVersion, custom.DistributionId, appId), cancellationToken);
            return UnitResult.Success<ApiMessage>();
        }
        catch (Exception ex) when (ex is WebServiceValidationException or WebServiceException)
        {
            return UnitResult.Failure(MapApiError(ex));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to upload declaration");
            return UnitResult.Failure(new ApiMessage(ErrorResources.FailedToUploadDeclaration));
        }
    }

    public Result CommitTaxForm(IAFModel model, IUltimateEnd ultimateEnd, Version appVersion, Guid appId)
    {
        // Tracking starts before the background run so the notifier already knows about it when
        // the run finishes.
        var tracked = declarationStatus.Track(statusCheckInterval);

        try
        {
            // The run is not awaited: success is returned as soon as it starts, and the
            // continuation calls Complete however the run ends, whether it finishes, faults or is
            // cancelled.
            _ = Ending
                .RunTileAsync(model, ultimateEnd, pitProAuthContext.Credential, options.AppType, appVersion, custom.DistributionId, appId, tracked)
                .ContinueWith(_ => declarationStatus.Complete(tracked), TaskScheduler.Default);

            return Result.Success();
        }
        catch (Exception ex)
        {
            // Only exceptions thrown while starting the run reach here, so the tracking added
            // above is undone.
            declarationStatus.Untrack(tracked);
            logger.LogError(ex, "Failed to commit tax form");
            return Result.Failure(ErrorResources.FailedToCommitTaxForm);
        }
    }

    public void ReportBug(string email, string message, string[] parameters, Version version)
    {
        try
        {
            // With a credential the report is tied to it; without one it goes out anonymously with
            // the given email. Failures are only logged, and the caller gets no result.
            if (pitProAuthContext.Credential is { } credential)
                WSClient.Instance.ReportBug(credential, message, parameters, version, options.AppType);
            else
                WSClient.Instance.ReportBugAnonymous(email, message, parameters, version, options.AppType);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to submit bug report.");
        }
    }

    public Result AcceptEPIT(Guid draftId)
    {
        try
        {
            // No credential is passed here, unlike AttachEPIT.
            WSClient.Instance.SetEpitAgreement(draftId);
            return Result.Success();
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to set epit agreement");
            return Result.Failure(ErrorResources.EpitUnexpectedError);
        }
    }

    public Result AttachEPIT(Guid draftId)
    {
        try
        {
            var list = new List<Guid> { draftId };
            // The email comes from the current credential; if there is none, the dereference
            // throws and the catch returns EpitUnexpectedError.
            WSClient.Instance.AttachEpitAgreement(list, pitProAuthContext.Credential.Email);
            return Result.Success();
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to attach epit agreement");
            return Result.Failure(ErrorResources.EpitUnexpectedError);
        }
    }

    public Task ImportLegacyTaxPayersAsync() => taxPayerStore.ImportLegacyAsync();

    public IReadOnlyCollection<ApplicationLogic.Models.TaxPayer> GetLocalTaxPayers()
    {
        // A fresh list is built on each call, so callers get a snapshot that later store changes
        // don't alter.
        List<ApplicationLogic.Models.TaxPayer> store = [];
        store.AddRange(taxPayerStore.Load().Select(t => TaxPayerMapper.ToDomain(t)));
        return store.AsReadOnly();
    }

    public Guid? SaveLocalTaxPayer(ApplicationLogic.Models.TaxPayer taxPayer)
    {
        // For a new payer (empty Id), each stored payer with its Id blanked is compared to the
        // incoming record by value. If every other field matches, the existing Id is returned and
        // nothing is written, so saving the same unsaved person twice doesn't duplicate them.
        if (taxPayer.Id == Guid.Empty
            && GetLocalTaxPayers().FirstOrDefault(t => t with { Id = taxPayer.Id } == taxPayer) is { } existing)
        {
            return existing.Id;
        }

        // New payers get a fresh Guid here; a payer that already has an Id keeps it, so the Upsert
        // below updates that entry.
        var value = taxPayer.Id == Guid.Empty
            ? taxPayer with { Id = Guid.NewGuid() }
            : taxPayer;

        // A false from Upsert is reported as null rather than as the Id.
        return taxPayerStore.Upsert(TaxPayerMapper.ToVeldania(value)) ? value.Id : null;
    }

    public Result RemoveLocalTaxPayer(Guid id) => taxPayerStore.Remove(id);

    public async Task<Result<NameHints>> GetNameHintsAsync(string firstName, string lastName, CancellationToken cancellationToken = default)
    {
        // Unlike the other remote calls there is no try/catch, so service exceptions and
        // cancellation reach the caller.
        var hints = await Task.Run(() => WSClient.Instance.GetNameAndSurnameHints(firstName, lastName), cancellationToken);
        // A null list counts as empty, so one non-empty list is enough for success, and the
        // missing one is replaced by an empty collection.
        if (hints.NearestNames?.Count > 0 || hints.NearestSurnames?.Count > 0)
            return Result.Success(new NameHints(hints.NearestNames ?? [], hints.NearestSurnames ?? []));
        // With no hints and either name blank, the result is "no hints". If both names are filled
        // in, the names are treated as invalid.
        return string.IsNullOrWhiteSpace(lastName) || string.IsNullOrWhiteSpace(firstName)
            ? Result.Failure<NameHints>(ErrorResources.NoNameHints)
            : Result.Failure<NameHints>(ErrorResources.InvalidNameHints);
    }
}
