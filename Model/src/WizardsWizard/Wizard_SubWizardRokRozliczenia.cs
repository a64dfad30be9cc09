/*
 * Wraps the single 'RokRozliczenia' notice page as a sub-wizard. It holds no answers and routes
 * every state change to the IInternalWizard passed to its constructor, which the question form
 * also reaches through _wizards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Forms;
using Common.Custom;
using Common.Wizards;
using Common.Navigation;
using Xml = System.Xml.Serialization;
using Model.WizardsWizard;

/// <summary>
/// Wizards.WizardsSubWizard.Wizards.SubWizardRokRozliczenia
/// </summary>
namespace Model.WizardsWizard
{
    /// <summary>
    ///  Kreator o nazwie SubWizardRokRozliczenia
    /// </summary>
    public class Wizard_SubWizardRokRozliczenia : AWizard, IWizardSubWizard, ISubWizard
    {
        /// <summary>
        /// Shared wizard that handles navigation, the current model, the PIT list and the cache for
        /// this sub-wizard and its form.
        /// </summary>
        internal Model.Wizard.IInternalWizard _wizards;

        /// <summary>
        ///  Ctor klasy Wizard_SubWizardRokRozliczenia
        /// </summary>
        public Wizard_SubWizardRokRozliczenia(Model.Wizard.IInternalWizard wizards)
        {
            _wizards = wizards;
            // Exactly one form, the notice page, which has no answers to set.
            questionForms = new AQuestionForm[] { new QuestionForm_SubWizardRokRozliczenia_RokRozliczenia(this)
            };
        }

        /// <summary>
        ///  Pobranie typu SubWizard
        /// </summary>
        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// The notice saves nothing, so commit only detaches this sub-wizard, rebuilds the PIT list
        /// and clears the cache; Rollback and ClearData below make the same three calls in the same
        /// order.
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
        ///  Nazwa wizarda
        /// </summary>
        public override string Name
        {
            get { return String.Empty; }
        }

        /// <summary>
        ///  Czy wizard jest widoczny dla użytkownika
        /// </summary>
        public override bool Enabled
        {
            // Mirrors the single form's flag; the setter discards its value, so enabling must go
            // through the form itself.
            get { return questionForms.Any(qf => qf.Enabled); }
            set { }
        }

        /// <summary>
        ///  Czy jest to bieżący wizard
        /// </summary>
        public override bool Clicked
        {
            // True while the shared wizard's current model is this sub-wizard's form, compared by
            // reference.
            get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); }
        }

        /// <summary>
        ///  Lista pozycji widocznych na formularzu nawigacyjnym
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }

    }
}
