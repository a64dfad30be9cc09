/*
 * Sub-wizard with one page, the notice form, and no data of its own. Commit, Rollback and
 * ClearData all do the same three steps: clear the current sub-wizard model, regenerate the PIT
 * list and clear the cache. Its state is taken from its forms.
 */
using Common;
using Common.Wizards;
using System.Collections.Generic;
using System.Linq;
using Common.Custom;
using Common.Navigation;
using Model.Wizard;

namespace Model.WizardsWizard
{
public class Wizard_SubWizardDaneOsoboweZalacznik : AWizard, IWizardSubWizard
{
	internal IInternalWizard _wizards;

	public Wizard_SubWizardDaneOsoboweZalacznik(IInternalWizard wizards)
	{
		_wizards = wizards;

		questionForms = new AQuestionForm[] {
			new QuestionForm_SubWizardDaneOsoboweZalacznik_DaneOsobowe(this)
		};
	}
	public SubWizardType GetSubWizardType()
	{
		return SubWizardType.WizardSubWizard;
	}
	/// <summary>
	/// Same as Rollback and ClearData: this class has no wrappers, so there is nothing to save or
	/// restore.
	/// </summary>
	public override void Commit(Customization customization)
	{
		_wizards.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	public override void Rollback()
	{
		_wizards.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	public override void ClearData()
	{
		_wizards.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	public override string Name
	{
		get { return ""; }
	}
	public override bool Enabled
	{
		// Enabled is true if any form is enabled. The setter is empty, so any value assigned to it
		// is ignored.
		get { return questionForms.Any(qf => qf.Enabled); }
		set { }
	}
	public override bool Clicked
	{
		get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); }
	}
	public override IReadOnlyList<IAcSubElement> GetAcSubElements()
	{
		return questionForms;
	}


}
}
