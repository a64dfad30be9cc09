/*
 * Drives the dialog shown when the program is closing. If the current declaration has unsaved
 * changes it asks whether to save, sends the user through login and file naming as needed, saves
 * to the cloud and then reaches the close step. The instance registers itself as the model's
 * current sub-wizard, and the UI reads GetSubWizardType, Title, Text and Buttons to choose a
 * screen. The UI then calls ConfirmPressed, RefusePressed or Rollback, or sets IsLogged and
 * Filename. Model and credential are fetched through the delegates on every use, so changes made
 * elsewhere are seen.
 */
using Common;
using Common.Credentials;
using Common.Navigation;
using Common.Wizards;

using System;

using static VELDANIA.BootStrap;
using static VELDANIA.Controllers.FileController;

namespace VELDANIA.FlowForms
{
    public class CloseProgramFlow : IDialogSubWizard, ILoggedable, ISaveFile
    {
        private static readonly string DefaultTitle = "Zamknij program";
        private static readonly string DefaultText = "Czy chcesz zapisać wypełnianą deklarację przed zamknięciem programu?";
        public delegate void CloseEvent(bool eventClose);
        /// <summary>
        /// Steps of the close dialog; GetSubWizardType maps each step to a screen kind.
        /// </summary>
        public enum CloseProgramFlowState
        {
            SaveQuestion,
            LoginScreen,
            FileNameScreen,
            CloseProgram,
            ShutDown
        }
        private readonly Action<IAFModel> modelSet;
        private readonly Func<IAFModel> modelGet;
        private readonly CloseEvent closeEvent;
        private readonly Func<Credential> credentialGet;
        private readonly Common.WebService.Model.AppTypeEnum appType;
        private readonly Version appVersion;
        private readonly Guid distributionId;
        private readonly Guid clientId;
        /// <summary>
        /// Current step. The constructor sets it from the model's clean flag, and after that it is
        /// moved by the button handlers and the IsLogged setter.
        /// </summary>
        private CloseProgramFlowState _state;

        public CloseProgramFlow(Action<IAFModel> modelSet, Func<IAFModel> modelGet, CloseEvent closeEvent, Func<Credential> credentialGet, Common.WebService.Model.AppTypeEnum appType, Version appVersion, Guid did, Guid cid)
        {
            this.modelSet = modelSet;
            this.modelGet = modelGet;
            this.closeEvent = closeEvent;
            this.credentialGet = credentialGet;


            // A clean model has nothing to save, so the flow starts at CloseProgram and skips the
            // question.
            if (!modelGet().IsClean)
            {
                Buttons = MessageBoxButtons.YesNo;
                _state = CloseProgramFlowState.SaveQuestion;
            }
            else
            {
                _state = CloseProgramFlowState.CloseProgram;
            }

            // Registering this instance on the model is what makes the UI show the dialog;
            // Rollback and IsLogged set to false remove it again.
            modelGet().SetCurrentSubWizardClass(this);

            this.appType = appType;
            this.appVersion = appVersion;
            distributionId = did;
            clientId = cid;
        }

        public SubWizardType GetSubWizardType()
        {
            // ShutDown has no mapping here and, like any other unlisted value, reaches the
            // throwing default.
            return _state switch
            {
                CloseProgramFlowState.SaveQuestion => SubWizardType.Dialog,
                CloseProgramFlowState.LoginScreen => SubWizardType.Login,
                CloseProgramFlowState.FileNameScreen => SubWizardType.SaveFile,
                CloseProgramFlowState.CloseProgram => SubWizardType.Dialog,
                _ => throw new NotImplementedException()
            };
        }

        public MessageBoxButtons Buttons { get; private set; }

        /// <summary>
        /// Each confirm re-runs the save checks whatever the step, so after login or naming the
        /// same call carries on to the save.
        /// </summary>
        public void ConfirmPressed()
        {

            ConfirmSaveQuestion();
        }

        /// <summary>
        /// Checks the save preconditions in order. A missing credential or token goes to login, and
        /// a missing cloud name goes to the file-name screen. Only when both exist is the file
        /// saved and the flow moved to CloseProgram.
        /// </summary>
        private void ConfirmSaveQuestion()
        {
            if (credentialGet() == null || credentialGet().Token == null)
            {
                _state = CloseProgramFlowState.LoginScreen;
                Buttons = MessageBoxButtons.OKCancel;
                return;
            }

            if (string.IsNullOrEmpty(modelGet().CloudName))
            {
                _state = CloseProgramFlowState.FileNameScreen;
                Buttons = MessageBoxButtons.SaveCancel;
                return;
            }

            // A failed save returns to the file-name screen with an error button and the exception
            // message as text, so the user can change the name and confirm again.
            try
            {
                 SaveFile(modelGet(), credentialGet(), appType, appVersion, distributionId, clientId);
            }
            catch (Exception e)
            {
                _state= CloseProgramFlowState.FileNameScreen;
                Buttons = MessageBoxButtons.OKError;
                Text = e.Message;
                return;
            }

            _state = CloseProgramFlowState.CloseProgram;

        }
        /// <summary>
        /// Declining goes straight to the close step without saving.
        /// </summary>
        public void RefusePressed()
        {
            _state = CloseProgramFlowState.CloseProgram;
        }


        /// <summary>
        /// Cancelling removes the dialog from the model and raises the close event with true.
        /// </summary>
        public void Rollback()
        {
            modelGet().SetCurrentSubWizardClass(null);
            closeEvent(true);
        }

        /// <summary>
        /// Counts as logged in whenever a credential object exists; the token itself is checked
        /// only in ConfirmSaveQuestion.
        /// </summary>
        public bool IsLogged
        {
            get
            {
                return credentialGet() != null;
            }
            set
            {
                // After login the name check is repeated first, so a model without a cloud name
                // goes to naming rather than to the save.
                if (value)
                {
                    if (string.IsNullOrEmpty(modelGet().CloudName))
                    {
                        _state = CloseProgramFlowState.FileNameScreen;
                        Buttons = MessageBoxButtons.SaveCancel;
                        return;
                    }
                    // Once logged in with a name, the return is saved before closing.
                    ConfirmSaveQuestion();
                }               
                else
                {
                    // Setting false removes the dialog without raising the close event.
                    modelGet().SetCurrentSubWizardClass(null);                    
                }
            }
        }

        /// <summary>
        /// Replaced by the error message after a failed save and not reset afterwards.
        /// </summary>
        public string Text { get; private set; } = DefaultText;

        public string Title { get; private set; } = DefaultTitle;

        /// <summary>
        /// Proxies the model's cloud name, so a name entered on the file-name screen is the value
        /// ConfirmSaveQuestion checks on the next confirm.
        /// </summary>
        public string Filename { get => modelGet().CloudName; set => modelGet().CloudName = value; }
    }
}
