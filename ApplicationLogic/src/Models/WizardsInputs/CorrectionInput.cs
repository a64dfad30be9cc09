/*
 * Correction input whose filing purpose, correction type and reason may each be null.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Models.WizardsInputs;

public record CorrectionInput(
    FilingPurposeInput? FilingPurpose,
    CorrectionTypeInput? CorrectionType,
    string? CorrectionReason
);
