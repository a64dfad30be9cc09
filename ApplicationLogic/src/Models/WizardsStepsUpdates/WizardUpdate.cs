/*
 * Immutable record for one named wizard value, carrying its validators; only Name, Value and
 * Validators must be passed.
 */
using System.Collections.Generic;

namespace ApplicationLogic.Models.WizardsStepsUpdates;

using ApplicationLogic.Models.WizardsObjects;

/// <summary>
/// Value may be null; Visible defaults to true, and the options, nullable flags and priority data
/// default to null.
/// </summary>
public record WizardUpdate(
    string Name,
    string? Value,
    IReadOnlyList<string> Validators,
    IReadOnlyDictionary<string, string>? Options = null,
    bool Visible = true,
    bool? IsPolishAddress = null,
    bool? Locked = null,
    IReadOnlyCollection<string>? PriorityOptions = null,
    PriorityHeader? PriorityHeader = null
);
