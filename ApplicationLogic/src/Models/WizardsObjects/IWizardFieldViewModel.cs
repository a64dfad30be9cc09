/*
 * Base field contract: a key, an error flag, and setting or clearing an error.
 */
namespace ApplicationLogic.Models.WizardsObjects
{
    public interface IWizardFieldViewModel
    {
        string FieldKey { get; }
        bool HasError { get; }
        void SetError(string fieldKey, string error);
        void ClearError();
    }
}
