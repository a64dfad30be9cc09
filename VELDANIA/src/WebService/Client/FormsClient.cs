/*
 * Typed client for the forms service: each public method forwards its request to the inherited
 * Execute under its own method name and returns the response Execute produces; EDeclarationReport
 * returns only completion. The calls cover listing, uploading and downloading forms, migration
 * tokens, EDeclaration upload, status and report, and lookups for IncomeList, Autorization,
 * TaxPayers and NameAndSurnameHints. The class holds no state of its own.
 */
namespace VELDANIA.WebService.Client
{
	internal class FormsClient : Common.WebService.Client.Client, Common.WebService.Api.IForms
	{
		/// <summary>
		/// Only this constructor gives the base an address and user agent; the parameterless one
		/// leaves all setup to the base default constructor.
		/// </summary>
		public FormsClient(Uri serviceUri, string userAgent)
			: base(serviceUri, "FormsClient", userAgent)
		{
		}

		public FormsClient()
		{
		}

		/// <summary>
		/// Action strings come from nameof, so renaming any method here, Autorization included,
		/// changes the string Execute receives.
		/// </summary>
		public Task<Common.WebService.Model.Forms.FormsListResponse> List(Common.WebService.Model.Forms.FormsListRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.FormsListResponse>(nameof(List), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Forms.FormsUploadResponse> Upload(Common.WebService.Model.Forms.FormsUploadRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.FormsUploadResponse>(nameof(Upload), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Forms.FormsDownloadResponse> Download(Common.WebService.Model.Forms.FormsRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.FormsDownloadResponse>(nameof(Download), request, cancellationToken: cancellationToken);

		/// <summary>
		/// DownloadByMigrationToken takes and returns types from the Account model namespace,
		/// unlike the rest of this class, so changes to those Account types affect this call as
		/// well.
		/// </summary>
		public Task<Common.WebService.Model.Account.FormsDownloadByMigrationTokenResponse> DownloadByMigrationToken(Common.WebService.Model.Account.FormsDownloadByMigrationTokenRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Account.FormsDownloadByMigrationTokenResponse>(nameof(DownloadByMigrationToken), request, cancellationToken: cancellationToken);

		/// <summary>
		/// Uses Forms model types, so it is separate from AccountClient.MigrationToken, which
		/// returns a MigrationTokenResult.
		/// </summary>
		public Task<Common.WebService.Model.Forms.FormsMigrationTokenResponse> MigrationToken(Common.WebService.Model.Forms.FormsMigrationTokenRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.FormsMigrationTokenResponse>(nameof(MigrationToken), request, cancellationToken: cancellationToken);

		/// <summary>
		/// Calls the non-generic Execute, so callers get a task that completes with no response
		/// body.
		/// </summary>
		public Task EDeclarationReport(Common.WebService.Model.Forms.EDeclarationReportRequest request, CancellationToken cancellationToken = default)
			=> Execute(nameof(EDeclarationReport), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Forms.EDeclarationStatusResponse> EDeclarationStatus(Common.WebService.Model.Forms.EDeclarationStatusRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.EDeclarationStatusResponse>(nameof(EDeclarationStatus), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Forms.EDeclarationUploadResponse> EDeclarationUpload(Common.WebService.Model.Forms.EDeclarationUploadRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.EDeclarationUploadResponse>(nameof(EDeclarationUpload), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Forms.IncomeResponse> IncomeList(Common.WebService.Model.Forms.IncomeRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.IncomeResponse>(nameof(IncomeList), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Forms.FormAuthorizationResponse> Autorization(Common.WebService.Model.Forms.FormAuthorizationRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.FormAuthorizationResponse>(nameof(Autorization), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Forms.TaxPayersResponse> TaxPayers(Common.WebService.Model.Forms.TaxPayersRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.TaxPayersResponse>(nameof(TaxPayers), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Forms.NameAndSurnameHintsResponse> NameAndSurnameHints(Common.WebService.Model.Forms.NameAndSurnameHintsRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Forms.NameAndSurnameHintsResponse>(nameof(NameAndSurnameHints), request, cancellationToken: cancellationToken);
	}
}
