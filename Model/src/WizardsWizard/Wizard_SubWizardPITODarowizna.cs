/*
 * Holds one donation entry's editable fields as wrappers supplied by the caller, along with two
 * read-only hidden inputs: the parent form name and a spouse flag. Typed properties read and write
 * through the wrappers and fall back to empty or default values when a wrapper is null; the single
 * question form works only through these properties. The parent name sets which type radios are
 * visible, and the spouse flag sets whether the spouse amount is visible. Commit, Rollback and
 * ClearData each detach the current sub-wizard model, regenerate the PIT list and clear the shared
 * cache. Rollback and ClearData first undo or clear the five editable wrappers.
 */
namespace Model.WizardsWizard;

using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;

public class Wizard_SubWizardPITODarowizna : AWizard, IWizardSubWizard
{
	/// <summary>
	/// The five editable wrappers are the ones Rollback and ClearData touch; the two read-only
	/// wrappers below are only read, for visibility.
	/// </summary>
	internal Common.Forms.EnumWrapper<Common.Forms.TypDarowiznyNowy>? _p_PITO_KomuDarowizny_D_x_TYP_Wrapper;
	internal Common.Forms.StringWrapper? _p_PITO_Dane_D_x_1_Wrapper;
	internal Common.Forms.SelectWrapper<Common.Forms.SelectKraj>? _p_PITO_Dane_D_x_2_Wrapper;
	internal Common.Forms.NullableDecimalWrapper _p_PITO_Kwoty_D_x_4_Wrapper;
	internal Common.Forms.NullableDecimalWrapper _p_PITO_Kwoty_D_x_5_Wrapper;
	internal Common.Forms.BoolWrapperRead _p_PITO_Ukryty_CzyZmalzonkiem_Wrapper;
	internal Common.Forms.StringWrapperRead _p_PITO_Ukryty_Parent_Wrapper;

	public Wizard_SubWizardPITODarowizna(
			EnumWrapper<TypDarowiznyNowy>? _p_PITO_KomuDarowizny_D_x_TYP,
			StringWrapper? _p_PITO_Dane_D_x_1,
			SelectWrapper<SelectKraj>? _p_PITO_Dane_D_x_2,
			NullableDecimalWrapper _p_PITO_Kwoty_D_x_4,
			NullableDecimalWrapper _p_PITO_Kwoty_D_x_5,
			BoolWrapperRead _p_PITO_Ukryty_CzyZmalzonkiem,
			StringWrapperRead _p_PITO_Ukryty_Parent,
IInternalWizard wizards)
	{
_wizards = wizards;
		_p_PITO_KomuDarowizny_D_x_TYP_Wrapper = _p_PITO_KomuDarowizny_D_x_TYP;
		_p_PITO_Dane_D_x_1_Wrapper = _p_PITO_Dane_D_x_1;
		_p_PITO_Dane_D_x_2_Wrapper = _p_PITO_Dane_D_x_2;
		_p_PITO_Kwoty_D_x_4_Wrapper = _p_PITO_Kwoty_D_x_4;
		_p_PITO_Kwoty_D_x_5_Wrapper = _p_PITO_Kwoty_D_x_5;
		_p_PITO_Ukryty_CzyZmalzonkiem_Wrapper = _p_PITO_Ukryty_CzyZmalzonkiem;
		_p_PITO_Ukryty_Parent_Wrapper = _p_PITO_Ukryty_Parent;
		// Exactly one question form; it receives this wizard so its reads and writes land in these
		// wrappers.
		questionForms = new AQuestionForm[]
		{
			new QuestionForm_SubWizardPITODarowizna_PITO(this)
			,
		};
	}

	public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;
	internal readonly IInternalWizard _wizards;

