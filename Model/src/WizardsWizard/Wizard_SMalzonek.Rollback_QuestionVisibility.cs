/*
 * Copies this spouse's relief choices into the PIT forms, undoes what the wizard committed, and
 * decides which of its pages are shown. PushControlValues writes boolean relief fields into
 * whichever of PIT-36, PIT-37 or PIT-28 is visible. For PIT-36 and PIT-37 it also writes the
 * matching values read from Wizard_SMelsarel. Rollback and ClearData first clear the current
 * sub-wizard model. Only when _committed is set do they go on to unload dependent sub-wizards and
 * reload the spouse's forms and attachments whose visibility flags hold, then regenerate the PIT
 * list and clear the cache. The visibility getters read the application mode, the enabled input
 * kinds and the spouse's income answers, and they gate both the push path and the undo path.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using Model.WizardsWizard;
using Newtonsoft.Json;
using System.IO.Compression;
using System.Web;

namespace Model.WizardsWizard
{ 
  public partial class Wizard_SMalzonek : AWizard
  {
    /// <summary>
    /// Each block runs only when its form's visibility flag holds, so a hidden form is neither
    /// loaded nor written. The values are plain booleans assigned at call time, so calling this
    /// again overwrites the same fields with the current answers.
    /// </summary>
    public override void PushControlValues()
    {

      // The PIT-36 return is loaded with default kind, not WLACZNIK, so it is the same return both
      // spouses share. Fields 59, 61, 63 and 65 take the taxpayer's choices from Wizard_SMelsarel,
      // and the even fields 60 to 66 take this spouse's own choices.
      if (P_PIT36_Formularz_Visible) { PIT_36 P_PIT_36 = Forms.LoadPit(FormName.PIT36, default, true) as PIT_36; P_PIT_36._p_59 = WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaMlodzi26); P_PIT_36._p_61 = WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaPowrot); P_PIT_36._p_63 = WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4); P_PIT_36._p_65 = WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaSenior); P_PIT_36._p_60 = _p_Odliczenia_Odliczenia_UlgaMlodzi26; P_PIT_36._p_62 = _p_Odliczenia_Odliczenia_UlgaPowrot; P_PIT_36._p_64 = _p_Odliczenia_Odliczenia_UlgaRodzina4; P_PIT_36._p_66 = _p_Odliczenia_Odliczenia_UlgaSenior; }
      // PIT-37 uses the opposite parity from PIT-36. The even fields 34 to 40 take the
      // Wizard_SMelsarel values and the odd fields 35 to 41 take this wizard's own. It is also
      // loaded with the default kind.
      if (P_PIT37_Formularz_Visible) { PIT_37 P_PIT_37 = Forms.LoadPit(FormName.PIT37, default, true) as PIT_37; P_PIT_37._p_34 = WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaMlodzi26); P_PIT_37._p_36 = WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaPowrot); P_PIT_37._p_38 = WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4); P_PIT_37._p_40 = WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaSenior); P_PIT_37._p_35 = _p_Odliczenia_Odliczenia_UlgaMlodzi26; P_PIT_37._p_37 = _p_Odliczenia_Odliczenia_UlgaPowrot; P_PIT_37._p_39 = _p_Odliczenia_Odliczenia_UlgaRodzina4; P_PIT_37._p_41 = _p_Odliczenia_Odliczenia_UlgaSenior; }
      // PIT-28 is loaded with Rodzaj.Malzonek rather than the default kind. Only UlgaPowrot,
      // UlgaRodzina4 and UlgaSenior are written, to fields 20, 22 and 24, and nothing is read from
      // Wizard_SMelsarel; UlgaMlodzi26 has no field here.
      if (P_PIT_28_m_Formularz_Visible) { PIT_28 P_28 = Forms.LoadPit(FormName.PIT28, Rodzaj.Malzonek, true) as PIT_28; P_28._p_20 = _p_Odliczenia_Odliczenia_UlgaPowrot; P_28._p_22 = _p_Odliczenia_Odliczenia_UlgaRodzina4; P_28._p_24 = _p_Odliczenia_Odliczenia_UlgaSenior; }
    }

    /// <summary>
    /// Every step after the _committed check is gated by a visibility getter evaluated now, from
    /// the current answers and mode. The sub-wizard model is cleared before that check, so even an
    /// uncommitted wizard leaves no current sub-wizard model behind.
    /// </summary>
    public override void Rollback()
    {
      _wizards.SetCurrentSubWizardModel(null);
      // When _committed is false the method stops here: no wizard is unloaded, no form is
      // reloaded, and neither GeneratePitList nor ClearCache runs.
      if (!_committed) { return; }
      if (P_Dane_osobowe_malzonek_Visible) { WizardWizard.UnloadWizard<Wizard_Dane_osobowe>(); }
      // Attachments are reloaded with Rodzaj.Malzonek under the named parent return.
      if (P_PITO_do_PIT36_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Malzonek); }
      // Each PITZG pair unloads Wizard_PIT_ZG and then reloads the spouse's PITZG attachment under
      // its parent return: PIT-38, PIT-39 or PIT-36.
      if (P_PITZG_m_do_PIT38_m_Wizardy_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); }
      if (P_PITZG_m_do_PIT38_m_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT38, FormName.PITZG, Rodzaj.Malzonek); }
      if (P_PITZG_m_do_PIT39_m_Wizardy_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); }
      if (P_PITZG_m_do_PIT39_m_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT39, FormName.PITZG, Rodzaj.Malzonek); }
      if (P_PITZG_m_do_PIT36_Wizardy_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); }
      if (P_PITZG_m_do_PIT36_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Malzonek); }
      if (P_PITZG_do_PIT36_Wizardy_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); }
      if (P_PITZG_do_PIT36_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Malzonek); }
      // Wizard_PIT_28, Wizard_PIT_28A, Wizard_PIT_39 and Wizard_PIT_38 are unloaded through a
      // predicate that matches only instances whose form has Rodzaj.Malzonek. Instances of other
      // kinds stay loaded. The other unload calls pass no predicate.
      if (P_PIT_28_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_28>(_p_PIT_28 => _p_PIT_28._p_PIT_28.Rodzaj == Rodzaj.Malzonek); }
      if (P_PIT_28B_m_do_PIT_28_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_28B>(); }
      if (P_PIT_28A_m_do_PIT_28_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_28A>(_p_PIT_28A => _p_PIT_28A._p_PIT_28.Rodzaj == Rodzaj.Malzonek); }
      if (P_PIT39_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_39>(_p_PIT_39 => _p_PIT_39._p_PIT_39.Rodzaj == Rodzaj.Malzonek); }
      if (P_PIT38_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_38>(_p_PIT_38 => _p_PIT_38._p_PIT_38.Rodzaj == Rodzaj.Malzonek); }
      // The PIT-37 and PIT-36 wizards are unloaded without a kind filter, matching the returns
      // that PushControlValues loads with the default kind.
      if (P_PIT37_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_37>(); }
      if (P_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_36>(); }
      if (P_PITM_m_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_M>(); }
      if (P_PITM_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_M>(); }
      if (P_PITDS_m_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_DS>(); }
      if (P_PITDS_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_DS>(); }
      if (P_PITZ_m_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_Z>(); }
      if (P_PITZ_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_Z>(); }
      if (P_Dzialalnosc_Gospodarcza_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_36_DzialalnoscGospodarcza>(); }
      if (P_PITB_m_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_B>(); }
      if (P_PITB_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_B>(); }
      if (P_Odliczenia_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_SOdliczenia>(); }
      // Form reloads follow all wizard unloads. LoadPit receives false here, whereas
      // PushControlValues passes true for the same forms.
      if (P_PIT_28B_m_do_PIT_28_m_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT28, FormName.PIT28B, Rodzaj.Malzonek); }
      if (P_PIT_28_m_Formularz_Visible) { Forms.LoadPit(FormName.PIT28, Rodzaj.Malzonek, false); }
      if (P_PIT39_m_Formularz_Visible) { Forms.LoadPit(FormName.PIT39, Rodzaj.Malzonek, false); }
      if (P_PIT38_m_Formularz_Visible) { Forms.LoadPit(FormName.PIT38, Rodzaj.Malzonek, false); }
      // PIT-37 uses the default kind, as in PushControlValues, so the return loaded there is the
      // one reloaded here.
      if (P_PIT37_Formularz_Visible) { Forms.LoadPit(FormName.PIT37, default, false); }
      if (P_PITM_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Malzonek); }
      if (P_PITM_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Malzonek); }
      if (P_PITDS_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Malzonek); }
      if (P_PITDS_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Malzonek); }
      if (P_PITZ_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Malzonek); }
      if (P_PITZ_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Malzonek); }
      if (P_PITB_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Malzonek); }
      if (P_PITB_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Malzonek); }
      // PIT-36 is reloaded last, after every PIT-36 attachment branch above (PITO, PITZG, PITM,
      // PITDS, PITZ, PITB) has run.
      if (P_PIT36_Formularz_Visible) { Forms.LoadPit(FormName.PIT36, default, false); }
      // The PIT list is regenerated only after every unload and reload, and the cache is cleared
      // after that.
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    /// <summary>
    /// Runs exactly the same steps as Rollback, in the same order and with the same _committed
    /// guard. The two bodies are separate copies, so a change to one must be repeated in the other
    /// to keep them alike.
    /// </summary>
    public override void ClearData()
    {
      _wizards.SetCurrentSubWizardModel(null);
      // As in Rollback, an uncommitted wizard only has its sub-wizard model cleared.
      if (!_committed) { return; }
      if (P_Dane_osobowe_malzonek_Visible) { WizardWizard.UnloadWizard<Wizard_Dane_osobowe>(); }
      if (P_PITO_do_PIT36_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Malzonek); }
      if (P_PITZG_m_do_PIT38_m_Wizardy_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); }
      if (P_PITZG_m_do_PIT38_m_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT38, FormName.PITZG, Rodzaj.Malzonek); }
      if (P_PITZG_m_do_PIT39_m_Wizardy_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); }
      if (P_PITZG_m_do_PIT39_m_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT39, FormName.PITZG, Rodzaj.Malzonek); }
      if (P_PITZG_m_do_PIT36_Wizardy_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); }
      if (P_PITZG_m_do_PIT36_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Malzonek); }
      if (P_PITZG_do_PIT36_Wizardy_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); }
      if (P_PITZG_do_PIT36_Formularze_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Malzonek); }
      if (P_PIT_28_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_28>(_p_PIT_28 => _p_PIT_28._p_PIT_28.Rodzaj == Rodzaj.Malzonek); }
      if (P_PIT_28B_m_do_PIT_28_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_28B>(); }
      if (P_PIT_28A_m_do_PIT_28_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_28A>(_p_PIT_28A => _p_PIT_28A._p_PIT_28.Rodzaj == Rodzaj.Malzonek); }
      if (P_PIT39_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_39>(_p_PIT_39 => _p_PIT_39._p_PIT_39.Rodzaj == Rodzaj.Malzonek); }
      if (P_PIT38_m_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_38>(_p_PIT_38 => _p_PIT_38._p_PIT_38.Rodzaj == Rodzaj.Malzonek); }
      if (P_PIT37_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_37>(); }
      if (P_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_36>(); }
      if (P_PITM_m_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_M>(); }
      if (P_PITM_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_M>(); }
      if (P_PITDS_m_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_DS>(); }
      if (P_PITDS_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_DS>(); }
      if (P_PITZ_m_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_Z>(); }
      if (P_PITZ_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_Z>(); }
      if (P_Dzialalnosc_Gospodarcza_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_36_DzialalnoscGospodarcza>(); }
      if (P_PITB_m_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_B>(); }
      if (P_PITB_do_PIT36_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_PIT_B>(); }
      if (P_Odliczenia_Wizard_Visible) { WizardWizard.UnloadWizard<Wizard_SOdliczenia>(); }
      if (P_PIT_28B_m_do_PIT_28_m_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT28, FormName.PIT28B, Rodzaj.Malzonek); }
      if (P_PIT_28_m_Formularz_Visible) { Forms.LoadPit(FormName.PIT28, Rodzaj.Malzonek, false); }
      if (P_PIT39_m_Formularz_Visible) { Forms.LoadPit(FormName.PIT39, Rodzaj.Malzonek, false); }
      if (P_PIT38_m_Formularz_Visible) { Forms.LoadPit(FormName.PIT38, Rodzaj.Malzonek, false); }
      if (P_PIT37_Formularz_Visible) { Forms.LoadPit(FormName.PIT37, default, false); }
      if (P_PITM_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Malzonek); }
      if (P_PITM_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Malzonek); }
      if (P_PITDS_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Malzonek); }
      if (P_PITDS_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Malzonek); }
      if (P_PITZ_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Malzonek); }
      if (P_PITZ_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Malzonek); }
      if (P_PITB_m_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Malzonek); }
      if (P_PITB_do_PIT36_Formularz_Visible) { Forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Malzonek); }
      if (P_PIT36_Formularz_Visible) { Forms.LoadPit(FormName.PIT36, default, false); }
      // This is the same final refresh as in Rollback, after all form changes.
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    /// <summary>
    /// Every getter below is recomputed on each read from _wizards and this wizard's answer fields,
    /// and none caches its result. This one is true only in wizard-form mode; P_Przychody_Visible
    /// is its exact complement.
    /// </summary>
    internal bool P_OpcjeDodawania_Visible { get => _wizards.ApplicationMode.IsWizardForm(); }
    /// <summary>
    /// The three add-option flags read FormInput directly and do not check the application mode
    /// themselves.
    /// </summary>
    internal bool P_OpcjeDodawania_IMG_Visible { get => _wizards.FormInput.OcrEnabled; }
    internal bool P_OpcjeDodawania_PDF_Visible { get => _wizards.FormInput.PdfEnabled; }
    internal bool P_OpcjeDodawania_ePit_Visible { get => _wizards.FormInput.EpitEnabled; }
    internal bool P_Opcje_Visible { get => _wizards.ApplicationMode.IsWizardForm(); }
    internal bool P_Przychody_Visible { get => !_wizards.ApplicationMode.IsWizardForm(); }
    /// <summary>
    /// Outside wizard-form mode this page is always shown. Inside it, the page shows only when
    /// _p_Przychody_Opcje_CzyInnePrzychody equals the exact, case-sensitive string "Tak", so "tak"
    /// or null hides it.
    /// </summary>
    internal bool P_PrzychodyInne_Visible { get => !_wizards.ApplicationMode.IsWizardForm() || _p_Przychody_Opcje_CzyInnePrzychody == "Tak"; }
    internal bool P_PrzychodyInne_PapieryWartosciowe_Visible { get => !_wizards.ApplicationMode.IsWizardForm(); }
    /// <summary>
    /// Constant false, so this page never shows in any mode, whatever the answers.
    /// </summary>
    internal bool P_PrzychodyInne_SprzedazNieruchomosciDo2009_Visible { get => false; }
    /// <summary>
    /// These four pages share one flag and appear or hide together.
    /// </summary>
    internal bool P_LiczbaDzialalnosciGospodarczych_Visible { get => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala; }
    internal bool P_SpolkiCywilne_Visible { get => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala; }
    internal bool P_PonioslStratyKtoreOdlicza_Visible { get => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala; }
    internal bool P_KredytPodatkowy_Visible { get => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala; }
    internal bool P_Ksiegi_Visible { get => _p_Przychody_PrzychodyInne_DzialySpecjalneSkala; }
    /// <summary>
    /// This page and the next both need the special-sections flag and an exact "Tak" answer to the
    /// books question. With the flag set but any other answer, only P_Ksiegi_Visible is true.
    /// </summary>
    internal bool P_LiczbaDzialalnosciSpecjalnych_Visible { get => _p_Przychody_PrzychodyInne_DzialySpecjalneSkala && _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Tak"; }
    internal bool P_LiczbaSpolekSpecjalnych_Visible { get => _p_Przychody_PrzychodyInne_DzialySpecjalneSkala && _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Tak"; }
    /// <summary>
    /// P_Zagraniczne36_Visible, P_Zagraniczne38_Visible, P_Zagraniczne39_Visible and P_Ulga_Visible
    /// all follow the same Zagranica flag.
    /// </summary>
    internal bool P_Zagraniczne36_Visible { get => _p_Przychody_PrzychodyInne_Zagranica; }
    /// <summary>
    /// True when at least one of seven foreign-income answers is set. The Zagranica flag is not
    /// part of this check, so the result depends only on those seven answers.
    /// </summary>
    internal bool P_Zagraniczne36kraje_Visible { get => _p_Przychody_zagraniczne_Zagraniczne36_Praca || _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala || _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo || _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa || _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie || _p_Przychody_zagraniczne_Zagraniczne36_Inne || _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury; }
    internal bool P_Zagraniczne38_Visible { get => _p_Przychody_PrzychodyInne_Zagranica; }
    /// <summary>
    /// Each of the PIT-38 and PIT-39 country pages follows a single foreign-income answer and is
    /// likewise independent of the Zagranica flag.
    /// </summary>
    internal bool P_Zagraniczne38kraje_Visible { get => _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe; }
    internal bool P_Zagraniczne39_Visible { get => _p_Przychody_PrzychodyInne_Zagranica; }
    internal bool P_Zagraniczne39kraje_Visible { get => _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci; }
    internal bool P_Ulga_Visible { get => _p_Przychody_PrzychodyInne_Zagranica; }
    /// <summary>
    /// True in wizard-form mode when either spouse form count is positive, or in any mode when any
    /// listed income flag is set. Example: in wizard-form mode with MalzonekPit11 = 0 and
    /// MalzonekPit40A11A = 2, the result is true even with no income ticked. Outside that mode,
    /// with only RyczaltDzialalnosc ticked, the result is also true.
    /// </summary>
    internal bool P_Odliczenia_Visible { get => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MalzonekPit11 > 0 || _wizards.FormInput.MalzonekPit40A11A > 0)) || (_p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala || _p_Przychody_PrzychodyInne_DzialySpecjalneSkala || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne); }
    /// <summary>
    /// This uses the same mode-and-count test, but the income list leaves out ZbycieRzeczy,
    /// RyczaltDzialalnosc, RyczaltSpolka, NajemDzierzawaRyczalt and RyczaltProduktyRolne. So
    /// outside wizard-form mode with only RyczaltDzialalnosc ticked, this is false while
    /// P_Odliczenia_Visible is true.
    /// </summary>
    internal bool P_Odliczenia_UlgaProrodzinna_Visible { get => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MalzonekPit11 > 0 || _wizards.FormInput.MalzonekPit40A11A > 0)) || (_p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala || _p_Przychody_PrzychodyInne_DzialySpecjalneSkala || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci); }
    /// <summary>
    /// This is the narrowest income list. Only Praca, ZlecenieDzielo, PraktykiStaze, Macierzynskie
    /// and RentyEmeryturyMacierzynskie count, so business activity alone leaves this page hidden
    /// unless the wizard-form count test passes.
    /// </summary>
    internal bool P_Odliczenia_UlgaMlodzi26_Visible { get => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MalzonekPit11 > 0 || _wizards.FormInput.MalzonekPit40A11A > 0)) || (_p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie); }
    /// <summary>
    /// The income list adds DzialalnoscGospodarczaSkala and three ryczałt flags to the
    /// employment-type incomes. It leaves out PraktykiStaze and NajemDzierzawaRyczalt, so with only
    /// PraktykiStaze ticked outside wizard-form mode, UlgaMlodzi26 shows but this page does not.
    /// </summary>
    internal bool P_Odliczenia_UlgaPowrot_Visible { get => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MalzonekPit11 > 0 || _wizards.FormInput.MalzonekPit40A11A > 0)) || (_p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne); }
    /// <summary>
    /// The condition is identical to P_Odliczenia_UlgaPowrot_Visible, so the two pages always
    /// appear or hide together.
    /// </summary>
    internal bool P_Odliczenia_UlgaRodzina4_Visible { get => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MalzonekPit11 > 0 || _wizards.FormInput.MalzonekPit40A11A > 0)) || (_p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne); }
  }
}
