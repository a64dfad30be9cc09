/*
 * Runs the PIT-38 wizard page for crypto-asset income. It turns the parent Wizard_PIT_38's crypto
 * fields into three question sections, writes typed answers back onto that wizard, and reports
 * refreshed values and validation. All answer data lives on the shared wizard object, and this
 * class keeps only its enabled flag. Answers are keyed by "Section:field" strings, and those keys
 * must match across GetQuestionForm, SetValue, GetUserValue, SubWizardClick and Next. Fields 36
 * and 37 are edited through sub-wizards, fields 38, 42 and 44 are typed in directly, and
 * navigation is forwarded to the wizard's _wizards object.
 */
using System;
using System.Collections.Generic;
using System.Collections.Frozen;
using System.Globalization;

using CultureInfo = System.Globalization.CultureInfo;

namespace Model.WizardsWizard
{
	using Custom = Common.Custom;
	using Forms = Common.Forms;
	using Wizards = Common.Wizards;

	public class QuestionForm_PIT_38_Kryptowaluty : Wizards.AQuestionForm
	{
		/// <summary>
		/// Owning wizard; every read and write of answer data goes through it, so this form holds
		/// no copy that could drift out of sync.
		/// </summary>
		private Wizard_PIT_38 _wizard;
		private bool _enabled;

		public QuestionForm_PIT_38_Kryptowaluty(Wizard_PIT_38 wizard)
		{
			this._wizard = wizard;
		}

		public override Wizards.AWizard Parent => _wizard;

		/// <summary>
		/// The page counts as visible when at least one of its three sections is visible.
		/// </summary>
		public override bool Visible =>
			_wizard.P_Przychody_z_kryptowalut_Visible ||
			_wizard.P_Stawka_podatku_z_kryptowalut_Visible ||
			_wizard.P_Podatek_zagraniczny_z_kryptowalut_Visible;

		/// <summary>
		/// Builds a new list on each call from the wizard's current values, formatting 36, 37, 38
		/// and 44 as currency and 42 as a percent; each section's visibility flag is passed in, so
		/// a section can be listed yet hidden.
		/// </summary>
		public override IReadOnlyList<Wizards.QuestionDefinition> GetQuestionForm()
		{
			var list = new List<Wizards.QuestionDefinition>(3);
			Wizards.QuestionDefinition qd;

			qd = new Wizards.QuestionDefinition("Przychody z kryptowalut", _wizard.P_Przychody_z_kryptowalut_DisplayText, "", _wizard.P_Przychody_z_kryptowalut_Visible, Wizards.QuestionType.Section);
			// Answers 36 and 37 pass true as the sixth argument where 38, 42 and 44 pass false;
			// they are also the only names SubWizardClick accepts and SetValue rejects.
			qd.AddAnswer(new Wizards.AnswerDefinition("Przychody z kryptowalut:36", _wizard._p_Kryptowaluty_Przychody_z_kryptowalut_36.ToString(Forms.FieldType.Currency), "Podaj kwotę przychodu ze zbycia walut wirtualnych:", Wizards.AnswerType.Decimal, Model.Forms.PIT_38._field_p_36.Help, true, true));
			qd.AddAnswer(new Wizards.AnswerDefinition("Przychody z kryptowalut:37", _wizard._p_Kryptowaluty_Przychody_z_kryptowalut_37.ToString(Forms.FieldType.Currency), "Podaj koszt uzyskania przychodów poniesionych w roku podatkowym:", Wizards.AnswerType.Decimal, Model.Forms.PIT_38._field_p_37.Help, true, true));
			// Help for 38 comes from the wizard's PIT_38 instance, while the other answers use the
			// static field definitions.
			qd.AddAnswer(new Wizards.AnswerDefinition("Przychody z kryptowalut:38", _wizard._p_Kryptowaluty_Przychody_z_kryptowalut_38.ToString(Forms.FieldType.Currency), "Podaj koszt uzyskania przychodów poniesionych w latach ubiegłych i niepotrąconych w poprzednim roku podatkowym:", Wizards.AnswerType.Decimal, _wizard._p_PIT_38._field_p_38_Help, false, true));
			list.Add(qd);

			qd = new Wizards.QuestionDefinition("Stawka podatku z kryptowalut", _wizard.P_Stawka_podatku_z_kryptowalut_DisplayText, "", _wizard.P_Stawka_podatku_z_kryptowalut_Visible, Wizards.QuestionType.Standard);
			qd.AddAnswer(new Wizards.AnswerDefinition("Stawka podatku z kryptowalut:42", _wizard._p_Kryptowaluty_Stawka_podatku_z_kryptowalut_42.ToString(Forms.FieldType.Percent), "Podaj stawkę podatku:", Wizards.AnswerType.Decimal, Model.Forms.PIT_38._field_p_42.Help, false, true));
			list.Add(qd);

			qd = new Wizards.QuestionDefinition("Podatek zagraniczny z kryptowalut", _wizard.P_Podatek_zagraniczny_z_kryptowalut_DisplayText, "", _wizard.P_Podatek_zagraniczny_z_kryptowalut_Visible, Wizards.QuestionType.Standard);
			qd.AddAnswer(new Wizards.AnswerDefinition("Podatek zagraniczny z kryptowalut:44", _wizard._p_Kryptowaluty_Podatek_zagraniczny_z_kryptowalut_44.ToString(Forms.FieldType.Currency), "Podaj kwotę podatku zapłaconego za granicą:", Wizards.AnswerType.Decimal, Model.Forms.PIT_38._field_p_44.Help, false, true));
			list.Add(qd);

			return list;
		}

