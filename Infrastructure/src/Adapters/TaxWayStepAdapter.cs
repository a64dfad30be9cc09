/*
 * Turns a tax-way wizard element into a three-question form and writes form answers back onto that
 * element. The first question offers the filing methods. The second asks whether this is a
 * submission or a correction, and holds the correction type options and a free-text reason. The
 * third is a tax office dropdown. Each option's key is a prefix plus an enum member name, and
 * ApplyInput parses that suffix back into the enum. After every accepted input, the state and
 * visibility of all fields are sent back, computed with the same Visibility rule that MapToStep
 * uses.
 */
using VELDANIA.Factories;
using Common;
using Common.Forms;
using Common.Wizards;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Domain.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;
using FieldType = ApplicationLogic.Enums.FieldType;

namespace Infrastructure.Adapters;

internal sealed class TaxWayStepAdapter
    : WizardStepAdapterBase<ITaxWay, QuestionFormInput, QuestionFormStep>
{
    private const string taxMethodPrefix = "SposobZlozenia:";
    private const string correctionPrefix = "CelZlozenia:";
    private const string correctionTypePrefix = "RodzajKorekty:";
    private const string correctionReasonField = "PodajPrzyczyneKorekty:PrzyczynaKorekty";
    private const string taxOfficeField = "UrzadSkarbowy";

    /// <summary>
    /// Built once from the full office list and shared by the dropdown options and TaxOfficeName; a
    /// repeated ID would make ToDictionary throw during type initialisation.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, string> taxOffices = TaxOffice.TaxOfficesList
        .ToDictionary(us => us.ID, us => us.Name);

    private static readonly (SposobZlozenia Value, string Label)[] taxMethods =
    {
        (SposobZlozenia.Indywidualnie, Infrastructure.Resources.AdaptersResources.TaxWayMethodIndividual),
        (SposobZlozenia.Wspolnie, Infrastructure.Resources.AdaptersResources.TaxWayMethodJoint),
        (SposobZlozenia.ZeZmarlym, Infrastructure.Resources.AdaptersResources.TaxWayMethodDeceasedSpouse),
        (SposobZlozenia.SamotneMatki, Infrastructure.Resources.AdaptersResources.TaxWayMethodSingleParent)
    };

    private static readonly (CelZlozenia Value, string Label)[] corrections =
    {
        (CelZlozenia.Zlozenie, Infrastructure.Resources.AdaptersResources.TaxWayCorrectionSubmission),
        (CelZlozenia.Korekta, Infrastructure.Resources.AdaptersResources.TaxWayCorrectionCorrection)
    };

    private static readonly (RodzajKorekty Value, string Label)[] correctionTypes =
    {
        (RodzajKorekty.Normalna, Infrastructure.Resources.AdaptersResources.TaxWayCorrectionTypeStandard),
        (RodzajKorekty.UnikanieOpodatkowania, Infrastructure.Resources.AdaptersResources.TaxWayCorrectionTypeTaxAvoidance)
    };

    protected override ElementType? SupportedElementType => ElementType.TaxWay;
    protected override SubWizardType? SupportedSubWizardType => null;

    public override QuestionFormStep MapToStep(ITaxWay element, PitFormDraft draft)
    {
        // Computed before the fields are built, so the correction type and reason fields start
        // hidden or shown to match the element's current state.
        var (correctionTypeVisible, correctionReasonVisible) = Visibility(element);

        var fields = new List<WizardField>();
        // Each option is its own checkbox, and only the one equal to the element's value is
        // checked. For example, a Correction of Korekta yields "CelZlozenia:Korekta" = "true" and
        // "CelZlozenia:Zlozenie" = "false".
        fields.AddRange(corrections.Select(c => Radio(correctionPrefix + c.Value, c.Label, element.Correction == c.Value)));
        fields.AddRange(correctionTypes.Select(t => Radio(correctionTypePrefix + t.Value, t.Label, element.RodzajKorekty == t.Value, correctionTypeVisible)));
        // The reason is passed as both value and display value; a null reason therefore shows as
        // null rather than an empty string.
        fields.Add(Field(correctionReasonField, Infrastructure.Resources.AdaptersResources.TaxWayCorrectionReasonLabel, FieldType.Editor, FieldSubType.None, element.CorrectionReason, element.CorrectionReason, correctionReasonVisible));

        var questions = new List<FormQuestion>
        {
            new(
                "WybierzSposobRozliczenia",
                Infrastructure.Resources.AdaptersResources.TaxWayMethodQuestion,
                taxMethods.Select(m => Radio(taxMethodPrefix + m.Value, m.Label, element.TaxMethod == m.Value)).ToList(),
                QuestionFormLayout.Standard),
            new(
                "CzyKorektaDeklaracji",
                Infrastructure.Resources.AdaptersResources.TaxWayCorrectionQuestion,
                fields,
                QuestionFormLayout.Standard),
            new(
                "WybierzUrzadSkarbowy",
                Infrastructure.Resources.AdaptersResources.TaxWayTaxOfficeQuestion,
                new[]
                {
                    Field(taxOfficeField, Infrastructure.Resources.AdaptersResources.TaxWayTaxOfficeLabel, FieldType.Dropdown, FieldSubType.TaxOffice, element.SelectedUS, TaxOfficeName(element.SelectedUS), true, taxOffices)
                },
                QuestionFormLayout.Standard)
        };

        // The step is titled after its first question, as QuestionFormStepAdapter titles its steps.
        return new QuestionFormStep(
            StepId: "QuestionForm:TaxWay",
            UniqueId: "QuestionForm:Wizard_STaxWay.TaxWay",
            Title: questions[0].Title,
            FormName: "TaxWay",
            Questions: questions);
    }

    public override StepApplyResult ApplyInput(ITaxWay element, QuestionFormInput input)
    {
        // A null value counts as inactive for option inputs and is stored as an empty string for
        // the reason field.
        var value = input.Value ?? string.Empty;
        var active = value.Equals("true", System.StringComparison.OrdinalIgnoreCase);

        // Only an input whose value is "true" selects an option; "false" leaves the property
        // unchanged. Enum.TryParse is case-sensitive here and ignores a suffix that names no
        // member.
        if (input.Name.StartsWith(taxMethodPrefix, System.StringComparison.Ordinal))
        {
            if (active && System.Enum.TryParse(input.Name[taxMethodPrefix.Length..], out SposobZlozenia method))
            {
                element.TaxMethod = method;
            }
        }
        else if (input.Name.StartsWith(correctionPrefix, System.StringComparison.Ordinal))
        {
            if (active && System.Enum.TryParse(input.Name[correctionPrefix.Length..], out CelZlozenia correction))
            {
                element.Correction = correction;
            }
        }
        else if (input.Name.StartsWith(correctionTypePrefix, System.StringComparison.Ordinal))
        {
            if (active && System.Enum.TryParse(input.Name[correctionTypePrefix.Length..], out RodzajKorekty type))
            {
                element.RodzajKorekty = type;
            }
        }
        else if (input.Name == correctionReasonField)
        {
            // Stored as received, even when the reason field is currently hidden.
            element.CorrectionReason = value;
        }
        else if (input.Name == taxOfficeField)
        {
            // Goes through the same dropdown and tax-office type pair used to build the field.
            element.SelectedUS = Mappers.FieldValueMapper.MapInputValue(FieldType.Dropdown, FieldSubType.TaxOffice, value);
        }
        else
        {
            // An unknown key changes nothing and sends no field updates.
            return StepApplyResult.Empty;
        }

        // All fields are resent rather than only the changed one. Because the options are plain
        // checkboxes, resending every option's state makes selecting one uncheck the others.
        return StepApplyResult.WithFieldUpdates(BuildUpdates(element));
    }

    private static IReadOnlyList<ApplicationLogic.Models.WizardsStepsUpdates.WizardUpdate> BuildUpdates(ITaxWay element)
    {
        var (correctionTypeVisible, correctionReasonVisible) = Visibility(element);

        var updates = new List<ApplicationLogic.Models.WizardsStepsUpdates.WizardUpdate>();
        updates.AddRange(taxMethods.Select(m => Update(taxMethodPrefix + m.Value, element.TaxMethod == m.Value)));
        updates.AddRange(corrections.Select(c => Update(correctionPrefix + c.Value, element.Correction == c.Value)));
        updates.AddRange(correctionTypes.Select(t => Update(correctionTypePrefix + t.Value, element.RodzajKorekty == t.Value, correctionTypeVisible)));
        // The reason and office updates carry the element's raw values rather than the
        // "true"/"false" strings used for options.
        updates.Add(new(correctionReasonField, element.CorrectionReason, Array.Empty<string>(), null!, correctionReasonVisible));
        updates.Add(new(taxOfficeField, element.SelectedUS, Array.Empty<string>(), null!, true));
        return updates;
    }

    private static (bool CorrectionType, bool CorrectionReason) Visibility(ITaxWay element)
    {
        // Correction types appear only for a correction with UseRodzajKorekty set, and the reason
        // appears only when the chosen type is also UnikanieOpodatkowania. For example, Korekta,
        // true and UnikanieOpodatkowania give (true, true); Zlozenie gives (false, false) whatever
        // the type.
        var correction = element.Correction == CelZlozenia.Korekta && element.UseRodzajKorekty;
        return (correction, correction && element.RodzajKorekty == RodzajKorekty.UnikanieOpodatkowania);
    }

    private static ApplicationLogic.Models.WizardsStepsUpdates.WizardUpdate Update(string name, bool value, bool visible = true)
    {
        return new(name, value ? "true" : "false", Array.Empty<string>(), null!, visible);
    }

    private static WizardField Radio(string key, string label, bool value, bool visible = true)
    {
        // Options are modelled as checkboxes holding the strings "true"/"false", which ApplyInput
        // matches case-insensitively.
        return Field(key, label, FieldType.Checkbox, FieldSubType.None, value ? "true" : "false", null, visible);
    }

    private static WizardField Field(string key, string label, FieldType dataType, FieldSubType subType, string value, string? displayValue, bool visible, IReadOnlyDictionary<string, string>? options = null)
    {
        // Every field of this step is editable and optional and belongs to the "TaxWay" group;
        // DisplayValue falls back to Value when no separate display text is given.
        return new(
            Key: key,
            Label: label,
            Group: "TaxWay",
            DataType: dataType,
            SubType: subType,
            Value: value,
            DisplayValue: displayValue ?? value,
            Editable: true,
            Visible: visible,
            Required: false,
            RequireSubwizard: false,
            Help: null,
            SubTitle: null,
            MinInclusive: null,
            MaxInclusive: null,
            Options: options,
            IconType: IconType.None,
            Width: FieldWidth.Default,
            PriorityHeader: null);
    }

    private static string? TaxOfficeName(string? id)
    {
        // Shows the office name for a known ID. An unknown ID is shown as the ID itself, and a
        // null or empty one passes through unchanged.
        return !string.IsNullOrEmpty(id) && taxOffices.TryGetValue(id, out var name) ? name : id;
    }
}
