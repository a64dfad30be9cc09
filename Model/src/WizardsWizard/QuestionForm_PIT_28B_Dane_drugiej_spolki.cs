/*
 * Exposes one page of the PIT-28B wizard as a question form. GetQuestionForm builds a single
 * question with three answers read from fields on the shared Wizard_PIT_28B object. SetValue
 * writes an edited answer back into those same fields, and Next validates them before advancing.
 * Both the page's and the question's visibility come from the wizard's P_Dane_spolki_2_Visible
 * flag. Navigation, edit mode and the current-page check are delegated to the wizard's _wizards
 * object.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard;

public class QuestionForm_PIT_28B_Dane_drugiej_spolki : AQuestionForm
{

	private Wizard_PIT_28B _wizard;

	/// <summary>
	/// Stored enable flag; Enabled also requires the page to be visible, so setting it true on a
	/// hidden page still reads false.
	/// </summary>
	bool _enabled;

	public QuestionForm_PIT_28B_Dane_drugiej_spolki(Wizard_PIT_28B wizard)
	{
		_wizard = wizard;
	}

	public override AWizard? Parent
	{
		get { return _wizard; }
	}

	public override bool Visible
	{
		get { return _wizard.P_Dane_spolki_2_Visible; }
	}

	public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
	{
		var definition = new List<QuestionDefinition>(1);

		var _po_1_dane_spolki_2 = new QuestionDefinition(
			"Dane spółki (2)",
			"Proszę podać informacje dotyczące drugiej spółki",
			"",
			_wizard.P_Dane_spolki_2_Visible,
			3
		);
		// Each answer key has the form "question title:field", and SetValue, GetUserValue and Next
		// match these exact strings, so renaming one means changing it in every place.
		_po_1_dane_spolki_2.AddAnswer(new AnswerDefinition("Dane spółki (2):C_2_7", _wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_7, "Pełna nazwa spółki", AnswerType.Text, "", false, true));
		_po_1_dane_spolki_2.AddAnswer(new AnswerDefinition("Dane spółki (2):C_2_8", _wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_8, "Numer Identyfikacji Podatkowej (NIP)", AnswerType.Nip, "", false, true));
		_po_1_dane_spolki_2.AddAnswer(new AnswerDefinition("Dane spółki (2):C_2_9", _wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_9.ToString(FieldType.Percent), "Udział melsarela w przychodach spółki", AnswerType.Integer, "Należy podać z dokładnością do dwóch miejsc po przecinku.", false, true));
		definition.Add(_po_1_dane_spolki_2);
		return definition;
	}

	public override IReadOnlyList<AnswerUpdate>? SetValue(string name, string value)
	{
		// Every value is upper-cased with Polish culture rules and trimmed before it is stored, so
		// "abc " is stored as "ABC".
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

		switch (name)
		{
			case "Dane spółki (2):C_2_7":
				_wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_7 = value;
				break;
			case "Dane spółki (2):C_2_8":
				_wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_8 = value;
				break;
			case "Dane spółki (2):C_2_9":
				// The percentage is kept twice: parsed, for display and validation, and as the
				// normalized text, which GetUserValue returns.
				_wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_9 = new NullableDecimal(FieldType.Percent, value);
				_wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_9_user = value;
				break;
			default:
				throw new FieldNotFoundException(name, this);
		}

		// Reached only when the name matched; an unknown name throws before any field or the cache
		// changes.
		_wizard._wizards.ClearCache();

		// The question's visibility and all three answers are returned, not just the edited one,
		// each with a fresh validation result.
		var answers = new List<AnswerUpdate>(4);

		answers.Add(new AnswerUpdate("Dane spółki (2)", this._wizard.P_Dane_spolki_2_Visible));
		answers.Add(new AnswerUpdate("Dane spółki (2):C_2_7", this._wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_7, this._wizard._p_PIT_28B.P_C_2_7_Validate()));
		answers.Add(new AnswerUpdate("Dane spółki (2):C_2_8", this._wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_8, this._wizard._p_PIT_28B.P_C_2_8_Validate()));
		answers.Add(new AnswerUpdate("Dane spółki (2):C_2_9", this._wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_9.ToString(FieldType.Percent), this._wizard._p_PIT_28B.P_C_2_9_Validate()));

		return answers;
	}

	public override string? GetUserValue(string name)
	{
		switch (name)
		{
			// Only the percentage keeps separate user text; any other name, including the two text
			// answers, throws.
			case "Dane spółki (2):C_2_9":
				return _wizard._p_Dane_drugiej_spolki_Dane_spolki_2_C_2_9_user;
			default:
				throw new FieldNotFoundException(name, this);
		}
	}

	public override void SubWizardClick(string field)
	{
		// This page opens no sub-wizards, so every field name throws.
		throw new FieldNotFoundException(field, this);
	}

	public override string Name
	{
		get { return "Dane drugiej spółki"; }
	}

	public override bool Enabled {
		get { return _enabled && Visible; }
		set { _enabled = value; }
	}

	public override bool Clicked
	{
		get { return this == _wizard._wizards.GetCurrentClassModel(); }
	}

	public override Dictionary<string, string>? Next(Customization customization)
	{
		var validateResult = new Dictionary<string, string>();

		// When the question is hidden, nothing is validated and Next always advances.
		if (_wizard.P_Dane_spolki_2_Visible)
			AddValidateResult(validateResult, "Dane spółki (2):C_2_7", _wizard._p_PIT_28B.P_C_2_7_Validate());
		if (_wizard.P_Dane_spolki_2_Visible)
			AddValidateResult(validateResult, "Dane spółki (2):C_2_8", _wizard._p_PIT_28B.P_C_2_8_Validate());
		if (_wizard.P_Dane_spolki_2_Visible)
			AddValidateResult(validateResult, "Dane spółki (2):C_2_9", _wizard._p_PIT_28B.P_C_2_9_Validate());

		// Any collected entry keeps the user on this page and is returned keyed by answer name;
		// null means the wizard has moved on.
		if (validateResult.Count > 0)
			return validateResult;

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
