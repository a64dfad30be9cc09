/*
 * Question form: lists its questions, and SetValue and Clear return answer updates.
 */
using Common.Wizards;
using System.Collections.Generic;

namespace Common
{
    public interface ITaxPayer
    {
        IReadOnlyList<QuestionDefinition> GetQuestionForm();
        IReadOnlyList<AnswerUpdate> SetValue(string name, string value);
        IReadOnlyList<AnswerUpdate> Clear();
    }
}
