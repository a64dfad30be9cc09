/*
 * Shows where the PIT/D attachment will be added, keeping the choice in a single string on the
 * shared Wizard_SOdliczenia object. Four questions with no answers are fixed text shown or hidden
 * by the wizard's flags. The "Gdzie" question offers four checkboxes whose checked state is
 * derived from that one string, so at most one can show as checked. SetValue turns a checkbox
 * change into a new string or null, clears the wizard collection's cache and returns the state of
 * every question and checkbox. Next validates only the "Gdzie" choice before asking the collection
 * to advance.
 */
namespace Model.WizardsWizard
{
    using System;
    using System.Collections.Generic;

    using Common;
    using Common.Wizards;
    using Common.Custom;

    public class QuestionForm_SOdliczenia_Zalacznik_PITD : AQuestionForm
	{
		/// <summary>
		/// The shared wizard holds the chosen code, all the visibility flags and the "Gdzie"
		/// validator.
		/// </summary>
		private Wizard_SOdliczenia _wizard;

		public QuestionForm_SOdliczenia_Zalacznik_PITD(Wizard_SOdliczenia wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get { return _wizard; }
		}

		public override bool Visible
		{
			// The form counts as visible while any one of its six questions is, and Enabled and
			// navigation depend on this.
			get { return _wizard.P_Oswiadczenie_PIT_D_Visible || _wizard.P_Gdzie_Visible || _wizard.P_PIT_D_w_PIT_36_Visible || _wizard.P_PIT_D_w_PIT_37_Visible || _wizard.P_PIT_D_w_PIT_28_p_Visible || _wizard.P_PIT_D_w_PIT_28_m_Visible; }
		}

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> list = new List<QuestionDefinition>(6);
			list.Add(new QuestionDefinition("Oświadczenie PIT-D", "Formularz PIT/D zostanie dołączony", "", visible: _wizard.P_Oswiadczenie_PIT_D_Visible, answersCount: 0));
			// Each checkbox is checked only when the stored code equals its own. For example, a
			// stored "PIT36" gives "false", "true", "false", "false" in the order PIT37, PIT36,
			// PIT28P, PIT28M. A null code leaves all four unchecked.
			list.Add(new QuestionDefinition("Gdzie", "", "", visible: _wizard.P_Gdzie_Visible, answersCount: 1).AddAnswer(new AnswerDefinition("PITD:PIT37",  _wizard._p_Zalacznik_PITD_Gdzie_PITD == "PIT37" ? "true" : "false", "do formularza PIT-37", AnswerType.Checkbox, "", _wizard.P_Gdzie_PITD_PIT37_Visible, false, true)).AddAnswer(new AnswerDefinition("PITD:PIT36",  _wizard._p_Zalacznik_PITD_Gdzie_PITD == "PIT36" ? "true" : "false", "do formularza PIT-36", AnswerType.Checkbox, "", _wizard.P_Gdzie_PITD_PIT36_Visible, false, true)).AddAnswer(new AnswerDefinition("PITD:PIT28P",  _wizard._p_Zalacznik_PITD_Gdzie_PITD == "PIT28P" ? "true" : "false", "do formularza PIT-28 melsarela", AnswerType.Checkbox, "", _wizard.P_Gdzie_PITD_PIT28P_Visible, false, true)).AddAnswer(new AnswerDefinition("PITD:PIT28M",  _wizard._p_Zalacznik_PITD_Gdzie_PITD == "PIT28M" ? "true" : "false", "do formularza PIT-28 małżonka", AnswerType.Checkbox, "", _wizard.P_Gdzie_PITD_PIT28M_Visible, false, true)));
			list.Add(new QuestionDefinition("PIT-D w PIT-36", "Formularz PIT/D zostanie dołączony do formularza PIT-36", "", visible: _wizard.P_PIT_D_w_PIT_36_Visible, answersCount: 0));
			list.Add(new QuestionDefinition("PIT-D w PIT-37", "Formularz PIT/D zostanie dołączony do formularza PIT-37", "", visible: _wizard.P_PIT_D_w_PIT_37_Visible, answersCount: 0));
			list.Add(new QuestionDefinition("PIT-D w PIT-28_p", "Formularz PIT/D zostanie dołączony do formularza PIT-28 melsarela", "", visible: _wizard.P_PIT_D_w_PIT_28_p_Visible, answersCount: 0));
			list.Add(new QuestionDefinition("PIT-D w PIT-28_m", "Formularz PIT/D zostanie dołączony do formularza PIT-28 małżonka", "", visible: _wizard.P_PIT_D_w_PIT_28_m_Visible, answersCount: 0));


			
			return list;
		}
		
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Upper-casing with the Polish culture lets "true", "True" and " TRUE " all match
			// "TRUE". Any other non-empty text, such as "1", counts as unchecked.
			value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
			case "PITD:PIT37":
				{
                    // Checking stores this box's code. Unchecking clears the choice, as does an
                    // empty value.
                    if (value != String.Empty) { _wizard._p_Zalacznik_PITD_Gdzie_PITD = value == "TRUE" ? "PIT37" : null; } else { _wizard._p_Zalacznik_PITD_Gdzie_PITD = null; }
				}
				break;
			case "PITD:PIT36":
				{
                    // Same rule: unchecking PIT36 clears the choice.
                    if (value != String.Empty) { _wizard._p_Zalacznik_PITD_Gdzie_PITD = value == "TRUE" ? "PIT36" : null; } else { _wizard._p_Zalacznik_PITD_Gdzie_PITD = null; }
				}
				break;
			case "PITD:PIT28P":
				{
                    // Same rule: unchecking PIT28P clears the choice.
                    if (value != String.Empty) { _wizard._p_Zalacznik_PITD_Gdzie_PITD = value == "TRUE" ? "PIT28P" : null; } else { _wizard._p_Zalacznik_PITD_Gdzie_PITD = null; }
				}
				break;
			case "PITD:PIT28M":
				{
                    // Same rule: unchecking PIT28M clears the choice.
                    if (value != String.Empty) { _wizard._p_Zalacznik_PITD_Gdzie_PITD = value == "TRUE" ? "PIT28M" : null; } else { _wizard._p_Zalacznik_PITD_Gdzie_PITD = null; }
				}
				break;
			default:
				// Names other than the four checkboxes are rejected before anything is stored.
				throw new FieldNotFoundException(name, this);
			}
            // The cache is cleared after the code changes, so the flags and validator read below
            // see the new choice.
            _wizard._wizards.ClearCache();
            // The reply covers all ten elements: six questions and four checkboxes. Checking one
            // box therefore also reports the previously checked box as "false".
            List<AnswerUpdate> result_ = new List<AnswerUpdate>(7);
            result_.Add(new AnswerUpdate("Oświadczenie PIT-D", _wizard.P_Oswiadczenie_PIT_D_Visible));
            // The validation result of the choice travels on the "Gdzie" question entry.
            result_.Add(new AnswerUpdate("Gdzie", _wizard.P_Gdzie_Visible, _wizard.QuestionForm_SOdliczenia_Zalacznik_PITD_Gdzie_Validate()));
            // The checked state is recomputed from the stored code, not echoed from the input. A
            // box the client ticked reads back "false" if the code did not end up matching it.
            result_.Add(new AnswerUpdate("PITD:PIT37", _wizard._p_Zalacznik_PITD_Gdzie_PITD == "PIT37" ? "true" : "false", _wizard.P_Gdzie_PITD_PIT37_Visible));
            result_.Add(new AnswerUpdate("PITD:PIT36", _wizard._p_Zalacznik_PITD_Gdzie_PITD == "PIT36" ? "true" : "false", _wizard.P_Gdzie_PITD_PIT36_Visible));
            result_.Add(new AnswerUpdate("PITD:PIT28P", _wizard._p_Zalacznik_PITD_Gdzie_PITD == "PIT28P" ? "true" : "false", _wizard.P_Gdzie_PITD_PIT28P_Visible));
            result_.Add(new AnswerUpdate("PITD:PIT28M", _wizard._p_Zalacznik_PITD_Gdzie_PITD == "PIT28M" ? "true" : "false", _wizard.P_Gdzie_PITD_PIT28M_Visible));
            // The fixed-text questions report only visibility, which can change as the choice
            // changes.
            result_.Add(new AnswerUpdate("PIT-D w PIT-36", _wizard.P_PIT_D_w_PIT_36_Visible));
            result_.Add(new AnswerUpdate("PIT-D w PIT-37", _wizard.P_PIT_D_w_PIT_37_Visible));
            result_.Add(new AnswerUpdate("PIT-D w PIT-28_p", _wizard.P_PIT_D_w_PIT_28_p_Visible));
            result_.Add(new AnswerUpdate("PIT-D w PIT-28_m", _wizard.P_PIT_D_w_PIT_28_m_Visible));
            return result_;
        }

		
		public override string GetUserValue(string name)
		{
			switch (name)
			{
			default:
				// This form has no user values, so every name throws.
				throw new FieldNotFoundException(name, this);
			}
		}

		
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
			default:
				// No sub-wizards belong to this form; every field throws.
				throw new FieldNotFoundException(field, this);
			}
		}

		public override string Name 
		{
			get { return "Załącznik PIT/D"; }
		}
		private bool _enabled;
		public override bool Enabled 
		{
			// A form with all six questions hidden reports disabled even after Enabled was set.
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
			// Only "Gdzie" holds an answer; the fixed-text questions have nothing to validate.
			// While "Gdzie" is hidden, nothing blocks moving on.
			if (_wizard.P_Gdzie_Visible)
			{
				AddValidateResult(result, "Gdzie", _wizard.QuestionForm_SOdliczenia_Zalacznik_PITD_Gdzie_Validate());
			}

			// Errors are returned and stop navigation. A null return means the collection was
			// asked to advance.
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
