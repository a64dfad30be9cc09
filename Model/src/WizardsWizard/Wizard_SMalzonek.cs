/*
 * Decides which PIT forms, attachments and wizard pages are visible for the spouse part of the
 * wizard. It uses two sources: the spouse's own answers, kept in the internal fields below, and
 * answers from the Wizard_SMelsarel wizard, read through WizardWizard.GetValueFrom with a lambda
 * that selects one field. The constructor binds five question forms to this instance. Most
 * attachment rules are ANDed with P_PIT36_Formularz_Visible, and P_PIT37_Formularz_Visible
 * requires it to be false, so PIT-36 is the hub of the rules. Any rule that reaches GetValueFrom
 * needs _wizards to be a WizardWizard.
 */
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard
{
    public partial class Wizard_SMalzonek: AWizard
    {
        /// <summary>
        /// Host passed to the constructor. P_PIT37_Formularz_Visible and
        /// P_PIT38_m_Formularz_Visible read form counts from its FormInput, and WizardWizard is
        /// obtained by casting it.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// Cache for the cast in WizardWizard, so the cast runs once once it has succeeded.
        /// </summary>
        WizardWizard _wizardWizard;
        /// <summary>
        /// Cache for Forms, filled on first access from WizardWizard.parent.forms.
        /// </summary>
        Form _forms;
        bool _committed;

#region Wizard Items

        /// <summary>
        /// The spouse's answers, one field per question. The visibility rules read the bools
        /// directly, match strings by exact, case-sensitive text such as "Tak" or "Skala", and
        /// match ints by exact value.
        /// </summary>
        internal string _p_Przychody_Opcje_CzyInnePrzychody;
        internal bool _p_Przychody_Przychody_Praca;
        internal bool _p_Przychody_Przychody_WykonywanaOsobiscie;
        internal bool _p_Przychody_Przychody_ZlecenieDzielo;
        internal bool _p_Przychody_Przychody_PrawaAutorskie;
        internal bool _p_Przychody_Przychody_PraktykiStaze;
        internal bool _p_Przychody_Przychody_Macierzynskie;
        internal bool _p_Przychody_Przychody_RentyEmeryturyMacierzynskie;
        internal bool _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala;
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
        internal bool _p_Przychody_PrzychodyInne_DzialySpecjalneSkala;
        internal bool _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009;
        internal bool _p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009;
        internal bool _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana;
        internal int _p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych;
        internal int _p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne;
        internal bool _p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak;
        /// <summary>
        /// Only the values 1 and 3 turn on P_PITZ_m_do_PIT36_Formularz_Visible. The unset default
        /// 0, or a value such as 2, leaves it false.
        /// </summary>
        internal int _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy;
        /// <summary>
        /// P_PITDS_m_do_PIT36_Formularz_Visible compares this with "Tak" using ==, so a null or any
        /// other text counts as not keeping books.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi;
        internal int _p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie;
        internal int _p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_Praca;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_Inne;
        internal bool _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury;
        internal int _p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36;
        internal bool _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe;
        internal int _p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38;
        internal bool _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci;
        internal int _p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39;
        internal bool _p_Przychody_zagraniczne_Ulga_Abolicyjna;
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
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_SportKultura;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy;
        internal bool _p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja;

#endregion
        /// <summary>
        /// Casts _wizards with as and caches the result. If _wizards is not a WizardWizard, the
        /// result is null, nothing is cached and the cast is retried on every access. Every
        /// GetValueFrom call below would then fail with a NullReferenceException, so _wizards must
        /// be a WizardWizard before any rule that reads Wizard_SMelsarel is evaluated.
        /// </summary>
        internal WizardWizard WizardWizard => _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard);
        /// <summary>
        /// Resolved lazily through WizardWizard, so it needs the same cast to succeed, plus a
        /// non-null parent on the WizardWizard.
        /// </summary>
        Form Forms => _forms ?? (_forms = WizardWizard.parent.forms);

#region Constructor

        /// <summary>
        /// Stores the host first and then builds the question forms. The forms are not resolved
        /// here, because WizardWizard and Forms are lazy and are looked up only when first read.
        /// </summary>
        public Wizard_SMalzonek(IInternalWizard wizards)
        {
            _wizards = wizards;

            // Builds five question forms in a fixed order, each receiving this instance. A new
            // array replaces questionForms on every construction.
            questionForms = new AQuestionForm[]
                            {
                                new QuestionForm_SMalzonek_Przychody(this),
                                new QuestionForm_SMalzonek_Pozarolnicza_dzialalnosc_gospodarcza(this),
                                new QuestionForm_SMalzonek_Dzialy_specjalne_produkcji_rolnej(this),
                                new QuestionForm_SMalzonek_Przychody_zagraniczne(this),
                                new QuestionForm_SMalzonek_Odliczenia(this)
                            };
        }
#endregion

        #region PIT-36 Visible

        /// <summary>
        /// True when either spouse has income that this code routes to PIT-36. The spouse's own
        /// business and special-department flags already carry the "Skala" choice in their names.
        /// For Wizard_SMelsarel, the same choice needs a bool flag plus a string equal to "Skala".
        /// For example, Melsarel business true with the method "Skala" gives true, while the same
        /// flag with any other method string adds nothing.
        /// </summary>
        internal bool P_PIT36_Formularz_Visible
        {
            get
            {
                // Because || short-circuits, the spouse's own fields are checked first, and
                // GetValueFrom is called only while every earlier term is false. If one own flag
                // is true, no Wizard_SMelsarel value is read at all.
                return _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala ||
                       _p_Przychody_PrzychodyInne_DzialySpecjalneSkala ||
                       _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana ||
                       _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 ||
                       _p_Przychody_PrzychodyInne_ZbycieRzeczy ||
                       _p_Przychody_PrzychodyInne_InneDoPIT36 ||
                       _p_Przychody_PrzychodyInne_MaloletnieDzieci ||
                       _p_Przychody_zagraniczne_Zagraniczne36_Praca ||
                       _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala ||
                       _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo ||
                       _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa ||
                       _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie ||
                       _p_Przychody_zagraniczne_Zagraniczne36_Inne ||
                       _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury ||
                       WizardWizard.GetValueFrom <Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu36) ||
                       _p_Odliczenia_OdliczeniaInne_InneOdDochodu36 ||
                       (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool> (w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
                        WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala") ||
                       (WizardWizard.GetValueFrom <Wizard_SMelsarel, bool> (w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) &&
                        WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala") ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_ZbycieRzeczy) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_Praca) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_Inne) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury);
            }
        }

        
        /// <summary>
        /// PIT-B for Wizard_SMelsarel needs Melsarel's business flag and the "Skala" method. Those
        /// two conditions already make P_PIT36_Formularz_Visible true by its own terms, so the
        /// result equals them alone.
        /// </summary>
        internal bool P_PITB_do_PIT36_Formularz_Visible
        {
            get
            {
                return P_PIT36_Formularz_Visible && 
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool> (w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala";
            }
        }
        /// <summary>
        /// Spouse variant of PIT-B. It uses only the spouse's own business-on-"Skala" flag, plus
        /// the PIT-36 gate.
        /// </summary>
        internal bool P_PITB_m_do_PIT36_Formularz_Visible => P_PIT36_Formularz_Visible && _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala;
        /// <summary>
        /// PIT-Z for Wizard_SMelsarel has the same business-on-"Skala" conditions as PIT-B, plus
        /// Melsarel's Kredyt_podatkowy answer equal to exactly 1 or 3. GetValueFrom is called
        /// separately for each comparison.
        /// </summary>
        internal bool P_PITZ_do_PIT36_Formularz_Visible
        {
            get
            {
                return P_PIT36_Formularz_Visible && 
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool> (w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" &&
                       (WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 1 ||  
                        WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 3);
            }
        }
        /// <summary>
        /// Spouse variant of PIT-Z. For example, with the spouse's business-on-"Skala" flag true
        /// and Kredyt_podatkowy equal to 3, the result is true. With 2 or the unset 0, it is false
        /// even though PIT-36 is visible.
        /// </summary>
        internal bool P_PITZ_m_do_PIT36_Formularz_Visible =>
            P_PIT36_Formularz_Visible &&
            _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala &&
            (_p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 1 ||
             _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 3);
        /// <summary>
        /// PIT-DS for Wizard_SMelsarel needs three things: Melsarel's special-department flag, the
        /// taxation string equal to "Skala", and Melsarel's own Ksiegi answer equal to "Tak". The
        /// spouse's Ksiegi field plays no part here.
        /// </summary>
        internal bool P_PITDS_do_PIT36_Formularz_Visible
        {
            get
            {
                return P_PIT36_Formularz_Visible && 
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool> (w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) &&
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala" &&
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Tak";
            }
        }
        /// <summary>
        /// Spouse variant of PIT-DS. It combines the PIT-36 gate, the spouse's
        /// special-department-on-"Skala" flag and the spouse's own Ksiegi answer equal to "Tak".
        /// </summary>
        internal bool P_PITDS_m_do_PIT36_Formularz_Visible => P_PIT36_Formularz_Visible && _p_Przychody_PrzychodyInne_DzialySpecjalneSkala && _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi ==  "Tak";
        /// <summary>
        /// PIT-M for Wizard_SMelsarel. The if returns false early without reading either flag when
        /// PIT-36 is hidden. Otherwise either person's minor-children flag turns it on.
        /// </summary>
        internal bool P_PITM_do_PIT36_Formularz_Visible
        {
            get
            {
                if (P_PIT36_Formularz_Visible)
                {
                    return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool> (w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci) ||
                       _p_Przychody_PrzychodyInne_MaloletnieDzieci;
                }
                return false;
            }
        }
        /// <summary>
        /// Spouse variant of PIT-M. It ignores Wizard_SMelsarel's minor-children flag.
        /// </summary>
        internal bool P_PITM_m_do_PIT36_Formularz_Visible => P_PIT36_Formularz_Visible && _p_Przychody_PrzychodyInne_MaloletnieDzieci;
        #endregion

        #region PIT-37 Visible

        /// <summary>
        /// PIT-37 is never shown together with PIT-36. When any PIT-36 rule holds, the result is
        /// false whatever the other terms are.
        /// </summary>
        internal bool P_PIT37_Formularz_Visible
        {
            get
            {
                // After that gate, four form counts from FormInput, for both people, count when
                // greater than zero, so zero or negative counts add nothing. So do the
                // employment-type and pension flags of both people. For example, MelsarelPit11
                // equal to 1 with no PIT-36 income gives true even if every spouse flag is false.
                return !P_PIT36_Formularz_Visible &&
                      (_wizards.FormInput.MalzonekPit11 > 0 ||
                       _wizards.FormInput.MalzonekPit40A11A > 0 || _wizards.FormInput.MelsarelPit11 > 0 ||
                       _wizards.FormInput.MelsarelPit40A11A > 0 || _p_Przychody_Przychody_Praca ||
                       _p_Przychody_Przychody_ZlecenieDzielo || _p_Przychody_Przychody_WykonywanaOsobiscie ||
                       _p_Przychody_Przychody_PrawaAutorskie || _p_Przychody_Przychody_PraktykiStaze ||
                       _p_Przychody_Przychody_Macierzynskie || _p_Przychody_PrzychodyInne_InneDoPIT37 ||
                       _p_Przychody_Przychody_RentyEmeryturyMacierzynskie ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie));
            }
        }
        #endregion

        #region PIT-38 Visible

        /// <summary>
        /// Reads only spouse data: a positive MalzonekPit8C count, or a domestic or foreign
        /// securities flag, or the crypto flag. No Wizard_SMelsarel value is consulted.
        /// </summary>
        internal bool P_PIT38_m_Formularz_Visible => _wizards.FormInput.MalzonekPit8C > 0 || _p_Przychody_PrzychodyInne_PapieryWartosciowe || _p_Przychody_PrzychodyInne_Kryptowaluty || _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe;
        #endregion

        #region PIT-39 Visible

        /// <summary>
        /// True when either the domestic property-sale-from-2009 flag or the foreign
        /// property-disposal flag is set. This rule does not depend on PIT-36.
        /// </summary>
        internal bool P_PIT39_m_Formularz_Visible => _p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 || _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci;
        #endregion

        #region PIT-28 Visible

        /// <summary>
        /// True when any of the four spouse flags routed to PIT-28 is set. It does not depend on
        /// PIT-36.
        /// </summary>
        internal bool P_PIT_28_m_Formularz_Visible =>
            _p_Przychody_PrzychodyInne_RyczaltDzialalnosc ||
            _p_Przychody_PrzychodyInne_RyczaltSpolka ||
            _p_Przychody_PrzychodyInne_RyczaltProduktyRolne ||
            _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt;

        /// <summary>
        /// PIT-28B depends on just one of the four PIT-28 flags, so whenever it is true,
        /// P_PIT_28_m_Formularz_Visible is true as well.
        /// </summary>
        internal bool P_PIT_28B_m_do_PIT_28_m_Formularz_Visible => _p_Przychody_PrzychodyInne_RyczaltSpolka;
        #endregion

        #region Odliczenia Visible

        /// <summary>
        /// Shows the deductions wizard when either person has picked any of the listed deductions.
        /// Only the flags named here count. With only UlgaSenior, UlgaMlodzi26, UlgaPowrot, the
        /// OdliczeniaInne umbrella flag or an OdliczeniaDzialalnosc flag set, the result stays
        /// false.
        /// </summary>
        internal bool P_Odliczenia_Wizard_Visible
        {
            get
            {
                // The spouse's own flags are checked first, and GetValueFrom runs only if all of
                // them are false. The two Odsetkowa flags appear only in the Wizard_SMelsarel part
                // of the list, so the spouse's own Odsetkowa answers do not affect the result.
                return _p_Odliczenia_Odliczenia_UlgaProrodzinna || _p_Odliczenia_Odliczenia_UlgaRodzina4 || 
                    _p_Odliczenia_Odliczenia_Rehabilitacja || _p_Odliczenia_Odliczenia_Darowizny || 
                    _p_Odliczenia_Odliczenia_Termomodernizacja || _p_Odliczenia_Odliczenia_Internet || 
                    _p_Odliczenia_Odliczenia_IKZE || _p_Odliczenia_Odliczenia_ZwiazkiZawodowe || 
                    _p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen || _p_Odliczenia_OdliczeniaInne_Zabytki || 
                    _p_Odliczenia_OdliczeniaInne_InneOdPodatku || _p_Odliczenia_OdliczeniaInne_InneOdDochodu ||       
                    _p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow || _p_Odliczenia_OdliczeniaInne_PomocDomowa ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Rehabilitacja) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Termomodernizacja) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Internet) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_IKZE) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_Zabytki) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdPodatku) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow) ||
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_PomocDomowa);
            }
        }
        #endregion
