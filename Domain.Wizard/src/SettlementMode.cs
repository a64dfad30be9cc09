/*
 * Settlement modes a PitFormDraft is created with and cannot change.
 */
namespace Domain.Wizard;

public enum SettlementMode
{
    ActiveForm = 0,
    Wizard = 1,
    WizardForm = 2,
    WizardMobile = 3
}
