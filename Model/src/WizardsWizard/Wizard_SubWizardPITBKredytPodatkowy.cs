/*
 * Runs one sub-wizard step with a single question form holding a checkbox flag and an amount, both
 * kept in wrappers supplied to the constructor. The form builds its question from the sub-wizard's
 * internal properties and writes user input back through them in SetValue. After each write it
 * reports fresh values, visibility and validation for both answers. The shared IInternalWizard
 * coordinates the steps: each input clears its cache, and Commit, Rollback and ClearData each
 * reset the current sub-wizard model, call GeneratePitList and clear the cache. Next validates
 * only the amount before handing navigation to the coordinator.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Common;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardPITBKredytPodatkowy : AWizard, IWizardSubWizard, ISubWizard
    {
        /// <summary>
        /// The coordinator is shared with the form, which reaches it through this field for cache
        /// clearing and navigation.
        /// </summary>
        internal IInternalWizard _wizards;

        internal BoolWrapper _p_PITB_KredytPodatkowy_CzyKredyt_Wrapper;
        internal NullableDecimalWrapper _p_PITB_KredytPodatkowy_Przychod_Wrapper;
        internal BoolWrapperRead _p_PITB_Ukryty_CzyPITZ_Wrapper;
        internal BoolWrapperRead _p_PITB_Ukryty_CzyPIT36L_Wrapper;

        public Wizard_SubWizardPITBKredytPodatkowy(BoolWrapper _p_PITB_KredytPodatkowy_CzyKredyt, NullableDecimalWrapper _p_PITB_KredytPodatkowy_Przychod, BoolWrapperRead _p_PITB_Ukryty_CzyPITZ, BoolWrapperRead _p_PITB_Ukryty_CzyPIT36L, IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_PITB_KredytPodatkowy_CzyKredyt_Wrapper = _p_PITB_KredytPodatkowy_CzyKredyt;
            _p_PITB_KredytPodatkowy_Przychod_Wrapper = _p_PITB_KredytPodatkowy_Przychod;
            _p_PITB_Ukryty_CzyPITZ_Wrapper = _p_PITB_Ukryty_CzyPITZ;
            _p_PITB_Ukryty_CzyPIT36L_Wrapper = _p_PITB_Ukryty_CzyPIT36L;
            // There is exactly one form, so Enabled and Clicked below reduce to that form's own
            // state.
            questionForms = new AQuestionForm[] {new QuestionForm_SubWizardPITBKredytPodatkowy_PITB(this) };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        public override void Commit(Common.Custom.Customization customization)
        {
            // Commit leaves the wrapper values as they are and only refreshes the coordinator's
            // derived state.
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			// Only the two editable wrappers are rolled back; the read-only wrappers are never
			// changed here.
			_p_PITB_KredytPodatkowy_CzyKredyt_Wrapper?.Rollback();
			_p_PITB_KredytPodatkowy_Przychod_Wrapper?.Rollback();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_PITB_KredytPodatkowy_CzyKredyt_Wrapper?.ClearData();
			_p_PITB_KredytPodatkowy_Przychod_Wrapper?.ClearData();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// A null wrapper makes a getter fall back to false, NullableDecimal.Empty or null, and
		/// makes a setter do nothing. The checkbox is visible only when the first hidden flag is
		/// true and the second is false: true/false shows it, while true/true or false/false hides
		/// it.
		/// </summary>
		internal bool _p_PITB_KredytPodatkowy_CzyKredyt { get => _p_PITB_KredytPodatkowy_CzyKredyt_Wrapper?.GetValue() ?? default(bool); set => _p_PITB_KredytPodatkowy_CzyKredyt_Wrapper?.SetValue(value); }		internal bool P_KredytPodatkowy_CzyKredyt_Visible { get => _p_PITB_Ukryty_CzyPITZ && !_p_PITB_Ukryty_CzyPIT36L; }		internal string _p_PITB_KredytPodatkowy_Przychod_user { get => _p_PITB_KredytPodatkowy_Przychod_Wrapper?.GetValueUser(); set => _p_PITB_KredytPodatkowy_Przychod_Wrapper?.SetValueUser(value); }		internal NullableDecimal _p_PITB_KredytPodatkowy_Przychod { get => _p_PITB_KredytPodatkowy_Przychod_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PITB_KredytPodatkowy_Przychod_Wrapper?.SetValue(value); }		internal bool _p_PITB_Ukryty_CzyPITZ { get => _p_PITB_Ukryty_CzyPITZ_Wrapper?.GetValue() ?? default(bool); }		internal bool _p_PITB_Ukryty_CzyPIT36L { get => _p_PITB_Ukryty_CzyPIT36L_Wrapper?.GetValue() ?? default(bool); }


		public override string Name => @""; 

		/// <summary>
		/// The setter discards its value because the enabled state is always derived from the form.
		/// </summary>
		public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set {} }

		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			return questionForms;
		}
	}

    public class QuestionForm_SubWizardPITBKredytPodatkowy_PITB : AQuestionForm
    {
		private Wizard_SubWizardPITBKredytPodatkowy _wizard;

		bool _enabled = false;

        public QuestionForm_SubWizardPITBKredytPodatkowy_PITB(Wizard_SubWizardPITBKredytPodatkowy wizard)
        {
			_wizard = wizard;
        }

		public override AWizard Parent => _wizard;

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
			var questions = new List<QuestionDefinition>(1);
			var question = new QuestionDefinition("KredytPodatkowy", "Przychód z działalności gospodarczej", "", 2);
				// Visibility is read when the question is built, so it reflects the hidden flags
				// at that moment.
				question.AddAnswer(new AnswerDefinition("KredytPodatkowy:CzyKredyt", _wizard._p_PITB_KredytPodatkowy_CzyKredyt.ToString(), "zaznacz, jeżeli przychody z tej działalności podlegają zwolnieniu na podstawie art.44 ust.7a updof. (kredyt podatkowy)", AnswerType.Checkbox, _wizard._p_PITB_KredytPodatkowy_CzyKredyt_Wrapper?.GetHelp(), _wizard.P_KredytPodatkowy_CzyKredyt_Visible, false, true));
				question.AddAnswer(new AnswerDefinition("KredytPodatkowy:Przychod", _wizard._p_PITB_KredytPodatkowy_Przychod.ToString(FieldType.GenericNumber), "Przychód z działalności gospodarczej:", AnswerType.Text, _wizard._p_PITB_KredytPodatkowy_Przychod_Wrapper?.GetHelp(), false, true));
			questions.Add(question);

			return questions;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
			// The value is upper-cased and trimmed first, so " true " becomes "TRUE", which
			// bool.Parse accepts; any other text makes bool.Parse throw FormatException.
			value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case "KredytPodatkowy:CzyKredyt":
					_wizard._p_PITB_KredytPodatkowy_CzyKredyt = bool.Parse(value);
					break;
				case "KredytPodatkowy:Przychod":
					// The entered text is also stored, so GetUserValue returns that upper-cased,
					// trimmed string rather than the formatted number.
					_wizard._p_PITB_KredytPodatkowy_Przychod = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_PITB_KredytPodatkowy_Przychod_user = value;
					break;
				default:
					// An unknown name throws before the cache is cleared, so nothing is changed.
					throw new FieldNotFoundException(name, this);
			}
			// The cache is cleared after the write so that later reads and the update list see the
			// new value.
			_wizard._wizards.ClearCache();
			var answerUpdate = new List<AnswerUpdate>(6);
			// The question entry and both answers are always reported, whichever answer was
			// changed.
			answerUpdate.Add(new AnswerUpdate("KredytPodatkowy"));
				answerUpdate.Add(new AnswerUpdate("KredytPodatkowy:CzyKredyt", _wizard._p_PITB_KredytPodatkowy_CzyKredyt.ToString(), _wizard.P_KredytPodatkowy_CzyKredyt_Visible, _wizard._p_PITB_KredytPodatkowy_CzyKredyt_Wrapper?.Validate()));
				answerUpdate.Add(new AnswerUpdate("KredytPodatkowy:Przychod", _wizard._p_PITB_KredytPodatkowy_Przychod.ToString(FieldType.GenericNumber), _wizard._p_PITB_KredytPodatkowy_Przychod_Wrapper?.Validate()));


			return answerUpdate;
        }


        public override string GetUserValue(string name)
        {
            // Only the amount keeps raw text, so asking for the checkbox's user value throws.
            switch (name)
			{
				case "KredytPodatkowy:Przychod":
					return _wizard._p_PITB_KredytPodatkowy_Przychod_user;
				default:
					throw new FieldNotFoundException(name, this);
			}
		}

        public override void SubWizardClick(string field)
        {
            // This form has no fields that open a sub-wizard, so every click throws.
            throw new FieldNotFoundException(field, this);
        }

        public override string Name => "PITB";

		/// <summary>
		/// The flag starts false and changes only through this setter.
		/// </summary>
		public override bool Enabled { get => _enabled; set => _enabled = value; }

		public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

		

		public override Dictionary<string, string> Next(Common.Custom.Customization customization)
		{
			var errors = new Dictionary<string, string>();
			// Only the amount is validated. Any error returns the dictionary and the step stays
			// put, while null means navigation went forward.
			AddValidateResult(errors, "KredytPodatkowy:Przychod", _wizard._p_PITB_KredytPodatkowy_Przychod_Wrapper?.Validate());
			if (errors.Count > 0)
			{
				return errors;
			}
			
			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back()
		{
			// Back is handed straight to the coordinator and skips validation.
			_wizard._wizards.Back();
		}

		public override bool EnableEditAvailable => false;

		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}

    }

}
