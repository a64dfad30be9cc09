/*
 * Collects the income sources and reliefs of one filer across five question pages, and from those
 * answers decides which tax forms, attachments and follow-up wizards to load. The question forms
 * write the answer fields. A large set of computed *_Visible properties reads those fields
 * together with the host's TaxWay, FormInput and ApplicationMode. Commit uses the form-level
 * properties to load PITs and attachments through Forms, then the wizard-level ones to add
 * sub-wizards through WizardWizard, and then copies relief flags into the loaded forms. Rollback
 * and ClearData re-evaluate the same properties to unload those items in roughly reverse order,
 * but only after a Commit has set _committed. Serialize and Deserialize keep the answers, the
 * commit flag and each page's enabled state in XML, and the Validate methods return error messages
 * for each page.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

using Common.Wizards;
using Model.Forms;
using Model.Wizard;
using Model.WizardsWizard;

using Common;
using Model;
using Common.Custom;
using Common.Navigation;
using System.Xml;
using Common.Forms;
using System.Xml.XPath;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Each answer lives in a field here rather than in the question forms, so every visibility
    /// rule, load step and save step reads the same values. Commit must run before Rollback or
    /// ClearData can undo anything.
    /// </summary>
    public class Wizard_SMelsarel : AWizard
    {
        /// <summary>
        /// Shared host for the whole wizard run. Every visibility property reads TaxWay, FormInput
        /// or ApplicationMode from it, so results can change when those change, even if no answer
        /// here changes.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// Filled on first use by the WizardWizard property and read only through that property.
        /// </summary>
        private WizardWizard _wizardWizard;
        /// <summary>
        /// Filled on the first read of Forms and not refreshed afterwards.
        /// </summary>
        private Model.Forms.Form _forms;

        /// <summary>
        /// Set by Commit and restored by Deserialize. Rollback and ClearData do nothing but reset
        /// navigation while it is false. Nothing in this class sets it back to false, so after one
        /// Commit every later Rollback or ClearData runs its unload steps.
        /// </summary>
        private bool _committed = false;

        /// <summary>
        /// Answer to the "other income" question. It is "Tak" or "Nie" once answered and null
        /// before that. In wizard-form mode it unlocks the other-income page
        /// (P_PrzychodyInne_Visible), and the options validator checks it.
        /// </summary>
        internal string _p_Przychody_Opcje_CzyInnePrzychody;
        /// <summary>
        /// Income-source checkboxes from the first page. Each XML element in Serialize and
        /// Deserialize drops the section part of the field name: for example,
        /// _p_Przychody_Przychody_Praca is stored as P_Przychody_Praca.
        /// </summary>
        internal bool _p_Przychody_Przychody_Praca;
        internal bool _p_Przychody_Przychody_WykonywanaOsobiscie;
        internal bool _p_Przychody_Przychody_ZlecenieDzielo;
        internal bool _p_Przychody_Przychody_PrawaAutorskie;
        internal bool _p_Przychody_Przychody_PraktykiStaze;
        internal bool _p_Przychody_Przychody_Macierzynskie;
        internal bool _p_Przychody_Przychody_RentyEmeryturyMacierzynskie;
        internal bool _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza;
        internal bool _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt;
        internal bool _p_Przychody_PrzychodyInne_InneDoPIT36;
        internal bool _p_Przychody_PrzychodyInne_InneDoPIT37;
        internal bool _p_Przychody_PrzychodyInne_Zagranica;
        internal bool _p_Przychody_PrzychodyInne_RyczaltDzialalnosc;
        internal bool _p_Przychody_PrzychodyInne_RyczaltSpolka;
        internal bool _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        internal bool _p_Przychody_PrzychodyInne_PapieryWartosciowe;
        internal bool _p_Przychody_PrzychodyInne_Kryptowaluty;
        internal bool _p_Przychody_PrzychodyInne_MaloletnieDzieci;
        internal bool _p_Przychody_PrzychodyInne_ZbycieRzeczy;
        internal bool _p_Przychody_PrzychodyInne_DzialySpecjalne;
        internal bool _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009;
        internal bool _p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009;
        internal bool _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana;
        /// <summary>
        /// Business tax method. The code compares it only with "Skala" and "Liniowy", and its
        /// validator rejects any other value, null included. Because it holds a single string,
        /// every Skala-based rule excludes every Liniowy-based one.
        /// </summary>
        internal string _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek;
        /// <summary>
        /// Number of businesses. Its validator requires this count or the civil-partnership count
        /// on the next line to be above 0.
        /// </summary>
        internal int _p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych;
        internal int _p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne;
        internal bool _p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak;
        /// <summary>
        /// Tax credit answer, accepted by its validator only as 0 to 3. A value of 1 or 3 adds
        /// PIT-Z to PIT-36, 2 adds PIT-Z to PIT-36L, and 0 adds neither.
        /// </summary>
        internal int _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy;
        /// <summary>
        /// Tax method for special farm production. Its validator accepts only "Skala" or "Liniowe",
        /// and "Skala" also brings up the bookkeeping question stored in the next field.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane;
        /// <summary>
        /// Bookkeeping answer, "Tak" or "Nie". Only "Tak" adds PIT-DS to PIT-36, and with Skala it
        /// also shows the two activity-count questions.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi;
        /// <summary>
        /// Counts of special farm activities run alone and jointly. The counts validator needs at
        /// least one of them above 0. No form or attachment load in this class takes them as an
        /// argument.
        /// </summary>
        internal int _p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie;
        internal int _p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie;
        /// <summary>
        /// Set from a question shown only for the Liniowe method (P_OdliczaSpecjalne_Visible), and
        /// kept through Serialize and Deserialize.
        /// </summary>
        internal bool _p_Dzialy_specjalne_produkcji_rolnej_OdliczaSpecjalne_IKZE;
        /// <summary>
        /// Foreign income kinds that belong on PIT-36. Any one of them shows the country-count
        /// question. For a single filer it also makes PIT-36 visible and adds PIT-ZG.
        /// </summary>
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_Praca;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_Inne;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury;
        /// <summary>
        /// Number of countries for foreign PIT-36 income. Commit passes it as the count argument
        /// when it loads PIT-ZG on PIT-36, and its validator rejects 0 or less.
        /// </summary>
        internal int _p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36;
        /// <summary>
        /// Foreign flat-rate business. With no partner, this flag alone makes PIT-36L visible and
        /// adds PIT-ZG to it.
        /// </summary>
        internal bool _p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy;
        /// <summary>
        /// Country count for foreign flat-rate business, passed to the PIT-ZG load on PIT-36L.
        /// </summary>
        internal int _p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L;
        /// <summary>
        /// Foreign securities. This flag alone makes PIT-38 visible, for joint filers as well.
        /// </summary>
        internal bool _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe;
        /// <summary>
        /// Country count for foreign securities, passed to the PIT-ZG load on PIT-38.
        /// </summary>
        internal int _p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38;
        /// <summary>
        /// Foreign property sale. This flag alone makes PIT-39 visible, for joint filers as well.
        /// </summary>
        internal bool _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci;
        /// <summary>
        /// Country count for foreign property sales, passed to the PIT-ZG load on PIT-39.
        /// </summary>
        internal int _p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39;
        /// <summary>
        /// Abolition relief answer. It adds PIT-O only together with qualifying foreign income,
        /// never on its own.
        /// </summary>
        internal bool _p_Przychody_zagraniczne_Ulga_Abolicyjna;
        /// <summary>
        /// Relief checkboxes from the last page. PushControlValues writes Powrot, Rodzina4 and
        /// Senior, and Mlodzi26 for PIT-36 and PIT-37, straight into form fields. Most of the
        /// others decide whether the relief wizard is loaded.
        /// </summary>
        internal bool _p_Odliczenia_Odliczenia_UlgaProrodzinna;
        internal bool _p_Odliczenia_Odliczenia_UlgaMlodzi26;
        internal bool _p_Odliczenia_Odliczenia_UlgaPowrot;
        internal bool _p_Odliczenia_Odliczenia_UlgaRodzina4;
        internal bool _p_Odliczenia_Odliczenia_UlgaSenior;
        internal bool _p_Odliczenia_Odliczenia_Rehabilitacja;
        internal bool _p_Odliczenia_Odliczenia_Darowizny;
        internal bool _p_Odliczenia_Odliczenia_Termomodernizacja;
        internal bool _p_Odliczenia_Odliczenia_Internet;
        internal bool _p_Odliczenia_Odliczenia_IKZE;
        internal bool _p_Odliczenia_Odliczenia_ZwiazkiZawodowe;
        internal bool _p_Odliczenia_Odliczenia_OdliczeniaInne;
        /// <summary>
        /// Sub-options of "other reliefs". The group is shown only after OdliczeniaInne is checked
        /// (P_OdliczeniaInne_Visible), and each item also has its own income-based visibility rule.
        /// </summary>
        internal bool _p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen;
        internal bool _p_Odliczenia_OdliczeniaInne_Zabytki;
        internal bool _p_Odliczenia_OdliczeniaInne_InneOdPodatku;
        internal bool _p_Odliczenia_OdliczeniaInne_InneOdDochodu;
        internal bool _p_Odliczenia_OdliczeniaInne_InneOdDochodu36;
        internal bool _p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja;
        internal bool _p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie;
        internal bool _p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow;
        internal bool _p_Odliczenia_OdliczeniaInne_PomocDomowa;
        internal bool _p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek;
        /// <summary>
        /// Business-related reliefs. In this class they are read only by Serialize, and none of
        /// them affects which forms or wizards are loaded.
        /// </summary>
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_SportKultura;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja;

        /// <summary>
        /// Both caches fill on first use. The WizardWizard cast gives null if _wizards is a
        /// different IInternalWizard, and Forms would then throw.
        /// </summary>
        internal WizardWizard WizardWizard => _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard);
        /// <summary>
        /// The first value read is kept for the object's lifetime, even if parent.forms is later
        /// replaced.
        /// </summary>
        private Model.Forms.Form Forms => _forms ?? (_forms = WizardWizard.parent.forms);




        /// <summary>
        /// The question forms are kept in a fixed order, and this order is used as the QF index
        /// when saving.
        /// </summary>
        public Wizard_SMelsarel(IInternalWizard wizards)
        {
            // No other setup happens here. The answer fields start at false, 0 or null, and
            // Serialize writes none of these.
            _wizards = wizards;

            // Five slots, one per question page. Serialize and Deserialize loop over
            // questionForms.Length, so the QF attribute names follow this size.
            questionForms = new AQuestionForm[5];
            questionForms[0] = new QuestionForm_SMelsarel_Przychody(this);
            questionForms[1] = new QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza(this);
            questionForms[2] = new QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej(this);
            questionForms[3] = new QuestionForm_SMelsarel_Przychody_zagraniczne(this);
            // The last slot holds the reliefs page. Enabled and Clicked scan all five entries
            // through qf.Enabled and comparison, so no slot may be left null.
            questionForms[4] = new QuestionForm_SMelsarel_Odliczenia(this);
        }




        /// <summary>
        /// PIT-36L never applies with a partner. It is needed for flat-rate business ("Liniowy"),
        /// flat-rate special farm production ("Liniowe") or foreign flat-rate business. The strings
        /// must match the question-form answers exactly, including the different endings.
        /// </summary>
        internal bool P_PIT36L_Formularz_Visible                                                                                                                                                    { get { return !_wizards.TaxWay.HasPartner && (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy" || _p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Liniowe" || _p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy); } }
        /// <summary>
        /// Requires PIT-36L plus business income taxed "Liniowy". PIT-36L already requires no
        /// partner, so this attachment does too. Example: business checked, "Liniowy", single filer
        /// → true; the same answers with a partner → false.
        /// </summary>
        internal bool P_PITB_do_PIT36L_Formularz_Visible                                                                                                                                            { get => P_PIT36L_Formularz_Visible && _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy"; }
        /// <summary>
        /// Tax credit answer 2 is the only one offered for Liniowy (see
        /// P_KredytPodatkowy_Kredyt_podatkowy_2_Visible); answers 1 and 3 belong to Skala.
        /// </summary>
        internal bool P_PITZ_do_PIT36L_Formularz_Visible                                                                                                                                            { get => P_PIT36L_Formularz_Visible && _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy" && _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 2; }
        /// <summary>
        /// Example: DzialySpecjalne checked, "Liniowe", single filer → PIT-36L and this attachment
        /// are both true, whatever the bookkeeping answer holds.
        /// </summary>
        internal bool P_PITDS_do_PIT36L_Formularz_Visible                                                                                                                                           { get => P_PIT36L_Formularz_Visible && _p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Liniowe"; }
        /// <summary>
        /// PIT-36 outranks PIT-37: any PIT-36 source here makes P_PIT37_Formularz_Visible false, so
        /// wage income then goes on PIT-36.
        /// </summary>
        internal bool P_PIT36_Formularz_Visible                                                                                                                                                     { get { return !_wizards.TaxWay.HasPartner && (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala" || _p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala" || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_zagraniczne_Zagraniczne36_Praca || _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala || _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo || _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa || _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie || _p_Przychody_zagraniczne_Zagraniczne36_Inne || _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury || _p_Odliczenia_OdliczeniaInne_InneOdDochodu36); } }
        /// <summary>
        /// Requires PIT-36 plus business income taxed "Skala". Podatek holds one string, so this
        /// property and P_PITB_do_PIT36L_Formularz_Visible are never both true.
        /// </summary>
        internal bool P_PITB_do_PIT36_Formularz_Visible                                                                                                                                             { get => P_PIT36_Formularz_Visible && _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala"; }
        /// <summary>
        /// Example: a Skala business with credit answer 3 → true. The same business with answer 2 →
        /// false here and also false for PIT-36L, because that property needs "Liniowy".
        /// </summary>
        internal bool P_PITZ_do_PIT36_Formularz_Visible                                                                                                                                             { get => P_PIT36_Formularz_Visible && _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala" && (_p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 1 || _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 3); }
        /// <summary>
        /// PIT-DS goes with PIT-36 only when books are kept ("Tak"). For PIT-36L, records are not
        /// asked about.
        /// </summary>
        internal bool P_PITDS_do_PIT36_Formularz_Visible                                                                                                                                            { get => P_PIT36_Formularz_Visible && _p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala" && _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Tak"; }
        /// <summary>
        /// PIT-M follows the minor-children checkbox, which for a single filer also makes PIT-36
        /// visible on its own.
        /// </summary>
        internal bool P_PITM_do_PIT36_Formularz_Visible                                                                                                                                             { get => P_PIT36_Formularz_Visible && _p_Przychody_PrzychodyInne_MaloletnieDzieci; }
        /// <summary>
        /// PIT-37 is only for a single filer without any PIT-36 source. PIT-11 or PIT-40A/11A
        /// counts above 0 are enough, even if no checkbox is set.
        /// </summary>
        internal bool P_PIT37_Formularz_Visible                                                                                                                                                     { get => !_wizards.TaxWay.HasPartner && !P_PIT36_Formularz_Visible && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0 || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie); }
        /// <summary>
        /// These PITs do not depend on HasPartner, so they load for joint filers too.
        /// </summary>
        internal bool P_PIT38_Formularz_Visible                                                                                                                                                     { get { return _wizards.FormInput.MelsarelPit8C > 0 || _p_Przychody_PrzychodyInne_PapieryWartosciowe || _p_Przychody_PrzychodyInne_Kryptowaluty || _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe; } }
        /// <summary>
        /// Property sales after 2009, at home or abroad, lead to PIT-39. The pre-2009 sale flag
        /// goes to PIT-36 instead.
        /// </summary>
        internal bool P_PIT39_Formularz_Visible                                                                                                                                                     { get { return _p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 || _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci; } }
        /// <summary>
        /// Any of the three Ryczalt flags or NajemDzierzawaRyczalt loads PIT-28, with or without a
        /// partner.
        /// </summary>
        internal bool P_PIT_28_Formularz_Visible                                                                                                                                                    { get { return _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt; } }
        /// <summary>
        /// RyczaltSpolka is also a term of P_PIT_28_Formularz_Visible, so whenever this attachment
        /// is visible its parent PIT-28 is visible too.
        /// </summary>
        internal bool P_PIT_28B_do_PIT_28_Formularz_Visible                                                                                                                                         { get { return _p_Przychody_PrzychodyInne_RyczaltSpolka; } }
        /// <summary>
        /// With HasPartner true, PIT-36, PIT-36L, PIT-37 and the relief wizard are all hidden,
        /// while PIT-28, PIT-38 and PIT-39 still follow their own flags.
        /// </summary>
        internal bool P_Malzonek_Wizard_Visible                                                                                                                                                     { get { return _wizards.TaxWay.HasPartner; } }
        /// <summary>
        /// Only some reliefs need the follow-up relief wizard. Mlodzi26, Powrot, Senior and the
        /// business reliefs are not listed, because Powrot, Rodzina4 and Senior are copied into
        /// form fields by PushControlValues.
        /// </summary>
        internal bool P_Odliczenia_Wizard_Visible                                                                                                                                                   { get { return !_wizards.TaxWay.HasPartner && (_p_Odliczenia_Odliczenia_UlgaProrodzinna || _p_Odliczenia_Odliczenia_UlgaRodzina4 || _p_Odliczenia_Odliczenia_Rehabilitacja || _p_Odliczenia_Odliczenia_Darowizny || _p_Odliczenia_Odliczenia_Termomodernizacja || _p_Odliczenia_Odliczenia_Internet || _p_Odliczenia_Odliczenia_IKZE || _p_Odliczenia_Odliczenia_ZwiazkiZawodowe || _p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen || _p_Odliczenia_OdliczeniaInne_Zabytki || _p_Odliczenia_OdliczeniaInne_InneOdPodatku || _p_Odliczenia_OdliczeniaInne_InneOdDochodu || _p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja || _p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie || _p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow || _p_Odliczenia_OdliczeniaInne_PomocDomowa); } }

        /// <summary>
        /// The PIT-36L wizard flags copy the form flags. In Commit, a wizard is therefore loaded
        /// only when the form or attachment it edits was loaded earlier in the same call.
        /// </summary>
        internal bool P_PITB_do_PIT36L_Wizard_Visible                                                                                                                                               { get { return P_PITB_do_PIT36L_Formularz_Visible; } }
        internal bool P_PITZ_do_PIT36L_Wizard_Visible                                                                                                                                               { get { return P_PITZ_do_PIT36L_Formularz_Visible; } }
        internal bool P_PITDS_do_PIT36L_Wizard_Visible                                                                                                                                              { get { return P_PITDS_do_PIT36L_Formularz_Visible; } }
        /// <summary>
        /// Tied to PIT-36L itself rather than to PIT-B, so the business wizard also loads when
        /// PIT-36L comes only from Liniowe farm production or from foreign Liniowy business.
        /// </summary>
        internal bool P_Dzialalnosc_gospodarcza_do_PIT36L_Wizard_Visible                                                                                                                            { get { return P_PIT36L_Formularz_Visible; } }
        /// <summary>
        /// The PIT-36 wizard flags repeat their form conditions for the same reason: Commit loads
        /// forms first and then the wizards that point at them.
        /// </summary>
        internal bool P_PITB_do_PIT36_Wizard_Visible                                                                                                                                                { get { return P_PITB_do_PIT36_Formularz_Visible; } }
        /// <summary>
        /// This has the same condition as P_PITB_do_PIT36_Formularz_Visible; it is written out in
        /// full rather than referencing it.
        /// </summary>
        internal bool P_Dzialalnosc_Gospodarcza_do_PIT36_Wizard_Visible                                                                                                                             { get { return P_PIT36_Formularz_Visible && _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala"; } }
        /// <summary>
        /// PIT-Z wizard for PIT-36, only for credit answer 1 or 3.
        /// </summary>
        internal bool P_PITZ_do_PIT36_Wizard_Visible                                                                                                                                                { get { return P_PITZ_do_PIT36_Formularz_Visible; } }
        /// <summary>
        /// Requires Skala and bookkeeping "Tak". Without books, there is neither a PIT-DS
        /// attachment nor a PIT-DS wizard on PIT-36.
        /// </summary>
        internal bool P_PITDS_do_PIT36_Wizard_Visible                                                                                                                                               { get { return P_PITDS_do_PIT36_Formularz_Visible; } }
        /// <summary>
        /// The PIT-M wizard has exactly the attachment's condition.
        /// </summary>
        internal bool P_PITM_do_PIT36_Wizard_Visible                                                                                                                                                { get { return P_PITM_do_PIT36_Formularz_Visible; } }
        /// <summary>
        /// Example: a single filer whose only income is foreign wages (Zagraniczne36_Praca) gets
        /// PIT-36 and PIT-ZG but not this wizard, while foreign pensions alone do load it.
        /// InneOdDochodu36 alone also makes PIT-36 visible and is not in this list.
        /// </summary>
        internal bool P_PIT36_Wizard_Visible                                                                                                                                                        { get { return P_PIT36_Formularz_Visible && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0 || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury); } }
        /// <summary>
        /// No extra condition. An imported PIT-11 or PIT-40A/11A count above 0 is enough to load
        /// the PIT-37 wizard.
        /// </summary>
        internal bool P_PIT37_Wizard_Visible                                                                                                                                                        { get { return P_PIT37_Formularz_Visible; } }
        /// <summary>
        /// An imported PIT-8C count above 0 is enough for the PIT-38 wizard, even if no checkbox is
        /// set.
        /// </summary>
        internal bool P_PIT38_Wizard_Visible                                                                                                                                                        { get { return P_PIT38_Formularz_Visible; } }
        /// <summary>
        /// The PIT-39 wizard follows PIT-39 visibility exactly.
        /// </summary>
        internal bool P_PIT39_Wizard_Visible                                                                                                                                                        { get { return P_PIT39_Formularz_Visible; } }
        /// <summary>
        /// PIT-28A is driven by these three flags but not by RyczaltSpolka, which has its own
        /// PIT-28B wizard.
        /// </summary>
        internal bool P_PIT_28A_do_PIT_28_Wizard_Visible                                                                                                                                            { get { return _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne; } }
        /// <summary>
        /// RyczaltSpolka drives both this wizard and the PIT-28B attachment.
        /// </summary>
        internal bool P_PIT_28B_do_PIT_28_Wizard_Visible                                                                                                                                            { get { return P_PIT_28B_do_PIT_28_Formularz_Visible; } }
        /// <summary>
        /// The main PIT-28 wizard is loaded for any PIT-28 source, next to the 28A or 28B wizard or
        /// both.
        /// </summary>
        internal bool P_PIT_28_Wizard_Visible                                                                                                                                                       { get { return P_PIT_28_Formularz_Visible; } }

        /// <summary>
        /// Foreign pensions count for PIT-ZG but not for PIT-O; compare
        /// P_PITO_do_PIT36_Formularze_Visible, which leaves them out.
        /// </summary>
        internal bool P_PITZG_do_PIT36_Formularze_Visible                                                                                                                                           { get => P_PIT36_Formularz_Visible && (_p_Przychody_zagraniczne_Zagraniczne36_Praca || _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala || _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo || _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa || _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie || _p_Przychody_zagraniczne_Zagraniczne36_Inne || _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury); }
        /// <summary>
        /// Each of the four *_Wizardy flags equals its *_Formularze pair, so a PIT-ZG wizard is
        /// loaded only for a PIT that received PIT-ZG attachments.
        /// </summary>
        internal bool P_PITZG_do_PIT36_Wizardy_Visible                                                                                                                                              { get => P_PITZG_do_PIT36_Formularze_Visible; }
        /// <summary>
        /// PIT-36L visibility already contains the flat-rate foreign flag, so this equals that flag
        /// for a single filer and is false with a partner.
        /// </summary>
        internal bool P_PITZG_do_PIT36L_Formularze_Visible                                                                                                                                          { get => P_PIT36L_Formularz_Visible && _p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy; }
        internal bool P_PITZG_do_PIT36L_Wizardy_Visible                                                                                                                                             { get => P_PITZG_do_PIT36L_Formularze_Visible; }
        /// <summary>
        /// P_PIT39_Formularz_Visible already includes the foreign sale flag, so this reduces to
        /// that flag alone, for joint filers as well.
        /// </summary>
        internal bool P_PITZG_do_PIT39_Formularze_Visible                                                                                                                                           { get => P_PIT39_Formularz_Visible && _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci; }
        /// <summary>
        /// Mirrors the PIT-39 PIT-ZG attachment condition.
        /// </summary>
        internal bool P_PITZG_do_PIT39_Wizardy_Visible                                                                                                                                              { get => P_PITZG_do_PIT39_Formularze_Visible; }
        /// <summary>
        /// As with PIT-39, PIT-38 visibility includes this foreign flag, so the condition is the
        /// flag itself.
        /// </summary>
        internal bool P_PITZG_do_PIT38_Formularze_Visible                                                                                                                                           { get => P_PIT38_Formularz_Visible && _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe; }
        /// <summary>
        /// Mirrors the PIT-38 PIT-ZG attachment condition.
        /// </summary>
        internal bool P_PITZG_do_PIT38_Wizardy_Visible                                                                                                                                              { get => P_PITZG_do_PIT38_Formularze_Visible; }

        /// <summary>
        /// PIT-O needs both foreign PIT-36 income (without pensions) and the abolition relief
        /// answer.
        /// </summary>
        internal bool P_PITO_do_PIT36_Formularze_Visible                                                                                                                                            { get { return P_PIT36_Formularz_Visible && (_p_Przychody_zagraniczne_Zagraniczne36_Praca || _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala || _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo || _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa || _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie || _p_Przychody_zagraniczne_Zagraniczne36_Inne) && _p_Przychody_zagraniczne_Ulga_Abolicyjna; } }
        /// <summary>
        /// Example: no partner, foreign Liniowy business and the abolition relief → PIT-O on
        /// PIT-36L. Drop the relief answer and only PIT-ZG remains.
        /// </summary>
        internal bool P_PITO_do_PIT36L_Formularze_Visible                                                                                                                                           { get => P_PIT36L_Formularz_Visible && _p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy && _p_Przychody_zagraniczne_Ulga_Abolicyjna; }


        /// <summary>
        /// With a partner, this wizard does not commit FormInput.
        /// </summary>
        internal bool P_Commit_FormInput_Visible                                                                                                                                                    { get { return !_wizards.TaxWay.HasPartner; } }




        /// <summary>
        /// Kod należy wykonać w tym miejscu, kiedy wszystkie wizardy zostają zatwierdzone. Dopiero wtedy można rzeczywiście zatwierdzić dodawany formularz
        /// </summary>
        public override void Commit(Customization customization)
        {
            // Set before any load so that Rollback and ClearData know there is loaded state to
            // undo.
            _committed = true;



            // co ma być w PIT-36L

            if (P_PIT36L_Formularz_Visible)
                Forms.LoadPit(FormName.PIT36L, Rodzaj.Melsarel, true, customization);
            // Each attachment flag includes P_PIT36L_Formularz_Visible, so PIT-36L is loaded by
            // the step above before any of its attachments is added.
            if (P_PITB_do_PIT36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITB, Rodzaj.Melsarel, 1);
            // PIT-Z is added to PIT-36L only for credit answer 2.
            if (P_PITZ_do_PIT36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITZ, Rodzaj.Melsarel, 1);
            // PIT-DS on PIT-36L needs no bookkeeping answer.
            if (P_PITDS_do_PIT36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITDS, Rodzaj.Melsarel, 1);



            // co ma być w PIT-36

            if (P_PIT36_Formularz_Visible)
                Forms.LoadPit(FormName.PIT36, Rodzaj.Melsarel, true, customization);

            // PIT-36 attachments follow the same pattern and are added only after PIT-36 itself
            // was loaded above.
            if (P_PITB_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Melsarel, 1);

            // Credit answer 1 or 3 under Skala.
            if (P_PITZ_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Melsarel, 1);

            // Requires Skala and bookkeeping "Tak".
            if (P_PITDS_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Melsarel, 1);

            // Minor children's income.
            if (P_PITM_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Melsarel, 1);




            // co ma być w PIT-37

            if (P_PIT37_Formularz_Visible)
                Forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, true, customization);



            // co ma być w PIT-38

            if (P_PIT38_Formularz_Visible)
                Forms.LoadPit(FormName.PIT38, Rodzaj.Melsarel, true, customization);



            // co ma być w PIT-39

            if (P_PIT39_Formularz_Visible)
                Forms.LoadPit(FormName.PIT39, Rodzaj.Melsarel, true, customization);



            // co ma być w PIT-28

            if (P_PIT_28_Formularz_Visible)
                Forms.LoadPit(FormName.PIT28, Rodzaj.Melsarel, true, customization);
            // PIT-28B is added after PIT-28 is loaded, and its flag implies PIT-28's.
            if (P_PIT_28B_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PIT28B, Rodzaj.Melsarel, 1);




            // The spouse wizard replaces the relief wizard for joint filing;
            // P_Odliczenia_Wizard_Visible is false whenever HasPartner is true.
            if (P_Malzonek_Wizard_Visible)
                WizardWizard.LoadWizard(new Wizard_SMalzonek(_wizards));

            // Only for a single filer.
            if (P_Odliczenia_Wizard_Visible)
                WizardWizard.LoadWizard(new Wizard_SOdliczenia(_wizards));




            // do PIT-36L

            if (P_PITB_do_PIT36L_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36L_dummy, PIT_B_dummy, Wizard_PIT_B>(Forms._PIT_36L, (pit) => pit._PIT_B, (pit) => new Wizard_PIT_B(pit, _wizards));
            // Form wizards start only after every PIT above is in place, because each call
            // receives a form object from Forms (here Forms._PIT_36L) and a selector for the
            // attachment the wizard edits. The PIT-36L calls pass no Rodzaj argument.
            if (P_PITZ_do_PIT36L_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36L_dummy, PIT_Z_dummy, Wizard_PIT_Z>(Forms._PIT_36L, (pit) => pit._PIT_Z, (pit) => new Wizard_PIT_Z(pit, _wizards));
            // PIT-DS wizard bound to the PIT-36L attachment.
            if (P_PITDS_do_PIT36L_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36L_dummy, PIT_DS_dummy, Wizard_PIT_DS>(Forms._PIT_36L, (pit) => pit._PIT_DS, (pit) => new Wizard_PIT_DS(pit, _wizards));
            // The business wizard receives the PIT-36L form itself, with no attachment selector.
            if (P_Dzialalnosc_gospodarcza_do_PIT36L_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36L_dummy, Wizard_PIT_36L_DzialalnoscGospodarcza>(Forms._PIT_36L, (pit) => new Wizard_PIT_36L_DzialalnoscGospodarcza(pit, _wizards));




            // do PIT-36

            if (P_PITB_do_PIT36_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36_dummy, PIT_B_dummy, Wizard_PIT_B>(Forms._PIT_36, Rodzaj.Melsarel, (pit) => pit._PIT_B, (pit) => new Wizard_PIT_B(pit, _wizards));
            // The business wizard for PIT-36 receives the form directly. Unlike the PIT-B call
            // above, it is given no Rodzaj argument.
            if (P_Dzialalnosc_Gospodarcza_do_PIT36_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36_dummy, Wizard_PIT_36_DzialalnoscGospodarcza>(Forms._PIT_36, (pit) => new Wizard_PIT_36_DzialalnoscGospodarcza(pit, _wizards));
            // PIT-Z wizard, matching the PIT-Z attachment added above.
            if (P_PITZ_do_PIT36_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36_dummy, PIT_Z_dummy, Wizard_PIT_Z>(Forms._PIT_36, Rodzaj.Melsarel, (pit) => pit._PIT_Z, (pit) => new Wizard_PIT_Z(pit, _wizards));
            // PIT-DS wizard, only when books are kept.
            if (P_PITDS_do_PIT36_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36_dummy, PIT_DS_dummy, Wizard_PIT_DS>(Forms._PIT_36, Rodzaj.Melsarel, (pit) => pit._PIT_DS, (pit) => new Wizard_PIT_DS(pit, _wizards));
            // PIT-M wizard, selected through pit._PIT_M.
            if (P_PITM_do_PIT36_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36_dummy, PIT_M_dummy, Wizard_PIT_M>(Forms._PIT_36, Rodzaj.Melsarel, (pit) => pit._PIT_M, (pit) => new Wizard_PIT_M(pit, _wizards));
            // Visible only for PIT-36 together with a source that the wizard handles. Foreign
            // income alone (other than pensions) does not load it; that income gets only PIT-ZG.
            if (P_PIT36_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_36_dummy, Wizard_PIT_36>(Forms._PIT_36, (pit) => new Wizard_PIT_36(pit, _wizards));




            // do PIT-37

            if (P_PIT37_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_37_dummy, Wizard_PIT_37>(Forms._PIT_37, (pit) => new Wizard_PIT_37(pit, _wizards));




            // The PIT-38, PIT-39 and PIT-28 wizards are loaded with Rodzaj.Melsarel. Rollback
            // removes the PIT-38, PIT-39, PIT-28 and PIT-28A ones with a filter on that same
            // Rodzaj.
            if (P_PIT38_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_38_dummy, Wizard_PIT_38>(Forms._PIT_38, Rodzaj.Melsarel, (pit) => new Wizard_PIT_38(pit, _wizards));

            // The PIT-39 wizard receives the PIT-39 form.
            if (P_PIT39_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_39_dummy, Wizard_PIT_39>(Forms._PIT_39, Rodzaj.Melsarel, (pit) => new Wizard_PIT_39(pit, _wizards));

            // RyczaltSpolka alone gives no PIT-28A wizard, only the PIT-28B one below.
            if (P_PIT_28A_do_PIT_28_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_28_dummy, Wizard_PIT_28A>(Forms._PIT_28, Rodzaj.Melsarel, (pit) => new Wizard_PIT_28A(pit, _wizards));
            // The PIT-28B wizard reaches its attachment through pit._PIT_28B.
            if (P_PIT_28B_do_PIT_28_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_28_dummy, PIT_28B_dummy, Wizard_PIT_28B>(Forms._PIT_28, Rodzaj.Melsarel, (pit) => pit._PIT_28B, (pit) => new Wizard_PIT_28B(pit, _wizards));
            // The main PIT-28 wizard is loaded last among the PIT-28 wizards.
            if (P_PIT_28_Wizard_Visible)
                WizardWizard.LoadWizard<PIT_28_dummy, Wizard_PIT_28>(Forms._PIT_28, Rodzaj.Melsarel, (pit) => new Wizard_PIT_28(pit, _wizards));





            // The attachment count is the number of countries entered; the same count is used for
            // each PIT below. Rollback passes 0 to remove all of them.
            if (P_PITZG_do_PIT36_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Melsarel, _p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36);
            // Loaded right after the attachment load above, so pit._PIT_ZG is read after the
            // attachments for the given country count have been requested.
            if (P_PITZG_do_PIT36_Wizardy_Visible)
                WizardWizard.LoadWizard<PIT_36_dummy, PIT_ZG_dummy, Wizard_PIT_ZG>(Forms._PIT_36, Rodzaj.Melsarel, (pit) => pit._PIT_ZG, (pit) => new Wizard_PIT_ZG(pit, _wizards));

            // Example: Ile36L = 2 → LoadAttachment is called with count 2 on PIT-36L.
            if (P_PITZG_do_PIT36L_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITZG, Rodzaj.Melsarel, _p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L);
            // PIT-ZG wizard for PIT-36L, after its attachments.
            if (P_PITZG_do_PIT36L_Wizardy_Visible)
                WizardWizard.LoadWizard<PIT_36L_dummy, PIT_ZG_dummy, Wizard_PIT_ZG>(Forms._PIT_36L, Rodzaj.Melsarel, (pit) => pit._PIT_ZG, (pit) => new Wizard_PIT_ZG(pit, _wizards));




            // PIT-39 PIT-ZG attachments, counted by Ile39.
            if (P_PITZG_do_PIT39_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT39, FormName.PITZG, Rodzaj.Melsarel, _p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39);
            // PIT-ZG wizard for PIT-39.
            if (P_PITZG_do_PIT39_Wizardy_Visible)
                WizardWizard.LoadWizard<PIT_39_dummy, PIT_ZG_dummy, Wizard_PIT_ZG>(Forms._PIT_39, Rodzaj.Melsarel, (pit) => pit._PIT_ZG, (pit) => new Wizard_PIT_ZG(pit, _wizards));




            // PIT-38 PIT-ZG attachments, counted by Ile38.
            if (P_PITZG_do_PIT38_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT38, FormName.PITZG, Rodzaj.Melsarel, _p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38);
            // PIT-ZG wizard for PIT-38.
            if (P_PITZG_do_PIT38_Wizardy_Visible)
                WizardWizard.LoadWizard<PIT_38_dummy, PIT_ZG_dummy, Wizard_PIT_ZG>(Forms._PIT_38, Rodzaj.Melsarel, (pit) => pit._PIT_ZG, (pit) => new Wizard_PIT_ZG(pit, _wizards));




            // PIT-O loads with UZUPELNIENIE, unlike the other attachments, which use
            // POPRZEDNIA_PODATKOWY. Rollback and ClearData unload it with the same Rodzaj.
            if (P_PITO_do_PIT36_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Melsarel, 1);
            // PIT-O on PIT-36L requires both the flat-rate foreign flag and the relief answer.
            if (P_PITO_do_PIT36L_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITO, Rodzaj.Melsarel, 1);




            // The personal-data wizard is always loaded, whatever income was chosen, and Rollback
            // and ClearData always unload it first.
            WizardWizard.LoadWizard(new Wizard_Dane_osobowe(Rodzaj.Melsarel, _wizards));

            // FormInput is committed only for a single filer. With a partner, HasPartner also
            // hides every joint-capable PIT above, and Wizard_SMalzonek is loaded instead.
            if (P_Commit_FormInput_Visible)
                WizardWizard.FormInput.Commit(customization);

            // Relief choices are copied into the forms only after every form has been loaded
            // above; LoadPit inside PushControlValues would otherwise be the first load, made
            // without the customization.
            PushControlValues();

            // Clears the active sub-wizard so that navigation does not point at a question form of
            // this wizard after the wizard list has changed.
            _wizards.SetCurrentSubWizardModel(null);

            // The PIT list and cache are rebuilt last so they reflect every form and wizard loaded
            // above; Rollback and ClearData end the same way.
            _wizards.GeneratePitList();
            // The cache is cleared after the PIT list is regenerated.
            _wizards.ClearCache();
        }


        /// <summary>
        /// Writes the relief checkboxes into fixed fields of each visible PIT. The field numbers
        /// differ per form, and PIT-36L and PIT-28 have no Mlodzi26 field. LoadPit with true is
        /// expected to return the form already loaded, so the cast result is used without a null
        /// check.
        /// </summary>
        public override void PushControlValues()
        {
            // Runs on each Commit, so unchecking a relief writes false back into the form.
            if (P_PIT36L_Formularz_Visible)
            {
                // The Rodzaj passed here must match the one used in Commit, or a different form
                // instance would be targeted.
                PIT_36L PIT36L = Forms.LoadPit(FormName.PIT36L, Rodzaj.Melsarel, true) as PIT_36L;

                // Fields _p_22, _p_24 and _p_26 receive Powrot, Rodzina4 and Senior in that order.
                // Example: only Powrot checked → _p_22 true, _p_24 and _p_26 false.
                PIT36L._p_22 = _p_Odliczenia_Odliczenia_UlgaPowrot;
                PIT36L._p_24 = _p_Odliczenia_Odliczenia_UlgaRodzina4;
                PIT36L._p_26 = _p_Odliczenia_Odliczenia_UlgaSenior;
            }


            // The PIT-36 branch and the PIT-37 branch below never both run, because
            // P_PIT37_Formularz_Visible requires PIT-36 to be hidden.
            if (P_PIT36_Formularz_Visible)
            {
                // The same LoadPit call as in Commit, with true, so it reaches the form Commit
                // loaded.
                PIT_36 PIT36 = Forms.LoadPit(FormName.PIT36, Rodzaj.Melsarel, true) as PIT_36;

                // Fields _p_59, _p_61, _p_63 and _p_65 receive Mlodzi26, Powrot, Rodzina4 and
                // Senior.
                PIT36._p_59 = _p_Odliczenia_Odliczenia_UlgaMlodzi26;
                PIT36._p_61 = _p_Odliczenia_Odliczenia_UlgaPowrot;
                PIT36._p_63 = _p_Odliczenia_Odliczenia_UlgaRodzina4;
                PIT36._p_65 = _p_Odliczenia_Odliczenia_UlgaSenior;
            }


            // Runs only for a single filer with no PIT-36 source.
            if (P_PIT37_Formularz_Visible)
            {
                // Reaches the PIT-37 form loaded in Commit.
                PIT_37 PIT37 = Forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, true) as PIT_37;

                // Example: Mlodzi26 and Senior checked → _p_34 true, _p_36 false, _p_38 false,
                // _p_40 true.
                PIT37._p_34 = _p_Odliczenia_Odliczenia_UlgaMlodzi26;
                PIT37._p_36 = _p_Odliczenia_Odliczenia_UlgaPowrot;
                PIT37._p_38 = _p_Odliczenia_Odliczenia_UlgaRodzina4;
                PIT37._p_40 = _p_Odliczenia_Odliczenia_UlgaSenior;
            }

            // PIT-28 does not depend on HasPartner, so this branch also runs for joint filers,
            // while the three branches above never do.
            if (P_PIT_28_Formularz_Visible)
            {
                // Reaches the PIT-28 form loaded in Commit.
                PIT_28 PIT28 = Forms.LoadPit(FormName.PIT28, Rodzaj.Melsarel, true) as PIT_28;

                // Fields _p_20, _p_22 and _p_24 receive Powrot, Rodzina4 and Senior. PIT-38 and
                // PIT-39 receive no relief fields from this method.
                PIT28._p_20 = _p_Odliczenia_Odliczenia_UlgaPowrot;
                PIT28._p_22 = _p_Odliczenia_Odliczenia_UlgaRodzina4;
                PIT28._p_24 = _p_Odliczenia_Odliczenia_UlgaSenior;
            }
        }


        /// <summary>
        /// Kod należy wykonać w tym miejscu, kiedy naciśnięto przycisk Back.
        /// </summary>
        public override void Rollback()
        {
            // Runs before the _committed check, so Back always clears the current sub-wizard, even
            // before the first Commit.
            _wizards.SetCurrentSubWizardModel(null);

            // Rollback is a no-op beyond clearing the current sub-wizard until Commit has run;
            // otherwise it would unload forms and wizards that were never loaded.
            if (!_committed) return;


            // Unloaded first, mirroring its load last in Commit.
            WizardWizard.UnloadWizard<Wizard_Dane_osobowe>();


            // A count of 0 removes PIT-O. Every flag here is re-evaluated from the current
            // answers, so the items removed are those the present answers imply; these match what
            // Commit loaded only while the answers and HasPartner are unchanged since then.
            if (P_PITO_do_PIT36L_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITO, Rodzaj.Melsarel, 0);
            // PIT-O on PIT-36 is removed with the same count of 0.
            if (P_PITO_do_PIT36_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Melsarel, 0);




            // Every Wizard_PIT_ZG is removed, whichever PIT it belongs to, and they are only
            // rebuilt by the next Commit. The three later unload calls for PIT-39, PIT-36L and
            // PIT-36 then find nothing left, so their order does not matter.
            if (P_PITZG_do_PIT38_Wizardy_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); // skoro renderery działają równolegle, to muszę usunąć wszystkie wizardy ZG i później je stworzyć od nowa

            // The PIT-38 PIT-ZG attachments are removed after the ZG wizards are gone.
            if (P_PITZG_do_PIT38_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT38, FormName.PITZG, Rodzaj.Melsarel, 0);




            // Reached only for PIT-39 PIT-ZG; by then the PIT-38 step may already have removed
            // every ZG wizard.
            if (P_PITZG_do_PIT39_Wizardy_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_ZG>();

            // PIT-39 PIT-ZG attachments, count 0.
            if (P_PITZG_do_PIT39_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT39, FormName.PITZG, Rodzaj.Melsarel, 0);



            // PIT-36L ZG wizards.
            if (P_PITZG_do_PIT36L_Wizardy_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_ZG>();

            // PIT-36L PIT-ZG attachments, count 0.
            if (P_PITZG_do_PIT36L_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITZG, Rodzaj.Melsarel, 0);



            // PIT-36 ZG wizards.
            if (P_PITZG_do_PIT36_Wizardy_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_ZG>();

            // PIT-36 PIT-ZG attachments, count 0.
            if (P_PITZG_do_PIT36_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Melsarel, 0);



            // Only wizards bound to the POPRZEDNIA_PODATKOWY PIT-28 are removed, so a PIT-28
            // wizard for another Rodzaj stays loaded.
            if (P_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_28>(_p_PIT_28 => _p_PIT_28._p_PIT_28.Rodzaj == Rodzaj.Melsarel);
            // Unlike the PIT-28 and PIT-28A unloads around it, this one has no Rodzaj filter and
            // removes every Wizard_PIT_28B.
            if (P_PIT_28B_do_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_28B>();
            // The filter reads the Rodzaj of the PIT-28 form held by each PIT-28A wizard.
            if (P_PIT_28A_do_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_28A>(_p_PIT_28A =>  _p_PIT_28A._p_PIT_28.Rodzaj == Rodzaj.Melsarel);



            // The filter reads the Rodzaj of the PIT-39 form held by each wizard.
            if (P_PIT39_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_39>(_p_PIT_39 => _p_PIT_39._p_PIT_39.Rodzaj == Rodzaj.Melsarel);



            // PIT-38 wizards bound to a Rodzaj.Melsarel form only.
            if (P_PIT38_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_38>(_p_PIT_38 => _p_PIT_38._p_PIT_38.Rodzaj == Rodzaj.Melsarel);



            // PIT-37 and the PIT-36 wizards below are removed by type alone, with no Rodzaj
            // filter.
            if (P_PIT37_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_37>();



            // Wizards are removed before the forms they edit; PIT-36 itself is unloaded further
            // down.
            if (P_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_36>();
            // PIT-M wizard.
            if (P_PITM_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_M>();
            // Podatek-style exclusivity holds here too: Skala and Liniowe cannot both be set, so
            // only one of the two PIT-DS unloads can run.
            if (P_PITDS_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_DS>();
            // Credit answer 1 or 3 under Skala; the PIT-36L PIT-Z unload below needs answer 2
            // under Liniowy, so at most one runs.
            if (P_PITZ_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_Z>();
            // The business wizard for PIT-36.
            if (P_Dzialalnosc_Gospodarcza_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_36_DzialalnoscGospodarcza>();
            // Wizard_PIT_B also serves PIT-36L. Podatek is either Skala or Liniowy, so only one of
            // this call and the PIT-36L one further down can run.
            if (P_PITB_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_B>();



            // The PIT-36L wizards are removed in reverse of their Commit order.
            if (P_Dzialalnosc_gospodarcza_do_PIT36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_36L_DzialalnoscGospodarcza>();
            // PIT-DS wizard for PIT-36L.
            if (P_PITDS_do_PIT36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_DS>();
            // PIT-Z wizard for PIT-36L.
            if (P_PITZ_do_PIT36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_Z>();
            // PIT-B wizard for PIT-36L.
            if (P_PITB_do_PIT36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_B>();



            // The relief wizard, single filer only.
            if (P_Odliczenia_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_SOdliczenia>();
            // The spouse wizard, joint filing only, so at most one of these two unloads runs.
            if (P_Malzonek_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_SMalzonek>();



            // PIT-28B is removed before PIT-28 itself is unloaded in the next step.
            if (P_PIT_28B_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PIT28B, Rodzaj.Melsarel, 0);

            // Passing false unloads the PIT; attachments were removed just above, with a count of
            // 0.
            if (P_PIT_28_Formularz_Visible)
                Forms.LoadPit(FormName.PIT28, Rodzaj.Melsarel, false);




            // Standalone PITs are unloaded with false, the reverse of LoadPit with true in Commit.
            if (P_PIT39_Formularz_Visible)
                Forms.LoadPit(FormName.PIT39, Rodzaj.Melsarel, false);



            // PIT-38, which also exists for joint filers.
            if (P_PIT38_Formularz_Visible)
                Forms.LoadPit(FormName.PIT38, Rodzaj.Melsarel, false);



            // PIT-37, single filer only.
            if (P_PIT37_Formularz_Visible)
                Forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, false);




            // PIT-36 attachments are cleared with count 0 before the form is unloaded at the end
            // of this block.
            if (P_PITM_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Melsarel, 0);
            // PIT-DS, count 0.
            if (P_PITDS_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Melsarel, 0);
            // PIT-Z, count 0.
            if (P_PITZ_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Melsarel, 0);
            // PIT-B, count 0.
            if (P_PITB_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Melsarel, 0);

            // PIT-36 goes last among its own items.
            if (P_PIT36_Formularz_Visible)
                Forms.LoadPit(FormName.PIT36, Rodzaj.Melsarel, false);



            // PIT-36L attachments, in reverse of their Commit order.
            if (P_PITDS_do_PIT36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITDS, Rodzaj.Melsarel, 0);
            // PIT-Z on PIT-36L, count 0.
            if (P_PITZ_do_PIT36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITZ, Rodzaj.Melsarel, 0);
            // PIT-B on PIT-36L, count 0.
            if (P_PITB_do_PIT36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITB, Rodzaj.Melsarel, 0);

            // PIT-36L is unloaded last of all the forms.
            if (P_PIT36L_Formularz_Visible)
                Forms.LoadPit(FormName.PIT36L, Rodzaj.Melsarel, false);




            // Runs after every removal, as at the end of Commit. _committed remains true when this
            // method returns.
            _wizards.GeneratePitList();
            // The cache is cleared last.
            _wizards.ClearCache();
        }


        /// <summary>
        /// Kod należy wykonać w tym miejscu, kiedy użytkownik przechodzi do strony wyboru wizardów
        /// </summary>
        public override void ClearData()
        {
            // As in Rollback, navigation is reset before the guard.
            _wizards.SetCurrentSubWizardModel(null);

            // Same guard as in Rollback: before the first Commit nothing was loaded, so there is
            // nothing to unload or clear.
            if (!_committed) return;


            // From here on, the steps match Rollback one for one, so any item added to Commit
            // needs a matching unload step in both methods.
            WizardWizard.UnloadWizard<Wizard_Dane_osobowe>();


            // PIT-O removal depends on the current answers, as in Rollback.
            if (P_PITO_do_PIT36L_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITO, Rodzaj.Melsarel, 0);
            // PIT-O on PIT-36.
            if (P_PITO_do_PIT36_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Melsarel, 0);




            // Removes every Wizard_PIT_ZG for all PITs, as in Rollback; the later ZG unload calls
            // in this method have nothing left to remove.
            if (P_PITZG_do_PIT38_Wizardy_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_ZG>(); // skoro renderery działają równolegle, to muszę usunąć wszystkie wizardy ZG i później je stworzyć od nowa

            // The PIT-38 PIT-ZG attachments are cleared after the ZG wizards.
            if (P_PITZG_do_PIT38_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT38, FormName.PITZG, Rodzaj.Melsarel, 0);




            // PIT-39 ZG wizards; usually already removed by the PIT-38 step.
            if (P_PITZG_do_PIT39_Wizardy_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_ZG>();

            // PIT-39 PIT-ZG attachments.
            if (P_PITZG_do_PIT39_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT39, FormName.PITZG, Rodzaj.Melsarel, 0);



            // PIT-36L ZG wizards.
            if (P_PITZG_do_PIT36L_Wizardy_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_ZG>();

            // PIT-36L PIT-ZG attachments.
            if (P_PITZG_do_PIT36L_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITZG, Rodzaj.Melsarel, 0);



            // PIT-36 ZG wizards.
            if (P_PITZG_do_PIT36_Wizardy_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_ZG>();

            // PIT-36 PIT-ZG attachments.
            if (P_PITZG_do_PIT36_Formularze_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Melsarel, 0);



            // Only PIT-28 wizards bound to a Rodzaj.Melsarel form are removed.
            if (P_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_28>(_p_PIT_28 => _p_PIT_28._p_PIT_28.Rodzaj == Rodzaj.Melsarel);
            // No Rodzaj filter on PIT-28B.
            if (P_PIT_28B_do_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_28B>();
            // PIT-28A wizards, filtered by the Rodzaj of their PIT-28 form.
            if (P_PIT_28A_do_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_28A>(_p_PIT_28A =>  _p_PIT_28A._p_PIT_28.Rodzaj == Rodzaj.Melsarel);



            // PIT-39 wizards, filtered by Rodzaj.
            if (P_PIT39_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_39>(_p_PIT_39 => _p_PIT_39._p_PIT_39.Rodzaj == Rodzaj.Melsarel);



            // PIT-38 wizards, filtered by Rodzaj.
            if (P_PIT38_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_38>(_p_PIT_38 => _p_PIT_38._p_PIT_38.Rodzaj == Rodzaj.Melsarel);



            // PIT-37 wizard, removed by type.
            if (P_PIT37_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_37>();



            // PIT-36 wizards are cleared before the PIT-36 form.
            if (P_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_36>();
            // PIT-M wizard.
            if (P_PITM_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_M>();
            // PIT-DS wizard for PIT-36.
            if (P_PITDS_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_DS>();
            // PIT-Z wizard for PIT-36.
            if (P_PITZ_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_Z>();
            // Business wizard for PIT-36.
            if (P_Dzialalnosc_Gospodarcza_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_36_DzialalnoscGospodarcza>();
            // Skala and Liniowy are exclusive, so this PIT-B unload and the PIT-36L one below
            // never both run.
            if (P_PITB_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_B>();



            // Business wizard for PIT-36L.
            if (P_Dzialalnosc_gospodarcza_do_PIT36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_36L_DzialalnoscGospodarcza>();
            // PIT-DS wizard for PIT-36L.
            if (P_PITDS_do_PIT36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_DS>();
            // PIT-Z wizard for PIT-36L.
            if (P_PITZ_do_PIT36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_Z>();
            // PIT-B wizard for PIT-36L.
            if (P_PITB_do_PIT36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_B>();



            // Relief wizard.
            if (P_Odliczenia_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_SOdliczenia>();
            // Spouse wizard.
            if (P_Malzonek_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_SMalzonek>();



            // PIT-28B attachment before its parent form.
            if (P_PIT_28B_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PIT28B, Rodzaj.Melsarel, 0);

            // PIT-28 unloaded with false.
            if (P_PIT_28_Formularz_Visible)
                Forms.LoadPit(FormName.PIT28, Rodzaj.Melsarel, false);




            // PIT-39 unloaded.
            if (P_PIT39_Formularz_Visible)
                Forms.LoadPit(FormName.PIT39, Rodzaj.Melsarel, false);



            // PIT-38 unloaded.
            if (P_PIT38_Formularz_Visible)
                Forms.LoadPit(FormName.PIT38, Rodzaj.Melsarel, false);



            // PIT-37 unloaded.
            if (P_PIT37_Formularz_Visible)
                Forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, false);




            // PIT-36 attachments, count 0, before PIT-36 itself.
            if (P_PITM_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Melsarel, 0);
            // PIT-DS on PIT-36.
            if (P_PITDS_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Melsarel, 0);
            // PIT-Z on PIT-36.
            if (P_PITZ_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Melsarel, 0);
            // PIT-B on PIT-36.
            if (P_PITB_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Melsarel, 0);

            // PIT-36 unloaded.
            if (P_PIT36_Formularz_Visible)
                Forms.LoadPit(FormName.PIT36, Rodzaj.Melsarel, false);



            // PIT-36L attachments before PIT-36L itself.
            if (P_PITDS_do_PIT36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITDS, Rodzaj.Melsarel, 0);
            // PIT-Z on PIT-36L.
            if (P_PITZ_do_PIT36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITZ, Rodzaj.Melsarel, 0);
            // PIT-B on PIT-36L.
            if (P_PITB_do_PIT36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITB, Rodzaj.Melsarel, 0);

            // PIT-36L unloaded last.
            if (P_PIT36L_Formularz_Visible)
                Forms.LoadPit(FormName.PIT36L, Rodzaj.Melsarel, false);




            // Rebuilt after every removal.
            _wizards.GeneratePitList();
            // Cache cleared last, as in Commit and Rollback.
            _wizards.ClearCache();
        }



        /// <summary>
        /// The options question and the checkbox income page (P_Przychody_Visible below) use
        /// opposite conditions, so exactly one of them is shown in each mode.
        /// </summary>
        internal bool P_OpcjeDodawania_Visible => _wizards.ApplicationMode.IsWizardForm();

        /// <summary>
        /// The image, PDF and ePit add options follow switches held in FormInput.
        /// </summary>
        internal bool P_OpcjeDodawania_IMG_Visible => _wizards.FormInput.OcrEnabled;
        internal bool P_OpcjeDodawania_PDF_Visible => _wizards.FormInput.PdfEnabled;
        /// <summary>
        /// ePit option.
        /// </summary>
        internal bool P_OpcjeDodawania_ePit_Visible => _wizards.FormInput.EpitEnabled;

        /// <summary>
        /// Same condition as P_OpcjeDodawania_Visible.
        /// </summary>
        internal bool P_Opcje_Visible => _wizards.ApplicationMode.IsWizardForm();
        /// <summary>
        /// Outside wizard-form mode, the checkbox page replaces the options question.
        /// </summary>
        internal bool P_Przychody_Visible => !_wizards.ApplicationMode.IsWizardForm();
        /// <summary>
        /// In the wizard-form mode, other sources are offered only after answering "Tak" to the
        /// options question. In the other mode, they are always offered.
        /// </summary>
        internal bool P_PrzychodyInne_Visible => !_wizards.ApplicationMode.IsWizardForm() || _p_Przychody_Opcje_CzyInnePrzychody == "Tak";
        /// <summary>
        /// Hidden in wizard-form mode. There, PIT-38 comes from the PIT-8C count, and the
        /// other-income validator leaves this flag out.
        /// </summary>
        internal bool P_PrzychodyInne_PapieryWartosciowe_Visible => !_wizards.ApplicationMode.IsWizardForm();
        /// <summary>
        /// The question is always hidden, yet the flag still feeds form visibility when it is
        /// restored from saved XML.
        /// </summary>
        internal bool P_PrzychodyInne_SprzedazNieruchomosciDo2009_Visible => false;
        /// <summary>
        /// Asked only when business income is checked.
        /// </summary>
        internal bool P_SposobOpodatkowania_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza;
        /// <summary>
        /// The Liniowy choice is hidden with a partner, in line with PIT-36L requiring no partner.
        /// </summary>
        internal bool P_SposobOpodatkowania_Podatek_Liniowy_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && !_wizards.TaxWay.HasPartner;
        /// <summary>
        /// The business follow-up questions in this group wait until a tax method is chosen; null
        /// hides them.
        /// </summary>
        internal bool P_LiczbaDzialalnosciGospodarczych_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && (_p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala" || _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy");
        /// <summary>
        /// Same condition as the business count.
        /// </summary>
        internal bool P_SpolkiCywilne_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && (_p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala" || _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy");
        /// <summary>
        /// Same condition as the business count.
        /// </summary>
        internal bool P_PonioslStratyKtoreOdlicza_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && (_p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala" || _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy");
        /// <summary>
        /// Same condition as the business count.
        /// </summary>
        internal bool P_KredytPodatkowy_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && (_p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala" || _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy");
        /// <summary>
        /// Answers 1 and 3 are offered only for Skala, matching the PIT-Z rule for PIT-36.
        /// </summary>
        internal bool P_KredytPodatkowy_Kredyt_podatkowy_3_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala";
        /// <summary>
        /// Skala only.
        /// </summary>
        internal bool P_KredytPodatkowy_Kredyt_podatkowy_1_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala";
        /// <summary>
        /// Answer 2 is offered only for Liniowy, matching the PIT-Z rule for PIT-36L.
        /// </summary>
        internal bool P_KredytPodatkowy_Kredyt_podatkowy_2_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy";
        /// <summary>
        /// Asked only when special farm production is checked.
        /// </summary>
        internal bool P_DzialySpecjalne_Visible => _p_Przychody_PrzychodyInne_DzialySpecjalne;
        /// <summary>
        /// The Liniowe choice is hidden with a partner.
        /// </summary>
        internal bool P_DzialySpecjalne_Opodatkowane_Liniowe_Visible => _p_Przychody_PrzychodyInne_DzialySpecjalne && !_wizards.TaxWay.HasPartner;
        /// <summary>
        /// Bookkeeping is asked only for Skala.
        /// </summary>
        internal bool P_Ksiegi_Visible => _p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala";
        /// <summary>
        /// Example: Skala with books "Nie" hides the counts, Skala with "Tak" shows them, and
        /// Liniowe always shows them.
        /// </summary>
        internal bool P_LiczbaDzialalnosciSpecjalnych_Visible => _p_Przychody_PrzychodyInne_DzialySpecjalne && (_p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala" && _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Tak" || _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Liniowe");
        /// <summary>
        /// Same condition as the individual-activity count.
        /// </summary>
        internal bool P_LiczbaSpolekSpecjalnych_Visible => _p_Przychody_PrzychodyInne_DzialySpecjalne && (_p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala" && _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Tak" || _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Liniowe");
        /// <summary>
        /// Liniowe only.
        /// </summary>
        internal bool P_OdliczaSpecjalne_Visible => _p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Liniowe";
        /// <summary>
        /// Every foreign group appears once Zagranica is checked.
        /// </summary>
        internal bool P_Zagraniczne36_Visible => _p_Przychody_PrzychodyInne_Zagranica;
        /// <summary>
        /// This is the same set of flags as in P_PITZG_do_PIT36_Formularze_Visible, so the country
        /// count is asked exactly when it will be used.
        /// </summary>
        internal bool P_Zagraniczne36kraje_Visible => _p_Przychody_zagraniczne_Zagraniczne36_Praca || _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala || _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo || _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa || _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie || _p_Przychody_zagraniczne_Zagraniczne36_Inne || _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury;
        /// <summary>
        /// Foreign flat-rate group.
        /// </summary>
        internal bool P_Zagraniczne36L_Visible => _p_Przychody_PrzychodyInne_Zagranica;
        /// <summary>
        /// Country count for foreign flat-rate business.
        /// </summary>
        internal bool P_Zagraniczne36Lkraje_Visible => _p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy;
        /// <summary>
        /// Foreign securities group.
        /// </summary>
        internal bool P_Zagraniczne38_Visible => _p_Przychody_PrzychodyInne_Zagranica;
        /// <summary>
        /// Country count for foreign securities.
        /// </summary>
        internal bool P_Zagraniczne38kraje_Visible => _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe;
        /// <summary>
        /// Foreign property group.
        /// </summary>
        internal bool P_Zagraniczne39_Visible => _p_Przychody_PrzychodyInne_Zagranica;
        /// <summary>
        /// Country count for foreign property.
        /// </summary>
        internal bool P_Zagraniczne39kraje_Visible => _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci;
        /// <summary>
        /// Abolition relief question, shown with any foreign income group.
        /// </summary>
        internal bool P_Ulga_Visible => _p_Przychody_PrzychodyInne_Zagranica;
        /// <summary>
        /// In wizard-form mode, the imported counts also count. Business income counts under either
        /// method, farm production only under Skala. Example: only Kryptowaluty checked, with no
        /// PIT-11 → the reliefs page is hidden.
        /// </summary>
        internal bool P_Odliczenia_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Narrower than the page itself: business income counts only under Skala, and the Ryczalt
        /// sources are left out.
        /// </summary>
        internal bool P_Odliczenia_UlgaProrodzinna_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci;
        /// <summary>
        /// Only wage-type sources, the imported counts, and pensions or maternity benefits.
        /// WykonywanaOsobiscie and PrawaAutorskie do not show it.
        /// </summary>
        internal bool P_Odliczenia_UlgaMlodzi26_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie;
        /// <summary>
        /// Powrot, Rodzina4 and Senior share one condition. It includes business income under
        /// either method and three Ryczalt sources, which matches the PIT-36L and PIT-28 fields
        /// written in PushControlValues.
        /// </summary>
        internal bool P_Odliczenia_UlgaPowrot_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Same condition as Powrot.
        /// </summary>
        internal bool P_Odliczenia_UlgaRodzina4_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Same condition as Powrot.
        /// </summary>
        internal bool P_Odliczenia_UlgaSenior_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Business income counts only under Skala, while every Ryczalt source,
        /// NajemDzierzawaRyczalt included, shows the item.
        /// </summary>
        internal bool P_Odliczenia_Rehabilitacja_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Same condition as Rehabilitacja.
        /// </summary>
        internal bool P_Odliczenia_Internet_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Wider than most: business income under either method and special farm production under
        /// either method.
        /// </summary>
        internal bool P_Odliczenia_IKZE_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza || _p_Przychody_PrzychodyInne_DzialySpecjalne || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Same condition as Rehabilitacja.
        /// </summary>
        internal bool P_Odliczenia_ZwiazkiZawodowe_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Opens the group of other reliefs.
        /// </summary>
        internal bool P_OdliczeniaInne_Visible => _p_Odliczenia_Odliczenia_OdliczeniaInne;
        /// <summary>
        /// Same condition as Rehabilitacja.
        /// </summary>
        internal bool P_OdliczeniaInne_ZwrotSwiadczen_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Business income counts under either method here.
        /// </summary>
        internal bool P_OdliczeniaInne_InneOdPodatku_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Same condition as InneOdPodatku.
        /// </summary>
        internal bool P_OdliczeniaInne_InneOdDochodu_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// In wizard-form mode, wage-type sources count only through the PIT-11/40A counts or
        /// InneDoPIT36. In the other mode, the checkboxes count. The business, farm and foreign
        /// terms after the ternary apply in both modes.
        /// </summary>
        internal bool P_OdliczeniaInne_InneOdDochodu36_Visible => (_wizards.ApplicationMode.IsWizardForm() ? (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0 || _p_Przychody_PrzychodyInne_InneDoPIT36) : (_p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie)) || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_zagraniczne_Zagraniczne36_Praca || _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala || _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo || _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa || _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie || _p_Przychody_zagraniczne_Zagraniczne36_Inne || _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury;
        /// <summary>
        /// Same condition as Rehabilitacja.
        /// </summary>
        internal bool P_OdliczeniaInne_OdsetkowaKontynuacja_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Same condition as Rehabilitacja.
        /// </summary>
        internal bool P_OdliczeniaInne_OdsetkowaRozpoczecie_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Same condition as Rehabilitacja.
        /// </summary>
        internal bool P_OdliczeniaInne_WyszkolenieUczniow_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Same condition as Rehabilitacja.
        /// </summary>
        internal bool P_OdliczeniaInne_PomocDomowa_Visible => (_wizards.ApplicationMode.IsWizardForm() && (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0)) || _p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie || (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala") || (_p_Przychody_PrzychodyInne_DzialySpecjalne && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala") || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt || _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;
        /// <summary>
        /// Built like InneOdDochodu36 with a mode-dependent first term, but it also accepts
        /// InneDoPIT37, business and farm income under either method, and no Ryczalt sources.
        /// </summary>
        internal bool P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek_Visible => (_wizards.ApplicationMode.IsWizardForm() ? (_wizards.FormInput.MelsarelPit11 > 0 || _wizards.FormInput.MelsarelPit40A11A > 0 || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37) : (_p_Przychody_Przychody_Praca || _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie || _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze || _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_InneDoPIT37 || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie)) || _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza || _p_Przychody_PrzychodyInne_DzialySpecjalne || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 || _p_Przychody_PrzychodyInne_ZbycieRzeczy || _p_Przychody_PrzychodyInne_InneDoPIT36 || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana || _p_Przychody_PrzychodyInne_MaloletnieDzieci || _p_Przychody_zagraniczne_Zagraniczne36_Praca || _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala || _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo || _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa || _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie || _p_Przychody_zagraniczne_Zagraniczne36_Inne || _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury;
        /// <summary>
        /// Shown for business income or three Ryczalt sources; RyczaltProduktyRolne does not show
        /// it.
        /// </summary>
        internal bool P_OdliczeniaDzialalnosc_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt;
        /// <summary>
        /// Every item below this group's header needs business income itself.
        /// </summary>
        internal bool P_OdliczeniaDzialalnosc_BadawczoRozwojowe_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza;
        /// <summary>
        /// Business income only.
        /// </summary>
        internal bool P_OdliczeniaDzialalnosc_ProdukcjaProbna_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza;
        /// <summary>
        /// Business income only.
        /// </summary>
        internal bool P_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza;
        /// <summary>
        /// Business income only.
        /// </summary>
        internal bool P_OdliczeniaDzialalnosc_SportKultura_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza;
        /// <summary>
        /// Business income only.
        /// </summary>
        internal bool P_OdliczeniaDzialalnosc_Robotyzacja_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza;




        /// <summary>
        /// Fixed display name for this wizard.
        /// </summary>
        public override string Name { get { return "Przychody i ulgi melsarela"; } }

        /// <summary>
        /// The setter is ignored; enabled state is derived from the question forms.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { } }
        /// <summary>
        /// True while the host's current class model is one of this wizard's five question forms,
        /// compared with ==.
        /// </summary>
        public override bool Clicked { get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); } }


        /// <summary>
        /// Returns the array itself, so callers see the five question forms in page order.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            // The array is exposed through IReadOnlyList without copying.
            return questionForms;
        }



        /// <summary>
        /// Delegates to FormInput with Rodzaj.Melsarel, so it checks the imported input forms
        /// rather than any answer held here.
        /// </summary>
        public string[] WizardFormInput_Validate()
        {
            return _wizards.FormInput.ValidateInputForms(Rodzaj.Melsarel);
        }



        /// <summary>
        /// Only true flags, non-empty strings and positive numbers are written. Deserialize relies
        /// on the fields' defaults for anything missing.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // Deserialize's loop ends on this same element name.
            writer.WriteStartElement("Wizard_SMelsarel");

            // The commit flag is saved so that a restored wizard can still roll back what it
            // loaded.
            writer.WriteAttributeString("C", _committed.ToString());

            // A null or empty answer is not written, so after loading an unanswered question is
            // null again.
            if (!string.IsNullOrEmpty(_p_Przychody_Opcje_CzyInnePrzychody))
                writer.WriteElementString("P_Opcje_CzyInnePrzychody", _p_Przychody_Opcje_CzyInnePrzychody);

            // Each flag is an empty element whose presence means true; false flags leave no trace.
            if (_p_Przychody_Przychody_Praca) { writer.WriteStartElement("P_Przychody_Praca"); writer.WriteEndElement(); }
            if (_p_Przychody_Przychody_WykonywanaOsobiscie) { writer.WriteStartElement("P_Przychody_WykonywanaOsobiscie"); writer.WriteEndElement(); }
            if (_p_Przychody_Przychody_ZlecenieDzielo) { writer.WriteStartElement("P_Przychody_ZlecenieDzielo"); writer.WriteEndElement(); }
            if (_p_Przychody_Przychody_PrawaAutorskie) { writer.WriteStartElement("P_Przychody_PrawaAutorskie"); writer.WriteEndElement(); }
            if (_p_Przychody_Przychody_PraktykiStaze) { writer.WriteStartElement("P_Przychody_PraktykiStaze"); writer.WriteEndElement(); }
            if (_p_Przychody_Przychody_Macierzynskie) { writer.WriteStartElement("P_Przychody_Macierzynskie"); writer.WriteEndElement(); }
            if (_p_Przychody_Przychody_RentyEmeryturyMacierzynskie) { writer.WriteStartElement("P_Przychody_RentyEmeryturyMacierzynskie"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) { writer.WriteStartElement("P_PrzychodyInne_DzialalnoscGospodarcza"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt) { writer.WriteStartElement("P_PrzychodyInne_NajemDzierzawaRyczalt"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_InneDoPIT36) { writer.WriteStartElement("P_PrzychodyInne_InneDoPIT36"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_InneDoPIT37) { writer.WriteStartElement("P_PrzychodyInne_InneDoPIT37"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_Zagranica) { writer.WriteStartElement("P_PrzychodyInne_Zagranica"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_RyczaltDzialalnosc) { writer.WriteStartElement("P_PrzychodyInne_RyczaltDzialalnosc"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_RyczaltSpolka) { writer.WriteStartElement("P_PrzychodyInne_RyczaltSpolka"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_RyczaltProduktyRolne) { writer.WriteStartElement("P_PrzychodyInne_RyczaltProduktyRolne"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_PapieryWartosciowe) { writer.WriteStartElement("P_PrzychodyInne_PapieryWartosciowe"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_Kryptowaluty) { writer.WriteStartElement("P_PrzychodyInne_Kryptowaluty"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_MaloletnieDzieci) { writer.WriteStartElement("P_PrzychodyInne_MaloletnieDzieci"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_ZbycieRzeczy) { writer.WriteStartElement("P_PrzychodyInne_ZbycieRzeczy"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_DzialySpecjalne) { writer.WriteStartElement("P_PrzychodyInne_DzialySpecjalne"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009) { writer.WriteStartElement("P_PrzychodyInne_SprzedazNieruchomosciDo2009"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009) { writer.WriteStartElement("P_PrzychodyInne_SprzedazNieruchomosciOd2009"); writer.WriteEndElement(); }
            if (_p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana) { writer.WriteStartElement("P_PrzychodyInne_DzialalnoscNierejestrowana"); writer.WriteEndElement(); }
            // Tax method string, written only if set.
            if (!string.IsNullOrEmpty(_p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek)) writer.WriteElementString("P_SposobOpodatkowania_Podatek", _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek);
            // Counts of 0 or less are not written. Deserialize then leaves the field as it was,
            // which is 0 on a new wizard.
            if (_p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych > 0) writer.WriteElementString("P_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych", _p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych.ToString());
            if (_p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne > 0) writer.WriteElementString("P_SpolkiCywilne_Spolki_cywilne", _p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne.ToString());
            if (_p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak) { writer.WriteStartElement("P_PonioslStratyKtoreOdlicza_Tak"); writer.WriteEndElement(); }
            // Credit answer 0 is not written, so on reload it stays at its starting value.
            if (_p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy > 0) writer.WriteElementString("P_KredytPodatkowy_Kredyt_podatkowy", _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy.ToString());
            // Farm tax method string.
            if (!string.IsNullOrEmpty(_p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane)) writer.WriteElementString("P_DzialySpecjalne_Opodatkowane", _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane);
            // Bookkeeping answer string.
            if (!string.IsNullOrEmpty(_p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi)) writer.WriteElementString("P_Ksiegi_CzyProwadzi", _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi);
            if (_p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie > 0) writer.WriteElementString("P_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie", _p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie.ToString());
            if (_p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie > 0) writer.WriteElementString("P_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie", _p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie.ToString());
            if (_p_Dzialy_specjalne_produkcji_rolnej_OdliczaSpecjalne_IKZE) { writer.WriteStartElement("P_OdliczaSpecjalne_IKZE"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne36_Praca) { writer.WriteStartElement("P_Zagraniczne36_Praca"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala) { writer.WriteStartElement("P_Zagraniczne36_DzialalnoscGospodarczaSkala"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo) { writer.WriteStartElement("P_Zagraniczne36_ZlecenieDzielo"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa) { writer.WriteStartElement("P_Zagraniczne36_NajemDzierzawa"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie) { writer.WriteStartElement("P_Zagraniczne36_PrawaAutorskie"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne36_Inne) { writer.WriteStartElement("P_Zagraniczne36_Inne"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury) { writer.WriteStartElement("P_Zagraniczne36_RentyEmerytury"); writer.WriteEndElement(); }
            // Country counts are written as decimal text and read back with int.Parse.
            if (_p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 > 0) writer.WriteElementString("P_Zagraniczne36kraje_Ile36", _p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36.ToString());
            if (_p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy) { writer.WriteStartElement("P_Zagraniczne36L_DzialalnoscGospodarczaLiniowy"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L > 0) writer.WriteElementString("P_Zagraniczne36Lkraje_Ile36L", _p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L.ToString());
            if (_p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe) { writer.WriteStartElement("P_Zagraniczne38_PapieryWartosciowe"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 > 0) writer.WriteElementString("P_Zagraniczne38kraje_Ile38", _p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38.ToString());
            if (_p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci) { writer.WriteStartElement("P_Zagraniczne39_ZbycieNieruchomosci"); writer.WriteEndElement(); }
            if (_p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 > 0) writer.WriteElementString("P_Zagraniczne39kraje_Ile39", _p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39.ToString());
            // Abolition relief flag.
            if (_p_Przychody_zagraniczne_Ulga_Abolicyjna) { writer.WriteStartElement("P_Ulga_Abolicyjna"); writer.WriteEndElement(); }
            // Relief flags follow in the same order as their Deserialize cases.
            if (_p_Odliczenia_Odliczenia_UlgaProrodzinna) { writer.WriteStartElement("P_Odliczenia_UlgaProrodzinna"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_UlgaMlodzi26) { writer.WriteStartElement("P_Odliczenia_UlgaMlodzi26"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_UlgaPowrot) { writer.WriteStartElement("P_Odliczenia_UlgaPowrot"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_UlgaRodzina4) { writer.WriteStartElement("P_Odliczenia_UlgaRodzina4"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_UlgaSenior) { writer.WriteStartElement("P_Odliczenia_UlgaSenior"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_Rehabilitacja) { writer.WriteStartElement("P_Odliczenia_Rehabilitacja"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_Darowizny) { writer.WriteStartElement("P_Odliczenia_Darowizny"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_Termomodernizacja) { writer.WriteStartElement("P_Odliczenia_Termomodernizacja"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_Internet) { writer.WriteStartElement("P_Odliczenia_Internet"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_IKZE) { writer.WriteStartElement("P_Odliczenia_IKZE"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_ZwiazkiZawodowe) { writer.WriteStartElement("P_Odliczenia_ZwiazkiZawodowe"); writer.WriteEndElement(); }
            if (_p_Odliczenia_Odliczenia_OdliczeniaInne) { writer.WriteStartElement("P_Odliczenia_OdliczeniaInne"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen) { writer.WriteStartElement("P_OdliczeniaInne_ZwrotSwiadczen"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_Zabytki) { writer.WriteStartElement("P_OdliczeniaInne_Zabytki"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_InneOdPodatku) { writer.WriteStartElement("P_OdliczeniaInne_InneOdPodatku"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_InneOdDochodu) { writer.WriteStartElement("P_OdliczeniaInne_InneOdDochodu"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_InneOdDochodu36) { writer.WriteStartElement("P_OdliczeniaInne_InneOdDochodu36"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja) { writer.WriteStartElement("P_OdliczeniaInne_OdsetkowaKontynuacja"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie) { writer.WriteStartElement("P_OdliczeniaInne_OdsetkowaRozpoczecie"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow) { writer.WriteStartElement("P_OdliczeniaInne_WyszkolenieUczniow"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_PomocDomowa) { writer.WriteStartElement("P_OdliczeniaInne_PomocDomowa"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek) { writer.WriteStartElement("P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe) { writer.WriteStartElement("P_OdliczeniaDzialalnosc_BadawczoRozwojowe"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna) { writer.WriteStartElement("P_OdliczeniaDzialalnosc_ProdukcjaProbna"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy) { writer.WriteStartElement("P_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaDzialalnosc_SportKultura) { writer.WriteStartElement("P_OdliczeniaDzialalnosc_SportKultura"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy) { writer.WriteStartElement("P_OdliczeniaDzialalnosc_TerminalPlatniczy"); writer.WriteEndElement(); }
            if (_p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja) { writer.WriteStartElement("P_OdliczeniaDzialalnosc_Robotyzacja"); writer.WriteEndElement(); }

            // The enabled state of each question form is stored as attributes QF0..QF4, indexed by
            // position, so reordering questionForms breaks old saves.
            writer.WriteStartElement("E");
            // Example: with the first two pages enabled, the element has QF0="True", QF1="True",
            // QF2="False" and so on; bool.Parse reads these back.
            for (int a = 0; a < questionForms.Length; a++)
                writer.WriteAttributeString("QF" + a.ToString(), questionForms[a].Enabled.ToString());
            // Closes the E element.
            writer.WriteEndElement();

            // Closes Wizard_SMelsarel; Deserialize returns when it reaches this end tag.
            writer.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on the Wizard_SMelsarel start element so that the C attribute can be
        /// read.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // Parsed before anything else; a missing "C" attribute throws, because bool.Parse does
            // not accept null.
            _committed = bool.Parse(reader.GetAttribute("C"));


            // An element with no content has nothing to read, and Read would otherwise move past
            // its end.
            if (reader.IsEmptyElement)
                return;


            // Reads node by node until the wizard's end tag or the end of input.
            while (reader.Read())
            {
                // Comments inside the element are skipped, so they do not reach the default case.
                if (reader.NodeType == XmlNodeType.Comment)
                    continue;

                // Matched by element name. Flags are self-closing elements, and the string and
                // number elements are consumed by ReadString, so their end tags are not switched
                // on.
                switch (reader.Name)
                {
                    // ReadString leaves the reader at the end tag; the next Read moves on to the
                    // following element.
                    case "P_Opcje_CzyInnePrzychody": _p_Przychody_Opcje_CzyInnePrzychody = reader.ReadString(); break;

                    // Flags are only set to true. A flag missing from the XML keeps the field's
                    // current value, which is false on a newly built wizard.
                    case "P_Przychody_Praca": _p_Przychody_Przychody_Praca = true; break;
                    case "P_Przychody_WykonywanaOsobiscie": _p_Przychody_Przychody_WykonywanaOsobiscie = true; break;
                    case "P_Przychody_ZlecenieDzielo": _p_Przychody_Przychody_ZlecenieDzielo = true; break;
                    case "P_Przychody_PrawaAutorskie": _p_Przychody_Przychody_PrawaAutorskie = true; break;
                    case "P_Przychody_PraktykiStaze": _p_Przychody_Przychody_PraktykiStaze = true; break;
                    case "P_Przychody_Macierzynskie": _p_Przychody_Przychody_Macierzynskie = true; break;
                    case "P_Przychody_RentyEmeryturyMacierzynskie": _p_Przychody_Przychody_RentyEmeryturyMacierzynskie = true; break;
                    case "P_PrzychodyInne_DzialalnoscGospodarcza": _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza = true; break;
                    case "P_PrzychodyInne_NajemDzierzawaRyczalt": _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt = true; break;
                    case "P_PrzychodyInne_InneDoPIT36": _p_Przychody_PrzychodyInne_InneDoPIT36 = true; break;
                    case "P_PrzychodyInne_InneDoPIT37": _p_Przychody_PrzychodyInne_InneDoPIT37 = true; break;
                    case "P_PrzychodyInne_Zagranica": _p_Przychody_PrzychodyInne_Zagranica = true; break;
                    case "P_PrzychodyInne_RyczaltDzialalnosc": _p_Przychody_PrzychodyInne_RyczaltDzialalnosc = true; break;
                    case "P_PrzychodyInne_RyczaltSpolka": _p_Przychody_PrzychodyInne_RyczaltSpolka = true; break;
                    case "P_PrzychodyInne_RyczaltProduktyRolne": _p_Przychody_PrzychodyInne_RyczaltProduktyRolne = true; break;
                    case "P_PrzychodyInne_PapieryWartosciowe": _p_Przychody_PrzychodyInne_PapieryWartosciowe = true; break;
                    case "P_PrzychodyInne_Kryptowaluty": _p_Przychody_PrzychodyInne_Kryptowaluty = true; break;
                    case "P_PrzychodyInne_MaloletnieDzieci": _p_Przychody_PrzychodyInne_MaloletnieDzieci = true; break;
                    case "P_PrzychodyInne_ZbycieRzeczy": _p_Przychody_PrzychodyInne_ZbycieRzeczy = true; break;
                    case "P_PrzychodyInne_DzialySpecjalne": _p_Przychody_PrzychodyInne_DzialySpecjalne = true; break;
                    case "P_PrzychodyInne_SprzedazNieruchomosciDo2009": _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 = true; break;
                    case "P_PrzychodyInne_SprzedazNieruchomosciOd2009": _p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 = true; break;
                    case "P_PrzychodyInne_DzialalnoscNierejestrowana": _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana = true; break;
                    // Any text is accepted here; the tax method validator later limits it to Skala
                    // or Liniowy.
                    case "P_SposobOpodatkowania_Podatek": _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek = reader.ReadString(); break;
                    // int.Parse throws on empty or non-numeric text, so a damaged file stops
                    // loading here.
                    case "P_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych": _p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych = int.Parse(reader.ReadString()); break;
                    // Partnership count, parsed the same way.
                    case "P_SpolkiCywilne_Spolki_cywilne": _p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne = int.Parse(reader.ReadString()); break;
                    case "P_PonioslStratyKtoreOdlicza_Tak": _p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak = true; break;
                    // No range check on load; the credit validator is what limits it to 0 to 3.
                    case "P_KredytPodatkowy_Kredyt_podatkowy": _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = int.Parse(reader.ReadString()); break;
                    // Farm tax method text.
                    case "P_DzialySpecjalne_Opodatkowane": _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane = reader.ReadString(); break;
                    // Bookkeeping answer text.
                    case "P_Ksiegi_CzyProwadzi": _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = reader.ReadString(); break;
                    // Farm activity counts.
                    case "P_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie": _p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = int.Parse(reader.ReadString()); break;
                    // Joint farm activity count.
                    case "P_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie": _p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = int.Parse(reader.ReadString()); break;
                    // Liniowe farm IKZE flag.
                    case "P_OdliczaSpecjalne_IKZE": _p_Dzialy_specjalne_produkcji_rolnej_OdliczaSpecjalne_IKZE = true; break;
                    case "P_Zagraniczne36_Praca": _p_Przychody_zagraniczne_Zagraniczne36_Praca = true; break;
                    case "P_Zagraniczne36_DzialalnoscGospodarczaSkala": _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala = true; break;
                    case "P_Zagraniczne36_ZlecenieDzielo": _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo = true; break;
                    case "P_Zagraniczne36_NajemDzierzawa": _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa = true; break;
                    case "P_Zagraniczne36_PrawaAutorskie": _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie = true; break;
                    case "P_Zagraniczne36_Inne": _p_Przychody_zagraniczne_Zagraniczne36_Inne = true; break;
                    case "P_Zagraniczne36_RentyEmerytury": _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury = true; break;
                    // A malformed country count throws here, like the other counts.
                    case "P_Zagraniczne36kraje_Ile36": _p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = int.Parse(reader.ReadString()); break;
                    case "P_Zagraniczne36L_DzialalnoscGospodarczaLiniowy": _p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy = true; break;
                    // Country count for PIT-36L.
                    case "P_Zagraniczne36Lkraje_Ile36L": _p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L = int.Parse(reader.ReadString()); break;
                    case "P_Zagraniczne38_PapieryWartosciowe": _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe = true; break;
                    // Country count for PIT-38.
                    case "P_Zagraniczne38kraje_Ile38": _p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = int.Parse(reader.ReadString()); break;
                    case "P_Zagraniczne39_ZbycieNieruchomosci": _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci = true; break;
                    // Country count for PIT-39.
                    case "P_Zagraniczne39kraje_Ile39": _p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = int.Parse(reader.ReadString()); break;
                    // Abolition relief flag.
                    case "P_Ulga_Abolicyjna": _p_Przychody_zagraniczne_Ulga_Abolicyjna = true; break;
                    // Relief flags restored.
                    case "P_Odliczenia_UlgaProrodzinna": _p_Odliczenia_Odliczenia_UlgaProrodzinna = true; break;
                    case "P_Odliczenia_UlgaMlodzi26": _p_Odliczenia_Odliczenia_UlgaMlodzi26 = true; break;
                    case "P_Odliczenia_UlgaPowrot": _p_Odliczenia_Odliczenia_UlgaPowrot = true; break;
                    case "P_Odliczenia_UlgaRodzina4": _p_Odliczenia_Odliczenia_UlgaRodzina4 = true; break;
                    case "P_Odliczenia_UlgaSenior": _p_Odliczenia_Odliczenia_UlgaSenior = true; break;
                    case "P_Odliczenia_Rehabilitacja": _p_Odliczenia_Odliczenia_Rehabilitacja = true; break;
                    case "P_Odliczenia_Darowizny": _p_Odliczenia_Odliczenia_Darowizny = true; break;
                    case "P_Odliczenia_Termomodernizacja": _p_Odliczenia_Odliczenia_Termomodernizacja = true; break;
                    case "P_Odliczenia_Internet": _p_Odliczenia_Odliczenia_Internet = true; break;
                    case "P_Odliczenia_IKZE": _p_Odliczenia_Odliczenia_IKZE = true; break;
                    case "P_Odliczenia_ZwiazkiZawodowe": _p_Odliczenia_Odliczenia_ZwiazkiZawodowe = true; break;
                    case "P_Odliczenia_OdliczeniaInne": _p_Odliczenia_Odliczenia_OdliczeniaInne = true; break;
                    case "P_OdliczeniaInne_ZwrotSwiadczen": _p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen = true; break;
                    case "P_OdliczeniaInne_Zabytki": _p_Odliczenia_OdliczeniaInne_Zabytki = true; break;
                    case "P_OdliczeniaInne_InneOdPodatku": _p_Odliczenia_OdliczeniaInne_InneOdPodatku = true; break;
                    case "P_OdliczeniaInne_InneOdDochodu": _p_Odliczenia_OdliczeniaInne_InneOdDochodu = true; break;
                    case "P_OdliczeniaInne_InneOdDochodu36": _p_Odliczenia_OdliczeniaInne_InneOdDochodu36 = true; break;
                    case "P_OdliczeniaInne_OdsetkowaKontynuacja": _p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja = true; break;
                    case "P_OdliczeniaInne_OdsetkowaRozpoczecie": _p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie = true; break;
                    case "P_OdliczeniaInne_WyszkolenieUczniow": _p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow = true; break;
                    case "P_OdliczeniaInne_PomocDomowa": _p_Odliczenia_OdliczeniaInne_PomocDomowa = true; break;
                    case "P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek": _p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek = true; break;
                    case "P_OdliczeniaDzialalnosc_BadawczoRozwojowe": _p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe = true; break;
                    case "P_OdliczeniaDzialalnosc_ProdukcjaProbna": _p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna = true; break;
                    case "P_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy": _p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy = true; break;
                    case "P_OdliczeniaDzialalnosc_SportKultura": _p_Odliczenia_OdliczeniaDzialalnosc_SportKultura = true; break;
                    case "P_OdliczeniaDzialalnosc_TerminalPlatniczy": _p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy = true; break;
                    case "P_OdliczeniaDzialalnosc_Robotyzacja": _p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja = true; break;
                    // Attributes are read by the same QF index that Serialize wrote. A missing
                    // attribute counts as false, so a save with fewer pages disables the extra
                    // ones.
                    case "E":
                        // Runs once per question form, currently five.
                        for (int a = 0; a < questionForms.Length; a++)
                            questionForms[a].Enabled = bool.Parse(reader.GetAttribute("QF" + a.ToString()) ?? "false");
                        // The E element has no content, so reading continues with the next
                        // sibling.
                        break;
                    // The closing tag of this wizard ends the loop. Any element not listed throws,
                    // so new fields need a case here as well as in Serialize.
                    case "Wizard_SMelsarel": return;
                    // Any element not listed here stops loading with an exception.
                    default: throw new Common.FieldNotFoundException(reader, this);
                }
            }
        }







        /// <summary>
        /// Each validator returns an empty array when its page passes and one message per failed
        /// rule otherwise.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Przychody_Opcje_Validate()
        {
            // Errors are gathered in a list and returned as an array.
            List<string> errors = new List<string>();

            // A user with no imported PIT-11, PIT-8C or PIT-40A/11A must declare other income to
            // go on.
            if (_wizards.FormInput.MelsarelPit11 <= 0 && _wizards.FormInput.MelsarelPit8C <= 0 && _wizards.FormInput.MelsarelPit40A11A <= 0 && _p_Przychody_Opcje_CzyInnePrzychody != "Tak")
                errors.Add("Należy dodać przynajmniej jeden PIT-11, PIT-8C, PIT-40A/11A melsarela, lub rozliczyć inne przychody melsarela niż wykazane w wymienionych formularzach");

            // Both "Tak" and "Nie" are valid; null or any other value means the question was left
            // unanswered.
            if (_p_Przychody_Opcje_CzyInnePrzychody != "Tak" && _p_Przychody_Opcje_CzyInnePrzychody != "Nie")
                errors.Add("Aby przejść dalej, odpowiedz na ostatnie pytanie na dole strony:\r\nCzy melsarel otrzymał inne przychody…\r\nZaznacz Tak albo Nie.");

            // Both rules can fail together, giving two messages.
            return errors.ToArray();
        }

        /// <summary>
        /// Checks that at least one income source is chosen on the checkbox page.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Przychody_Przychody_Validate()
        {
            // Errors are gathered in a list.
            List<string> errors = new List<string>();

            // Skipped in wizard-form mode and for joint filing; in those cases an empty selection
            // is allowed here.
            if (!_wizards.ApplicationMode.IsWizardForm() && !_p_Przychody_Przychody_Praca && !_p_Przychody_Przychody_ZlecenieDzielo && !_p_Przychody_Przychody_WykonywanaOsobiscie && !_p_Przychody_Przychody_PrawaAutorskie && !_p_Przychody_Przychody_PraktykiStaze && !_p_Przychody_Przychody_Macierzynskie && !_p_Przychody_PrzychodyInne_InneDoPIT36 && !_p_Przychody_PrzychodyInne_InneDoPIT37 && !_p_Przychody_Przychody_RentyEmeryturyMacierzynskie && !_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && !_p_Przychody_PrzychodyInne_DzialySpecjalne && !_p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana && !_p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 && !_p_Przychody_PrzychodyInne_ZbycieRzeczy && !_p_Przychody_PrzychodyInne_InneDoPIT36 && !_p_Przychody_PrzychodyInne_MaloletnieDzieci && !_p_Przychody_PrzychodyInne_Zagranica && !_p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 && !_p_Przychody_PrzychodyInne_PapieryWartosciowe && !_p_Przychody_PrzychodyInne_Kryptowaluty && !_p_Przychody_PrzychodyInne_RyczaltDzialalnosc && !_p_Przychody_PrzychodyInne_RyczaltSpolka && !_p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt && !_p_Przychody_PrzychodyInne_RyczaltProduktyRolne && !_wizards.TaxWay.HasPartner)
                errors.Add("Należy wybrać przynajmniej jedno źródło przychodów melsarela");

            // Empty when at least one source is checked, or when the rule does not apply.
            return errors.ToArray();
        }

        /// <summary>
        /// Checks the other-income page.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Przychody_PrzychodyInne_Validate()
        {
            List<string> errors = new List<string>();

            // Only in wizard-form mode, where this page opens after answering "Tak". Securities
            // are not in the list because that checkbox is hidden in this mode.
            if (_wizards.ApplicationMode.IsWizardForm() && !_p_Przychody_PrzychodyInne_InneDoPIT36 && !_p_Przychody_PrzychodyInne_InneDoPIT37 && !_p_Przychody_PrzychodyInne_DzialalnoscGospodarcza && !_p_Przychody_PrzychodyInne_DzialySpecjalne && !_p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana && !_p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 && !_p_Przychody_PrzychodyInne_ZbycieRzeczy && !_p_Przychody_PrzychodyInne_MaloletnieDzieci && !_p_Przychody_PrzychodyInne_Zagranica && !_p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 && !_p_Przychody_PrzychodyInne_Kryptowaluty && !_p_Przychody_PrzychodyInne_RyczaltDzialalnosc && !_p_Przychody_PrzychodyInne_RyczaltSpolka && !_p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt && !_p_Przychody_PrzychodyInne_RyczaltProduktyRolne)
                errors.Add("Należy wybrać przynajmniej jedno inne źródło przychodów melsarela, poza wykazanymi w PIT-11, PIT-40A/11A oraz PIT-8C");

            // Empty in the other mode.
            return errors.ToArray();
        }

        /// <summary>
        /// The business tax method must be chosen.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Validate()
        {
            List<string> errors = new List<string>();

            // Null or any other string fails, so the question must be answered.
            if (_p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek != "Skala" && _p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek != "Liniowy")
                errors.Add("Należy wybrać jeden sposób opodatkowania");

            return errors.ToArray();
        }
        /// <summary>
        /// At least one business or partnership is required.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Validate()
        {
            List<string> errors = new List<string>();

            // Example: 0 businesses and 1 partnership passes; 0 and 0 fails.
            if (_p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne <= 0 && _p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych <= 0)
                errors.Add("Należy wybrać przynajmniej jedną pozarolniczą działalność gospodarczą prowadzoną przez melsarela, albo spółkę cywilną w której melsarel jest wspólnikiem");

            return errors.ToArray();
        }
        /// <summary>
        /// The credit answer must be within range.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Validate()
        {
            List<string> errors = new List<string>();

            // Zero is accepted as "no credit"; the only values accepted are 0 to 3.
            if (_p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy != 0 && _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy != 1 && _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy != 2 && _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy != 3)
                errors.Add("Należy zaznaczyć przynajmniej jedną z odpowiedzi");

            return errors.ToArray();
        }

        /// <summary>
        /// The farm tax method must be chosen.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Validate()
        {
            List<string> errors = new List<string>();

            // Note "Liniowe", not "Liniowy", as used by every farm rule in this class.
            if (_p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane != "Skala" && _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane != "Liniowe")
                errors.Add("Należy wybrać przynajmniej jeden sposób opodatkowania działu specjalnego produkcji rolnej prowadzony przez melsarela");

            return errors.ToArray();
        }
        /// <summary>
        /// The bookkeeping answer must be given.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej_Ksiegi_Validate()
        {
            List<string> errors = new List<string>();

            // Null fails until "Tak" or "Nie" is chosen.
            if (_p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi != "Tak" && _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi != "Nie")
                errors.Add("Należy wybrać czy w dziale specjalnym produkcji rolnej prowadzonym przez melsarela były prowadzone księgi rachunkowe lub podatkowa księga przychodów i rozchodów");

            return errors.ToArray();
        }
        /// <summary>
        /// Despite its name, this checks both farm counts together.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_Validate()
        {
            List<string> errors = new List<string>();

            // Example: 1 individual and 0 joint passes; 0 and 0 fails.
            if (_p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie <= 0 && _p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie <= 0)
                errors.Add("Należy wybrać przynajmniej jeden dział specjalny produkcji rolnej prowadzony przez melsarela indywidualnie lub wspólnie z innym melsareliem/melsarelami");

            return errors.ToArray();
        }

        /// <summary>
        /// At least one foreign income kind is required across all four groups.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne36_Validate()
        {
            List<string> errors = new List<string>();

            // The liniowy, PIT-38 and PIT-39 checkboxes also count, even though they are shown as
            // separate groups.
            if (!_p_Przychody_zagraniczne_Zagraniczne36_Praca && !_p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala && !_p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo && !_p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa && !_p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie && !_p_Przychody_zagraniczne_Zagraniczne36_Inne && !_p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury && !_p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy && !_p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe && !_p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci)
                errors.Add("Należy zaznaczyć przynajmniej jeden rodzaj przychodu");

            return errors.ToArray();
        }

        /// <summary>
        /// The PIT-36 country count must be positive.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne36kraje_Validate()
        {
            List<string> errors = new List<string>();

            // This count is what Commit passes to the PIT-ZG load on PIT-36.
            if (_p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 <= 0)
                errors.Add("Należy zaznaczyć przynajmniej jeden kraj");

            return errors.ToArray();
        }
        /// <summary>
        /// The PIT-36L country count must be positive.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne36Lkraje_Validate()
        {
            List<string> errors = new List<string>();

            if (_p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L <= 0)
                errors.Add("Należy zaznaczyć przynajmniej jeden kraj");

            return errors.ToArray();
        }
        /// <summary>
        /// The PIT-38 country count must be positive.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne38kraje_Validate()
        {
            List<string> errors = new List<string>();

            if (_p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 <= 0)
                errors.Add("Należy zaznaczyć przynajmniej jeden kraj");

            return errors.ToArray();
        }
        /// <summary>
        /// The PIT-39 country count must be positive.
        /// </summary>
        internal string[] QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne39kraje_Validate()
        {
            List<string> errors = new List<string>();

            // The count is passed to the PIT-ZG load on PIT-39.
            if (_p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 <= 0)
                errors.Add("Należy zaznaczyć przynajmniej jeden kraj");

            // Empty when at least one country is entered.
            return errors.ToArray();
        }
    }
}
