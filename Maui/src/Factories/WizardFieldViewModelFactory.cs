using Maui.ViewModels.Steps;
using Microsoft.Extensions.DependencyInjection;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using Maui.Abstraction;
using Maui.ViewModels.Wizard;

namespace Maui.Factories;

/// <summary>
/// WizardFieldViewModelFactory class that implements the IWizardFieldViewModelFactory interface. 
/// It is responsible for creating view model instances for different types of question fields and step data fields in the application.
/// </summary>
/// <param name="sp"></param>
internal class WizardFieldViewModelFactory(IServiceProvider sp) : IWizardFieldViewModelFactory
{
    /// <summary>
    /// Creates a view model for a question field based on the provided parameters.
    /// </summary>
    /// <param name="field"></param>
    /// <param name="stepId"></param>
    /// <param name="isSubWizard"></param>
    /// <param name="anyFieldHasHelp"></param>
    /// <param name="showErrorIcon"></param>
    /// <returns></returns>
    public QuestionFieldViewModel CreateQuestionField(
        WizardField field,
        string stepId,
        bool isSubWizard,
        bool anyFieldHasHelp,
        bool showErrorIcon = true)
    {
        // GetRequiredService throws if the view model type is not registered. Whether each call
        // returns a new instance depends on the type's registration lifetime.
        var vm = sp.GetRequiredService<QuestionFieldViewModel>();
        // The view model is returned only after Initialize has run, so callers always receive it
        // already bound to the field and step.
        vm.Initialize(field, stepId, isSubWizard, anyFieldHasHelp, showErrorIcon);
        return vm;
    }

    /// <summary>
    /// Creates a view model for a radio group based on the provided parameters.
    /// </summary>
    /// <param name="groupName"></param>
    /// <param name="fields"></param>
    /// <param name="anyFieldHasHelp"></param>
    /// <returns></returns>
    public QuestionRadioGroupViewModel CreateRadioGroup(
        string groupName,
        IReadOnlyCollection<WizardField> fields,
        bool anyFieldHasHelp)
    {
        // This is the same view model type as CreateOptionsRadioGroup, but it is built from a
        // named group of separate fields.
        var vm = sp.GetRequiredService<QuestionRadioGroupViewModel>();
        vm.Initialize(groupName, fields, anyFieldHasHelp);
        return vm;
    }

    /// <summary>
    /// Creates a view model for a radio group based on the provided parameters.
    /// </summary>
    /// <param name="field"></param>
    /// <param name="anyFieldHasHelp"></param>
    /// <returns></returns>
    public QuestionRadioGroupViewModel CreateOptionsRadioGroup(
        WizardField field,
        bool anyFieldHasHelp)
    {
        // This builds the radio group from the option list of a single field rather than from a
        // group of fields.
        var vm = sp.GetRequiredService<QuestionRadioGroupViewModel>();
        vm.InitializeFromOptions(field, anyFieldHasHelp);
        return vm;
    }

    /// <summary>
    /// Creates a view model for a month selector based on the provided parameters.
    /// </summary>
    /// <param name="fields"></param>
    /// <returns></returns>
    public QuestionMonthSelectorViewModel CreateMonthSelector(
        IReadOnlyCollection<WizardField> fields)
    {
        // All month fields go into one selector view model instead of one view model per field.
        var vm = sp.GetRequiredService<QuestionMonthSelectorViewModel>();
        vm.Initialize(fields);
        return vm;
    }

    /// <summary>
    /// Creates a view model for a step data field based on the provided parameters.
    /// </summary>
    /// <param name="field"></param>
    /// <param name="stepId"></param>
    /// <param name="errorFieldKey"></param>
    /// <param name="isSubWizard"></param>
    /// <param name="isLastField"></param>
    /// <returns></returns>
    public StepDataFieldViewModel CreateStepDataField(
        WizardField field,
        string stepId,
        string errorFieldKey,
        bool isSubWizard,
        bool isLastField)
    {
        var vm = sp.GetRequiredService<StepDataFieldViewModel>();
        // errorFieldKey and isLastField are passed through unchanged. The view model decides what
        // they affect.
        vm.Initialize(field, stepId, errorFieldKey, isSubWizard, isLastField);
        return vm;
    }

    /// <summary>
    /// Creates a view model for an input form entry based on the provided parameters.
    /// </summary>
    /// <param name="inputFormEntry"></param>
    /// <param name="stepId"></param>
    /// <returns></returns>
    public InputFormEntryViewModel CreateInputEntry(InputFormEntry inputFormEntry, string stepId)
    {
        // Input form entries take only the entry and the step id, with no sub-wizard or help
        // flags.
        var vm = sp.GetRequiredService<InputFormEntryViewModel>();
        vm.Initialize(inputFormEntry, stepId);
        return vm;
    }
}
