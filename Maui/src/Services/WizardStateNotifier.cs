/*
 * Relays step changes and draft-state changes to subscribers through two parameterless events, and
 * raising either with no subscribers does nothing.
 */
namespace Maui.Services;

public sealed class WizardStateNotifier
{
    public event Action? StepChanged;
    
    public event Action? DraftStateChanged;

    public void NotifyStepChanged() =>
        StepChanged?.Invoke();

    public void NotifyDraftStateChanged() =>
        DraftStateChanged?.Invoke();
}
