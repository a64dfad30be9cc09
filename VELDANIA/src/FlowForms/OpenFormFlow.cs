/*
 * Drives the dialog sequence for opening a saved form from the cloud, as a state machine whose
 * `_state` picks the screen type the host shows. The constructor chooses the first screen from
 * whether the current model has unsaved changes and whether a credential with a token exists, then
 * registers itself on the model as the current sub-wizard. Each `ConfirmPressed` moves through
 * these steps in order: login, saving the dirty model under its cloud name unless the user
 * refused, picking a form from the list, downloading a missing model, and finally opening the form
 * and handing the new model to `modelSet`. `RefusePressed` and the `IsLogged` setter re-enter the
 * same sequence. `Rollback`, a confirm on the error screen, or a logout unregister the flow by
 * passing null.
 */
using System;
using Common;
using Common.Navigation;
using Common.Wizards;

// ReSharper disable RedundantIfElseBlock

#pragma warning disable 168

namespace VELDANIA.FlowForms;

public class OpenFormFlow : IDialogSubWizard, ILoggedable, ISaveFile, IOpenFile
{
	private readonly Action<IAFModel> modelSet;
	private readonly Func<IAFModel> modelGet;
	private readonly Func<Common.Credentials.Credential> credentialGet;
	private readonly Common.WebService.Model.AppTypeEnum appType;
	private readonly Version appVersion;
	private readonly Guid distributionId;
	private readonly Guid clientId;
	/// <summary>
	/// Current screen, read by GetSubWizardType; the constructor, ConfirmPressed, RefusePressed and
	/// the IsLogged setter each reassign it together with Buttons and sometimes Title and Text.
	/// </summary>
	private OpenFormFlowState _state;

	public enum OpenFormFlowState
	{
		SaveQuestion,
		LoginScreen,
		FileNameScreen,
		OpenFormScreen,
		MissingModelScreen,
		ErrorScreen
	}

	/// <summary>
	/// These initializers can read the static strings declared below them because static readonly
	/// fields are set before any instance is built.
	/// </summary>
	public string Text { get; private set; } = TextDefault;
	public string Title { get; private set; } = TitleSave;
	
	private static readonly string TitleSave = "Zapis PIT";
	private static readonly string TitleDownloadModel = "Instalacja";
	private static readonly string TitleDownloadError = "Błąd otwierania deklaracji";
	
	private static readonly string TextDefault = "Czy chcesz zapisać ten PIT?";
	private static readonly string TextDownloadModel = "Obłsuga deklaracji za lata ubiegłe nie jest zainstalowana. Kliknij Zapisz, aby pobrać i zapisać ją teraz.";

	public OpenFormFlow(
		Action<IAFModel> modelSet,
		Func<IAFModel> modelGet,
		Func<Common.Credentials.Credential> credentialGet,
		Common.WebService.Model.AppTypeEnum appType,
		Version appVersion,
		Guid did,
		Guid cid)
	{
		this.modelSet = modelSet;
		this.modelGet = modelGet;
		this.credentialGet = credentialGet;
		this.appType = appType;
		this.appVersion = appVersion;
		this.distributionId = did;
		this.clientId = cid;

		_refused = false;

		// ChosenForm is non-null from the start, so ConfirmPressed can test its Token with
		// IsNullOrEmpty and route to the list screen until the list sets a form.
		ChosenForm = new Common.WebService.Model.Forms.FormDto();

		//if the model isnot clean - save file and open selected form
		if (!modelGet().IsClean)
		{
			// The save question is the only screen that offers a refuse button, which leads to
			// RefusePressed and skips saving.
			_state = OpenFormFlowState.SaveQuestion;

			Text = TextDefault;
			Title = TitleSave;
			Buttons = MessageBoxButtons.YesOnlyRefuseClose;

			// Every branch registers this flow on the model; Rollback, an error-screen confirm and
			// a false IsLogged unregister it with null.
			modelGet().SetCurrentSubWizardClass(this);
		}
        // if the model is clean, and the user isn't logged in - show login screen
        else if (credentialGet() == null || credentialGet().Token == null)
		{
			_state = OpenFormFlowState.LoginScreen;

			Buttons = MessageBoxButtons.Close;

			modelGet().SetCurrentSubWizardClass(this);
		}
        // if the model is clean, and the user is logged in - show list of forms
        else
        {
            _state = OpenFormFlowState.OpenFormScreen;
            Buttons = MessageBoxButtons.YesClose;

            modelGet().SetCurrentSubWizardClass(this);
        }
	}

