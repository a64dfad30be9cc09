/*
 * Value-equal record pairing a validation message and field with its form identifiers.
 */
namespace ApplicationLogic.Models.WizardsObjects;

public record ValidationErrorAction(string FormName, int FormHashCode, string ErrorHash, string Field, string Message);
