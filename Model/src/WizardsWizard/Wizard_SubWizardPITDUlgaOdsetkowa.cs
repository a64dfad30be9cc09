/*
 * Backs one sub-wizard step of the PIT-D form for relief on mortgage interest: the constructor
 * receives one wrapper per form field, keeps them in fields and builds a single question form that
 * is handed this object. The properties read and write field values through those wrappers,
 * falling back to false, Empty or None when a wrapper is null, and derive section visibility from
 * two flags. Commit, Rollback and ClearData each first reset the owner's current sub-wizard model
 * to null. Rollback and ClearData then act on every editable wrapper, and all three finish by
 * regenerating the PIT list and clearing the cache on the shared IInternalWizard.
 */
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using static Model.Forms.PIT_D;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model.WizardsWizard
{
    /// <summary>       
    /// Wizard dla "Rodzaj inwestycji - Odsetki od kredytów mieszkaniowych"
    /// </summary>
    public class Wizard_SubWizardPITDUlgaOdsetkowa
    : AWizard, IWizardSubWizard
    {
	#region Variables

	/// <summary>
	/// Owning wizard: it supplies the current class model for Clicked and receives the reset, list
	/// regeneration and cache clearing calls made on commit, rollback and clearing.
	/// </summary>
	internal IInternalWizard _wizards;
	/// <summary>
	/// Editable wrappers come from the constructor unchecked and may be null; every accessor and
	/// every Rollback/ClearData call goes through ?., so a null wrapper is skipped rather than
	/// throwing.
	/// </summary>
	internal BoolWrapper _p_PITD_Ulga_SamOblicze_Wrapper;
	internal NullableDecimalWrapper _p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper;
	internal NullableDecimalWrapper _p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper;
	internal NullableDecimalWrapper _p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper;
	internal NullableDecimalWrapper _p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper;
	internal NullableDecimalWrapper _p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper;
	internal NullableDateTimeWrapper _p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper;
	/// <summary>
	/// Read-only result wrapper: it has no setter here and is left out of Rollback and ClearData,
	/// so its value is whatever the wrapper itself reports.
	/// </summary>
	internal NullableDecimalWrapperRead _p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia_Wrapper;
	internal EnumWrapper<P_10_RodzajInwestycji_radio> _p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper;
	internal NullableDecimalWrapper _p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper;
	internal NullableDateTimeWrapper _p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper;
	internal NullableDateTimeWrapper _p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper;
	/// <summary>
	/// Read-only flag wrapper, also left out of Rollback and ClearData; its value controls the
	/// visibility of both investment-type sections.
	/// </summary>
	internal BoolWrapperRead _p_PITD_Ukryty_CzyPIT2K_Wrapper;

	#endregion

	#region Properties

	/// <summary>
	/// The wrapper is read through its BoolWrapperRead type; with no wrapper the getter yields
	/// false and the setter does nothing.
	/// </summary>
	internal Boolean _p_PITD_Ulga_SamOblicze
	{
		get { return ((BoolWrapperRead)_p_PITD_Ulga_SamOblicze_Wrapper)?.GetValue() ?? false; }
		set { _p_PITD_Ulga_SamOblicze_Wrapper?.SetValue(value); }
	}
	/// <summary>
	/// The own-amount section and the calculation-data section are complementary: when the
	/// self-computed flag is true this one is visible and P_DaneDoObliczeniaUlgi_Visible is false,
	/// and the reverse when it is false, so exactly one of the two shows.
	/// </summary>
	internal Boolean P_KwotaPodanaSamodzielnie_Visible
	{
		get { return _p_PITD_Ulga_SamOblicze; }
	}
	/// <summary>
	/// Text of the value as the user entered it, passed through GetValueUser/SetValueUser, while
	/// the typed property below reads the same wrapper through GetValue; returns null when the
	/// wrapper is null.
	/// </summary>
	internal String _p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_user
	{
		get { return _p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper?.GetValueUser(); }
		set { _p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper?.SetValueUser(value); }
	}
	/// <summary>
	/// Typed value, falling back to NullableDecimal.Empty when the wrapper is missing; the other
	/// decimal and date properties below follow the same pattern of a user-text property plus a
	/// typed one.
	/// </summary>
	internal Common.Forms.NullableDecimal _p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota
	{
		get { return ((NullableDecimalWrapperRead)_p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper)?.GetValue() ?? Common.Forms.NullableDecimal.Empty; }
		set { _p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper?.SetValue(value); }
	}
	internal Boolean P_DaneDoObliczeniaUlgi_Visible
	{
		get { return !_p_PITD_Ulga_SamOblicze; }
	}
	internal String _p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_user
	{
		get { return _p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper?.GetValueUser(); }
		set { _p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper?.SetValueUser(value); }
	}
	internal Common.Forms.NullableDecimal _p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu
	{
		get { return ((NullableDecimalWrapperRead)_p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper)?.GetValue() ?? Common.Forms.NullableDecimal.Empty; }
		set { _p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper?.SetValue(value); }
	}
	internal String _p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_user
	{
		get { return _p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper?.GetValueUser(); }
		set { _p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper?.SetValueUser(value); }
	}
	internal Common.Forms.NullableDecimal _p_PITD_DaneDoObliczeniaUlgi_WydatkiInne
	{
		get { return ((NullableDecimalWrapperRead)_p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper)?.GetValue() ?? Common.Forms.NullableDecimal.Empty; }
		set { _p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper?.SetValue(value); }
	}
	internal String _p_PITD_DaneDoObliczeniaUlgi_Odsetki_user
	{
		get { return _p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper?.GetValueUser(); }
		set { _p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper?.SetValueUser(value); }
	}
	internal Common.Forms.NullableDecimal _p_PITD_DaneDoObliczeniaUlgi_Odsetki
	{
		get { return ((NullableDecimalWrapperRead)_p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper)?.GetValue() ?? Common.Forms.NullableDecimal.Empty; }
		set { _p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper?.SetValue(value); }
	}
	internal String _p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_user
	{
		get { return _p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper?.GetValueUser(); }
		set { _p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper?.SetValueUser(value); }
	}
	internal Common.Forms.NullableDecimal _p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji
	{
		get { return ((NullableDecimalWrapperRead)_p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper)?.GetValue() ?? Common.Forms.NullableDecimal.Empty; }
		set { _p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper?.SetValue(value); }
	}
	internal Common.Forms.NullableDateTime _p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia
	{
		get { return ((NullableDateTimeWrapperRead)_p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper)?.GetValue() ?? Common.Forms.NullableDateTime.Empty; }
		set { _p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper?.SetValue(value); }
	}
	/// <summary>
	/// Getter only: the relief amount can be read but not set through this class.
	/// </summary>
	internal Common.Forms.NullableDecimal _p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia
	{
		get { return _p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; }
	}
	/// <summary>
	/// Both investment-type sections, the choice and its inputs, show only when the CzyPIT2K flag
	/// is true; a null flag wrapper hides them.
	/// </summary>
	internal Boolean P_RodzajInwestycji_Visible
	{
		get { return _p_PITD_Ukryty_CzyPIT2K; }
	}
	internal P_10_RodzajInwestycji_radio _p_PITD_RodzajInwestycji_RodzajInwestycji
	{
		// Falls back to P_10_RodzajInwestycji_radio.None when the enum wrapper is null.
		get { return ((EnumWrapperRead<P_10_RodzajInwestycji_radio>)_p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper)?.GetValue() ?? P_10_RodzajInwestycji_radio.None; }
		set { _p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper?.SetValue(value); }
	}
	internal Boolean P_RodzajInwestycjiInput_Visible
	{
		get { return _p_PITD_Ukryty_CzyPIT2K; }
	}
	internal String _p_PITD_RodzajInwestycjiInput_KwotaFaktur_user
	{
		get { return _p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper?.GetValueUser(); }
		set { _p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper?.SetValueUser(value); }
	}
	internal Common.Forms.NullableDecimal _p_PITD_RodzajInwestycjiInput_KwotaFaktur
	{
		get { return ((NullableDecimalWrapperRead)_p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper)?.GetValue() ?? Common.Forms.NullableDecimal.Empty; }
		set { _p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper?.SetValue(value); }
	}
	internal Common.Forms.NullableDateTime _p_PITD_RodzajInwestycjiInput_RokRozpoczecia
	{
		get { return ((NullableDateTimeWrapperRead)_p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper)?.GetValue() ?? Common.Forms.NullableDateTime.Empty; }
		set { _p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper?.SetValue(value); }
	}
	internal Common.Forms.NullableDateTime _p_PITD_RodzajInwestycjiInput_RokKredytu
	{
		get { return ((NullableDateTimeWrapperRead)_p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper)?.GetValue() ?? Common.Forms.NullableDateTime.Empty; }
		set { _p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper?.SetValue(value); }
	}
	/// <summary>
	/// Reads false when the flag wrapper is null, which hides the investment-type sections.
	/// </summary>
	internal Boolean _p_PITD_Ukryty_CzyPIT2K
	{
		get { return _p_PITD_Ukryty_CzyPIT2K_Wrapper?.GetValue() ?? false; }
	}

	/// <summary>
	/// The sub-wizard name is always an empty string.
	/// </summary>
	public override string Name
	{
		get { return ""; }
	}

	/// <summary>
	/// Enabled is derived: it is true when at least one question form is enabled, which with the
	/// single form built in the constructor means that form's own state; assignments are ignored.
	/// </summary>
	public override bool Enabled
	{
		get { return questionForms.Any(qf => qf.Enabled); }
		set {  }
	}
	/// <summary>
	/// True when the owner's current class model is one of this sub-wizard's question forms,
	/// compared by reference.
	/// </summary>
	public override bool Clicked
	{
		get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); }
	}
	#endregion

	/// <summary>
	/// Parameters follow the order in which the fields are declared, with the owning wizard last;
	/// each one is stored as given, with no null check.
	/// </summary>
	public Wizard_SubWizardPITDUlgaOdsetkowa(BoolWrapper _p_PITD_Ulga_SamOblicze, NullableDecimalWrapper _p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota, NullableDecimalWrapper _p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu, NullableDecimalWrapper _p_PITD_DaneDoObliczeniaUlgi_WydatkiInne, NullableDecimalWrapper _p_PITD_DaneDoObliczeniaUlgi_Odsetki, NullableDecimalWrapper _p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji, NullableDateTimeWrapper _p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia, NullableDecimalWrapperRead _p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia, EnumWrapper<P_10_RodzajInwestycji_radio> _p_PITD_RodzajInwestycji_RodzajInwestycji, NullableDecimalWrapper _p_PITD_RodzajInwestycjiInput_KwotaFaktur, NullableDateTimeWrapper _p_PITD_RodzajInwestycjiInput_RokRozpoczecia, NullableDateTimeWrapper _p_PITD_RodzajInwestycjiInput_RokKredytu, BoolWrapperRead _p_PITD_Ukryty_CzyPIT2K, IInternalWizard wizards)
	{
		_wizards = wizards;
		_p_PITD_Ulga_SamOblicze_Wrapper = _p_PITD_Ulga_SamOblicze;
		_p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper = _p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota;
		_p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper = _p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu;
		_p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper = _p_PITD_DaneDoObliczeniaUlgi_WydatkiInne;
		_p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper = _p_PITD_DaneDoObliczeniaUlgi_Odsetki;
		_p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper = _p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji;
		_p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper = _p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia;
		_p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia_Wrapper = _p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia;
		_p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper = _p_PITD_RodzajInwestycji_RodzajInwestycji;
		_p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper = _p_PITD_RodzajInwestycjiInput_KwotaFaktur;
		_p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper = _p_PITD_RodzajInwestycjiInput_RokRozpoczecia;
		_p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper = _p_PITD_RodzajInwestycjiInput_RokKredytu;
		_p_PITD_Ukryty_CzyPIT2K_Wrapper = _p_PITD_Ukryty_CzyPIT2K;

		// The question form is built last, after every wrapper field is assigned, since it
		// receives this object; Enabled, Clicked and GetAcSubElements all work over this array.
		questionForms = new AQuestionForm[]
		{
			new QuestionForm_SubWizardPITDUlgaOdsetkowa_PITD(this),
		};
	}

	/// <summary>
	/// Identifies this object to callers as a sub-wizard of kind WizardSubWizard.
	/// </summary>
	public SubWizardType GetSubWizardType()
	{
		return SubWizardType.WizardSubWizard;
	}

	/// <summary>
	/// Commit leaves wrapper values as they are and only leaves the sub-wizard: the current
	/// sub-wizard model is reset to null, then the PIT list is regenerated from the current values
	/// and the cache is cleared.
	/// </summary>
	public override void Commit(Common.Custom.Customization customization)
	{
		_wizards.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	/// <summary>
	/// Each editable wrapper is restored through its own Rollback, while the read-only relief
	/// amount and CzyPIT2K wrappers are not touched; regeneration and cache clearing come after the
	/// restore so the PIT list is built from the restored values.
	/// </summary>
	public override void Rollback()
	{
		_wizards.SetCurrentSubWizardModel(null);
		_p_PITD_Ulga_SamOblicze_Wrapper?.Rollback();
		_p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper?.Rollback();
		_p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper?.Rollback();
		_p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper?.Rollback();
		_p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper?.Rollback();
		_p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper?.Rollback();
		_p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper?.Rollback();
		_p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper?.Rollback();
		_p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper?.Rollback();
		_p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper?.Rollback();
		_p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper?.Rollback();
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	/// <summary>
	/// ClearData empties the same eleven editable wrappers as Rollback, in the same order, then
	/// regenerates the PIT list and clears the cache after the wrappers have changed.
	/// </summary>
	public override void ClearData()
	{
		_wizards.SetCurrentSubWizardModel(null);
		_p_PITD_Ulga_SamOblicze_Wrapper?.ClearData();
		_p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper?.ClearData();
		_p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper?.ClearData();
		_p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper?.ClearData();
		_p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper?.ClearData();
		_p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper?.ClearData();
		_p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper?.ClearData();
		_p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper?.ClearData();
		_p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper?.ClearData();
		_p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper?.ClearData();
		_p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper?.ClearData();
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	/// <summary>
	/// The question form array is returned directly as the navigation sub-elements, so the single
	/// form built in the constructor is this sub-wizard's only sub-element.
	/// </summary>
	public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
	{
		return questionForms;
	}
    }
}
