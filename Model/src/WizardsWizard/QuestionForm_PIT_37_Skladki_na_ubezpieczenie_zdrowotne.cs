/*
 * Drives the PIT-37 wizard page for health-insurance contributions, with one question for the
 * taxpayer and one for the spouse, each asking for an amount from PIT-11 and one from PIT-40A/11A.
 * Values live on the owning Wizard_PIT_37: GetQuestionForm reads them, and SetValue parses and
 * stores them. After storing, SetValue clears the shared cache and reports visibility and
 * validation for all four answers. The page has no sub-wizard fields. Next validates only visible
 * answers before moving the shared wizard set forward.
 */
namespace Model.WizardsWizard
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using Common;
	using Common.Wizards;
	using Common.Forms;
	
	public class QuestionForm_PIT_37_Skladki_na_ubezpieczenie_zdrowotne : AQuestionForm {
		
		/// <summary>
		/// Owning wizard, used for every read and write. The only state this page keeps itself is
		/// _enabled.
		/// </summary>
		private Wizard_PIT_37 _wizard;

		public QuestionForm_PIT_37_Skladki_na_ubezpieczenie_zdrowotne(Wizard_PIT_37 wizard)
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

		
		public override bool Visible
		{
			get
			{
				// The page is visible if either spouse's question is, so it still appears when
				// only the spouse block applies.
				return (_wizard.P_Zdrowotne_Visible || _wizard.P_ZdrowotneMalzonek_Visible);
			}
		}
		
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm() {
			// Two questions with two answers each, and each answer has its own visibility flag as
			// well as its question's flag.
			List<QuestionDefinition> result = new List<QuestionDefinition>(2);
			QuestionDefinition current;
			current = new QuestionDefinition("Zdrowotne", "Podaj kwotę składek na ubezpieczenie zdrowotne zapłacone i/lub pobrane przez płatników (Melsarel)", "", _wizard.P_Zdrowotne_Visible, 2);
			current.AddAnswer(new AnswerDefinition("Zdrowotne:144_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT11.ToString(Common.Forms.FieldType.Currency), "Składka na ubezpieczenie zdrowotne: (PIT-11 poz. 122)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_144_zPIT11.Help, _wizard.P_Zdrowotne_144_zPIT11_Visible, false, true));
			current.AddAnswer(new AnswerDefinition("Zdrowotne:144_zPIT40A11A", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT40A11A.ToString(Common.Forms.FieldType.Currency), "Składka na ubezpieczenie zdrowotne: (PIT-40A/11A poz. 53)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_144_zPIT40A11A.Help, _wizard.P_Zdrowotne_144_zPIT40A11A_Visible, false, true));
			result.Add(current);
			current = new QuestionDefinition("ZdrowotneMalzonek", "Podaj kwotę składek na ubezpieczenie zdrowotne zapłacone i/lub pobrane przez płatników (Małżonek)", "", _wizard.P_ZdrowotneMalzonek_Visible, 2);
			current.AddAnswer(new AnswerDefinition("ZdrowotneMalzonek:145_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT11.ToString(Common.Forms.FieldType.Currency), "Składka na ubezpieczenie zdrowotne: (PIT-11 poz. 122)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_145_zPIT11.Help, _wizard.P_ZdrowotneMalzonek_145_zPIT11_Visible, false, true));
			current.AddAnswer(new AnswerDefinition("ZdrowotneMalzonek:145_zPIT40A11A", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT40A11A.ToString(Common.Forms.FieldType.Currency), "Składka na ubezpieczenie zdrowotne: (PIT-40A/11A poz. 53)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_145_zPIT40A11A.Help, _wizard.P_ZdrowotneMalzonek_145_zPIT40A11A_Visible, false, true));
			result.Add(current);
			return result;
		}
		
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value) {
			// The value is normalized with Polish culture rules and trimming, then both parsed
			// into the currency field and kept verbatim as the _user text.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name) {
				case "Zdrowotne:144_zPIT11":
					_wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT11 = new NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT11_user = value;
					break;
				case "Zdrowotne:144_zPIT40A11A":
					_wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT40A11A = new NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT40A11A_user = value;
					break;
				case "ZdrowotneMalzonek:145_zPIT11":
					_wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT11 = new NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT11_user = value;
					break;
				case "ZdrowotneMalzonek:145_zPIT40A11A":
					_wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT40A11A = new NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT40A11A_user = value;
					break;
				// Any name outside the four amounts throws, so a mistyped key fails instead of
				// being ignored.
				default:
					throw new FieldNotFoundException(name, this);
			}
			// The cache is cleared before the flags and Validate calls below, so their results are
			// read after the new value was stored.
			_wizard._wizards.ClearCache();
			// All six entries are returned every time: two question visibilities and four answers,
			// since changing one amount may alter what the others show.
			var result = new List<AnswerUpdate>(6);
			result.Add(new AnswerUpdate("Zdrowotne", _wizard.P_Zdrowotne_Visible));
			result.Add(new AnswerUpdate("Zdrowotne:144_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT11.ToString(Common.Forms.FieldType.Currency), _wizard.P_Zdrowotne_144_zPIT11_Visible, _wizard._p_PIT_37.P_144_zPIT11_Validate()));
			result.Add(new AnswerUpdate("Zdrowotne:144_zPIT40A11A", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT40A11A.ToString(Common.Forms.FieldType.Currency), _wizard.P_Zdrowotne_144_zPIT40A11A_Visible, _wizard._p_PIT_37.P_144_zPIT40A11A_Validate()));
			result.Add(new AnswerUpdate("ZdrowotneMalzonek", _wizard.P_ZdrowotneMalzonek_Visible));
			result.Add(new AnswerUpdate("ZdrowotneMalzonek:145_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT11.ToString(Common.Forms.FieldType.Currency), _wizard.P_ZdrowotneMalzonek_145_zPIT11_Visible, _wizard._p_PIT_37.P_145_zPIT11_Validate()));
			result.Add(new AnswerUpdate("ZdrowotneMalzonek:145_zPIT40A11A", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT40A11A.ToString(Common.Forms.FieldType.Currency), _wizard.P_ZdrowotneMalzonek_145_zPIT40A11A_Visible, _wizard._p_PIT_37.P_145_zPIT40A11A_Validate()));
			return result;
		}
		
		/// <summary>
		/// Gives back the normalized text last passed to SetValue for one of the four amounts;
		/// other names throw.
		/// </summary>
		public override string GetUserValue(string name) {
			switch (name) {
				case "Zdrowotne:144_zPIT11":
					return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT11_user;
				case "Zdrowotne:144_zPIT40A11A":
					return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_Zdrowotne_144_zPIT40A11A_user;
				case "ZdrowotneMalzonek:145_zPIT11":
					return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT11_user;
				case "ZdrowotneMalzonek:145_zPIT40A11A":
					return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonek_145_zPIT40A11A_user;
				default:
				throw new FieldNotFoundException(name, this);
			}
		}
		
		public override void SubWizardClick(string field) {
			// No answer on this page opens a sub-wizard, so every field name throws.
			throw new FieldNotFoundException(field, this);
		}

		public override string Name
		{
			get
			{
				return "Składki na ubezpieczenie zdrowotne";
			}
		}

		private bool _enabled;

		public override bool Enabled
		{
			get
			{
				// The stored flag only counts while the page is visible; a hidden page always
				// reads as disabled.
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
				// True only while this exact instance is the wizard set's current model.
				return object.ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());
			}
		}

		public override Dictionary<string, string> Next(Common.Custom.Customization customization)
		{
			var res = new Dictionary<string, string>();
			// Each check requires both the question and the answer to be visible. Example: with
			// only the spouse question visible, at most the two answers from 145 are validated.
			if (_wizard.P_Zdrowotne_Visible && _wizard.P_Zdrowotne_144_zPIT11_Visible)
			{
				AddValidateResult(res, "Zdrowotne:144_zPIT11", _wizard._p_PIT_37.P_144_zPIT11_Validate());
			}
			if (_wizard.P_Zdrowotne_Visible && _wizard.P_Zdrowotne_144_zPIT40A11A_Visible)
			{
				AddValidateResult(res, "Zdrowotne:144_zPIT40A11A", _wizard._p_PIT_37.P_144_zPIT40A11A_Validate());
			}
			if (_wizard.P_ZdrowotneMalzonek_Visible && _wizard.P_ZdrowotneMalzonek_145_zPIT11_Visible)
			{
				AddValidateResult(res, "ZdrowotneMalzonek:145_zPIT11", _wizard._p_PIT_37.P_145_zPIT11_Validate());
			}
			if (_wizard.P_ZdrowotneMalzonek_Visible && _wizard.P_ZdrowotneMalzonek_145_zPIT40A11A_Visible)
			{
				AddValidateResult(res, "ZdrowotneMalzonek:145_zPIT40A11A", _wizard._p_PIT_37.P_145_zPIT40A11A_Validate());
			}
			// One or more recorded problems return the errors and leave the wizard on this page.
			if (res.Count > 0)
			{
				return res;
			}
			// Navigation happens only when every visible answer passed validation, and the null
			// return signals success.
			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back()
		{
			// Back and the edit members delegate to the shared wizard set, so they affect the
			// whole wizard.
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
