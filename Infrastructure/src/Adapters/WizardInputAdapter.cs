/*
 * Turns a WizardFormInput element into a UI step and applies user answers back to it; it never
 * matches by sub-wizard type. ApplyInput finds the question that owns the named answer, converts
 * the raw string by that answer's field type, and sets it on the element. It then reports every
 * update the element returns, plus an error map built from the validators of visible updates.
 * MapToStep reads the draft to pick which questions to show and splits the button fields into
 * import and manual option lists. It adds a pits question only when the other-income question is
 * visible. It also changes the draft, because the current taxpayer is switched to, or added for,
 * the element's Rodzaj.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Common.Forms;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Extensions;
using Infrastructure.Mappers;
using Infrastructure.Resources;
using Microsoft.Extensions.Logging;
using FieldType = ApplicationLogic.Enums.FieldType;

namespace Infrastructure.Adapters;

internal sealed class WizardInputAdapter(
    IScreenCustomizationStrategy screenCustomizationStrategy,
    ILogger<WizardInputAdapter> logger) :
    WizardStepAdapterBase<IWizardFormInput, QuestionFormInput, WizardInputFormStep>
{
    protected override Common.ElementType? SupportedElementType => Common.ElementType.WizardFormInput;

    /// <summary>
    /// Null means CanMap(SubWizardType) never matches, since a non-null argument never equals null,
    /// so this adapter is picked only by element type.
    /// </summary>
    protected override SubWizardType? SupportedSubWizardType => null;

    public override StepApplyResult ApplyInput(IWizardFormInput element, QuestionFormInput input)
    {
        var questionForm = element.GetQuestionForm();
        if (questionForm is null)
        {
            // An element without a question form takes no input, and nothing is set.
            return StepApplyResult.Empty;
        }

        // When several questions hold an answer with this name, the first one wins; when none
        // does, the result is Empty.
        var question = questionForm.FirstOrDefault(qq => qq.AnswerDefinitions.Any(a => a.Name == input.Name));
        if (Equals(question, default(QuestionDefinition)))
        {
            return StepApplyResult.Empty;
        }

        // First cannot throw here, because the question was chosen by the same predicate.
        var answer = question.AnswerDefinitions
            .First(ans => ans.Name == input.Name);
        // The answer's type, select type and options decide how MapInputValue converts the raw
        // string; the third tuple element is not needed here.
        var (fieldType, fieldSubType, _) = FieldMapper.QuestionsMap(answer.AnswerType,
            answer.SelectFieldType, answer.Options);

        var validationValue =
            FieldValueMapper.MapInputValue(fieldType, fieldSubType, input.Value);
        // SetValue's returned updates, not only the field named in the input, become the step
        // update.
        var updates = element.SetValue(input.Name, validationValue);

        var wizardUpdates = new List<WizardUpdate>(updates.Count);

        var errors = new Dictionary<string, string>();

        foreach (var update in updates)
        {
            // Options are copied into a new dictionary, and null options become an empty one, so
            // WizardUpdate always gets a non-null map.
            var options = update.Options?.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)
                          ?? new Dictionary<string, string>();
            wizardUpdates.Add(new WizardUpdate(update.Name, update.Value, update.Validators, options,
                update.Visible));
            // Collect errors for output
            var error = update.Visible && update.Validators is { Length: > 0 }
                ? string.Join(Environment.NewLine + Environment.NewLine,
                    update.Validators.Where(v => !string.IsNullOrWhiteSpace(v)))
                : string.Empty;
            // Hidden updates and updates without validators give an empty string, and blank
            // validator texts are dropped before joining; for example, validators "A", " ", "B"
            // give "A", a blank line, then "B". Only non-blank results are stored, and a later
            // update with the same name overwrites an earlier error.
            if (!string.IsNullOrWhiteSpace(error))
            {
                errors[update.Name] = error;
            }
        }

        return new StepApplyResult
        {
            Update = new FieldStepUpdate(wizardUpdates),
            Errors = errors
        };
    }

    public override WizardInputFormStep MapToStep(IWizardFormInput element, PitFormDraft draft)
    {
        var inputForms = element.GetInputForms();
        var formInputEntries = new List<InputFormEntry>();

        // Counts entries per RodzajPrzychodu, so each entry gets a 1-based index within its own
        // kind; for example, kinds A, B, A get indices 1, 1, 2.
        var indexMap = new Dictionary<string, int>();

        foreach (var inputForm in inputForms)
        {
            // A KwotaPrzychodu without a value becomes a null amount, and the total below counts
            // it as 0.
            var amount = inputForm.KwotaPrzychodu.hasValue ? inputForm.KwotaPrzychodu.value : (decimal?)null;
            var index = indexMap.GetValueOrDefault(inputForm.RodzajPrzychodu) + 1;
            indexMap[inputForm.RodzajPrzychodu] = index;
            formInputEntries.Add(new InputFormEntry(
                inputForm.Id, index,
                inputForm.Pracodawca, inputForm.RodzajPrzychodu, amount,
                inputForm.Validate));
        }

        // Only Rodzaj.Melsarel maps to Taxpayer; every other value maps to Spouse.
        var taxPayerType = element.Rodzaj is Rodzaj.Melsarel
            ? TaxPayerType.Taxpayer
            : TaxPayerType.Spouse;

        var visibleQuestions = element.GetVisibleQuestions();

        // When splitting, exactly one visible question is shown, chosen by CurrentSubWizardIndex
        // or, when that is null, CurrentSubQuestionIndex. The index must lie within the visible
        // questions, or ElementAt throws.
        var mappableQuestions = screenCustomizationStrategy.ShouldSplitQuestions
            ? new[] { visibleQuestions.ElementAt(draft.CurrentSubWizardIndex ?? draft.CurrentSubQuestionIndex) }
            : element.GetMappableQuestions();

        var formQuestions = new List<FormQuestion>();
        var hasOtherIncome = false;

        foreach (var q in mappableQuestions)
        {
            // Button fields that carry options are expanded into one Option-subtype field per
            // option before the question is built.
            var rawFields = QuestionsMapper.MapQuestionFields(q, screenCustomizationStrategy.ShouldHideGraphicalFields, element)
                .SelectMany(ExpandButtonOptions)
                .ToList();

            // Runs once per mapped question with the same Rodzaj, so after the first call the
            // matching taxpayer is already current and later calls change nothing. With no
            // mappable questions it never runs.
            HandleTaxPayerSideEffect(draft, element.Rodzaj);

            var isOtherIncomeQuestion = IsOtherIncomeQuestion(q);
            // The pits question further down depends on the other-income question being visible,
            // not merely present.
            if (isOtherIncomeQuestion && q.Visible)
            {
                hasOtherIncome = true;
            }

            // The other-income question swaps its display text for a title chosen by taxpayer side
            // and gets its label and description from resources. Every other question keeps
            // DisplayText and gets null for both.
            var formQuestion = new FormQuestion(
                q.Name,
                isOtherIncomeQuestion ? GetOtherIncomeTitle(taxPayerType) : q.DisplayText,
                rawFields,
                QuestionFormLayout.Options,
                taxPayerType,
                false,
                q.Visible,
                isOtherIncomeQuestion ? AdaptersResources.OptionsOtherIncomeLabel : null,
                isOtherIncomeQuestion ? AdaptersResources.OptionsOtherIncomeDescription : null);

            formQuestions.Add(formQuestion);
        }

        // In split mode formQuestions holds exactly one question, so index 0 exists. Otherwise the
        // first visible question's title is used, falling back to element.Name when none is
        // visible.
        var titleQuestion = screenCustomizationStrategy.ShouldSplitQuestions
            ? formQuestions[0].Title
            : formQuestions
                .FirstOrDefault(fq => fq.Visible)?.Title
              ?? element.Name;

        // Only visible, editable button fields from visible questions are offered as buttons.
        var allFields = formQuestions
            .Where(q => q.Visible)
            .SelectMany(q => q.Fields)
            .Where(f => f.Visible && f.Editable && f.DataType == FieldType.Button)
            .ToList();

        // Fields of subtype EPitImportButton or Option, which includes every option expanded by
        // ExpandButtonOptions, go to the manual list; all other buttons go to the import list.
        var importButtons = allFields
            .Where(f => f.SubType is not (FieldSubType.EPitImportButton or FieldSubType.Option))
            .Select(MapImportButton)
            .ToList();

        var manualInputButtons = allFields
            .Where(f => f.SubType is FieldSubType.EPitImportButton or FieldSubType.Option)
            .Select(MapManualButton)
            .ToList();

        // hasEntries selects the "first" wording variants in MapPitsQuestion when no input forms
        // exist yet.
        var pitsQuestion = hasOtherIncome
            ? MapPitsQuestion(taxPayerType, formInputEntries.Count > 0, formQuestions)
            : null;

        var totalIncome = formInputEntries.Sum(e => e.Amount ?? 0m);

        var formInput = new FormInput(
            element.DisplayText,
            taxPayerType,
            formInputEntries,
            totalIncome,
            importButtons,
            manualInputButtons,
            pitsQuestion);

        // StepId is built from the element's Name and UniqueId from its ID, so two elements
        // sharing a name share a StepId.
        return new WizardInputFormStep(
            StepId: "WizardInputForm:" + element.Name,
            UniqueId: "WizardInputForm:" + element.ID,
            Title: titleQuestion,
            FormName: element.Name,
            Input: formInput,
            Questions: formQuestions);
    }

    /// <summary>
    /// Non-button fields and buttons without options pass through unchanged.
    /// </summary>
    private static IEnumerable<WizardField> ExpandButtonOptions(WizardField field)
    {
        if (field.DataType != FieldType.Button || field.Options is not { Count: > 0 })
        {
            return [field];
        }

        // Each option becomes a copy of the button whose Key is the option key and whose Label is
        // the option value, with value, display value, options and icon cleared. Because it is a
        // with-copy, Visible, Editable and DataType stay as they were, so the copies pass the
        // button filter in MapToStep.
        return field.Options.Select(option => field with
        {
            Key = option.Key,
            Label = option.Value,
            SubType = FieldSubType.Option,
            Value = null,
            DisplayValue = null,
            Options = null,
            IconType = IconType.None
        });
    }

    /// <summary>
    /// Two known option keys get resource titles, subtitles and their own icons, and only the ePit
    /// one gets a badge; any other key keeps the field's label and icon.
    /// </summary>
    private static OptionButtonItem MapImportButton(WizardField field) => field.Key switch
    {
        "OpcjeDodawania:ePit" => new OptionButtonItem(
            field,
            AdaptersResources.OptionsEPitTitle,
            AdaptersResources.OptionsEPitSubtitle,
            AdaptersResources.OptionsFastestBadge,
            IconType.EPit),

        "OpcjeDodawania:PDF" => new OptionButtonItem(
            field,
            AdaptersResources.OptionsPdfTitle,
            AdaptersResources.OptionsPdfSubtitle, null, IconType.Pdf),

        _ => new OptionButtonItem(field, field.Label, null, null, field.IconType)
    };

    private static OptionButtonItem MapManualButton(WizardField field)
    {
        // Unknown keys get no hint.
        var hint = field.Key switch
        {
            "OpcjeDodawania:Recznie:PIT11" => AdaptersResources.OptionsManualPit11Hint,
            "OpcjeDodawania:Recznie:PIT40A11A" => AdaptersResources.OptionsManualPit40A11AHint,
            "OpcjeDodawania:Recznie:PIT8C" => AdaptersResources.OptionsManualPit8CHint,
            _ => null
        };

        return new OptionButtonItem(field, field.Label, hint, null, IconType.None);
    }

    /// <summary>
    /// The question is recognised by the name "Opcje" together with an answer named
    /// "CzyInnePrzychody:Nie"; the name alone is not enough.
    /// </summary>
    private static bool IsOtherIncomeQuestion(QuestionDefinition question) =>
        question.Name == "Opcje" &&
        question.AnswerDefinitions.Any(a => a.Name == "CzyInnePrzychody:Nie");

    /// <summary>
    /// Any value other than Taxpayer gets the spouse title.
    /// </summary>
    private static string GetOtherIncomeTitle(TaxPayerType taxPayerType) => taxPayerType switch
    {
        TaxPayerType.Taxpayer => AdaptersResources.OptionsOtherIncomeTaxpayerTitle,
        _ => AdaptersResources.OptionsOtherIncomeSpouseTitle
    };

    private static PitsQuestionItem? MapPitsQuestion(
        TaxPayerType taxPayerType,
        bool hasEntries,
        IReadOnlyList<FormQuestion> formQuestions)
    {
        var isTaxpayer = taxPayerType == TaxPayerType.Taxpayer;

        // The title and the "No" label vary by both side and hasEntries, while the "Yes" label
        // below varies only by side.
        var title = isTaxpayer
            ? hasEntries
                ? AdaptersResources.OptionsPitsQuestionTaxpayerTitle
                : AdaptersResources.OptionsPitsQuestionTaxpayerFirstTitle
            : hasEntries
                ? AdaptersResources.OptionsPitsQuestionSpouseTitle
                : AdaptersResources.OptionsPitsQuestionSpouseFirstTitle;

        var choiceTitle = isTaxpayer
            ? hasEntries
                ? AdaptersResources.OptionsPitsQuestionTaxpayerNo
                : AdaptersResources.OptionsPitsQuestionTaxpayerFirstNo
            : hasEntries
                ? AdaptersResources.OptionsPitsQuestionSpouseNo
                : AdaptersResources.OptionsPitsQuestionSpouseFirstNo;

        var yesTitle = isTaxpayer
            ? AdaptersResources.OptionsPitsQuestionTaxpayerYes
            : AdaptersResources.OptionsPitsQuestionSpouseYes;

        // Collects every checkbox field whose value is "True" in any letter case and pairs its key
        // with "false". The query is lazy and runs at AddRange.
        var activeFields = formQuestions
            .SelectMany(q => q.Fields)
            .Where(f => f.DataType == FieldType.Checkbox &&
                        string.Equals(f.Value, bool.TrueString, StringComparison.OrdinalIgnoreCase))
            .Select(f => new QuestionFormInput(f.Key, "false"));

        // The "CzyInnePrzychody:Nie" = "true" input always comes first. For example, checked
        // checkboxes X and Y give [CzyInnePrzychody:Nie=true, X=false, Y=false].
        var preserveInputs = new List<QuestionFormInput>
        {
            new("CzyInnePrzychody:Nie", "true")
        };
        preserveInputs.AddRange(activeFields);

        return new PitsQuestionItem(
            "CzySaPity",
            AdaptersResources.OptionsPitsQuestionLabel,
            title,
            AdaptersResources.OptionsPitsQuestionDescription,
            MapPitsAnswerField("CzySaPity:Tak", yesTitle),
            MapPitsAnswerField("CzySaPity:Nie", choiceTitle),
            AdaptersResources.OptionsPitsQuestionRequired,
            preserveInputs);
    }

    /// <summary>
    /// Both pits answers are editable, visible, non-required radio fields in the "CzySaPity" group
    /// with no initial value.
    /// </summary>
    private static WizardField MapPitsAnswerField(string key, string label) => new(
        Key: key,
        Label: label,
        Group: "CzySaPity",
        DataType: FieldType.Radio,
        SubType: FieldSubType.None,
        Value: null,
        DisplayValue: null,
        Editable: true,
        Visible: true,
        Required: false,
        RequireSubwizard: false,
        Help: null,
        SubTitle: null,
        MinInclusive: null,
        MaxInclusive: null,
        Options: null,
        IconType: IconType.None);

    private static void HandleTaxPayerSideEffect(PitFormDraft draft, Rodzaj taxPayerType)
    {
        // Roles are compared with the enum member's name, so a stored role must match that name
        // exactly.
        var targetRole = taxPayerType.ToString();
        var found = false;

        for (var i = 0; i < draft.TaxPayers.Count; i++)
        {
            if (draft.TaxPayers[i].Role == targetRole)
            {
                // The first taxpayer with a matching role is used, and SetCurrentTaxPayer is
                // called only when that taxpayer is not already current.
                if (i != draft.CurrentTaxPayerIndex)
                {
                    draft.SetCurrentTaxPayer(i);
                }

                found = true;
                break;
            }
        }

        // When no taxpayer has the role, one is added for it.
        if (!found)
        {
            draft.AddTaxPayer(targetRole);
        }
    }
}
