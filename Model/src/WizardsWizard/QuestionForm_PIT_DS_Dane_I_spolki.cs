/*
 * Presents one wizard page as a single question group made of eleven answers, C_1_14 to C_1_24,
 * all stored on the shared Wizard_PIT_DS object. GetQuestionForm reads those stored values to
 * build the group. SetValue accepts only seven of the answers; it normalises the input, writes it
 * to the wizard, clears the shared wizards cache and returns the group's visibility plus each
 * answer's value and validation result. Next validates every answer while the group is visible and
 * advances only when no result is collected. Navigation and edit-mode members delegate to the
 * wizard's _wizards object.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard;

/// <summary>
/// All per-answer state lives on the wizard, and the form adds only the _enabled flag.
/// </summary>
public class QuestionForm_PIT_DS_Dane_I_spolki : AQuestionForm
{
    /// <summary>
    /// Shared wizard that owns the C_1 answer fields, the group's visibility flag and the _p_PIT_DS
    /// validators used here.
    /// </summary>
    private Wizard_PIT_DS _wizard;
    /// <summary>
    /// Caller-set flag; the Enabled getter also requires Visible to be true.
    /// </summary>
    private bool _enabled;

    public QuestionForm_PIT_DS_Dane_I_spolki(Wizard_PIT_DS wizard)
    {
        _wizard = wizard;
    }

    public override AWizard Parent => _wizard;
    /// <summary>
    /// This flag also gates the group in GetQuestionForm and every check in Next.
    /// </summary>
    public override bool Visible => _wizard.P_Dochody_z_udzialu_w_I_spolce_Visible;

    /// <summary>
    /// Builds one question definition and returns it in a one-element list.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        var result = new List<QuestionDefinition>(1);
        // Answer keys below follow the pattern "group title:field code", and SetValue,
        // GetUserValue and Next must use identical strings.
        var questionDefinition = new QuestionDefinition("Dochody z udziału w I spółce", _wizard.P_Dochody_z_udzialu_w_I_spolce_DisplayText, "", _wizard.P_Dochody_z_udzialu_w_I_spolce_Visible, 11);
        questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_14", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14, "Miejsce prowadzenia działu (adres):", AnswerType.Text, "", false, true));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_15", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_15, "Rodzaj produkcji:", AnswerType.Text, "", false, true));
		// Only C_1_16 and C_1_17 take help text from the PIT_DS field definitions; the rest pass
		// an empty string.
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_16", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16, "Numer działu:", AnswerType.Text, Model.Forms.PIT_DS._field_p_C_1_16.Help, false, true));
		// Numeric answers are shown as their stored NullableDecimal formatted with FieldType:
		// Integer for C_1_17, Currency for C_1_18 onward.
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_17", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_17.ToString(FieldType.Integer), "Rozmiar:", AnswerType.Decimal, Model.Forms.PIT_DS._field_p_C_1_17.Help, false, true));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_18", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_18.ToString(FieldType.Currency), "Udział melsarela:", AnswerType.Decimal, "", false, true));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_19", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_19.ToString(FieldType.Currency), "Przychód łączny:", AnswerType.Decimal, "", false, true));
		// C_1_20, C_1_22, C_1_23 and C_1_24 pass false as the last argument, and SetValue has no
		// case for them, so trying to set any of them throws FieldNotFoundException.
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_20", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_20.ToString(FieldType.Currency), "Przychód przypadający na melsarela:", AnswerType.Decimal, "", false, false));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_21", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_21.ToString(FieldType.Currency), "Koszty uzyskania przychodów łączne:", AnswerType.Decimal, "", false, true));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_22", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_22.ToString(FieldType.Currency), "Koszty uzyskania przychodów przypadające na melsarela:", AnswerType.Decimal, "", false, false));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_23", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_23.ToString(FieldType.Currency), "Dochód/strata łączna:", AnswerType.Decimal, "", false, false));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z udziału w I spółce:C_1_24", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_24.ToString(FieldType.Currency), "Dochód/strata przypadająca na melsarela:", AnswerType.Decimal, "", false, false));
        result.Add(questionDefinition);
        return result;
    }

    /// <summary>
    /// Writable names are C_1_14 to C_1_19 and C_1_21. Any other name throws before the wizard
    /// changes, and a null value throws NullReferenceException at ToUpper.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Upper-casing uses Polish rules and runs before Trim, so " łódź " becomes "ŁÓDŹ"; the
        // same text is what numeric fields are parsed from.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
			// C_1_14 to C_1_16 are plain text and are stored only as the normalised string.
			case "Dochody z udziału w I spółce:C_1_14":
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14 = value;
				break;
			case "Dochody z udziału w I spółce:C_1_15":
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_15 = value;
				break;
			case "Dochody z udziału w I spółce:C_1_16":
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16 = value;
				break;
			case "Dochody z udziału w I spółce:C_1_17":
				// Each numeric case writes both the parsed NullableDecimal and the normalised text
				// in the _user field. The two must be kept in step because GetUserValue reads the
				// text copy.
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_17 = new NullableDecimal(FieldType.Integer, value);
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_17_user = value;
				break;
			case "Dochody z udziału w I spółce:C_1_18":
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_18 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_18_user = value;
				break;
			case "Dochody z udziału w I spółce:C_1_19":
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_19 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_19_user = value;
				break;
			case "Dochody z udziału w I spółce:C_1_21":
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_21 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_21_user = value;
				break;
            default:
                throw new FieldNotFoundException(name, this);
        }
        // The cache is cleared after the write and before the response reads values and validators
        // back from the wizard.
        _wizard._wizards.ClearCache();
        // Twelve updates: the group's visibility first, then all eleven answers, including the
        // four that SetValue cannot write.
        var result = new List<AnswerUpdate>(12);
        result.Add(new AnswerUpdate("Dochody z udziału w I spółce", _wizard.P_Dochody_z_udzialu_w_I_spolce_Visible));
		// Each answer update carries the value now stored on the wizard and the result of the
		// PIT_DS validator for that field code.
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_14", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14, _wizard._p_PIT_DS.P_C_1_14_Validate()));
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_15", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_15, _wizard._p_PIT_DS.P_C_1_15_Validate()));
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_16", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16, _wizard._p_PIT_DS.P_C_1_16_Validate()));
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_17", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_17.ToString(FieldType.Integer), _wizard._p_PIT_DS.P_C_1_17_Validate()));
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_18", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_18.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_1_18_Validate()));
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_19", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_19.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_1_19_Validate()));
		// C_1_20 is read back here even though no case in SetValue assigns it.
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_20", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_20.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_1_20_Validate()));
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_21", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_21.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_1_21_Validate()));
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_22", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_22.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_1_22_Validate()));
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_23", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_23.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_1_23_Validate()));
		result.Add(new AnswerUpdate("Dochody z udziału w I spółce:C_1_24", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_24.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_1_24_Validate()));
        return result;
    }

    /// <summary>
    /// Only the four numeric answers that SetValue can write (C_1_17, C_1_18, C_1_19 and C_1_21)
    /// have a stored _user text; every other name throws.
    /// </summary>
    public override string GetUserValue(string name)
    {
        switch (name)
        {
			case "Dochody z udziału w I spółce:C_1_17":
				return _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_17_user;
			case "Dochody z udziału w I spółce:C_1_18":
				return _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_18_user;
			case "Dochody z udziału w I spółce:C_1_19":
				return _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_19_user;
			case "Dochody z udziału w I spółce:C_1_21":
				return _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_21_user;
			default:
				throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// There are no sub-wizard fields on this page, so every call throws FieldNotFoundException.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        switch (field)
        {
			default:
				throw new FieldNotFoundException(field, this);
        }
    }

    public override string Name => "Dane I spółki";

    public override bool Enabled
    {
        // A hidden page is reported as disabled whatever _enabled holds.
        get => _enabled && Visible;
        set => _enabled = value;
    }

    /// <summary>
    /// True only when the wizard's current class model is this exact instance.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    /// <summary>
    /// Returns null after moving the wizard forward, or the validation dictionary keyed by answer
    /// name if any entry was collected.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
        var validate = new Dictionary<string, string>();
		// Every check repeats the same visibility test, so when the group is hidden none of the
		// eleven validators is added and the page always advances.
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_14", _wizard._p_PIT_DS.P_C_1_14_Validate()); }
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_15", _wizard._p_PIT_DS.P_C_1_15_Validate()); }
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_16", _wizard._p_PIT_DS.P_C_1_16_Validate()); }
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_17", _wizard._p_PIT_DS.P_C_1_17_Validate()); }
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_18", _wizard._p_PIT_DS.P_C_1_18_Validate()); }
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_19", _wizard._p_PIT_DS.P_C_1_19_Validate()); }
		// Answers that SetValue cannot write are still validated, so their validation results can
		// still stop the wizard on this page.
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_20", _wizard._p_PIT_DS.P_C_1_20_Validate()); }
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_21", _wizard._p_PIT_DS.P_C_1_21_Validate()); }
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_22", _wizard._p_PIT_DS.P_C_1_22_Validate()); }
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_23", _wizard._p_PIT_DS.P_C_1_23_Validate()); }
		if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible) { AddValidateResult(validate, "Dochody z udziału w I spółce:C_1_24", _wizard._p_PIT_DS.P_C_1_24_Validate()); }
        // With at least one collected entry, the wizard's Next is not called and the user stays on
        // this page.
        if (validate.Count > 0) return validate;
        
        _wizard._wizards.Next(customization);
        return null;
    }
    
    /// <summary>
    /// Moving back is handled entirely by the shared wizards object.
    /// </summary>
    public override void Back()
    {
        _wizard._wizards.Back();
    }

    public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

    /// <summary>
    /// Edit mode is switched on the shared wizards object, not on this page alone.
    /// </summary>
    public override void EnableEdit()
    {
        _wizard._wizards.EnableEdit();
    }
}
