/*
 * Exposes members of the shared PIT_36 model (_p_PIT_36) as wizard properties for pages on special
 * farm production income, payments and tax. The taxpayer's pages depend on answers read from
 * Wizard_SMelsarel, and the spouse's pages on answers read from Wizard_SMalzonek. Every editable
 * property only forwards get and set to one _p_PIT_36 member and keeps no state of its own, so
 * pages that bind the same member edit one value. The _Visible predicates are recomputed on each
 * read from the other wizard's answers plus the payment mode in P_97sposob or P_159sposob. That
 * mode must therefore be set before the monthly, quarterly and sum pages can appear.
 */
using Common.Forms;

namespace Model.WizardsWizard
{
    public partial class Wizard_PIT_36 : Common.Wizards.AWizard
    {
        /// <summary>
        /// Forwards to P_358dspr on the shared model. Unlike 359dspr and 360dspr, it has no paired
        /// _user string here, so only the decimal is exposed for this field.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_358dspr
        {
            get => _p_PIT_36.P_358dspr;
            set => _p_PIT_36.P_358dspr = value;
        }

        /// <summary>
        /// The _user string and the decimal below are separate model members. Writing one through
        /// these wrappers does not change the other.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_359dspr_user
        {
            get => _p_PIT_36._p_359dspr_user;
            set => _p_PIT_36._p_359dspr_user = value;
        }

        /// <summary>
        /// The setter passes the NullableDecimal through unchanged, with no rounding or range check
        /// in this wrapper.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_359dspr
        {
            get => _p_PIT_36.P_359dspr;
            set => _p_PIT_36.P_359dspr = value;
        }

        /// <summary>
        /// The quarterly page's 360dspr _user property below binds the same _p_360dspr_user member,
        /// so text entered on either page is what the other shows.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_360dspr_user
        {
            get => _p_PIT_36._p_360dspr_user;
            set => _p_PIT_36._p_360dspr_user = value;
        }

        /// <summary>
        /// Shares P_360dspr with the quarterly page. Whichever page writes last wins, since neither
        /// wrapper keeps a copy.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_360dspr
        {
            get => _p_PIT_36.P_360dspr;
            set => _p_PIT_36.P_360dspr = value;
        }

        /// <summary>
        /// The quarterly tax page for the taxpayer appears only if special farm production is
        /// declared, it is taxed on the scale, no books are kept, and the payment mode stored in
        /// P_97sposob is quarterly. The string tests are exact, case-sensitive comparisons, so a
        /// null or differently spelled answer from Wizard_SMelsarel hides the page.
        /// </summary>
        internal bool P_DSPRmelsarelPodatekKwartalnie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala"
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie"
            && _p_PIT_36.P_97sposob == MiesięczneKwartalneOptional.Kwartalne;

        /// <summary>
        /// A plain bool on the model. This page only reads and writes it; nothing in these
        /// properties acts on it or clears it when the page is hidden.
        /// </summary>
        internal bool _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_310_KopiujDSPR
        {
            get => _p_PIT_36.P_310_KopiujDSPR;
            set => _p_PIT_36.P_310_KopiujDSPR = value;
        }

