/*
 * Sub-wizard holding question forms, whose Commit requires a Customization argument.
 */
using Common.Custom;
using System.Collections.Generic;

namespace Common.Wizards
{
    public interface IWizardSubWizard : ISubWizard
    {
        IReadOnlyList<IQuestionForm> QuestionForms { get; }
        void Commit(Customization customization);
    }
}
