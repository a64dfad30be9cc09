/*
 * Replaces the current declaration with a fresh model. When the current model has unsaved changes,
 * it first offers to save, going through login, file naming and the cloud save in the same order
 * as the close flow. It then creates the new form, and declining the save goes straight to
 * creation. TryCreateNewForm builds the model, logs it in or out to match the credential and hands
 * it to modelSet. A missing model library moves the flow to a screen offering a download, and
 * other errors lead to an error screen. The instance registers itself as the model's sub-wizard
 * only when a dialog is needed.
 */
using Common;
using Common.Credentials;
using Common.Navigation;
using Common.Wizards;

using PitPro.Helpers;

using System;
using System.IO;
using static VELDANIA.BootStrap;
using static VELDANIA.Controllers.FileController;

namespace VELDANIA.FlowForms
{
    public class NewFormFlow : IDialogSubWizard, ILoggedable, ISaveFile
    {
        private static readonly string TitleSave = "Zapis PIT";
        private static readonly string TitleDownloadModel = "Instalacja";
        private static readonly string TitleDownloadError = "Błąd otwierania deklaracji";
        private static readonly string TextSave = "Czy chcesz zapisać ten PIT?";
        private static readonly string TextDownloadModel = "Obsługa deklaracji za lata ubiegłe nie jest zainstalowana. Kliknij Zapisz, aby pobrać i zapisać ją teraz.";

        /// <summary>
        /// Screens of the flow; MissingModelScreen and ErrorScreen are both shown as plain dialogs.
        /// </summary>
        public enum NewFormFlowState
        {
            SaveQuestion,
            LoginScreen,
            FileNameScreen,
            MissingModelScreen,
            ErrorScreen,
        }
        private readonly Action<IAFModel> modelSet;
        private readonly Func<IAFModel> modelGet;
        private readonly Func<Credential> credentialGet;
        private readonly ApplicationMode applicationMode;
        private readonly LibraryName libraryName;
        private readonly Common.WebService.Model.AppTypeEnum appType;
        private readonly Version appVersion;
        private readonly Guid distributionId;
        private readonly Guid clientId;
        private NewFormFlowState _state;
        /// <summary>
        /// Name of the model file that failed to load, taken from FileNotFoundException.FileName.
        /// While it is set, the next TryCreateNewForm downloads that file before building the
        /// model.
        /// </summary>
        private string _modelMissing;

        public NewFormFlow(Action<IAFModel> modelSet, Func<IAFModel> modelGet, ApplicationMode mode, LibraryName libraryName, Func<Credential> credentialGet, Common.WebService.Model.AppTypeEnum appType, Version appVersion, Guid did, Guid cid)
        {
            this.modelSet = modelSet;
            this.modelGet = modelGet;
            this.credentialGet = credentialGet;
            applicationMode = mode;
            this.libraryName = libraryName;
            this.appType = appType;
            this.appVersion = appVersion;
            distributionId = did;
            clientId = cid;

            // With unsaved changes nothing is created yet; the dialog is registered and waits for
            // the user's answer.
            if (!modelGet().IsClean)
            {
                _state = NewFormFlowState.SaveQuestion;
                Buttons = MessageBoxButtons.YesNo;
                modelGet().SetCurrentSubWizardClass(this);
                return;
            }

            // A clean model is replaced at once. The dialog is registered only when creation
            // fails, so that the missing-model or error screen set by TryCreateNewForm is shown.
            if (!TryCreateNewForm())
            {
                modelGet().SetCurrentSubWizardClass(this);
            }
        }

        public SubWizardType GetSubWizardType()
        {

            return _state switch
            {
                NewFormFlowState.SaveQuestion => SubWizardType.Dialog,
                NewFormFlowState.LoginScreen => SubWizardType.Login,
                NewFormFlowState.FileNameScreen => SubWizardType.SaveFile,
                NewFormFlowState.MissingModelScreen => SubWizardType.Dialog,
                NewFormFlowState.ErrorScreen => SubWizardType.Dialog,

                _ => throw new NotImplementedException(),
            };
        }

