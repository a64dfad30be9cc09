/*
 * Immutable wizard UI step that carries a titled tile with a comment, its fields, a PESEL, a TIN
 * and a partner flag, and picks one identity number from the two.
 */
using ApplicationLogic.Models.WizardsObjects;
using System.Collections.Generic;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// IdentityNumber returns TIN only when PESEL is null or empty; for example, PESEL "" and TIN "123"
/// give "123", while any non-empty PESEL wins.
/// </summary>
public record FixAndResendStep(
    string StepId,
    string UniqueId,
    string Title,
    string TileName,
    string TileComment,
    IReadOnlyList<WizardField> Fields,
    string PESEL,
    string TIN,
    bool IsPartner)
    : IWizardUiStep
{
    /// <summary>
    /// Identifikační číslo – PESEL, pokud je vyplněn, jinak TIN
    /// </summary>
    public string IdentityNumber => string.IsNullOrEmpty(PESEL) ? TIN : PESEL;
}
