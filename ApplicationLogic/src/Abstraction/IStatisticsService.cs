/*
 * Declares a nullable settlement start time and a method that takes a start time.
 */
namespace ApplicationLogic.Abstraction;

public interface IStatisticsService
{
    DateTimeOffset? SettlementStart { get; }
    void TaxSettlementStart(DateTimeOffset startTime);
}
