/*
 * Holds the latest recorded tax settlement start time in memory, null until first recorded.
 */
using ApplicationLogic.Abstraction;

namespace Infrastructure.Services;

internal sealed class InMemoryStatisticsService : IStatisticsService
{
    public DateTimeOffset? SettlementStart { get; private set; }

    public void TaxSettlementStart(DateTimeOffset startTime) => SettlementStart = startTime;
}
