/*
 * Saves the current model to the cloud through a small state machine of login, file name and
 * confirmation screens. The constructor either asks for a login, asks for a name when the model
 * has no token, or saves at once and shows the result. Each confirm then checks login and a cloud
 * name, saves once, and a further confirm on the confirmation screen unregisters the flow from the
 * model.
 */
using System;
using Common;
using Common.Navigation;
using Common.Wizards;
// ReSharper disable RedundantIfElseBlock

namespace VELDANIA.FlowForms;

public class SaveFormFlow : IDialogSubWizard, ILoggedable, ISaveFile
{
	readonly Common.WebService.Model.AppTypeEnum appType;
	readonly Version appVersion;
	private readonly Guid distributionId;
	private readonly Guid clientId;
	private readonly Func<IAFModel> modelGet;
	private readonly Func<Common.Credentials.Credential> credentialGet;
	/// <summary>
	/// Selects the screen type; ConfirmSaveQuestion also uses it to tell the first confirm after
	/// naming apart from the closing confirm.
	/// </summary>
	SaveFormFlowState _state;

	public enum SaveFormFlowState
	{
		LoginScreen,
		FileNameScreen,
		SaveConfirmationScreen
	}

	public string Text { get; private set; } = FileNameScreenText;
	public string Title { get; private set; } = FileNameScreenTitle;

	private static readonly string FileNameScreenTitle = "Zapis PIT";
	private static readonly string FileNameScreenText = "Czy chcesz zapisać ten PIT?";
	private static readonly string SaveConfirmationScreenTitle = "Zapis w Centrum Melsarela";
	private static readonly string SaveConfirmationScreenTextSuccess = "Deklaracja została zapisana poprawnie";


	public SaveFormFlow(Func<IAFModel> modelGet, LibraryName libraryName, Func<Common.Credentials.Credential> credentialGet, Common.WebService.Model.AppTypeEnum appType, Version appVersion, Guid did, Guid cid)
	{
		this.modelGet = modelGet;
		this.credentialGet = credentialGet;
		this.appType = appType;
		this.appVersion = appVersion;
		this.distributionId = did;
		this.clientId = cid;

		// The constructor checks only for a credential; ConfirmSaveQuestion also requires its
		// Token.
		if (credentialGet() == null)
        {
			_state = SaveFormFlowState.LoginScreen;

			Buttons = MessageBoxButtons.Close;

			modelGet().SetCurrentSubWizardClass(this);
		}
		else if (String.IsNullOrEmpty(modelGet().Token))
        {
			// The constructor tests the model's Token here, while ConfirmSaveQuestion tests
			// CloudName.
			_state = SaveFormFlowState.FileNameScreen;

			Buttons = MessageBoxButtons.YesClose;
			Title = FileNameScreenTitle;
			Text = FileNameScreenText;

			modelGet().SetCurrentSubWizardClass(this);
		}
        else
        {
			// Success and failure both end on the confirmation screen; on failure the exception
			// message replaces the success text.
			try
			{
				var response = Controllers.FileController.SaveFile(modelGet(), credentialGet(), this.appType, appVersion, distributionId, clientId);
				Title = SaveConfirmationScreenTitle;
				Text = SaveConfirmationScreenTextSuccess;
			}
			catch (Exception e)
			{
				Title = SaveConfirmationScreenTitle;
				Text = e.Message;
			}

			_state = SaveFormFlowState.SaveConfirmationScreen;

			Buttons = MessageBoxButtons.YesCancelClose;

			modelGet().SetCurrentSubWizardClass(this);
		}
	}

	public SubWizardType GetSubWizardType() =>
		_state switch
		{
			SaveFormFlowState.LoginScreen => SubWizardType.Login,
			SaveFormFlowState.FileNameScreen => SubWizardType.SaveFile,
			SaveFormFlowState.SaveConfirmationScreen => SubWizardType.Dialog,
			_ => throw new NotImplementedException()
		};

	public MessageBoxButtons Buttons { get; private set; }

	public void ConfirmPressed()
	{
		ConfirmSaveQuestion();
	}

	private void ConfirmSaveQuestion()
	{
		// Checks run in order: login, then cloud name, then save. A missing name on any confirm
		// leads back to the naming screen.
		if (credentialGet() == null || credentialGet().Token == null)
		{
			_state = SaveFormFlowState.LoginScreen;
			Buttons = MessageBoxButtons.Close;
		}
		else if (String.IsNullOrEmpty(modelGet().CloudName))
		{
			_state = SaveFormFlowState.FileNameScreen;

			Buttons = MessageBoxButtons.YesClose;
			Title = FileNameScreenTitle;
			Text = FileNameScreenText;
		}
		else if (_state is not SaveFormFlowState.SaveConfirmationScreen)
		{
			// Saving happens only on the first confirm that reaches this point. A confirm while
			// already on the confirmation screen falls to the else branch and closes the flow.
			try
			{
				var response = Controllers.FileController.SaveFile(modelGet(), credentialGet(), appType, appVersion, distributionId, clientId);
				Title = SaveConfirmationScreenTitle;
				Text = SaveConfirmationScreenTextSuccess;
			}
			catch (Exception e)
			{
				Title = SaveConfirmationScreenTitle;
				Text = e.Message;
			}

			_state = SaveFormFlowState.SaveConfirmationScreen;

			Buttons = MessageBoxButtons.YesCancelClose;
		}
		else
		{
			modelGet().SetCurrentSubWizardClass(null);
		}
	}

	public void RefusePressed()
	{
        throw new NotImplementedException("Niedozwolona metoda");
	}

	public void Rollback()
	{
		modelGet().SetCurrentSubWizardClass(null);
	}

    public bool IsLogged
    {
        get => credentialGet() != null;
        set
        {
            // After a login the name screen is always shown, even if CloudName is already set; the
            // next confirm saves.
            if (value)
            {
                _state = SaveFormFlowState.FileNameScreen;
                Buttons = MessageBoxButtons.YesClose;
            }
            else
            {
                modelGet().SetCurrentSubWizardClass(null);
            }
        }
    }

	public string Filename
	{
		// Reads and writes the model's CloudName, which the name screen edits and the save checks.
		get => modelGet().CloudName;
		set => modelGet().CloudName = value;
	}
	
}
