/*
 * Exposes fields of the PIT_37 form object held in _p_PIT_37 to the wizard's question pages and
 * saves and restores the wizard's own state as XML. Each field appears as a property whose getter
 * and setter pass straight through to _p_PIT_37, so the wizard keeps no copy of these values. Each
 * "_Visible" property decides whether a field is shown by reading income and deduction flags from
 * the Wizard_SMelsarel or Wizard_SMalzonek wizards through WizardWizard.GetValueFrom, together
 * with form fields, _wizards.TaxWay.HasPartner and the application mode. Serialize writes one
 * Wizard_PIT_37 element and Deserialize reads the same layout back, so the two must change
 * together.
 */
using System;
using System.Linq;

namespace Model.WizardsWizard
{
    using Common;
    using Common.Forms;
    using Common.Wizards;
    using Model.Forms;
    using System.Collections.Generic;
    using System.Xml;
    using Wizard;

    public partial class Wizard_PIT_37 : AWizard {

        /// <summary>
        /// True when any of seven income flags is set on Wizard_SMalzonek; unlike
        /// P_ZdrowotneMalzonek_Visible, it checks neither HasPartner nor the application mode.
        /// </summary>
        internal bool P_SpoleczneMalzonek_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Macierzynskie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37)); } }
        /// <summary>
        /// Each field comes as a pair: the "_user" string and the NullableDecimal both read and
        /// write the matching _p_PIT_37 members, so a value set here lands in the form at once.
        /// </summary>
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_user { get { return _p_PIT_37._p_127_zPIT11_user; } set { _p_PIT_37._p_127_zPIT11_user = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11 { get { return _p_PIT_37.P_127_zPIT11; } set { _p_PIT_37.P_127_zPIT11 = value; } }
        /// <summary>
        /// Uses the same seven Wizard_SMalzonek flags as P_SpoleczneMalzonek_Visible.
        /// </summary>
        internal bool P_SpoleczneMalzonek_127_zPIT11_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Macierzynskie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37)); } }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_26E_user { get { return _p_PIT_37._p_127_zPIT11_26E_user; } set { _p_PIT_37._p_127_zPIT11_26E_user = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_26E { get { return _p_PIT_37.P_127_zPIT11_26E; } set { _p_PIT_37.P_127_zPIT11_26E = value; } }
        /// <summary>
        /// Only three income flags count here (Praca, ZlecenieDzielo, PraktykiStaze), and the form
        /// must also have P_35 unset or P_41 set; for example, Praca set with P_35 true and P_41
        /// false hides the field.
        /// </summary>
        internal bool P_SpoleczneMalzonek_127_zPIT11_26E_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze)) && (!_p_PIT_37.P_35 || _p_PIT_37.P_41); } }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_nieodliczane_user { get { return _p_PIT_37._p_127_zPIT11_nieodliczane_user; } set { _p_PIT_37._p_127_zPIT11_nieodliczane_user = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_nieodliczane { get { return _p_PIT_37.P_127_zPIT11_nieodliczane; } set { _p_PIT_37.P_127_zPIT11_nieodliczane = value; } }
        /// <summary>
        /// Since &amp;&amp; binds tighter than ||, the second part reads as (!P_35 &amp;&amp; !P_37
        /// &amp;&amp; !P_39) || P_41; for example, P_37 true with P_41 false hides the field, while
        /// P_41 true shows it whatever P_35 to P_39 hold.
        /// </summary>
        internal bool P_SpoleczneMalzonek_127_zPIT11_nieodliczane_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze)) && (!_p_PIT_37.P_35 && !_p_PIT_37.P_37 && !_p_PIT_37.P_39 || _p_PIT_37.P_41); } }
        /// <summary>
        /// Read-only because the form computes P_127; the wizard only displays it.
        /// </summary>
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127 { get { return _p_PIT_37.P_127; } }
        /// <summary>
        /// Adds RentyEmeryturyMacierzynskie to the seven flags, making eight, and is false whenever
        /// the application mode reports IsWizardForm.
        /// </summary>
        internal bool P_Zdrowotne_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie)); } }
        internal string _p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT11_user { get { return _p_PIT_37._p_144_zPIT11_user; } set { _p_PIT_37._p_144_zPIT11_user = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT11 { get { return _p_PIT_37.P_144_zPIT11; } set { _p_PIT_37.P_144_zPIT11 = value; } }
        /// <summary>
        /// Leaves out RentyEmeryturyMacierzynskie; that flag alone drives the 144_zPIT40A11A field
        /// below, so the two fields split the income kinds between them.
        /// </summary>
        internal bool P_Zdrowotne_144_zPIT11_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37)); } }
        internal string _p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT40A11A_user { get { return _p_PIT_37._p_144_zPIT40A11A_user; } set { _p_PIT_37._p_144_zPIT40A11A_user = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT40A11A { get { return _p_PIT_37.P_144_zPIT40A11A; } set { _p_PIT_37.P_144_zPIT40A11A = value; } }
        /// <summary>
        /// Shown only when the RentyEmeryturyMacierzynskie flag is set on Wizard_SMelsarel.
        /// </summary>
        internal bool P_Zdrowotne_144_zPIT40A11A_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie); } }
        /// <summary>
        /// Same eight flags as P_Zdrowotne_Visible, but read from Wizard_SMalzonek and also
        /// requiring TaxWay.HasPartner.
        /// </summary>
        internal bool P_ZdrowotneMalzonek_Visible { get { return _wizards.TaxWay.HasPartner && !_wizards.ApplicationMode.IsWizardForm() && (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Macierzynskie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie)); } }
        internal string _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT11_user { get { return _p_PIT_37._p_145_zPIT11_user; } set { _p_PIT_37._p_145_zPIT11_user = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT11 { get { return _p_PIT_37.P_145_zPIT11; } set { _p_PIT_37.P_145_zPIT11 = value; } }
        /// <summary>
        /// Seven Wizard_SMalzonek flags, again excluding RentyEmeryturyMacierzynskie, which governs
        /// the 145_zPIT40A11A field instead.
        /// </summary>
        internal bool P_ZdrowotneMalzonek_145_zPIT11_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Macierzynskie) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37)); } }
        internal string _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT40A11A_user { get { return _p_PIT_37._p_145_zPIT40A11A_user; } set { _p_PIT_37._p_145_zPIT40A11A_user = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT40A11A { get { return _p_PIT_37.P_145_zPIT40A11A; } set { _p_PIT_37.P_145_zPIT40A11A = value; } }
        internal bool P_ZdrowotneMalzonek_145_zPIT40A11A_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie); } }
        /// <summary>
        /// Shown when either wizard has the ZwrotUprzednioOdliczonychSkladek deduction flag set.
        /// </summary>
        internal bool P_ZwrotSkladek_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek); } }
        /// <summary>
        /// The partner wording goes to IIF with TaxWay.HasPartner as its condition and is placed
        /// before the rest of the question.
        /// </summary>
        internal string P_ZwrotSkladek_DisplayText { get { return "Czy Melsarel " + IIF(_wizards.TaxWay.HasPartner, "lub Małżonek ") + "miał doliczenia do podatku? Zazwyczaj wpisana wartość to 0 (zero). Szczegóły - kliknij na znak zapytania"; } }
        internal string _p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_P_user { get { return _p_PIT_37._p_136_zPIT40A11A_P_user; } set { _p_PIT_37._p_136_zPIT40A11A_P_user = value; } }
        internal NullableDecimal _p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_P { get { return _p_PIT_37.P_136_zPIT40A11A_P; } set { _p_PIT_37.P_136_zPIT40A11A_P = value; } }
        /// <summary>
        /// The "_P" field follows the Wizard_SMelsarel flag and the "_M" field below follows the
        /// Wizard_SMalzonek flag, so each shows only for the side that has the flag.
        /// </summary>
        internal bool P_ZwrotSkladek_136_zPIT40A11A_P_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek); } }
        internal string _p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_M_user { get { return _p_PIT_37._p_136_zPIT40A11A_M_user; } set { _p_PIT_37._p_136_zPIT40A11A_M_user = value; } }
        internal NullableDecimal _p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_M { get { return _p_PIT_37.P_136_zPIT40A11A_M; } set { _p_PIT_37.P_136_zPIT40A11A_M = value; } }
        internal bool P_ZwrotSkladek_136_zPIT40A11A_M_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek); } }
        internal string _p_Dodatkowe_informacje_ZwrotSkladek_136_inne_user { get { return _p_PIT_37._p_136_inne_user; } set { _p_PIT_37._p_136_inne_user = value; } }
        /// <summary>
        /// No visibility property is defined here for the 136_inne pair.
        /// </summary>
        internal NullableDecimal _p_Dodatkowe_informacje_ZwrotSkladek_136_inne { get { return _p_PIT_37.P_136_inne; } set { _p_PIT_37.P_136_inne = value; } }
        /// <summary>
        /// P_135 and P_136 are read-only and come from the form.
        /// </summary>
        internal string _p_Dodatkowe_informacje_ZwrotSkladek_135 { get { return _p_PIT_37.P_135; } }
        internal NullableDecimal _p_Dodatkowe_informacje_ZwrotSkladek_136 { get { return _p_PIT_37.P_136; } }
        /// <summary>
        /// These two booleans record who gives the bank account; both write straight to the form.
        /// </summary>
        internal bool _p_Rachunek_bankowy_KtoPodaje_162_melsarel { get { return _p_PIT_37.P_162_melsarel; } set { _p_PIT_37.P_162_melsarel = value; } }
        internal bool _p_Rachunek_bankowy_KtoPodaje_162_malzonek { get { return _p_PIT_37.P_162_malzonek; } set { _p_PIT_37.P_162_malzonek = value; } }
        internal bool P_KtoPodaje_162_malzonek_Visible { get { return _wizards.TaxWay.HasPartner; } }
        /// <summary>
        /// Parsed as P_162_melsarel || (HasPartner &amp;&amp; P_162_malzonek), so a P_162_malzonek
        /// value left set is ignored once there is no partner.
        /// </summary>
        internal bool P_Numer_Visible { get { return _p_PIT_37.P_162_melsarel || _wizards.TaxWay.HasPartner && _p_PIT_37.P_162_malzonek; } }
        internal string _p_Rachunek_bankowy_Numer_165_IBAN { get { return _p_PIT_37.P_165_IBAN; } set { _p_PIT_37.P_165_IBAN = value; } }
        internal string _p_Rachunek_bankowy_Numer_165_SWIFT { get { return _p_PIT_37.P_165_SWIFT; } set { _p_PIT_37.P_165_SWIFT = value; } }
        /// <summary>
        /// Shown when the IBAN is non-empty, starts with two capital letters and does not start
        /// with "PL"; for example, "DE…" shows it, while "PL…" or a number starting with digits
        /// hides it.
        /// </summary>
        internal bool P_Numer_165_SWIFT_Visible { get { return !EMPTY(_p_PIT_37.P_165_IBAN) && REGEX_MATCH(_p_PIT_37.P_165_IBAN, @"^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_37.P_165_IBAN, @"^PL"); } }
        internal string _p_Rachunek_bankowy_Numer_163 { get { return _p_PIT_37.P_163; } }
        /// <summary>
        /// Uses the same condition as the SWIFT field, so both fields appear and disappear
        /// together.
        /// </summary>
        internal bool P_Numer_163_Visible { get { return !EMPTY(_p_PIT_37.P_165_IBAN) && REGEX_MATCH(_p_PIT_37.P_165_IBAN, @"^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_37.P_165_IBAN, @"^PL"); } }
        internal bool _p_Rachunek_bankowy_Numer_164_WalutaPLN { get { return _p_PIT_37.P_164_WalutaPLN; } set { _p_PIT_37.P_164_WalutaPLN = value; } }
        /// <summary>
        /// In effect shown only for an IBAN starting with "PL", which is exactly the case where the
        /// SWIFT and 163 fields are hidden.
        /// </summary>
        internal bool P_Numer_164_WalutaPLN_Visible { get { return !EMPTY(_p_PIT_37.P_165_IBAN) && REGEX_MATCH(_p_PIT_37.P_165_IBAN, @"^[A-Z]{2}") && REGEX_MATCH(_p_PIT_37.P_165_IBAN, @"^PL"); } }
        internal string _p_Rachunek_bankowy_Numer_164_Waluta { get { return _p_PIT_37.P_164_Waluta; } set { _p_PIT_37.P_164_Waluta = value; } }
        /// <summary>
        /// Always shown for a foreign two-letter prefix, and for a "PL" prefix only while
        /// P_164_WalutaPLN is unchecked; for example, "PL…" with WalutaPLN true hides it, and "DE…"
        /// shows it whatever WalutaPLN holds.
        /// </summary>
        internal bool P_Numer_164_Waluta_Visible { get { return !EMPTY(_p_PIT_37.P_165_IBAN) && REGEX_MATCH(_p_PIT_37.P_165_IBAN, @"^[A-Z]{2}") && (!_p_PIT_37.P_164_WalutaPLN || !REGEX_MATCH(_p_PIT_37.P_165_IBAN, @"^PL")); } }
        public override string Name { get { return @"Przychody"; } }
        /// <summary>
        /// The wizard is enabled if at least one question form is; with no question forms it is
        /// disabled, and the setter discards its value.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { } }
        /// <summary>
        /// Marks the wizard as clicked when the current class model is one of its question forms.
        /// </summary>
        public override bool Clicked { get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); } }

        /// <summary>
        /// The question forms also serve as the navigation sub-elements.
        /// </summary>
        public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements() {
            return questionForms;
        }

        public override void Serialize(XmlWriter writer) {
            // The index counts only list entries that are neither UPO nor UPOerror, so those
            // entries in PitList do not shift the stored position of this form.
            var index = _wizards.PitList.Where(p => !(p is UPO) && !(p is UPOerror)).IndexOf(_p_PIT_37);
            writer.WriteStartElement(@"Wizard_PIT_37");
            writer.WriteAttributeString(@"Form", index.ToString());
            // bool.ToString writes "True" or "False", which bool.Parse in Deserialize reads back.
            writer.WriteAttributeString(@"C", _committed.ToString());
            // A flag is stored as an empty child element that appears only when the flag is true,
            // so a false flag leaves nothing in the XML.
            if (_p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_Autorskie) {
                writer.WriteStartElement(@"P_PrawaAutorskie_69_Autorskie");
                writer.WriteEndElement();
            }
            if (_p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_104_Autorskie) {
                writer.WriteStartElement(@"P_PrawaAutorskieMalzonek_104_Autorskie");
                writer.WriteEndElement();
            }
            // One attribute per question form, named QF0, QF1 and so on in array order, so the
            // order of questionForms must stay the same between saving and loading.
            writer.WriteStartElement(@"E");
            for (int i = 0; i < questionForms.Length; i++) {
                writer.WriteAttributeString("QF" + i, questionForms[i].Enabled.ToString());
            }
            writer.WriteEndElement();
            // Closes Wizard_PIT_37; each child above was written with no content, so it comes out
            // as a self-closing element.
            writer.WriteEndElement();
        }
        public override void Deserialize(XmlReader reader) {
            // Reads the attribute before the reader moves; if C is missing, bool.Parse receives
            // null and throws.
            _committed = bool.Parse(reader.GetAttribute(@"C")!);
            // A self-closing element has no children to read, and returning here keeps the loop
            // from reading on into the next sibling.
            if (reader.IsEmptyElement) return;
            // Each child was written as an empty element, so no child end-element nodes appear;
            // the only end element the loop expects is the parent's, which the Wizard_PIT_37 case
            // handles.
            while (reader.Read()) {
                if (reader.NodeType == XmlNodeType.Comment) continue;
                switch (reader.Name) {
                    // Marker elements only ever set their flag to true; an absent marker leaves
                    // the flag as it was before loading.
                    case @"P_PrawaAutorskie_69_Autorskie":
                    _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_Autorskie = true;
                    break;
                    case @"P_PrawaAutorskieMalzonek_104_Autorskie":
                    _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_104_Autorskie = true;
                    break;
                    case @"E":
                    for (int i = 0; i < questionForms.Length; i++) {
                       // A question form with no matching QF attribute is set to disabled, and
                       // extra QF attributes beyond the array length are ignored.
                       questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i) ?? "false");
                    }
                    break;
                    // Reaching the parent's end element finishes reading and leaves the reader on
                    // it for the caller.
                    case @"Wizard_PIT_37":
                    return;
                    default:
                    // Any other node name, including names of node types not skipped above, stops
                    // loading with FieldNotFoundException.
                    throw new FieldNotFoundException(reader, this);
                }
            }
        }
    }
}
