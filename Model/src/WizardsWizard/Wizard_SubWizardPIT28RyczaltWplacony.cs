/*
 * Models one wizard step in which a flag chooses between a hand-entered amount and an amount that
 * is only read. Wizard_SubWizardPIT28RyczaltWplacony keeps the bool wrapper, the manual decimal
 * wrapper, the read-only decimal wrapper and the shared IInternalWizard. It exposes typed
 * properties over them and two visibility flags driven by the bool. Commit, Rollback and ClearData
 * reset the current sub-wizard model, regenerate the PIT list and clear the cache.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
	public class Wizard_SubWizardPIT28RyczaltWplacony : AWizard, IWizardSubWizard
	{
		#region Init

		internal IInternalWizard _wizards;

		/// <summary>
		/// The flag and the manual amount are the two writable values, so only these two wrappers
		/// are rolled back or cleared. The automatic amount is only read.
		/// </summary>
		internal BoolWrapper _p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze_Wrapper;
		internal NullableDecimalWrapper _p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper;
		internal NullableDecimalWrapperRead _p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie_Wrapper;

		public Wizard_SubWizardPIT28RyczaltWplacony
		(
			BoolWrapper _p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze,
			NullableDecimalWrapper _p_Ryczalt_wplacony_KwotaRyczaltu_Recznie,
			NullableDecimalWrapperRead _p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie,
			IInternalWizard wizards
		)
		{
			_wizards = wizards;
			_p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze_Wrapper = _p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze;
			_p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper = _p_Ryczalt_wplacony_KwotaRyczaltu_Recznie;
			_p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie_Wrapper = _p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie;

			// There is a single form, built with this step so that it can reach the wrappers and
			// the shared wizard.
			questionForms =
			[
				new QuestionForm_SubWizardPIT28RyczaltWplacony_Ryczalt_wplacony(this),
			];
		}

		#endregion

		#region ISubWizard

		public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

		public override void Commit(Customization customization)
		{
			// This uses the same order as Rollback and ClearData: clear the current sub-wizard
			// model, regenerate the PIT list, then clear the cache.
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			// The flag is reset before the manual amount. Each call is skipped if its wrapper is
			// null.
			_p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze_Wrapper?.Rollback();
			_p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper?.Rollback();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze_Wrapper?.ClearData();
			_p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper?.ClearData();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		#endregion

		#region Properties

		internal bool _p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze
		{
			// A missing wrapper reads as false, which selects the automatic amount.
			get => _p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze_Wrapper?.GetValue() ?? false;
			set => _p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze_Wrapper?.SetValue(value);
		}

		internal string _p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_user
		{
			get => _p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper?.GetValueUser();
			set => _p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Ryczalt_wplacony_KwotaRyczaltu_Recznie
		{
			get => _p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// The two visibility flags are exact opposites, so exactly one amount row shows. For
		/// example, a flag of true shows the manual row and hides the automatic one.
		/// </summary>
		internal bool P_KwotaRyczaltu_Recznie_Visible => _p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze;

		/// <summary>
		/// A missing wrapper yields NullableDecimal.Empty instead of null.
		/// </summary>
		internal NullableDecimal _p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie => _p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie_Wrapper?.GetValue() ?? NullableDecimal.Empty;

		internal bool P_KwotaRyczaltu_Automatycznie_Visible => !_p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze;

		public override string Name => "";

		public override bool Enabled
		{
			// The step counts as enabled when its form is. Assigning to the property has no
			// effect.
			get => questionForms.Any(qf => qf.Enabled);
			set { }
		}

		/// <summary>
		/// The step is clicked when its form is the shared wizard's current class model.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		#endregion

		public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
	}
}
