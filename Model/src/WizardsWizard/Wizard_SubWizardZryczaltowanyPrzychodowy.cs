/*
 * Exposes two nullable decimal wrappers as a sub-wizard with one question form and ties that
 * form's edits to the shared wizard state in _wizards. The form reads and writes the internal
 * properties, which pass straight through to the wrappers. Commit keeps the values, Rollback
 * restores them and ClearData empties them, and each of the three then detaches the current
 * sub-wizard, calls GeneratePitList and clears the cache, in that order.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;
using static System.Reflection.Metadata.BlobBuilder;

namespace Model.WizardsWizard
{
	public class Wizard_SubWizardZryczaltowanyPrzychodowy : AWizard, IWizardSubWizard, ISubWizard
	{
		internal IInternalWizard _wizards;
		internal NullableDecimalWrapper _p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper;
		internal NullableDecimalWrapper _p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper;

		public Wizard_SubWizardZryczaltowanyPrzychodowy(NullableDecimalWrapper _p_Zryczaltowany_Przychodowy_PodatekZGroszami, NullableDecimalWrapper _p_Zryczaltowany_Przychodowy_PodatekCalkowity, IInternalWizard wizards)
		{
			_wizards = wizards;
			_p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper = _p_Zryczaltowany_Przychodowy_PodatekZGroszami;
			_p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper = _p_Zryczaltowany_Przychodowy_PodatekCalkowity;
			// The form receives this instance so its edits land in the wrappers above; the list
			// holds exactly one form.
			questionForms =
			[
				new QuestionForm_SubWizardZryczaltowanyPrzychodowy_Zryczaltowany(this),
			];
		}

		public override void Commit(Customization customization)
		{
			// Wrapper values are left as they are; only the sub-wizard is detached, the list
			// regenerated and the cache cleared.
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			// Wrappers are restored before GeneratePitList runs so the regenerated list sees the
			// restored values.
			_p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper?.Rollback();
			_p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper?.Rollback();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			// Emptied before GeneratePitList for the same reason as in Rollback.
			_p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper?.ClearData();
			_p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper?.ClearData();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// With a null wrapper the getter yields null and the setter does nothing.
		/// </summary>
		internal string _p_Zryczaltowany_Przychodowy_PodatekZGroszami_user
		{
			get => _p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper?.GetValueUser();
			set => _p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper?.SetValueUser(value);
		}
		internal NullableDecimal _p_Zryczaltowany_Przychodowy_PodatekZGroszami {
			// A null wrapper or a null result both read as NullableDecimal.Empty, so callers
			// formatting the value never get null.
			get => _p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper?.SetValue(value);
		}
		internal string _p_Zryczaltowany_Przychodowy_PodatekCalkowity_user
		{
			get => _p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper?.GetValueUser();
			set => _p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper?.SetValueUser(value);
		}
		internal NullableDecimal _p_Zryczaltowany_Przychodowy_PodatekCalkowity {
			get => _p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper?.SetValue(value);
		}


		public override string Name => "";

		public override bool Enabled
		{
			// Derived from the forms, so assignments are ignored.
			get => questionForms.Any(qf => qf.Enabled);
			set { }
		}

		/// <summary>
		/// True when any of this wizard's forms is the model _wizards reports as current.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => ReferenceEquals(qf, _wizards.GetCurrentClassModel()));

		public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
		{
			return questionForms;
		}

        public SubWizardType GetSubWizardType()
        {
            return Common.Wizards.SubWizardType.WizardSubWizard;
        }
    } // class Wizard_SubWizardZryczaltowanyPrzychodowy
} // namespace
