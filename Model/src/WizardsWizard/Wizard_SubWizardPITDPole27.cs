/*
 * Provides a sub-wizard over the two Pole27 amounts, which it receives as value wrappers together
 * with the shared wizard interface. It exposes typed and user-text properties over those wrappers
 * for its single question form. Commit, Rollback and ClearData each clear the current sub-wizard
 * model, regenerate the PIT list and clear the cache. Only the editable expenses wrapper is rolled
 * back or cleared.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Common.Navigation;
using Common.Custom;
using Model.Wizard;

using System.Collections.Generic;
using System.Linq;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Wizard class SubWizardPITDPole27
    /// </summary>
    public class Wizard_SubWizardPITDPole27 : AWizard, IWizardSubWizard, ISubWizard
    {
        /// <summary>
        /// The shared wizard that the question form also uses for its cache, navigation and
        /// current-model checks.
        /// </summary>
        internal IInternalWizard _wizards;
        internal NullableDecimalWrapper _p_PITD_Pole27_KwotaWydatkow_Wrapper;
        /// <summary>
        /// This wrapper is read-only: _p_PITD_Pole27_27 below has only a getter.
        /// </summary>
        internal NullableDecimalWrapperRead _p_PITD_Pole27_27_Wrapper;

        public Wizard_SubWizardPITDPole27(NullableDecimalWrapper _p_PITD_Pole27_KwotaWydatkow, NullableDecimalWrapperRead _p_PITD_Pole27_27, IInternalWizard wizards) : base()
        {
            _wizards = wizards;
            _p_PITD_Pole27_KwotaWydatkow_Wrapper = _p_PITD_Pole27_KwotaWydatkow;
            _p_PITD_Pole27_27_Wrapper = _p_PITD_Pole27_27;

        
            // The array holds a single form; Enabled, Clicked and GetAcSubElements all work over
            // it.
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_SubWizardPITDPole27_PITD(this)   
            };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// The wrappers are not touched here because SetValue has already written into them; Commit
        /// only detaches the sub-wizard and refreshes shared state.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();

        }

        /// <summary>
        /// The expenses wrapper is rolled back before GeneratePitList and ClearCache, so the
        /// regenerated list and later reads see the restored value.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PITD_Pole27_KwotaWydatkow_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        
        }

        /// <summary>
        /// Follows the same order as Rollback, but the wrapper is cleared instead of restored.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PITD_Pole27_KwotaWydatkow_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        
        }

        internal string _p_PITD_Pole27_KwotaWydatkow_user
        {
            get { return _p_PITD_Pole27_KwotaWydatkow_Wrapper?.GetValueUser(); }
            set { _p_PITD_Pole27_KwotaWydatkow_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PITD_Pole27_KwotaWydatkow
        {
            // A null wrapper yields NullableDecimal.Empty, and the setter below then does nothing.
            get { return _p_PITD_Pole27_KwotaWydatkow_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PITD_Pole27_KwotaWydatkow_Wrapper?.SetValue(value); }
        }

        internal NullableDecimal _p_PITD_Pole27_27
        {
            get { return _p_PITD_Pole27_27_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
            }

        public override string Name
        {
            get
            {
                return "";
            }
        }

        public override bool Enabled
        {
            get
            {
                // True when any question form is enabled; the setter ignores assigned values.
                return questionForms.Any(qf => qf.Enabled);
            }
            set
            {
 
            }
        }
        public override bool Clicked
        {
            get
            {
                // True when any of this sub-wizard's forms is the shared wizard's current class
                // model, compared by reference.
                return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
            }
        }
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
    }

}
