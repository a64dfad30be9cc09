/*
 * Filing purpose input: none, an initial filing or a correction, with None as the default.
 */
namespace ApplicationLogic.Enums;

public enum FilingPurposeInput
{
    None,
    Initial,
    Correction,
}
