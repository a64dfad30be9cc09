/*
 * Computes, on every read, whether each question-form group or field of the PIT-36 wizard is
 * shown. Each flag combines answers read from the Wizard_SMalzonek or Wizard_SMelsarel answer set
 * through WizardWizard.GetValueFrom, values of _p_PIT_36, and often whether
 * _wizards.ApplicationMode is the wizard form. Nothing is cached, and several flags build on
 * others: group flags gate their subfields, and combined flags OR two groups together. Three
 * string properties at the end read and write _p_38_user on attached PIT_B forms.
 */
using System.Linq;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard;

/// <summary>
/// The visibility rules the question forms ask for and no other part holds. Each follows its twin:
/// the spouse's groups mirror the taxpayer's (Wizard_SMalzonek for Wizard_SMelsarel, P_60/62/64/66
/// for P_59/61/63/65, fields 139/140/143/144/145/68 for 77/78/81/82/83/67), the taxpayer's pension
/// and maternity groups mirror the spouse's, and the cost groups follow Wizard_PIT_37's.
/// </summary>
public partial class Wizard_PIT_36 : AWizard
{
    /// <summary>
    /// Melsarel and Malzonek pass a selector over one answer set to GetValueFrom and return its
    /// bool, so each rule below stays one short call per answer.
    /// </summary>
    private bool Melsarel(System.Func<Wizard_SMelsarel, bool> answer) => this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(answer);
    private bool Malzonek(System.Func<Wizard_SMalzonek, bool> answer) => this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(answer);

    #region PracaMalzonkaProp (mirrors PraceProp)
    /// <summary>
    /// These fields follow only the spouse's employment answer, with no mode check.
    /// </summary>
    internal bool P_PracaMalzonekSenior_143_zPIT11_E_Visible => Malzonek(static w => w._p_Przychody_Przychody_Praca);

    internal bool P_PracaMalzonekSenior_68_zPIT11_2_Visible => Malzonek(static w => w._p_Przychody_Przychody_Praca);

    /// <summary>
    /// Hidden in wizard-form mode. Otherwise it needs the employment answer and P_62 or P_64, but
    /// not P_66. For example, P_62 true and P_66 true hides it.
    /// </summary>
    internal bool P_PracaMalzonekZwolnione_Visible =>
        !_wizards.ApplicationMode.IsWizardForm() && Malzonek(static w => w._p_Przychody_Przychody_Praca) && (_p_PIT_36.P_62 || _p_PIT_36.P_64) && !_p_PIT_36.P_66;

    /// <summary>
    /// Shows with any one of P_60, P_62, P_64 or P_66, but never in wizard-form mode.
    /// </summary>
    internal bool P_PracaMalzonekKUP_Visible =>
        !_wizards.ApplicationMode.IsWizardForm() && Malzonek(static w => w._p_Przychody_Przychody_Praca) && (_p_PIT_36.P_60 || _p_PIT_36.P_62 || _p_PIT_36.P_64 || _p_PIT_36.P_66);

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, this reads as either the employment answer, or
    /// wizard-form mode with P_144_zPIT11_E above zero and P_66. Both branches then need
    /// P_145_Autorskie. Example: no employment answer, wizard mode, P_144_zPIT11_E = 100, P_66
    /// true, P_145_Autorskie false → hidden.
    /// </summary>
    internal bool P_PracaMalzonekAutorskie_Visible =>
        (Malzonek(static w => w._p_Przychody_Przychody_Praca) || _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_144_zPIT11_E > decimal.Zero && _p_PIT_36.P_66) && _p_PIT_36.P_145_Autorskie;

    internal bool P_PracaMalzonekAutorskie_144_zPIT11_Visible => Malzonek(static w => w._p_Przychody_Przychody_Praca);

    internal bool P_PracaMalzonekAutorskie_145_zPIT11_Visible => Malzonek(static w => w._p_Przychody_Przychody_Praca);

    /// <summary>
    /// The _26 fields also need P_60.
    /// </summary>
    internal bool P_PracaMalzonekAutorskie_144_zPIT11_26_Visible => Malzonek(static w => w._p_Przychody_Przychody_Praca) && _p_PIT_36.P_60;

