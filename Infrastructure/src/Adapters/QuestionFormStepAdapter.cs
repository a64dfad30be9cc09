/*
 * Turns a question form into a UI step and writes the user's answers back into it. MapToStep takes
 * the form's visible questions and maps them to FormQuestion entries, each with a layout, a title
 * and a taxpayer type; the screen customization strategy decides whether one question or all of
 * them are shown. ApplyInput finds the question that owns the answered field and checks dates. It
 * converts the value, sets it on the element, and turns the resulting updates into wizard updates
 * plus per-field error texts. The subwizard entry points reuse both methods on the subwizard's
 * first question form.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Common;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Extensions;
using Infrastructure.Mappers;
using Infrastructure.Resources;

namespace Infrastructure.Adapters;

internal sealed class QuestionFormStepAdapter : WizardStepAdapterBase<IQuestionForm, QuestionFormInput, QuestionFormStep>
{
    /// <summary>
    /// Its ShouldSplitQuestions and ShouldHideGraphicalFields flags are read on every MapToStep
    /// call, so the same element can map differently under another strategy.
    /// </summary>
    private readonly IScreenCustomizationStrategy screenCustomizationStrategy;
    public QuestionFormStepAdapter(IScreenCustomizationStrategy screenCustomizationStrategy)
    {
        this.screenCustomizationStrategy = screenCustomizationStrategy;
    }

    protected override ElementType? SupportedElementType => ElementType.Wizard;
    protected override SubWizardType? SupportedSubWizardType => SubWizardType.WizardSubWizard;

    protected override IWizardUiStep MapToStepFromSubWizard(ISubWizard subwizard, PitFormDraft draft)
    {
        // Only the first question form is used, and the subwizard must be an AWizard or the cast
        // throws.
        var element = ((AWizard)subwizard).QuestionForms[0];
        return this.MapToStep(element, draft);
    }

    protected override StepApplyResult ApplyInputFromSubWizard<TActualInput>(ISubWizard subwizard, TActualInput input)
    {
        // Any other input type leaves the form untouched and yields an empty result.
        if (input is QuestionFormInput questionFormInput)
        {
            var element = ((AWizard)subwizard).QuestionForms[0];
            return this.ApplyInput(element, questionFormInput);
        }

        return StepApplyResult.Empty;
    }

    public override QuestionFormStep MapToStep(IQuestionForm element, PitFormDraft draft)
    {
        var visibleQuestions = element.GetVisibleQuestions();

        // The fixed placeholder step also keeps ElementAt and forms[0] below from running on an
        // empty set.
        if (visibleQuestions.Count == 0)
        {
            return new QuestionFormStep(
                StepId: "EmptyForm",
                UniqueId: "EmptyForm",
                Title: "No questions available",
                FormName: "EmptyForm",
                Questions: []);
        }

        var forms = new List<FormQuestion>();

        // In split mode exactly one question is shown, indexed by CurrentSubWizardIndex when set,
        // else CurrentSubQuestionIndex; with five visible questions and index 2 the third is
        // shown. An index past the end makes ElementAt throw.
        IReadOnlyCollection<QuestionDefinition> questions = screenCustomizationStrategy.ShouldSplitQuestions
            ? [visibleQuestions.ElementAt(draft.CurrentSubWizardIndex ?? draft.CurrentSubQuestionIndex)]
            : element.GetMappableQuestions();

        foreach (var question in questions)
        {

            var formQuestionFields = question.MapQuestionFields(screenCustomizationStrategy.ShouldHideGraphicalFields, element);
            // The layout comes from the question name, and an MObywatel layout also replaces the
            // title with the resource text.
            var layout = DetermineQuestionFormLayout(question.Name);

            forms.Add(
                new FormQuestion(
                    Key: question.Name,
                    Title: OverrideStepTitle(layout, question.DisplayText),
                    Fields: formQuestionFields,
                    Layout: layout,
                    TaxPayer: DetermineTaxPayerType(question.DisplayText),
                    Visible: question.Visible));
        }

        // Split mode has exactly one entry, so forms[0] exists. Otherwise the first visible
        // question's title is used, falling back to the form name when none is visible.
        var title = screenCustomizationStrategy.ShouldSplitQuestions
            ? forms[0].Title
            : forms.FirstOrDefault(fq => fq.Visible)?.Title ?? element.Name;

        return new QuestionFormStep(
            StepId: $"QuestionForm:{element.Name}",
            UniqueId: $"QuestionForm:{element.ID}",
            Title: title,
            FormName: element.Name,
            Questions: forms);
    }

    /// <summary>
    /// Names are matched exactly and case-sensitively; two names share MonthSelector, and unknown
    /// names get Standard.
    /// </summary>
    private static QuestionFormLayout DetermineQuestionFormLayout(string questionName)
    {
        return questionName switch
        {
            "MiesiaceMelsarel" => QuestionFormLayout.MonthSelector,
            "MiesiaceMalzonek" => QuestionFormLayout.MonthSelector,
            "DaneLogowania" => QuestionFormLayout.LoginData,
            "ZgodaLicencyjna" => QuestionFormLayout.LicenseAgreement,
            "DodajPlikPdf" => QuestionFormLayout.Pdf,
            "LogowanieQR" => QuestionFormLayout.MObywatel,
            _ => QuestionFormLayout.Standard
        };
    }

    /// <summary>
    /// Case-insensitive substring test; every other title yields Taxpayer, so null is never
    /// returned.
    /// </summary>
    private static TaxPayerType? DetermineTaxPayerType(string title)
    {
        if (title.Contains("małżonka", StringComparison.OrdinalIgnoreCase))
        {
            return TaxPayerType.Spouse;
        }

        return TaxPayerType.Taxpayer;
    }

    private static string OverrideStepTitle(QuestionFormLayout layout, string defaultTitle)
    {
        return layout switch
        {
            QuestionFormLayout.MObywatel => CommonResources.MObywatelAuthorizationTitle,
            _ => defaultTitle
        };
    }

    public override StepApplyResult ApplyInput(IQuestionForm element, QuestionFormInput input)
    {
        // Without a question form there is nothing to update.
        var questionForm = element.GetQuestionForm();
        if (questionForm is null)
        {
            return StepApplyResult.Empty;
        }

        // If several questions hold an answer with this name, the first one wins.
        var prev = questionForm.FirstOrDefault(qq => qq.AnswerDefinitions.Any(a => a.Name == input.Name));

        if (Equals(prev,default(QuestionDefinition)))
        {
            return StepApplyResult.Empty;
        }

        // Cannot fail, since prev was chosen for holding such an answer.
        var answer = prev.AnswerDefinitions.First(ans => ans.Name == input.Name);

        var (fieldType, subType, options) = FieldMapper.QuestionsMap(answer.AnswerType, answer.SelectFieldType, answer.Options);

        // Bad dates are reported under the input's name before anything is converted or stored, so
        // the element keeps its old value.
        if (fieldType is FieldType.Date)
        {
            string? message = input.Value.DateInputError();

            if (message is not null)
            {
                return StepApplyResult.WithErrors(new Dictionary<string, string>() { { input.Name, message } });
            }
        }

        var value = FieldValueMapper.MapInputValue(fieldType, subType, input.Value);

        // One setting can yield several updates, each of which becomes its own WizardUpdate.
        var updates = element.SetValue(input.Name, value);
        var wizardUpdates = new List<WizardUpdate>(updates.Count);
        var errors = new Dictionary<string,string>();

        foreach (var update in updates)
        {
            // Options are copied; null options become an empty dictionary.
            var dictionary = update.Options?.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)
                          ?? new Dictionary<string, string>();

            wizardUpdates.Add(
                new WizardUpdate(
                    Name: update.Name,
                    Value: update.Value,
                    Validators: update.Validators,
                    Options: dictionary,
                    Visible: update.Visible));

            // Only visible fields with validators give errors, and their non-blank messages are
            // joined by a blank line: ["A", " ", "B"] gives "A", a blank line, then "B".
            var fieldErrors = update.Visible && update.Validators is { Length: > 0 }
                ? string.Join(Environment.NewLine + Environment.NewLine, update.Validators.Where(v => !string.IsNullOrWhiteSpace(v)))
                : string.Empty;

            if (!string.IsNullOrWhiteSpace(fieldErrors))
            {
                errors[update.Name] = fieldErrors;
            }
        }

        // The update is returned even when errors exist, so the caller receives both.
        return new StepApplyResult
        {
            Update = new FieldStepUpdate(wizardUpdates),
            Errors = errors
        };
    }
}
