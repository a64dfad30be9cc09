/*
 * Declares two bool-answering prompts: confirming unsaved changes and asking to save.
 */
namespace Maui.Abstraction;

public interface IWizardSaveFlowService
{
    Task<bool> ConfirmUnsavedChangesAsync();
    Task<bool> PromptSaveAsync();
}