    internal bool P_PracaMalzonekAutorskie_145_zPIT11_26_Visible => Malzonek(static w => w._p_Przychody_Przychody_Praca) && _p_PIT_36.P_60;

    /// <summary>
    /// The parentheses hold the OR, so P_66 is required on either branch. A positive P_144_zPIT11_E
    /// keeps the field shown in wizard-form mode even without the employment answer.
    /// </summary>
    internal bool P_PracaMalzonekAutorskie_144_zPIT11_E_Visible =>
        (Malzonek(static w => w._p_Przychody_Przychody_Praca) || _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_144_zPIT11_E > decimal.Zero) && _p_PIT_36.P_66;

    /// <summary>
    /// Returns the E flag, so the Ez field always shows and hides with it.
    /// </summary>
    internal bool P_PracaMalzonekAutorskie_144_zPIT11_Ez_Visible => P_PracaMalzonekAutorskie_144_zPIT11_E_Visible;

    /// <summary>
    /// Unlike the 144 E field, this one has no wizard-form branch and needs the employment answer.
    /// </summary>
    internal bool P_PracaMalzonekAutorskie_145_zPIT11_E_Visible => Malzonek(static w => w._p_Przychody_Przychody_Praca) && _p_PIT_36.P_66;
    #endregion

    #region KUP (as in Wizard_PIT_37)
    /// <summary>
    /// The taxpayer's cost options exist only in wizard-form mode with P_78_zPIT11_hider set. The
    /// ticket field also needs P_78_BiletyImienne.
    /// </summary>
    internal bool P_KUPmelsarelOpcje_Visible => _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_78_zPIT11_hider;

    internal bool P_KUPmelsarelBilety_Visible => _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_78_zPIT11_hider && _p_PIT_36.P_78_BiletyImienne;

    internal bool P_KUPmelsarelSuma_Visible => _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_78_zPIT11_hider;

    /// <summary>
    /// Each cost-sum field shows only while its paired income field (77 for 78) is above zero. Zero
    /// or a negative amount hides it.
    /// </summary>
    internal bool P_KUPmelsarelSuma_78_zPIT11_Visible => _p_PIT_36.P_77_zPIT11 > decimal.Zero;

    internal bool P_KUPmelsarelSuma_78_zPIT11_26_Visible => _p_PIT_36.P_77_zPIT11_26 > decimal.Zero;

    internal bool P_KUPmelsarelSuma_78_zPIT11_E_Visible => _p_PIT_36.P_77_zPIT11_Ez > decimal.Zero;

    /// <summary>
    /// The divider shows only when both the taxpayer's and the spouse's cost groups show.
    /// </summary>
    internal bool P_KUPoddzielacz_Visible => _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_78_zPIT11_hider && _p_PIT_36.P_140_zPIT11_hider;

    /// <summary>
    /// The spouse's cost flags repeat the taxpayer's on P_140_zPIT11_hider and P_140_BiletyImienne.
    /// </summary>
    internal bool P_KUPmalzonekOpcje_Visible => _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_140_zPIT11_hider;

    internal bool P_KUPmalzonekBilety_Visible => _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_140_zPIT11_hider && _p_PIT_36.P_140_BiletyImienne;

    internal bool P_KUPmalzonekSuma_Visible => _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_140_zPIT11_hider;

    /// <summary>
    /// Paired income 139 gates cost field 140, as 77 gates 78.
    /// </summary>
    internal bool P_KUPmalzonekSuma_140_zPIT11_Visible => _p_PIT_36.P_139_zPIT11 > decimal.Zero;

    internal bool P_KUPmalzonekSuma_140_zPIT11_26_Visible => _p_PIT_36.P_139_zPIT11_26 > decimal.Zero;

    internal bool P_KUPmalzonekSuma_140_zPIT11_E_Visible => _p_PIT_36.P_139_zPIT11_Ez > decimal.Zero;
    #endregion

