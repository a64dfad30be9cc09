/*
 * Shows a question's heading in the wizard: a title keyed by the question's key that shows and
 * hides with the question and can show an error sent to that key. ForQuestion builds one from a
 * FormQuestion, copying its title, key and visibility.
 */
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.ViewModels.Wizard
{
    /// <summary>
    /// View model for a section header field.
    /// </summary>
    public partial class SectionHeaderFieldViewModel : ObservableObject, IWizardFieldViewModel, IQuestionScopedWizardField
    {
        public string FieldKey { get; init; } = string.Empty;
        public string Title { get; init; } = string.Empty;

        [ObservableProperty]
        public partial bool Visible { get; set; } = true;

        /// <summary>
        /// The header stands for the question itself, so its question key is its own field key.
        /// </summary>
        public string QuestionKey => FieldKey;

        public void SetQuestionScope(string questionKey, bool questionVisible)
        {
            // The scope key is ignored because QuestionKey is fixed to FieldKey; only the
            // visibility is applied.
            Visible = questionVisible;
        }

        public void SetQuestionVisibility(bool visible)
        {
            Visible = visible;
        }

        [ObservableProperty]
        public partial bool HasError { get; set; }

        [ObservableProperty]
        public partial string ErrorMessage { get; set; }

        public static SectionHeaderFieldViewModel ForQuestion(FormQuestion question)
        {
            return new SectionHeaderFieldViewModel { Title = question.Title, FieldKey = question.Key, Visible = question.Visible };
        }

        public void SetError(string fieldKey, string error)
        {
            // Errors for other keys are ignored. A null error clears both the message and the
            // flag.
            if (FieldKey != fieldKey) return;
            ErrorMessage = error;
            HasError = error is not null;
        }

        public void ClearError()
        {
            ErrorMessage = null;
            HasError = false;
        }
    }
}
