using ApplicationLogic.Models.WizardsObjects;
using Common.Wizards;
using Infrastructure.Consts;
using Infrastructure.Helpers;

namespace Infrastructure.Mappers;

/// <summary>
/// Maps the answers of a question to wizard fields.
/// </summary>
internal static class QuestionsMapper
{
    /// <summary>
    /// One field per answer, grouped under the question's name. With graphical fields hidden the
    /// answers named in QuestionFormConsts.ExcludedFieldNames are left out. The form, when given,
    /// supplies the user values of the combo fields.
    /// </summary>
    public static IReadOnlyList<WizardField> MapQuestionFields(this QuestionDefinition question, bool hideGraphicalFields, IQuestionForm? form)
    {
        // Validator messages of the question are joined by a blank line, null when there are none.
        var validators = question.Validators is { Length: > 0 }
            ? string.Join("\n\n", question.Validators)
            : null;

        return question.AnswerDefinitions
            .Where(a => !hideGraphicalFields || !QuestionFormConsts.ExcludedFieldNames.Contains(a.Name))
            .Select(a => MapAnswer(question, a, validators, form))
            .ToList();
    }

    private static WizardField MapAnswer(QuestionDefinition question, AnswerDefinition answer, string? validators, IQuestionForm? form)
    {
        var mapping = FieldMapper.MapQuestionField(answer.Name, answer.AnswerType, answer.SelectFieldType, answer.Options, answer.DisplayText);

        // A choice shows the label of its stored key; an unknown key shows the raw value.
        var displayValue = mapping.Options is not null && answer.Value is not null && mapping.Options.TryGetValue(answer.Value, out var label)
            ? label
            : answer.Value;

        return new WizardField(
            Key: answer.Name,
            Label: mapping.Label,
            Group: question.Name,
            DataType: mapping.DataType,
            SubType: mapping.SubType,
            Value: answer.Value,
            DisplayValue: displayValue,
            Editable: answer.Editable,
            Visible: answer.Visible,
            Required: validators is not null,
            RequireSubwizard: answer.SubWizardField,
            Help: answer.Help,
            SubTitle: mapping.SubTitle,
            MinInclusive: answer.MinInclusive,
            MaxInclusive: answer.MaxInclusive,
            Options: mapping.Options,
            IconType: mapping.IconType,
            Validators: validators,
            UserValue: form is null ? null : UserValueReader.Read(form, answer.Name, answer.SelectFieldType),
            Clearable: answer.Clearable,
            IsSensitive: FieldMapper.IsSensitive(answer.Name, mapping.DataType));
    }
}
