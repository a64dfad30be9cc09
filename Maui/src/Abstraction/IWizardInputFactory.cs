/*
 * Declares building an IWizardInput from a step id, field key, string value and FieldType.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;

namespace Maui.Abstraction;

public interface IWizardInputFactory
{
    IWizardInput CreateInput(
        string stepId, 
        string fieldKey, 
        string value,
        FieldType dataType);
}
