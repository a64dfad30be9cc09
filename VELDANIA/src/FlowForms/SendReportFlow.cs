/*
 * Collects a bug report message and sends it to the web service, asking for a login first when
 * there is no credential token. The constructor registers the flow on the model and shows the
 * report screen. Confirm captures the message, then either sends it or switches to login, and the
 * IsLogged setter sends the captured message once the login screen finishes.
 */
using Common;
using Common.Credentials;
using Common.Navigation;
using Common.Wizards;
using System;
namespace VELDANIA.FlowForms;

public class SendReportFlow : IDialogSubWizard, ILoggedable
{
	private readonly Func<IAFModel> modelGet;
	private readonly Func<Credential> credentialGet;
	private readonly Func<string> messageGet;
	SendReportFlowState _state;

	public enum SendReportFlowState
	{
		SendReport,
		LoginScreen
	}

	public string Text { get; private set; } = DefaultText;
	public string Title { get; private set; } = DefaultTitle;

	private static readonly string DefaultTitle = "Zapis PIT";
	private static readonly string DefaultText = "Czy chcesz zapisać ten PIT?";
	readonly Version appVersion;
	readonly bool isDesktop;
	/// <summary>
	/// Captured on each confirm so the message typed before a login is still available when the
	/// IsLogged setter sends it.
	/// </summary>
	private string _reportMessage;


	public SendReportFlow(Func<IAFModel> ModelGet, Func<Credential> CredentialGet, Func<string> MessageGet, Version appVersion, bool isDesktop, Guid did, Guid cid)
	{
		modelGet = ModelGet;
		credentialGet = CredentialGet;
		messageGet = MessageGet;

		_state = SendReportFlowState.SendReport;
		Buttons = MessageBoxButtons.YesClose;

		modelGet().SetCurrentSubWizardClass(this);

		this.appVersion = appVersion;
		this.isDesktop = isDesktop;
	}

	public string GetMessage() => messageGet();

	private void SendReport()
	{
		// Unregisters the flow before the web call, so the dialog closes even if sending fails.
		modelGet().SetCurrentSubWizardClass(null);
		var appType = isDesktop ? Common.WebService.Model.AppTypeEnum.Desktop : Common.WebService.Model.AppTypeEnum.Web;
		// No attachment is sent; the app type is derived from isDesktop.
		WebService.WSClient.Instance.ReportBug(credentialGet(), _reportMessage, null, appVersion, appType);
	}

	public SubWizardType GetSubWizardType() =>
		_state switch
		{
			SendReportFlowState.SendReport => SubWizardType.ReportBug,
			SendReportFlowState.LoginScreen => SubWizardType.Login,
			_ => throw new NotImplementedException()
		};

	public MessageBoxButtons Buttons { get; private set; }

	public void ConfirmPressed()
	{
		ConfirmReportSend();
	}

	private void ConfirmReportSend()
	{
		// Read before the login check, so a confirm that leads to login still keeps the text.
		_reportMessage = messageGet();
		if (credentialGet() == null || credentialGet().Token == null)
		{
			_state = SendReportFlowState.LoginScreen;
			Buttons = MessageBoxButtons.Close;
		}
		else
		{
			SendReport();
		}
	}

	public void RefusePressed()
	{
		throw new NotImplementedException();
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
            // Any assignment, true or false, sends the last captured message and closes the flow.
            SendReport();
        }
    }
}
