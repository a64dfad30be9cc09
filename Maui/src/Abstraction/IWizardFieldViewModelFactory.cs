/*
 * Declares the factory that builds view models for wizard fields. It builds question fields, month
 * selectors, step data fields and input form entries. It also builds radio groups, either from
 * several fields sharing a group name or from one field's options.
 */
using ApplicationLogic.Models.WizardsObjects;
using Maui.ViewModels.Steps;
using Maui.ViewModels.Wizard;

namespace Maui.Abstraction;

public interface IWizardFieldViewModelFactory
{
    /// <summary>
    /// showErrorIcon defaults to true when omitted.
    /// </summary>
    QuestionFieldViewModel CreateQuestionField(
        WizardField field,
        string stepId,
        bool isSubWizard,
        bool anyFieldHasHelp,
        bool showErrorIcon = true);
    QuestionRadioGroupViewModel CreateRadioGroup(
        string groupName,
        IReadOnlyCollection<WizardField> fields,
        bool anyFieldHasHelp);
    QuestionRadioGroupViewModel CreateOptionsRadioGroup(WizardField field, bool anyFieldHasHelp);
    QuestionMonthSelectorViewModel CreateMonthSelector(IReadOnlyCollection<WizardField> fields);

    /// <summary>
    /// errorFieldKey is nullable, so a step data field can be created with no error target.
    /// </summary>
    StepDataFieldViewModel CreateStepDataField(
        WizardField field,
        string stepId,
        string? errorFieldKey,
        bool isSubWizard,
        bool isLastField);
    InputFormEntryViewModel CreateInputEntry(InputFormEntry inputFormEntry, string stepId);
}