        private bool TryCreateNewForm()
        {
            try
            {
                // Download step for a model that was missing earlier. The archive is extracted and
                // its MD5 is compared with the server's value for the same name before the name is
                // cleared.
                if (!string.IsNullOrEmpty(_modelMissing))
                {
                    using (MemoryStream stream = ModelDownloaderHelper.DownloadModel(_modelMissing))
                    {
                        string newMd5 = ModelDownloaderHelper.ExtractModelAndGetMd5(stream);

                        // Get metadata from server
                        string serverMd5 = ModelDownloaderHelper.GetServerModelMd5(_modelMissing);

                        // A mismatch throws a user-facing message with the model name and both
                        // hashes in the inner exception; the general catch below turns it into the
                        // error screen, and _modelMissing stays set.
                        if (newMd5 != serverMd5)
                        {
                            throw new Exception("Wystąpił problem podczas pobierania obsługi deklaracji za lata ubiegłe. Sprawdź swoje połączenie internetowe i spróbuj ponownie",
                                new Exception($"missingModel={_modelMissing}, modelMd5={newMd5}, serverModelMd5={serverMd5}"));
                        }

                        _modelMissing = null;
                    }
                  
                }

                string md5 = null;
                // Only the desktop app passes a server MD5 to the model factory; other app types
                // pass null.
                if (appType == Common.WebService.Model.AppTypeEnum.Desktop)
                {
                    md5 = ModelDownloaderHelper.GetServerModelMd5(libraryName.ToString());
                }
                
                IAFModel newModel = CreateModelInstance(applicationMode, libraryName, md5);

                Credential credential = credentialGet?.Invoke();
                // Here a credential counts as logged in only with a non-empty token, and the new
                // model's login state is set from that before the model is published.
                bool logged = credential != null && !string.IsNullOrEmpty(credential.Token);
                if (logged)
                {
                    newModel.LogIn();
                }
                else
                {
                    newModel.LogOut();
                }

                // Publishing is the last step, so an exception anywhere above means no new model
                // is handed to modelSet.
                modelSet(newModel);
            }
            catch (FileNotFoundException e)
            {
                _state = NewFormFlowState.MissingModelScreen;
                Title = TitleDownloadModel;
                Text = TextDownloadModel;
                Buttons = MessageBoxButtons.SaveCancel;
                _modelMissing = e.FileName;
                return false;
            }
            catch (Exception e)
            {
                // Web service errors are not sent to the exception reporter; other errors are
                // wrapped with an IMPORTANT prefix before sending.
                if (!(e is Common.Exceptions.WebServiceException))
                {
                    var ex = new Exception("IMPORTANT " + e.Message, e);
                    WebService.WSClient.Instance.SendException(ex, PitPro.Helpers.AssemblyHelper.ExecutingAssemblyVersion);
                }
                _state = NewFormFlowState.ErrorScreen;
                Title = TitleDownloadError;
                Text = e.Message;
                Buttons = MessageBoxButtons.OKError;
                return false;
            }

            return true;
        }

        public MessageBoxButtons Buttons { get; private set; }

        /// <summary>
        /// The save-related screens all continue the save checks. The missing-model screen retries
        /// creation, which now downloads first, and the error screen closes the dialog.
        /// </summary>
        public void ConfirmPressed()
        {
            switch (_state)
            {
                case NewFormFlowState.SaveQuestion:
                case NewFormFlowState.LoginScreen:
                case NewFormFlowState.FileNameScreen:
                    ConfirmSaveQuestion();
                    break;

                case NewFormFlowState.MissingModelScreen:
                    TryCreateNewForm();
                    break;

                case NewFormFlowState.ErrorScreen:
                    Rollback();
                    break;
            }
        }

        /// <summary>
        /// Login is required when there is no credential or token, and naming when there is no
        /// cloud name; only a successful save moves on to creating the new form.
        /// </summary>
        private void ConfirmSaveQuestion()
        {
            if (credentialGet() == null || credentialGet().Token == null)
            {
                _state = NewFormFlowState.LoginScreen;
                Buttons = MessageBoxButtons.OKCancel;
                return;
            }

            if (string.IsNullOrEmpty(modelGet().CloudName))
            {
                _state = NewFormFlowState.FileNameScreen;
                Buttons = MessageBoxButtons.SaveCancel;
                return;
            }

            try
            {
                SaveFile(modelGet(), credentialGet(), appType, appVersion, distributionId, clientId);
            }
            catch (Exception e)
            {
                _state = NewFormFlowState.FileNameScreen;
                Buttons = MessageBoxButtons.OKError;
                Text = e.Message;
                return;
            }

            TryCreateNewForm();

        }

        /// <summary>
        /// Refusing skips the save and goes straight to creating the new form.
        /// </summary>
        public void RefusePressed()
        {
            TryCreateNewForm();
        }

        /// <summary>
        /// Only drops the dialog; the current model is kept.
        /// </summary>
        public void Rollback()
        {
            modelGet().SetCurrentSubWizardClass(null);
        }

        /// <summary>
        /// The getter checks only for a credential object. Setting true continues to naming or the
        /// save, and setting false drops the dialog.
        /// </summary>
        public bool IsLogged
        {
            get
            {
                return credentialGet() != null;
            }
            set
            {
                if (value)
                {
                    if (string.IsNullOrEmpty(modelGet().CloudName))
                    {
                        _state = NewFormFlowState.FileNameScreen;
                        Buttons = MessageBoxButtons.SaveCancel;
                        return;
                    }
                    ConfirmSaveQuestion();
                }
                else
                {
                    modelGet().SetCurrentSubWizardClass(null);
                }
            }
        }

        /// <summary>
        /// Overwritten by the missing-model text or by an error message when creation or the save
        /// fails.
        /// </summary>
        public string Text { get; private set; } = TextSave;

        public string Title { get; private set; } = TitleSave;

        /// <summary>
        /// Proxies the model's cloud name, which ConfirmSaveQuestion tests for emptiness.
        /// </summary>
        public string Filename { get => modelGet().CloudName; set => modelGet().CloudName = value; }
    }
}
