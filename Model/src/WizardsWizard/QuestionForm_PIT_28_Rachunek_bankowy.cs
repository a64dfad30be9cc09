/*
 * Drives one PIT-28 wizard page that asks whether to change the bank account for the refund of
 * overpaid tax, then collects the IBAN, SWIFT code, bank country and account currency.
 * GetQuestionForm builds two questions from the owning wizard's stored answers and visibility
 * flags. SetValue writes one edited answer back to the wizard and returns a fresh snapshot of
 * every answer on the page. Next validates only the visible fields and moves the shared navigator
 * forward only when nothing was collected. The country field is edited through a bank-account
 * sub-wizard that is bound directly to the PIT_28 form properties.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Custom;
using Common.Wizards;
using Model.Forms;
using System.Globalization;
using Common.Forms;

namespace Model.WizardsWizard
{
	public class QuestionForm_PIT_28_Rachunek_bankowy : AQuestionForm
	{
		/// <summary>
		/// Owning wizard: it holds the answer fields read and written here, the visibility flags,
		/// the PIT_28 form with its validators, and the shared _wizards navigator.
		/// </summary>
		private Wizard_PIT_28 _wizard;

		/// <summary>
		/// Backing store for Enabled, false until set.
		/// </summary>
		private bool _enabled;

		public QuestionForm_PIT_28_Rachunek_bankowy(Wizard_PIT_28 wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent => _wizard;

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> list = new List<QuestionDefinition>(2);
			QuestionDefinition questionDefinition = new QuestionDefinition("KtoPodaje", "Czy chcesz zmienić numer rachunku bankowego do zwrotu nadpłaty z PIT?", "", 1);
			// The bool answer goes to the UI as ToString ("True"/"False"), and SetValue turns it
			// back into a bool with bool.Parse.
			questionDefinition.AddAnswer(new AnswerDefinition("KtoPodaje:269_melsarel", _wizard._p_Rachunek_bankowy_KtoPodaje_269_melsarel.ToString(), "Tak, chcę zmienić numer rachunku bankowego", AnswerType.Radio, "", false, true));
			list.Add(questionDefinition);
			// Answer keys take the form "Question:suffix" and must match SetValue's case labels
			// exactly; P_Numer_Visible shows or hides the whole second question.
			questionDefinition = new QuestionDefinition("Numer", "Podaj dane rachunku bankowego - wpisz pełny numer konta (razem z kodem kraju, bez spacji i myślników, np. dla konta bankowego w Polsce będzie to PL oraz 26 cyfr rachunku np. PL04116022020000000302112955)", "", _wizard.P_Numer_Visible, 5);
			questionDefinition.AddAnswer(new AnswerDefinition("Numer:271_IBAN", _wizard._p_Rachunek_bankowy_Numer_271_IBAN, "Podaj pełny numer rachunku bankowego (IBAN):", AnswerType.Text, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("Numer:271_SWIFT", _wizard._p_Rachunek_bankowy_Numer_271_SWIFT, "Podaj kod SWIFT:", AnswerType.Text, "", _wizard.P_Numer_271_SWIFT_Visible, false, true));
			// "Numer:269" has no case in SetValue, so a value posted for it throws
			// FieldNotFoundException; the country is changed only through SubWizardClick.
			questionDefinition.AddAnswer(new AnswerDefinition("Numer:269", _wizard._p_Rachunek_bankowy_Numer_269, "Kod kraju siedziby banku (na podstawie podanego numeru IBAN):", AnswerType.Text, PIT_28._field_p_269.Help, _wizard.P_Numer_269_Visible, true, false));
			questionDefinition.AddAnswer(new AnswerDefinition("Numer:270_WalutaPLN", _wizard._p_Rachunek_bankowy_Numer_270_WalutaPLN.ToString(), "moje konto bankowe jest prowadzone w polskich złotych (PLN)", AnswerType.Radio, "", _wizard.P_Numer_270_WalutaPLN_Visible, false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("Numer:270_Waluta", _wizard._p_Rachunek_bankowy_Numer_270_Waluta, "Waluta, w której prowadzony jest rachunek:", AnswerType.Text, "", _wizard.P_Numer_270_Waluta_Visible, false, true));
			list.Add(questionDefinition);
			return list;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Values are upper-cased with Polish culture and trimmed before storing, so " pl04…"
			// is stored as "PL04…". bool.Parse ignores case and surrounding whitespace, so "TRUE"
			// still parses, but any other text makes it throw FormatException.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
			case "KtoPodaje:269_melsarel":
				_wizard._p_Rachunek_bankowy_KtoPodaje_269_melsarel = bool.Parse(value);
				break;
			case "Numer:271_IBAN":
				_wizard._p_Rachunek_bankowy_Numer_271_IBAN = value;
				break;
			case "Numer:271_SWIFT":
				_wizard._p_Rachunek_bankowy_Numer_271_SWIFT = value;
				break;
			case "Numer:270_WalutaPLN":
				_wizard._p_Rachunek_bankowy_Numer_270_WalutaPLN = bool.Parse(value);
				break;
			case "Numer:270_Waluta":
				_wizard._p_Rachunek_bankowy_Numer_270_Waluta = value;
				break;
			default:
				throw new FieldNotFoundException(name, this);
			}
			// Runs after the field is written and before the visibility flags and validators below
			// are read.
			_wizard._wizards.ClearCache();
			// The whole page state is returned, not just the edited field, because one answer can
			// change which other answers are visible; the eight entries are the two questions plus
			// six answers.
			List<AnswerUpdate> list = new List<AnswerUpdate>(8);
			list.Add(new AnswerUpdate("KtoPodaje"));
			list.Add(new AnswerUpdate("KtoPodaje:269_melsarel", _wizard._p_Rachunek_bankowy_KtoPodaje_269_melsarel.ToString()));
			list.Add(new AnswerUpdate("Numer", _wizard.P_Numer_Visible));
			// Validation results come from the PIT_28 form's validators, not from checks on the
			// wizard's fields.
			list.Add(new AnswerUpdate("Numer:271_IBAN", _wizard._p_Rachunek_bankowy_Numer_271_IBAN, _wizard._p_PIT_28.P_271_IBAN_Validate()));
			list.Add(new AnswerUpdate("Numer:271_SWIFT", _wizard._p_Rachunek_bankowy_Numer_271_SWIFT, _wizard.P_Numer_271_SWIFT_Visible, _wizard._p_PIT_28.P_271_SWIFT_Validate()));
			list.Add(new AnswerUpdate("Numer:269", _wizard._p_Rachunek_bankowy_Numer_269, _wizard.P_Numer_269_Visible));
			list.Add(new AnswerUpdate("Numer:270_WalutaPLN", _wizard._p_Rachunek_bankowy_Numer_270_WalutaPLN.ToString(), _wizard.P_Numer_270_WalutaPLN_Visible));
			list.Add(new AnswerUpdate("Numer:270_Waluta", _wizard._p_Rachunek_bankowy_Numer_270_Waluta, _wizard.P_Numer_270_Waluta_Visible, _wizard._p_PIT_28.P_270_Waluta_Validate()));
			return list;
		}

		public override string GetUserValue(string name)
		{
			// No field on this page supplies a user value, so every name throws.
			throw new FieldNotFoundException(name, this);
		}

		public override void SubWizardClick(string field)
		{
			if (field == "Numer:269")
			{
				// Every wrapper reads and writes the PIT_28 form properties through lambdas, so
				// edits made in the sub-wizard go to the form and not to the wizard's
				// _p_Rachunek_bankowy fields; the country is passed as a read-only select.
				_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardKontoBankowe(
					new BoolWrapper(() => _wizard._p_PIT_28.P_269_melsarel, value => _wizard._p_PIT_28.P_269_melsarel = value),
					new BoolWrapper(() => _wizard._p_PIT_28.P_269_melsarel, value => _wizard._p_PIT_28.P_269_melsarel = value),
					new StringWrapper(() => _wizard._p_PIT_28.P_271_IBAN, value => _wizard._p_PIT_28.P_271_IBAN = value, () => _wizard._p_PIT_28.P_271_IBAN_Validate()),
					new StringWrapper(() => _wizard._p_PIT_28.P_271_SWIFT, value => _wizard._p_PIT_28.P_271_SWIFT = value, () => _wizard._p_PIT_28.P_271_SWIFT_Validate()).SetMaxLength(PIT_28._field_p_271_SWIFT.MaxLength),
					new SelectWrapperRead<SelectKraj>(() => _wizard._p_PIT_28.P_269, PIT_28._field_p_269.Help),
					new BoolWrapper(() => _wizard._p_PIT_28.P_270_WalutaPLN, value => _wizard._p_PIT_28.P_270_WalutaPLN = value),
					new StringWrapper(() => _wizard._p_PIT_28.P_270_Waluta, value => _wizard._p_PIT_28.P_270_Waluta = value, () => _wizard._p_PIT_28.P_270_Waluta_Validate()).SetMaxLength(PIT_28._field_p_270_Waluta.MaxLength),
					(BoolWrapperRead)false,
					_wizard._wizards));
			}
			else
			{
				throw new FieldNotFoundException(field, this);
			}
		}

		public override string Name => "Rachunek bankowy";

		public override bool Enabled
		{
			get
			{
				return _enabled;
			}
			set
			{
				_enabled = value;
			}
		}

		/// <summary>
		/// True only when the shared navigator's current model is this same instance.
		/// </summary>
		public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

		/// <summary>
		/// Returns the field-to-message dictionary and stays on the page when AddValidateResult put
		/// anything in it; otherwise advances the navigator and returns null.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			if (_wizard.P_Numer_Visible)
			{
				AddValidateResult(dictionary, "Numer:271_IBAN", _wizard._p_PIT_28.P_271_IBAN_Validate());
			}
			// Each check needs the whole question to be visible as well. For example, when
			// P_Numer_Visible is false nothing is validated and Next always advances.
			if (_wizard.P_Numer_Visible && _wizard.P_Numer_271_SWIFT_Visible)
			{
				AddValidateResult(dictionary, "Numer:271_SWIFT", _wizard._p_PIT_28.P_271_SWIFT_Validate());
			}
			if (_wizard.P_Numer_Visible && _wizard.P_Numer_270_Waluta_Visible)
			{
				AddValidateResult(dictionary, "Numer:270_Waluta", _wizard._p_PIT_28.P_270_Waluta_Validate());
			}
			if (dictionary.Count > 0)
			{
				return dictionary;
			}
			_wizard._wizards.Next(customization);
			return null;
		}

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