		/// <summary>
		/// Accepts only 38, 42 and 44, and any other name, including 36 and 37, throws
		/// FieldNotFoundException. The input is upper-cased with Polish culture rules and trimmed
		/// first, so value must not be null.
		/// </summary>
		public override IReadOnlyList<Wizards.AnswerUpdate> SetValue(string name, string value)
		{
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			switch (name)
			{
				case "Przychody z kryptowalut:38":
					// The parsed value is stored next to the cleaned text, and that text is what
					// GetUserValue returns for this name.
					this._wizard._p_Kryptowaluty_Przychody_z_kryptowalut_38 = new Forms.NullableDecimal(Forms.FieldType.Currency, value);
					this._wizard._p_Kryptowaluty_Przychody_z_kryptowalut_38_user = value;
					break;
				case "Stawka podatku z kryptowalut:42":
					this._wizard._p_Kryptowaluty_Stawka_podatku_z_kryptowalut_42 = new Forms.NullableDecimal(Forms.FieldType.Percent, value);
					this._wizard._p_Kryptowaluty_Stawka_podatku_z_kryptowalut_42_user = value;
					break;
				case "Podatek zagraniczny z kryptowalut:44":
					this._wizard._p_Kryptowaluty_Podatek_zagraniczny_z_kryptowalut_44 = new Forms.NullableDecimal(Forms.FieldType.Currency, value);
					this._wizard._p_Kryptowaluty_Podatek_zagraniczny_z_kryptowalut_44_user = value;
					break;

				default:
					throw new Common.FieldNotFoundException(name, this);
			}

			// The cache is cleared before the updates are built, so the visibility flags and
			// validation results read below reflect the value just stored.
			this._wizard._wizards.ClearCache();

			// Sends all eight entries, covering three section visibilities and five answers,
			// whichever field changed, so the caller can refresh the whole page.
			var list = new List<Wizards.AnswerUpdate>(8);
			list.Add(new Wizards.AnswerUpdate("Przychody z kryptowalut", _wizard.P_Przychody_z_kryptowalut_Visible));
			list.Add(new Wizards.AnswerUpdate("Przychody z kryptowalut:36", this._wizard._p_Kryptowaluty_Przychody_z_kryptowalut_36.ToString(Forms.FieldType.Currency), _wizard._p_PIT_38.P_36_Validate()));
			list.Add(new Wizards.AnswerUpdate("Przychody z kryptowalut:37", this._wizard._p_Kryptowaluty_Przychody_z_kryptowalut_37.ToString(Forms.FieldType.Currency), _wizard._p_PIT_38.P_37_Validate()));
			list.Add(new Wizards.AnswerUpdate("Przychody z kryptowalut:38", this._wizard._p_Kryptowaluty_Przychody_z_kryptowalut_38.ToString(Forms.FieldType.Currency), this._wizard._p_PIT_38.P_38_Validate()));
			list.Add(new Wizards.AnswerUpdate("Stawka podatku z kryptowalut", _wizard.P_Stawka_podatku_z_kryptowalut_Visible));
			list.Add(new Wizards.AnswerUpdate("Stawka podatku z kryptowalut:42", this._wizard._p_Kryptowaluty_Stawka_podatku_z_kryptowalut_42.ToString(Forms.FieldType.Percent), _wizard._p_PIT_38.P_42_Validate()));
			list.Add(new Wizards.AnswerUpdate("Podatek zagraniczny z kryptowalut", _wizard.P_Podatek_zagraniczny_z_kryptowalut_Visible));
			list.Add(new Wizards.AnswerUpdate("Podatek zagraniczny z kryptowalut:44", this._wizard._p_Kryptowaluty_Podatek_zagraniczny_z_kryptowalut_44.ToString(Forms.FieldType.Currency), _wizard._p_PIT_38.P_44_Validate()));
			return list;
		}

