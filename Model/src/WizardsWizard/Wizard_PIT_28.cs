/*
 * Drives the wizard pages for one PIT_28 form. Almost every property forwards to a field of the
 * wrapped form, usually as a pair: a string ending in _user and a NullableDecimal. The *_Visible
 * properties decide which questions show, using the form's own answers and, for some, flags read
 * from the Wizard_SMelsarel or Wizard_SMalzonek wizard through WizardWizard.GetValueFrom. The
 * *_DisplayText properties build prompts that include Rodzaj.KtoCo(). Commit, Rollback and
 * ClearData report back to the parent wizard, and Serialize/Deserialize store the wizard-only
 * answers, the committed flag and each question form's enabled state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;
namespace Model.WizardsWizard
{
	public partial class Wizard_PIT_28: AWizard
	{
		/// <summary>
		/// Parent wizard. It is used to reset the current sub-wizard, rebuild the PIT list, clear
		/// the cache, and find this form's position when serializing.
		/// </summary>
		internal Model.Wizard.IInternalWizard _wizards;
		/// <summary>
		/// Set to true only by Commit, and restored by Deserialize. Rollback and ClearData rebuild
		/// the PIT list and clear the cache only when it is true, so a wizard that was never
		/// committed leaves the list untouched.
		/// </summary>
		bool _committed;
		/// <summary>
		/// Target of nearly every forwarding property. The constructor assigns it with an 'as' cast
		/// from the PIT_28_dummy argument.
		/// </summary>
		internal Model.Forms.PIT_28 _p_PIT_28;
		/// <summary>
		/// Wizard-only checkbox that is not stored on the form. When true it shows the prior-years
		/// amounts group (P_233, P_234). Serialize writes it as an empty element only when true.
		/// </summary>
		internal bool _p_Zwolnienia_Zwolnienia_lata_uprzednie_1;
		/// <summary>
		/// Wizard-only choice, compared literally with "Miesięczne" and "Kwartalne" to pick the
		/// monthly or the quarterly advance group. Null or any other string hides both groups.
		/// </summary>
		internal string _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie;
		private WizardWizard _wizardWizard;
		/// <summary>
		/// Cast once and cached; ??= assigns only a non-null result. The visibility properties that
		/// query other wizards call methods on this, so they need _wizards to be a WizardWizard.
		/// </summary>
		internal WizardWizard WizardWizard => _wizardWizard ??= _wizards as WizardWizard;
		public override IPit FormReference => _p_PIT_28;
		/// <summary>
		/// _wizards is stored before the check, so it is set even when an ArgumentException is
		/// thrown for a null or non-existing (dummy) form.
		/// </summary>
		public Wizard_PIT_28(PIT_28_dummy _p_PIT_28, Model.Wizard.IInternalWizard wizards)
		{
			_wizards = wizards;
			if (_p_PIT_28 == null || !_p_PIT_28.Exists)
			{
				throw new ArgumentException("_p_PIT_28 is null or dummy");
			}
			this._p_PIT_28 = _p_PIT_28 as Model.Forms.PIT_28;
			// The array index of each question form becomes its QF attribute number in Serialize
			// and Deserialize. Reordering or inserting entries would apply saved enabled flags to
			// the wrong pages.
			questionForms = [
				new QuestionForm_PIT_28_Odliczenia_od_przychodow(this),
				new QuestionForm_PIT_28_Doliczenia_do_ryczaltu(this),
				new QuestionForm_PIT_28_Zwolnienia(this),
				new QuestionForm_PIT_28_Rachunek_bankowy(this),
			];
			
		}
		/// <summary>
		/// Marks the wizard committed, clears the current sub-wizard, then rebuilds the PIT list
		/// and clears the cache so the changed form data is picked up.
		/// </summary>
		public override void Commit(Common.Custom.Customization customization)
		{
			_committed = true;
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}
		/// <summary>
		/// Always clears the current sub-wizard. The PIT list and cache are refreshed only if
		/// Commit ran earlier, because only then could the list reflect this wizard's data.
		/// </summary>
		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			if (!_committed) return;
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}
		/// <summary>
		/// Takes the same steps as Rollback. It resets neither _committed nor the wizard-only
		/// fields.
		/// </summary>
		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			if (!_committed) return;
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}
		internal string? P_StratyZLatUbieglych_DisplayText => $"Podaj stratę obliczoną zgodnie z art. 9 ust. 3 i 3a ustawy o podatku dochodowym ({_p_PIT_28.Rodzaj.KtoCo()})";
		/// <summary>
		/// Loss carried from earlier years: the user string and the decimal are forwarded to
		/// _p_97_Kwota_user and P_97_Kwota. P_97 below is read-only and comes from the form.
		/// </summary>
		internal string? _p_Odliczenia_od_przychodow_StratyZLatUbieglych_97_Kwota_user
		{
			get { return _p_PIT_28._p_97_Kwota_user; }
			set { _p_PIT_28._p_97_Kwota_user = value; }
		}
		internal NullableDecimal _p_Odliczenia_od_przychodow_StratyZLatUbieglych_97_Kwota
		{
			get { return _p_PIT_28.P_97_Kwota; }
			set { _p_PIT_28.P_97_Kwota = value; }
		}
		/// <summary>
		/// No setter, so pages can show this form value but cannot write it.
		/// </summary>
		internal NullableDecimal _p_Odliczenia_od_przychodow_StratyZLatUbieglych_97 => _p_PIT_28.P_97;
		internal string? P_UbezpieczenieSpoleczne_DisplayText => $"Podaj sumę składek na ubezpieczenie społeczne zapłacone i/lub pobrane przez płatników ({_p_PIT_28.Rodzaj.KtoCo()})";
		internal string? _p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98_Spoleczne_user
		{
			get { return _p_PIT_28._p_98_Spoleczne_user; }
			set { _p_PIT_28._p_98_Spoleczne_user = value; }
		}
		internal NullableDecimal _p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98_Spoleczne
		{
			get { return _p_PIT_28.P_98_Spoleczne; }
			set { _p_PIT_28.P_98_Spoleczne = value; }
		}
		internal NullableDecimal _p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98 => _p_PIT_28.P_98;
		/// <summary>
		/// &amp;&amp; binds tighter than ||. The result is true when Rodzaj is Melsarel and that
		/// wizard has RyczaltDzialalnosc or RyczaltSpolka set, or when Rodzaj is Malzonek and
		/// Wizard_SMalzonek has either flag. For example, Melsarel with only RyczaltSpolka true
		/// gives true, and any other Rodzaj gives false.
		/// </summary>
		internal bool P_UbezpieczenieZdrowotne_Visible => _p_PIT_28.Rodzaj == Rodzaj.Melsarel && (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltDzialalnosc) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltSpolka)) || _p_PIT_28.Rodzaj == Rodzaj.Malzonek && (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltDzialalnosc) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltSpolka));
		internal string? P_UbezpieczenieZdrowotne_DisplayText => $"Podaj sumę składek na ubezpieczenie zdrowotne zapłacone i/lub pobrane przez płatników ({_p_PIT_28.Rodzaj.KtoCo()})";
		internal string? _p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105_Zdrowotne_user
		{
			get { return _p_PIT_28._p_105_Zdrowotne_user; }
			set { _p_PIT_28._p_105_Zdrowotne_user = value; }
		}
		internal NullableDecimal _p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105_Zdrowotne
		{
			get { return _p_PIT_28.P_105_Zdrowotne; }
			set { _p_PIT_28.P_105_Zdrowotne = value; }
		}
		internal NullableDecimal _p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105 => _p_PIT_28.P_105;
		/// <summary>
		/// For the matching Rodzaj, TerminalPlatniczy must be true and at least one of
		/// RyczaltDzialalnosc, RyczaltSpolka or NajemDzierzawaRyczalt must be true. For example,
		/// Melsarel with TerminalPlatniczy true but all three income flags false gives false.
		/// </summary>
		internal bool P_OdliczeniaOdDochodu_Visible => _p_PIT_28.Rodzaj==Rodzaj.Melsarel && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy) && (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltDzialalnosc) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltSpolka) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt)) || _p_PIT_28.Rodzaj==Rodzaj.Malzonek && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy) && (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltDzialalnosc) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltSpolka) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt));
		internal string? P_OdliczeniaOdDochodu_DisplayText => $"Podaj kwoty odliczeń od dochodu, objęte zwolnieniem, dotyczące {_p_PIT_28.Rodzaj.KogoCzego()}, z tytułu:";
		internal string? _p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106_Kwota_user
		{
			get { return _p_PIT_28._p_106_Kwota_user; }
			set { _p_PIT_28._p_106_Kwota_user = value; }
		}
		internal NullableDecimal _p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106_Kwota
		{
			get { return _p_PIT_28.P_106_Kwota; }
			set { _p_PIT_28.P_106_Kwota = value; }
		}
		internal NullableDecimal _p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106 => _p_PIT_28.P_106;
		/// <summary>
		/// The P_184 pair has no display text or visibility property in this class.
		/// </summary>
		internal string? _p_Odliczenia_od_przychodow_Wierzytelnosci_i_zobowiazania_nieodliczone_w_latach_poprzednich_184_user
		{
			get { return _p_PIT_28._p_184_user; }
			set { _p_PIT_28._p_184_user = value; }
		}
		internal NullableDecimal _p_Odliczenia_od_przychodow_Wierzytelnosci_i_zobowiazania_nieodliczone_w_latach_poprzednich_184
		{
			get { return _p_PIT_28.P_184; }
			set { _p_PIT_28.P_184 = value; }
		}
		/// <summary>
		/// The prompt shared by the P_225 to P_227 add-back fields.
		/// </summary>
		internal string? P_Doliczenia_do_ryczaltu_DisplayText => $"Jeżeli w roku podatkowym otrzymano zwrot wykorzystanych w poprzednich latach odliczeń, podaj ich kwotę ({_p_PIT_28.Rodzaj.KtoCo()})";
		internal string? _p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_225_user
		{
			get { return _p_PIT_28._p_225_user; }
			set { _p_PIT_28._p_225_user = value; }
		}
		internal NullableDecimal _p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_225
		{
			get { return _p_PIT_28.P_225; }
			set { _p_PIT_28.P_225 = value; }
		}
		internal string? _p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_226_user
		{
			get { return _p_PIT_28._p_226_user; }
			set { _p_PIT_28._p_226_user = value; }
		}
		internal NullableDecimal _p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_226
		{
			get { return _p_PIT_28.P_226; }
			set { _p_PIT_28.P_226 = value; }
		}
		/// <summary>
		/// Constant false: P_226 and P_227 are never shown, though their values are still forwarded
		/// to the form.
		/// </summary>
		internal bool P_Doliczenia_do_ryczaltu_226_Visible => false;
		internal string? _p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_227_user
		{
			get { return _p_PIT_28._p_227_user; }
			set { _p_PIT_28._p_227_user = value; }
		}
		internal NullableDecimal _p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_227
		{
			get { return _p_PIT_28.P_227; }
			set { _p_PIT_28.P_227 = value; }
		}
		internal bool P_Doliczenia_do_ryczaltu_227_Visible => false;
		internal string? P_Zwolnienia_lata_uprzednie_DisplayText => $"zaznacz, jeżeli przysługują poniższe zwolnienia ({_p_PIT_28.Rodzaj.KtoCo()})";
		/// <summary>
		/// Depends only on the wizard-only flag, not on any form field.
		/// </summary>
		internal bool P_Zwolnienia_lata_uprzednie_kwoty_Visible => _p_Zwolnienia_Zwolnienia_lata_uprzednie_1 == true;
		/// <summary>
		/// A date field on the form (NullableDateTime), not an amount.
		/// </summary>
		internal NullableDateTime _p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_233
		{
			get { return _p_PIT_28.P_233; }
			set { _p_PIT_28.P_233 = value; }
		}
		internal string? _p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_234_user
		{
			get { return _p_PIT_28._p_234_user; }
			set { _p_PIT_28._p_234_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_234
		{
			get { return _p_PIT_28.P_234; }
			set { _p_PIT_28.P_234 = value; }
		}
		/// <summary>
		/// The three texts label Option_1 to Option_3 of P_235, which the Zwolnienia validator
		/// requires to be selected.
		/// </summary>
		internal string? P_Zwolnienie_w_roku_podatkowym_235_235_1_DisplayText => $"{_p_PIT_28.Rodzaj.KtoCo()} korzysta ze zwolnienia w roku podatkowym od całości przychodów";
		internal string? P_Zwolnienie_w_roku_podatkowym_235_235_2_DisplayText => $"{_p_PIT_28.Rodzaj.KtoCo()} korzysta ze zwolnienia w roku podatkowym od części przychodów";
		internal string? P_Zwolnienie_w_roku_podatkowym_235_235_3_DisplayText => $"{_p_PIT_28.Rodzaj.KtoCo()} nie korzysta ze zwolnienia";
		/// <summary>
		/// Setting this immediately changes the result of every visibility property that tests
		/// P_235.
		/// </summary>
		internal Model.Forms.PIT_28.P_235_radio _p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235
		{
			get { return _p_PIT_28.P_235; }
			set { _p_PIT_28.P_235 = value; }
		}
		/// <summary>
		/// Shown for partial exemption (Option_2) or no exemption (Option_3). Option_1 or no
		/// selection hides it.
		/// </summary>
		internal bool P_Zaplacone_zaliczki_na_podatek_Visible => _p_PIT_28.P_235 == Model.Forms.PIT_28.P_235_radio.Option_2 || _p_PIT_28.P_235 == Model.Forms.PIT_28.P_235_radio.Option_3;
		internal string? P_Zaplacone_zaliczki_na_podatek_DisplayText => $"Podaj kwotę podatku, jaki powinien zostać zapłacony (podatek należny) w poszczególnych okresach ({_p_PIT_28.Rodzaj.KtoCo()})";
		/// <summary>
		/// Requires both conditions: the exact string "Miesięczne", and P_235 set to Option_2 or
		/// Option_3. For example, "Miesięczne" with Option_1 gives false.
		/// </summary>
		internal bool P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible => _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie == "Miesięczne" && (_p_PIT_28.P_235 == Model.Forms.PIT_28.P_235_radio.Option_2 || _p_PIT_28.P_235 == Model.Forms.PIT_28.P_235_radio.Option_3);
		/// <summary>
		/// The twelve monthly pairs (239 to 250) each forward to the matching form field.
		/// </summary>
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_239_user
		{
			get { return _p_PIT_28._p_239_user; }
			set { _p_PIT_28._p_239_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_239
		{
			get { return _p_PIT_28.P_239; }
			set { _p_PIT_28.P_239 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_240_user
		{
			get { return _p_PIT_28._p_240_user; }
			set { _p_PIT_28._p_240_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_240
		{
			get { return _p_PIT_28.P_240; }
			set { _p_PIT_28.P_240 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_241_user
		{
			get { return _p_PIT_28._p_241_user; }
			set { _p_PIT_28._p_241_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_241
		{
			get { return _p_PIT_28.P_241; }
			set { _p_PIT_28.P_241 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_242_user
		{
			get { return _p_PIT_28._p_242_user; }
			set { _p_PIT_28._p_242_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_242
		{
			get { return _p_PIT_28.P_242; }
			set { _p_PIT_28.P_242 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_243_user
		{
			get { return _p_PIT_28._p_243_user; }
			set { _p_PIT_28._p_243_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_243
		{
			get { return _p_PIT_28.P_243; }
			set { _p_PIT_28.P_243 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_244_user
		{
			get { return _p_PIT_28._p_244_user; }
			set { _p_PIT_28._p_244_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_244
		{
			get { return _p_PIT_28.P_244; }
			set { _p_PIT_28.P_244 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_245_user
		{
			get { return _p_PIT_28._p_245_user; }
			set { _p_PIT_28._p_245_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_245
		{
			get { return _p_PIT_28.P_245; }
			set { _p_PIT_28.P_245 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_246_user
		{
			get { return _p_PIT_28._p_246_user; }
			set { _p_PIT_28._p_246_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_246
		{
			get { return _p_PIT_28.P_246; }
			set { _p_PIT_28.P_246 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_247_user
		{
			get { return _p_PIT_28._p_247_user; }
			set { _p_PIT_28._p_247_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_247
		{
			get { return _p_PIT_28.P_247; }
			set { _p_PIT_28.P_247 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_248_user
		{
			get { return _p_PIT_28._p_248_user; }
			set { _p_PIT_28._p_248_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_248
		{
			get { return _p_PIT_28.P_248; }
			set { _p_PIT_28.P_248 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_249_user
		{
			get { return _p_PIT_28._p_249_user; }
			set { _p_PIT_28._p_249_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_249
		{
			get { return _p_PIT_28.P_249; }
			set { _p_PIT_28.P_249 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_250_user
		{
			get { return _p_PIT_28._p_250_user; }
			set { _p_PIT_28._p_250_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_250
		{
			get { return _p_PIT_28.P_250; }
			set { _p_PIT_28.P_250 = value; }
		}
		/// <summary>
		/// The quarterly pairs reuse form fields 241, 244, 247 and 250 from the monthly group.
		/// Switching between monthly and quarterly therefore shows the same stored values for those
		/// four fields, and the other monthly values stay on the form.
		/// </summary>
		internal bool P_Zaplacone_zaliczki_na_podatek_kwartalne_Visible => _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie == "Kwartalne" && (_p_PIT_28.P_235 == Model.Forms.PIT_28.P_235_radio.Option_2 || _p_PIT_28.P_235 == Model.Forms.PIT_28.P_235_radio.Option_3);
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_241_user
		{
			get { return _p_PIT_28._p_241_user; }
			set { _p_PIT_28._p_241_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_241
		{
			get { return _p_PIT_28.P_241; }
			set { _p_PIT_28.P_241 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_244_user
		{
			get { return _p_PIT_28._p_244_user; }
			set { _p_PIT_28._p_244_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_244
		{
			get { return _p_PIT_28.P_244; }
			set { _p_PIT_28.P_244 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_247_user
		{
			get { return _p_PIT_28._p_247_user; }
			set { _p_PIT_28._p_247_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_247
		{
			get { return _p_PIT_28.P_247; }
			set { _p_PIT_28.P_247 = value; }
		}
		internal string? _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_250_user
		{
			get { return _p_PIT_28._p_250_user; }
			set { _p_PIT_28._p_250_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_250
		{
			get { return _p_PIT_28.P_250; }
			set { _p_PIT_28.P_250 = value; }
		}
		/// <summary>
		/// Same condition as P_Zaplacone_zaliczki_na_podatek_Visible: P_235 is Option_2 or
		/// Option_3.
		/// </summary>
		internal bool P_Nalezne_zaliczki_na_podatek_Visible => _p_PIT_28.P_235 == Model.Forms.PIT_28.P_235_radio.Option_2 || _p_PIT_28.P_235 == Model.Forms.PIT_28.P_235_radio.Option_3;
		internal string? P_Nalezne_zaliczki_na_podatek_DisplayText => $"Podaj kwoty wpłaconego ryczałtu od przychodów ewidencjonowanych ({_p_PIT_28.Rodzaj.KtoCo()})";
		/// <summary>
		/// Switches between manual entry and a computed value: true shows P_236_Recznie, false
		/// shows the read-only P_236.
		/// </summary>
		internal bool _p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_SamOblicze
		{
			get { return _p_PIT_28.P_236_SamOblicze; }
			set { _p_PIT_28.P_236_SamOblicze = value; }
		}
		internal string? _p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_Recznie_user
		{
			get { return _p_PIT_28._p_236_Recznie_user; }
			set { _p_PIT_28._p_236_Recznie_user = value; }
		}
		internal NullableDecimal _p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_Recznie
		{
			get { return _p_PIT_28.P_236_Recznie; }
			set { _p_PIT_28.P_236_Recznie = value; }
		}
		internal bool P_Nalezne_zaliczki_na_podatek_236_Recznie_Visible => _p_PIT_28.P_236_SamOblicze == true;
		internal NullableDecimal _p_Zwolnienia_Nalezne_zaliczki_na_podatek_236 => _p_PIT_28.P_236;
		/// <summary>
		/// The complement of P_Nalezne_zaliczki_na_podatek_236_Recznie_Visible, so exactly one of
		/// the two is visible.
		/// </summary>
		internal bool P_Nalezne_zaliczki_na_podatek_236_Visible => _p_PIT_28.P_236_SamOblicze == false;
		/// <summary>
		/// When true, the account-number section (P_Numer_Visible) is shown.
		/// </summary>
		internal bool _p_Rachunek_bankowy_KtoPodaje_269_melsarel {
			get { return _p_PIT_28.P_269_melsarel; }
			set { _p_PIT_28.P_269_melsarel = value; }
		}
		internal bool P_Numer_Visible => _p_PIT_28.P_269_melsarel == true;
		internal string? _p_Rachunek_bankowy_Numer_271_IBAN
		{
			get { return _p_PIT_28.P_271_IBAN; }
			set { _p_PIT_28.P_271_IBAN = value; }
		}
		internal string? _p_Rachunek_bankowy_Numer_271_SWIFT
		{
			get { return _p_PIT_28.P_271_SWIFT; }
			set { _p_PIT_28.P_271_SWIFT = value; }
		}
		/// <summary>
		/// True when the IBAN is non-empty, starts with two capital letters and does not start with
		/// "PL". For example, "DE89..." gives true, while "PL61..." and "61..." give false.
		/// </summary>
		internal bool P_Numer_271_SWIFT_Visible => !EMPTY(_p_PIT_28.P_271_IBAN) && REGEX_MATCH(_p_PIT_28.P_271_IBAN, "^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_28.P_271_IBAN, "^PL");
		internal string? _p_Rachunek_bankowy_Numer_269 => _p_PIT_28.P_269;
		/// <summary>
		/// Uses the same condition as the SWIFT field, so P_269 and the SWIFT code appear together.
		/// </summary>
		internal bool P_Numer_269_Visible => !EMPTY(_p_PIT_28.P_271_IBAN) && REGEX_MATCH(_p_PIT_28.P_271_IBAN, "^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_28.P_271_IBAN, "^PL");
		internal bool _p_Rachunek_bankowy_Numer_270_WalutaPLN
		{
			get { return _p_PIT_28.P_270_WalutaPLN; }
			set { _p_PIT_28.P_270_WalutaPLN = value; }
		}
		/// <summary>
		/// The PLN-currency checkbox is offered only for IBANs that start with "PL".
		/// </summary>
		internal bool P_Numer_270_WalutaPLN_Visible => !EMPTY(_p_PIT_28.P_271_IBAN) && REGEX_MATCH(_p_PIT_28.P_271_IBAN, "^[A-Z]{2}") && REGEX_MATCH(_p_PIT_28.P_271_IBAN, "^PL");
		internal string? _p_Rachunek_bankowy_Numer_270_Waluta
		{
			get { return _p_PIT_28.P_270_Waluta; }
			set { _p_PIT_28.P_270_Waluta = value; }
		}
		/// <summary>
		/// The currency field shows for a non-PL country prefix, or for a PL prefix when the PLN
		/// checkbox is unchecked. For example, "PL..." with WalutaPLN true hides it, and "DE..."
		/// shows it whatever the checkbox says.
		/// </summary>
		internal bool P_Numer_270_Waluta_Visible => !EMPTY(_p_PIT_28.P_271_IBAN) && REGEX_MATCH(_p_PIT_28.P_271_IBAN, "^[A-Z]{2}") && (_p_PIT_28.P_270_WalutaPLN==false || !REGEX_MATCH(_p_PIT_28.P_271_IBAN, "^PL"));
		public override string Name => $"Ryczałt - {_p_PIT_28.Rodzaj.KtoCo()}";
		/// <summary>
		/// True if any question form is enabled. The setter discards assigned values.
		/// </summary>
		public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }
		/// <summary>
		/// True while the parent's current class model is one of this wizard's question forms.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			return questionForms;
		}
		public override void Serialize(XmlWriter writer)
		{
			// The form's position counts only PitList entries that are neither UPO nor UPOerror,
			// and it is written as the Form attribute.
			int formNum = _wizards.PitList.Where(p => p is not UPO && p is not UPOerror).IndexOf(_p_PIT_28);
			writer.WriteStartElement("Wizard_PIT_28");
			writer.WriteAttributeString("Form", formNum.ToString());
			writer.WriteAttributeString("C", _committed.ToString());
			// Written only as a presence marker. Deserialize sets the flag to true when it sees
			// the element, and leaves it unchanged otherwise.
			if (_p_Zwolnienia_Zwolnienia_lata_uprzednie_1 == true)
			{
				writer.WriteStartElement("P_Zwolnienia_lata_uprzednie_1");
				writer.WriteEndElement();
			}
			// A null or empty choice is not written, so it is not restored on load.
			if(!String.IsNullOrEmpty( _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie)){
				writer.WriteElementString("P_Zaplacone_zaliczki_na_podatek_Rozliczenie", _p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie);
			}
			writer.WriteStartElement("E");
			// One attribute per question form: QF0 to QF3 in constructor order.
			for (int i = 0; i < questionForms.Length; i++)
				writer.WriteAttributeString("QF" + i, questionForms[i].Enabled.ToString());
			writer.WriteEndElement();
			writer.WriteEndElement(); //Wizard_PIT_28
		}

		/// <summary>
		/// Reads the C attribute while positioned on the Wizard_PIT_28 start element; bool.Parse
		/// throws if the attribute is missing or not a boolean. The Form attribute is not read
		/// here. An empty element has no children, so the method returns at once.
		/// </summary>
		public override void Deserialize(XmlReader reader)
		{
			_committed = bool.Parse(reader.GetAttribute("C"));
			if (reader.IsEmptyElement) return;
			while (reader.Read())
			{
				// Comment nodes are skipped. Every other node name must match a case below, or
				// FieldNotFoundException is thrown.
				if (reader.NodeType == XmlNodeType.Comment) continue;
				switch (reader.Name)
				{
					case "P_Zwolnienia_lata_uprzednie_1":
						_p_Zwolnienia_Zwolnienia_lata_uprzednie_1 = true;
						break;
					case "P_Zaplacone_zaliczki_na_podatek_Rozliczenie":
						// Reads the element's text content as the monthly or quarterly choice.
						_p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie = reader.ReadString();
						break;
					case "E":
						for (int i = 0; i < questionForms.Length; i++)
							questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i)??"false");
						break;
					// Reaching the Wizard_PIT_28 end tag ends the read, leaving the reader on that
					// end element.
					case "Wizard_PIT_28":
						return;
					default:
						throw new FieldNotFoundException(reader, this);
				}
			}
		}
	}
}
