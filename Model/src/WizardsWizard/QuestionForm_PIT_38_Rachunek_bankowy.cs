/*
 * Runs the PIT-38 wizard page for the bank account. It has a checkbox question and an account
 * panel with IBAN, SWIFT, bank country and account currency. Typed answers are written straight
 * onto the parent Wizard_PIT_38, and each change clears the wizard cache and returns refreshed
 * values, visibility and validation for every answer. The country code is not accepted by
 * SetValue; it is reached through the sub-wizard that SubWizardClick opens. Next stops on
 * validation messages for visible fields and otherwise advances the shared wizard.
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

	public class QuestionForm_PIT_38_Rachunek_bankowy : Wizards.AQuestionForm
	{
		private Wizard_PIT_38 _wizard;
		private bool _enabled;

		public QuestionForm_PIT_38_Rachunek_bankowy(Wizard_PIT_38 wizard)
		{
			this._wizard = wizard;
		}

		public override Wizards.AWizard Parent => _wizard;

		/// <summary>
		/// KtoPodaje gets no visibility argument, while the Numer panel follows P_Numer_Visible and
		/// the SWIFT, country and both currency answers carry their own visibility flags.
		/// </summary>
		public override IReadOnlyList<Wizards.QuestionDefinition> GetQuestionForm()
		{
			var list = new List<Wizards.QuestionDefinition>(2);
			Wizards.QuestionDefinition qd;

			qd = new Wizards.QuestionDefinition("KtoPodaje", "Czy chcesz zmienić numer rachunku bankowego do zwrotu nadpłaty z PIT?", "", Wizards.QuestionType.Standard);
			qd.AddAnswer(new Wizards.AnswerDefinition("KtoPodaje:73_melsarel", _wizard._p_Rachunek_bankowy_KtoPodaje_73_melsarel.ToString(), "Tak, chcę zmienić numer rachunku bankowego", Wizards.AnswerType.Checkbox, "", false, true));
			list.Add(qd);

			qd = new Wizards.QuestionDefinition("Numer", "Podaj dane rachunku bankowego - wpisz pełny numer konta (razem z kodem kraju, bez spacji i myślników, np. dla konta bankowego w Polsce będzie to PL oraz 26 cyfr rachunku np. PL04116022020000000302112955)", "", _wizard.P_Numer_Visible, Wizards.QuestionType.Panel);
			qd.AddAnswer(new Wizards.AnswerDefinition("Numer:75_IBAN", _wizard._p_Rachunek_bankowy_Numer_75_IBAN, "Podaj pełny numer rachunku bankowego (IBAN):", Wizards.AnswerType.Text, "", false, true));
			qd.AddAnswer(new Wizards.AnswerDefinition("Numer:75_SWIFT", _wizard._p_Rachunek_bankowy_Numer_75_SWIFT, "Podaj kod SWIFT:", Wizards.AnswerType.Text, "", _wizard.P_Numer_75_SWIFT_Visible, false, true));
			// Answer 73 passes true, false as its last two flags where the typed answers pass
			// false, true.
			qd.AddAnswer(new Wizards.AnswerDefinition("Numer:73", _wizard._p_Rachunek_bankowy_Numer_73, "Kod kraju siedziby banku (na podstawie podanego numeru IBAN):", Wizards.AnswerType.Text, Model.Forms.PIT_38._field_p_73.Help, _wizard.P_Numer_73_Visible, true, false));
			qd.AddAnswer(new Wizards.AnswerDefinition("Numer:74_WalutaPLN", _wizard._p_Rachunek_bankowy_Numer_74_WalutaPLN.ToString(), "moje konto bankowe jest prowadzone w polskich złotych (PLN)", Wizards.AnswerType.Checkbox, "", _wizard.P_Numer_74_WalutaPLN_Visible, false, true));
			qd.AddAnswer(new Wizards.AnswerDefinition("Numer:74_Waluta", _wizard._p_Rachunek_bankowy_Numer_74_Waluta, "Waluta, w której prowadzony jest rachunek:", Wizards.AnswerType.Text, "", _wizard.P_Numer_74_Waluta_Visible, false, true));
			list.Add(qd);

			return list;
		}

		public override IReadOnlyList<Wizards.AnswerUpdate> SetValue(string name, string value)
		{
			// Upper-casing runs before bool.Parse, which accepts TRUE and FALSE in any case; any
			// other text for a checkbox makes bool.Parse throw FormatException before anything is
			// stored. Text answers are stored upper-cased and trimmed.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			// Five names can be set; Numer:73 and unknown names throw FieldNotFoundException.
			switch (name)
			{
				case "KtoPodaje:73_melsarel":
					this._wizard._p_Rachunek_bankowy_KtoPodaje_73_melsarel = bool.Parse(value);
					break;
				case "Numer:75_IBAN":
					this._wizard._p_Rachunek_bankowy_Numer_75_IBAN = value;
					break;
				case "Numer:75_SWIFT":
					this._wizard._p_Rachunek_bankowy_Numer_75_SWIFT = value;
					break;
				case "Numer:74_WalutaPLN":
					this._wizard._p_Rachunek_bankowy_Numer_74_WalutaPLN = bool.Parse(value);
					break;
				case "Numer:74_Waluta":
					this._wizard._p_Rachunek_bankowy_Numer_74_Waluta = value;
					break;

				default:
					throw new Common.FieldNotFoundException(name, this);
			}

			// The cache is cleared first so the visibility and validation values read below match
			// the value just stored.
			this._wizard._wizards.ClearCache();

			// KtoPodaje is sent with its name only, while the SWIFT and currency entries carry
			// both a visibility flag and a validation result.
			var list = new List<Wizards.AnswerUpdate>(8);
			list.Add(new Wizards.AnswerUpdate("KtoPodaje"));
			list.Add(new Wizards.AnswerUpdate("KtoPodaje:73_melsarel", this._wizard._p_Rachunek_bankowy_KtoPodaje_73_melsarel.ToString()));
			list.Add(new Wizards.AnswerUpdate("Numer", _wizard.P_Numer_Visible));
			list.Add(new Wizards.AnswerUpdate("Numer:75_IBAN", this._wizard._p_Rachunek_bankowy_Numer_75_IBAN, _wizard._p_PIT_38.P_75_IBAN_Validate()));
			list.Add(new Wizards.AnswerUpdate("Numer:75_SWIFT", this._wizard._p_Rachunek_bankowy_Numer_75_SWIFT, _wizard.P_Numer_75_SWIFT_Visible, _wizard._p_PIT_38.P_75_SWIFT_Validate()));
			list.Add(new Wizards.AnswerUpdate("Numer:73", this._wizard._p_Rachunek_bankowy_Numer_73, _wizard.P_Numer_73_Visible));
			list.Add(new Wizards.AnswerUpdate("Numer:74_WalutaPLN", this._wizard._p_Rachunek_bankowy_Numer_74_WalutaPLN.ToString(), _wizard.P_Numer_74_WalutaPLN_Visible));
			list.Add(new Wizards.AnswerUpdate("Numer:74_Waluta", this._wizard._p_Rachunek_bankowy_Numer_74_Waluta, _wizard.P_Numer_74_Waluta_Visible, _wizard._p_PIT_38.P_74_Waluta_Validate()));
			return list;
		}

		/// <summary>
		/// This page keeps no raw user text, so every name throws FieldNotFoundException.
		/// </summary>
		public override string GetUserValue(string name)
		{
			throw new Common.FieldNotFoundException(name, this);
		}

		/// <summary>
		/// Only Numer:73 opens a sub-wizard. Its wrappers bind to the PIT_38 form's own properties,
		/// not to this wizard's _p_Rachunek_bankowy fields, so edits made there go to the form.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				// The country is passed read-only, the SWIFT and currency text are capped at the
				// form fields' MaxLength, and the last flag is a constant false cast to
				// BoolWrapperRead.
				case "Numer:73":
					// The first two arguments wrap the same P_73_melsarel property, so both flags
					// of the sub-wizard read and write one value.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardKontoBankowe(
						new Forms.BoolWrapper(() => _wizard._p_PIT_38.P_73_melsarel, value => _wizard._p_PIT_38.P_73_melsarel = value),
						new Forms.BoolWrapper(() => _wizard._p_PIT_38.P_73_melsarel, value => _wizard._p_PIT_38.P_73_melsarel = value),
						new Forms.StringWrapper(() => _wizard._p_PIT_38.P_75_IBAN, value => _wizard._p_PIT_38.P_75_IBAN = value, () => _wizard._p_PIT_38.P_75_IBAN_Validate()),
						new Forms.StringWrapper(() => _wizard._p_PIT_38.P_75_SWIFT, value => _wizard._p_PIT_38.P_75_SWIFT = value, () => _wizard._p_PIT_38.P_75_SWIFT_Validate()).SetMaxLength(Model.Forms.PIT_38._field_p_75_SWIFT.MaxLength),
						new Forms.SelectWrapperRead<Forms.SelectKraj>(() => _wizard._p_PIT_38.P_73, Model.Forms.PIT_38._field_p_73.Help),
						new Forms.BoolWrapper(() => _wizard._p_PIT_38.P_74_WalutaPLN, value => _wizard._p_PIT_38.P_74_WalutaPLN = value),
						new Forms.StringWrapper(() => _wizard._p_PIT_38.P_74_Waluta, value => _wizard._p_PIT_38.P_74_Waluta = value, () => _wizard._p_PIT_38.P_74_Waluta_Validate()).SetMaxLength(Model.Forms.PIT_38._field_p_74_Waluta.MaxLength),
						(Forms.BoolWrapperRead)false,
						_wizard._wizards));
					break;
				default:
					throw new Common.FieldNotFoundException(field, this);
			}
		}

		public override string Name => "Rachunek bankowy";
		public override bool Enabled
		{
			// Unlike the crypto page, Enabled here returns the stored flag as it is, with no
			// visibility check.
			get => _enabled;
			set => _enabled = value;
		}
		public override bool Clicked => ReferenceEquals(this, this._wizard._wizards.GetCurrentClassModel());

		/// <summary>
		/// IBAN is validated whenever the Numer panel is visible, and SWIFT and currency only when
		/// their own answers are visible too; country and the PLN checkbox are not checked. It
		/// returns any messages and stays on this page, or else advances and returns null.
		/// </summary>
		public override Dictionary<string, string> Next(Custom.Customization customization)
		{
			var messages = new Dictionary<string, string>();

			if (_wizard.P_Numer_Visible) AddValidateResult(messages, "Numer:75_IBAN", _wizard._p_PIT_38.P_75_IBAN_Validate());
			if (_wizard.P_Numer_Visible && _wizard.P_Numer_75_SWIFT_Visible) AddValidateResult(messages, "Numer:75_SWIFT", _wizard._p_PIT_38.P_75_SWIFT_Validate());
			if (_wizard.P_Numer_Visible && _wizard.P_Numer_74_Waluta_Visible) AddValidateResult(messages, "Numer:74_Waluta", _wizard._p_PIT_38.P_74_Waluta_Validate());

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
