/*
 * Immutable data for an input form: title, taxpayer type, entries, their total, import and manual
 * buttons, and a PITs question.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using System.Collections.Generic;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// EntriesSum is stored as passed and never recomputed from Entries, so whoever builds the record
/// keeps the two consistent.
/// </summary>
public record FormInput(
    string Title,
    TaxPayerType TaxPayerType,
    IReadOnlyCollection<InputFormEntry> Entries, 
    decimal EntriesSum,
    IReadOnlyList<OptionButtonItem> ImportButtons,
    IReadOnlyList<OptionButtonItem> ManualButtons,
    PitsQuestionItem PitsQuestion);
