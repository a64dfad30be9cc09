/*
 * Drives one page of a question wizard that edits the amount held in the parent wizard's
 * _p_Cele_rehabilitacyjne_Rehabilitacja_23 field. GetQuestionForm builds a single question with
 * one decimal answer. SetValue parses the typed text into the parent's field, keeps the raw text
 * beside it, clears the shared cache and returns fresh visibility and validation updates.
 * SubWizardClick opens a detailed sub-wizard that reads and writes the parent's _p_PIT_O fields
 * directly through closures. Navigation, editing and the current-page check all go through the
 * shared collection in _wizard._wizards.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using System;
using Model.Forms;


namespace Model.WizardsWizard;


public class QuestionForm_PIT_O_do_28_Cele_rehabilitacyjne : AQuestionForm
{
	/// <summary>
	/// The owning wizard holds all answer state; this form itself keeps only the enabled flag.
	/// </summary>
	Wizard_PIT_O_do_28 _wizard;
	/// <summary>
	/// Stores only what the setter was given; the Enabled getter also requires Visible.
	/// </summary>
	bool _enabled;
	
	public QuestionForm_PIT_O_do_28_Cele_rehabilitacyjne(Wizard_PIT_O_do_28 wizard)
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

	// visible depends on other parameters: controlled by parent
	public override bool Visible
	{
		get
		{
			return _wizard.P_Rehabilitacja_Visible;
		}
	}

	public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
	{
		List<QuestionDefinition> qs = new List<QuestionDefinition>(1);
		// Visibility is read from the parent when the form is built, so a later change shows only
		// through a rebuild or the update list from SetValue.
		QuestionDefinition q = new("Rehabilitacja", _wizard.P_Rehabilitacja_DisplayText, "", _wizard.P_Rehabilitacja_Visible, 1);
		// The answer id "Rehabilitacja:23" is the key that SetValue, GetUserValue, SubWizardClick
		// and Next all match on. The shown value is the parsed amount formatted as currency, not
		// the raw typed text.
		q.AddAnswer(new AnswerDefinition("Rehabilitacja:23", _wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23.ToString(FieldType.Currency), "Kwota wydatków:", AnswerType.Decimal, _wizard._p_PIT_O._field_p_23_Help));
		qs.Add(q);
		return qs;
	}

	public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
	{
		// Value must not be null, since ToUpper is called on it. It is upper-cased with the pl-PL
		// culture and trimmed before parsing and storing, so " 12,50 " is stored as "12,50".
		value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
		if (name == "Rehabilitacja:23")
		{
			// Both the parsed amount and the normalized text are stored, so GetUserValue can
			// return what the user entered rather than the reformatted amount.
			_wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23 = new NullableDecimal(FieldType.Currency, value);
			_wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23_user = value;

		}
		else
		{
			// An unknown answer id throws before anything is stored or the cache is cleared.
			throw new FieldNotFoundException(name, this);
		}

		// The cache is cleared after the write and before the updates below are read, so they are
		// not taken from a cache filled before the change.
		_wizard._wizards.ClearCache();
		List<AnswerUpdate> cs = new(2); //questionVisible, errorKwota
		cs.Add(new AnswerUpdate("Rehabilitacja", _wizard.P_Rehabilitacja_Visible));
		// The error text comes from P_23_Validate on the _p_PIT_O object, not from the field just
		// written.
		cs.Add(new AnswerUpdate("Rehabilitacja:23", _wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23.ToString(FieldType.Currency), _wizard._p_PIT_O.P_23_Validate()));
		return cs;
	}

	public override string GetUserValue(string name)
	{
		if (name == "Rehabilitacja:23")
		{
			return this._wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23_user;
		}
		else
		{
			throw new FieldNotFoundException(name, this);
		}
	}

	public override void SubWizardClick(string field)
	{
		if (field == "Rehabilitacja:23")
		{
			// Each NullableDecimalWrapper binds a getter, setter, raw-text getter, raw-text setter
			// and validator by closure, so the sub-wizard edits the parent's _p_PIT_O object in
			// place and needs no copy-back step. The NullableDecimalWrapperRead entries expose
			// only the sums and P_23. The arguments are positional and must stay in the order the
			// sub-wizard's constructor expects.
			_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITORehabilitacja(
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_I,
					value => _wizard._p_PIT_O.P_23_I = value,
					() => _wizard._p_PIT_O._p_23_I_user,
					value => _wizard._p_PIT_O._p_23_I_user = value,
					() => _wizard._p_PIT_O.P_23_I_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_II,
					value => _wizard._p_PIT_O.P_23_II = value,
					() => _wizard._p_PIT_O._p_23_II_user,
					value => _wizard._p_PIT_O._p_23_II_user = value,
					() => _wizard._p_PIT_O.P_23_II_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_III,
					value => _wizard._p_PIT_O.P_23_III = value,
					() => _wizard._p_PIT_O._p_23_III_user,
					value => _wizard._p_PIT_O._p_23_III_user = value,
					() => _wizard._p_PIT_O.P_23_III_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_IV,
					value => _wizard._p_PIT_O.P_23_IV = value,
					() => _wizard._p_PIT_O._p_23_IV_user,
					value => _wizard._p_PIT_O._p_23_IV_user = value,
					() => _wizard._p_PIT_O.P_23_IV_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_V,
					value => _wizard._p_PIT_O.P_23_V = value,
					() => _wizard._p_PIT_O._p_23_V_user,
					value => _wizard._p_PIT_O._p_23_V_user = value,
					() => _wizard._p_PIT_O.P_23_V_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_VI,
					value => _wizard._p_PIT_O.P_23_VI = value,
					() => _wizard._p_PIT_O._p_23_VI_user,
					value => _wizard._p_PIT_O._p_23_VI_user = value,
					() => _wizard._p_PIT_O.P_23_VI_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_VII,
					value => _wizard._p_PIT_O.P_23_VII = value,
					() => _wizard._p_PIT_O._p_23_VII_user,
					value => _wizard._p_PIT_O._p_23_VII_user = value,
					() => _wizard._p_PIT_O.P_23_VII_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_VIII,
					value => _wizard._p_PIT_O.P_23_VIII = value,
					() => _wizard._p_PIT_O._p_23_VIII_user,
					value => _wizard._p_PIT_O._p_23_VIII_user = value,
					() => _wizard._p_PIT_O.P_23_VIII_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_IX,
					value => _wizard._p_PIT_O.P_23_IX = value,
					() => _wizard._p_PIT_O._p_23_IX_user,
					value => _wizard._p_PIT_O._p_23_IX_user = value,
					() => _wizard._p_PIT_O.P_23_IX_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_X,
					value => _wizard._p_PIT_O.P_23_X = value,
					() => _wizard._p_PIT_O._p_23_X_user,
					value => _wizard._p_PIT_O._p_23_X_user = value,
					() => _wizard._p_PIT_O.P_23_X_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_XI,
					value => _wizard._p_PIT_O.P_23_XI = value,
					() => _wizard._p_PIT_O._p_23_XI_user,
					value => _wizard._p_PIT_O._p_23_XI_user = value,
					() => _wizard._p_PIT_O.P_23_XI_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_XII,
					value => _wizard._p_PIT_O.P_23_XII = value,
					() => _wizard._p_PIT_O._p_23_XII_user,
					value => _wizard._p_PIT_O._p_23_XII_user = value,
					() => _wizard._p_PIT_O.P_23_XII_Validate()),
				new NullableDecimalWrapperRead(
					() => _wizard._p_PIT_O.P_23_SumaMiesiecy),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_Pies,
					value => _wizard._p_PIT_O.P_23_Pies = value,
					() => _wizard._p_PIT_O._p_23_Pies_user,
					value => _wizard._p_PIT_O._p_23_Pies_user = value,
					() => _wizard._p_PIT_O.P_23_Pies_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_Przewodnik,
					value => _wizard._p_PIT_O.P_23_Przewodnik = value,
					() => _wizard._p_PIT_O._p_23_Przewodnik_user,
					value => _wizard._p_PIT_O._p_23_Przewodnik_user = value,
					() => _wizard._p_PIT_O.P_23_Przewodnik_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_Samochod,
					value => _wizard._p_PIT_O.P_23_Samochod = value,
					() => _wizard._p_PIT_O._p_23_Samochod_user,
					value => _wizard._p_PIT_O._p_23_Samochod_user = value,
					() => _wizard._p_PIT_O.P_23_Samochod_Validate(),
					Forms.PIT_O._field_p_23_Samochod.Help),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_Pieluchomajtki,
					value => _wizard._p_PIT_O.P_23_Pieluchomajtki = value,
					() => _wizard._p_PIT_O._p_23_Pieluchomajtki_user,
					value => _wizard._p_PIT_O._p_23_Pieluchomajtki_user = value,
					() => _wizard._p_PIT_O.P_23_Pieluchomajtki_Validate()),
				new NullableDecimalWrapper(
					() => _wizard._p_PIT_O.P_23_BezLimitu,
					value => _wizard._p_PIT_O.P_23_BezLimitu = value,
					() => _wizard._p_PIT_O._p_23_BezLimitu_user,
					value => _wizard._p_PIT_O._p_23_BezLimitu_user = value,
					() => _wizard._p_PIT_O.P_23_BezLimitu_Validate()),
				new NullableDecimalWrapperRead(
					() => _wizard._p_PIT_O.P_23_Suma),
				new NullableDecimalWrapperRead(
					() => _wizard._p_PIT_O.P_23,
					() => _wizard._p_PIT_O.P_23_Validate(),
					_wizard._p_PIT_O._field_p_23_Help)
				, Rodzaj.Melsarel
				, new NullableDecimalWrapperRead(
					() => _wizard._p_PIT_O.P_4_Strona,
					() => _wizard._p_PIT_O.P_4_Strona_Validate())
				, _wizard._wizards
			));
		}
		else
		{
			// Any field other than "Rehabilitacja:23" throws and opens no sub-wizard.
			throw new FieldNotFoundException(field, this);
		}
	}

	public override string Name
	{
		get
		{
			return "Cele rehabilitacyjne";
		}
	}

	public override bool Enabled
	{
		get
		{
			// A form the parent has hidden is never enabled, whatever was last set.
			return _enabled && Visible;
		}
		set
		{
			_enabled = value;
		}
	}
	/// <summary>
	/// True only when this instance is the current model in the shared wizard collection.
	/// </summary>
	public override bool Clicked { get => this == _wizard._wizards.GetCurrentClassModel(); }
	public override Dictionary<string, string>? Next(Customization customization)
	{
		// Maps each answer id to its error text; an empty map means the page may be left.
		Dictionary<string, string> errors = new();
		//przed wyjściem walidacja wszysktich pól na stronie - na wypadek jakby coś zostało zrobione nie przez pisemnik
		if (_wizard.P_Rehabilitacja_Visible)
		{
			// Validation runs only while the question is visible, so a hidden question never
			// blocks moving on.
			AddValidateResult(errors, "Rehabilitacja:23", _wizard._p_PIT_O.P_23_Validate());

		}
		// A non-null result keeps the user on this page; null means the wizard has already
		// advanced.
		if (errors.Count > 0)
		{
			return errors;   //wyświetlamy to samo pytanie z komunikatem o błędzie
		}
		else
		{
			_wizard._wizards.Next(customization);
			return null;
		}
	}
	public override void Back()
	{
		// Navigation state lives in the shared collection, so this form keeps no page history of
		// its own.
		_wizard._wizards.Back();
	}

	/// <summary>
	/// Both the availability flag and the action come from the shared collection, so the two stay
	/// consistent across pages.
	/// </summary>
	public override bool EnableEditAvailable { get => _wizard._wizards.EnableEditAvailable; }
	public override void EnableEdit()
	{
		_wizard._wizards.EnableEdit();
	}

}
