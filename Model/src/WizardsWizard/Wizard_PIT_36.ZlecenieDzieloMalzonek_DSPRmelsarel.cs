/*
 * Gives the wizard's screens a flat set of properties that read and write straight through to
 * fields of the shared _p_PIT_36 object. Most come in pairs: a string? ending in _user and a
 * NullableDecimal value. Computed _Visible flags decide which groups and fields are shown. No
 * property keeps state of its own, so every read sees _p_PIT_36 as it is at that moment, and every
 * write lands there at once. The visibility flags are worked out again on each read, from answers
 * fetched out of the Wizard_SMalzonek and Wizard_SMelsarel wizards through
 * WizardWizard.GetValueFrom and from fields of _p_PIT_36. Several properties in different groups
 * are aliases of one field, so editing one changes what the others show.
 */
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard;

// ReSharper disable once InconsistentNaming
public partial class Wizard_PIT_36 : AWizard
{
    /// <summary>
    /// Each accessor touches only its own backing field. The _user string and the NullableDecimal
    /// of a pair are separate fields on _p_PIT_36, and nothing here converts one into the other.
    /// </summary>
    internal string? _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_164_zPIT11_26_user { get => this._p_PIT_36._p_164_zPIT11_26_user; set => this._p_PIT_36._p_164_zPIT11_26_user = value; }

    internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_164_zPIT11_26 { get => this._p_PIT_36.P_164_zPIT11_26; set => this._p_PIT_36.P_164_zPIT11_26 = value; }

    internal string? _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_70_zPIT11_user { get => this._p_PIT_36._p_70_zPIT11_user; set => this._p_PIT_36._p_70_zPIT11_user = value; }

    internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_70_zPIT11 { get => this._p_PIT_36.P_70_zPIT11; set => this._p_PIT_36.P_70_zPIT11 = value; }

    /// <summary>
    /// The group shows only when P_66 is true and either the Wizard_SMalzonek flag is set or
    /// P_165_zPIT11_E is already above zero. For example, with the flag off, P_165_zPIT11_E at 100
    /// and P_66 true, the group is visible. With P_66 false it is hidden whatever the other two
    /// say.
    /// </summary>
    internal bool P_ZlecenieDzieloMalzonekSenior_Visible =>
        (this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(static w => w._p_Przychody_Przychody_ZlecenieDzielo) || this._p_PIT_36.P_165_zPIT11_E > decimal.Zero) && this._p_PIT_36.P_66;

    internal string? _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_E_user { get => this._p_PIT_36._p_165_zPIT11_E_user; set => this._p_PIT_36._p_165_zPIT11_E_user = value; }

    internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_E { get => this._p_PIT_36.P_165_zPIT11_E; set => this._p_PIT_36.P_165_zPIT11_E = value; }

    /// <summary>
    /// Same test as the group flag but without P_66. Once P_165_zPIT11_E holds a positive amount,
    /// the field stays visible even if the Wizard_SMalzonek flag is later switched off.
    /// </summary>
    internal bool P_ZlecenieDzieloMalzonekSenior_165_zPIT11_E_Visible =>
        this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(static w => w._p_Przychody_Przychody_ZlecenieDzielo) || this._p_PIT_36.P_165_zPIT11_E > decimal.Zero;

    internal string? _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez_user { get => this._p_PIT_36._p_165_zPIT11_Ez_user; set => this._p_PIT_36._p_165_zPIT11_Ez_user = value; }

    internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez { get => this._p_PIT_36.P_165_zPIT11_Ez; set => this._p_PIT_36.P_165_zPIT11_Ez = value; }

    /// <summary>
    /// Tests P_165_zPIT11_E, not this field's own P_165_zPIT11_Ez. A positive amount in the sibling
    /// field is what keeps this one visible when the flag is off.
    /// </summary>
    internal bool P_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez_Visible =>
        this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(static w => w._p_Przychody_Przychody_ZlecenieDzielo) || this._p_PIT_36.P_165_zPIT11_E > decimal.Zero;

    internal string? _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_166_zPIT11_E_user { get => this._p_PIT_36._p_166_zPIT11_E_user; set => this._p_PIT_36._p_166_zPIT11_E_user = value; }

    internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_166_zPIT11_E { get => this._p_PIT_36.P_166_zPIT11_E; set => this._p_PIT_36.P_166_zPIT11_E = value; }

    /// <summary>
    /// Depends only on the Wizard_SMalzonek flag. A stored amount in P_166_zPIT11_E does not keep
    /// the field visible, unlike the 165 fields above.
    /// </summary>
    internal bool P_ZlecenieDzieloMalzonekSenior_166_zPIT11_E_Visible => this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(static w => w._p_Przychody_Przychody_ZlecenieDzielo);

