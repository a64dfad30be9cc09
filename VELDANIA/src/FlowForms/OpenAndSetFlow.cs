/*
 * Opens a declaration identified by a migration token. It downloads the model with its account
 * credential and, if nothing conflicts, installs both and positions the model on a step chosen by
 * the requested form action. Two conflicts are asked about first, in this order: a different
 * account already logged in, then a declaration already open. Confirming a conflict sets an ignore
 * flag and reruns the open, which reuses the cached download. A missing model library leads to a
 * download offer, and other errors lead to an error dialog. Title, Text and Buttons are all
 * computed from _state.
 */
using Common;
using Common.Credentials;
using Common.Forms;
using Common.Navigation;
using Common.Protocol;
using Common.WebService.Model.Account;
using Common.Wizards;

using PitPro.Helpers;

using System;
using System.IO;
using System.Linq;

using static VELDANIA.Controllers.FileController;

namespace VELDANIA.FlowForms
{
    public class OpenAndSetFlow : IDialogSubWizard
    {
        /// <summary>
        /// Default is only the starting value; every other state is set right before the instance
        /// registers itself on the model.
        /// </summary>
        public enum OpenAndSetFlowState
        {
            Default,
            CredentialOnDifferentAccount,
            ModelAlreadyOpen,
            MissingModelError,
            ModelDownloadError,
            Exception
        }
        private readonly Action<IAFModel> modelSet;
        private readonly Func<IAFModel> modelGet;
        private readonly Action<Credential> credentialSet;
        private readonly Func<Credential> credentialGet;
        private readonly string migrationToken;
        private readonly bool isDesktop;
        /// <summary>
        /// Results of the token open, cached so that reruns after a dialog answer do not fetch
        /// again.
        /// </summary>
        private IAFModel downloadedModel;
        private Credential downloadedCredential;
        private FormAction downloadedFormAction;
        /// <summary>
        /// Set by ConfirmPressed once the user accepts the matching conflict, so the rerun skips
        /// that check.
        /// </summary>
        private bool ignoreCredentials;
        private bool ignoreModel;
        private OpenAndSetFlowState _state;
        /// <summary>
        /// File name from the FileNotFoundException, used by TryDownloadModelDll and cleared after
        /// a verified download.
        /// </summary>
        private string _missingModelName;
        /// <summary>
        /// Its message is appended to the error dialog texts.
        /// </summary>
        private Exception _exception;

        public OpenAndSetFlow(Action<IAFModel> modelSet, Func<IAFModel> modelGet, Action<Credential> credentialSet, Func<Credential> credentialGet, string migrationToken, bool isDesktop)
        {
            this.modelSet = modelSet;
            this.modelGet = modelGet;
            this.credentialSet = credentialSet;
            this.credentialGet = credentialGet;
            this.migrationToken = migrationToken;
            this.isDesktop = isDesktop;

            // The open runs during construction, so on return the downloaded model is installed,
            // the sub-wizard is cleared, or this dialog is registered on the current model.
            OpenFormWithMigrationToken();
        }

        private void OpenFormWithMigrationToken()
        {
            try
            {
                // Fetches only while nothing is cached. The token open returns the model and fills
                // the credential and form action through out parameters.
                if (downloadedModel == null && downloadedCredential == null)
                {
                    var tokenFor = isDesktop ? TokenForEnum.Desktop : TokenForEnum.Web;
                    downloadedModel = OpenFileByMigrationToken(migrationToken, tokenFor, isDesktop, out downloadedCredential, out downloadedFormAction);
                }

                Credential actualCredential = credentialGet();
                IAFModel model = modelGet();

                // The current model counts as an open declaration unless it is in Start mode, and
                // only when a model was downloaded to replace it.
                bool modelAlreadyOpen = downloadedModel != null && model != null && model.ApplicationMode != ApplicationMode.Start;
                // Example: logged in as one email while the token belongs to another gives true;
                // with no current credential it is false.
                bool credentialOnDifferentAccount = actualCredential != null && actualCredential?.Email != downloadedCredential.Email;

                // The account question comes before the open-declaration question, and each is
                // skipped once its ignore flag is set.
                if (!ignoreCredentials && credentialOnDifferentAccount)
                {
                    _state = OpenAndSetFlowState.CredentialOnDifferentAccount;
                }
                else if (!ignoreModel && modelAlreadyOpen)
                {
                    _state = OpenAndSetFlowState.ModelAlreadyOpen;
                }
                else
                {
                    // With no conflict left, the downloaded credential becomes current before the
                    // model is swapped.
                    credentialSet(downloadedCredential);

                    if (downloadedModel != null)
                    {
                        
                        // The step and any sub-wizard are set on the downloaded model before
                        // modelSet publishes it.
                        var (element, subWizardClass) = FormActionToCurrentModelClass(downloadedModel);
                        downloadedModel.SetCurrentModelClass(element);
                        downloadedModel.SetCurrentSubWizardClass(subWizardClass);
                        
                        modelSet(downloadedModel);

                        return;
                    }
                    else
                    {
                        // With no downloaded model only the credential changes, and any dialog on
                        // the current model is dropped.
                        model.SetCurrentSubWizardClass(null);
                        return;
                    }
                }
                // Reached only after one of the two conflict states was set; registering makes the
                // UI show that question.
                model.SetCurrentSubWizardClass(this);
            }
            catch (FileNotFoundException e)
            {
                // A missing model library leads to the download offer instead of an error.
                _state = OpenAndSetFlowState.MissingModelError;
                _missingModelName = e.FileName;
                modelGet().SetCurrentSubWizardClass(this);
            }
            catch (Exception e)
            {
                // Any other failure is reported and shown with its message.
                WebService.WSClient.Instance.SendException(e, AssemblyHelper.ExecutingAssemblyVersion);
                _state = OpenAndSetFlowState.Exception;
                _exception = e;
                modelGet().SetCurrentSubWizardClass(this);
            }
        }

