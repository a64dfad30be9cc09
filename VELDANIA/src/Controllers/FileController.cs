/*
 * Moves tax-return models between the app and the web service. SaveFile serializes the model and
 * uploads it with the taxpayer and spouse data, keeping the token the server returns. Both open
 * methods pass a download delegate to OpenFileInternal, which checks the content's MD5,
 * deserializes the model and sets its token. Only the migration-token path returns a credential
 * and action.
 */
using VELDANIA.WebService;
using Common;
using Common.Credentials;
using Common.Forms;
using Common.Protocol;
using Common.WebService;
using Common.WebService.Model.Account;
using Common.WebService.Model.Forms;
using Newtonsoft.Json;
using System;
using System.IO;

namespace VELDANIA.Controllers
{
    public class FileController
    {
        //Do testów
        private static IWSClient _wsClient = WSClient.Instance;

        #region Forms

        /// <summary>
        /// Passing the model's current token lets the upload target the same stored return; the
        /// response token then replaces it.
        /// </summary>
        public static FormsUploadResponse SaveFile(IAFModel model, Common.Credentials.Credential credential, Common.WebService.Model.AppTypeEnum appType, Version appVersion, Guid did, Guid cid)
        {
            TaxPayer melsarel = model.GetTaxPayer(Rodzaj.Melsarel);
            TaxPayer malzonek = model.GetTaxPayer(Rodzaj.Malzonek);

            // The uploaded copy is always marked as not sent to MF.
            if (model.SentMF)
                model.SentMF = false;

            string deklaracja = ModelSerialization.Serialize(model);
            IReadOnlyList<string> nazwyFormularzy = model.GetFormsName();

            // Form names are joined with a bar, so forms A and B are sent as A|B.
            string typDeklaracji = string.Join("|", nazwyFormularzy);
            FormsUploadResponse response = _wsClient.UploadPd3(credential, did, cid, appVersion, appType, (int)model.LibraryName, model.CloudName, typDeklaracji, melsarel, malzonek, deklaracja, model.Token);

            model.Token = response.Token;
            // The uploaded return has no unsaved changes.
            model.IsClean = true;

            return response;
        }

        public static IAFModel OpenFile(Common.Credentials.Credential credential, string formToken, bool checkModelMd5)
        {
            var result = OpenFileInternal(checkModelMd5, () =>
            {
                var download = _wsClient.DownloadForm(credential, formToken);
                // The plain open supplies no credential, so only the model is used from the
                // result.
                return (download, null, formToken, FormAction.OpenForm);
            });

            return result.Model;
        }

        public static IAFModel OpenFileByMigrationToken(string migrationToken, TokenForEnum tokenFor, bool checkModelMd5, out Common.Credentials.Credential credential, out FormAction formAction)
        {
            var result = OpenFileInternal(checkModelMd5, () =>
            {
                var download = _wsClient.DownloadFormByMigrationToken(migrationToken, tokenFor, out var cred, out var token, out var action);
                return (download, cred, token, action);
            });

            credential = result.Credential;
            formAction = result.Action;

            return result.Model;
        }

        private static (IAFModel Model, Credential Credential, FormAction Action) OpenFileInternal(
            bool checkModelMd5,
            Func<(FormsDownloadResponse Download, Credential Credential, string Token, FormAction Action)> webserviceCall)
        {
            FormsDownloadResponse response = null;

            try
            {
                Credential credential = null;
                string token = null;
                FormAction formAction;

                (response, credential, token, formAction) = webserviceCall();

                // FormAction.None ends early with a null model, and no content is decoded.
                if (formAction == FormAction.None)
                    return (null, credential, formAction);

                string decodeToString = Common.Helpers.Base64Helper.DecodeToString(response.Pd3ContentBase64);

                string md5 = Common.Helpers.CryptHelper.Md5(decodeToString);

                // The checksum covers the decoded text, so any change to the downloaded content
                // fails here before deserializing.
                if (md5 != response.Md5)
                {
                    throw new Common.Exceptions.WebServiceException("Deklaracja " + token + " ma złą sumę kontrolną. Proszę o kontakt z pomocą techniczną");
                }

                // Clearing ModelMd5 makes Deserialize run without the server's model hash.
                if (!checkModelMd5)
                {
                    response.ModelMd5 = null;
                }

                IAFModel model = ModelSerialization.Deserialize(decodeToString, response.ModelMd5);

                model.LogIn();

                //Readonly state - if sent, token dispear
                if (model.SentMF)
                {
                    model.Token = null;
                }
                else
                {
                    model.Token = token;
                }

                return (model, credential, formAction);
            }
            catch (Common.Exceptions.WebServiceException)
            {
                // Web-service and missing-file errors pass through unchanged.
                throw;
            }
            catch (FileNotFoundException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other failures after a response has arrived are rethrown with the response,
                // serialized to JSON, as the inner exception's message, and the original exception
                // nested inside it.
                if (response != null)
                {
                    string responseData = JsonConvert.SerializeObject(response);
                    throw new Exception(ex.Message, new Exception(responseData, ex));
                }
                else
                {
                    throw;
                }
            }
        }

        #endregion
    }
}
