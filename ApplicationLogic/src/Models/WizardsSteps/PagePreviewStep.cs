/*
 * Holds a page-preview wizard step as an immutable record and locates fields in its render list.
 * IndexOfField maps a key to its RenderFields position, and NextEditableIndex cycles through that
 * list to the next key that Fields marks editable.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Page preview step. Displays a background image with field overlays.
/// </summary>
public record PagePreviewStep(
    string StepId,
    string UniqueId,
    string Title,
    IReadOnlyList<WizardField> Fields,
    string FormName,
    string TaxPayer,
    string SubName = "",
    byte[]? BackgroundImageData = null,
    IReadOnlyList<FieldRenderData>? RenderFields = null,
    string? AutoFocusFieldKey = null,
    IReadOnlyList<string>? GeneratedForms = null,
    FormType? IncomeFormType = null
) : IWizardUiStep
{
    public int? IndexOfField(string? fieldKey)
    {
        if (fieldKey == null || RenderFields == null) return null;
        for (var i = 0; i < RenderFields.Count; i++)
        {
            if (RenderFields[i].FieldKey == fieldKey) return i;
        }

        return null;
    }
    
    public int? NextEditableIndex(int? from, int direction)
    {
        var count = RenderFields?.Count ?? 0;
        var editable = Fields.Where(f => f.Editable).Select(f => f.Key).ToHashSet();
        // A null start sits just outside the list, so step one lands on index 0 going forward or
        // the last index going backward.
        var start = from ?? (direction > 0 ? -1 : count);

        // start walk from `from + direction`, wrap, skip non-editable
        for (var step = 1; step <= count; step++)
        {
            var raw = start + direction * step;
            // Wraps negative remainders: with count 4, start -1 and direction -1, raw is -2,
            // giving index 2.
            var idx = ((raw % count) + count) % count;
            var key = RenderFields![idx].FieldKey;
            if (key != null && editable.Contains(key)) return idx;
        }

        return null;
    }
}
