/*
 * Declares the calls to the VELDANIA service: taxpayer authorization, validation and search, and
 * saved declarations listing, download and upload. It also covers committing a form, bug reports,
 * and EPIT accept or attach by draft id. It maps taxpayers between the Common and ApplicationLogic
 * models and manages a local taxpayer list. Errors are reported through Result types, some of them
 * carrying an ApiMessage.
 */
using ApplicationLogic.Models;
using Common;
using Common.Ending;
using System.Runtime.InteropServices;
using VELDANIA;
using CSharpFunctionalExtensions;
using TaxPayer = Common.TaxPayer;

namespace Infrastructure.Abstraction;
internal interface IVeldaniaAdapter
{
    Result<FormAuthorization> GetPayerAuthorization(TaxPayer taxPayer, int year, List<string> forms);
    Result<TaxPayer> GetTaxPayerValidation(TaxPayer taxPayer);
    Task<Result<IReadOnlyCollection<AuthIncome>, ApiMessage>> GetTaxPayerAuthorizationIncomeAsync(string TIN, string PESEL, CancellationToken cancellationToken = default);
    Task<Result<IReadOnlyCollection<TaxPayerSearch>, ApiMessage>> GetTaxPayersAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Two overloads build a Common TaxPayer, one from a search hit and one from the
    /// ApplicationLogic model, while MapTaxPayer converts the other way.
    /// </summary>
    TaxPayer CreateTaxPayer(TaxPayerSearch source);
    TaxPayer CreateTaxPayer(ApplicationLogic.Models.TaxPayer source);
    ApplicationLogic.Models.TaxPayer MapTaxPayer(TaxPayer source);
    Task<Result<SavedDeclarationsPage, ApiMessage>> GetSavedDeclarationsAsync(int page, int taxYear, int perPage, string search, CancellationToken cancellationToken = default);
    Task<Result<string>> DownloadDeclarationAsync(string token, CancellationToken cancellationToken = default);
    Task<UnitResult<ApiMessage>> UploadDeclarationAsync(IAFModel model, Version appVersion, Guid appId, CancellationToken cancellationToken = default);
    Result CommitTaxForm(IAFModel model, IUltimateEnd ultimateEnd, Version appVersion, Guid appId);
    void ReportBug(string email, string message, string[] parameters, Version version);
    Result AcceptEPIT(Guid draftId);
    Result AttachEPIT(Guid draftId);
    Task ImportLegacyTaxPayersAsync();
    IReadOnlyCollection<ApplicationLogic.Models.TaxPayer> GetLocalTaxPayers();
    /// <summary>
    /// The returned id is nullable, so a save can yield no id.
    /// </summary>
    Guid? SaveLocalTaxPayer(ApplicationLogic.Models.TaxPayer taxPayer);
    Result RemoveLocalTaxPayer(Guid id);
    Task<Result<NameHints>> GetNameHintsAsync(string firstName, string lastName, CancellationToken cancellationToken = default);
}
