/*
 * Exposes fields of the PIT-36 form object `_p_PIT_36` as wizard properties, and decides which
 * groups of them are shown. Each property reads or writes the form object directly, so the class
 * keeps no copy of its own. Most amounts come as a pair: a string `_user` property holding the
 * entered text, and a `NullableDecimal` property holding the value. The `_Visible` flags are
 * worked out again on every read. They combine the application mode with answers fetched from
 * `Wizard_SMelsarel` or `Wizard_SMalzonek` through `WizardWizard.GetValueFrom`, and with boolean
 * fields of the form object.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard;



public partial class Wizard_PIT_36 : AWizard
{
    #region P_DSPRmalzonekPodatekKwartalnie
    /// <summary>
    /// Holds the raw text for box 409dspr in `_p_409dspr_user`, apart from the decimal `P_409dspr`.
    /// The pair must be kept in step by whatever edits them, because this class only forwards and
    /// does not check or convert either one.
    /// </summary>
    internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_409dspr_user
    {
        get { return _p_PIT_36._p_409dspr_user; }
        set { _p_PIT_36._p_409dspr_user = value; }
    }

    /// <summary>
    /// Forwards straight to `P_409dspr`, so any rounding or recalculation on set is done by the
    /// form object, not here.
    /// </summary>
    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_409dspr
    {
        get => _p_PIT_36.P_409dspr;
        set => _p_PIT_36.P_409dspr = value;
    }

    /// <summary>
    /// Raw text for box 412dspr, kept apart from `P_412dspr` in the same way as the 409dspr pair.
    /// </summary>
    internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_412dspr_user
    {
        get { return _p_PIT_36._p_412dspr_user; }
        set { _p_PIT_36._p_412dspr_user = value; }
    }

    /// <summary>
    /// Forwards to `P_412dspr` with no checks in this class.
    /// </summary>
    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_412dspr
    {
        get => _p_PIT_36.P_412dspr;
        set => _p_PIT_36.P_412dspr = value;
    }
    #endregion P_DSPRmalzonekPodatekKwartalnie

    #region P_DSPRmalzonekPodatekSuma
    /// <summary>
    /// Unlike most flags in this file, it does not test `ApplicationMode.IsWizardForm()`, so it can
    /// be true in either mode.
    /// </summary>
    internal bool P_DSPRmalzonekPodatekSuma_Visible
    {
        get
        {
            // All three conditions must hold. The `Wizard_SMalzonek` flag must be true, its answer
            // must be exactly "Nie" (an ordinal, case-sensitive string compare, so null or "nie"
            // fails), and `P_159sposob` must not be zero. For example, flag true, "Nie" and
            // `P_159sposob` = 0 returns false. The second `GetValueFrom` call runs only when the
            // first one returns true.
            if (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalneSkala))
                if (WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie"
                    && _p_PIT_36.P_159sposob != 0)
                    return true;

            // Reached whenever any of the three conditions fails.
            return false;
        }
    }
    /// <summary>
    /// Read-only, with no setter, so the UI cannot overwrite this sum; it shows whatever
    /// `P_413dspr` holds on the form object.
    /// </summary>
    internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekSuma_413dspr => _p_PIT_36.P_413dspr;
    #endregion P_DSPRmalzonekPodatekSuma

    #region P_DzialalnoscOsobista
    /// <summary>
    /// `is false` makes the group hidden whenever the application runs as a wizard form. Otherwise
    /// the group follows the `Wizard_SMelsarel` answer, which is fetched only in that case because
    /// `&amp;&amp;` stops early.
    /// </summary>
    internal bool P_DzialalnoscOsobista_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie);
    /// <summary>
    /// Entered text for `P_98_zPIT11`, stored separately from the decimal in `_p_98_zPIT11_user`.
    /// </summary>
    internal string _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_98_zPIT11_user
    {
        get { return _p_PIT_36._p_98_zPIT11_user; }
        set { _p_PIT_36._p_98_zPIT11_user = value; }
    }

    /// <summary>
    /// Forwards to `P_98_zPIT11` unchanged.
    /// </summary>
    internal NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_98_zPIT11
    {
        get => _p_PIT_36.P_98_zPIT11;
        set => _p_PIT_36.P_98_zPIT11 = value;
    }
    /// <summary>
    /// No setter, so `P_99` is shown here but is never edited through this property.
    /// </summary>
    internal NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_99 => _p_PIT_36.P_99;
    /// <summary>
    /// Entered text for `P_102_zPIT11_Osobiscie`, stored in the matching `_user` field.
    /// </summary>
    internal string _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_102_zPIT11_Osobiscie_user
    {
        get { return _p_PIT_36._p_102_zPIT11_Osobiscie_user; }
        set { _p_PIT_36._p_102_zPIT11_Osobiscie_user = value; }
    }

    /// <summary>
    /// Forwards to `P_102_zPIT11_Osobiscie` unchanged.
    /// </summary>
    internal NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_102_zPIT11_Osobiscie
    {
        get => _p_PIT_36.P_102_zPIT11_Osobiscie;
        set => _p_PIT_36.P_102_zPIT11_Osobiscie = value;
    }
    #endregion P_DzialalnoscOsobista

    #region P_DzialalnoscOsobistaMalzonek
    /// <summary>
    /// Same rule as `P_DzialalnoscOsobista_Visible`, but the answer is read from
    /// `Wizard_SMalzonek`, so the two groups can be shown independently.
    /// </summary>
    internal bool P_DzialalnoscOsobistaMalzonek_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie);
    /// <summary>
    /// Text and decimal for this group use the 160 and 164 boxes, not 98 and 102, so they never
    /// share storage with the other group.
    /// </summary>
    internal string _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_160_zPIT11_user
    {
        get { return _p_PIT_36._p_160_zPIT11_user; }
        set { _p_PIT_36._p_160_zPIT11_user = value; }
    }

    internal NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_160_zPIT11
    {
        get => _p_PIT_36.P_160_zPIT11;
        set => _p_PIT_36.P_160_zPIT11 = value;
    }
    /// <summary>
    /// Read-only mirror of `P_161`, like the `P_99` property above.
    /// </summary>
    internal NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_161 => _p_PIT_36.P_161;
    internal string _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_164_zPIT11_Osobiscie_user
    {
        get { return _p_PIT_36._p_164_zPIT11_Osobiscie_user; }
        set { _p_PIT_36._p_164_zPIT11_Osobiscie_user = value; }
    }

    internal NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_164_zPIT11_Osobiscie
    {
        get => _p_PIT_36.P_164_zPIT11_Osobiscie;
        set => _p_PIT_36.P_164_zPIT11_Osobiscie = value;
    }
    #endregion P_DzialalnoscOsobistaMalzonek

    #region P_PrawaAutorskie
    /// <summary>
    /// Hidden in wizard-form mode; otherwise it follows the `Wizard_SMelsarel` answer.
    /// </summary>
    internal bool P_PrawaAutorskie_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie);
    /// <summary>
    /// Entered text for box 105, kept beside `P_105`.
    /// </summary>
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_105_user
    {
        get { return _p_PIT_36._p_105_user; }
        set { _p_PIT_36._p_105_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_105
    {
        get => _p_PIT_36.P_105;
        set => _p_PIT_36.P_105 = value;
    }
    /// <summary>
    /// Entered text for box 106, kept beside `P_106`.
    /// </summary>
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_106_user
    {
        get { return _p_PIT_36._p_106_user; }
        set { _p_PIT_36._p_106_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_106
    {
        get => _p_PIT_36.P_106;
        set => _p_PIT_36.P_106 = value;
    }
    /// <summary>
    /// Entered text for box 109, kept beside `P_109`.
    /// </summary>
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_109_user
    {
        get { return _p_PIT_36._p_109_user; }
        set { _p_PIT_36._p_109_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_109
    {
        get => _p_PIT_36.P_109;
        set => _p_PIT_36.P_109 = value;
    }
    #endregion P_PrawaAutorskie

    #region P_PrawaAutorskieAutorskie
    /// <summary>
    /// Adds a third condition to `P_PrawaAutorskie_Visible`: the boolean
    /// `_p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_121_autorskie` must be true. This group can
    /// therefore appear only while that group is also visible.
    /// </summary>
    internal bool P_PrawaAutorskieAutorskie_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) && _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_121_autorskie;
    /// <summary>
    /// Boxes 110 and 111 are edited only through this group; the 105/106/109 boxes are not touched
    /// here.
    /// </summary>
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_110_user
    {
        get { return _p_PIT_36._p_110_user; }
        set { _p_PIT_36._p_110_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_110
    {
        get => _p_PIT_36.P_110;
        set => _p_PIT_36.P_110 = value;
    }
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_111_user
    {
        get { return _p_PIT_36._p_111_user; }
        set { _p_PIT_36._p_111_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_111
    {
        get => _p_PIT_36.P_111;
        set => _p_PIT_36.P_111 = value;
    }
    #endregion P_PrawaAutorskieAutorskie

    #region P_PrawaAutorskieMalzonek
    /// <summary>
    /// Same test as `P_PrawaAutorskie_Visible`, but read from `Wizard_SMalzonek`.
    /// </summary>
    internal bool P_PrawaAutorskieMalzonek_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie);
    /// <summary>
    /// This group uses boxes 167, 168 and 171, so it shares no storage with the 105/106/109 group.
    /// </summary>
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_167_user
    {
        get { return _p_PIT_36._p_167_user; }
        set { _p_PIT_36._p_167_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_167
    {
        get => _p_PIT_36.P_167;
        set => _p_PIT_36.P_167 = value;
    }
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_168_user
    {
        get { return _p_PIT_36._p_168_user; }
        set { _p_PIT_36._p_168_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_168
    {
        get => _p_PIT_36.P_168;
        set => _p_PIT_36.P_168 = value;
    }
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_171_user
    {
        get { return _p_PIT_36._p_171_user; }
        set { _p_PIT_36._p_171_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_171
    {
        get => _p_PIT_36.P_171;
        set => _p_PIT_36.P_171 = value;
    }
    #endregion P_PrawaAutorskieMalzonek

    #region P_PrawaAutorskieMalzonekAutorskie
    /// <summary>
    /// Requires everything `P_PrawaAutorskieMalzonek_Visible` requires, plus
    /// `_p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_183_autorskie` being true.
    /// </summary>
    internal bool P_PrawaAutorskieMalzonekAutorskie_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) && _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_183_autorskie;
    /// <summary>
    /// Boxes 172 and 173 are edited only through this group.
    /// </summary>
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_172_user
    {
        get { return _p_PIT_36._p_172_user; }
        set { _p_PIT_36._p_172_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_172
    {
        get => _p_PIT_36.P_172;
        set => _p_PIT_36.P_172 = value;
    }
    internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_173_user
    {
        get { return _p_PIT_36._p_173_user; }
        set { _p_PIT_36._p_173_user = value; }
    }

    internal NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_173
    {
        get => _p_PIT_36.P_173;
        set => _p_PIT_36.P_173 = value;
    }
    #endregion P_PrawaAutorskieMalzonekAutorskie

    #region P_PraktykiStaze
    /// <summary>
    /// Hidden in wizard-form mode; otherwise it follows the `Wizard_SMelsarel` answer.
    /// </summary>
    internal bool P_PraktykiStaze_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze);
    /// <summary>
    /// The 131 and 128 `prakt` boxes here are separate from the `_26` variants below, so amounts
    /// entered in one group do not appear in the other.
    /// </summary>
    internal string _p_Praktyki_staze_PraktykiStaze_131_zPIT11_prakt_user
    {
        get { return _p_PIT_36._p_131_zPIT11_prakt_user; }
        set { _p_PIT_36._p_131_zPIT11_prakt_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStaze_131_zPIT11_prakt
    {
        get => _p_PIT_36.P_131_zPIT11_prakt;
        set => _p_PIT_36.P_131_zPIT11_prakt = value;
    }
    internal string _p_Praktyki_staze_PraktykiStaze_128_zPIT11_prakt_user
    {
        get { return _p_PIT_36._p_128_zPIT11_prakt_user; }
        set { _p_PIT_36._p_128_zPIT11_prakt_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStaze_128_zPIT11_prakt
    {
        get => _p_PIT_36.P_128_zPIT11_prakt;
        set => _p_PIT_36.P_128_zPIT11_prakt = value;
    }
    #endregion P_PraktykiStaze

    #region P_PraktykiStazeZwolnione
    /// <summary>
    /// Requires the same conditions as `P_PraktykiStaze_Visible`, plus the form's own boolean
    /// `P_59`, so it can only be shown alongside that group.
    /// </summary>
    internal bool P_PraktykiStazeZwolnione_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) && _p_PIT_36.P_59;
    /// <summary>
    /// Text for the `_26` variant of box 131, stored apart from `_p_131_zPIT11_prakt_user`.
    /// </summary>
    internal string _p_Praktyki_staze_PraktykiStazeZwolnione_131_zPIT11_prakt_26_user
    {
        get { return _p_PIT_36._p_131_zPIT11_prakt_26_user; }
        set { _p_PIT_36._p_131_zPIT11_prakt_26_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStazeZwolnione_131_zPIT11_prakt_26
    {
        get => _p_PIT_36.P_131_zPIT11_prakt_26;
        set => _p_PIT_36.P_131_zPIT11_prakt_26 = value;
    }
    /// <summary>
    /// Text for the `_26` variant of box 128, stored apart from `_p_128_zPIT11_prakt_user`.
    /// </summary>
    internal string _p_Praktyki_staze_PraktykiStazeZwolnione_128_zPIT11_prakt_26_user
    {
        get { return _p_PIT_36._p_128_zPIT11_prakt_26_user; }
        set { _p_PIT_36._p_128_zPIT11_prakt_26_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStazeZwolnione_128_zPIT11_prakt_26
    {
        get => _p_PIT_36.P_128_zPIT11_prakt_26;
        set => _p_PIT_36.P_128_zPIT11_prakt_26 = value;
    }
    /// <summary>
    /// Box 71 belongs to this group alone in this file.
    /// </summary>
    internal string _p_Praktyki_staze_PraktykiStazeZwolnione_71_zPIT11_user
    {
        get { return _p_PIT_36._p_71_zPIT11_user; }
        set { _p_PIT_36._p_71_zPIT11_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStazeZwolnione_71_zPIT11
    {
        get => _p_PIT_36.P_71_zPIT11;
        set => _p_PIT_36.P_71_zPIT11 = value;
    }
    #endregion P_PraktykiStazeZwolnione

    #region P_PraktykiStazeMalzonek
    /// <summary>
    /// Same test as `P_PraktykiStaze_Visible`, but read from `Wizard_SMalzonek`.
    /// </summary>
    internal bool P_PraktykiStazeMalzonek_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze);
    /// <summary>
    /// Uses boxes 193 and 190, separate from the 131 and 128 boxes of the other `PraktykiStaze`
    /// group.
    /// </summary>
    internal string _p_Praktyki_staze_PraktykiStazeMalzonek_193_zPIT11_prakt_user
    {
        get { return _p_PIT_36._p_193_zPIT11_prakt_user; }
        set { _p_PIT_36._p_193_zPIT11_prakt_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonek_193_zPIT11_prakt
    {
        get => _p_PIT_36.P_193_zPIT11_prakt;
        set => _p_PIT_36.P_193_zPIT11_prakt = value;
    }
    internal string _p_Praktyki_staze_PraktykiStazeMalzonek_190_zPIT11_prakt_user
    {
        get { return _p_PIT_36._p_190_zPIT11_prakt_user; }
        set { _p_PIT_36._p_190_zPIT11_prakt_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonek_190_zPIT11_prakt
    {
        get => _p_PIT_36.P_190_zPIT11_prakt;
        set => _p_PIT_36.P_190_zPIT11_prakt = value;
    }
    #endregion P_PraktykiStazeMalzonek

    #region P_PraktykiStazeMalzonekZwolnione
    /// <summary>
    /// Adds the form's boolean `P_60` to `P_PraktykiStazeMalzonek_Visible`; it parallels
    /// `P_PraktykiStazeZwolnione_Visible`, which uses `P_59`.
    /// </summary>
    internal bool P_PraktykiStazeMalzonekZwolnione_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) && _p_PIT_36.P_60;
    /// <summary>
    /// Text for the `_26` variant of box 193, stored apart from the plain 193 box.
    /// </summary>
    internal string _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_193_zPIT11_prakt_26_user
    {
        get { return _p_PIT_36._p_193_zPIT11_prakt_26_user; }
        set { _p_PIT_36._p_193_zPIT11_prakt_26_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_193_zPIT11_prakt_26
    {
        get => _p_PIT_36.P_193_zPIT11_prakt_26;
        set => _p_PIT_36.P_193_zPIT11_prakt_26 = value;
    }
    internal string _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_190_zPIT11_prakt_26_user
    {
        get { return _p_PIT_36._p_190_zPIT11_prakt_26_user; }
        set { _p_PIT_36._p_190_zPIT11_prakt_26_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_190_zPIT11_prakt_26
    {
        get => _p_PIT_36.P_190_zPIT11_prakt_26;
        set => _p_PIT_36.P_190_zPIT11_prakt_26 = value;
    }
    /// <summary>
    /// Box 72 appears only in this group.
    /// </summary>
    internal string _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_72_zPIT11_user
    {
        get { return _p_PIT_36._p_72_zPIT11_user; }
        set { _p_PIT_36._p_72_zPIT11_user = value; }
    }

    internal NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_72_zPIT11
    {
        get => _p_PIT_36.P_72_zPIT11;
        set => _p_PIT_36.P_72_zPIT11 = value;
    }
    #endregion P_PraktykiStazeMalzonekZwolnione

    #region P_ZasilkiMacierzynskie
    /// <summary>
    /// Hidden in wizard-form mode; otherwise it follows the `Wizard_SMelsarel` answer.
    /// </summary>
    internal bool P_ZasilkiMacierzynskie_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie);
    /// <summary>
    /// Text for box 133 `mac`, separate from the `_26` and `_E` variants further down.
    /// </summary>
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskie_133_zPIT11_mac_user
    {
        get { return _p_PIT_36._p_133_zPIT11_mac_user; }
        set { _p_PIT_36._p_133_zPIT11_mac_user = value; }
    }

    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskie_133_zPIT11_mac
    {
        get => _p_PIT_36.P_133_zPIT11_mac;
        set => _p_PIT_36.P_133_zPIT11_mac = value;
    }
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskie_128_zPIT11_mac_user
    {
        get { return _p_PIT_36._p_128_zPIT11_mac_user; }
        set { _p_PIT_36._p_128_zPIT11_mac_user = value; }
    }

    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskie_128_zPIT11_mac
    {
        get => _p_PIT_36.P_128_zPIT11_mac;
        set => _p_PIT_36.P_128_zPIT11_mac = value;
    }
    #endregion P_ZasilkiMacierzynskie

    #region P_ZasilkiMacierzynskieMlody
    /// <summary>
    /// Uses the same `P_59` flag as `P_PraktykiStazeZwolnione_Visible`, so both groups turn on and
    /// off together when the shared conditions hold.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieMlody_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) && _p_PIT_36.P_59;
    /// <summary>
    /// `_26` variants of boxes 133 and 128, stored apart from the plain `mac` boxes above.
    /// </summary>
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_133_zPIT11_mac_26_user
    {
        get { return _p_PIT_36._p_133_zPIT11_mac_26_user; }
        set { _p_PIT_36._p_133_zPIT11_mac_26_user = value; }
    }

    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_133_zPIT11_mac_26
    {
        get => _p_PIT_36.P_133_zPIT11_mac_26;
        set => _p_PIT_36.P_133_zPIT11_mac_26 = value;
    }
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_128_zPIT11_mac_26_user
    {
        get { return _p_PIT_36._p_128_zPIT11_mac_26_user; }
        set { _p_PIT_36._p_128_zPIT11_mac_26_user = value; }
    }

    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_128_zPIT11_mac_26
    {
        get => _p_PIT_36.P_128_zPIT11_mac_26;
        set => _p_PIT_36.P_128_zPIT11_mac_26 = value;
    }
    /// <summary>
    /// Box `P_73_zPIT11` is a different field from `P_73_zPIT11_2`, which is used by the two groups
    /// below.
    /// </summary>
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_73_zPIT11_user
    {
        get { return _p_PIT_36._p_73_zPIT11_user; }
        set { _p_PIT_36._p_73_zPIT11_user = value; }
    }

    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_73_zPIT11
    {
        get => _p_PIT_36.P_73_zPIT11;
        set => _p_PIT_36.P_73_zPIT11 = value;
    }
    #endregion P_ZasilkiMacierzynskieMlody

    #region P_ZasilkiMacierzynskieSenior
    /// <summary>
    /// There is no application-mode test, so this group can show in wizard-form mode. The
    /// parentheses make `P_65` apply to both alternatives. For example, with the flag false,
    /// `P_133_zPIT11_mac_E` = 100 and `P_65` true, the result is true; the same values with `P_65`
    /// false give false.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieSenior_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) || _p_PIT_36.P_133_zPIT11_mac_E > 0) && _p_PIT_36.P_65;
    /// <summary>
    /// Holds the `mac_E` text. Once a positive `P_133_zPIT11_mac_E` is stored, it alone keeps the
    /// group eligible to show, even when the `Wizard_SMelsarel` answer is false.
    /// </summary>
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E_user
    {
        get { return _p_PIT_36._p_133_zPIT11_mac_E_user; }
        set { _p_PIT_36._p_133_zPIT11_mac_E_user = value; }
    }

    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E
    {
        get => _p_PIT_36.P_133_zPIT11_mac_E;
        set => _p_PIT_36.P_133_zPIT11_mac_E = value;
    }

    /// <summary>
    /// The same test as the group flag but without `P_65`, so the field can be true while the group
    /// as a whole is hidden.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) || _p_PIT_36.P_133_zPIT11_mac_E > 0;
    
    /// <summary>
    /// The `mac_Ez` box has its own text and value, stored separately from `mac_E`.
    /// </summary>
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez_user
    {
        get { return _p_PIT_36._p_133_zPIT11_mac_Ez_user; }
        set { _p_PIT_36._p_133_zPIT11_mac_Ez_user = value; }
    }

    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez
    {
        get => _p_PIT_36.P_133_zPIT11_mac_Ez;
        set => _p_PIT_36.P_133_zPIT11_mac_Ez = value;
    }

    /// <summary>
    /// Tests the value of `P_133_zPIT11_mac_E`, not `mac_Ez`, so this field's visibility follows
    /// the `mac_E` amount.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) || _p_PIT_36.P_133_zPIT11_mac_E > 0;
    
    /// <summary>
    /// Text for box 128 `mac_E`, stored separately from the plain and `_26` 128 boxes.
    /// </summary>
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E_user
    {
        get { return _p_PIT_36._p_128_zPIT11_mac_E_user; }
        set { _p_PIT_36._p_128_zPIT11_mac_E_user = value; }
    }

    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E
    {
        get => _p_PIT_36.P_128_zPIT11_mac_E;
        set => _p_PIT_36.P_128_zPIT11_mac_E = value;
    }

    /// <summary>
    /// Depends only on the `Wizard_SMelsarel` answer; a stored `mac_E` amount does not keep this
    /// field visible.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie);
    /// <summary>
    /// Uses the same `_p_73_zPIT11_2_user` storage as the `Zwolnione` group below, so an edit in
    /// either group shows in both.
    /// </summary>
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_73_zPIT11_2_user
    {
        get { return _p_PIT_36._p_73_zPIT11_2_user; }
        set { _p_PIT_36._p_73_zPIT11_2_user = value; }
    }

    /// <summary>
    /// Shares `P_73_zPIT11_2` with the `Zwolnione` group as well.
    /// </summary>
    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_73_zPIT11_2
    {
        get => _p_PIT_36.P_73_zPIT11_2;
        set => _p_PIT_36.P_73_zPIT11_2 = value;
    }

    /// <summary>
    /// Same rule as `P_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E_Visible`: only the
    /// `Wizard_SMelsarel` answer counts.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieSenior_73_zPIT11_2_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie);
    #endregion P_ZasilkiMacierzynskieSenior

    #region P_ZasilkiMacierzynskieZwolnione
    /// <summary>
    /// Requires `P_65` to be false, while the `Senior` group requires it to be true, so the two
    /// groups are never visible at the same time. Either `P_61` or `P_63` is enough to meet that
    /// part of the test.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieZwolnione_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) && (_p_PIT_36.P_61 || _p_PIT_36.P_63) && _p_PIT_36.P_65 is false;
    /// <summary>
    /// Reads and writes the same storage as the `Senior` group's 73 `_2` text, so no separate value
    /// is kept for this group.
    /// </summary>
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_73_zPIT11_2_user
    {
        get { return _p_PIT_36._p_73_zPIT11_2_user; }
        set { _p_PIT_36._p_73_zPIT11_2_user = value; }
    }

    /// <summary>
    /// Reads and writes the same `P_73_zPIT11_2` value as the `Senior` group.
    /// </summary>
    internal NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_73_zPIT11_2
    {
        get => _p_PIT_36.P_73_zPIT11_2;
        set => _p_PIT_36.P_73_zPIT11_2 = value;
    }
    #endregion P_ZasilkiMacierzynskieZwolnione

    #region P_ZasilkiMacierzynskieMalzonek
    /// <summary>
    /// Only a visibility flag is defined for this group here; it follows the `Wizard_SMalzonek`
    /// answer and is hidden in wizard-form mode.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieMalzonek_Visible => _wizards.ApplicationMode.IsWizardForm() is false && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Macierzynskie);
    #endregion P_ZasilkiMacierzynskieMalzonek
}
