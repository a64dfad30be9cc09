/*
 * Presents the single bank-account page of its wizard. GetQuestionForm builds two questions, who
 * supplies the account and the account number details, from values and visibility flags read off
 * Wizard_SubWizardKontoBankowe. SetValue writes one answer back through that wizard and returns a
 * fresh value, visibility and validation state for every answer. Next validates only the visible
 * number fields and hands control to the shared _wizards navigator when none failed, while Back
 * and EnableEdit delegate to it directly. All answer state lives in the wizard's wrappers, so this
 * form keeps only the back-reference and its enabled flag.
 */
#pragma warning disable 1591

namespace Model.WizardsWizard
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;

	using Common;
	using Common.Custom;
	using Common.Forms;
	using Common.Wizards;

	public partial class QuestionForm_SubWizardKontoBankowe_KontoBankowe: AQuestionForm
	{
		/// <summary>
		/// Back-reference set once in the constructor; every value, visibility flag and validator
		/// below is read through it.
		/// </summary>
		private Wizard_SubWizardKontoBankowe _wizard;

		/// <summary>
		/// Backing field for Enabled; it starts false and changes only through that property's
		/// setter.
		/// </summary>
		private Boolean _enabled;

		public QuestionForm_SubWizardKontoBankowe_KontoBankowe(Wizard_SubWizardKontoBankowe wizard)
		{
			this._wizard = wizard;
		}

		public override AWizard Parent { get { return _wizard; } }

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			var definition = new List<QuestionDefinition>(2);
			// The spouse checkbox is passed P_KtoPodaje_malzonek_Visible, so it appears only when
			// the wizard's hidden spouse flag is set; the first checkbox uses an overload without
			// a visibility argument.
			var qd = new QuestionDefinition("KtoPodaje", "Jeżeli chcesz podać lub zaktualizować numer rachunku do zwrotu podatku, wskaż właściciela konta i uzupełnij wymagane pola", "", 2);
			qd.AddAnswer(new AnswerDefinition("KtoPodaje:melsarel", _wizard._p_KontoBankowe_KtoPodaje_melsarel.ToString(), "melsarel", AnswerType.Checkbox, _wizard._p_KontoBankowe_KtoPodaje_melsarel_Wrapper?.GetHelp(), false, true));
			qd.AddAnswer(new AnswerDefinition("KtoPodaje:malzonek", _wizard._p_KontoBankowe_KtoPodaje_malzonek.ToString(), "małżonek", AnswerType.Checkbox, _wizard._p_KontoBankowe_KtoPodaje_malzonek_Wrapper?.GetHelp(), _wizard.P_KtoPodaje_malzonek_Visible, false, true));
			definition.Add(qd);
			// The whole number question follows P_Numer_Visible, and inside it SWIFT, Kraj,
			// WalutaPLN and Waluta each carry their own visibility flag, so the answers shown
			// depend on the IBAN's country prefix.
			qd = new QuestionDefinition("Numer", "Podaj dane rachunku bankowego - wpisz pełny numer konta (razem z kodem kraju, bez spacji i myślników, np. dla konta bankowego w Polsce będzie to PL oraz 26 cyfr rachunku np. PL61109010140000071219812874)", "", _wizard.P_Numer_Visible, 5);
			qd.AddAnswer(new AnswerDefinition("Numer:IBAN", _wizard._p_KontoBankowe_Numer_IBAN, "Podaj pełny numer rachunku bankowego (IBAN):", AnswerType.Text, "", false, true));
			qd.AddAnswer(new AnswerDefinition("Numer:SWIFT", _wizard._p_KontoBankowe_Numer_SWIFT, "Podaj kod SWIFT:", AnswerType.Label, _wizard._p_KontoBankowe_Numer_SWIFT_Wrapper?.GetHelp(), _wizard.P_Numer_SWIFT_Visible, false, true));
			// Kraj is a label with no setter on the wizard, so SetValue has no case for it and its
			// value comes only from the read-only select wrapper.
			qd.AddAnswer(new AnswerDefinition("Numer:Kraj", _wizard._p_KontoBankowe_Numer_Kraj, "Kod kraju siedziby banku (na podstawie podanego numeru IBAN):", AnswerType.Label, _wizard._p_KontoBankowe_Numer_Kraj_Wrapper?.GetHelp(), _wizard.P_Numer_Kraj_Visible, false, false));
			qd.AddAnswer(new AnswerDefinition("Numer:WalutaPLN", _wizard._p_KontoBankowe_Numer_WalutaPLN.ToString(), "moje konto bankowe jest prowadzone w polskich złotych (PLN)", AnswerType.Checkbox, _wizard._p_KontoBankowe_Numer_WalutaPLN_Wrapper?.GetHelp(), _wizard.P_Numer_WalutaPLN_Visible, false, true));
			qd.AddAnswer(new AnswerDefinition("Numer:Waluta", _wizard._p_KontoBankowe_Numer_Waluta, "Trzyliterowy kod waluty, w której prowadzony jest rachunek (np: PLN, USD, CHF, GBP):", AnswerType.Label, _wizard._p_KontoBankowe_Numer_Waluta_Wrapper?.GetHelp(), _wizard.P_Numer_Waluta_Visible, false, true));
			definition.Add(qd);
			return definition;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(String name, String value)
		{
			// Every input is upper-cased with Polish culture rules and trimmed before dispatch, so
			// " usd " is stored as "USD"; checkbox text such as "true" becomes "TRUE", which
			// Boolean.Parse still accepts because it ignores case.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case "KtoPodaje:melsarel": _wizard._p_KontoBankowe_KtoPodaje_melsarel = Boolean.Parse(value); break;
				case "KtoPodaje:malzonek": _wizard._p_KontoBankowe_KtoPodaje_malzonek = Boolean.Parse(value); break;
				case "Numer:IBAN": _wizard._p_KontoBankowe_Numer_IBAN = value; break;
				case "Numer:SWIFT": _wizard._p_KontoBankowe_Numer_SWIFT = value; break;
				case "Numer:WalutaPLN": _wizard._p_KontoBankowe_Numer_WalutaPLN = Boolean.Parse(value); break;
				case "Numer:Waluta": _wizard._p_KontoBankowe_Numer_Waluta = value; break;
				// Unknown names, including the read-only Numer:Kraj, throw here before the cache
				// is cleared.
				default: throw new FieldNotFoundException(name, this);
			}
			// Cleared after the write and before the updates are built, so nothing cached from the
			// old value is used.
			_wizard._wizards.ClearCache();
			var result = new List<AnswerUpdate>(11);
			// Updates cover every answer, not just the edited one, because one edit can change
			// others' visibility: entering an IBAN starting with DE shows SWIFT, Kraj and Waluta
			// and hides WalutaPLN.
			result.Add(new AnswerUpdate("KtoPodaje"));
			result.Add(new AnswerUpdate("KtoPodaje:melsarel", _wizard._p_KontoBankowe_KtoPodaje_melsarel.ToString(), _wizard._p_KontoBankowe_KtoPodaje_melsarel_Wrapper?.Validate()));
			result.Add(new AnswerUpdate("KtoPodaje:malzonek", _wizard._p_KontoBankowe_KtoPodaje_malzonek.ToString(), _wizard.P_KtoPodaje_malzonek_Visible, _wizard._p_KontoBankowe_KtoPodaje_malzonek_Wrapper?.Validate()));
			result.Add(new AnswerUpdate("Numer", _wizard.P_Numer_Visible));
			result.Add(new AnswerUpdate("Numer:IBAN", _wizard._p_KontoBankowe_Numer_IBAN, _wizard._p_KontoBankowe_Numer_IBAN_Wrapper?.Validate()));
			result.Add(new AnswerUpdate("Numer:SWIFT", _wizard._p_KontoBankowe_Numer_SWIFT, _wizard.P_Numer_SWIFT_Visible, _wizard._p_KontoBankowe_Numer_SWIFT_Wrapper?.Validate()));
			result.Add(new AnswerUpdate("Numer:Kraj", _wizard._p_KontoBankowe_Numer_Kraj, _wizard.P_Numer_Kraj_Visible, _wizard._p_KontoBankowe_Numer_Kraj_Wrapper?.Validate()));
			result.Add(new AnswerUpdate("Numer:WalutaPLN", _wizard._p_KontoBankowe_Numer_WalutaPLN.ToString(), _wizard.P_Numer_WalutaPLN_Visible, _wizard._p_KontoBankowe_Numer_WalutaPLN_Wrapper?.Validate()));
			result.Add(new AnswerUpdate("Numer:Waluta", _wizard._p_KontoBankowe_Numer_Waluta, _wizard.P_Numer_Waluta_Visible, _wizard._p_KontoBankowe_Numer_Waluta_Wrapper?.Validate()));
			return result;
		}

		public override String GetUserValue(String name)
		{
			// No answer on this form supports user values, so every name throws.
			throw new FieldNotFoundException(name, this);
		}

		public override void SubWizardClick(String field)
		{
			// No field on this form opens a sub-wizard, so every click throws.
			throw new FieldNotFoundException(field, this);
		}

		public override String Name { get { return "KontoBankowe"; } }
		public override Boolean Enabled { get { return _enabled; } set { _enabled = value; } }

		public override Boolean Clicked
		{
			// Reference comparison: true only while this exact form instance is the navigator's
			// current class model.
			get { return this == _wizard._wizards.GetCurrentClassModel(); }
		}

		public override Dictionary<String, String> Next(Customization customization)
		{
			Dictionary<String,String> result = new Dictionary<String,String>();
			// Validation mirrors visibility, so hidden fields are skipped; with a PL IBAN the
			// SWIFT field is hidden and its validator is never consulted.
			if (_wizard.P_Numer_Visible)
			{
				AddValidateResult(result, "Numer:IBAN", _wizard._p_KontoBankowe_Numer_IBAN_Wrapper?.Validate());
			}
			if (_wizard.P_Numer_Visible && _wizard.P_Numer_SWIFT_Visible)
			{
				AddValidateResult(result, "Numer:SWIFT", _wizard._p_KontoBankowe_Numer_SWIFT_Wrapper?.Validate());
			}
			if (_wizard.P_Numer_Visible && _wizard.P_Numer_Waluta_Visible)
			{
				AddValidateResult(result, "Numer:Waluta", _wizard._p_KontoBankowe_Numer_Waluta_Wrapper?.Validate());
			}
			// Any entry means a failed check; the errors go back to the caller and the navigator
			// is not advanced.
			if (result.Count > 0)
			{
				return result;
			}
			_wizard._wizards.Next(customization);
			// Null tells the caller that validation passed and the navigator has already moved on.
			return null;
		}

		public override void Back()
		{
			_wizard._wizards.Back();
		}

		public override Boolean EnableEditAvailable { get { return false; } }

		public override void EnableEdit()
		{
			// Forwards to the navigator; this form adds nothing of its own.
			_wizard._wizards.EnableEdit();
		}

	}
}
#pragma warning restore 1591