    internal string? _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_164_zPIT11_E_user { get => this._p_PIT_36._p_164_zPIT11_E_user; set => this._p_PIT_36._p_164_zPIT11_E_user = value; }

    internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_164_zPIT11_E { get => this._p_PIT_36.P_164_zPIT11_E; set => this._p_PIT_36.P_164_zPIT11_E = value; }

    /// <summary>
    /// Visible on the Wizard_SMalzonek flag alone, like the 166 field. P_66 is checked only by the
    /// group flag.
    /// </summary>
    internal bool P_ZlecenieDzieloMalzonekSenior_164_zPIT11_E_Visible => this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(static w => w._p_Przychody_Przychody_ZlecenieDzielo);

    /// <summary>
    /// Backs onto the same _p_70_zPIT11_2_user and P_70_zPIT11_2 fields as the Zwolnione properties
    /// below. A value typed in either group is the value the other group shows.
    /// </summary>
    internal string? _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_70_zPIT11_2_user { get => this._p_PIT_36._p_70_zPIT11_2_user; set => this._p_PIT_36._p_70_zPIT11_2_user = value; }

    internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_70_zPIT11_2 { get => this._p_PIT_36.P_70_zPIT11_2; set => this._p_PIT_36.P_70_zPIT11_2 = value; }

    /// <summary>
    /// Depends only on the Wizard_SMalzonek flag, like the 164 and 166 field flags.
    /// </summary>
    internal bool P_ZlecenieDzieloMalzonekSenior_70_zPIT11_2_Visible => this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(static w => w._p_Przychody_Przychody_ZlecenieDzielo);

    /// <summary>
    /// Requires four things: the application mode is not a wizard form, the Wizard_SMalzonek flag
    /// is set, P_62 or P_64 is true, and P_66 is false. The Senior group flag requires P_66 true,
    /// so for a given P_66 the two groups never show together, although both edit P_70_zPIT11_2.
    /// </summary>
    internal bool P_ZlecenieDzieloMalzonekZwolnione_Visible =>
        !this._wizards.ApplicationMode.IsWizardForm() && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(static w => w._p_Przychody_Przychody_ZlecenieDzielo) &&
        (this._p_PIT_36.P_62 || this._p_PIT_36.P_64) && !this._p_PIT_36.P_66;

    /// <summary>
    /// Alias of the Senior 70_zPIT11_2 pair. Reading or writing through it reaches the same two
    /// fields.
    /// </summary>
    internal string? _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_70_zPIT11_2_user { get => this._p_PIT_36._p_70_zPIT11_2_user; set => this._p_PIT_36._p_70_zPIT11_2_user = value; }

    internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_70_zPIT11_2 { get => this._p_PIT_36.P_70_zPIT11_2; set => this._p_PIT_36.P_70_zPIT11_2 = value; }

