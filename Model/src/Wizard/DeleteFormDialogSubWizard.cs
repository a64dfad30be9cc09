/*
 * Yes/No dialog that asks before a declaration is deleted. The constructor appends the form and
 * attachment names to the fixed title and question. Confirming runs the confirm callback, Rollback
 * runs the cancel callback, and refusing does nothing itself.
 */
using System;
using Common.Wizards;

namespace Model.Wizard;

internal class DeleteFormDialogSubWizard: IDialogSubWizard
{
	public SubWizardType GetSubWizardType() => SubWizardType.Dialog;
	public MessageBoxButtons Buttons => MessageBoxButtons.YesNo;
	public string Title { get; set; } = "Usuwanie deklaracji " ;
	public string Text { get; set; } = "Czy jesteś pewien że chcesz usunać deklarację ";
	private readonly Action cancel;
	private readonly Action confirm;

	public DeleteFormDialogSubWizard(string pitName,
	                                 string formName,
	                                 Action cancel,
	                                 Action confirm
	)
	{
		//nagłówek - w zależności od formy usuwanej np. PIT-36
		Title += pitName;
		// nazwa usuwanej formy np. załacznik PIT-12A
		Text += formName;
		this.cancel = cancel;
		this.confirm = confirm;
	}

	public void Rollback()
	{
		// Throws if the dialog was built with a null cancel callback.
		cancel.Invoke();
	}

	public void ConfirmPressed()
	{
		confirm.Invoke();
	}

	public void RefusePressed()
	{
	}
}
