/*
 * Adapts a set of externally supplied value wrappers into a one-page sub-wizard. It exposes them
 * as typed properties that QuestionForm_SubWizardKUPPraca_KUPPraca reads and writes. Each property
 * tolerates a missing wrapper: it returns false or NullableDecimal.Empty and ignores writes.
 * Visibility rules for the optional questions are derived here from checkbox values, hidden flags
 * and the computed total. Commit, Rollback and ClearData each clear the current sub-wizard model
 * and then regenerate the PIT list and clear the shared cache. Rollback and ClearData also reset
 * the editable wrappers before that regeneration.
 */
using System.Collections.Generic;
using System.Linq;

using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;
using Common.Navigation;
using Model.Wizard;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardKUPPraca : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Shared navigator and state holder, used for cache clearing, page navigation,
        /// current-model tracking and PIT list regeneration.
        /// </summary>
        internal IInternalWizard _wizards;

		/// <summary>
		/// Editable wrappers; any of them may be null, since every access below goes through the
		/// null-conditional operator.
		/// </summary>
		internal BoolWrapper _p_KUPPraca_ZaznaczGdy_2umowy_Wrapper;
		internal BoolWrapper _p_KUPPraca_ZaznaczGdy_Dojazd_Wrapper;
		internal BoolWrapper _p_KUPPraca_ZaznaczGdy_Rozlaka_Wrapper;
		internal BoolWrapper _p_KUPPraca_ZaznaczGdy_BiletyImienne_Wrapper;
		internal NullableDecimalWrapper _p_KUPPraca_Bilety_Imienne_Wrapper;
		internal NullableDecimalWrapper _p_KUPPraca_Suma_zPIT11_Wrapper;
		internal NullableDecimalWrapper _p_KUPPraca_Suma_zPIT11_26_Wrapper;
		internal NullableDecimalWrapper _p_KUPPraca_Suma_zPIT11_E_Wrapper;
		/// <summary>
		/// Read-only wrappers supply computed or hidden values that this sub-wizard shows or tests
		/// but never sets, rolls back or clears.
		/// </summary>
		internal NullableDecimalWrapperRead _p_KUPPraca_Suma_zPITZG_Wrapper;
		internal NullableDecimalWrapperRead _p_KUPPraca_Suma_Suma_Wrapper;
		internal BoolWrapperRead _p_KUPPraca_Ukryty_CzyMlodzi_Wrapper;
		internal BoolWrapperRead _p_KUPPraca_Ukryty_CzySenior_Wrapper;

		public Wizard_SubWizardKUPPraca(
			BoolWrapper _p_KUPPraca_ZaznaczGdy_2umowy,
			BoolWrapper _p_KUPPraca_ZaznaczGdy_Dojazd,
			BoolWrapper _p_KUPPraca_ZaznaczGdy_Rozlaka,
			BoolWrapper _p_KUPPraca_ZaznaczGdy_BiletyImienne,
			NullableDecimalWrapper _p_KUPPraca_Bilety_Imienne,
			NullableDecimalWrapper _p_KUPPraca_Suma_zPIT11,
			NullableDecimalWrapper _p_KUPPraca_Suma_zPIT11_26,
			NullableDecimalWrapper _p_KUPPraca_Suma_zPIT11_E,
			NullableDecimalWrapperRead _p_KUPPraca_Suma_zPITZG,
			NullableDecimalWrapperRead _p_KUPPraca_Suma_Suma,
			BoolWrapperRead _p_KUPPraca_Ukryty_CzyMlodzi,
			BoolWrapperRead _p_KUPPraca_Ukryty_CzySenior,
			IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_KUPPraca_ZaznaczGdy_2umowy_Wrapper = _p_KUPPraca_ZaznaczGdy_2umowy;
            _p_KUPPraca_ZaznaczGdy_Dojazd_Wrapper = _p_KUPPraca_ZaznaczGdy_Dojazd;
            _p_KUPPraca_ZaznaczGdy_Rozlaka_Wrapper = _p_KUPPraca_ZaznaczGdy_Rozlaka;
            _p_KUPPraca_ZaznaczGdy_BiletyImienne_Wrapper = _p_KUPPraca_ZaznaczGdy_BiletyImienne;
            _p_KUPPraca_Bilety_Imienne_Wrapper = _p_KUPPraca_Bilety_Imienne;
            _p_KUPPraca_Suma_zPIT11_Wrapper = _p_KUPPraca_Suma_zPIT11;
            _p_KUPPraca_Suma_zPIT11_26_Wrapper = _p_KUPPraca_Suma_zPIT11_26;
            _p_KUPPraca_Suma_zPIT11_E_Wrapper = _p_KUPPraca_Suma_zPIT11_E;
            _p_KUPPraca_Suma_zPITZG_Wrapper = _p_KUPPraca_Suma_zPITZG;
            _p_KUPPraca_Suma_Suma_Wrapper = _p_KUPPraca_Suma_Suma;
            _p_KUPPraca_Ukryty_CzyMlodzi_Wrapper = _p_KUPPraca_Ukryty_CzyMlodzi;
            _p_KUPPraca_Ukryty_CzySenior_Wrapper = _p_KUPPraca_Ukryty_CzySenior;
			// The sub-wizard always consists of exactly one page, which receives this instance and
			// reads all its values from it.
			questionForms = new AQuestionForm[]
			{
				new QuestionForm_SubWizardKUPPraca_KUPPraca(this),
			};
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// Nothing is copied here: answers were already written into the wrappers by SetValue.
        /// Committing only leaves the sub-wizard and refreshes derived data.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Only the eight editable wrappers are rolled back. The PIT list is regenerated afterwards
        /// so it reflects the restored values rather than the discarded edits.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_KUPPraca_ZaznaczGdy_2umowy_Wrapper?.Rollback();
            _p_KUPPraca_ZaznaczGdy_Dojazd_Wrapper?.Rollback();
            _p_KUPPraca_ZaznaczGdy_Rozlaka_Wrapper?.Rollback();
            _p_KUPPraca_ZaznaczGdy_BiletyImienne_Wrapper?.Rollback();
            _p_KUPPraca_Bilety_Imienne_Wrapper?.Rollback();
            _p_KUPPraca_Suma_zPIT11_Wrapper?.Rollback();
            _p_KUPPraca_Suma_zPIT11_26_Wrapper?.Rollback();
            _p_KUPPraca_Suma_zPIT11_E_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Mirrors Rollback but calls ClearData on the same eight editable wrappers, then
        /// regenerates the PIT list in the same order.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_KUPPraca_ZaznaczGdy_2umowy_Wrapper?.ClearData();
            _p_KUPPraca_ZaznaczGdy_Dojazd_Wrapper?.ClearData();
            _p_KUPPraca_ZaznaczGdy_Rozlaka_Wrapper?.ClearData();
            _p_KUPPraca_ZaznaczGdy_BiletyImienne_Wrapper?.ClearData();
            _p_KUPPraca_Bilety_Imienne_Wrapper?.ClearData();
            _p_KUPPraca_Suma_zPIT11_Wrapper?.ClearData();
            _p_KUPPraca_Suma_zPIT11_26_Wrapper?.ClearData();
            _p_KUPPraca_Suma_zPIT11_E_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

		/// <summary>
		/// Each property reads through its wrapper, giving false when the wrapper is null, and a
		/// write to a null wrapper does nothing.
		/// </summary>
		internal bool _p_KUPPraca_ZaznaczGdy_2umowy { get=>_p_KUPPraca_ZaznaczGdy_2umowy_Wrapper?.GetValue()??false; set=>_p_KUPPraca_ZaznaczGdy_2umowy_Wrapper?.SetValue(value); }
		internal bool _p_KUPPraca_ZaznaczGdy_Dojazd { get=>_p_KUPPraca_ZaznaczGdy_Dojazd_Wrapper?.GetValue()??false; set=>_p_KUPPraca_ZaznaczGdy_Dojazd_Wrapper?.SetValue(value); }
		internal bool _p_KUPPraca_ZaznaczGdy_Rozlaka { get=>_p_KUPPraca_ZaznaczGdy_Rozlaka_Wrapper?.GetValue()??false; set=>_p_KUPPraca_ZaznaczGdy_Rozlaka_Wrapper?.SetValue(value); }
		internal bool _p_KUPPraca_ZaznaczGdy_BiletyImienne { get=>_p_KUPPraca_ZaznaczGdy_BiletyImienne_Wrapper?.GetValue()??false; set=>_p_KUPPraca_ZaznaczGdy_BiletyImienne_Wrapper?.SetValue(value); }
		/// <summary>
		/// Ties the ticket-expense question directly to the BiletyImienne checkbox; no separate
		/// state is kept.
		/// </summary>
		internal bool P_Bilety_Visible { get=>_p_KUPPraca_ZaznaczGdy_BiletyImienne; }
		internal string _p_KUPPraca_Bilety_Imienne_user { get=>_p_KUPPraca_Bilety_Imienne_Wrapper?.GetValueUser(); set=>_p_KUPPraca_Bilety_Imienne_Wrapper?.SetValueUser(value); }
		internal NullableDecimal _p_KUPPraca_Bilety_Imienne { get=>_p_KUPPraca_Bilety_Imienne_Wrapper?.GetValue()??NullableDecimal.Empty; set=>_p_KUPPraca_Bilety_Imienne_Wrapper?.SetValue(value); }
		internal string _p_KUPPraca_Suma_zPIT11_user { get=>_p_KUPPraca_Suma_zPIT11_Wrapper?.GetValueUser(); set=>_p_KUPPraca_Suma_zPIT11_Wrapper?.SetValueUser(value); }
		internal NullableDecimal _p_KUPPraca_Suma_zPIT11 { get=>_p_KUPPraca_Suma_zPIT11_Wrapper?.GetValue()??NullableDecimal.Empty; set=>_p_KUPPraca_Suma_zPIT11_Wrapper?.SetValue(value); }
		internal string _p_KUPPraca_Suma_zPIT11_26_user { get=>_p_KUPPraca_Suma_zPIT11_26_Wrapper?.GetValueUser(); set=>_p_KUPPraca_Suma_zPIT11_26_Wrapper?.SetValueUser(value); }
		internal NullableDecimal _p_KUPPraca_Suma_zPIT11_26 { get=>_p_KUPPraca_Suma_zPIT11_26_Wrapper?.GetValue()??NullableDecimal.Empty; set=>_p_KUPPraca_Suma_zPIT11_26_Wrapper?.SetValue(value); }
		/// <summary>
		/// Example: with the young flag false and a total of 0, the field is hidden. If the total
		/// rises above 0, it appears even though the flag is still false.
		/// </summary>
		internal bool P_Suma_zPIT11_26_Visible { get=>_p_KUPPraca_Ukryty_CzyMlodzi || _p_KUPPraca_Suma_Suma>0; }
		internal string _p_KUPPraca_Suma_zPIT11_E_user { get=>_p_KUPPraca_Suma_zPIT11_E_Wrapper?.GetValueUser(); set=>_p_KUPPraca_Suma_zPIT11_E_Wrapper?.SetValueUser(value); }
		internal NullableDecimal _p_KUPPraca_Suma_zPIT11_E { get=>_p_KUPPraca_Suma_zPIT11_E_Wrapper?.GetValue()??NullableDecimal.Empty; set=>_p_KUPPraca_Suma_zPIT11_E_Wrapper?.SetValue(value); }
		internal bool P_Suma_zPIT11_E_Visible { get=>_p_KUPPraca_Ukryty_CzySenior || _p_KUPPraca_Suma_Suma>0; }
		internal NullableDecimal _p_KUPPraca_Suma_zPITZG { get=>_p_KUPPraca_Suma_zPITZG_Wrapper?.GetValue()??NullableDecimal.Empty; }
		/// <summary>
		/// The null check comes first, so a missing wrapper hides the field before its value is
		/// compared.
		/// </summary>
		internal bool P_Suma_zPITZG_Visible { get=>_p_KUPPraca_Suma_zPITZG_Wrapper!=null && _p_KUPPraca_Suma_zPITZG>0; }
		internal NullableDecimal _p_KUPPraca_Suma_Suma { get=>_p_KUPPraca_Suma_Suma_Wrapper?.GetValue()??NullableDecimal.Empty; }
		internal bool _p_KUPPraca_Ukryty_CzyMlodzi { get=>_p_KUPPraca_Ukryty_CzyMlodzi_Wrapper?.GetValue()??false; }
		internal bool _p_KUPPraca_Ukryty_CzySenior { get=>_p_KUPPraca_Ukryty_CzySenior_Wrapper?.GetValue()??false; }

        public override string Name => "";

        /// <summary>
        /// Derived from the pages: the sub-wizard is enabled while any page is enabled, and values
        /// assigned to it are discarded.
        /// </summary>
        public override bool Enabled 
        {
			get => questionForms.Any(
				qf => qf.Enabled
			);
			set {}
		}

        /// <summary>
        /// True while any of its pages is the object the navigator reports as current.
        /// </summary>
        public override bool Clicked => questionForms.Any(
            qf => qf == _wizards.GetCurrentClassModel()
        );

        /// <summary>
        /// The page array itself is exposed as the list of sub-elements.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
    }
}
