/*
 * Carries the per-step flags and error key that step and question mappers read; empty groups stay
 * visible by default.
 */
namespace Maui.Models;

public record WizardFieldMapContext(
    bool IsSubWizard,
    bool AnyFieldHasHelp,
    string? ErrorFieldKey,
    bool HideEmptyGroups = false
);
