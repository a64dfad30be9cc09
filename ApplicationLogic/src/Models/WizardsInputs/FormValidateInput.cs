/*
 * Validation input holding an action type, an integer form hash, a string error hash and a field
 * name.
 */
namespace ApplicationLogic.Models.WizardsInputs;

public sealed record FormValidateInput(
    string ActionType,
    int FormHashCode,
    string ErrorHashCode,
    string FieldName
);
