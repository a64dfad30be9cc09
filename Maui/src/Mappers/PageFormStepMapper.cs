/*
 * Turns a page-form step into one field-group view model per group of visible fields. Fields are
 * grouped by their Group name, and fields with no group are collected under an empty name. Named
 * groups come before the unnamed one. When the context asks to hide empty groups, groups whose
 * fields all have null or whitespace values are dropped. Each field is built by the shared factory
 * with the step id, the context's error key, the sub-wizard flag and whether it is the last field
 * in its group.
 */
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsObjects;
using Maui.Abstraction;
using Maui.Models;

namespace Maui.Mappers;

using ViewModels.Wizard;

public class PageFormStepMapper : IWizardStepFieldsMapperStrategy
{
    private readonly IWizardFieldViewModelFactory factory;

    public PageFormStepMapper(IWizardFieldViewModelFactory factory)
    {
        this.factory = factory;
    }

    public bool CanHandle(IWizardUiStep step)
        => step is PageFormStep;

    public IEnumerable<IWizardFieldViewModel> Map(IWizardUiStep step, WizardFieldMapContext ctx)
    {
        var page = (PageFormStep)step;

        var groups = page.Fields
            .Where(f => f.Visible)
            .ToList()
            .GroupBy(f => f.Group ?? string.Empty)
            .Select(g => new GroupOfFields(g.Key, g.ToList()))
            .ToList();

        // Filtering happens before sorting. A group whose values are all blank disappears
        // entirely, including its group view model.
        var orderedGroups = ctx.HideEmptyGroups
            ? groups.Where(g => g.Fields.Any(f => !string.IsNullOrWhiteSpace(f.Value)))
                    .OrderBy(g => string.IsNullOrEmpty(g.Name) ? 1 : 0)
            : groups.OrderBy(g => string.IsNullOrEmpty(g.Name) ? 1 : 0);

        foreach (var group in orderedGroups)
        {
            var groupedFormQuestions = new WizardFieldGroup
            {
                Name = group.Name,
                FieldKey = group.Name
            };

            for (int i = 0; i < group.Fields.Count; i++)
            {
                var field = group.Fields[i];

                // Starts as the field itself and is replaced by a modified copy only when the
                // value reads as a boolean.
                var overrideDataType = field;

                // A value of "true" or "false" in any casing turns the field into a checkbox
                // whatever its declared type; the record copy leaves the source field unchanged.
                if (field.Value?.Equals("true", StringComparison.OrdinalIgnoreCase) == true ||
                    field.Value?.Equals("false", StringComparison.OrdinalIgnoreCase) == true)
                {
                    overrideDataType = field with { DataType = ApplicationLogic.Enums.FieldType.Checkbox };
                }

                // Flags only the final field of its group. In a group of 3 fields, only i = 2 is
                // last.
                bool isLast = i == group.Fields.Count - 1;

                groupedFormQuestions.Add(factory.CreateStepDataField(
                    overrideDataType,
                    page.StepId,
                    ctx.ErrorFieldKey,
                    ctx.IsSubWizard,
                    isLast));
            }

            yield return groupedFormQuestions;
        }
    }
}
