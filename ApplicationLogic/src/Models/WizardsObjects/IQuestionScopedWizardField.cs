/*
 * Field tied to a question key; the key and visibility are set together, and visibility can also
 * change alone.
 */
namespace ApplicationLogic.Models.WizardsObjects
{
    public interface IQuestionScopedWizardField
    {
        string QuestionKey { get; }
        void SetQuestionScope(string questionKey, bool questionVisible);
        void SetQuestionVisibility(bool visible);
    }
}
