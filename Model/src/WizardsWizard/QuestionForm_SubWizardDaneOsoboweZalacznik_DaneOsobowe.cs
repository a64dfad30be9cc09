/*
 * Shows a read-only notice page with one section and no answers. The notice says that personal
 * data is entered on the main form and copied into attachments. Because there are no fields, every
 * call that names a field throws FieldNotFoundException. Next moves the shared wizard forward with
 * no validation.
 */
using Common;
using Common.Wizards;
using System.Collections.Generic;
using Common.Custom;

namespace Model.WizardsWizard
{
public class QuestionForm_SubWizardDaneOsoboweZalacznik_DaneOsobowe : AQuestionForm
{
	private Wizard_SubWizardDaneOsoboweZalacznik _wizard;
	private bool _enabled;

	public QuestionForm_SubWizardDaneOsoboweZalacznik_DaneOsobowe(Wizard_SubWizardDaneOsoboweZalacznik wizard)
	{
		_wizard = wizard;
	}

	public override AWizard Parent
	{
		get { return _wizard; }
	}

	public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
	{
		var result = new List<QuestionDefinition>(1);
		// The section gets no AddAnswer calls, so no field name is valid on this form.
		var section = new QuestionDefinition("Komunikat", "Dane osobowe należy wprowadzać w formularzu głównym. Zostaną one automatycznie wpisane do załączników.", "", 0);
		result.Add(section);
		return result;
	}

	public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
	{
		throw new FieldNotFoundException(name, this);

	}

	public override string GetUserValue(string name)
	{
		throw new FieldNotFoundException(name, this);
	}

	public override void SubWizardClick(string field)
	{
		throw new FieldNotFoundException(field, this);
	}

	public override string Name
	{
		get { return @"DaneOsobowe"; }
	}
	public override bool Enabled
	{
		get { return _enabled; }
		set { _enabled = value; }
	}
	public override bool Clicked
	{
		get { return this == _wizard._wizards.GetCurrentClassModel(); }
	}

	/// <summary>
	/// There is nothing to validate here, so the wizard always advances and null is returned.
	/// </summary>
	public override Dictionary<string, string> Next(Customization customization)
	{
		_wizard._wizards.Next(customization);
		return null;
	}

	public override void Back()
	{
		_wizard._wizards.Back();
	}

	public override bool EnableEditAvailable
	{
		get
		{
			return false;
		}
	}

	public override void EnableEdit()
	{
		_wizard._wizards.EnableEdit();
	}

}
}