        /// <summary>
        /// Downloads the missing model, extracts it and compares its MD5 with the server's value;
        /// returns true only when they match. On a mismatch or any other exception the state
        /// becomes ModelDownloadError, with the exception kept for Text. Web service errors are not
        /// reported.
        /// </summary>
        private bool TryDownloadModelDll()
        {
            try
            {
                using (MemoryStream stream = ModelDownloaderHelper.DownloadModel(_missingModelName))
                {
                    string newMd5 = ModelDownloaderHelper.ExtractModelAndGetMd5(stream);

                    // Get metadata from server
                    string serverMd5 = ModelDownloaderHelper.GetServerModelMd5(_missingModelName);

                    if (newMd5 != serverMd5)
                    {
                        throw new Exception("Wystąpił problem podczas pobierania obsługi deklaracji za lata ubiegłe. Sprawdź swoje połączenie internetowe i spróbuj ponownie", 
                            new Exception($"missingModel={_missingModelName}, modelMd5={newMd5}, serverModelMd5={serverMd5}"));
                    }
                                        
                    _missingModelName = null;

                    return true;
                }
            }           
            catch (Exception e)
            {
                if (!(e is Common.Exceptions.WebServiceException))
                {
                    WebService.WSClient.Instance.SendException(e, AssemblyHelper.ExecutingAssemblyVersion);
                }
                _state = OpenAndSetFlowState.ModelDownloadError;
                _exception = e;
            }

            return false;
        }

        /// <summary>
        /// Picks where the opened declaration starts for the requested action. Sending prefers the
        /// first ending step, then the first forms step, then the wizard's last step. Opening a
        /// form and creating a correction try the first forms step and then the wizard's last step.
        /// Other actions return two nulls.
        /// </summary>
        private (IElement element, ISubWizard subWizard) FormActionToCurrentModelClass(IAFModel model)
        {
            IElement element = null;
            ISubWizard subWizard = null;

            switch (downloadedFormAction)
            {
                case FormAction.SendEDeclaration:
                    if (element == null)
                    {
                        element = model.Ending.Enabled ? model.Ending.GetFirstStep() : null;
                    }
                    if (element == null)
                    {
                        element = model.Forms.Enabled ? model.Forms.GetFirstStep() : null;
                    }
                    if (element == null)
                    {
                        element = model.Wizard.GetLastStep();
                    }
                    break;
                case FormAction.OpenForm:
                    if (element == null)
                    {
                        element = model.Forms.Enabled ? model.Forms.GetFirstStep() : null;
                    }
                    if (element == null)
                    {
                        element = model.Wizard.GetLastStep();
                    }
                    break;
                case FormAction.CreateCorrection:
                    if (element == null)
                    {
                        element = model.Forms.Enabled ? model.Forms.GetFirstStep() : null;
                    }
                    if (element == null)
                    {
                        element = model.Wizard.GetLastStep();
                    }

                    // For a correction landing on a page, the control tagged CelZlozenia is
                    // clicked by its field name. The sub-wizard that click leaves on the model is
                    // returned, so the caller sets it again on the same model.
                    var page = element as IPage;

                    if (page != null)
                    {
                        var page2 = page.GetPage();
                        var ctrl = page2.FirstOrDefault(ctrl => ctrl.FieldDisplay.Tag == "CelZlozenia");
                        if (!string.IsNullOrEmpty(ctrl.FieldDisplay?.Name))
                        {
                            page.SubWizardClick(ctrl.FieldDisplay.Name);

                            subWizard = model.GetCurrentSubWizardClass();
                        }
                    }
                    
                    break;
            }

            return (element, subWizard);
        }

