/*
 * Exposes the health-contribution, returned-contribution, income-deduction, exempt-income and
 * bank-account fields of a PIT-36 as wizard properties. Each value property reads and writes
 * straight through to the shared _p_PIT_36 object, so the wizard keeps no copy and an edit is seen
 * at once by anything else reading _p_PIT_36. The *_Visible flags decide which fields show. Most
 * read answers from the Wizard_SMelsarel and Wizard_SMalzonek wizards through
 * WizardWizard.GetValueFrom, combined with _wizards.TaxWay.HasPartner and the application mode.
 * The bank-account flags instead test the IBAN text already stored in _p_PIT_36.
 */
using System.Linq;
using Common.Forms;
using Common.Wizards;
using Model.Forms;

namespace Model.WizardsWizard;

public partial class Wizard_PIT_36 :
  AWizard
{
  /// <summary>
  /// In form mode (IsWizardForm false) the answer check is skipped. In wizard mode the
  /// Wizard_SMelsarel answer must equal "Tak" exactly, and then at least one of ten income flags
  /// must be set. For example, in wizard mode with answer "Tak" and only Praca set this is true,
  /// but any other answer gives false even with every flag set.
  /// </summary>
  internal bool P_ZdrowotnePraca_Visible =>
    (!_wizards.ApplicationMode.IsWizardForm() ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Przychody_Opcje_CzyInnePrzychody) == "Tak") &&
    (
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) ||
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ||
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) ||
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) ||
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) ||
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) ||
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) ||
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37) ||
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci) ||
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie));

  /// <summary>
  /// The string "_user" property and the NullableDecimal property below form a pair backed by two
  /// separate members of _p_PIT_36. This pattern repeats for every field in this class.
  /// </summary>
  internal string _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT11_user
  {
    get => _p_PIT_36._p_414_zPIT11_user;
    set => _p_PIT_36._p_414_zPIT11_user = value;
  }

  internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT11
  {
    get => _p_PIT_36.P_414_zPIT11;
    set => _p_PIT_36.P_414_zPIT11 = value;
  }

  /// <summary>
  /// Reads the same flags as the section check minus RentyEmeryturyMacierzynskie, with no mode or
  /// "Tak" gate, so it can be true while the section itself is hidden. A pension-only case goes to
  /// the 40A11A row instead: with only RentyEmeryturyMacierzynskie set, this is false and
  /// P_ZdrowotnePraca_414_zPIT40A11A_Visible is true.
  /// </summary>
  internal bool P_ZdrowotnePraca_414_zPIT11_Visible =>
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37) ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci);

  internal string _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT40A11A_user
  {
    get => _p_PIT_36._p_414_zPIT40A11A_user;
    set => _p_PIT_36._p_414_zPIT40A11A_user = value;
  }

  internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT40A11A
  {
    get => _p_PIT_36.P_414_zPIT40A11A;
    set => _p_PIT_36.P_414_zPIT40A11A = value;
  }

  internal bool P_ZdrowotnePraca_414_zPIT40A11A_Visible => this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);

  /// <summary>
  /// Uses the same mode and "Tak" gate as the employment section, but needs only the single
  /// business-activity flag from Wizard_SMelsarel.
  /// </summary>
  internal bool P_ZdrowotneDzialalnosc_Visible =>
    (!_wizards.ApplicationMode.IsWizardForm() ||
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Przychody_Opcje_CzyInnePrzychody) == "Tak") &&
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza);

  internal string _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneDzialalnosc_414_zDGN_Zdrowotna_user
  {
    get => _p_PIT_36._p_414_zDGN_Zdrowotna_user;
    set => _p_PIT_36._p_414_zDGN_Zdrowotna_user = value;
  }

  internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneDzialalnosc_414_zDGN_Zdrowotna
  {
    get => _p_PIT_36.P_414_zDGN_Zdrowotna;
    set => _p_PIT_36.P_414_zDGN_Zdrowotna = value;
  }

  /// <summary>
  /// HasPartner is evaluated first, so without a partner the &amp;&amp; short-circuits and no
  /// Wizard_SMalzonek value is read. Otherwise this mirrors P_ZdrowotnePraca_Visible against
  /// Wizard_SMalzonek.
  /// </summary>
  internal bool P_ZdrowotneMalzonekPraca_Visible =>
    _wizards.TaxWay.HasPartner &&
    (!_wizards.ApplicationMode.IsWizardForm() ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Przychody_Opcje_CzyInnePrzychody) == "Tak") &&
    (
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Macierzynskie) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie));

  internal string _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT11_user
  {
    get => _p_PIT_36._p_415_zPIT11_user;
    set => _p_PIT_36._p_415_zPIT11_user = value;
  }

  internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT11
  {
    get => _p_PIT_36.P_415_zPIT11;
    set => _p_PIT_36.P_415_zPIT11 = value;
  }

  /// <summary>
  /// The row flags for the 415 fields check no HasPartner; only the section flag above does.
  /// </summary>
  internal bool P_ZdrowotneMalzonekPraca_415_zPIT11_Visible =>
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Macierzynskie) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci);

  internal string _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT40A11A_user
  {
    get => _p_PIT_36._p_415_zPIT40A11A_user;
    set => _p_PIT_36._p_415_zPIT40A11A_user = value;
  }

  internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT40A11A
  {
    get => _p_PIT_36.P_415_zPIT40A11A;
    set => _p_PIT_36.P_415_zPIT40A11A = value;
  }

  internal bool P_ZdrowotneMalzonekPraca_415_zPIT40A11A_Visible =>
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);

  /// <summary>
  /// For Wizard_SMalzonek this reads the DzialalnoscGospodarczaSkala flag, whereas the
  /// Wizard_SMelsarel business section reads DzialalnoscGospodarcza.
  /// </summary>
  internal bool P_ZdrowotneMalzonekDzialalnosc_Visible =>
    _wizards.TaxWay.HasPartner &&
    (!_wizards.ApplicationMode.IsWizardForm() ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Przychody_Opcje_CzyInnePrzychody) == "Tak") &&
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala);

  internal string _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekDzialalnosc_415_zDGN_Zdrowotna_user
  {
    get => _p_PIT_36._p_415_zDGN_Zdrowotna_user;
    set => _p_PIT_36._p_415_zDGN_Zdrowotna_user = value;
  }

  internal NullableDecimal _p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekDzialalnosc_415_zDGN_Zdrowotna
  {
    get => _p_PIT_36.P_415_zDGN_Zdrowotna;
    set => _p_PIT_36.P_415_zDGN_Zdrowotna = value;
  }

  /// <summary>
  /// True when either wizard flagged a return of previously deducted contributions. Neither this
  /// nor the per-person row flags below check HasPartner.
  /// </summary>
  internal bool P_ZwrotSkladek_Visible =>
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek);

  /// <summary>
  /// The inserted phrase carries its own trailing space, so the template puts no space between the
  /// placeholder and "miał".
  /// </summary>
  internal string P_ZwrotSkladek_DisplayText =>
    $@"Czy Melsarel {IIF(_wizards.TaxWay.HasPartner, "lub Małżonek ")}miał doliczenia do podatku? Zazwyczaj wpisana wartość to 0 (zero). Szczegóły - kliknij na znak zapytania";

  /// <summary>
  /// The _P and _M value pairs are shown by the row flags that read Wizard_SMelsarel and
  /// Wizard_SMalzonek respectively.
  /// </summary>
  internal string _p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_P_user
  {
    get => _p_PIT_36._p_298_zPIT40A11A_P_user;
    set => _p_PIT_36._p_298_zPIT40A11A_P_user = value;
  }

  internal NullableDecimal _p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_P
  {
    get => _p_PIT_36.P_298_zPIT40A11A_P;
    set => _p_PIT_36.P_298_zPIT40A11A_P = value;
  }

  internal bool P_ZwrotSkladek_298_zPIT40A11A_P_Visible => this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek);

  internal string _p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_M_user
  {
    get => _p_PIT_36._p_298_zPIT40A11A_M_user;
    set => _p_PIT_36._p_298_zPIT40A11A_M_user = value;
  }

  internal NullableDecimal _p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_M
  {
    get => _p_PIT_36.P_298_zPIT40A11A_M;
    set => _p_PIT_36.P_298_zPIT40A11A_M = value;
  }

  internal bool P_ZwrotSkladek_298_zPIT40A11A_M_Visible => this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek);

  /// <summary>
  /// This pair has no visibility flag of its own here.
  /// </summary>
  internal string _p_Dodatkowe_informacje_ZwrotSkladek_298_inne_user
  {
    get => _p_PIT_36._p_298_inne_user;
    set => _p_PIT_36._p_298_inne_user = value;
  }

  internal NullableDecimal _p_Dodatkowe_informacje_ZwrotSkladek_298_inne
  {
    get => _p_PIT_36.P_298_inne;
    set => _p_PIT_36.P_298_inne = value;
  }

  /// <summary>
  /// P_297 and P_298 have getters only, so they can be read but not edited through this wizard.
  /// </summary>
  internal string _p_Dodatkowe_informacje_ZwrotSkladek_297 => _p_PIT_36.P_297;

  internal NullableDecimal _p_Dodatkowe_informacje_ZwrotSkladek_298 => _p_PIT_36.P_298;

  /// <summary>
  /// Both persons' InneOdDochodu36 flags drive this deductions section and also the exempt-income
  /// section below.
  /// </summary>
  internal bool P_OdliczeniaOdDochodu_Visible =>
    this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu36) ||
    this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu36);

  internal string P_OdliczeniaOdDochodu_DisplayText => $@"Czy Melsarel {IIF(_wizards.TaxWay.HasPartner, "lub Małżonek ")}miał odliczenia od dochodu?";

  internal string _p_Dodatkowe_informacje_OdliczeniaOdDochodu_230_user
  {
    get => _p_PIT_36._p_230_user;
    set => _p_PIT_36._p_230_user = value;
  }

  internal NullableDecimal _p_Dodatkowe_informacje_OdliczeniaOdDochodu_230
  {
    get => _p_PIT_36.P_230;
    set => _p_PIT_36.P_230 = value;
  }

  internal bool P_OdliczeniaOdDochodu_230_Visible => this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu36);

  internal string _p_Dodatkowe_informacje_OdliczeniaOdDochodu_231_user
  {
    get => _p_PIT_36._p_231_user;
    set => _p_PIT_36._p_231_user = value;
  }

  internal NullableDecimal _p_Dodatkowe_informacje_OdliczeniaOdDochodu_231
  {
    get => _p_PIT_36.P_231;
    set => _p_PIT_36.P_231 = value;
  }

  /// <summary>
  /// Only the second-person row is guarded by HasPartner; the 230 row depends solely on the
  /// Wizard_SMelsarel flag.
  /// </summary>
  internal bool P_OdliczeniaOdDochodu_231_Visible => _wizards.TaxWay.HasPartner && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu36);

  /// <summary>
  /// Unlike the income sections, this one is shown only outside wizard mode, so it is always false
  /// when IsWizardForm is true. Its row flags below do not check the mode, so a row flag can be
  /// true while the section is hidden.
  /// </summary>
  internal bool P_DochodZwolnionyOdPodatku_Visible =>
    !_wizards.ApplicationMode.IsWizardForm() &&
    (
      this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu36) ||
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu36));

  internal string P_DochodZwolnionyOdPodatku_DisplayText => $@"Czy Melsarel {IIF(_wizards.TaxWay.HasPartner, "lub Małżonek ")}miał dochód zwolniony od podatku?";

  internal string _p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_236_user
  {
    get => _p_PIT_36._p_236_user;
    set => _p_PIT_36._p_236_user = value;
  }

  internal NullableDecimal _p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_236
  {
    get => _p_PIT_36.P_236;
    set => _p_PIT_36.P_236 = value;
  }

  internal bool P_DochodZwolnionyOdPodatku_236_Visible => this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu36);

  internal string _p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_237_user
  {
    get => _p_PIT_36._p_237_user;
    set => _p_PIT_36._p_237_user = value;
  }

  internal NullableDecimal _p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_237
  {
    get => _p_PIT_36.P_237;
    set => _p_PIT_36.P_237 = value;
  }

  internal bool P_DochodZwolnionyOdPodatku_237_Visible => _wizards.TaxWay.HasPartner && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu36);

  /// <summary>
  /// These checkboxes are stored in _p_PIT_36, and P_Numer_Visible reads those stored values
  /// directly rather than these wrappers.
  /// </summary>
  internal bool _p_Rachunek_bankowy_KtoPodaje_536_melsarel
  {
    get => _p_PIT_36.P_536_melsarel;
    set => _p_PIT_36.P_536_melsarel = value;
  }

  internal bool _p_Rachunek_bankowy_KtoPodaje_536_malzonek
  {
    get => _p_PIT_36.P_536_malzonek;
    set => _p_PIT_36.P_536_malzonek = value;
  }

  internal bool P_KtoPodaje_536_malzonek_Visible => _wizards.TaxWay.HasPartner;

  /// <summary>
  /// The second checkbox counts only while HasPartner is true, so a value left set after the
  /// partner option is cleared does not show the number fields.
  /// </summary>
  internal bool P_Numer_Visible => _p_PIT_36.P_536_melsarel || (_wizards.TaxWay.HasPartner && _p_PIT_36.P_536_malzonek);

  internal string _p_Rachunek_bankowy_Numer_539_IBAN
  {
    get => _p_PIT_36.P_539_IBAN;
    set => _p_PIT_36.P_539_IBAN = value;
  }

  internal string _p_Rachunek_bankowy_Numer_539_SWIFT
  {
    get => _p_PIT_36.P_539_SWIFT;
    set => _p_PIT_36.P_539_SWIFT = value;
  }

  /// <summary>
  /// The IBAN must be non-empty, start with two capital letters and not start with "PL". For
  /// example, "DE89…" shows the field, while "PL61…" and an all-digit number hide it.
  /// </summary>
  internal bool P_Numer_539_SWIFT_Visible => !EMPTY(_p_PIT_36.P_539_IBAN) && REGEX_MATCH(_p_PIT_36.P_539_IBAN, "^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_36.P_539_IBAN, "^PL");

  internal string _p_Rachunek_bankowy_Numer_537 => _p_PIT_36.P_537;

  /// <summary>
  /// Uses the same condition as the SWIFT field, so the two always appear together.
  /// </summary>
  internal bool P_Numer_537_Visible => !EMPTY(_p_PIT_36.P_539_IBAN) && REGEX_MATCH(_p_PIT_36.P_539_IBAN, "^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_36.P_539_IBAN, "^PL");

  internal bool _p_Rachunek_bankowy_Numer_538_WalutaPLN
  {
    get => _p_PIT_36.P_538_WalutaPLN;
    set => _p_PIT_36.P_538_WalutaPLN = value;
  }

  /// <summary>
  /// Shown only for an IBAN beginning "PL", which is the case where the SWIFT and 537 fields are
  /// hidden.
  /// </summary>
  internal bool P_Numer_538_WalutaPLN_Visible => !EMPTY(_p_PIT_36.P_539_IBAN) && REGEX_MATCH(_p_PIT_36.P_539_IBAN, "^[A-Z]{2}") && REGEX_MATCH(_p_PIT_36.P_539_IBAN, "^PL");

  internal string _p_Rachunek_bankowy_Numer_538_Waluta
  {
    get => _p_PIT_36.P_538_Waluta;
    set => _p_PIT_36.P_538_Waluta = value;
  }

  /// <summary>
  /// Requires a two-letter prefix, then shows the currency when the PLN checkbox is unchecked or
  /// the IBAN is not Polish. Tracing it: "PL…" with WalutaPLN true is hidden, "PL…" with it false
  /// is shown, and "DE…" is shown whatever the stored WalutaPLN value, even though that checkbox is
  /// hidden then.
  /// </summary>
  internal bool P_Numer_538_Waluta_Visible => !EMPTY(_p_PIT_36.P_539_IBAN) && REGEX_MATCH(_p_PIT_36.P_539_IBAN, "^[A-Z]{2}") && (!_p_PIT_36.P_538_WalutaPLN || !REGEX_MATCH(_p_PIT_36.P_539_IBAN, "^PL"));

  public override string Name => "Rozliczenie PIT-36";

  /// <summary>
  /// True when at least one question form is enabled, and false when questionForms is empty because
  /// Any finds no element. The empty setter discards assignments, so the value is always derived.
  /// </summary>
  public override bool Enabled
  {
    get => questionForms.Any(qf => qf.Enabled);
    set { }
  }
}
