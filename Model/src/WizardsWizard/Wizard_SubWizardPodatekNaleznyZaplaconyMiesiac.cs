/*
 * Sub-wizard that holds read-only wrappers for four advance amounts, two each for DG and DSPR due
 * and paid, plus four hidden inputs: a Rodzaj, a month string and two quarterly flags. It passes
 * these to its single question form through internal properties. An amount is visible when its
 * quarterly flag is false, or when the month is "3", "6", "9" or "12". Commit, Rollback and
 * ClearData run the same three navigator calls and touch none of the wrappers. Enabled and Clicked
 * are derived from the question form rather than stored.
 */
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;
using Model.WizardsWizard;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac : AWizard, IWizardSubWizard, ISubWizard
    {
        /// <summary>
        /// Navigator shared with the question form. It is used for commit and rollback housekeeping
        /// and for the current-model checks.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// The amount wrappers may be null. Their properties below then yield
        /// NullableDecimal.Empty.
        /// </summary>
        internal NullableDecimalWrapperRead _p_Zaliczki_na_podatek_NaleznaZaliczka_DG_Wrapper;
        internal NullableDecimalWrapperRead _p_Zaliczki_na_podatek_NaleznaZaliczka_DSPR_Wrapper;
        internal NullableDecimalWrapperRead _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DG_Wrapper;
        internal NullableDecimalWrapperRead _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DSPR_Wrapper;
        internal EnumWrapperRead<Rodzaj> _p_Zaliczki_na_podatek_Ukryty_Rodzaj_Wrapper;
        internal StringWrapperRead _p_Zaliczki_na_podatek_Ukryty_Miesiac_Wrapper;
        /// <summary>
        /// When a quarterly flag wrapper is null, the flag reads as false, which makes the matching
        /// amounts visible every month.
        /// </summary>
        internal BoolWrapperRead _p_Zaliczki_na_podatek_Ukryty_DGkwartal_Wrapper;
        internal BoolWrapperRead _p_Zaliczki_na_podatek_Ukryty_DSPRkwartal_Wrapper;

        public Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac(NullableDecimalWrapperRead _p_Zaliczki_na_podatek_NaleznaZaliczka_DG, NullableDecimalWrapperRead _p_Zaliczki_na_podatek_NaleznaZaliczka_DSPR, NullableDecimalWrapperRead _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DG, NullableDecimalWrapperRead _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DSPR, EnumWrapperRead<Rodzaj> _p_Zaliczki_na_podatek_Ukryty_Rodzaj, StringWrapperRead _p_Zaliczki_na_podatek_Ukryty_Miesiac, BoolWrapperRead _p_Zaliczki_na_podatek_Ukryty_DGkwartal, BoolWrapperRead _p_Zaliczki_na_podatek_Ukryty_DSPRkwartal, IInternalWizard wizards)
        {
            _wizards = wizards;
            this._p_Zaliczki_na_podatek_NaleznaZaliczka_DG_Wrapper = _p_Zaliczki_na_podatek_NaleznaZaliczka_DG;
            this._p_Zaliczki_na_podatek_NaleznaZaliczka_DSPR_Wrapper = _p_Zaliczki_na_podatek_NaleznaZaliczka_DSPR;
            this._p_Zaliczki_na_podatek_ZaplaconaZaliczka_DG_Wrapper = _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DG;
            this._p_Zaliczki_na_podatek_ZaplaconaZaliczka_DSPR_Wrapper = _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DSPR;
            this._p_Zaliczki_na_podatek_Ukryty_Rodzaj_Wrapper = _p_Zaliczki_na_podatek_Ukryty_Rodzaj;
            this._p_Zaliczki_na_podatek_Ukryty_Miesiac_Wrapper = _p_Zaliczki_na_podatek_Ukryty_Miesiac;
            this._p_Zaliczki_na_podatek_Ukryty_DGkwartal_Wrapper = _p_Zaliczki_na_podatek_Ukryty_DGkwartal;
            this._p_Zaliczki_na_podatek_Ukryty_DSPRkwartal_Wrapper = _p_Zaliczki_na_podatek_Ukryty_DSPRkwartal;

            // Exactly one question form, built with this wizard so it can read the properties
            // below.
            questionForms = new AQuestionForm[] {
                new QuestionForm_SubWizardPodatekNaleznyZaplaconyMiesiac_Zaliczki_na_podatek(this),
            };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// The steps run in this order: clear the current sub-wizard model, regenerate the PIT
        /// list, then clear the cache. Rollback and ClearData repeat the identical sequence.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Heading for the due group, with the text returned by Rodzaj's KtoCo() appended in
        /// parentheses.
        /// </summary>
        internal String P_NaleznaZaliczka_DisplayText => $"Podaj kwoty należnych zaliczek ({_p_Zaliczki_na_podatek_Ukryty_Rodzaj.KtoCo()})";

        /// <summary>
        /// Falls back to NullableDecimal.Empty when the wrapper is null.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_NaleznaZaliczka_DG => _p_Zaliczki_na_podatek_NaleznaZaliczka_DG_Wrapper?.GetValue() ?? NullableDecimal.Empty;

        /// <summary>
        /// Worked cases: flag false gives visible, and the month is not even read because ||
        /// short-circuits. Flag true with month "6" gives visible, and flag true with month "5"
        /// gives hidden. The comparison is exact string equality, so "03" or " 3" would not count
        /// as a quarter end.
        /// </summary>
        internal bool P_NaleznaZaliczka_DG_Visible => !_p_Zaliczki_na_podatek_Ukryty_DGkwartal || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "3" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "6" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "9" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "12";
        internal NullableDecimal _p_Zaliczki_na_podatek_NaleznaZaliczka_DSPR => _p_Zaliczki_na_podatek_NaleznaZaliczka_DSPR_Wrapper?.GetValue() ?? NullableDecimal.Empty;

        /// <summary>
        /// Same quarter-end rule, driven by the DSPR quarterly flag.
        /// </summary>
        internal bool P_NaleznaZaliczka_DSPR_Visible => !_p_Zaliczki_na_podatek_Ukryty_DSPRkwartal || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "3" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "6" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "9" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "12";
        /// <summary>
        /// Heading for the paid group, built the same way as the due heading.
        /// </summary>
        internal String P_ZaplaconaZaliczka_DisplayText => $"Podaj kwoty zapłaconych zaliczek na podatek dochodowy ({_p_Zaliczki_na_podatek_Ukryty_Rodzaj.KtoCo()})";

        internal NullableDecimal _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DG => _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DG_Wrapper?.GetValue() ?? NullableDecimal.Empty;

        /// <summary>
        /// Identical to the due DG rule, so the due and paid DG answers always show or hide
        /// together.
        /// </summary>
        internal bool P_ZaplaconaZaliczka_DG_Visible => !_p_Zaliczki_na_podatek_Ukryty_DGkwartal || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "3" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "6" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "9" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "12";
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DSPR => _p_Zaliczki_na_podatek_ZaplaconaZaliczka_DSPR_Wrapper?.GetValue() ?? NullableDecimal.Empty;

        /// <summary>
        /// Identical to the due DSPR rule, so the due and paid DSPR answers always show or hide
        /// together.
        /// </summary>
        internal bool P_ZaplaconaZaliczka_DSPR_Visible => !_p_Zaliczki_na_podatek_Ukryty_DSPRkwartal || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "3" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "6" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "9" || _p_Zaliczki_na_podatek_Ukryty_Miesiac == "12";
        internal Rodzaj _p_Zaliczki_na_podatek_Ukryty_Rodzaj => _p_Zaliczki_na_podatek_Ukryty_Rodzaj_Wrapper.GetValue();
        internal String _p_Zaliczki_na_podatek_Ukryty_Miesiac => _p_Zaliczki_na_podatek_Ukryty_Miesiac_Wrapper.GetValue();

        /// <summary>
        /// A null wrapper counts as false, meaning not quarterly.
        /// </summary>
        internal bool _p_Zaliczki_na_podatek_Ukryty_DGkwartal => _p_Zaliczki_na_podatek_Ukryty_DGkwartal_Wrapper?.GetValue() ?? false;
        internal bool _p_Zaliczki_na_podatek_Ukryty_DSPRkwartal => _p_Zaliczki_na_podatek_Ukryty_DSPRkwartal_Wrapper?.GetValue() ?? false;

        public override string Name => "";

        /// <summary>
        /// The setter ignores its value. The getter is true when the form is enabled, since there
        /// is only one form.
        /// </summary>
        public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }
        /// <summary>
        /// True while the navigator's current class model is this wizard's form.
        /// </summary>
        public override bool Clicked => questionForms.Any(qf => qf == this._wizards.GetCurrentClassModel());
        /// <summary>
        /// The question forms double as the sub-elements listed for this wizard.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
    }

}
