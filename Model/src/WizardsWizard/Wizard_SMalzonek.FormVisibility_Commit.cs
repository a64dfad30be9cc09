/*
 * Decides which tax forms, attachments and follow-up wizard steps a spouse's answers call for,
 * then loads them when the step is committed. Each visibility property combines this step's own
 * income flags with flags read from the Wizard_SMelsarel step through WizardWizard.GetValueFrom,
 * and some also require the form visibility properties of the same class. Commit checks these
 * properties in a fixed order. It first loads forms and attachments into Forms, then loads wizards
 * that receive those form objects, such as Forms._PIT_36. It ends by committing form input and
 * refreshing the shared _wizards state.
 */
using Model;
using Model.Forms;
using Common.Forms;
using Common.Wizards;
using Common.Custom;

namespace Model.WizardsWizard
{
    public partial class Wizard_SMalzonek : AWizard
    {
		#region Properties
		/// <summary>
		/// True only when PIT-36 is visible and at least one of these holds: the application mode
		/// counts as a wizard form, any of this step's income flags is set, or any matching flag on
		/// Wizard_SMelsarel is set. Two of the Wizard_SMelsarel terms also need the tax method
		/// string to equal "Skala" exactly. For example, if the business flag is true but the
		/// method is any other string or null, that term is false.
		/// </summary>
		internal bool P_PIT36_Wizard_Visible => P_PIT36_Formularz_Visible && (ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode) ||
			_p_Przychody_Przychody_Praca ||
			_p_Przychody_Przychody_ZlecenieDzielo ||
			_p_Przychody_Przychody_WykonywanaOsobiscie ||
			_p_Przychody_Przychody_PrawaAutorskie ||
			_p_Przychody_Przychody_PraktykiStaze ||
			_p_Przychody_Przychody_Macierzynskie ||
			_p_Przychody_PrzychodyInne_InneDoPIT36 ||
			_p_Przychody_Przychody_RentyEmeryturyMacierzynskie ||
			_p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala ||
			_p_Przychody_PrzychodyInne_DzialySpecjalneSkala ||
			_p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana ||
			_p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 ||
			_p_Przychody_PrzychodyInne_ZbycieRzeczy ||
			_p_Przychody_PrzychodyInne_InneDoPIT36 ||
			_p_Przychody_PrzychodyInne_MaloletnieDzieci ||
			_p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie) ||
			(WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala") ||
			(WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala") ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_ZbycieRzeczy) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury));
		/// <summary>
		/// The PIT-37, PIT-38, PIT-39, PIT-28B and PIT-28 wizard flags simply mirror the matching
		/// form flags, so a wizard appears exactly when its form is loaded.
		/// </summary>
		internal bool P_PIT37_Wizard_Visible => P_PIT37_Formularz_Visible;
		internal bool P_PIT38_m_Wizard_Visible => P_PIT38_m_Formularz_Visible;
		internal bool P_PIT39_m_Wizard_Visible => P_PIT39_m_Formularz_Visible;
		/// <summary>
		/// Depends only on the three lump-sum income flags, not on PIT-28 visibility. Commit loads
		/// no separate PIT-28A form; its wizard is attached to Forms._PIT_28 under Rodzaj.Malzonek.
		/// </summary>
		internal bool P_PIT_28A_m_do_PIT_28_m_Wizard_Visible => _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
		internal bool P_PIT_28B_m_do_PIT_28_m_Wizard_Visible => P_PIT_28B_m_do_PIT_28_m_Formularz_Visible;
		internal bool P_PIT_28_m_Wizard_Visible => P_PIT_28_m_Formularz_Visible;
		/// <summary>
		/// The taxpayer's PIT/ZG is driven by the foreign-income flags read from Wizard_SMelsarel.
		/// The spouse's copy below uses this step's own flags. Both also require PIT-36.
		/// </summary>
		internal bool P_PITZG_do_PIT36_Formularze_Visible => P_PIT36_Formularz_Visible && (
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_Praca) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_Inne) ||
			WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury)
		);
		/// <summary>
		/// Mirrors the form flag, so the taxpayer's PIT/ZG wizard is loaded exactly when the
		/// attachment is.
		/// </summary>
		internal bool P_PITZG_do_PIT36_Wizardy_Visible => P_PITZG_do_PIT36_Formularze_Visible;
		/// <summary>
		/// The spouse's counterpart checks the same seven foreign-income kinds, but reads them from
		/// this step's fields instead of Wizard_SMelsarel.
		/// </summary>
		internal bool P_PITZG_m_do_PIT36_Formularze_Visible => P_PIT36_Formularz_Visible && (
			_p_Przychody_zagraniczne_Zagraniczne36_Praca ||
			_p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala ||
			_p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo ||
			_p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa ||
			_p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie ||
			_p_Przychody_zagraniczne_Zagraniczne36_Inne ||
			_p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury);
		internal bool P_PITZG_m_do_PIT36_Wizardy_Visible => P_PITZG_m_do_PIT36_Formularze_Visible;
		/// <summary>
		/// For PIT-39 and PIT-38, the spouse's PIT/ZG needs the parent form to be visible plus a
		/// single foreign-income flag.
		/// </summary>
		internal bool P_PITZG_m_do_PIT39_m_Formularze_Visible => P_PIT39_m_Formularz_Visible && _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci;
		internal bool P_PITZG_m_do_PIT39_m_Wizardy_Visible => P_PITZG_m_do_PIT39_m_Formularze_Visible;
		internal bool P_PITZG_m_do_PIT38_m_Formularze_Visible => P_PIT38_m_Formularz_Visible && _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe;
		internal bool P_PITZG_m_do_PIT38_m_Wizardy_Visible => P_PITZG_m_do_PIT38_m_Formularze_Visible;
		/// <summary>
		/// PIT/O needs PIT-36, at least one of six foreign-income flags, and the relief flag.
		/// Pensions are not among the six. For example, Praca true with the relief flag false gives
		/// false, and pensions alone with the relief flag true also gives false.
		/// </summary>
		internal bool P_PITO_do_PIT36_Formularze_Visible => P_PIT36_Formularz_Visible && ((_p_Przychody_zagraniczne_Zagraniczne36_Praca ||
			_p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala ||
			_p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo ||
			_p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa ||
			_p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie ||
			_p_Przychody_zagraniczne_Zagraniczne36_Inne) && _p_Przychody_zagraniczne_Ulga_Abolicyjna);
		/// <summary>
		/// The spouse's personal data step is shown whenever any of the five forms tied to the
		/// spouse is visible.
		/// </summary>
		internal bool P_Dane_osobowe_malzonek_Visible => P_PIT36_Formularz_Visible || P_PIT37_Formularz_Visible || P_PIT38_m_Formularz_Visible || P_PIT39_m_Formularz_Visible || P_PIT_28_m_Formularz_Visible;
		#endregion

		/// <summary>
		/// Applies the answers by loading forms first and wizards after them. The PIT/ZG and PIT/O
		/// attachments are loaded after the main wizards, and the method finishes by committing
		/// input and rebuilding the shared PIT list.
		/// </summary>
		public override void Commit(Customization customization)
		{
			// Set before any loading, so the step counts as committed even if a later load call
			// throws.
			_committed = true;

			#region PIT_36
			// The spouse's joint PIT-36 and PIT-37 load under Rodzaj.Melsarel, because both
			// spouses file on a single return. PIT-38, PIT-39 and PIT-28 are separate returns and
			// load under Rodzaj.Malzonek.
			if (P_PIT36_Formularz_Visible) { Forms.LoadPit(FormName.PIT36, Rodzaj.Melsarel, true, customization); }
			// Attachments come in pairs per form: Rodzaj.Melsarel for the taxpayer
			// and malzonek_przedsiebiorca for the spouse. Each pair is loaded with a count of 1.
			if (P_PITB_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Melsarel, 1); }
			// The spouse's PIT/B, PIT/Z, PIT/DS and PIT/M attachments are attached to the same
			// PIT-36 under Rodzaj.Malzonek. Each one is loaded only when its own form flag is
			// true.
			if (P_PITB_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Malzonek, 1); }
			if (P_PITZ_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Melsarel, 1); }
			if (P_PITZ_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Malzonek, 1); }
			if (P_PITDS_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Melsarel, 1); }
			if (P_PITDS_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Malzonek, 1); }
			if (P_PITM_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Melsarel, 1); }
			if (P_PITM_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Malzonek, 1); }
			// PIT-37 follows the same loading pattern as PIT-36, but this block loads no
			// attachments for it.
			if (P_PIT37_Formularz_Visible) { Forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, true, customization); }
			if (P_PIT38_m_Formularz_Visible) { Forms.LoadPit(FormName.PIT38, Rodzaj.Malzonek, true, customization); }
			if (P_PIT39_m_Formularz_Visible) { Forms.LoadPit(FormName.PIT39, Rodzaj.Malzonek, true, customization); }
			if (P_PIT_28_m_Formularz_Visible) { Forms.LoadPit(FormName.PIT28, Rodzaj.Malzonek, true, customization); }
			// The PIT-28B attachment is attached to PIT-28 under Rodzaj.Malzonek, which the line
			// above loads when P_PIT_28_m_Formularz_Visible is true.
			if (P_PIT_28B_m_do_PIT_28_m_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT28, FormName.PIT28B, Rodzaj.Malzonek, 1); }
			#endregion
			// The deductions step is built directly from _wizards. Unlike the form wizards below,
			// it receives no form object.
			if (P_Odliczenia_Wizard_Visible)
			{
				WizardWizard.LoadWizard(new Wizard_SOdliczenia(_wizards));
			}
			// This overload takes the parent form, a Rodzaj, a selector for the attachment part
			// and a factory that builds the wizard from that part. Each attachment wizard
			// therefore edits the copy that belongs to the chosen person.
			if (P_PITB_do_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_B_dummy, Wizard_PIT_B>(Forms._PIT_36, Rodzaj.Melsarel, pit => pit._PIT_B, pit => new Wizard_PIT_B(pit, _wizards)); }
			if (P_PITB_m_do_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_B_dummy, Wizard_PIT_B>(Forms._PIT_36, Rodzaj.Malzonek, pit => pit._PIT_B, pit => new Wizard_PIT_B(pit, _wizards)); }
			// This overload has no Rodzaj or selector, so the business-activity wizard is built on
			// the PIT-36 object itself.
			if (P_Dzialalnosc_Gospodarcza_do_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, Wizard_PIT_36_DzialalnoscGospodarcza>(Forms._PIT_36, pit => new Wizard_PIT_36_DzialalnoscGospodarcza(pit, _wizards)); }
			if (P_PITZ_do_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_Z_dummy, Wizard_PIT_Z>(Forms._PIT_36, Rodzaj.Melsarel, pit => pit._PIT_Z, pit => new Wizard_PIT_Z(pit, _wizards)); }
			if (P_PITZ_m_do_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_Z_dummy, Wizard_PIT_Z>(Forms._PIT_36, Rodzaj.Malzonek, pit => pit._PIT_Z, pit => new Wizard_PIT_Z(pit, _wizards)); }
			if (P_PITDS_do_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_DS_dummy, Wizard_PIT_DS>(Forms._PIT_36, Rodzaj.Melsarel, pit => pit._PIT_DS, pit => new Wizard_PIT_DS(pit, _wizards)); }
			if (P_PITDS_m_do_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_DS_dummy, Wizard_PIT_DS>(Forms._PIT_36, Rodzaj.Malzonek, pit => pit._PIT_DS, pit => new Wizard_PIT_DS(pit, _wizards)); }
			if (P_PITM_do_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_M_dummy, Wizard_PIT_M>(Forms._PIT_36, Rodzaj.Melsarel, pit => pit._PIT_M, pit => new Wizard_PIT_M(pit, _wizards)); }
			if (P_PITM_m_do_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_M_dummy, Wizard_PIT_M>(Forms._PIT_36, Rodzaj.Malzonek, pit => pit._PIT_M, pit => new Wizard_PIT_M(pit, _wizards)); }
			// The main PIT-36 wizard is loaded after all of its attachment wizards in this method.
			if (P_PIT36_Wizard_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, Wizard_PIT_36>(Forms._PIT_36, pit => new Wizard_PIT_36(pit, _wizards)); }
			if (P_PIT37_Wizard_Visible) { WizardWizard.LoadWizard<PIT_37_dummy, Wizard_PIT_37>(Forms._PIT_37, pit => new Wizard_PIT_37(pit, _wizards)); }
			// The PIT-38, PIT-39 and PIT-28 wizards pass Rodzaj.Malzonek, in line with their forms
			// being loaded as the spouse's separate returns.
			if (P_PIT38_m_Wizard_Visible) { WizardWizard.LoadWizard<PIT_38_dummy, Wizard_PIT_38>(Forms._PIT_38, Rodzaj.Malzonek, pit => new Wizard_PIT_38(pit, _wizards)); }
			if (P_PIT39_m_Wizard_Visible) { WizardWizard.LoadWizard<PIT_39_dummy, Wizard_PIT_39>(Forms._PIT_39, Rodzaj.Malzonek, pit => new Wizard_PIT_39(pit, _wizards)); }
			// The PIT-28A and PIT-28B wizards both bind to Forms._PIT_28. Only PIT-28B goes
			// through a selector to reach its attachment part.
			if (P_PIT_28A_m_do_PIT_28_m_Wizard_Visible) { WizardWizard.LoadWizard<PIT_28_dummy, Wizard_PIT_28A>(Forms._PIT_28, Rodzaj.Malzonek, pit => new Wizard_PIT_28A(pit, _wizards)); }
			if (P_PIT_28B_m_do_PIT_28_m_Wizard_Visible) { WizardWizard.LoadWizard<PIT_28_dummy, PIT_28B_dummy, Wizard_PIT_28B>(Forms._PIT_28, Rodzaj.Malzonek, pit => pit._PIT_28B, pit => new Wizard_PIT_28B(pit, _wizards)); }
			if (P_PIT_28_m_Wizard_Visible) { WizardWizard.LoadWizard<PIT_28_dummy, Wizard_PIT_28>(Forms._PIT_28, Rodzaj.Malzonek, pit => new Wizard_PIT_28(pit, _wizards)); }
			// The taxpayer's PIT/ZG count comes from Wizard_SMelsarel, while the spouse's PIT/ZG
			// on the next lines uses this step's own country count. Swapping the sources would
			// load attachments for the wrong person.
			if (P_PITZG_do_PIT36_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Melsarel, WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36)); }
			// Loaded right after the attachment, and built on the PIT/ZG part picked from PIT-36
			// for Rodzaj.Melsarel.
			if (P_PITZG_do_PIT36_Wizardy_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_ZG_dummy, Wizard_PIT_ZG>(Forms._PIT_36, Rodzaj.Melsarel, pit => pit._PIT_ZG, pit => new Wizard_PIT_ZG(pit, _wizards)); }
			// The number of PIT/ZG copies equals the declared country count. How a count of zero
			// is handled is left to LoadAttachment.
			if (P_PITZG_m_do_PIT36_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Malzonek, _p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36); }
			// The spouse's PIT/ZG wizard is bound to the Rodzaj.Malzonek part of PIT-36. The two
			// PIT/ZG wizards in this method therefore edit different copies.
			if (P_PITZG_m_do_PIT36_Wizardy_Visible) { WizardWizard.LoadWizard<PIT_36_dummy, PIT_ZG_dummy, Wizard_PIT_ZG>(Forms._PIT_36, Rodzaj.Malzonek, pit => pit._PIT_ZG, pit => new Wizard_PIT_ZG(pit, _wizards)); }
			// The PIT-39 and PIT-38 PIT/ZG counts come from separate country-count fields, one for
			// each return, so each return gets its own number of copies.
			if (P_PITZG_m_do_PIT39_m_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT39, FormName.PITZG, Rodzaj.Malzonek, _p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39); }
			if (P_PITZG_m_do_PIT39_m_Wizardy_Visible) { WizardWizard.LoadWizard<PIT_39_dummy, PIT_ZG_dummy, Wizard_PIT_ZG>(Forms._PIT_39, Rodzaj.Malzonek, pit => pit._PIT_ZG, pit => new Wizard_PIT_ZG(pit, _wizards)); }
			if (P_PITZG_m_do_PIT38_m_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT38, FormName.PITZG, Rodzaj.Malzonek, _p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38); }
			if (P_PITZG_m_do_PIT38_m_Wizardy_Visible) { WizardWizard.LoadWizard<PIT_38_dummy, PIT_ZG_dummy, Wizard_PIT_ZG>(Forms._PIT_38, Rodzaj.Malzonek, pit => pit._PIT_ZG, pit => new Wizard_PIT_ZG(pit, _wizards)); }
			// PIT/O is attached under Rodzaj.Melsarel with a count of 1, so it is a single copy on
			// the joint return.
			if (P_PITO_do_PIT36_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Melsarel, 1); }
			// Loaded last among the wizards, and built with Rodzaj.Malzonek rather than from a
			// form object.
			if (P_Dane_osobowe_malzonek_Visible) { WizardWizard.LoadWizard(new Wizard_Dane_osobowe(Rodzaj.Malzonek, _wizards)); }

			// Runs only after every form and wizard above has been loaded for this commit.
			WizardWizard.FormInput.Commit(customization);
			// Pushes this step's control values once form input has been committed.
			PushControlValues();
			// Clears the current sub-wizard model on the shared _wizards object, so none stays
			// selected after the commit.
			_wizards.SetCurrentSubWizardModel(null);
			// Rebuilds the PIT list from the shared _wizards state after the loads above, then
			// clears the cache on the next line.
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}
	}
}