	/// <summary>
	/// Leaves wrapper values as SetValue wrote them; only the shared wizard's current model, PIT
	/// list and cache are updated.
	/// </summary>
	public override void Commit(Common.Custom.Customization customization)
	{
		_wizards.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	public override void Rollback()
	{
		_wizards.SetCurrentSubWizardModel(null);
		// Each editable wrapper undoes its own changes before the PIT list is regenerated from the
		// restored values.
		_p_PITO_KomuDarowizny_D_x_TYP_Wrapper?.Rollback();
		_p_PITO_Dane_D_x_1_Wrapper?.Rollback();
		_p_PITO_Dane_D_x_2_Wrapper?.Rollback();
		_p_PITO_Kwoty_D_x_4_Wrapper?.Rollback();
		_p_PITO_Kwoty_D_x_5_Wrapper?.Rollback();
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	public override void ClearData()
	{
		_wizards.SetCurrentSubWizardModel(null);
		_p_PITO_KomuDarowizny_D_x_TYP_Wrapper?.ClearData();
		_p_PITO_Dane_D_x_1_Wrapper?.ClearData();
		_p_PITO_Dane_D_x_2_Wrapper?.ClearData();
		_p_PITO_Kwoty_D_x_4_Wrapper?.ClearData();
		_p_PITO_Kwoty_D_x_5_Wrapper?.ClearData();
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	#region Values

	internal Common.Forms.TypDarowiznyNowy _p_PITO_KomuDarowizny_D_x_TYP
	{
		// Reads None when the wrapper is null, and the setter then does nothing, so the type stays
		// None.
		get => ((EnumWrapperRead<TypDarowiznyNowy>?)_p_PITO_KomuDarowizny_D_x_TYP_Wrapper)?.GetValue() ?? TypDarowiznyNowy.None;
		set => _p_PITO_KomuDarowizny_D_x_TYP_Wrapper?.SetValue(value);
	}

	#endregion

	#region Visibility properties for P_KomuDarowizny

	/// <summary>
	/// A type radio is hidden only when the parent name is exactly "PIT36L"; a null parent compares
	/// unequal, so the radios stay visible.
	/// </summary>
	internal bool P_KomuDarowizny_D_x_TYP_OPP_Visible => _p_PITO_Ukryty_Parent != @"PIT36L";

	internal bool P_KomuDarowizny_D_x_TYP_KultReligijny_Visible => _p_PITO_Ukryty_Parent != @"PIT36L";

	internal bool P_KomuDarowizny_D_x_TYP_Krwiodawstwo_Visible => _p_PITO_Ukryty_Parent != @"PIT36L";

	internal bool P_KomuDarowizny_D_x_TYP_OdrebneUstawy_Visible => _p_PITO_Ukryty_Parent != @"PIT36L";

	internal bool P_KomuDarowizny_D_x_TYP_PalacSaski_Visible => _p_PITO_Ukryty_Parent != @"PIT36L";

	#endregion

	#region Properties for p_PITO_Dane

	internal string? _p_PITO_Dane_D_x_1
	{
		get => ((StringWrapperRead?)_p_PITO_Dane_D_x_1_Wrapper)?.GetValue();
		set => _p_PITO_Dane_D_x_1_Wrapper?.SetValue(value);
	}

	internal string? _p_PITO_Dane_D_x_2
	{
		get => ((SelectWrapperRead<SelectKraj>?)_p_PITO_Dane_D_x_2_Wrapper)?.GetValue();
		set => _p_PITO_Dane_D_x_2_Wrapper?.SetValue(value);
	}

	#endregion

	#region Properties for p_PITO_Kwoty

	internal string? _p_PITO_Kwoty_D_x_4_user
	{
		get => _p_PITO_Kwoty_D_x_4_Wrapper?.GetValueUser();
		set => _p_PITO_Kwoty_D_x_4_Wrapper?.SetValueUser(value);
	}

	internal NullableDecimal _p_PITO_Kwoty_D_x_4
	{
		// Falls back to NullableDecimal.Empty when no wrapper is present.
		get => ((NullableDecimalWrapperRead?)_p_PITO_Kwoty_D_x_4_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
		set => _p_PITO_Kwoty_D_x_4_Wrapper?.SetValue(value);
	}

	internal string? _p_PITO_Kwoty_D_x_5_user
	{
		get => _p_PITO_Kwoty_D_x_5_Wrapper?.GetValueUser();
		set => _p_PITO_Kwoty_D_x_5_Wrapper?.SetValueUser(value);
	}

	internal NullableDecimal _p_PITO_Kwoty_D_x_5
	{
		get => ((NullableDecimalWrapperRead?)_p_PITO_Kwoty_D_x_5_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
		set => _p_PITO_Kwoty_D_x_5_Wrapper?.SetValue(value);
	}

	/// <summary>
	/// The spouse amount is visible only when the hidden flag is true; a missing flag wrapper reads
	/// false and hides it.
	/// </summary>
	internal bool P_Kwoty_D_x_5_Visible => _p_PITO_Ukryty_CzyZmalzonkiem;

	internal bool _p_PITO_Ukryty_CzyZmalzonkiem => _p_PITO_Ukryty_CzyZmalzonkiem_Wrapper?.GetValue() ?? false;

	internal string? _p_PITO_Ukryty_Parent => _p_PITO_Ukryty_Parent_Wrapper?.GetValue();

	#endregion

	public override string Name => "";

	/// <summary>
	/// True when any question form is enabled; assigning to this property has no effect.
	/// </summary>
	public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }

	public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

	public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements() => questionForms;

	/// <summary>
	/// Passes when the name and country are both EMPTY and the two amounts sum to 0; otherwise a
	/// type other than None is required. Example: empty name and country, D_x_4 = 100 and D_x_5 = 0
	/// give a sum of 100, so type None adds the message.
	/// </summary>
	internal String[] QuestionForm_SubWizardPITODarowizna_PITO_KomuDarowizny_Validate()
	{
		var result = new List<String>();
		if (!IIF(EMPTY(_p_PITO_Dane_D_x_1) && EMPTY(_p_PITO_Dane_D_x_2) && _p_PITO_Kwoty_D_x_4 + _p_PITO_Kwoty_D_x_5 == 0m, true, _p_PITO_KomuDarowizny_D_x_TYP != TypDarowiznyNowy.None))
			result.Add("Po wprowadzeniu kwoty na darowiznę należy wybrać rodzaj przekazanej darowizny");

		return result.ToArray();
	}

	// Wrappers validation methods

	internal String[]? _p_PITO_KomuDarowizny_D_x_TYP_Validate() => ((EnumWrapperRead<TypDarowiznyNowy>?)_p_PITO_KomuDarowizny_D_x_TYP_Wrapper)?.Validate();
	/// <summary>
	/// Per-field wrapper validations; each returns null when its wrapper is absent.
	/// </summary>
	internal String[]? _p_PITO_Dane_D_x_1_Validate() => ((StringWrapperRead?)_p_PITO_Dane_D_x_1_Wrapper)?.Validate();
	internal String[]? _p_PITO_Dane_D_x_2_Validate() => ((SelectWrapperRead<SelectKraj>?)_p_PITO_Dane_D_x_2_Wrapper)?.Validate();
	internal String[]? _p_PITO_Kwoty_D_x_4_Validate() => ((NullableDecimalWrapperRead?)_p_PITO_Kwoty_D_x_4_Wrapper)?.Validate();
	internal String[]? _p_PITO_Kwoty_D_x_5_Validate() => ((NullableDecimalWrapperRead?)_p_PITO_Kwoty_D_x_5_Wrapper)?.Validate();
}
