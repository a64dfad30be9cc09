/*
 * Correction kinds for input, where None is the zero default.
 */
namespace ApplicationLogic.Enums;

public enum CorrectionTypeInput
{
    None,
    Normal,
    TaxAvoidance
}
