/*
 * Shows two checkbox answers, "1" and "2", that act as one exclusive choice stored in a single int
 * field of Wizard_PIT_28B: 0 means no choice, otherwise it holds 1 or 2. SetValue maps whichever
 * checkbox changed onto that int, clears the shared wizard cache and returns updates for both
 * boxes, so the other box is redrawn to match. Next moves on without any validation, and Back and
 * edit-enable calls are passed to _wizard._wizards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Wizards;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_28B_Liczba_spolek : AQuestionForm
    {
		private Wizard_PIT_28B _wizard;

        private bool _enabled;

		public QuestionForm_PIT_28B_Liczba_spolek(Wizard_PIT_28B wizard)
        {
        	_wizard = wizard;
        }

		public override AWizard Parent { get { return _wizard; } }
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> questions = new List<QuestionDefinition>(1);

			QuestionDefinition def = new QuestionDefinition("Liczba spółek", "Podaj liczbę spółek", "", 1);

			// A box shows "true" only when the stored count equals its number, so at most one box
			// is ever checked.
			def.AddAnswer(new AnswerDefinition("Liczba spółek:1", _wizard._p_Liczba_spolek_Liczba_spolek_Liczba_spolek == 1 ? "true" : "false", "1", AnswerType.Checkbox));
			def.AddAnswer(new AnswerDefinition("Liczba spółek:2", _wizard._p_Liczba_spolek_Liczba_spolek_Liczba_spolek == 2 ? "true" : "false", "2", AnswerType.Checkbox));

			questions.Add(def);

			return questions;
        }

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case "Liczba spółek:1":
					// An empty value resets the count to 0 and unchecks both boxes. Otherwise
					// "TRUE" picks this box's number and any other text picks the other number:
					// unticking box 1 sends "false", which becomes "FALSE" and sets the count to
					// 2.
					if(value == string.Empty) _wizard._p_Liczba_spolek_Liczba_spolek_Liczba_spolek = 0;
					else _wizard._p_Liczba_spolek_Liczba_spolek_Liczba_spolek = value == "TRUE" ? 1 : 2;
					break;
				case "Liczba spółek:2":
					// Mirror of the box 1 case: "TRUE" gives 2 and any other non-empty text gives
					// 1.
					if(value == string.Empty) _wizard._p_Liczba_spolek_Liczba_spolek_Liczba_spolek = 0;
					else _wizard._p_Liczba_spolek_Liczba_spolek_Liczba_spolek = value == "TRUE" ? 2 : 1;
					break;
				default: throw new FieldNotFoundException(name, this);
			}

			_wizard._wizards.ClearCache();

			List<AnswerUpdate> updates = new List<AnswerUpdate>(2);

			updates.Add(new AnswerUpdate("Liczba spółek"));
			// Both boxes are reported because a change to one can flip the other.
			updates.Add(new AnswerUpdate("Liczba spółek:1", _wizard._p_Liczba_spolek_Liczba_spolek_Liczba_spolek == 1 ? "true" : "false"));
			updates.Add(new AnswerUpdate("Liczba spółek:2", _wizard._p_Liczba_spolek_Liczba_spolek_Liczba_spolek == 2 ? "true" : "false"));


			return updates;
        }

		public override string GetUserValue(string name)
		{
			// No answer here keeps raw user text, so every name throws.
			throw new FieldNotFoundException(name, this);
		}

		public override void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		public override string Name { get { return "Liczba spółek"; } }

		public override bool Enabled { get { return _enabled; } set { _enabled = value; } }

		public override bool Clicked { get { return this == _wizard._wizards.GetCurrentClassModel(); } }

		public override Dictionary<string, string> Next(Customization customization)
		{
			// No check is made, so the wizard moves on even while the count is still 0.
			_wizard._wizards.Next(customization);

			return null;
		}

		public override void Back()
		{
			_wizard._wizards.Back();
		}

		public override bool EnableEditAvailable { get { return _wizard._wizards.EnableEditAvailable; } }

		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