	/// <summary>
	/// MissingModelScreen and ErrorScreen share the Dialog type and differ only in the Title, Text
	/// and Buttons set when the state is entered.
	/// </summary>
	public SubWizardType GetSubWizardType() =>
		_state switch
		{
			OpenFormFlowState.SaveQuestion => SubWizardType.Dialog,
			OpenFormFlowState.LoginScreen => SubWizardType.Login,
			OpenFormFlowState.FileNameScreen => SubWizardType.SaveFile,
			OpenFormFlowState.OpenFormScreen => SubWizardType.OpenFile,
			OpenFormFlowState.MissingModelScreen => SubWizardType.Dialog,
			OpenFormFlowState.ErrorScreen => SubWizardType.Dialog,
			_ => throw new NotImplementedException()
		};

	public MessageBoxButtons Buttons { get; private set; }

    public void ConfirmPressed()
    {
        // A confirm on the error screen ends the flow without retrying the open.
        if (_state is OpenFormFlowState.ErrorScreen)
        {
            modelGet().SetCurrentSubWizardClass(null);
            return;
        }

        // Login is checked before saving, so SaveFile and OpenFile are only reached with a
        // credential that has a token.
        if (credentialGet() == null || credentialGet().Token == null)
        {
            _state = OpenFormFlowState.LoginScreen;
            Buttons = MessageBoxButtons.Close;
            return;
        }

        // Saving runs on every confirm while the model still reports unsaved changes, unless
        // RefusePressed set _refused.
        if (!_refused && !modelGet().IsClean)
        {
            // With no cloud name the user must name the file first; the Filename setter stores it
            // in CloudName and the next confirm comes back here to save.
            if (String.IsNullOrEmpty(modelGet().CloudName))
            {
                _state = OpenFormFlowState.FileNameScreen;
                Buttons = MessageBoxButtons.YesClose;
                return;
            }

            try
            {
                Controllers.FileController.SaveFile(modelGet(), credentialGet(), appType, appVersion, distributionId, clientId);
            }
            catch (Exception e)
            {
                // A failed save returns to the file name screen and shows the exception message,
                // with an extra cancel button.
                _state = OpenFormFlowState.FileNameScreen;
                Buttons = MessageBoxButtons.YesCancelClose;
                Text = e.Message;
                return;
            }
        }

        // With no form chosen yet, the list screen is shown. The next confirm comes back here with
        // ChosenForm set.
        if (String.IsNullOrEmpty(ChosenForm?.Token))
        {
            //the list have not been used use can only open another PIT
            _state = OpenFormFlowState.OpenFormScreen;
            Buttons = MessageBoxButtons.YesClose;
            return;
        }


        try
        {
            // if missing model (for past lata) was successfully downloaded, it is required to verify model after opening

            if (!String.IsNullOrEmpty(_modelMissing))
            {
                // The using declaration disposes the download stream when this block ends, after
                // the hash has been taken.
                using var stream = PitPro.Helpers.ModelDownloaderHelper.DownloadModel(_modelMissing);
                var md5hash = PitPro.Helpers.ModelDownloaderHelper.ExtractModelAndGetMd5(stream);
                var serverModelMd5 = PitPro.Helpers.ModelDownloaderHelper.GetServerModelMd5(_modelMissing);
                if (md5hash != serverModelMd5)
                {
                    // The outer message becomes the error screen text. The inner exception carries
                    // the model name and both hashes, and the generic handler reports it because
                    // it is not a WebServiceException.
                    throw new Exception("Wystąpił problem podczas pobierania obsługi deklaracji za lata ubiegłe. Sprawdź swoje połączenie internetowe i spróbuj ponownie",
                            new Exception($"missingModel={_modelMissing}, modelMd5={md5hash}, serverModelMd5={serverModelMd5}"));
                }
                // Cleared only after the hashes match, so later confirms do not download the model
                // again.
                _modelMissing = null;
            }

            // The third argument is true only for the desktop app type.
            var newModel = Controllers.FileController.OpenFile(credentialGet(), ChosenForm.Token, appType == Common.WebService.Model.AppTypeEnum.Desktop);
            modelSet(newModel);
        }
        catch (System.IO.FileNotFoundException ex)
        {
            _state = OpenFormFlowState.MissingModelScreen;
            Title = TitleDownloadModel;
            Text = TextDownloadModel;
            Buttons = MessageBoxButtons.YesClose;
            // The exception's FileName is kept as the model to download on the next confirm;
            // ChosenForm stays set, so that confirm retries the same form.
            _modelMissing = ex.FileName;
        }
        catch (Exception e)
        {
			// WebServiceException is shown to the user but not reported; any other exception is
			// sent to the server with the executing assembly version.
			if (e is not Common.Exceptions.WebServiceException)
			{
				WebService.WSClient.Instance.SendException(e, PitPro.Helpers.AssemblyHelper.ExecutingAssemblyVersion);
			}
			_state = OpenFormFlowState.ErrorScreen;
			Title = TitleDownloadError;
            Text = e.Message;
            Buttons = MessageBoxButtons.YesCancelClose;

        }
    }

