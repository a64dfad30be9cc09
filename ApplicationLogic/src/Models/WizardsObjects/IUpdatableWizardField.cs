/*
 * Updatable field contract covering value, visibility and options, where priority options and
 * PriorityHeader are optional and default to null.
 */
namespace ApplicationLogic.Models.WizardsObjects
{
    public interface IUpdatableWizardField : IWizardFieldViewModel
    {
        void UpdateValue(string newValue);
        void UpdateOptions(IReadOnlyDictionary<string, string> options,
            IReadOnlyCollection<string>? priorityOptions = null,
            PriorityHeader? priorityHeader = null);
        void UpdateVisibility(bool visible);
    }
}
