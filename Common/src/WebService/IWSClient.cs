/*
 * Client for the web service: login and account handling, cloud forms, e-declarations, tax-payer
 * data, bug reports, OCR, web push and agreements. Most members are synchronous and many take a
 * Credential. Only the OCR calls return Tasks and accept a CancellationToken. OCR and scraping
 * also have dedicated clients, exposed as properties.
 */
using Common.Credentials;
using Common.Ending;
using Common.Forms;
using Common.Protocol;
using Common.WebService.Api;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Common.WebService.Model.Forms;
using Common.WebService.Model.Ocr;
using Common.WebService.Model.WebPush;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService
{
    public interface IWSClient
    {
        /// <summary>
        /// mfa is nullable, and tokenFor is passed explicitly rather than read from the Credential.
        /// </summary>
        LoginUserResult Login(Credential credential, string? mfa, TokenForEnum tokenFor);
        AccountStatusEnum CheckEmail(string userEmail);
        /// <summary>
        /// Google login takes an id token and, optionally, the same consent bundle that
        /// CreateAccount takes.
        /// </summary>
        LoginUserResult LoginGoogle(string idToken, bool rememberUser, TokenForEnum tokenFor, CredentialCreate? credentialCreate);
        void CreateAccount(Credential cred, CredentialCreate credentialCreate, TokenForEnum tokenFor);
        bool IsUserActive(Credential credential, TokenForEnum tokenFor);
        ApiMessage RequestResetPassword(string userEmail);
        ApiMessage RequestActivationEmail(Credential credential, string userEmail);
        ApiMessage RequestActivationCode(string userEmail);
        LoginUserResult ActivateWithCode(Credential credential, string code, TokenForEnum tokenFor);
        ApiMessage RequestMfaCodeEmail(Credential credential);
        /// <summary>
        /// Migration tokens come back as nullable strings; the account variant is keyed on an
        /// AccountAction.
        /// </summary>
        string? GetAccountMigrationToken(Credential credential, AccountAction accountAction);
        FormsListResponse DownloadFormsListByYear(Credential credential, int page, int taxYear, int perPage, string search);
        FormsDownloadResponse DownloadForm(Credential credential, string token);
        string? GetFormMigrationToken(Credential credential, string formToken, FormAction formAction);
        /// <summary>
        /// Its out parameters mirror the inputs of GetFormMigrationToken: a Credential, a form
        /// token and a FormAction.
        /// </summary>
        FormsDownloadResponse DownloadFormByMigrationToken(string migrationToken, TokenForEnum tokenFor, out Credential credential, out string formToken, out FormAction formAction);
        /// <summary>
        /// partner may be null, and token defaults to an empty string.
        /// </summary>
        FormsUploadResponse UploadPd3(Credential credential, Guid distId, Guid cid, Version appVersion, AppTypeEnum appType, int taxYear, string cloudName, string formsName, TaxPayer payer, TaxPayer? partner, string content, string token = "");
        /// <summary>
        /// This method and GetDeclarationStatus both take a refid string.
        /// </summary>
        void SendDeclaration(Credential credential, string token, string formName, string refid, int status, string statusOpis);
        EDeclarationStatusResponse GetDeclarationStatus(string refid, Credential credential);
        UnsignedDocResponse UploadEDeclaration(Credential credential, string token, string formName, string xml);

        /// <summary>
        /// Tax-payer lookups take identifiers or search text plus a Credential;
        /// GetFormAuthorization also needs the year and a list of form names.
        /// </summary>
        IncomeResponse GetIncomeList(Credential credential, string nip, string pesel, int year);
        List<TaxPayerData> GetTaxPayers(Credential credential, string search);
        FormAuthorization GetFormAuthorization(Credential credential, TaxPayer payer, int year, List<string> forms);

        NameAndSurnameHintsResponse GetNameAndSurnameHints(string name, string surname);

        void ReportBug(Credential credential, string message, string[] parameters, Version appVersion, AppTypeEnum appType);
        /// <summary>
        /// Same report without a Credential; the sender is given only as an email string.
        /// </summary>
        void ReportBugAnonymous(string email, string message, string[] parameters, Version appVersion, AppTypeEnum appType);
        void SendException(Exception exc, Version version);

        /// <summary>
        /// Takes a ready XML message, unlike IMFSender.SendToMF, which takes a form.
        /// </summary>
        UnsignedDocResponse SendToMF(string xmlMessage);

        Task<OcrResponse> PerformOcr(byte[] photoBytes, Dictionary<string, string> metadata, CancellationToken cancellationToken);

        Task<Dictionary<string, string>> PerformMobilePhotoOcr(byte[] photoBytes, bool useAiProcessing, Dictionary<string, string> metadata, CancellationToken cancellationToken);

        /// <summary>
        /// PDF OCR takes a password string with the bytes, while the photo calls take metadata
        /// instead.
        /// </summary>
        Task<Dictionary<string, string>> PerformMobilePdfOcr(byte[] pdfBytes, string password, CancellationToken cancellationToken);

        /// <summary>
        /// The web push calls report only an HTTP status code.
        /// </summary>
        HttpStatusCode SubscribeToWebPush(WebPushRequest subscription);
        HttpStatusCode UnsubscribeFormWebPush(WebPushRequest subscription);
        HttpStatusCode UpdateWebPushSubscription(WebPushRequest subscription);
        void AnalyticsReport(Guid conversionId, Guid distributionId, Model.Analytics.ActionTypeEnum actionType);
        /// <summary>
        /// Unlike their IAccount counterparts, these take Guids directly and return nothing.
        /// </summary>
        void SetEpitAgreement(Guid agreementID);
        void AttachEpitAgreement(List<Guid> agreementID, string email);

        IOcr OcrClient { get; }
        IScrape ScrapeClient { get; }
    }
}
