/*
 * Shows one PITO page that holds only a fixed notice and no editable answers. Navigation goes to
 * the shared wizard engine, reached through the parent's _wizards. Any attempt to set, read or
 * expand a field throws FieldNotFoundException, because the form defines no answer names.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardPITODzieciBlokada_PITO : AQuestionForm
    {
        private Wizard_SubWizardPITODzieciBlokada _wizard;
        private bool _enabled;

        public QuestionForm_SubWizardPITODzieciBlokada_PITO(Wizard_SubWizardPITODzieciBlokada wizard) : base()
        {
            _wizard = wizard;
        }

        #region IQuestionForm members

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The single question has no answers attached, so the user can only read the notice
            // and move on.
            var questionDefinitions = new List<QuestionDefinition>(1) {
                // P_133
                new QuestionDefinition("DzieciBlokada", "Liczba dzieci zostanie automatycznie policzona i wpisana. Najpierw uzupełnij dane dzieci w części E formularza PIT/O", "", 0),
            };
            return questionDefinitions;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // No field on this page can be set, so every name is rejected, including the
            // question's own name "DzieciBlokada".
            throw new FieldNotFoundException(name, this);
        }

        public override string GetUserValue(string name)
        {
            throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
            get { return "PITO"; }
        }

        public override bool Enabled
        {
            // Returns only the stored flag. Unlike the deductions form, it is not combined with
            // Visible, so nothing here can disable the page through visibility.
            get { return _enabled; }
            set { _enabled = value; }
        }

        public override bool Clicked
        {
            // Uses reference comparison: the page counts as clicked only while the engine reports
            // this very instance as its current model.
            get { return this == _wizard._wizards.GetCurrentClassModel(); }
        }

        public override Dictionary<string, string> Next(Customization customization)
        {
            // No validation runs before advancing, and null is returned because there are never
            // any errors to report.
            _wizard._wizards.Next(customization);
            return null;
        }

        public override void Back()
        {
            _wizard._wizards.Back();
        }

        public override bool EnableEditAvailable
        {
            get { return false; }
        }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
        #endregion
    }
}
