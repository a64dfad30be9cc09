/*
 * Question form that also has a Rodzaj and display text, lists input form definitions, and edits
 * or deletes one of them by integer id.
 */
using Common.Forms;
using Common.Navigation;
using System.Collections.Generic;

namespace Common.Wizards
{
    public interface IWizardFormInput : IQuestionForm
    {
        Rodzaj Rodzaj { get; }
        string DisplayText { get; }

        IReadOnlyList<InputFormDefinition> GetInputForms();
        void EditInputForm(int id);
        void DeleteInputForm(int id);    
    }
}
