/*
 * Wraps a single form holding a fixed notice and keeps no data of its own. Commit, Rollback and
 * ClearData therefore all do the same work: clear the engine's current sub-wizard, regenerate the
 * PIT list and clear the cache. Enabled and Clicked are derived entirely from the wrapped form.
 */
using Common;
using Common.Custom;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Zamienia widok na dzieci na ekran blokady wymagający uzupełnienia danych na poprzednich stronach
    /// </summary>
    public class Wizard_SubWizardPITODzieciBlokada : AWizard, IWizardSubWizard
    {
        internal IInternalWizard _wizards;

        public Wizard_SubWizardPITODzieciBlokada(IInternalWizard wizards): base()
        {
            _wizards = wizards;
            questionForms = [
                new QuestionForm_SubWizardPITODzieciBlokada_PITO(this),
            ];
        }

        #region IWizardSubWizard Members

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }
        #endregion

        #region IWizard Members

        public override void Commit(Customization customization)
        {
            // The current sub-wizard is cleared first, the PIT list is regenerated next, and the
            // cache is cleared last, after both changes.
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

        public override string Name
        {
            get { return ""; }
        }

        public override bool Enabled
        {
            // Enabled is derived from the form, so the setter ignores its value.
            get { return questionForms.Any(qf => qf.Enabled); }
            set { }
        }

        public override bool Clicked
        {
            // True while the engine's current model is this wizard's form instance.
            get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); }
        }

        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }

        #endregion
    }
}
