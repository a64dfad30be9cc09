/*
 * Flag enum where None is 0, Success 1 and Failure 2, so both together equal 3.
 */
namespace ApplicationLogic.Enums;

[Flags]
public enum SettlementReportStatus
{
    None,
    Success,
    Failure
}