    #region P.Przychody > Przychody > Renty / emerytury, Macierzyńskie (mirror the spouse's)
    /// <summary>
    /// Reads the RentyEmeryturyMacierzynskie answer from Wizard_SMelsarel.
    /// </summary>
    internal bool P_RentyEmerytury_Visible => Melsarel(static w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);

    /// <summary>
    /// These source fields follow their P_86_rozlicza flags alone, independent of the group flag
    /// above.
    /// </summary>
    internal bool P_RentyEmerytury_86_zPIT11A_Visible => _p_PIT_36.P_86_rozlicza_PIT11A;

    internal bool P_RentyEmerytury_86_zPIT40A_Visible => _p_PIT_36.P_86_rozlicza_PIT40A;

    /// <summary>
    /// The conditional yields false in wizard-form mode, whatever the answer.
    /// </summary>
    internal bool P_Macierzynskie_Visible =>
        _wizards.ApplicationMode.IsWizardForm() ? false : Melsarel(static w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);

    /// <summary>
    /// The three subgroups AND the parent flag, so wizard-form mode hides them all.
    /// </summary>
    internal bool P_MacierzynskieMlody_Visible => P_Macierzynskie_Visible && _p_PIT_36.P_59;

    internal bool P_MacierzynskieSenior_Visible => P_Macierzynskie_Visible && _p_PIT_36.P_65;

    internal bool P_MacierzynskieZwolnione_Visible => P_Macierzynskie_Visible && (_p_PIT_36.P_61 || _p_PIT_36.P_63);

    /// <summary>
    /// These fields depend only on P_61 or P_63, not on the parent group.
    /// </summary>
    internal bool P_MacierzynskieZwolnione_73_zPIT40A11A_P_Visible => _p_PIT_36.P_61;

    internal bool P_MacierzynskieZwolnione_73_zPIT40A11A_4_Visible => _p_PIT_36.P_63;
    #endregion

    #region Składki na ubezpieczenie społeczne
    /// <summary>The income kinds that carry social contributions (as P_SpolecznePraca_208_zPIT11_Visible), for the spouse.</summary>
    private bool MalzonekSpoleczneDochody =>
        Malzonek(static w => w._p_Przychody_Przychody_Praca) || Malzonek(static w => w._p_Przychody_Przychody_ZlecenieDzielo) || Malzonek(static w => w._p_Przychody_Przychody_WykonywanaOsobiscie)
        || Malzonek(static w => w._p_Przychody_Przychody_PrawaAutorskie) || Malzonek(static w => w._p_Przychody_Przychody_PraktykiStaze) || Malzonek(static w => w._p_Przychody_Przychody_Macierzynskie)
        || Malzonek(static w => w._p_Przychody_PrzychodyInne_InneDoPIT36) || Malzonek(static w => w._p_Przychody_PrzychodyInne_InneDoPIT37) || Malzonek(static w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci)
        || Malzonek(static w => w._p_Przychody_PrzychodyInne_ZbycieRzeczy);

    /// <summary>
    /// A narrower set than MalzonekSpoleczneDochody: employment, contract work and internships
    /// only. Each Malzonek call is its own lookup, and || stops at the first true.
    /// </summary>
    private bool MalzonekSpoleczneTrzyDochody =>
        Malzonek(static w => w._p_Przychody_Przychody_Praca) || Malzonek(static w => w._p_Przychody_Przychody_ZlecenieDzielo) || Malzonek(static w => w._p_Przychody_Przychody_PraktykiStaze);

    /// <summary>
    /// In wizard-form mode, the spouse's CzyInnePrzychody answer must also equal "Tak" exactly.
    /// This is an ordinal, case-sensitive comparison, so null or any other text hides the group. In
    /// other modes only the income kinds count.
    /// </summary>
    internal bool P_SpoleczneMalzonekPraca_Visible =>
        (!_wizards.ApplicationMode.IsWizardForm() || this.WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(static w => w._p_Przychody_Opcje_CzyInnePrzychody) == "Tak") && MalzonekSpoleczneDochody;

    internal bool P_SpoleczneMalzonekPraca_209_zPIT11_Visible => MalzonekSpoleczneDochody;

