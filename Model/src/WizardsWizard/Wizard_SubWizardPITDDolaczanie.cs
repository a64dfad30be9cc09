/*
 * Coordinates one tax-relief question step by holding references to shared wrappers and reading
 * and writing their values only through null-tolerant accessors, so the step keeps no values of
 * its own. The single question form built in the constructor drives editing, and this class's
 * Enabled, Clicked and sub-element list are all derived from that form. Commit, Rollback and
 * ClearData follow one order: detach the current sub-wizard model, act on the editable wrappers
 * where needed, regenerate the return list, then clear the cache. The flags for personal split and
 * separate spouse filing decide which amount fields are visible.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Common;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Sub-wizard for splitting relief amounts between the PIT-28 and PIT-36/37 returns and, when
    /// filed separately, between taxpayer and spouse.
    /// </summary>
    public class Wizard_SubWizardPITDDolaczanie : AWizard, IWizardSubWizard, ISubWizard
    {
        /// <summary>
        /// Shared coordinator: every lifecycle method goes through it to detach this step,
        /// regenerate the return list and clear the cache, and Clicked compares its current class
        /// model with this step's form.
        /// </summary>
        internal IInternalWizard _wizards;

        /// <summary>
        /// Read-only amount available for deduction; it is shown but never rolled back or cleared
        /// by this step.
        /// </summary>
        internal NullableDecimalWrapperRead _p_PITD_UlgaMozliwaDoOdliczenia_10_Wrapper;
        /// <summary>
        /// Editable flag that gates the visibility of both per-return amounts and the
        /// separate-spouse checkbox.
        /// </summary>
        internal BoolWrapper _p_PITD_Podzial_SamPodziele_Wrapper;
        /// <summary>
        /// Each numeric wrapper keeps a parsed value and the raw text the user typed, exposed
        /// through the matching value and _user accessors.
        /// </summary>
        internal NullableDecimalWrapper _p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper;
        internal NullableDecimalWrapper _p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper;
        /// <summary>
        /// Together with the split flag, this flag gates the four per-person amounts that follow.
        /// </summary>
        internal BoolWrapper _p_PITD_Wspolmalzonek_Osobno_Wrapper;
        internal NullableDecimalWrapper _p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper;
        internal NullableDecimalWrapper _p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper;
        internal NullableDecimalWrapper _p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper;
        internal NullableDecimalWrapper _p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper;

        /// <summary>
        /// References are stored as given, with no null checks; every later use goes through ?. so
        /// a null wrapper reads as false or NullableDecimal.Empty and ignores writes. Several
        /// parameters share a type, so swapping two of them in a call would still compile.
        /// </summary>
        public Wizard_SubWizardPITDDolaczanie(NullableDecimalWrapperRead _p_PITD_UlgaMozliwaDoOdliczenia_10, BoolWrapper _p_PITD_Podzial_SamPodziele, NullableDecimalWrapper _p_PITD_KwotyDoOdliczenia_DoPIT28, NullableDecimalWrapper _p_PITD_KwotyDoOdliczenia_DoPIT3637, BoolWrapper _p_PITD_Wspolmalzonek_Osobno, NullableDecimalWrapper _p_PITD_SposobRozliczenia_Pit28melsarel, NullableDecimalWrapper _p_PITD_SposobRozliczenia_Pit28malzonek, NullableDecimalWrapper _p_PITD_SposobRozliczenia_Pit3637melsarel, NullableDecimalWrapper _p_PITD_SposobRozliczenia_Pit3637malzonek, IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_PITD_UlgaMozliwaDoOdliczenia_10_Wrapper = _p_PITD_UlgaMozliwaDoOdliczenia_10;
            _p_PITD_Podzial_SamPodziele_Wrapper = _p_PITD_Podzial_SamPodziele;
            _p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper = _p_PITD_KwotyDoOdliczenia_DoPIT28;
            _p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper = _p_PITD_KwotyDoOdliczenia_DoPIT3637;
            _p_PITD_Wspolmalzonek_Osobno_Wrapper = _p_PITD_Wspolmalzonek_Osobno;
            _p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper = _p_PITD_SposobRozliczenia_Pit28melsarel;
            _p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper = _p_PITD_SposobRozliczenia_Pit28malzonek;
            _p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper = _p_PITD_SposobRozliczenia_Pit3637melsarel;
            _p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper = _p_PITD_SposobRozliczenia_Pit3637malzonek;
            // Exactly one form is created here, and it receives this instance so it can reach the
            // accessors; Enabled, Clicked and GetAcSubElements all read this array and rely on it
            // being set in the constructor.
            questionForms = new AQuestionForm[] {new QuestionForm_SubWizardPITDDolaczanie_PITD(this) };
        }

        /// <summary>
        /// Always reports the plain WizardSubWizard kind, whatever the state of its wrappers.
        /// </summary>
        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// No wrapper is touched because edits were already written through the setters; the list
        /// is regenerated from those current values before the cache is dropped.
        /// </summary>
        public override void Commit(Common.Custom.Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

		/// <summary>
		/// Restores all eight editable wrappers, skipping the read-only available amount, then
		/// rebuilds the return list so it matches the restored split.
		/// </summary>
		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			// Each call is null-conditional, so a missing wrapper is skipped silently instead of
			// stopping the rest of the restore.
			_p_PITD_Podzial_SamPodziele_Wrapper?.Rollback();
			_p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper?.Rollback();
			_p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper?.Rollback();
			_p_PITD_Wspolmalzonek_Osobno_Wrapper?.Rollback();
			_p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper?.Rollback();
			_p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper?.Rollback();
			_p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper?.Rollback();
			_p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper?.Rollback();
			// The list is regenerated once, only after all eight restores, so it is built from one
			// consistent set of values; clearing the cache afterwards removes anything computed
			// before the rollback.
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Clears the same eight wrappers as Rollback; the read-only amount keeps its value.
		/// </summary>
		public override void ClearData()
		{
			// As in Rollback, detaching comes first and a null wrapper is skipped; the read-only
			// available amount stays as it was.
			_wizards.SetCurrentSubWizardModel(null);
			_p_PITD_Podzial_SamPodziele_Wrapper?.ClearData();
			_p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper?.ClearData();
			_p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper?.ClearData();
			_p_PITD_Wspolmalzonek_Osobno_Wrapper?.ClearData();
			_p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper?.ClearData();
			_p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper?.ClearData();
			_p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper?.ClearData();
			_p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper?.ClearData();
			// Regenerating after clearing means any return that depended on these amounts is
			// rebuilt from the emptied values rather than the old ones.
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Visibility is nested: the per-return amounts and the separate-spouse checkbox appear
		/// only once the user chooses to split the amounts personally, and the per-person amounts
		/// need both that choice and separate filing. Clearing the split flag hides everything
		/// below it but leaves the stored amounts as they are.
		/// </summary>
		internal NullableDecimal _p_PITD_UlgaMozliwaDoOdliczenia_10 { get => _p_PITD_UlgaMozliwaDoOdliczenia_10_Wrapper?.GetValue() ?? NullableDecimal.Empty; }		internal bool _p_PITD_Podzial_SamPodziele { get => _p_PITD_Podzial_SamPodziele_Wrapper?.GetValue() ?? default(bool); set => _p_PITD_Podzial_SamPodziele_Wrapper?.SetValue(value); }		internal bool P_KwotyDoOdliczenia_Visible { get => _p_PITD_Podzial_SamPodziele; }		internal string _p_PITD_KwotyDoOdliczenia_DoPIT28_user { get => _p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper?.GetValueUser(); set => _p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper?.SetValueUser(value); }		internal NullableDecimal _p_PITD_KwotyDoOdliczenia_DoPIT28 { get => _p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper?.SetValue(value); }		internal string _p_PITD_KwotyDoOdliczenia_DoPIT3637_user { get => _p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper?.GetValueUser(); set => _p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper?.SetValueUser(value); }		internal NullableDecimal _p_PITD_KwotyDoOdliczenia_DoPIT3637 { get => _p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper?.SetValue(value); }		internal bool P_Wspolmalzonek_Visible { get => _p_PITD_Podzial_SamPodziele; }		internal bool _p_PITD_Wspolmalzonek_Osobno { get => _p_PITD_Wspolmalzonek_Osobno_Wrapper?.GetValue() ?? default(bool); set => _p_PITD_Wspolmalzonek_Osobno_Wrapper?.SetValue(value); }		internal bool P_SposobRozliczenia_Visible { get => _p_PITD_Wspolmalzonek_Osobno && _p_PITD_Podzial_SamPodziele; }		internal string _p_PITD_SposobRozliczenia_Pit28melsarel_user { get => _p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper?.GetValueUser(); set => _p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper?.SetValueUser(value); }		internal NullableDecimal _p_PITD_SposobRozliczenia_Pit28melsarel { get => _p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper?.SetValue(value); }		internal string _p_PITD_SposobRozliczenia_Pit28malzonek_user { get => _p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper?.GetValueUser(); set => _p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper?.SetValueUser(value); }		internal NullableDecimal _p_PITD_SposobRozliczenia_Pit28malzonek { get => _p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper?.SetValue(value); }		internal string _p_PITD_SposobRozliczenia_Pit3637melsarel_user { get => _p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper?.GetValueUser(); set => _p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper?.SetValueUser(value); }		internal NullableDecimal _p_PITD_SposobRozliczenia_Pit3637melsarel { get => _p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper?.SetValue(value); }		internal string _p_PITD_SposobRozliczenia_Pit3637malzonek_user { get => _p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper?.GetValueUser(); set => _p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper?.SetValueUser(value); }		internal NullableDecimal _p_PITD_SposobRozliczenia_Pit3637malzonek { get => _p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper?.SetValue(value); }


		/// <summary>
		/// An empty name, as in the other sub-wizards of this kind; no label is taken from this
		/// class.
		/// </summary>
		public override string Name => @""; 

		/// <summary>
		/// The setter is ignored; the step counts as enabled when any of its forms is enabled.
		/// </summary>
		public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set {} }

		/// <summary>
		/// True only when the coordinator's current class model is the same object as this step's
		/// form, since the comparison uses ==.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		/// <summary>
		/// Returns the form array itself as the sub-element list, so the sub-elements are exactly
		/// the one form created in the constructor, in that order.
		/// </summary>
		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			return questionForms;
		}
	}

}
