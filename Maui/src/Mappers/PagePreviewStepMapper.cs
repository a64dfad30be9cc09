/*
 * Turns a preview step into one field-group view model per group of visible fields, keeping groups
 * in the order they first appear. Unlike the page-form mapping, it never hides empty groups and
 * does not move the unnamed group to the end. Fields whose value is true or false in any casing
 * are built as checkboxes. The factory also receives each field's step id, error key, sub-wizard
 * flag and whether the field is last in its group.
 */
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsObjects;
using Maui.Abstraction;
using Maui.Models;

namespace Maui.Mappers;

using ViewModels.Wizard;

public class PagePreviewStepMapper : IWizardStepFieldsMapperStrategy
{
    private readonly IWizardFieldViewModelFactory factory;

    public PagePreviewStepMapper(IWizardFieldViewModelFactory factory)
    {
        this.factory = factory;
    }

    public bool CanHandle(IWizardUiStep step)
        => step is PagePreviewStep;

    public IEnumerable<IWizardFieldViewModel> Map(IWizardUiStep step, WizardFieldMapContext context)
    {
        var preview = (PagePreviewStep)step;
        var groups = preview.Fields
            .Where(f => f.Visible)
            .ToList()
            .GroupBy(f => f.Group ?? string.Empty)
            .Select(g => new GroupOfFields(g.Key, g.ToList()))
            .ToList();

        foreach (var group in groups)
        {
            var groupedFormQuestions = new WizardFieldGroup
            {
                Name = group.Name,
                FieldKey = group.Name
            };

            for (int i = 0; i < group.Fields.Count; i++)
            {
                var field = group.Fields[i];
                var finalField = field;

                // Override DataType to Checkbox for true/false values
                if (field.Value?.Equals("true", StringComparison.OrdinalIgnoreCase) == true ||
                    field.Value?.Equals("false", StringComparison.OrdinalIgnoreCase) == true)
                {
                    // The with-expression makes a copy, so the preview step's own field keeps its
                    // declared data type.
                    finalField = field with { DataType = ApplicationLogic.Enums.FieldType.Checkbox };
                }

                // True only for the last index. A group of 1 field marks that single field as
                // last.
                bool isLast = i == group.Fields.Count - 1;

                groupedFormQuestions.Add(factory.CreateStepDataField(
                    finalField,
                    preview.StepId,
                    context.ErrorFieldKey,
                    context.IsSubWizard,
                    isLast));
            }

            yield return groupedFormQuestions;
        }
    }
}
