/*
 * Holds the state of one wizard step. In it the user chooses a settlement mode and then enters
 * Nalezne and Zaplacone amounts, either as twelve values each under Miesięczne or as four
 * kwartalnie values each under Kwartalne, next to two read-only sums and two copy flags. The
 * constructor takes one wrapper per field plus the owner wizard, stores them, and only then builds
 * the step's single question form, passing itself in. Each property forwards to its wrapper
 * through a null-conditional call, and the Visible getters switch the two groups on the current
 * mode. Commit, Rollback and ClearData each detach the owner's current sub-wizard model, and all
 * three finish by regenerating the PIT list and then clearing the owner's cache; in between,
 * Rollback restores and ClearData clears each editable wrapper in field order. Validation is split
 * between a step-level check of the mode and per-field methods that return their wrapper's own
 * result.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;
using System.Collections.Generic;
using System.Linq;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Wizard step for advance tax payments, with amounts due and paid entered either per month or
    /// per quarter. All values live in the injected wrappers; this class only routes reads, writes,
    /// visibility and validation to them.
    /// </summary>
    public class Wizard_SubWizardPodatekNaleznyZaplacony : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Owner wizard. It is used to detach the current model, rebuild the PIT list, clear the
        /// cache and find the form currently shown.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// The mode wrapper is the one piece of state that every group Visible getter and the
        /// step-level validator depend on. Each of them recomputes its answer from it on every
        /// read, and this class stores no derived flag of its own.
        /// </summary>
        internal EnumWrapper<MiesięczneKwartalneOptional> _p_Zaliczki_na_podatek_Rozliczenie_Sposob_Wrapper;
        /// <summary>
        /// First of twelve Nalezne wrappers, with suffixes 56 to 61 and then 80 to 85. Each one
        /// backs two properties, a raw text and a parsed NullableDecimal, and has its own Rollback
        /// call, ClearData call and validator.
        /// </summary>
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper;
        /// <summary>
        /// Suffix 80 starts the second run of six Nalezne fields after 61. The properties,
        /// Rollback, ClearData and the validators all walk the fields in this same declaration
        /// order.
        /// </summary>
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper;
        /// <summary>
        /// The four kwartalnie Nalezne wrappers reuse the suffixes 58, 61, 82 and 85 but are
        /// separate parameters and fields. Nothing here stops a caller passing the same object for
        /// a monthly and a kwartalnie suffix, in which case both properties would read and write
        /// one shared value.
        /// </summary>
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper;
        /// <summary>
        /// Within this class only GetValue and Validate are ever called on this wrapper.
        /// </summary>
        internal NullableDecimalWrapperRead _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17_Wrapper;
        /// <summary>
        /// KopiujM sits between suma_17 and the Zaplacone amounts. Unlike the decimal fields it has
        /// no _user text property, so it is read and written only as a bool.
        /// </summary>
        internal BoolWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper;
        /// <summary>
        /// First of twelve Zaplacone wrappers, 74 to 79 and then 101 to 106. Like the Nalezne set,
        /// each one has a text property, a parsed property and a validator.
        /// </summary>
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper;
        /// <summary>
        /// KopiujK is handled exactly like KopiujM in every method here: bool accessors, visibility
        /// by wrapper presence, a Rollback call, a ClearData call and a validator.
        /// </summary>
        internal BoolWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper;
        /// <summary>
        /// The kwartalnie Zaplacone wrappers reuse the suffixes 76, 79, 103 and 106 of the
        /// Miesięczne Zaplacone set, again as separate fields.
        /// </summary>
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper;
        internal NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper;
        /// <summary>
        /// suma_107 is handled like suma_17. It is read and can be validated, but no method here
        /// restores or clears it.
        /// </summary>
        internal NullableDecimalWrapperRead _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107_Wrapper;
        /// <summary>
        /// The two Ukryty wrappers feed only the DisplayText strings. No method here writes,
        /// restores, clears or validates them.
        /// </summary>
        internal EnumWrapperRead<Rodzaj> _p_Zaliczki_na_podatek_Ukryty_Rodzaj_Wrapper;
        internal StringWrapperRead _p_Zaliczki_na_podatek_Ukryty_Typ_Wrapper;
        /// <summary>
        /// Any wrapper except Ukryty_Rodzaj and Ukryty_Typ may be null. Accessors then read an
        /// empty or default value and silently ignore writes, and the matching Rollback, ClearData
        /// and Validate calls become no-ops.
        /// </summary>
        public Wizard_SubWizardPodatekNaleznyZaplacony(EnumWrapper<MiesięczneKwartalneOptional> _p_Zaliczki_na_podatek_Rozliczenie_Sposob, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82, NullableDecimalWrapper _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85, NullableDecimalWrapperRead _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17, BoolWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106, BoolWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103, NullableDecimalWrapper _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106, NullableDecimalWrapperRead _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107, EnumWrapperRead<Rodzaj> _p_Zaliczki_na_podatek_Ukryty_Rodzaj, StringWrapperRead _p_Zaliczki_na_podatek_Ukryty_Typ, IInternalWizard wizards)
        {
            // The owner is stored without a null check. Commit, Rollback, ClearData and Clicked
            // call it with no null-conditional, so a null owner is accepted here and fails only
            // when one of those runs.
            _wizards = wizards;
            // Each parameter has the same name as an internal property further down. Inside the
            // constructor the parameter hides the property, so every right-hand side here is the
            // wrapper argument and not the property's value.
            _p_Zaliczki_na_podatek_Rozliczenie_Sposob_Wrapper = _p_Zaliczki_na_podatek_Rozliczenie_Sposob;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85;
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17_Wrapper = _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17;
            // These assignments only copy references and call no wrapper method, so their order
            // among themselves has no effect. Nothing is read from a wrapper until the question
            // form is built below.
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106;
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107_Wrapper = _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107;
            // The hidden wrappers are stored like all the others, with no check. The constructor
            // therefore accepts null for them, and the failure is deferred to the first
            // hidden-value or DisplayText read.
            _p_Zaliczki_na_podatek_Ukryty_Rodzaj_Wrapper = _p_Zaliczki_na_podatek_Ukryty_Rodzaj;
            _p_Zaliczki_na_podatek_Ukryty_Typ_Wrapper = _p_Zaliczki_na_podatek_Ukryty_Typ;
            // The question form is built last, after every wrapper field is assigned, because it
            // receives this instance and may read those fields. The step always has exactly one
            // form.
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_SubWizardPodatekNaleznyZaplacony_Zaliczki_na_podatek(this)
            };
        }

        /// <summary>
        /// This step always reports PodatekDochodowyDoZaplaty as its type.
        /// </summary>
        public SubWizardType GetSubWizardType()
        {
            // The result is a constant. It does not depend on the mode, on the hidden values or on
            // which wrappers were supplied.
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// Commit leaves the wrapper values as they are. It only detaches the current model and
        /// rebuilds the derived PIT list, then drops cached results so later reads see the new
        /// list.
        /// </summary>
        public override void Commit(Customization customization)
        {
            // Commit runs no validator itself. It makes the same three owner calls every time it
            // is invoked, whatever values the step holds.
            _wizards.SetCurrentSubWizardModel(null);
            // The cache is cleared after the list is generated, so nothing cached during
            // generation survives into later reads.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Commit only regenerates, but Rollback first restores every editable wrapper and then
        /// regenerates. The PIT list is therefore rebuilt from the restored values, not from the
        /// edited ones.
        /// </summary>
        public override void Rollback()
        {
            // The current sub-wizard model is detached before any wrapper is touched, matching
            // Commit and ClearData, so all three exits leave the wizard with no current model.
            _wizards.SetCurrentSubWizardModel(null);
            // The read-only sums (suma_17, suma_107) and the hidden Rodzaj/Typ values are not
            // rolled back here, because only editable wrappers are listed. Any wrapper added later
            // must be added here and in ClearData by hand.
            _p_Zaliczki_na_podatek_Rozliczenie_Sposob_Wrapper?.Rollback();
            // If any wrapper's Rollback throws, the calls after it do not run. Earlier wrappers
            // then stay restored, later ones keep their edits, and the PIT list is not
            // regenerated.
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.Rollback();
            // The kwartalnie wrappers are restored even while Miesięczne hides them, because
            // Rollback never looks at the mode. Both groups go back to their earlier state
            // whichever one is visible.
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.Rollback();
            // The copy flags are rolled back together with the amounts they relate to. Restoring
            // one without the other could leave a flag that disagrees with the restored amounts.
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper?.Rollback();
            // The Zaplacone amounts follow. Each one is skipped only when its own wrapper was not
            // supplied, and a missing wrapper has no effect on the calls around it.
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.Rollback();
            // Each of these calls touches only its own wrapper, so the order among 101 to 106
            // changes the outcome only if one of the calls throws.
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.Rollback();
            // KopiujK is restored between the Miesięczne Zaplacone amounts and the kwartalnie
            // ones, matching its place in the field list.
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.Rollback();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.Rollback();
            // GeneratePitList and ClearCache run only after the last wrapper is restored. Moving
            // them earlier would build the list from a mix of restored and edited values.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// This mirrors Rollback field for field, but calls ClearData on each wrapper. The same
        /// ordering applies: detach the model, clear every editable wrapper, then regenerate and
        /// clear the cache.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // The settlement mode is cleared too. Afterwards the step fails its own validation
            // until a mode is chosen again.
            _p_Zaliczki_na_podatek_Rozliczenie_Sposob_Wrapper?.ClearData();
            // As in Rollback, an exception from any ClearData call stops the sequence. Later
            // wrappers are then left untouched and the regeneration below is skipped.
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.ClearData();
            // The kwartalnie Nalezne wrappers are cleared even when Miesięczne is selected, so
            // ClearData empties both groups whichever of them is visible.
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.ClearData();
            // The two bool flags are cleared along with the amounts. The value a cleared flag then
            // reads as is decided by the wrapper's ClearData, not by this class.
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.ClearData();
            _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.ClearData();
            // Regeneration runs after every wrapper is cleared, so the PIT list no longer reflects
            // any amount from this step.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Each DisplayText is rebuilt on every read from the current hidden values. A change in
        /// the Ukryty wrappers therefore shows up the next time the text is requested, with nothing
        /// to refresh here.
        /// </summary>
        internal string P_Rozliczenie_DisplayText
        {
            get
            {
                // The prompt embeds the hidden Typ value and Rodzaj.KtoCo(), so building it needs
                // both hidden wrappers present.
                return $"Podaj w jaki sposób były odprowadzane zaliczki na podatek dochodowy z {_p_Zaliczki_na_podatek_Ukryty_Typ} ({_p_Zaliczki_na_podatek_Ukryty_Rodzaj.KtoCo()})";
            }
        }
        /// <summary>
        /// The Visible getters and the step-level validator read the mode through this property,
        /// not through the wrapper. They therefore all see the same fallback value when the wrapper
        /// is null.
        /// </summary>
        internal MiesięczneKwartalneOptional _p_Zaliczki_na_podatek_Rozliczenie_Sposob
        {
            // Because of the null-conditional call and the fallback to default, a missing wrapper
            // and a wrapper that holds default look identical to every caller of this property.
            get
            {
                // If the wrapper is null, this reads as default of the enum, and a write is
                // dropped without error.
                return _p_Zaliczki_na_podatek_Rozliczenie_Sposob_Wrapper?.GetValue() ?? default;
            }
            set
            {
                // Changing the mode only stores the new value. This class clears neither group on
                // a mode change, so amounts typed under the other mode stay in their wrappers.
                _p_Zaliczki_na_podatek_Rozliczenie_Sposob_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Example: with Miesięczne selected, this getter and
        /// P_Zaplacone_zaliczki_na_podatek_Visible return true while both kwartalnie Visible
        /// getters return false. With Kwartalne the two pairs swap, and with None all four return
        /// false.
        /// </summary>
        internal bool P_Nalezne_zaliczki_na_podatek_Visible
        {
            get
            {
                // The monthly "due" group is shown only for Miesięcznie. It is mutually exclusive
                // with the quarterly group, which requires Kwartalnie.
                return _p_Zaliczki_na_podatek_Rozliczenie_Sposob == MiesięczneKwartalneOptional.Miesięczne;
            }
        }
        /// <summary>
        /// The seven DisplayText getters differ only in their fixed wording. Each one embeds the
        /// same two hidden values in the same order: Typ first, then KtoCo of Rodzaj in
        /// parentheses.
        /// </summary>
        internal string P_Nalezne_zaliczki_na_podatek_DisplayText
        {
            get
            {
                return $"Podaj kwoty należnych zaliczek za poszczególne miesiące z {_p_Zaliczki_na_podatek_Ukryty_Typ} ({_p_Zaliczki_na_podatek_Ukryty_Rodzaj.KtoCo()})";
            }
        }
        /// <summary>
        /// This is the raw text the user typed, kept apart from the parsed decimal below, so a
        /// value that fails to parse can still be shown back. It is null when the wrapper is
        /// absent.
        /// </summary>
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_user
        {
            // Both the getter and the setter for the raw text go through the wrapper on every
            // access. This class keeps no copy, so there is nothing here that could fall out of
            // step with the wrapper.
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.GetValueUser();
            }
            // The setter accepts any string, including one that is not a number. Nothing here
            // parses it before handing it to SetValueUser.
            set
            {
                // The text and the parsed value are written through separate calls, SetValueUser
                // here and SetValue on the property below. This class does not copy one into the
                // other.
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// The typed value falls back to NullableDecimal.Empty when the wrapper is missing, never
        /// to zero. An unset month therefore differs from a month entered as 0.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56
        {
            get
            {
                // Example: when no wrapper for 56 was supplied, reading gives
                // NullableDecimal.Empty, and assigning 100 to the property is discarded, so the
                // next read still gives Empty.
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                // The setter checks only that the wrapper exists, not the mode. A value can
                // therefore be stored on 56 while Kwartalne hides the Miesięczne group.
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57
        {
            get
            {
                // The pairs for 57 through 61 repeat the pattern of 56 exactly. Only the wrapper
                // each pair forwards to changes.
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// The monthly 58 text belongs to its own wrapper. Editing it leaves the text held for
        /// kwartalnie 58 as it was, unless both parameters were given one object.
        /// </summary>
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// 61 is the last pair of the first Nalezne run. The next pair in declaration order has
        /// suffix 80.
        /// </summary>
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Pair for suffix 80, the first after 61 in this class. It behaves exactly like the pair
        /// for 56, with the same fallbacks for a missing wrapper.
        /// </summary>
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// Last of the twelve Nalezne parsed values. This class does not add them up; suma_17 is
        /// read just as its wrapper supplies it.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.SetValue(value);
            }
        }
        internal bool P_Nalezne_zaliczki_na_podatek_kwartalnie_Visible
        {
            get
            {
                // The quarterly "due" group is shown only for Kwartalnie. Its fields carry the
                // same number suffixes as some monthly fields but are separate wrappers with their
                // own values.
                return _p_Zaliczki_na_podatek_Rozliczenie_Sposob == MiesięczneKwartalneOptional.Kwartalne;
            }
        }
        internal string P_Nalezne_zaliczki_na_podatek_kwartalnie_DisplayText
        {
            get
            {
                return $"Podaj kwoty należnych zaliczek za poszczególne kwartały z {_p_Zaliczki_na_podatek_Ukryty_Typ} ({_p_Zaliczki_na_podatek_Ukryty_Rodzaj.KtoCo()})";
            }
        }
        /// <summary>
        /// Quarterly counterpart of the monthly field with suffix 58. It has its own wrapper, so
        /// entering a value here does not change the monthly one.
        /// </summary>
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// This is the only property that reads or writes the parsed value of the kwartalnie 58
        /// wrapper; the _user property above handles its text.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// Last of the kwartalnie Nalezne values. Rollback, ClearData and the validators list the
        /// four in the same order: 58, 61, 82, 85.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85
        {
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Example: with Miesięczne the sum appears beside the twelve monthly fields, and with
        /// Kwartalne beside the four kwartalnie fields. With None it is hidden together with both
        /// groups, which leaves only the mode choice and any supplied copy flags.
        /// </summary>
        internal bool P_Nalezne_zaliczki_na_podatek_suma_Visible
        {
            get
            {
                // The sum is shown for any mode except Brak, so it also appears for an enum value
                // other than the two valid modes. It is hidden only when Brak is chosen.
                return _p_Zaliczki_na_podatek_Rozliczenie_Sposob != MiesięczneKwartalneOptional.None;
            }
        }
        internal string P_Nalezne_zaliczki_na_podatek_suma_DisplayText
        {
            get
            {
                return $"Suma należnych zaliczek na podatek dochodowy z {_p_Zaliczki_na_podatek_Ukryty_Typ} ({_p_Zaliczki_na_podatek_Ukryty_Rodzaj.KtoCo()})";
            }
        }
        /// <summary>
        /// Read-only: there is no setter, and the wrapper is a Read variant. The value is supplied
        /// by the wrapper and only shown here; it is not rolled back or cleared by this step.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17
        {
            // A step built without the suma_17 wrapper reads Empty here.
            // P_Nalezne_zaliczki_na_podatek_suma_Visible can still be true in that case, since it
            // looks only at the mode.
            get
            {
                return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }
        internal bool P_Zaplacone_zaliczki_na_podatek_Visible
        {
            get
            {
                // The monthly "paid" group uses the same condition as the monthly "due" group, so
                // both appear and disappear together.
                return _p_Zaliczki_na_podatek_Rozliczenie_Sposob == MiesięczneKwartalneOptional.Miesięczne;
            }
        }
        internal string P_Zaplacone_zaliczki_na_podatek_DisplayText
        {
            get
            {
                return $"Podaj kwoty zapłaconych zaliczek na podatek dochodowy za poszczególne miesiące z {_p_Zaliczki_na_podatek_Ukryty_Typ} ({_p_Zaliczki_na_podatek_Ukryty_Rodzaj.KtoCo()})";
            }
        }
        /// <summary>
        /// When the wrapper is missing this reads false, and setting it does nothing.
        /// </summary>
        internal bool _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper?.GetValue() ?? false;
            }
            set
            {
                // Setting the flag changes only its wrapper. None of the amount properties in this
                // class reads KopiujM, so any copying between fields is not done here.
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Unlike the group Visible getters, this returns true even when the mode is None. The flag
        /// can therefore appear with no amount fields beside it.
        /// </summary>
        internal bool P_Zaplacone_zaliczki_na_podatek_KopiujM_Visible
        {
            get
            {
                // The copy option is shown whenever its wrapper exists, whatever the settlement
                // mode. Its visibility depends on how the step was built, not on the user's
                // choice.
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper != null;
            }
        }
        /// <summary>
        /// Raw text for Zaplacone 74, the first of the Zaplacone fields. It is the same
        /// pass-through as the Nalezne fields: no parsing, no mode check, and silence when the
        /// wrapper is missing.
        /// </summary>
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// Suffix 76 here is the Miesięczne Zaplacone field. The kwartalnie field with the same
        /// suffix further down has its own wrapper and its own property name.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Suffix 101 starts the second run of six Zaplacone fields after 79, in the same order
        /// used by Rollback, ClearData and the validators.
        /// </summary>
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// Last of the twelve Zaplacone values. As with the Nalezne set, the class does not total
        /// them, and suma_107 is read from its own wrapper.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.SetValue(value);
            }
        }
        internal bool P_Zaplacone_zaliczki_na_podatek_kwartalnie_Visible
        {
            get
            {
                // The quarterly "paid" group is shown under the same condition as the quarterly
                // "due" group.
                return _p_Zaliczki_na_podatek_Rozliczenie_Sposob == MiesięczneKwartalneOptional.Kwartalne;
            }
        }
        internal string P_Zaplacone_zaliczki_na_podatek_kwartalnie_DisplayText
        {
            get
            {
                return $"Podaj kwoty zapłaconych zaliczek na podatek dochodowy za poszczególne kwartały z {_p_Zaliczki_na_podatek_Ukryty_Typ} ({_p_Zaliczki_na_podatek_Ukryty_Rodzaj.KtoCo()})";
            }
        }
        internal bool _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK
        {
            get
            {
                // This reads false when the KopiujK wrapper is absent, the same fallback KopiujM
                // uses.
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper?.GetValue() ?? false;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Like KopiujM, this is shown only when its wrapper was supplied, independent of the
        /// selected mode.
        /// </summary>
        internal bool P_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Visible
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper != null;
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// Writing here leaves the Miesięczne 76 wrapper untouched, unless both parameters were
        /// given the same object.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_user
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// Last kwartalnie Zaplacone value. Rollback, ClearData and the validators list the four in
        /// the order 76, 79, 103, 106.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106
        {
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.SetValue(value);
            }
        }
        internal bool P_Zaplacone_zaliczki_na_podatek_suma_Visible
        {
            get
            {
                // The same rule as the "due" sum: this is hidden only for Brak.
                return _p_Zaliczki_na_podatek_Rozliczenie_Sposob != MiesięczneKwartalneOptional.None;
            }
        }
        internal string P_Zaplacone_zaliczki_na_podatek_suma_DisplayText
        {
            get
            {
                return $"Suma zapłaconych zaliczek na podatek dochodowy z {_p_Zaliczki_na_podatek_Ukryty_Typ} ({_p_Zaliczki_na_podatek_Ukryty_Rodzaj.KtoCo()})";
            }
        }
        /// <summary>
        /// Read-only total supplied by its wrapper. It reads as Empty, not zero, when the wrapper
        /// is missing.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107
        {
            // Visibility for this sum depends on the mode alone. A step built without the suma_107
            // wrapper still shows the sum under Miesięczne or Kwartalne, and it reads Empty.
            get
            {
                return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }
        /// <summary>
        /// This wrapper is read with no null check, unlike every other wrapper in this class. The
        /// constructor must receive a non-null Ukryty_Rodzaj wrapper, or this getter and every
        /// DisplayText built from it throw NullReferenceException.
        /// </summary>
        internal Rodzaj _p_Zaliczki_na_podatek_Ukryty_Rodzaj
        {
            get
            {
                // Each DisplayText reads this getter once, so building all seven texts reads the
                // Rodzaj wrapper seven times, and a read never reuses an earlier result.
                return _p_Zaliczki_na_podatek_Ukryty_Rodzaj_Wrapper.GetValue();
            }
        }
        /// <summary>
        /// Same precondition as _p_Zaliczki_na_podatek_Ukryty_Rodzaj: the Ukryty_Typ wrapper is
        /// dereferenced directly, so it must not be null, or every DisplayText that embeds it
        /// throws.
        /// </summary>
        internal string _p_Zaliczki_na_podatek_Ukryty_Typ
        {
            get
            {
                // The string is returned exactly as the wrapper gives it, with no trimming or
                // formatting before it is embedded in the prompts.
                return _p_Zaliczki_na_podatek_Ukryty_Typ_Wrapper.GetValue();
            }
        }

        /// <summary>
        /// Name is a constant override. It reads no wrapper, so it does not change with the mode or
        /// the hidden values.
        /// </summary>
        public override string Name
        {
            get
            {
                // The name is always an empty string.
                return "";
            }
        }
        /// <summary>
        /// With the single form built in the constructor, Enabled equals that form's Enabled value.
        /// If the form array were empty, Any would make this false.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                // Enabled is derived from the question forms; the step is enabled if any of its
                // forms is.
                return questionForms.Any(qf => qf.Enabled);
            }
            // The setter ignores its value, so assigning Enabled has no effect.
            set
            {
            }
        }
        /// <summary>
        /// Clicked has no setter in this override and reads nothing from the wrappers. It depends
        /// only on the form array and on what the owner reports as its current class model.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                // This uses reference comparison against the wizard's current model, so the step
                // counts as clicked only while its own form instance is the one shown.
                return questionForms.Any((qf) => qf == _wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// This returns the form array itself, not a copy, exposed as a read-only list.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            // Callers get the same array that Enabled and Clicked iterate, so the one form built
            // in the constructor is the only sub-element reported.
            return questionForms;
        }

        /// <summary>
        /// Step-level check for the settlement mode, separate from the wrapper's own Validate. It
        /// returns an empty array when the choice is valid, never null, so callers can test Length
        /// directly.
        /// </summary>
        internal string[] QuestionForm_SubWizardPodatekNaleznyZaplacony_Zaliczki_na_podatek_Rozliczenie_Validate()
        {
            // Example: with Kwartalne selected, no message is added and an array of length 0 is
            // returned; with None, the one message below is added and the array has length 1.
            var errors = new List<string>();
            // Only Miesięcznie and Kwartalnie pass. Brak and any other enum value give the error,
            // and so does default when the wrapper is null, unless default happens to equal one of
            // those two.
            if (_p_Zaliczki_na_podatek_Rozliczenie_Sposob is not MiesięczneKwartalneOptional.Miesięczne and not MiesięczneKwartalneOptional.Kwartalne)
            {
                // This is the only check in the method, so the returned array never holds more
                // than one message.
                errors.Add($"Należy wybrać sposób w jaki zaliczki były odprowadzane");
            }
            return errors.ToArray();
        }

        /// <summary>
        /// Unlike the step-level check above, these per-field validators return null rather than an
        /// empty array when their wrapper was not supplied. Callers must treat null as "nothing to
        /// report".
        /// </summary>
        internal string[]? _p_Zaliczki_na_podatek_Rozliczenie_Sposob_Validate()
        {
            // This returns whatever rule the mode wrapper itself holds. The enum check in the
            // method above is a separate test that this class performs, not part of the wrapper's
            // Validate.
            return _p_Zaliczki_na_podatek_Rozliczenie_Sposob_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Validate()
        {
            // This returns exactly what the wrapper's Validate gives for field 56. It adds no
            // range or mode check, so a field in a hidden group is still validated if a caller
            // asks.
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Validate()
        {
            // Validators exist for the hidden group too, and nothing here filters them by mode.
            // Whether messages from a hidden field reach the user is up to the caller.
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.Validate();
        }
        /// <summary>
        /// The sum wrappers can be validated even though they cannot be edited here. Like the other
        /// validators, this returns null when the wrapper is absent.
        /// </summary>
        internal string[]? _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17_Validate()
        {
            return _p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Validate()
        {
            // The bool flags can be validated as well, with their wrapper's result passed on
            // unchanged, the same as for the amounts.
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.Validate();
        }
        internal string[]? _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107_Validate()
        {
            return _p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107_Wrapper?.Validate();
        }
    }
}
