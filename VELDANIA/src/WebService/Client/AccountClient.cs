/*
 * Typed client for the account service: each public method forwards its request object to the
 * inherited Execute, passes its own method name through nameof, and returns the typed result
 * Execute produces. The sign-in paths share one result type, LoginUserResult, and the methods that
 * request emails return a plain ApiMessage. This class keeps no state beyond what the base Client
 * holds, so its calls need no set order. RefreshToken can be reached only through the IAccount
 * interface.
 */
namespace VELDANIA.WebService.Client
{
	internal class AccountClient : Common.WebService.Client.Client, Common.WebService.Api.IAccount
	{
		public AccountClient(Uri serviceUri, string userAgent)
			: base(serviceUri, "AccountClient", userAgent)
		{
		}

		/// <summary>
		/// Does no setup of its own and relies on the base parameterless constructor, so no service
		/// address or user agent is supplied here.
		/// </summary>
		public AccountClient()
		{
		}

		/// <summary>
		/// Each action string comes from nameof, so renaming a method here also changes the string
		/// passed to Execute; the interface member and the server-side name then have to change
		/// together.
		/// </summary>
		public Task<Common.WebService.Model.ApiMessage> RequestMfaCodeEmail(Common.WebService.Model.Account.UserCredentialsRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.ApiMessage>(nameof(RequestMfaCodeEmail), request, cancellationToken: cancellationToken);

		/// <summary>
		/// Login, LoginGoogle and ActivateWithOtp all return LoginUserResult, so callers can handle
		/// every sign-in path the same way.
		/// </summary>
		public Task<Common.WebService.Model.Account.LoginUserResult> Login(Common.WebService.Model.Account.LoginUserRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Account.LoginUserResult>(nameof(Login), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Account.CheckEmailResult> CheckEmail(Common.WebService.Model.Account.EmailRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Account.CheckEmailResult>(nameof(CheckEmail), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Account.LoginUserResult> LoginGoogle(Common.WebService.Model.Account.GoogleLoginRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Account.LoginUserResult>(nameof(LoginGoogle), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Account.MigrationTokenResult> MigrationToken(Common.WebService.Model.Account.AccountMigrationTokenRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Account.MigrationTokenResult>(nameof(MigrationToken), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Account.CreateUserResult> Create(Common.WebService.Model.Account.CreateUserRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Account.CreateUserResult>(nameof(Create), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Account.IsActiveUserResult> IsActive(Common.WebService.Model.Account.IsActiveUserRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Account.IsActiveUserResult>(nameof(IsActive), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.ApiMessage> RequestActivationLinkEmail(Common.WebService.Model.Account.EmailRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.ApiMessage>(nameof(RequestActivationLinkEmail), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.ApiMessage> RequestActivationOtpEmail(Common.WebService.Model.Account.EmailRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.ApiMessage>(nameof(RequestActivationOtpEmail), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Account.LoginUserResult> ActivateWithOtp(Common.WebService.Model.Account.ActivateUserEmailWithOtpRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Account.LoginUserResult>(nameof(ActivateWithOtp), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.ApiMessage> RequestResetPassword(Common.WebService.Model.Account.EmailRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.ApiMessage>(nameof(RequestResetPassword), request, cancellationToken: cancellationToken);

		/// <summary>
		/// This method and AttachEpitAgreement call the non-generic Execute, so the caller gets a
		/// task that completes with no response object.
		/// </summary>
		public Task SetEpitAgreement(Common.WebService.Model.Account.EpitAgreementSetRequest request, CancellationToken cancellationToken = default)
			=> Execute(nameof(SetEpitAgreement), request, cancellationToken: cancellationToken);

		public Task AttachEpitAgreement(Common.WebService.Model.Account.EpitAgreementAttachRequest request, CancellationToken cancellationToken = default)
			=> Execute(nameof(AttachEpitAgreement), request, cancellationToken: cancellationToken);

		/// <summary>
		/// Explicit interface implementation: RefreshToken can be called only through an IAccount
		/// reference, and it passes straight to the base class's RefreshToken, adding no behaviour
		/// of its own.
		/// </summary>
		Task<Common.WebService.Model.Account.RefreshTokenResult> Common.WebService.Api.IAccount.RefreshToken(Common.WebService.Model.Account.RefreshTokenRequest request, CancellationToken cancellationToken)
			=> base.RefreshToken(request, cancellationToken);
	}
}
