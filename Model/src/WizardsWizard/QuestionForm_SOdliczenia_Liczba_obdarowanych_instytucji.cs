/*
 * Asks how many institutions received donations, as one integer answer stored on the shared
 * Wizard_SOdliczenia object. GetQuestionForm builds the question from the wizard's stored count
 * and visibility flag. SetValue parses the answer into that field, clears the wizard collection's
 * cache and returns refreshed visibility, validation and text. Next checks the answer before
 * asking the collection to advance. Back, edit mode and the current-form check all go through the
 * same shared _wizards object.
 */
namespace Model.WizardsWizard
{
    using System;
    using System.Collections.Generic;

    using Common;
    using Common.Wizards;
    using Common.Custom;

    public class QuestionForm_SOdliczenia_Liczba_obdarowanych_instytucji : AQuestionForm
	{
		/// <summary>
		/// The shared wizard owns the stored count, the visibility flag and the validator this form
		/// calls.
		/// </summary>
		private Wizard_SOdliczenia _wizard;

		public QuestionForm_SOdliczenia_Liczba_obdarowanych_instytucji(Wizard_SOdliczenia wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get { return _wizard; }
		}

		public override bool Visible
		{
			get { return _wizard.P_LiczbaObdarowanych_Visible; }
		}

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> list = new List<QuestionDefinition>(1);
			// The options cover 1 to 14 with a default of 1, and the current value shown is the
			// stored integer turned to text.
			list.Add(new QuestionDefinition("LiczbaObdarowanych", visible: _wizard.P_LiczbaObdarowanych_Visible, answersCount: 1).AddAnswer(new AnswerDefinition("LiczbaObdarowanych:Instytucji",  _wizard._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji.ToString(), "Podaj liczbę obdarowanych instytucji:", AnswerType.Integer, "", false, true, new Option[14]
			 {
			 	new Option("1", "1"),
			 	new Option("2", "2"),
			 	new Option("3", "3"),
			 	new Option("4", "4"),
			 	new Option("5", "5"),
			 	new Option("6", "6"),
			 	new Option("7", "7"),
			 	new Option("8", "8"),
			 	new Option("9", "9"),
			 	new Option("10", "10"),
			 	new Option("11", "11"),
			 	new Option("12", "12"),
			 	new Option("13", "13"),
			 	new Option("14", "14")
			 }).SetDefaultValue(1)));


			
			return list;
		}
		
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Upper-casing leaves digits as they are. int.Parse then takes any Int32, so "30" is
			// stored despite the 14 options, and empty or non-numeric text throws before the cache
			// is cleared.
			value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
			case "LiczbaObdarowanych:Instytucji":
				{
				_wizard._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji = int.Parse(value);
				break;
				}
			default:
				// Only the one answer name is recognised.
				throw new FieldNotFoundException(name, this);
			}
            // The cache is cleared after the write and before the flag and validator are read for
            // the reply.
            _wizard._wizards.ClearCache();
            List<AnswerUpdate> result_ = new List<AnswerUpdate>(2);
            // Here the validation result is attached to the question entry, not to the answer as
            // in the children-count form. The answer entry carries only the new text.
            result_.Add(new AnswerUpdate("LiczbaObdarowanych", _wizard.P_LiczbaObdarowanych_Visible, _wizard.QuestionForm_SOdliczenia_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Validate()));
            // Echoes the parsed number, so " 3" comes back as "3".
            result_.Add(new AnswerUpdate("LiczbaObdarowanych:Instytucji", _wizard._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji.ToString()));
            return result_;
        }

		
		public override string GetUserValue(string name)
		{
			switch (name)
			{
			default:
				// No user values exist on this form; every name throws.
				throw new FieldNotFoundException(name, this);
			}
		}

		
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
			default:
				// No sub-wizards are wired to this form, so every field throws.
				throw new FieldNotFoundException(field, this);
			}
		}

		public override string Name 
		{
			get { return "Liczba obdarowanych instytucji"; }
		}
		private bool _enabled;
		public override bool Enabled 
		{
			// Hidden means disabled, whatever was set.
			get { return _enabled && Visible; }
			set { _enabled = value; }
		}

		public override bool Clicked
		{
			get
			{
				return this == _wizard._wizards.GetCurrentClassModel();
			}
		}

		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			// Validation is skipped while the question is hidden.
			if (_wizard.P_LiczbaObdarowanych_Visible)
			{
				// The result is keyed by the question name, matching the entry SetValue reports it
				// under.
				AddValidateResult(result, "LiczbaObdarowanych", _wizard.QuestionForm_SOdliczenia_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Validate());
			}

			// Errors block navigation and go back to the caller, while null means the collection
			// advanced.
			if (result.Count > 0)
			{
				return result;
			}

			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back()
		{
			_wizard._wizards.Back();
		}

        public override bool EnableEditAvailable
        {
            get { return _wizard._wizards.EnableEditAvailable; }
        }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
