/*
 * Async account API: each call takes a request object and a CancellationToken and returns a Task,
 * most of them with a typed result.
 */
using Common.WebService.Model;
using Common.WebService.Model.Account;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IAccount
    {
        /// <summary>
        /// RequestMfaCodeEmail and both activation-request calls return an ApiMessage.
        /// </summary>
        Task<ApiMessage> RequestMfaCodeEmail(UserCredentialsRequest request, CancellationToken cancellationToken);
        /// <summary>
        /// Login, LoginGoogle and ActivateWithOtp share LoginUserResult as their result type.
        /// </summary>
        Task<LoginUserResult> Login(LoginUserRequest request, CancellationToken cancellationToken);
        Task<MigrationTokenResult> MigrationToken(AccountMigrationTokenRequest request, CancellationToken cancellationToken);
        Task<CheckEmailResult> CheckEmail(EmailRequest request, CancellationToken cancellationToken);
        Task<LoginUserResult> LoginGoogle(GoogleLoginRequest request, CancellationToken cancellationToken);
        Task<CreateUserResult> Create(CreateUserRequest request, CancellationToken cancellationToken);
        Task<IsActiveUserResult> IsActive(IsActiveUserRequest request, CancellationToken cancellationToken);
        Task<ApiMessage> RequestActivationLinkEmail(EmailRequest request, CancellationToken cancellationToken);
        Task<ApiMessage> RequestActivationOtpEmail(EmailRequest request, CancellationToken cancellationToken);
        Task<LoginUserResult> ActivateWithOtp(ActivateUserEmailWithOtpRequest request, CancellationToken cancellationToken);
        /// <summary>
        /// RefreshToken returns its own RefreshTokenResult rather than a LoginUserResult.
        /// </summary>
        Task<RefreshTokenResult> RefreshToken(RefreshTokenRequest request, CancellationToken cancellationToken);
        /// <summary>
        /// These two return a bare Task with no result value, so the caller learns only completion
        /// or failure.
        /// </summary>
        Task SetEpitAgreement(EpitAgreementSetRequest request, CancellationToken cancellationToken);
        Task AttachEpitAgreement(Model.Account.EpitAgreementAttachRequest request, CancellationToken cancellationToken);
    }
}