    /// <summary>
    /// The 26E field needs P_60 or P_66. The nieodliczane field below widens this to P_62 and P_64
    /// as well.
    /// </summary>
    internal bool P_SpoleczneMalzonekPraca_209_zPIT11_26E_Visible => MalzonekSpoleczneTrzyDochody && (_p_PIT_36.P_60 || _p_PIT_36.P_66);

    internal bool P_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane_Visible =>
        MalzonekSpoleczneTrzyDochody && (_p_PIT_36.P_60 || _p_PIT_36.P_62 || _p_PIT_36.P_64 || _p_PIT_36.P_66);

    /// <summary>Business or rental contributions: shown as the employment group is, on the business answer.</summary>
    internal bool P_SpoleczneDzialalnosc_Visible =>
        (!_wizards.ApplicationMode.IsWizardForm() || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Przychody_Opcje_CzyInnePrzychody) == "Tak") && Melsarel(static w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza);

    /// <summary>
    /// The field follows the business answer alone, without the mode or "Tak" check its group has.
    /// </summary>
    internal bool P_SpoleczneDzialalnosc_208_zDG_Visible => Melsarel(static w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza);

    /// <summary>The PIT/B amount shows while the PIT/B it is read from is attached.</summary>
    internal bool P_SpoleczneDzialalnosc_PITB_34_Visible => _p_PIT_36._PIT_B[0].Exists;

    /// <summary>
    /// The spouse's group reads DzialalnoscGospodarczaSkala, while the taxpayer's reads
    /// DzialalnoscGospodarcza.
    /// </summary>
    internal bool P_SpoleczneMalzonekDzialalnosc_Visible =>
        (!_wizards.ApplicationMode.IsWizardForm() || this.WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(static w => w._p_Przychody_Opcje_CzyInnePrzychody) == "Tak") && Malzonek(static w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala);

    internal bool P_SpoleczneMalzonekDzialalnosc_209_zDG_Visible => Malzonek(static w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala);

    /// <summary>
    /// The spouse's first PIT/B field checks index 0, the same attachment the taxpayer's field
    /// checks. The second field checks index 1.
    /// </summary>
    internal bool P_SpoleczneMalzonekDzialalnosc_PITB_1_34_Visible => _p_PIT_36._PIT_B[0].Exists;

    internal bool P_SpoleczneMalzonekDzialalnosc_PITB_2_34_Visible => _p_PIT_36._PIT_B[1].Exists;

    /// <summary>The deductible total of the taxpayer (P_208): shown with either contribution group.</summary>
    internal bool P_Spoleczne_Visible => P_SpolecznePraca_Visible || P_SpoleczneDzialalnosc_Visible;

    /// <summary>
    /// Shows when either spouse contribution group shows.
    /// </summary>
    internal bool P_SpoleczneMalzonek_Visible => P_SpoleczneMalzonekPraca_Visible || P_SpoleczneMalzonekDzialalnosc_Visible;

    /// <summary>
    /// The getter yields null when AsForm gives nothing. The setter writes only when the attachment
    /// is a PIT_B and otherwise drops the value. This property and the next both use
    /// _PIT_B[0]._p_38_user, so editing one changes what the other shows.
    /// </summary>
    internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_PITB_34_user { get => _p_PIT_36._PIT_B[0].AsForm()?._p_38_user; set { if (_p_PIT_36._PIT_B[0].AsForm() is PIT_B b) b._p_38_user = value; } }

    internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_1_34_user { get => _p_PIT_36._PIT_B[0].AsForm()?._p_38_user; set { if (_p_PIT_36._PIT_B[0].AsForm() is PIT_B b) b._p_38_user = value; } }

    /// <summary>
    /// Uses index 1, the attachment whose presence P_SpoleczneMalzonekDzialalnosc_PITB_2_34_Visible
    /// checks.
    /// </summary>
    internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_2_34_user { get => _p_PIT_36._PIT_B[1].AsForm()?._p_38_user; set { if (_p_PIT_36._PIT_B[1].AsForm() is PIT_B b) b._p_38_user = value; } }
    #endregion
}
