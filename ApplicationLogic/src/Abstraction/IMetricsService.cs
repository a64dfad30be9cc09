/*
 * Declares metrics for reached step names and for TwojEpit path outcomes, with an optional failure
 * reason.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Abstraction;

public interface IMetricsService
{
    void RecordStepReached(string stepName);
    void RecordTwojEpit(TwojEpitPath method, TwojEpitOutcome outcome, TwojEpitFailureReason? reason = null);
}
