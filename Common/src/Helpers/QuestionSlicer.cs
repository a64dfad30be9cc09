/*
 * Builds the question list for a wizard input. A leading summary question lists each input form as
 * a selectable row with edit and delete options, followed by the input's own questions. The
 * summary ends with a label showing the total of all the forms' amounts.
 */
using Common.Wizards;
using System.Collections.Generic;
using System.Linq;

namespace Common.Helpers
{
    public static class QuestionSlicer
    {
        private static readonly string NameLista = "OpcjeDodawania:Lista";

        public static List<QuestionDefinition> SliceQuestions(IWizardFormInput wizardFormInput)
        {
            // Copies the questions so that inserting the summary does not change the list returned
            // by the input.
            List<QuestionDefinition> questions = new(wizardFormInput.GetQuestionForm());

            QuestionDefinition questionDefinition = new QuestionDefinition("OpcjeDodawania", wizardFormInput.DisplayText, string.Empty, validators: null);

            IReadOnlyList<InputFormDefinition> inputForms = wizardFormInput.GetInputForms();

            foreach (InputFormDefinition inputForm in inputForms)
            {
                // Each row has the id "OpcjeDodawania:Lista:{Id}" and shows the number Id+1, so
                // form 0 appears as 1 with option keys "0:Edit" and "0:Delete". Its default value
                // is the form's RodzajPrzychodu.
                questionDefinition.AddAnswer(
                    new AnswerDefinition(NameLista + $":{inputForm.Id}",
                    (inputForm.Id + 1).ToString(),
                    inputForm.Pracodawca,
                    AnswerType.Select,
                    inputForm.KwotaPrzychodu.ToString(Forms.FieldType.Currency),
                    true,
                    false,
                    true,
                    new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>(inputForm.Id + ":Edit", "Zmień"),
                        new KeyValuePair<string, string>(inputForm.Id + ":Delete", "Usuń")
                    }.ToPriorityOptions().ToList()).SetDefaultValue(inputForm.RodzajPrzychodu));
            }

            // The total starts from 0, so with no input forms the summary holds only this label,
            // showing a zero total.
            questionDefinition.AddAnswer(new AnswerDefinition(NameLista, inputForms.Aggregate(new Forms.NullableDecimal(0), (sum, element) => sum + element.KwotaPrzychodu).ToString(Forms.FieldType.Currency), "Łączna suma przychodów:", AnswerType.Label, string.Empty, true, false, false));

            // Inserting at index 0 puts the summary before all of the form's questions.
            questions.Insert(0, questionDefinition);

            return questions;
        }
    }
}
