/*
 * Remembers, per draft and taxpayer type, the yes/no answer to one question along with how many
 * entries the input had when it was given. Restore and SetAnswer both treat an answer as valid
 * only while the entry count still matches.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using System.Collections.Generic;

namespace ApplicationLogic.Services
{
    internal sealed class PitsQuestionStateService : IPitsQuestionStateService
    {
        // Keyed by draft and taxpayer type; the entry count is validated on every access so a
        // taxpayer whose entries have changed starts from a blank question.
        private readonly Dictionary<(Guid DraftId, TaxPayerType TaxPayerType), (bool IsYes, int EntryCount)> answers = new();

        /// <summary>
        /// Three outcomes: nothing recorded gives a blank item, a changed entry count drops the
        /// record and asks for an other-income reset, and a match restores the stored answer.
        /// </summary>
        public PitsAnswerRestoreItem Restore(Guid draftId, FormInput input)
        {
            var key = (draftId, input.TaxPayerType);
            if (!answers.TryGetValue(key, out var recorded))
            {
                return new PitsAnswerRestoreItem();
            }

            if (recorded.EntryCount != input.Entries.Count)
            {
                answers.Remove(key);
                return new PitsAnswerRestoreItem(NeedsOtherIncomeReset: true);
            }

            return new PitsAnswerRestoreItem(recorded.IsYes);
        }

        /// <summary>
        /// Stores a non-null answer, or forgets the key on null. The result is true only when a
        /// still-valid recorded No becomes Yes: recorded (false, 2) with 2 entries and answer true
        /// returns true, while the same call with 3 entries returns false because the old answer no
        /// longer counts.
        /// </summary>
        public bool SetAnswer(Guid draftId, FormInput input, bool? answer)
        {
            var key = (draftId, input.TaxPayerType);
            var stored = answers.TryGetValue(key, out var recorded) && recorded.EntryCount == input.Entries.Count
                ? (bool?)recorded.IsYes
                : null;

            if (answer is { } value)
            {
                answers[key] = (value, input.Entries.Count);
            }
            else
            {
                answers.Remove(key);
            }

            return stored == false && answer == true;
        }
    }
}
