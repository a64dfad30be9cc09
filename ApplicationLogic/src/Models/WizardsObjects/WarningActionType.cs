/*
 * Names warning action types, AccountChange as zero and AccountOwnerChange as one.
 */
namespace ApplicationLogic.Models.WizardsObjects;

public enum WarningActionType
{
    AccountChange,
    AccountOwnerChange
}
