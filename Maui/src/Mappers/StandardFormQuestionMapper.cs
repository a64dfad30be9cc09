/*
 * Maps every question except month-selector questions on non-WinUI devices, which the month
 * selector mapper takes instead. Each radio field that carries its own options becomes its own
 * options radio group. Radio fields without options are collected and emitted together as one
 * radio group after all other fields. Every remaining field becomes a plain question field.
 */
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsObjects;
using Maui.Abstraction;
using Maui.Models;

namespace Maui.Mappers;

using Microsoft.Maui.Devices;

public class StandardFormQuestionMapper : IFormQuestionMapperStrategy
{
    private readonly IWizardFieldViewModelFactory factory;

    public StandardFormQuestionMapper(IWizardFieldViewModelFactory factory)
    {
        this.factory = factory;
    }

    private static bool IsDesktop => DeviceInfo.Platform == DevicePlatform.WinUI;

    public bool CanHandle(FormQuestion question)
        => question.Layout != ApplicationLogic.Enums.QuestionFormLayout.MonthSelector || IsDesktop;

    public IEnumerable<IWizardFieldViewModel> Map(FormQuestion question, string stepId, WizardFieldMapContext ctx)
    {
        // Collects option-less radio fields so they can be emitted as a single group at the end,
        // whatever their position among the other fields.
        var radioFields = new List<WizardField>();

        foreach (var field in question.Fields)
        {
            if (field.DataType == ApplicationLogic.Enums.FieldType.Radio
                && field.Options is { Count: > 0 })
            {
                yield return factory.CreateOptionsRadioGroup(field, ctx.AnyFieldHasHelp);
            }
            else if (field.DataType == ApplicationLogic.Enums.FieldType.Radio)
            {
                radioFields.Add(field);
            }
            else
            {
                yield return factory.CreateQuestionField(
                    field,
                    stepId,
                    ctx.IsSubWizard,
                    ctx.AnyFieldHasHelp);
            }
        }

        if (radioFields.Count > 0)
        {
            // The group key is the part of the first collected radio key before its first colon.
            // For example, "marital:single" gives "marital". A key with no colon is used whole.
            var groupKey = radioFields[0].Key.Split(':')[0];
            yield return factory.CreateRadioGroup(groupKey, radioFields, ctx.AnyFieldHasHelp);
        }
    }
}
