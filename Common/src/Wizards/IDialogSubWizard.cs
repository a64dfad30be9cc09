/*
 * Sub-wizard that describes a message dialog by text, title and button set, with handlers for
 * confirm and refuse.
 */
namespace Common.Wizards
{
    public interface IDialogSubWizard : ISubWizard
    {
        string Text { get; }
        string Title { get; }
        MessageBoxButtons Buttons { get; }

        void ConfirmPressed();
        void RefusePressed();
    }
}
