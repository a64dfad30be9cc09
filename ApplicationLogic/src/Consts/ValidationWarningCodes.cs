/*
 * Holds one warning code string, equal to its own name through nameof.
 */
namespace ApplicationLogic.Consts;

public static class ValidationWarningCodes
{
    public const string WrongTaxationYear = nameof(WrongTaxationYear);
}
