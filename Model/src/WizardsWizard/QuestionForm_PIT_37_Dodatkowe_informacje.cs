/*
 * Drives one page of the PIT-37 wizard, a single "ZwrotSkladek" question about amounts added back
 * to the tax. GetQuestionForm builds the page from values kept on the owning Wizard_PIT_37.
 * SetValue stores typed amounts on that wizard, clears the shared cache and returns fresh values,
 * visibility and validation for every answer. Fields 135 and 136 are not edited here;
 * SubWizardClick opens a sub-wizard bound straight to the _p_PIT_37 form fields. Next validates
 * only the visible answers and moves the shared wizard set forward only when nothing was reported.
 */
namespace Model.WizardsWizard
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using Common;
	using Common.Wizards;
	using Common.Forms;
	
	public class QuestionForm_PIT_37_Dodatkowe_informacje : AQuestionForm {
		
		/// <summary>
		/// Owning wizard. All answer data, the _p_PIT_37 form and the _wizards navigator are
		/// reached through it, so this page keeps no answer state of its own apart from _enabled.
		/// </summary>
		private Wizard_PIT_37 _wizard;

		public QuestionForm_PIT_37_Dodatkowe_informacje(Wizard_PIT_37 wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get
			{
				return _wizard;
			}
		}

		
		/// <summary>
		/// The page is shown exactly when its single question is, so hiding ZwrotSkladek hides the
		/// whole page.
		/// </summary>
		public override bool Visible
		{
			get
			{
				return _wizard.P_ZwrotSkladek_Visible;
			}
		}
		
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm() {
			List<QuestionDefinition> result = new List<QuestionDefinition>(1);
			QuestionDefinition current;
			// Every answer's text is read from the wizard's stored values, so rebuilding the page
			// after SetValue shows what was saved.
			current = new QuestionDefinition("ZwrotSkladek", _wizard.P_ZwrotSkladek_DisplayText, "", _wizard.P_ZwrotSkladek_Visible, 5);
			current.AddAnswer(new AnswerDefinition("ZwrotSkladek:136_zPIT40A11A_P", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_P.ToString(Common.Forms.FieldType.Currency), "Zwrot uprzednio zapłaconej i odliczonej składki na ubezpieczenie zdrowotne, dotyczące Melsarela: (PIT-40A/11A poz. 52)", AnswerType.Decimal, "", _wizard.P_ZwrotSkladek_136_zPIT40A11A_P_Visible, false, true));
			current.AddAnswer(new AnswerDefinition("ZwrotSkladek:136_zPIT40A11A_M", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_M.ToString(Common.Forms.FieldType.Currency), "Zwrot uprzednio zapłaconej i odliczonej składki na ubezpieczenie zdrowotne, dotyczące Małżonka: (PIT-40A/11A poz. 52)", AnswerType.Decimal, "", _wizard.P_ZwrotSkladek_136_zPIT40A11A_M_Visible, false, true));
			current.AddAnswer(new AnswerDefinition("ZwrotSkladek:136_inne", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_inne.ToString(Common.Forms.FieldType.Currency), "Podaj kwotę pozostałych doliczeń do podatku:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_136_inne.Help, false, true));
			// Fields 135 and 136 are listed for display, but SetValue and GetUserValue reject
			// them; they change only through the sub-wizard opened in SubWizardClick.
			current.AddAnswer(new AnswerDefinition("ZwrotSkladek:135", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_135, "Podaj tytuł doliczeń do podatku:", AnswerType.Text, "", true, true));
			current.AddAnswer(new AnswerDefinition("ZwrotSkladek:136", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136.ToString(Common.Forms.FieldType.Currency), "Całkowita kwota doliczeń do podatku:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_136.Help, true, false));
			result.Add(current);
			return result;
		}
		
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value) {
			// Input is upper-cased with Polish culture rules and trimmed before parsing. The same
			// normalized string is kept as the _user text, so GetUserValue returns " 12,50 " as
			// "12,50".
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name) {
				// Only the three decimal answers are accepted; any other name, including 135 and
				// 136, reaches the default branch and throws.
				case "ZwrotSkladek:136_zPIT40A11A_P":
					_wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_P = new NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_P_user = value;
					break;
				case "ZwrotSkladek:136_zPIT40A11A_M":
					_wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_M = new NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_M_user = value;
					break;
				case "ZwrotSkladek:136_inne":
					_wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_inne = new NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_inne_user = value;
					break;
				default:
					throw new FieldNotFoundException(name, this);
			}
			// The cache is cleared after the store and before any visibility flag or Validate
			// result below is read.
			_wizard._wizards.ClearCache();
			// Six updates go back whatever field changed: the question's visibility plus all five
			// answers, because one amount can change the total and the validity of the others.
			var result = new List<AnswerUpdate>(6);
			result.Add(new AnswerUpdate("ZwrotSkladek", _wizard.P_ZwrotSkladek_Visible));
			result.Add(new AnswerUpdate("ZwrotSkladek:136_zPIT40A11A_P", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_P.ToString(Common.Forms.FieldType.Currency), _wizard.P_ZwrotSkladek_136_zPIT40A11A_P_Visible, _wizard._p_PIT_37.P_136_zPIT40A11A_P_Validate()));
			result.Add(new AnswerUpdate("ZwrotSkladek:136_zPIT40A11A_M", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_M.ToString(Common.Forms.FieldType.Currency), _wizard.P_ZwrotSkladek_136_zPIT40A11A_M_Visible, _wizard._p_PIT_37.P_136_zPIT40A11A_M_Validate()));
			result.Add(new AnswerUpdate("ZwrotSkladek:136_inne", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_inne.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_37.P_136_inne_Validate()));
			result.Add(new AnswerUpdate("ZwrotSkladek:135", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_135, _wizard._p_PIT_37.P_135_Validate()));
			result.Add(new AnswerUpdate("ZwrotSkladek:136", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_37.P_136_Validate()));
			return result;
		}
		
		/// <summary>
		/// Returns the raw normalized text saved by SetValue, only for the three fields SetValue
		/// accepts; other names throw.
		/// </summary>
		public override string GetUserValue(string name) {
			switch (name) {
				case "ZwrotSkladek:136_zPIT40A11A_P":
					return _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_P_user;
				case "ZwrotSkladek:136_zPIT40A11A_M":
					return _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_zPIT40A11A_M_user;
				case "ZwrotSkladek:136_inne":
					return _wizard._p_Dodatkowe_informacje_ZwrotSkladek_136_inne_user;
				default:
				throw new FieldNotFoundException(name, this);
			}
		}
		
		public override void SubWizardClick(string field) {
			// Clicking either the title or the total opens the same sub-wizard. Any other field
			// name throws.
			if (field == "ZwrotSkladek:135" || field == "ZwrotSkladek:136") {
				// The wrappers read and write the _p_PIT_37 properties directly, not this wizard's
				// own per-answer fields. The total and the joint-filing flag are passed as
				// read-only wrappers, and the two title strings are capped at the form's
				// MaxLength.
				_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPodatekDoliczenia(new NullableDecimalWrapper(() => _wizard._p_PIT_37.P_136_zPIT40A11A_P, (NullableDecimal value) => _wizard._p_PIT_37.P_136_zPIT40A11A_P = value, () => _wizard._p_PIT_37._p_136_zPIT40A11A_P_user, (string value) => _wizard._p_PIT_37._p_136_zPIT40A11A_P_user = value, " (PIT-40A/11A poz. 52)", () => _wizard._p_PIT_37.P_136_zPIT40A11A_P_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_37.P_136_zPIT40A11A_M, (NullableDecimal value) => _wizard._p_PIT_37.P_136_zPIT40A11A_M = value, () => _wizard._p_PIT_37._p_136_zPIT40A11A_M_user, (string value) => _wizard._p_PIT_37._p_136_zPIT40A11A_M_user = value, " (PIT-40A/11A poz. 52)", () => _wizard._p_PIT_37.P_136_zPIT40A11A_M_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_37.P_136_inne, (NullableDecimal value) => _wizard._p_PIT_37.P_136_inne = value, () => _wizard._p_PIT_37._p_136_inne_user, (string value) => _wizard._p_PIT_37._p_136_inne_user = value, () => _wizard._p_PIT_37.P_136_inne_Validate(), Model.Forms.PIT_37._field_p_136_inne.Help), new StringWrapper(() => _wizard._p_PIT_37.P_135_zPIT40A11A_P, (string value) => _wizard._p_PIT_37.P_135_zPIT40A11A_P = value, () => _wizard._p_PIT_37.P_135_zPIT40A11A_P_Validate()).SetMaxLength(Model.Forms.PIT_37._field_p_135_zPIT40A11A_P.MaxLength), new StringWrapper(() => _wizard._p_PIT_37.P_135_zPIT40A11A_M, (string value) => _wizard._p_PIT_37.P_135_zPIT40A11A_M = value, () => _wizard._p_PIT_37.P_135_zPIT40A11A_M_Validate()).SetMaxLength(Model.Forms.PIT_37._field_p_135_zPIT40A11A_M.MaxLength), new NullableDecimalWrapperRead(() => _wizard._p_PIT_37.P_136, () => _wizard._p_PIT_37.P_136_Validate(), Model.Forms.PIT_37._field_p_136.Help), new BoolWrapperRead(() => _wizard._p_PIT_37.P_145_CzyWspolnie), _wizard._wizards));
				return;
			}
			throw new FieldNotFoundException(field, this);
		}

		public override string Name
		{
			get
			{
				return "Dodatkowe informacje";
			}
		}

		private bool _enabled;

		public override bool Enabled
		{
			get
			{
				// The stored flag is ANDed with Visible, so a page set to enabled still reads as
				// disabled while its question is hidden.
				return _enabled && Visible;
			}
			set
			{
				_enabled = value;
			}
		}


		public override bool Clicked
		{
			get
			{
				// The page counts as clicked only while it is the exact object the wizard set
				// reports as current.
				return object.ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());
			}
		}

		public override Dictionary<string, string> Next(Common.Custom.Customization customization)
		{
			var res = new Dictionary<string, string>();
			// Each answer is validated only when its question and, where it has one, its own flag
			// are visible. Example: question visible but the first answer hidden means four
			// checks, starting with the second answer.
			if (_wizard.P_ZwrotSkladek_Visible && _wizard.P_ZwrotSkladek_136_zPIT40A11A_P_Visible)
			{
				AddValidateResult(res, "ZwrotSkladek:136_zPIT40A11A_P", _wizard._p_PIT_37.P_136_zPIT40A11A_P_Validate());
			}
			if (_wizard.P_ZwrotSkladek_Visible && _wizard.P_ZwrotSkladek_136_zPIT40A11A_M_Visible)
			{
				AddValidateResult(res, "ZwrotSkladek:136_zPIT40A11A_M", _wizard._p_PIT_37.P_136_zPIT40A11A_M_Validate());
			}
			if (_wizard.P_ZwrotSkladek_Visible)
			{
				AddValidateResult(res, "ZwrotSkladek:136_inne", _wizard._p_PIT_37.P_136_inne_Validate());
			}
			if (_wizard.P_ZwrotSkladek_Visible)
			{
				AddValidateResult(res, "ZwrotSkladek:135", _wizard._p_PIT_37.P_135_Validate());
			}
			if (_wizard.P_ZwrotSkladek_Visible)
			{
				AddValidateResult(res, "ZwrotSkladek:136", _wizard._p_PIT_37.P_136_Validate());
			}
			// Any recorded problem keeps the user on this page, and the errors are returned keyed
			// by answer name.
			if (res.Count > 0)
			{
				return res;
			}
			// Navigation happens only after all checks pass, and a null return tells the caller
			// there were no errors.
			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back()
		{
			// Back, EnableEditAvailable and EnableEdit all delegate to the shared wizard set, so
			// they act on the whole wizard, not on this page.
			_wizard._wizards.Back();
		}
		
		public override bool EnableEditAvailable
		{
			get
			{
				return _wizard._wizards.EnableEditAvailable;
			}
		}
		
		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
