/*
 * Declares taxpayer and declaration operations. These include authorization income by TIN with an
 * optional PESEL, taxpayer lists, paged saved declarations with download, upload and commit by
 * device id, bug reports and name hints. Some failures arrive as ApiMessage errors, while others
 * use a plain Result. The synchronous members cover EPIT accept and attach, the saved-declaration
 * check, and importing, listing, saving and removing taxpayers.
 */
using ApplicationLogic.Models;
using CSharpFunctionalExtensions;

namespace ApplicationLogic.Abstraction;

public interface IVeldaniaService
{
    Task<Result<IReadOnlyCollection<AuthIncome>, ApiMessage>> GetAuthorizationIncomeAsync(string TIN,
        string? PESEL, CancellationToken cancellationToken = default);
    Task<Result<IReadOnlyCollection<TaxPayerSearch>, ApiMessage>> GetTaxPayersAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Paging takes a page number and a page size, filtered by tax year and an optional search
    /// string.
    /// </summary>
    Task<Result<SavedDeclarationsPage, ApiMessage>> GetSavedDeclarationsAsync(int page, int taxYear, int perPage, string? search, CancellationToken cancellationToken = default);
    Task<Result<string>> DownloadDeclarationAsync(string token, CancellationToken cancellationToken = default);
    bool IsDeclarationSaved();
    Task<UnitResult<ApiMessage>> UploadDeclarationAsync(string cloudName, Guid deviceId, CancellationToken cancellationToken = default);
    Task<Result> CommitTaxFormAsync(Guid deviceId, CancellationToken cancellationToken = default);
    Task ReportBugAsync(string email, string message);
    Result AcceptEPIT();
    void AttachEPIT();
    void ImportLegacyTaxPayers();
    IReadOnlyCollection<TaxPayer> GetLocalTaxPayers();
    /// <summary>
    /// The return type is nullable, so a save can yield no id.
    /// </summary>
    Guid? SaveLocalTaxPayer(TaxPayer taxPayer);
    Result RemoveLocalTaxPayer(Guid id);
    Task<Result<NameHints>> GetNameHintsAsync(string firstName, string lastName,
        CancellationToken cancellationToken = default);
}
