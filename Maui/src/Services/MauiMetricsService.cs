/*
 * Records each named step only once per step registry: a step already registered is ignored, and a
 * new one is sent to the app metrics. For the two milestone steps it also records the time since
 * the settlement start, then registers the step. The other outcome metric passes straight through.
 */
using ApplicationLogic.Abstraction;
using Maui.Helpers;

namespace Maui.Services;

internal class MauiMetricsService(IStepRegistry stepRegistry, IStatisticsService statisticsService) : IMetricsService
{
    private readonly IStepRegistry stepRegistry = stepRegistry;
    private readonly IStatisticsService statisticsService = statisticsService;

    // Use HashSet for O(1) lookup performance
    private static readonly HashSet<string> milestones = new()
    {
        "UltimateEndInit",
        "UltimateEnd",
    };

    public void RecordStepReached(string stepName)
    {
        if (stepRegistry.StepExists(stepName))
            return;

        AppMetrics.RecordStepReached(stepName);

        // Record milestone: time from earliest step to this milestone
        if (milestones.Contains(stepName))
        {
            var firstStepTime = statisticsService.SettlementStart;
            // Without a settlement start no milestone time is recorded, but the step is still
            // counted and registered.
            if (firstStepTime.HasValue)
            {
                var elapsedMs = (DateTimeOffset.UtcNow - firstStepTime.Value).TotalMilliseconds;
                AppMetrics.RecordMilestoneTime(elapsedMs, stepName);
            }
        }

        stepRegistry.AddStep(stepName);
    }

    public void RecordTwojEpit(ApplicationLogic.Enums.TwojEpitPath method, ApplicationLogic.Enums.TwojEpitOutcome outcome, ApplicationLogic.Enums.TwojEpitFailureReason? reason = null)
    {
        AppMetrics.RecordTwojEpit(method, outcome, reason);
    }
}