        public SubWizardType GetSubWizardType()
        {
            // Every state is shown as a plain dialog.
            return SubWizardType.Dialog;
        }

        /// <summary>
        /// The Default state has no title and reaches the throwing arm, as in Text and Buttons
        /// below.
        /// </summary>
        public string Title
        {
            get 
            {
                return _state switch
                {
                    OpenAndSetFlowState.CredentialOnDifferentAccount => "Logowanie na konto",
                    OpenAndSetFlowState.ModelAlreadyOpen => "Uwaga!",
                    OpenAndSetFlowState.MissingModelError => "Instalacja",
                    OpenAndSetFlowState.ModelDownloadError => "Błąd pobierania danych",
                    OpenAndSetFlowState.Exception => "Błąd otwierania deklaracji",
                    _ => throw new NotImplementedException(),
                };
            } 
        }

        /// <summary>
        /// The account message reads the current credential's email live and the downloaded
        /// credential's email from the cache.
        /// </summary>
        public string Text 
        {
            get
            {
                return _state switch
                {
                    OpenAndSetFlowState.CredentialOnDifferentAccount => $"Obecnie program zalogowany jest na konto {credentialGet().Email}. Czy chcesz wylogować się z tego konta i zalogować na konto {this.downloadedCredential.Email}?",
                    OpenAndSetFlowState.ModelAlreadyOpen => "Masz rozpoczęte rozliczenie podatkowe w innej zakładce przeglądarki. Przejście do nowej deklaracji podatkowej spowoduje utratę postępów w dotychczasowym rozliczeniu. Wybierz \"Ok\", aby przejść do deklaracji, którą próbujesz otworzyć ze swojego konta lub „Anuluj”, jeśli chcesz zachować postęp i zostać przekierowany do rozpoczętego już rozliczenia podatkowego w innej karcie.",
                    OpenAndSetFlowState.MissingModelError => "Obsługa deklaracji za lata ubiegłe nie jest zainstalowana. Kliknij Zapisz, aby pobrać i zapisać ją teraz.",
                    OpenAndSetFlowState.ModelDownloadError => "Występił problem z instalacją obsługi deklaracji za lata ubiegłe: " + _exception.Message,
                    OpenAndSetFlowState.Exception => "Wystąpił problem z otwieraniem deklaracji: " + _exception.Message,
                    _ => throw new NotImplementedException(),
                };
            }
        }

        /// <summary>
        /// Questions get OK/Cancel, the download offer gets Save/Cancel and both errors get an
        /// error OK button.
        /// </summary>
        public MessageBoxButtons Buttons 
        {
            get
            {
                return _state switch
                {
                    OpenAndSetFlowState.CredentialOnDifferentAccount => MessageBoxButtons.OKCancel,
                    OpenAndSetFlowState.ModelAlreadyOpen => MessageBoxButtons.OKCancel,
                    OpenAndSetFlowState.MissingModelError => MessageBoxButtons.SaveCancel,
                    OpenAndSetFlowState.ModelDownloadError => MessageBoxButtons.OKError,
                    OpenAndSetFlowState.Exception => MessageBoxButtons.OKError,
                    _ => throw new NotImplementedException(),
                };
            }
        }

        /// <summary>
        /// Accepting a conflict sets its ignore flag and reruns the open. The download offer reruns
        /// the open only after a verified download; a failed download keeps the dialog registered,
        /// now showing ModelDownloadError. Confirming either error closes the dialog.
        /// </summary>
        public void ConfirmPressed()
        {
            switch (_state)
            {
                case OpenAndSetFlowState.CredentialOnDifferentAccount:
                    ignoreCredentials = true;
                    OpenFormWithMigrationToken();
                    break;

                case OpenAndSetFlowState.ModelAlreadyOpen:
                    ignoreModel = true;
                    OpenFormWithMigrationToken();
                    break;

                case OpenAndSetFlowState.MissingModelError:
                    if (TryDownloadModelDll())
                    {
                        OpenFormWithMigrationToken();
                    }
                    break;

                case OpenAndSetFlowState.ModelDownloadError:
                    modelGet().SetCurrentSubWizardClass(null);
                    break;

                case OpenAndSetFlowState.Exception:
                    modelGet().SetCurrentSubWizardClass(null);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public void RefusePressed()
        {
            // Cancel on any screen drops the dialog, and the cached download is not installed.
            modelGet().SetCurrentSubWizardClass(null);            
        }

        public void Rollback()
        {
            // Like RefusePressed, only removes this dialog from the current model.
            modelGet().SetCurrentSubWizardClass(null);
        }
    }
}
