/*
 * String constants for the validation actions Ignore and BackToField, each equal to its own name.
 */
namespace ApplicationLogic.Consts;

public static class ValidationActionTypes
{
    public const string Ignore = nameof(Ignore);
    public const string BackToField = nameof(BackToField);
}
