/*
 * Wraps the remote account, forms, logging, web push, OCR, scrape and analytics services behind
 * one IWSClient. It also sends declarations straight to the SOAP gate service. Most methods build
 * a request model from their arguments and call the matching typed client. They block on the
 * returned task and hand back the response, often copying a returned Token into the caller's
 * Credential so later calls can use it. All typed clients are created with the shared singleton
 * and read their URIs from the static Config at that moment, so ApplyConfig must run before
 * Instance is first read. Validation failures come back as WebServiceException, while the
 * reporting and analytics calls swallow every error.
 */
using Common;
using Common.Credentials;
using Common.Exceptions;
using Common.Helpers;
using Common.WebService;
using Common.WebService.Api;
using Common.WebService.Client;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PitPro.Helpers;

namespace VELDANIA.WebService {
    /// <summary>
    /// One process-wide instance reached through Instance. The private constructor stops other code
    /// from creating more.
    /// </summary>
    public class WSClient : IWSClient {

        /// <summary>
        /// Holds the singleton once it exists. It stays null until the first read of Instance,
        /// which is when the eight client fields below get built.
        /// </summary>
        static WSClient _instance = null;
        public static IWSClient Instance {
            get {
                // Lazy creation: the first caller builds the instance, and every later caller gets
                // that same object back.
                if(_instance == null) {
                    _instance = new WSClient();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The shared configuration read by the client field initializers and by SendToMF. It
        /// starts as a default ConfigHelper and is swapped out only by ApplyConfig.
        /// </summary>
        public static ConfigHelper Config { get; private set; } = new ConfigHelper();

        /// <summary>
        /// The user agent is the executing assembly's name and version joined by one space, so name
        /// "X" and version "1.0" give "X 1.0". It is computed once per process.
        /// </summary>
        private static readonly string userAgent = $"{AssemblyHelper.ExecutingAssembly.Name} {AssemblyHelper.ExecutingAssemblyVersion}";

        /// <summary>
        /// Each typed client is made once per WSClient from the Config in force when the singleton
        /// is created. A later ApplyConfig leaves these URIs unchanged.
        /// </summary>
        private readonly Client.AccountClient _accountClient = new Client.AccountClient(Config.MelsarelApiUri, userAgent);
        private readonly Client.FormsClient _formsClient = new Client.FormsClient(Config.MelsarelApiUri, userAgent);
        private readonly ServerLoggerClient _serverLoggerClient = new ServerLoggerClient(Config.MelsarelApiUri, userAgent);
        private readonly Client.WebPushClient _webPushClient = new Client.WebPushClient(Config.MelsarelApiUri, userAgent);
        /// <summary>
        /// The OCR client and the mobile client below point at MelsarelOcrUri, while the other
        /// clients use MelsarelApiUri.
        /// </summary>
        private readonly Client.OcrClient _ocrClient = new Client.OcrClient(Config.MelsarelOcrUri, userAgent);
        /// <summary>
        /// Unlike the other clients, the mobile client also takes Config.PhoneAuthSecret as a third
        /// constructor argument.
        /// </summary>
        private readonly Client.MobileClient _mobileClient = new Client.MobileClient(Config.MelsarelOcrUri, userAgent, Config.PhoneAuthSecret);
        private readonly Client.ScrapeClient _scrapeClient = new Client.ScrapeClient(Config.MelsarelApiUri, userAgent);
        private readonly Client.AnalyticsClient _analyticsClient = new Client.AnalyticsClient(Config.MelsarelApiUri, userAgent);

        /// <summary>
        /// Private so that Instance is the only way to get a WSClient.
        /// </summary>
        private WSClient() { }

        /// <summary>
        /// Replaces the static Config and passes the same object to MFSender. Clients already built
        /// by Instance keep their old addresses, but SendToMF reads Config.WsdlMfEndPoint on every
        /// call and so picks up the new value.
        /// </summary>
        public static void ApplyConfig(ConfigHelper config) {
            Config = config;
            MFSender.ApplyConfig(config);
        }

        /// <summary>
        /// Selects the SOAP 1.1 port binding of the gate service. SendToMF pairs it with the
        /// address taken from Config.WsdlMfEndPoint.
        /// </summary>
        private const WebServiceMF.GateServicePortTypeClient.EndpointConfiguration WSDLMFEndPoint = WebServiceMF.GateServicePortTypeClient.EndpointConfiguration.GateServiceSOAP11port;

        /// <summary>
        /// Logs in with email and password, plus an optional verification code, and stores the
        /// returned token on the credential. A first call with an empty mfa against an account that
        /// needs MFA also triggers the code email. The caller then repeats Login with that code.
        /// </summary>
        public Common.WebService.Model.Account.LoginUserResult Login(Credential credential, string mfa, Common.WebService.Model.Account.TokenForEnum tokenFor) {
            try {
                // The token is cleared first, so if the call throws, the credential is left with
                // no token rather than an older one.
                credential.Token = null;
                Common.WebService.Model.Account.LoginUserRequest request = new() {
                    Email = credential.Email,
                    Password = credential.Password,
                    TokenFor = tokenFor,
                    RememberUser = credential.AutoLogin,
                    VerificationCode = mfa
                };
                var response = _accountClient.Login(request).Result;
                credential.Token = response.Token;
                // The code email is requested only when no code was supplied. The response is
                // still returned, so the caller can read MfaRequired and ask the user for the
                // code.
                if (string.IsNullOrEmpty(mfa) && response.MfaRequired) {
                    RequestMfaCodeEmail(credential);
                }
                return response;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                // Validation errors from the service are rethrown as WebServiceException carrying
                // the same ValidationErrors, which is the pattern used across this class.
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Sends only the email and returns the account status reported by the server. No
        /// credential is needed or changed.
        /// </summary>
        public Common.WebService.Model.Account.AccountStatusEnum CheckEmail(string userEmail) {
            try {
                Common.WebService.Model.Account.EmailRequest request = new() {
                    Email = userEmail
                };
                var response = _accountClient.CheckEmail(request).Result;
                return response.Status;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// A null credentialCreate means plain sign-in: CreateAccount is false and every agreement
        /// flag defaults to false. A non-null one asks the server to create the account with the
        /// user's consents.
        /// </summary>
        public Common.WebService.Model.Account.LoginUserResult LoginGoogle(string idToken, bool rememberUser, Common.WebService.Model.Account.TokenForEnum tokenFor, CredentialCreate credentialCreate) {
            try {
                var request = new Common.WebService.Model.Account.GoogleLoginRequest() {
                    IdToken = idToken,
                    RememberUser = rememberUser,
                    TokenFor = tokenFor,
                    CreateAccount = credentialCreate != null,
                    TermsAgreement = credentialCreate?.TermsAgreement ?? false,
                    DataSharingAgreement = credentialCreate?.DataSharingAgreement ?? false,
                    EmailAgreement = credentialCreate?.EmailAgreement ?? false,
                    ProfilingAgreement = credentialCreate?.ProfilingAgreement ?? false,
                    PhoneAgreement = credentialCreate?.PhoneAgreement ?? false,
                };
                return _accountClient.LoginGoogle(request).Result;
            }
            catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }

        }

        /// <summary>
        /// Registers a new account. On success the credential gets the new token and JustCreated is
        /// set to true, so later code can tell a fresh account from a login. Both cred and
        /// credentialCreate are dereferenced and must not be null.
        /// </summary>
        public void CreateAccount(Credential cred, CredentialCreate credentialCreate, Common.WebService.Model.Account.TokenForEnum tokenFor) {
            try {
                Common.WebService.Model.Account.CreateUserRequest request = new() {
                    Email = cred.Email,
                    Password = cred.Password,
                    PasswordRepeat = credentialCreate.PasswordRepeat,
                    TokenFor = tokenFor,
                    TermsAgreement = credentialCreate.TermsAgreement,
                    DataSharingAgreement = credentialCreate.DataSharingAgreement,
                    EmailAgreement = credentialCreate.EmailAgreement,
                    ProfilingAgreement = credentialCreate.ProfilingAgreement,
                    PhoneAgreement = credentialCreate.PhoneAgreement,
                };
                var response = _accountClient.Create(request).Result;
                cred.Token = response.Token;
                cred.JustCreated = true;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }


        /// <summary>
        /// Returns true and refreshes credential.Token when the server accepts the current token
        /// for tokenFor. A validation error means false, and any other failure propagates to the
        /// caller.
        /// </summary>
        public bool IsUserActive(Credential credential, Common.WebService.Model.Account.TokenForEnum tokenFor) {
            try {
                Common.WebService.Model.Account.IsActiveUserRequest request = new() {
                    TokenFor = tokenFor
                };
                var response = _accountClient.Authorize(credential).IsActive(request).Result;
                credential.Token = response.Token;
                return true;
            } catch (Common.WebService.Exceptions.WebServiceValidationException) {
                return false;
            }
        }
        /// <summary>
        /// Asks the server to send a password reset message to userEmail and returns its ApiMessage
        /// unchanged.
        /// </summary>
        public Common.WebService.Model.ApiMessage RequestResetPassword(string userEmail) {
            try {
                Common.WebService.Model.Account.EmailRequest request = new() {
                    Email = userEmail
                };
                var response = _accountClient.RequestResetPassword(request).Result;
                return response;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Chooses between two calls to the activation link endpoint: the one routed through
        /// Authorize(credential), or the plain one carrying userEmail.
        /// </summary>
        public Common.WebService.Model.ApiMessage RequestActivationEmail(Credential credential, string userEmail) {
            try {
                Common.WebService.Model.Account.EmailRequest request = new() {
                    Email = userEmail
                };
                // The authorized path is taken only when no email is given and the credential
                // holds a non-blank token. A given email, or a missing or blank token, uses the
                // plain request.
                if (userEmail is null && !string.IsNullOrWhiteSpace(credential?.Token)) {
                    // wymuszenie uwierzytelnienia
                    return _accountClient.Authorize(credential).RequestActivationLinkEmail(request).Result;
                }

                return _accountClient.RequestActivationLinkEmail(request).Result;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Requests a one-time activation code by email. It pairs with ActivateWithCode, which
        /// submits that code.
        /// </summary>
        public Common.WebService.Model.ApiMessage RequestActivationCode(string userEmail) {
            try {
                var request = new Common.WebService.Model.Account.EmailRequest() {
                    Email = userEmail
                };
                return _accountClient.RequestActivationOtpEmail(request).Result;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Activates the account with the emailed one-time code and, on success, stores the
        /// returned token, just as Login does. The token is cleared first so a failed activation
        /// leaves none behind.
        /// </summary>
        public Common.WebService.Model.Account.LoginUserResult ActivateWithCode(Credential credential, string code, Common.WebService.Model.Account.TokenForEnum tokenFor) {
            try {
                credential.Token = null;
                Common.WebService.Model.Account.ActivateUserEmailWithOtpRequest request = new() {
                    Email = credential.Email,
                    Otp = code,
                    TokenFor = tokenFor,
                };
                var response = _accountClient.ActivateWithOtp(request).Result;
                credential.Token = response.Token;
                return response;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }


        /// <summary>
        /// Resends the MFA code email using the credential's email and password. Login calls it
        /// itself when a code is required but none was given.
        /// </summary>
        public Common.WebService.Model.ApiMessage RequestMfaCodeEmail(Credential credential) {
            try {
                var request = new Common.WebService.Model.Account.UserCredentialsRequest() {
                    Email = credential.Email,
                    Password = credential.Password
                };
                return _accountClient.RequestMfaCodeEmail(request).Result;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Gets a migration token for an account-level action. There is no try block here, so
        /// validation failures are not converted to WebServiceException and surface as thrown by
        /// the call.
        /// </summary>
        public string GetAccountMigrationToken(Credential credential, Common.Protocol.AccountAction accountAction) {
            Common.WebService.Model.Account.AccountMigrationTokenRequest request = new() {
                AccountAction = accountAction
            };
            var response = _accountClient.Authorize(credential).MigrationToken(request).Result;
            return response.MigrationToken;
        }


        /// <summary>
        /// Returns one page of the user's forms for a tax year, filtered by search. The page and
        /// perPage values are passed through to the server unchecked.
        /// </summary>
        public Common.WebService.Model.Forms.FormsListResponse DownloadFormsListByYear(Credential credential, int page, int taxYear, int perPage, string search) {
            try {
                Common.WebService.Model.Forms.FormsListRequest request = new() {
                    Page = page,
                    TaxYear = taxYear,
                    PerPage = perPage,
                    Search = search,
                };
                var response = _formsClient.Authorize(credential).List(request).Result;
                return response;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// The token argument identifies the stored form to fetch. It is distinct from the
        /// credential's auth token.
        /// </summary>
        public Common.WebService.Model.Forms.FormsDownloadResponse DownloadForm(Credential credential, string token) {
            try {
                Common.WebService.Model.Forms.FormsRequest request = new() {
                    Token = token,
                };
                var response = _formsClient.Authorize(credential).Download(request).Result;
                return response;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }
        /// <summary>
        /// Gets a migration token tied to one stored form and action. DownloadFormByMigrationToken
        /// later trades that token back for the form and a login.
        /// </summary>
        public string GetFormMigrationToken(Credential credential, string formToken, Common.Protocol.FormAction formAction) {
            try {
                Common.WebService.Model.Forms.FormsMigrationTokenRequest request = new() {
                    Token = formToken,
                    FormAction = formAction
                };
                var response = _formsClient.Authorize(credential).MigrationToken(request).Result;
                return response.MigrationToken;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Works without an existing login: the migration token alone is sent. The response
        /// supplies both the form and a new Credential built from the returned email and token,
        /// with no password. The out values are assigned only when the call succeeds.
        /// </summary>
        public Common.WebService.Model.Forms.FormsDownloadResponse DownloadFormByMigrationToken(string migrationToken, Common.WebService.Model.Account.TokenForEnum tokenFor, out Credential credential, out string formToken, out Common.Protocol.FormAction formAction) {
            try {
                Common.WebService.Model.Account.FormsDownloadByMigrationTokenRequest request = new() {
                    MigrationToken = migrationToken,
                    TokenFor = tokenFor,
                };
                var response = _formsClient.DownloadByMigrationToken(request).Result;
                credential = new Credential(response.Email, null, tokenFor) {
                    Token = response.Token
                };
                formToken = response.FormToken;
                formAction = response.FormAction;
                return response;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }


        /// <summary>
        /// Uploads form content for the user. The MD5 is computed over the raw content string,
        /// while the body is sent Base64-encoded. A null payer or partner is sent as null rather
        /// than as an empty DTO. The default empty token is sent when the caller passes none.
        /// </summary>
        public Common.WebService.Model.Forms.FormsUploadResponse UploadPd3(Credential credential, Guid distId, Guid cid, Version appVersion, Common.WebService.Model.AppTypeEnum appType,
            int taxYear, string cloudName, string formsName, TaxPayer payer, TaxPayer partner, string content, string token = "") {
            try {
                Common.WebService.Model.Forms.FormsUploadRequest request = new() {
                    DistributionID = distId,
                    ClientID = cid,
                    ApplicationVersion = appVersion,
                    ApplicationType = appType,
                    TaxYear = taxYear,
                    Description = cloudName,
                    Forms = formsName,
                    Md5 = CryptHelper.Md5(content),
                    Payer = payer == null ? null : Common.WebService.Model.Forms.TaxPayerDto.From(payer),
                    Partner = partner == null ? null : Common.WebService.Model.Forms.TaxPayerDto.From(partner),
                    Token = token,
                    Pd3ContentBase64 = Base64Helper.Encode(content)
                };
                var response = _formsClient.Authorize(credential).Upload(request).Result;
                return response;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Reports a declaration's reference id and status for the stored form identified by token.
        /// It blocks with Wait until the server answers and returns nothing.
        /// </summary>
        public void SendDeclaration(Credential credential, string token, string formName, string refid, int status, string statusOpis) {
            try {
                var request = new Common.WebService.Model.Forms.EDeclarationReportRequest() {
                    Token = token,
                    Form = formName,
                    Refid = refid,
                    Status = status,
                    StatusOpis = statusOpis,
                };
                _formsClient.Authorize(credential).EDeclarationReport(request).Wait();
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }


        /// <summary>
        /// Never throws: any failure, not only a validation error, becomes a response built with
        /// 500, with Opis holding the exception message and Code set to empty. Callers must check
        /// the response instead of catching.
        /// </summary>
        public Common.WebService.Model.Forms.EDeclarationStatusResponse GetDeclarationStatus(string refid, Credential credential) {
            try {
                var request = new Common.WebService.Model.Forms.EDeclarationStatusRequest {
                    Refid = refid,
                };
                var response = _formsClient.Authorize(credential).EDeclarationStatus(request).Result;
                return response;
            } catch (Exception ex) {
                return new Common.WebService.Model.Forms.EDeclarationStatusResponse(500) { Opis = ex.Message, Code = string.Empty };
            }
        }

        /// <summary>
        /// Sends the declaration XML through the forms service, encoded as for UploadPd3 with
        /// Base64 body and MD5 of the raw text. The reply is repacked into the same
        /// UnsignedDocResponse shape that SendToMF returns, so callers can handle both paths alike.
        /// </summary>
        public UnsignedDocResponse UploadEDeclaration(Credential credential, string token, string formName, string xml) {
            try {
                Common.WebService.Model.Forms.EDeclarationUploadRequest request = new() {
                    Token = token,
                    Form = formName,
                    XmlBase64 = Base64Helper.Encode(xml),
                    Md5 = CryptHelper.Md5(xml),
                };

                var response = _formsClient.Authorize(credential).EDeclarationUpload(request).Result;
                UnsignedDocResponse ret = new(response.Refid, response.Status, response.StatusOpis);
                return ret;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }
        /// <summary>
        /// Looks up income records for a taxpayer and year by NIP and PESEL and returns the server
        /// response as is.
        /// </summary>
        public Common.WebService.Model.Forms.IncomeResponse GetIncomeList(Credential credential, string nip, string pesel, int year) {
            try {
                Common.WebService.Model.Forms.IncomeRequest request = new() {
                    Nip = nip,
                    Pesel = pesel,
                    Year = year
                };
                var response = _formsClient.Authorize(credential).IncomeList(request).Result;
                return response;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }
        /// <summary>
        /// Returns only the TaxPayersData list from the response, dropping any other fields it
        /// carries.
        /// </summary>
        public List<Common.WebService.Model.Forms.TaxPayerData> GetTaxPayers(Credential credential, string search) {
            try {
                Common.WebService.Model.Forms.TaxPayersRequest request = new() {
                    Search = search
                };
                var response = _formsClient.Authorize(credential).TaxPayers(request).Result;
                return response.TaxPayersData;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Builds a FormAuthorization from the server reply, always tagged with source
        /// CentrumMelsarela. Income is wrapped as a currency NullableDecimal. The payer must not be
        /// null, since its NIP and PESEL are read directly.
        /// </summary>
        public Common.Ending.FormAuthorization GetFormAuthorization(Credential credential, TaxPayer payer, int year, List<string> forms) {
            try {
                var request = new Common.WebService.Model.Forms.FormAuthorizationRequest {
                    Nip = payer.NIP,
                    Pesel = payer.PESEL,
                    Year = year,
                    Forms = forms
                };
                var response = _formsClient.Authorize(credential).Autorization(request).Result;
                return new Common.Ending.FormAuthorization(Common.Ending.FormAuthorizationSource.CentrumMelsarela, response.Description, response.Form, new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, response.Income), response.TaxYear, response.RequireCorrection);
            }
            catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// No credential is used here: the hints request goes to the forms client without
        /// Authorize.
        /// </summary>
        public Common.WebService.Model.Forms.NameAndSurnameHintsResponse GetNameAndSurnameHints(string name, string surname) {
            try {
                Common.WebService.Model.Forms.NameAndSurnameHintsRequest request = new() {
                    Name = name,
                    Surname = surname
                };
                var response = _formsClient.NameAndSurnameHints(request).Result;
                return response;
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Sends a bug report tied to the logged-in user and blocks until it completes. Validation
        /// errors are converted as elsewhere.
        /// </summary>
        public void ReportBug(Credential credential, string message, string[] parameters, Version appVersion, Common.WebService.Model.AppTypeEnum appType) {
            try {
                Common.WebService.Model.ServerLogger.BugReportRequest request = new() {
                    Message = message,
                    Parameters = parameters,
                    ApplicationVersion = appVersion,
                    ApplicationType = appType
                };
                _serverLoggerClient.Authorize(credential).BugReport(request).Wait();
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// The variant for users without a login: the email travels in the request body and the
        /// call is not routed through Authorize.
        /// </summary>
        public void ReportBugAnonymous(string email, string message, string[] parameters, Version appVersion, Common.WebService.Model.AppTypeEnum appType) {
            try {
                Common.WebService.Model.ServerLogger.BugReportAnonymousRequest request = new() {
                    Email = email,
                    Message = message,
                    Parameters = parameters,
                    ApplicationVersion = appVersion,
                    ApplicationType = appType
                };
                _serverLoggerClient.BugReportAnonymous(request).Wait();
            } catch (Common.WebService.Exceptions.WebServiceValidationException vex) {
                throw new WebServiceException(vex.ValidationErrors);
            }
        }

        /// <summary>
        /// Formats an exception and its chain of inner exceptions into plain text and hands it to
        /// the logger client. Any failure while doing so is swallowed, so calling it never throws.
        /// </summary>
        public void SendException(Exception exc, Version version) {
            try {
                var sb = new StringBuilder();
                sb.AppendLine($"Date:       {DateTime.Now}")
                    .AppendLine($"AppVersion: {version}");
                var ex = exc;
                // The do-while writes one Type, Message and StackTrace block per exception. An
                // exception with one inner exception gives two blocks after the Date and
                // AppVersion lines.
                do {
                    sb.AppendLine($"Type:       {ex.GetType().Name}")
                        .AppendLine($"Message:    {ex.Message}")
                        .AppendLine($"StackTrace: {ex.StackTrace}");
                    ex = ex.InnerException;
                } while (ex != null);
                Common.WebService.Model.ExceptionLogRequest request = new() {
                    Text = sb.ToString()
                };
                // The task returned by Exception is neither awaited nor waited on, so this method
                // returns without waiting for the upload to finish.
                _serverLoggerClient.Exception(request);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Sends the XML declaration to the SOAP gate service, trying up to three times. It returns
        /// on the first reply whose status is 301, 302 or 303. Otherwise it throws after the third
        /// attempt, using the last error seen to pick the exception type.
        /// </summary>
        public UnsignedDocResponse SendToMF(string xmlMessage) {

            WebServiceMF.sendUnsignDocument req = new();
            var enc = new UTF8Encoding();
            // The XML is converted to UTF-8 bytes once, and the same request object is reused on
            // every attempt.
            req.document = enc.GetBytes(xmlMessage);

            // Only the most recent failure is kept. An attempt that gets a null response records
            // nothing and does not clear an earlier error.
            Exception exception = null;

            for (int i = 0; i < 3; i++) {
                try {
                    // A new SOAP client is opened for each attempt on the address from
                    // Config.WsdlMfEndPoint and disposed at the end of the using block.
                    using (WebServiceMF.GateServicePortTypeClient wsclient = new(WSDLMFEndPoint, Config.WsdlMfEndPoint)) {
                        // The server certificate is checked by WebServiceMF.CertificateValidator
                        // for this endpoint's URI instead of by the default chain check.
                        wsclient.ChannelFactory.Credentials.ServiceCertificate.SslCertificateAuthentication = new System.ServiceModel.Security.X509ServiceCertificateAuthentication {
                            CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.Custom,
                            CustomCertificateValidator = new WebServiceMF.CertificateValidator(new Uri(Config.WsdlMfEndPoint))
                        };
                        var resp = wsclient.sendUnsignDocument(req);
                        if (resp != null) {
                            switch (resp.status) {
                                case 301:
                                case 302:
                                case 303:
                                    UnsignedDocResponse ret = new(resp.refId, resp.status, resp.statusOpis);
                                    return ret;
                                default:
                                    // Any other status becomes an ArgumentException carrying the
                                    // code and description. The catch below records it and the
                                    // loop tries again, so a status such as 400 on all three tries
                                    // ends in the wrapped ArgumentException further down.
                                    throw new ArgumentException($"Kod błędu {resp.status}. {resp.statusOpis}");
                            }
                        }
                    }
                } catch (Exception ex) {
                    exception = ex;
                }
            }
            // A final timeout or communication failure is reported as CommunicationException,
            // keeping the original as the inner exception. EndpointNotFoundException is listed
            // too.
            if (exception != null) {
                if (exception is TimeoutException || exception is System.ServiceModel.CommunicationException || exception is System.ServiceModel.EndpointNotFoundException) {
                    throw new System.ServiceModel.CommunicationException("Serwer Ministerstwa Finansów nie odebrał deklaracji podatkowej. Przesyłanie deklaracji na konto użytkownika w taxportal.example.", exception);
                }
            }
            // Any other recorded failure becomes an ArgumentException whose message ends with the
            // inner exception's message.
            if (exception != null) {
                throw new ArgumentException($"Wysyłka deklaracji do Ministerstwa Finansów nie powiodła się. {exception.Message}", exception);
            }
            // Reached only when no attempt threw and none returned, meaning all three responses
            // were null.
            throw new ArgumentException("Wysyłka deklaracji do Ministerstwa Finansów nie powiodła się");
        }

        /// <summary>
        /// Exposes the OCR client itself, for callers that need more than PerformOcr offers.
        /// </summary>
        public IOcr OcrClient => _ocrClient;

        /// <summary>
        /// The only truly asynchronous wrapper in this class: it awaits the OCR client and honours
        /// cancellationToken rather than blocking.
        /// </summary>
        public async Task<Common.WebService.Model.Ocr.OcrResponse> PerformOcr(byte[] photoBytes, Dictionary<string, string> metadata, CancellationToken cancellationToken) {
            var request = new Common.WebService.Model.Ocr.OcrRequest {
                File = photoBytes,
                Metadata = metadata
            };
            var response = await _ocrClient.Perform(request, cancellationToken);
            return response;
        }

        /// <summary>
        /// Returns the mobile client's task directly. Results and errors come back through that
        /// task without the validation-error conversion used elsewhere.
        /// </summary>
        public Task<Dictionary<string, string>> PerformMobilePhotoOcr(byte[] photoBytes, bool useAiProcessing, Dictionary<string, string> metadata, CancellationToken cancellationToken) {
            return _mobileClient.Photo(photoBytes, useAiProcessing, metadata, cancellationToken);
        }

        /// <summary>
        /// The password is passed through with the PDF bytes to the mobile client's Pdf call, and
        /// the task is returned as is.
        /// </summary>
        public Task<Dictionary<string, string>> PerformMobilePdfOcr(byte[] pdfBytes, string password, CancellationToken cancellationToken) {
            return _mobileClient.Pdf(pdfBytes, password, cancellationToken);
        }

        /// <summary>
        /// Blocks for the result and returns the HTTP status code of the subscribe call. The three
        /// web push methods have no try block, so failures propagate to the caller.
        /// </summary>
        public HttpStatusCode SubscribeToWebPush(Common.WebService.Model.WebPush.WebPushRequest subscription) {
            return _webPushClient.Subscribe(subscription).Result;
        }

        public HttpStatusCode UnsubscribeFormWebPush(Common.WebService.Model.WebPush.WebPushRequest subscription) {
            return _webPushClient.Unsubscribe(subscription).Result;
        }

        public HttpStatusCode UpdateWebPushSubscription(Common.WebService.Model.WebPush.WebPushRequest subscription) {
            return _webPushClient.Update(subscription).Result;
        }

        /// <summary>
        /// Exposes the scrape client directly, since this class has no wrappers for it.
        /// </summary>
        public IScrape ScrapeClient => _scrapeClient;

        /// <summary>
        /// Sends one analytics event and blocks until it completes. Every error is swallowed, so
        /// reporting never interrupts the caller.
        /// </summary>
        public void AnalyticsReport(Guid conversionId, Guid distributionId, Common.WebService.Model.Analytics.ActionTypeEnum actionType) {
            try {
                var request = new Common.WebService.Model.Analytics.ReportRequest {
                    ConversionId = conversionId,
                    DistributionId = distributionId,
                    ActionType = actionType,
                };
                _analyticsClient.Report(request).Wait();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Records the agreement with the local time of this call as AgreementDate. Any error is
        /// swallowed, so the caller cannot tell whether it was stored.
        /// </summary>
        public void SetEpitAgreement(Guid agreementID) {
            try {
                var request = new Common.WebService.Model.Account.EpitAgreementSetRequest {
                    AgreementId = agreementID,
                    AgreementDate = DateTime.Now
                };
                _accountClient.SetEpitAgreement(request).Wait();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Links one or more agreement ids to the user with the given email. As with
        /// SetEpitAgreement, failures are swallowed.
        /// </summary>
        public void AttachEpitAgreement(List<Guid> agreementID, string email) {
            try {
                var request = new Common.WebService.Model.Account.EpitAgreementAttachRequest {
                    AgreementId = agreementID,
                    UserEmail = email
                };
                _accountClient.AttachEpitAgreement(request).Wait();
            } catch (Exception) {
            }
        }
    }
}