		/// <summary>
		/// Returns the text SetValue stored for the same three names; other names throw.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case "Przychody z kryptowalut:38":
					return this._wizard._p_Kryptowaluty_Przychody_z_kryptowalut_38_user;
				case "Stawka podatku z kryptowalut:42":
					return this._wizard._p_Kryptowaluty_Stawka_podatku_z_kryptowalut_42_user;
				case "Podatek zagraniczny z kryptowalut:44":
					return this._wizard._p_Kryptowaluty_Podatek_zagraniczny_z_kryptowalut_44_user;

				default:
					throw new Common.FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// Opens a sub-wizard for 36 or 37, passing an editable wrapper for the zPL part with its
		/// user text and validator, a read-only zPITZG part, and the read-only total with validator
		/// and help. The lambdas read through _wizard on every call, so the sub-wizard sees live
		/// values.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				case "Przychody z kryptowalut:36":
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPIT38PitZGPrzychod(
						new Forms.NullableDecimalWrapper(() => _wizard._p_PIT_38.P_36_zPL, value => _wizard._p_PIT_38.P_36_zPL = value, () => _wizard._p_PIT_38._p_36_zPL_user, value => _wizard._p_PIT_38._p_36_zPL_user = value, () => _wizard._p_PIT_38.P_36_zPL_Validate()),
						new Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_38.P_36_zPITZG),
						new Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_38.P_36, () => _wizard._p_PIT_38.P_36_Validate(), Model.Forms.PIT_38._field_p_36.Help),
						_wizard._wizards));
					break;
				case "Przychody z kryptowalut:37":
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPIT38PitZGKoszt(
						new Forms.NullableDecimalWrapper(() => _wizard._p_PIT_38.P_37_zPL, value => _wizard._p_PIT_38.P_37_zPL = value, () => _wizard._p_PIT_38._p_37_zPL_user, value => _wizard._p_PIT_38._p_37_zPL_user = value, () => _wizard._p_PIT_38.P_37_zPL_Validate()),
						new Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_38.P_37_zPITZG),
						new Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_38.P_37, () => _wizard._p_PIT_38.P_37_Validate(), Model.Forms.PIT_38._field_p_37.Help),
						_wizard._wizards));
					break;
				default:
					throw new Common.FieldNotFoundException(field, this);
			}
		}

		public override string Name => "Kryptowaluty";
		public override bool Enabled
		{
			// A hidden page never reports Enabled; the stored flag is kept and counts again once
			// the page becomes visible.
			get => _enabled && Visible;
			set => _enabled = value;
		}
		public override bool Clicked => ReferenceEquals(this, this._wizard._wizards.GetCurrentClassModel());

		/// <summary>
		/// Validates only the sections that are visible. If any messages were added it returns them
		/// and stays on this page; otherwise it advances the wizard and returns null.
		/// </summary>
		public override Dictionary<string, string> Next(Custom.Customization customization)
		{
			var messages = new Dictionary<string, string>();

			if (_wizard.P_Przychody_z_kryptowalut_Visible) AddValidateResult(messages, "Przychody z kryptowalut:36", _wizard._p_PIT_38.P_36_Validate());
			if (_wizard.P_Przychody_z_kryptowalut_Visible) AddValidateResult(messages, "Przychody z kryptowalut:37", _wizard._p_PIT_38.P_37_Validate());
			if (_wizard.P_Przychody_z_kryptowalut_Visible) AddValidateResult(messages, "Przychody z kryptowalut:38", _wizard._p_PIT_38.P_38_Validate());
			if (_wizard.P_Stawka_podatku_z_kryptowalut_Visible) AddValidateResult(messages, "Stawka podatku z kryptowalut:42", _wizard._p_PIT_38.P_42_Validate());
			if (_wizard.P_Podatek_zagraniczny_z_kryptowalut_Visible) AddValidateResult(messages, "Podatek zagraniczny z kryptowalut:44", _wizard._p_PIT_38.P_44_Validate());

			if (messages.Count > 0)
				return messages;

			_wizard._wizards.Next(customization);
			return null;
		}

		/// <summary>
		/// Back and EnableEdit forward to the shared wizard without validating.
		/// </summary>
		public override void Back()
		{
			_wizard._wizards.Back();
		}

		public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
