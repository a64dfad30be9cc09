/*
 * Declares immutable positional records that carry wizard data, such as form entries with
 * validation messages keyed by string, option buttons, yes/no questions, headers and authorization
 * details; each record compares by value.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using System;
using System.Collections.Generic;

namespace ApplicationLogic.Models.WizardsObjects;

    public record InputFormEntry(int Id, int Number, string? Employer, string? IncomeType, decimal? Amount, IReadOnlyDictionary<string, string[]>? ValidationMessages);

    public record OptionButtonItem(WizardField Field, string Title, string? SubTitle, string? Badge, IconType Icon);

    /// <summary>
    /// Both parameters have defaults, so new PitsAnswerRestoreItem() gives a null Answer and asks
    /// for no reset.
    /// </summary>
    public record PitsAnswerRestoreItem(bool? Answer = null, bool NeedsOtherIncomeReset = false);

    public record PitsQuestionItem(string Key, string Label, string Title, string? Description, WizardField YesField, WizardField NoField, string RequiredMessage, IReadOnlyList<QuestionFormInput> ResetInputs);

    public record PriorityHeader(string Title, string RestTitle, IconType Icon = IconType.None);

    /// <summary>
    /// Sealed, so no record can derive from it; BirthDate and Income may be null.
    /// </summary>
    public sealed record UltimateEndAuthorization(bool IsPartner, string PersonName, string Identifier, DateTime? BirthDate, decimal? Income);
