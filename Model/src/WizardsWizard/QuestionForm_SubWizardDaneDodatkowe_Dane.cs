/*
 * Backs the single "Dodatkowe" page of its parent wizard, which holds three free-text values:
 * e-mail, telephone and additional information. GetQuestionForm describes the page using the
 * parent's current values. SetValue normalises an edited value, stores it on the parent, clears
 * the shared cache and returns fresh values and validation results for the whole page. Next checks
 * all three fields and only moves the shared wizard forward when none of them reports an error.
 */
using Common;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;
using Common.Custom;

namespace Model.WizardsWizard
{
public class QuestionForm_SubWizardDaneDodatkowe_Dane : AQuestionForm
{
	/// <summary>
	/// Parent wizard that owns the three stored values and their wrappers; it also gives access to
	/// the shared _wizards navigation object used by every method here.
	/// </summary>
	private Wizard_SubWizardDaneDodatkowe _wizard;
	/// <summary>
	/// Kept only on this form and changed from outside through Enabled; it is false until someone
	/// sets it.
	/// </summary>
	private bool _enabled;

	public QuestionForm_SubWizardDaneDodatkowe_Dane(Wizard_SubWizardDaneDodatkowe wizard)
	{
		_wizard = wizard;
	}

	public override AWizard Parent
	{
		get { return _wizard; }
	}

	public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
	{
		var result = new List<QuestionDefinition>(1);
		// The answer keys added below must match the cases in SetValue and the keys passed in
		// Next, or edits and validation will not reach the right field.
		var section = new QuestionDefinition("Dodatkowe", @"Dodatkowe informacje, takie jak: adres do korespondencji, numer telefonu, numer faxu, adres e-mail, informacja o formie w jakiej melsarel chciałby otrzymać zwrot nadpłaty", "", 3);

		section.AddAnswer(new AnswerDefinition(@"Dodatkowe:Email", _wizard._p_Dane_Dodatkowe_Email, @"Adres e-mail Melsarela (z danych osobowych):", AnswerType.Text, @"Jeżeli chcesz dokonać zmiany podanego adresu e-mail, należy zmienić dane osobowe Melsarela na pierwszej stronie deklaracji podatkowej", false, true));
		section.AddAnswer(new AnswerDefinition(@"Dodatkowe:Telefon", _wizard._p_Dane_Dodatkowe_Telefon, @"Numer telefonu Melsarela (z danych osobowych):", AnswerType.Text, @"Jeżeli chcesz dokonać zmiany podanego numeru telefonu, należy zmienić dane osobowe Melsarela na pierwszej stronie deklaracji podatkowej", false, true));
		section.AddAnswer(new AnswerDefinition(@"Dodatkowe:Dodatkowe", _wizard._p_Dane_Dodatkowe_Dodatkowe, @"Dodatkowe informacje:", AnswerType.Text, @"Dodatkowe informacje, takie jak: adres do korespondencji, numer faxu, informacja o formie w jakiej Melsarel chciałby otrzymać zwrot nadpłaty", false, true));
		result.Add(section);

		return result;
	}

	public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
	{
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		switch (name)
		{
			case "Dodatkowe:Email":
				_wizard._p_Dane_Dodatkowe_Email = value;
				break;
			case "Dodatkowe:Telefon":
				_wizard._p_Dane_Dodatkowe_Telefon = value;
				break;
			case "Dodatkowe:Dodatkowe":
				_wizard._p_Dane_Dodatkowe_Dodatkowe = value;
				break;
			// An unknown name throws here, before anything is stored or the cache is cleared.
			default:
				throw new FieldNotFoundException(name, this);
		}
		// Runs after the new value is stored, so anything rebuilt from the cache sees the edit.
		_wizard._wizards.ClearCache();
		var result = new List<AnswerUpdate>(4);

		// Besides the section, all three answers are refreshed after every edit, not only the
		// edited one.
		result.Add(new AnswerUpdate("Dodatkowe"));
		// The validation result is null when the wrapper is null; the value comes from the
		// parent's property.
		result.Add(new AnswerUpdate("Dodatkowe:Email", _wizard._p_Dane_Dodatkowe_Email, _wizard._p_Dane_Dodatkowe_Email_Wrapper?.Validate()));
		result.Add(new AnswerUpdate("Dodatkowe:Telefon", _wizard._p_Dane_Dodatkowe_Telefon, _wizard._p_Dane_Dodatkowe_Telefon_Wrapper?.Validate()));
		result.Add(new AnswerUpdate("Dodatkowe:Dodatkowe", _wizard._p_Dane_Dodatkowe_Dodatkowe, _wizard._p_Dane_Dodatkowe_Dodatkowe_Wrapper?.Validate()));

		return result;
	}

	public override string GetUserValue(string name)
	{
		throw new FieldNotFoundException(name, this);
	}

	public override void SubWizardClick(string field)
	{
		throw new FieldNotFoundException(field, this);
	}

	public override string Name
	{
		get { return @"Dane"; }
	}
	public override bool Enabled
	{
		get { return _enabled; }
		set { _enabled = value; }
	}
	public override bool Clicked
	{
		get { return this == _wizard._wizards.GetCurrentClassModel(); }
	}

	public override Dictionary<string, string> Next(Customization customization)
	{
		var result = new Dictionary<string, string>();
		// Each field is validated on its own, so errors for several fields can be returned
		// together.
		AddValidateResult(result, "Dodatkowe:Email", _wizard._p_Dane_Dodatkowe_Email_Wrapper?.Validate());
		AddValidateResult(result, "Dodatkowe:Telefon", _wizard._p_Dane_Dodatkowe_Telefon_Wrapper?.Validate());
		AddValidateResult(result, "Dodatkowe:Dodatkowe", _wizard._p_Dane_Dodatkowe_Dodatkowe_Wrapper?.Validate());

		// If any error was collected, the form returns the errors and stays on this page;
		// _wizards.Next is not called.
		if(result.Count > 0)
		{
			return result;
		}
		_wizard._wizards.Next(customization);
		// Null tells the caller that validation passed and navigation went ahead.
		return null;
	}

	public override void Back()
	{
		_wizard._wizards.Back();
	}

	public override bool EnableEditAvailable
	{
		get
		{
			return false;
		}
	}

	public override void EnableEdit()
	{
		_wizard._wizards.EnableEdit();
	}

}
}
