/*
 * Wizard element exposing its question forms as an indexed, read-only list.
 */
using Common.Navigation;
using System.Collections.Generic;

namespace Common.Wizards
{
    public interface IWizard : IAcElement
    {
        IReadOnlyList<IQuestionForm> QuestionForms { get; }
    }
}