#region Visible
        /// <summary>
        /// The wizard-page visibility properties below mirror the matching form-visibility rules,
        /// so a page is shown exactly when its form is.
        /// </summary>
        internal bool P_PITB_do_PIT36_Wizard_Visible => P_PITB_do_PIT36_Formularz_Visible;
        internal bool P_PITB_m_do_PIT36_Wizard_Visible => P_PITB_m_do_PIT36_Formularz_Visible;
        /// <summary>
        /// Shows the business page when PIT-36 is visible and some business on "Skala" exists for
        /// either person.
        /// </summary>
        internal bool P_Dzialalnosc_Gospodarcza_do_PIT36_Wizard_Visible
        {
            get
            {
                // && binds tighter than ||, so this reads as (Melsarel business && method "Skala")
                // || spouse's business-on-"Skala" flag. For example, with the spouse's flag true
                // and Melsarel having no business, the result is true once the PIT-36 gate holds.
                return P_PIT36_Formularz_Visible && 
                      (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
                       WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" || _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala);
                
            }
        }
        /// <summary>
        /// Direct aliases of the PIT-Z, PIT-DS and PIT-M form rules, for Wizard_SMelsarel and for
        /// the spouse. Changing a form rule above changes the matching page as well.
        /// </summary>
        internal bool P_PITZ_do_PIT36_Wizard_Visible => P_PITZ_do_PIT36_Formularz_Visible;
        internal bool P_PITZ_m_do_PIT36_Wizard_Visible => P_PITZ_m_do_PIT36_Formularz_Visible; 
        internal bool P_PITDS_do_PIT36_Wizard_Visible => P_PITDS_do_PIT36_Formularz_Visible;
        internal bool P_PITDS_m_do_PIT36_Wizard_Visible => P_PITDS_m_do_PIT36_Formularz_Visible; 
        internal bool P_PITM_do_PIT36_Wizard_Visible => P_PITM_do_PIT36_Formularz_Visible;
        internal bool P_PITM_m_do_PIT36_Wizard_Visible => P_PITM_m_do_PIT36_Formularz_Visible;
#endregion
    }
}
