/*
 * Sub-wizard for the PITD personal-data page, which works on wrappers supplied by its caller
 * rather than on its own fields. The constructor stores the wrappers and creates the single PITD
 * question form. The internal properties let that form read and write values through the wrappers,
 * with fixed defaults when a wrapper is null. Commit keeps the current values. Rollback and
 * ClearData call Rollback or ClearData on each writable wrapper before the PIT list is regenerated
 * and the cache is cleared.
 */
using Common;
using Common.Wizards;
using System.Collections.Generic;
using System.Linq;
using Common.Custom;
using Common.Navigation;
using Common.Forms;
using Model.Wizard;

namespace Model.WizardsWizard
{
public class Wizard_SubWizardDaneOsoboweZalacznikDodanie : AWizard, IWizardSubWizard
{
	internal IInternalWizard _wizards;
	/// <summary>
	/// Any of these wrappers may be null; every access below uses ?. and falls back to a default.
	/// </summary>
	internal BoolWrapper _p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper;
	internal EnumWrapper<MalzonekDodany> _p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper;
	internal StringWrapper _p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper;
	internal StringWrapper _p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper;
	internal StringWrapper _p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper;
	internal StringWrapper _p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper;
	/// <summary>
	/// Read-only wrapper type; it has no setter property and is skipped by both Rollback and
	/// ClearData.
	/// </summary>
	internal NullableDateTimeWrapperRead _p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL_Wrapper;
	internal NullableDateTimeWrapper _p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper;

	public Wizard_SubWizardDaneOsoboweZalacznikDodanie(BoolWrapper _p_PITD_DaneOsobowe_2_MalzonekDodany, EnumWrapper<MalzonekDodany> _p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck, StringWrapper _p_PITD_DaneOsoboweWprowadzenie_2_NIP, StringWrapper _p_PITD_DaneOsoboweWprowadzenie_2_Pesel, StringWrapper _p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO, StringWrapper _p_PITD_DaneOsoboweWprowadzenie_8_IMIE, NullableDateTimeWrapperRead _p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL, NullableDateTimeWrapper _p_PITD_DaneOsoboweWprowadzenie_9_DATA, IInternalWizard wizards)
	{
		_wizards = wizards;
		_p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper = _p_PITD_DaneOsobowe_2_MalzonekDodany;
		_p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper = _p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck;
		_p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper = _p_PITD_DaneOsoboweWprowadzenie_2_NIP;
		_p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper = _p_PITD_DaneOsoboweWprowadzenie_2_Pesel;
		_p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper = _p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO;
		_p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper = _p_PITD_DaneOsoboweWprowadzenie_8_IMIE;
		_p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL_Wrapper = _p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL;
		_p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper = _p_PITD_DaneOsoboweWprowadzenie_9_DATA;

		// The form is given this instance, so it can reach the wrapper-backed properties below.
		questionForms = new AQuestionForm[] {
			new QuestionForm_SubWizardDaneOsoboweZalacznikDodanie_PITD(this)
		};
	}
	public SubWizardType GetSubWizardType()
	{
		return SubWizardType.WizardSubWizard;
	}
	/// <summary>
	/// Commit does not touch the wrappers, so the edited values stay in place.
	/// </summary>
	public override void Commit(Customization customization)
	{
		_wizards.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	/// <summary>
	/// The current sub-wizard model is cleared first. Then each writable wrapper is rolled back.
	/// GeneratePitList and ClearCache run last, so they see the restored values.
	/// </summary>
	public override void Rollback()
	{
		_wizards.SetCurrentSubWizardModel(null);
		_p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper?.Rollback();
		_p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper?.Rollback();
		_p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper?.Rollback();
		_p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper?.Rollback();
		_p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper?.Rollback();
		_p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper?.Rollback();
		_p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper?.Rollback();
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	/// <summary>
	/// Follows the same order as Rollback, but calls ClearData on each wrapper instead of Rollback.
	/// </summary>
	public override void ClearData()
	{
		_wizards.SetCurrentSubWizardModel(null);
		_p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper?.ClearData();
		_p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper?.ClearData();
		_p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper?.ClearData();
		_p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper?.ClearData();
		_p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper?.ClearData();
		_p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper?.ClearData();
		_p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper?.ClearData();
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	internal bool _p_PITD_DaneOsobowe_2_MalzonekDodany
	{
		// A null wrapper reads as false, and a write to it is ignored.
		get { return _p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper?.GetValue() ?? false; }
		set { _p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper?.SetValue(value); }
	}
	internal bool P_DaneOsoboweNIPPESEL_Visible
	{
		// Both visibility flags below follow this bool, so setting it to false hides both the
		// NIP/PESEL section and the entry section.
		get { return _p_PITD_DaneOsobowe_2_MalzonekDodany; }
	}
	internal MalzonekDodany _p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck
	{
		// A null wrapper yields the enum's default (zero) value.
		get { return _p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper?.GetValue() ?? default(MalzonekDodany); }
		set { _p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper?.SetValue(value); }
	}
	internal bool P_DaneOsoboweWprowadzenie_Visible
	{
		get { return _p_PITD_DaneOsobowe_2_MalzonekDodany; }
	}
	internal string _p_PITD_DaneOsoboweWprowadzenie_2_NIP
	{
		// The "?? null" changes nothing; a null wrapper or a null stored value both give null.
		get { return _p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper?.GetValue() ?? null; }
		set { _p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper?.SetValue(value); }
	}
	internal string _p_PITD_DaneOsoboweWprowadzenie_2_Pesel
	{
		get { return _p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper?.GetValue() ?? null; }
		set { _p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper?.SetValue(value); }
	}
	internal string _p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO
	{
		get { return _p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper?.GetValue() ?? null; }
		set { _p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper?.SetValue(value); }
	}
	internal string _p_PITD_DaneOsoboweWprowadzenie_8_IMIE
	{
		get { return _p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper?.GetValue() ?? null; }
		set { _p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper?.SetValue(value); }
	}
	internal NullableDateTime _p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL
	{
		// Read only: a null wrapper gives NullableDateTime.Empty.
		get { return _p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL_Wrapper?.GetValue() ?? NullableDateTime.Empty; }
	}
	internal NullableDateTime _p_PITD_DaneOsoboweWprowadzenie_9_DATA
	{
		get { return _p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper?.GetValue() ?? NullableDateTime.Empty; }
		set { _p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper?.SetValue(value); }
	}

	public override string Name
	{
		get { return ""; }
	}
	public override bool Enabled
	{
		// Like the other sub-wizard, Enabled comes from its single form, and assignments to it are
		// ignored.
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
