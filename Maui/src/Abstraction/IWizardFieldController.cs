/*
 * Declares setting a field value by step id and key, separately for wizard and sub-wizard.
 */
namespace Maui.Abstraction;

public interface IWizardFieldController
{
    Task<string> SetWizardFieldValueAsync(string stepId, string fieldKey, string value);
    Task<string> SetSubwizardFieldValueAsync(string stepId, string fieldKey, string value);
}