    public void RefusePressed()
    {
        // _refused stays true for the rest of this flow, so later confirms and logins skip the
        // save step.
        _refused = true;
        if (credentialGet() == null || credentialGet().Token == null)
        {
            _state = OpenFormFlowState.LoginScreen;
            Buttons = MessageBoxButtons.Close;
            return;
        }

        _state = OpenFormFlowState.OpenFormScreen;
        Buttons = MessageBoxButtons.YesClose;
    }

    public void Rollback()
    {
        modelGet().SetCurrentSubWizardClass(null);
    }

    /// <summary>
    /// The getter only checks that a credential exists, while the routing checks elsewhere also
    /// need a non-null Token.
    /// </summary>
    public bool IsLogged
    {
        get => credentialGet() != null;
        // A false value closes the flow. After a login, the flow resumes where the save question
        // left off: the form list if no save is needed, the name screen if the model has no cloud
        // name, otherwise a full ConfirmPressed that saves and continues.
        set
        {
            if (!value)
            {
                modelGet().SetCurrentSubWizardClass(null);
            }
            else if (_refused || modelGet().IsClean)
            {
                _state = OpenFormFlowState.OpenFormScreen;
                Buttons = MessageBoxButtons.YesClose;
            }
            else if (String.IsNullOrEmpty(modelGet().CloudName))
            {
                _state = OpenFormFlowState.FileNameScreen;
                Buttons = MessageBoxButtons.YesClose;
            }
            else
            {
                ConfirmPressed();
            }
        }
    }

    public string Filename
    {
        get => modelGet().CloudName;
        set => modelGet().CloudName = value;
    }
    /// <summary>
    /// Fetches one page of the user's forms for a tax year with the current credential; the list
    /// screen uses this to fill in ChosenForm.
    /// </summary>
    public Common.WebService.Model.Forms.FormsListResponse GetUserForms(int page, int taxYear, int perPage, string search) => VELDANIA.WebService.WSClient.Instance.DownloadFormsListByYear(credentialGet(), page, taxYear, perPage, search);

    public Common.Credentials.Credential GetCredential() => credentialGet();

    public Common.WebService.Model.Forms.FormDto ChosenForm { get; set; }

    private bool _refused;
    private string _modelMissing;
}