    /// <summary>
    /// All three answers come from Wizard_SMelsarel. The bool flag must be true, and the two
    /// strings must equal exactly "Skala" and "Nie". The == comparison is ordinal and
    /// case-sensitive, so a null, differently cased or padded answer hides the group. Each read
    /// makes three GetValueFrom calls.
    /// </summary>
    internal bool P_DSPRmelsarel_Visible =>
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(static w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala" &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie";

    /// <summary>
    /// Income and cost pair for the 93 and 94 fields. Visibility comes from the group flag above,
    /// since these fields have no flags of their own.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_93_Przychod_user { get => this._p_PIT_36._p_93_Przychod_user; set => this._p_PIT_36._p_93_Przychod_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_93_Przychod { get => this._p_PIT_36.P_93_Przychod; set => this._p_PIT_36.P_93_Przychod = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_94_KUP_user { get => this._p_PIT_36._p_94_KUP_user; set => this._p_PIT_36._p_94_KUP_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_94_KUP { get => this._p_PIT_36.P_94_KUP; set => this._p_PIT_36.P_94_KUP = value; }

    /// <summary>
    /// Repeats the three conditions of the group flag. The same test is copied into the monthly,
    /// quarterly, sum and tax flags below, so a change to it has to be made in every copy.
    /// </summary>
    internal bool P_DSPRmelsarelZaliczkiSposob_Visible =>
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(static w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala" &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie";

    /// <summary>
    /// P_97sposob chooses which payment block appears. Miesięczne enables the monthly advance and
    /// monthly tax blocks, Kwartalne enables the quarterly block, and any value other than None
    /// enables the sum.
    /// </summary>
    internal MiesięczneKwartalneOptional _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_97sposob { get => this._p_PIT_36.P_97sposob; set => this._p_PIT_36.P_97sposob = value; }

    /// <summary>
    /// Adds P_97sposob == Miesięczne to the shared three-part test. This block and the quarterly
    /// one cannot both be visible, because P_97sposob holds one value at a time.
    /// </summary>
    internal bool P_DSPRmelsarelZaliczkiMiesiecznie_Visible =>
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(static w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala" &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie" && this._p_PIT_36.P_97sposob == MiesięczneKwartalneOptional.Miesięczne;

    /// <summary>
    /// Monthly block of twelve pairs, 310 to 315 and 334 to 339. Four of them, 312, 315, 336 and
    /// 339, are also exposed by the quarterly block on the same fields.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_310dspr_user { get => this._p_PIT_36._p_310dspr_user; set => this._p_PIT_36._p_310dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_310dspr { get => this._p_PIT_36.P_310dspr; set => this._p_PIT_36.P_310dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_311dspr_user { get => this._p_PIT_36._p_311dspr_user; set => this._p_PIT_36._p_311dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_311dspr { get => this._p_PIT_36.P_311dspr; set => this._p_PIT_36.P_311dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_312dspr_user { get => this._p_PIT_36._p_312dspr_user; set => this._p_PIT_36._p_312dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_312dspr { get => this._p_PIT_36.P_312dspr; set => this._p_PIT_36.P_312dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_313dspr_user { get => this._p_PIT_36._p_313dspr_user; set => this._p_PIT_36._p_313dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_313dspr { get => this._p_PIT_36.P_313dspr; set => this._p_PIT_36.P_313dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_314dspr_user { get => this._p_PIT_36._p_314dspr_user; set => this._p_PIT_36._p_314dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_314dspr { get => this._p_PIT_36.P_314dspr; set => this._p_PIT_36.P_314dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_315dspr_user { get => this._p_PIT_36._p_315dspr_user; set => this._p_PIT_36._p_315dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_315dspr { get => this._p_PIT_36.P_315dspr; set => this._p_PIT_36.P_315dspr = value; }

    /// <summary>
    /// The 334 to 339 pairs follow the same pattern as 310 to 315. Each pair writes its own _user
    /// string and P_ decimal on _p_PIT_36.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_334dspr_user { get => this._p_PIT_36._p_334dspr_user; set => this._p_PIT_36._p_334dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_334dspr { get => this._p_PIT_36.P_334dspr; set => this._p_PIT_36.P_334dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_335dspr_user { get => this._p_PIT_36._p_335dspr_user; set => this._p_PIT_36._p_335dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_335dspr { get => this._p_PIT_36.P_335dspr; set => this._p_PIT_36.P_335dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_336dspr_user { get => this._p_PIT_36._p_336dspr_user; set => this._p_PIT_36._p_336dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_336dspr { get => this._p_PIT_36.P_336dspr; set => this._p_PIT_36.P_336dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_337dspr_user { get => this._p_PIT_36._p_337dspr_user; set => this._p_PIT_36._p_337dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_337dspr { get => this._p_PIT_36.P_337dspr; set => this._p_PIT_36.P_337dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_338dspr_user { get => this._p_PIT_36._p_338dspr_user; set => this._p_PIT_36._p_338dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_338dspr { get => this._p_PIT_36.P_338dspr; set => this._p_PIT_36.P_338dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_339dspr_user { get => this._p_PIT_36._p_339dspr_user; set => this._p_PIT_36._p_339dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_339dspr { get => this._p_PIT_36.P_339dspr; set => this._p_PIT_36.P_339dspr = value; }

    /// <summary>
    /// Same as the monthly flag, but it needs P_97sposob == Kwartalne. When P_97sposob is None,
    /// neither block shows.
    /// </summary>
    internal bool P_DSPRmelsarelZaliczkiKwartalnie_Visible =>
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(static w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala" &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie" && this._p_PIT_36.P_97sposob == MiesięczneKwartalneOptional.Kwartalne;

    /// <summary>
    /// Alias of the monthly 312dspr pair. An amount entered in monthly mode stays in P_312dspr and
    /// appears here after switching to quarterly. The eight monthly-only fields keep their values
    /// but have no accessor in the quarterly block.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_312dspr_user { get => this._p_PIT_36._p_312dspr_user; set => this._p_PIT_36._p_312dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_312dspr { get => this._p_PIT_36.P_312dspr; set => this._p_PIT_36.P_312dspr = value; }

    /// <summary>
    /// Alias of monthly 315dspr; the same field is shared in both modes.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_315dspr_user { get => this._p_PIT_36._p_315dspr_user; set => this._p_PIT_36._p_315dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_315dspr { get => this._p_PIT_36.P_315dspr; set => this._p_PIT_36.P_315dspr = value; }

    /// <summary>
    /// Alias of monthly 336dspr.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_336dspr_user { get => this._p_PIT_36._p_336dspr_user; set => this._p_PIT_36._p_336dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_336dspr { get => this._p_PIT_36.P_336dspr; set => this._p_PIT_36.P_336dspr = value; }

    /// <summary>
    /// Alias of monthly 339dspr.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_339dspr_user { get => this._p_PIT_36._p_339dspr_user; set => this._p_PIT_36._p_339dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_339dspr { get => this._p_PIT_36.P_339dspr; set => this._p_PIT_36.P_339dspr = value; }

    /// <summary>
    /// Shown for either payment mode but not for None. The monthly and quarterly totals therefore
    /// share one display.
    /// </summary>
    internal bool P_DSPRmelsarelZaliczkiSuma_Visible =>
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(static w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala" &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie" && this._p_PIT_36.P_97sposob != MiesięczneKwartalneOptional.None;

    /// <summary>
    /// Read-only, with no setter. The screen can only display P_97 as _p_PIT_36 returns it.
    /// </summary>
    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSuma_97 => this._p_PIT_36.P_97;

    /// <summary>
    /// Same condition as the monthly advance flag, so the monthly tax block and the monthly advance
    /// block appear and disappear together.
    /// </summary>
    internal bool P_DSPRmelsarelPodatekMiesiecznie_Visible =>
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(static w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala" &&
        this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(static w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie" && this._p_PIT_36.P_97sposob == MiesięczneKwartalneOptional.Miesięczne;

    /// <summary>
    /// A plain bool passthrough to P_310_KopiujDSPR. Unlike the amount fields, it has no _user
    /// string companion.
    /// </summary>
    internal bool _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_310_KopiujDSPR { get => this._p_PIT_36.P_310_KopiujDSPR; set => this._p_PIT_36.P_310_KopiujDSPR = value; }

    /// <summary>
    /// Monthly tax pairs 328 to 333 and 355 to 358 follow the same pass-through pattern. None of
    /// them is aliased by the quarterly block.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_328dspr_user { get => this._p_PIT_36._p_328dspr_user; set => this._p_PIT_36._p_328dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_328dspr { get => this._p_PIT_36.P_328dspr; set => this._p_PIT_36.P_328dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_329dspr_user { get => this._p_PIT_36._p_329dspr_user; set => this._p_PIT_36._p_329dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_329dspr { get => this._p_PIT_36.P_329dspr; set => this._p_PIT_36.P_329dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_330dspr_user { get => this._p_PIT_36._p_330dspr_user; set => this._p_PIT_36._p_330dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_330dspr { get => this._p_PIT_36.P_330dspr; set => this._p_PIT_36.P_330dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_331dspr_user { get => this._p_PIT_36._p_331dspr_user; set => this._p_PIT_36._p_331dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_331dspr { get => this._p_PIT_36.P_331dspr; set => this._p_PIT_36.P_331dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_332dspr_user { get => this._p_PIT_36._p_332dspr_user; set => this._p_PIT_36._p_332dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_332dspr { get => this._p_PIT_36.P_332dspr; set => this._p_PIT_36.P_332dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_333dspr_user { get => this._p_PIT_36._p_333dspr_user; set => this._p_PIT_36._p_333dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_333dspr { get => this._p_PIT_36.P_333dspr; set => this._p_PIT_36.P_333dspr = value; }

    /// <summary>
    /// The 355 to 357 pairs use the same _user and P_ field layout as the 328 to 333 pairs.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_355dspr_user { get => this._p_PIT_36._p_355dspr_user; set => this._p_PIT_36._p_355dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_355dspr { get => this._p_PIT_36.P_355dspr; set => this._p_PIT_36.P_355dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_356dspr_user { get => this._p_PIT_36._p_356dspr_user; set => this._p_PIT_36._p_356dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_356dspr { get => this._p_PIT_36.P_356dspr; set => this._p_PIT_36.P_356dspr = value; }

    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_357dspr_user { get => this._p_PIT_36._p_357dspr_user; set => this._p_PIT_36._p_357dspr_user = value; }

    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_357dspr { get => this._p_PIT_36.P_357dspr; set => this._p_PIT_36.P_357dspr = value; }

    /// <summary>
    /// Raw text entry for 358dspr, written straight to _p_358dspr_user on _p_PIT_36.
    /// </summary>
    internal string? _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_358dspr_user { get => this._p_PIT_36._p_358dspr_user; set => this._p_PIT_36._p_358dspr_user = value; }
}
