/*
 * Immutable description of one keyed question in a form, with its title, fields and display
 * options.
 */
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Enums;
using System.Collections.Generic;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Only Key, Title and Fields are required; if the rest are left out, you get the Standard layout,
/// no taxpayer type, a help column, a visible question, and no label or description.
/// </summary>
public record FormQuestion(
    string Key,
    string Title,
    IReadOnlyList<WizardField> Fields,
    QuestionFormLayout Layout = QuestionFormLayout.Standard,
    TaxPayerType? TaxPayer = null,
    bool ShowHelpColumn = true,
    bool Visible = true,
    string? Label = null,
    string? Description = null);
