/*
 * Classifies each declaration as accepted, rejected, queued or pending from its send and result
 * states, then rolls these up into one status for the step. GetStatus checks in a fixed order:
 * Restored first. Then Processing, if saving is in progress or any declaration is pending. Then
 * Failed, on a save failure or any rejection. Then Queued, and otherwise Completed. The predicates
 * build on one another, so queued and pending hold only when the earlier ones are false.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;

namespace ApplicationLogic.Helpers
{
    public static class UltimateEndStepExtensions
    {
        public static bool IsAccepted(this UltimateEndDeclaration declaration)
            => declaration.ResultState == FeedBackFromMFState.Success;

        /// <summary>
        /// This relies on every FeedBackFromMFState value from FailureSendingError up counting as a
        /// rejection, so the enum order matters.
        /// </summary>
        public static bool IsRejected(this UltimateEndDeclaration declaration)
            => (declaration.SendState is SendingToMFState.Failure)
               || declaration.ResultState is >= FeedBackFromMFState.FailureSendingError;

        public static bool IsQueued(this UltimateEndDeclaration declaration)
            => !declaration.IsAccepted()
               && !declaration.IsRejected()
               && (declaration.SendState is SendingToMFState.PartialSuccess
                  || declaration.ResultState is FeedBackFromMFState.FailureConnectionProblem);

        /// <summary>
        /// After a save failure no declaration counts as pending, so GetStatus reports Failed
        /// rather than Processing.
        /// </summary>
        public static bool IsPending(this UltimateEndDeclaration declaration, SendingSaveState saveState)
            => saveState != SendingSaveState.Failure
               && !declaration.IsAccepted()
               && !declaration.IsRejected()
               && !declaration.IsQueued();

        public static UltimateEndStatus GetStatus(this UltimateEndStep step)
        {
            if (step.IsRestored)
                return UltimateEndStatus.Restored;

            var hasPending = step.SaveState == SendingSaveState.InProgress
                             || step.Declarations.Any(d => d.IsPending(step.SaveState));
            if (hasPending)
                return UltimateEndStatus.Processing;

            var hasRejected = step.SaveState == SendingSaveState.Failure
                              || step.Declarations.Any(d => d.IsRejected());
            if (hasRejected)
                return UltimateEndStatus.Failed;

            // An empty Declarations list with a finished, non-failed save yields Completed.
            var hasQueued = step.Declarations.Any(d => d.IsQueued());
            return hasQueued
                ? UltimateEndStatus.Queued
                : UltimateEndStatus.Completed;
        }
    }
}
