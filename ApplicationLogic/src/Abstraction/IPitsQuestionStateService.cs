/*
 * Declares per-draft answer state for a FormInput. One call restores a saved
 * PitsAnswerRestoreItem, and the other sets a nullable answer and returns a bool.
 */
namespace ApplicationLogic.Abstraction;

using System;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;

public interface IPitsQuestionStateService
{
    PitsAnswerRestoreItem Restore(Guid draftId, FormInput input);
    bool SetAnswer(Guid draftId, FormInput input, bool? answer);
}
