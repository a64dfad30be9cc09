/*
 * Wizard question form: it returns question definitions, takes a value by field name and returns
 * the answer updates that result, reads a stored value back, and handles sub-wizard clicks.
 */
using Common.Navigation;
using System.Collections.Generic;

namespace Common.Wizards
{
    public interface IQuestionForm : ICustomizableElement
    {
        string ID { get; }
        string WizardName { get; }
        string Name { get; }

        IReadOnlyList<QuestionDefinition> GetQuestionForm();
        IReadOnlyList<AnswerUpdate> SetValue(string name, string value);
        string GetUserValue(string name);
        void SubWizardClick(string field);
    }
}
