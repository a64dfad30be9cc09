/*
 * Asynchronous request/response contract for form operations: listing, uploading and downloading
 * forms, migration tokens, electronic declaration reporting, upload and status checks, income
 * lists, authorization, taxpayer lookup and name hints. Every method takes a typed request object
 * and a cancellation token with no default value, so callers must always pass one explicitly.
 */
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Common.WebService.Model.Forms;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IForms
    {
        Task<FormsListResponse> List(FormsListRequest request, CancellationToken cancellationToken);

        Task<FormsUploadResponse> Upload(FormsUploadRequest request, CancellationToken cancellationToken);

        Task<FormsDownloadResponse> Download(FormsRequest request, CancellationToken cancellationToken);

        Task<FormsDownloadByMigrationTokenResponse> DownloadByMigrationToken(FormsDownloadByMigrationTokenRequest request, CancellationToken cancellationToken);

        Task<FormsMigrationTokenResponse> MigrationToken(FormsMigrationTokenRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Returns only a Task, so the caller learns of completion or an exception but gets no
        /// response payload.
        /// </summary>
        Task EDeclarationReport(EDeclarationReportRequest request, CancellationToken cancellationToken);

        Task<EDeclarationStatusResponse> EDeclarationStatus(EDeclarationStatusRequest request, CancellationToken cancellationToken);

        Task<EDeclarationUploadResponse> EDeclarationUpload(EDeclarationUploadRequest request, CancellationToken cancellationToken);

        Task<IncomeResponse> IncomeList(IncomeRequest request, CancellationToken cancellationToken);

        Task<FormAuthorizationResponse> Autorization(FormAuthorizationRequest request, CancellationToken cancellationToken);

        Task<TaxPayersResponse> TaxPayers(TaxPayersRequest request, CancellationToken cancellationToken);

        Task<NameAndSurnameHintsResponse> NameAndSurnameHints(NameAndSurnameHintsRequest request, CancellationToken cancellationToken);
    }
}