        /// <summary>
        /// The quarterly page binds 330, 333, 357 and 360, a different set from the monthly fields
        /// 358 to 360 above. Only 360 is bound by both.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_330dspr_user
        {
            get => _p_PIT_36._p_330dspr_user;
            set => _p_PIT_36._p_330dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_330dspr
        {
            get => _p_PIT_36.P_330dspr;
            set => _p_PIT_36.P_330dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_333dspr_user
        {
            get => _p_PIT_36._p_333dspr_user;
            set => _p_PIT_36._p_333dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_333dspr
        {
            get => _p_PIT_36.P_333dspr;
            set => _p_PIT_36.P_333dspr = value;
        }

        /// <summary>
        /// Among the properties here, 357 is bound only by this quarterly page.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_357dspr_user
        {
            get => _p_PIT_36._p_357dspr_user;
            set => _p_PIT_36._p_357dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_357dspr
        {
            get => _p_PIT_36.P_357dspr;
            set => _p_PIT_36.P_357dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_360dspr_user
        {
            get => _p_PIT_36._p_360dspr_user;
            set => _p_PIT_36._p_360dspr_user = value;
        }

        /// <summary>
        /// This is the same model member as the monthly 360dspr property. A value left there under
        /// an earlier mode choice therefore shows up here as well.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_360dspr
        {
            get => _p_PIT_36.P_360dspr;
            set => _p_PIT_36.P_360dspr = value;
        }

        /// <summary>
        /// Uses the same first three checks as the quarterly page, but the last test accepts any
        /// P_97sposob other than default(MiesięczneKwartalneOptional) rather than one named mode.
        /// Example: taxed on the scale, no books, mode Kwartalne makes both this and the quarterly
        /// predicate true; with the mode at its default value both are false. Hidden pages keep
        /// their stored values, because none of these predicates writes to the model.
        /// </summary>
        internal bool P_DSPRmelsarelPodatekSuma_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala"
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie"
            && _p_PIT_36.P_97sposob != default(MiesięczneKwartalneOptional);

        /// <summary>
        /// Getter only, so the sum is shown but cannot be edited through the wizard. It returns
        /// whatever P_361dspr holds on the model at the time of reading.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekSuma_361dspr => _p_PIT_36.P_361dspr;

        /// <summary>
        /// The spouse pages depend on a single bool from Wizard_SMalzonek, DzialySpecjalneSkala,
        /// instead of the separate flag and "Skala" string test used for the taxpayer. They also
        /// require the books answer to equal "Nie" exactly, case-sensitively. Because &amp;&amp;
        /// short-circuits, the books answer is read only when the bool is true.
        /// </summary>
        internal bool P_DSPRmalzonek_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalneSkala)
            && WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie";

        /// <summary>
        /// The spouse's 155 and 156 fields each come as a _user string and a decimal. Each forwards
        /// to its own model member with no checks in between.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_155_Przychod_user
        {
            get => _p_PIT_36._p_155_Przychod_user;
            set => _p_PIT_36._p_155_Przychod_user = value;
        }

        /// <summary>
        /// No comparison with 156_KUP is made here, so a cost larger than the income is stored as
        /// given.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_155_Przychod
        {
            get => _p_PIT_36.P_155_Przychod;
            set => _p_PIT_36.P_155_Przychod = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_156_KUP_user
        {
            get => _p_PIT_36._p_156_KUP_user;
            set => _p_PIT_36._p_156_KUP_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_156_KUP
        {
            get => _p_PIT_36.P_156_KUP;
            set => _p_PIT_36.P_156_KUP = value;
        }

        /// <summary>
        /// Identical to P_DSPRmalzonek_Visible, so the mode choice page appears exactly when the
        /// spouse's income page does. This lets the user set P_159sposob before any of the
        /// mode-dependent pages below can show.
        /// </summary>
        internal bool P_DSPRmalzonekZaliczkiSposob_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalneSkala)
            && WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie";

        /// <summary>
        /// Writing this property changes P_159sposob, which every later spouse _Visible predicate
        /// reads. Miesięczne reveals the monthly payment and tax pages, Kwartalne the quarterly
        /// ones, and any value other than the default reveals the sum page.
        /// </summary>
        internal MiesięczneKwartalneOptional _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_159sposob
        {
            get => _p_PIT_36.P_159sposob;
            set => _p_PIT_36.P_159sposob = value;
        }

        /// <summary>
        /// Shown only when the spouse's mode equals Miesięczne. The quarterly predicate tests for
        /// Kwartalne against the same field, so for one stored mode at most one of the two pages is
        /// visible.
        /// </summary>
        internal bool P_DSPRmalzonekZaliczkiMiesiecznie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalneSkala)
            && WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie"
            && _p_PIT_36.P_159sposob == MiesięczneKwartalneOptional.Miesięczne;

        /// <summary>
        /// The monthly payment page binds 362 to 367 and 386 to 391, each as a _user string plus a
        /// decimal. The quarterly payment page also binds 364, 367, 388 and 391.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_362dspr_user
        {
            get => _p_PIT_36._p_362dspr_user;
            set => _p_PIT_36._p_362dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_362dspr
        {
            get => _p_PIT_36.P_362dspr;
            set => _p_PIT_36.P_362dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_363dspr_user
        {
            get => _p_PIT_36._p_363dspr_user;
            set => _p_PIT_36._p_363dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_363dspr
        {
            get => _p_PIT_36.P_363dspr;
            set => _p_PIT_36.P_363dspr = value;
        }

        /// <summary>
        /// P_364dspr and _p_364dspr_user are shared with the quarterly payment page. Switching
        /// P_159sposob between modes keeps whatever was entered here and shows it there.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_364dspr_user
        {
            get => _p_PIT_36._p_364dspr_user;
            set => _p_PIT_36._p_364dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_364dspr
        {
            get => _p_PIT_36.P_364dspr;
            set => _p_PIT_36.P_364dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_365dspr_user
        {
            get => _p_PIT_36._p_365dspr_user;
            set => _p_PIT_36._p_365dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_365dspr
        {
            get => _p_PIT_36.P_365dspr;
            set => _p_PIT_36.P_365dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_366dspr_user
        {
            get => _p_PIT_36._p_366dspr_user;
            set => _p_PIT_36._p_366dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_366dspr
        {
            get => _p_PIT_36.P_366dspr;
            set => _p_PIT_36.P_366dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_367dspr_user
        {
            get => _p_PIT_36._p_367dspr_user;
            set => _p_PIT_36._p_367dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_367dspr
        {
            get => _p_PIT_36.P_367dspr;
            set => _p_PIT_36.P_367dspr = value;
        }

        /// <summary>
        /// No running total is computed in these setters; each write touches only its own model
        /// member.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_386dspr_user
        {
            get => _p_PIT_36._p_386dspr_user;
            set => _p_PIT_36._p_386dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_386dspr
        {
            get => _p_PIT_36.P_386dspr;
            set => _p_PIT_36.P_386dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_387dspr_user
        {
            get => _p_PIT_36._p_387dspr_user;
            set => _p_PIT_36._p_387dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_387dspr
        {
            get => _p_PIT_36.P_387dspr;
            set => _p_PIT_36.P_387dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_388dspr_user
        {
            get => _p_PIT_36._p_388dspr_user;
            set => _p_PIT_36._p_388dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_388dspr
        {
            get => _p_PIT_36.P_388dspr;
            set => _p_PIT_36.P_388dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_389dspr_user
        {
            get => _p_PIT_36._p_389dspr_user;
            set => _p_PIT_36._p_389dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_389dspr
        {
            get => _p_PIT_36.P_389dspr;
            set => _p_PIT_36.P_389dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_390dspr_user
        {
            get => _p_PIT_36._p_390dspr_user;
            set => _p_PIT_36._p_390dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_390dspr
        {
            get => _p_PIT_36.P_390dspr;
            set => _p_PIT_36.P_390dspr = value;
        }

        /// <summary>
        /// 391 is the last monthly payment field and is also bound by the quarterly payment page.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_391dspr_user
        {
            get => _p_PIT_36._p_391dspr_user;
            set => _p_PIT_36._p_391dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_391dspr
        {
            get => _p_PIT_36.P_391dspr;
            set => _p_PIT_36.P_391dspr = value;
        }

        /// <summary>
        /// Mirrors the monthly predicate with Kwartalne in place of Miesięczne. Neither page shows
        /// when P_159sposob holds any other value, such as the default.
        /// </summary>
        internal bool P_DSPRmalzonekZaliczkiKwartalnie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalneSkala)
            && WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie"
            && _p_PIT_36.P_159sposob == MiesięczneKwartalneOptional.Kwartalne;

        /// <summary>
        /// Each property on this page forwards to the same model member as its namesake on the
        /// monthly payment page. Only 364, 367, 388 and 391 are bound here, four of the monthly
        /// page's twelve fields.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_364dspr_user
        {
            get => _p_PIT_36._p_364dspr_user;
            set => _p_PIT_36._p_364dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_364dspr
        {
            get => _p_PIT_36.P_364dspr;
            set => _p_PIT_36.P_364dspr = value;
        }

        /// <summary>
        /// Shares P_367dspr and its _user string with the monthly payment page.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_367dspr_user
        {
            get => _p_PIT_36._p_367dspr_user;
            set => _p_PIT_36._p_367dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_367dspr
        {
            get => _p_PIT_36.P_367dspr;
            set => _p_PIT_36.P_367dspr = value;
        }

        /// <summary>
        /// Shares P_388dspr and its _user string with the monthly payment page.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_388dspr_user
        {
            get => _p_PIT_36._p_388dspr_user;
            set => _p_PIT_36._p_388dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_388dspr
        {
            get => _p_PIT_36.P_388dspr;
            set => _p_PIT_36.P_388dspr = value;
        }

        /// <summary>
        /// Shares P_391dspr and its _user string with the monthly payment page.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_391dspr_user
        {
            get => _p_PIT_36._p_391dspr_user;
            set => _p_PIT_36._p_391dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_391dspr
        {
            get => _p_PIT_36.P_391dspr;
            set => _p_PIT_36.P_391dspr = value;
        }

        /// <summary>
        /// Requires only a non-default P_159sposob, unlike the mode-specific pages that each test
        /// for one named value.
        /// </summary>
        internal bool P_DSPRmalzonekZaliczkiSuma_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalneSkala)
            && WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie"
            && _p_PIT_36.P_159sposob != default(MiesięczneKwartalneOptional);

        /// <summary>
        /// A read-only view of P_159; the wizard cannot write it through this property.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSuma_159 => _p_PIT_36.P_159;

        /// <summary>
        /// Same condition as P_DSPRmalzonekZaliczkiMiesiecznie_Visible, so the monthly tax page and
        /// the monthly payment page are always shown or hidden together.
        /// </summary>
        internal bool P_DSPRmalzonekPodatekMiesiecznie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalneSkala)
            && WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie"
            && _p_PIT_36.P_159sposob == MiesięczneKwartalneOptional.Miesięczne;

        /// <summary>
        /// Both the monthly and quarterly tax pages bind P_362_KopiujDSPR. Setting it on one page
        /// leaves the same value on the other.
        /// </summary>
        internal bool _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_362_KopiujDSPR
        {
            get => _p_PIT_36.P_362_KopiujDSPR;
            set => _p_PIT_36.P_362_KopiujDSPR = value;
        }

        /// <summary>
        /// The monthly tax page binds 380 to 385 and 407 to 412. Only 382 and 385 are shared with
        /// the quarterly tax page.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_380dspr_user
        {
            get => _p_PIT_36._p_380dspr_user;
            set => _p_PIT_36._p_380dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_380dspr
        {
            get => _p_PIT_36.P_380dspr;
            set => _p_PIT_36.P_380dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_381dspr_user
        {
            get => _p_PIT_36._p_381dspr_user;
            set => _p_PIT_36._p_381dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_381dspr
        {
            get => _p_PIT_36.P_381dspr;
            set => _p_PIT_36.P_381dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_382dspr_user
        {
            get => _p_PIT_36._p_382dspr_user;
            set => _p_PIT_36._p_382dspr_user = value;
        }

        /// <summary>
        /// 382 is one of the two fields the quarterly tax page also binds, so edits here appear
        /// there.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_382dspr
        {
            get => _p_PIT_36.P_382dspr;
            set => _p_PIT_36.P_382dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_383dspr_user
        {
            get => _p_PIT_36._p_383dspr_user;
            set => _p_PIT_36._p_383dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_383dspr
        {
            get => _p_PIT_36.P_383dspr;
            set => _p_PIT_36.P_383dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_384dspr_user
        {
            get => _p_PIT_36._p_384dspr_user;
            set => _p_PIT_36._p_384dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_384dspr
        {
            get => _p_PIT_36.P_384dspr;
            set => _p_PIT_36.P_384dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_385dspr_user
        {
            get => _p_PIT_36._p_385dspr_user;
            set => _p_PIT_36._p_385dspr_user = value;
        }

        /// <summary>
        /// 385 is shared with the quarterly tax page in the same way as 382.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_385dspr
        {
            get => _p_PIT_36.P_385dspr;
            set => _p_PIT_36.P_385dspr = value;
        }

        /// <summary>
        /// 407 to 412 repeat the string and decimal pattern. The setters do no validation, so any
        /// value is stored as passed in.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_407dspr_user
        {
            get => _p_PIT_36._p_407dspr_user;
            set => _p_PIT_36._p_407dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_407dspr
        {
            get => _p_PIT_36.P_407dspr;
            set => _p_PIT_36.P_407dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_408dspr_user
        {
            get => _p_PIT_36._p_408dspr_user;
            set => _p_PIT_36._p_408dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_408dspr
        {
            get => _p_PIT_36.P_408dspr;
            set => _p_PIT_36.P_408dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_409dspr_user
        {
            get => _p_PIT_36._p_409dspr_user;
            set => _p_PIT_36._p_409dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_409dspr
        {
            get => _p_PIT_36.P_409dspr;
            set => _p_PIT_36.P_409dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_410dspr_user
        {
            get => _p_PIT_36._p_410dspr_user;
            set => _p_PIT_36._p_410dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_410dspr
        {
            get => _p_PIT_36.P_410dspr;
            set => _p_PIT_36.P_410dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_411dspr_user
        {
            get => _p_PIT_36._p_411dspr_user;
            set => _p_PIT_36._p_411dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_411dspr
        {
            get => _p_PIT_36.P_411dspr;
            set => _p_PIT_36.P_411dspr = value;
        }

        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_412dspr_user
        {
            get => _p_PIT_36._p_412dspr_user;
            set => _p_PIT_36._p_412dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_412dspr
        {
            get => _p_PIT_36.P_412dspr;
            set => _p_PIT_36.P_412dspr = value;
        }

        /// <summary>
        /// Uses the same three checks as the quarterly payment page, so the quarterly tax and
        /// payment pages always appear together.
        /// </summary>
        internal bool P_DSPRmalzonekPodatekKwartalnie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalneSkala)
            && WizardWizard.GetValueFrom<Wizard_SMalzonek, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi) == "Nie"
            && _p_PIT_36.P_159sposob == MiesięczneKwartalneOptional.Kwartalne;

        /// <summary>
        /// This is the same model flag as the monthly tax page's 362_KopiujDSPR property.
        /// </summary>
        internal bool _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_362_KopiujDSPR
        {
            get => _p_PIT_36.P_362_KopiujDSPR;
            set => _p_PIT_36.P_362_KopiujDSPR = value;
        }

        /// <summary>
        /// Shared with the monthly tax page's 382dspr pair. Changing the mode neither moves nor
        /// resets the value.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_382dspr_user
        {
            get => _p_PIT_36._p_382dspr_user;
            set => _p_PIT_36._p_382dspr_user = value;
        }

        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_382dspr
        {
            get => _p_PIT_36.P_382dspr;
            set => _p_PIT_36.P_382dspr = value;
        }

        /// <summary>
        /// Shares _p_385dspr_user with the monthly tax page.
        /// </summary>
        internal string _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_385dspr_user
        {
            get => _p_PIT_36._p_385dspr_user;
            set => _p_PIT_36._p_385dspr_user = value;
        }

        /// <summary>
        /// Shares P_385dspr with the monthly tax page, so its value survives a switch between
        /// monthly and quarterly modes.
        /// </summary>
        internal NullableDecimal _p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_385dspr
        {
            get => _p_PIT_36.P_385dspr;
            set => _p_PIT_36.P_385dspr = value;
        }
    }
}
