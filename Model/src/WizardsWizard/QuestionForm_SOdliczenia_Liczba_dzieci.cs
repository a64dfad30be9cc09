/*
 * Asks for the number of children as one integer answer and keeps it on the shared
 * Wizard_SOdliczenia object, from which every read and write of this form goes. GetQuestionForm
 * reads the stored count and the visibility flag from that wizard. SetValue parses the answer back
 * into it, clears the wizard collection's cache and returns the refreshed state. Next validates
 * the answer before asking the collection to advance, and navigation and edit mode are passed
 * straight to the shared _wizards object.
 */
namespace Model.WizardsWizard
{
    using System;
    using System.Collections.Generic;

    using Common;
    using Common.Wizards;
    using Common.Custom;

    public class QuestionForm_SOdliczenia_Liczba_dzieci : AQuestionForm
	{
		/// <summary>
		/// Holds the stored count, the visibility flag and the validator. The other question forms
		/// in this namespace take the same wizard type.
		/// </summary>
		private Wizard_SOdliczenia _wizard;

		public QuestionForm_SOdliczenia_Liczba_dzieci(Wizard_SOdliczenia wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get { return _wizard; }
		}

		public override bool Visible
		{
			get { return _wizard.P_Liczba_Visible; }
		}

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> list = new List<QuestionDefinition>(1);
			// The options run from 1 to 16 and the default is 1, while the current value shown is
			// the wizard's stored integer turned to text.
			list.Add(new QuestionDefinition("Liczba", visible: _wizard.P_Liczba_Visible, answersCount: 1).AddAnswer(new AnswerDefinition("Liczba:Dzieci",  _wizard._p_Liczba_dzieci_Liczba_Dzieci.ToString(), "Podaj liczbę dzieci, do których przysługuje ulga:", AnswerType.Integer, "", false, true, new Option[16]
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
			 	new Option("14", "14"),
			 	new Option("15", "15"),
			 	new Option("16", "16")
			 }).SetDefaultValue(1)));


			
			return list;
		}
		
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// int.Parse accepts any Int32 text, so "20" is stored although the options stop at 16.
			// Empty or non-numeric text throws here, before anything is stored or the cache is
			// cleared.
			value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
			case "Liczba:Dzieci":
				{
				_wizard._p_Liczba_dzieci_Liczba_Dzieci = int.Parse(value);
				break;
				}
			default:
				// Any name other than the single answer is rejected.
				throw new FieldNotFoundException(name, this);
			}
            // The cache is cleared after the field is written and before the flag and validator
            // are read for the reply.
            _wizard._wizards.ClearCache();
            List<AnswerUpdate> result_ = new List<AnswerUpdate>(2);
            result_.Add(new AnswerUpdate("Liczba", _wizard.P_Liczba_Visible));
            // The validation result rides on the answer entry, so the caller can mark the field
            // itself.
            result_.Add(new AnswerUpdate("Liczba:Dzieci", _wizard._p_Liczba_dzieci_Liczba_Dzieci.ToString(), _wizard._p_Liczba_dzieci_Liczba_Dzieci_Validate()));
            return result_;
        }

		
		public override string GetUserValue(string name)
		{
			// This form has no user values, so every name throws.
			switch (name)
			{
			default:
				throw new FieldNotFoundException(name, this);
			}
		}

		
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
			default:
				throw new FieldNotFoundException(field, this);
			}
		}

		public override string Name 
		{
			get { return "Liczba dzieci"; }
		}
		private bool _enabled;
		public override bool Enabled 
		{
			// A hidden form reports disabled even after Enabled was set to true.
			get { return _enabled && Visible; }
			set { _enabled = value; }
		}

		public override bool Clicked
		{
			get
			{
				// Reference comparison: true only for this exact instance.
				return this == _wizard._wizards.GetCurrentClassModel();
			}
		}

		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			// A hidden question is never validated and never blocks moving on.
			if (_wizard.P_Liczba_Visible)
			{
				AddValidateResult(result, "Liczba:Dzieci", _wizard._p_Liczba_dzieci_Liczba_Dzieci_Validate());
			}

			// Any entry stops navigation and is returned to the caller; a null return means the
			// collection was told to advance.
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
