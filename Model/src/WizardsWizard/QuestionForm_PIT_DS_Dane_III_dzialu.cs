/*
 * Presents one wizard page as a single question group whose answers are the B_3_7 to B_3_13 fields
 * of the PIT_DS wizard. GetQuestionForm builds the group from values stored on the shared
 * Wizard_PIT_DS object. SetValue normalises and writes one answer back, clears the shared wizards
 * cache, then returns every answer's current value and validation result. Next runs the form's
 * validators and moves the wizard forward only when they add nothing. Back, edit mode and
 * current-page checks are passed straight to the wizard's _wizards object.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard;

/// <summary>
/// The page holds no answer data of its own: values, visibility and validators all come from the
/// wizard passed to the constructor.
/// </summary>
public class QuestionForm_PIT_DS_Dane_III_dzialu : AQuestionForm
{
    /// <summary>
    /// Every read and write in this class goes through this reference, so the form always shows
    /// what is stored on the wizard at that moment.
    /// </summary>
    private Wizard_PIT_DS _wizard;
    /// <summary>
    /// This is the raw flag set by callers; the Enabled getter also requires the page to be
    /// visible.
    /// </summary>
    private bool _enabled;

    public QuestionForm_PIT_DS_Dane_III_dzialu(Wizard_PIT_DS wizard)
    {
        _wizard = wizard;
    }

    public override AWizard Parent => _wizard;
    /// <summary>
    /// The page's visibility is the same flag that gates the question group and each check in Next,
    /// so hiding the group hides the whole page.
    /// </summary>
    public override bool Visible => _wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible;

    /// <summary>
    /// Returns a list with exactly one question definition, sized up front to that single entry.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        var result = new List<QuestionDefinition>(1);
        // Each answer below is keyed "group title:field code", and SetValue, GetUserValue and the
        // update list match on that exact text.
        var questionDefinition = new QuestionDefinition("Dochody z III działu specjalnego produkcji rolnej", _wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_DisplayText, "", _wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible, 7);
        // Text answers pass the stored string unchanged, while numeric answers pass the stored
        // number formatted with its FieldType.
        questionDefinition.AddAnswer(new AnswerDefinition("Dochody z III działu specjalnego produkcji rolnej:B_3_7", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_7, "Miejsce prowadzenia działu (adres):", AnswerType.Text, "", false, true));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z III działu specjalnego produkcji rolnej:B_3_8", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_8, "Rodzaj produkcji:", AnswerType.Text, "", false, true));
		// Only B_3_9 and B_3_10 carry help text, taken from the PIT_DS form field definitions; the
		// others pass an empty string.
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z III działu specjalnego produkcji rolnej:B_3_9", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_9, "Numer działu:", AnswerType.Text, Model.Forms.PIT_DS._field_p_B_3_9.Help, false, true));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z III działu specjalnego produkcji rolnej:B_3_10", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_10.ToString(FieldType.Integer), "Rozmiar:", AnswerType.Decimal, Model.Forms.PIT_DS._field_p_B_3_10.Help, false, true));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z III działu specjalnego produkcji rolnej:B_3_11", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_11.ToString(FieldType.Currency), "Przychód:", AnswerType.Decimal, "", false, true));
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z III działu specjalnego produkcji rolnej:B_3_12", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_12.ToString(FieldType.Currency), "Koszt uzyskania przychodu:", AnswerType.Decimal, "", false, true));
		// B_3_13 is the only answer here with false as the last argument, and SetValue has no case
		// for it, so setting it throws FieldNotFoundException.
		questionDefinition.AddAnswer(new AnswerDefinition("Dochody z III działu specjalnego produkcji rolnej:B_3_13", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_13.ToString(FieldType.Currency), "Dochód / strata:", AnswerType.Decimal, "", false, false));
        result.Add(questionDefinition);
        return result;
    }

    /// <summary>
    /// Accepts writes only for B_3_7 to B_3_12. An unknown name throws before anything is stored or
    /// the cache is cleared, and a null value throws NullReferenceException at the ToUpper call.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Input is upper-cased with Polish casing rules and trimmed before storing, so "  kraków "
        // is stored as "KRAKÓW". Numeric fields are parsed from this normalised text as well.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
			case "Dochody z III działu specjalnego produkcji rolnej:B_3_7":
				_wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_7 = value;
				break;
			case "Dochody z III działu specjalnego produkcji rolnej:B_3_8":
				_wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_8 = value;
				break;
			case "Dochody z III działu specjalnego produkcji rolnej:B_3_9":
				_wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_9 = value;
				break;
			case "Dochody z III działu specjalnego produkcji rolnej:B_3_10":
				// Numeric answers are stored twice: parsed into a NullableDecimal using the
				// field's FieldType, and as the normalised text in the matching _user field, which
				// is what GetUserValue returns.
				_wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_10 = new NullableDecimal(FieldType.Integer, value);
				_wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_10_user = value;
				break;
			case "Dochody z III działu specjalnego produkcji rolnej:B_3_11":
				_wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_11 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_11_user = value;
				break;
			case "Dochody z III działu specjalnego produkcji rolnej:B_3_12":
				_wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_12 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_12_user = value;
				break;
            default:
                throw new FieldNotFoundException(name, this);
        }
        // Clearing happens after the write and before any value or validation result is read back
        // for the response.
        _wizard._wizards.ClearCache();
        // Eight updates are returned: one for the group's visibility, then one for each of the
        // seven answers, including B_3_13, which cannot be set here.
        var result = new List<AnswerUpdate>(8);
        result.Add(new AnswerUpdate("Dochody z III działu specjalnego produkcji rolnej", _wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible));
		// Each update pairs the stored value with the result of the PIT_DS validator for the same
		// field code.
		result.Add(new AnswerUpdate("Dochody z III działu specjalnego produkcji rolnej:B_3_7", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_7, _wizard._p_PIT_DS.P_B_3_7_Validate()));
		result.Add(new AnswerUpdate("Dochody z III działu specjalnego produkcji rolnej:B_3_8", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_8, _wizard._p_PIT_DS.P_B_3_8_Validate()));
		result.Add(new AnswerUpdate("Dochody z III działu specjalnego produkcji rolnej:B_3_9", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_9, _wizard._p_PIT_DS.P_B_3_9_Validate()));
		result.Add(new AnswerUpdate("Dochody z III działu specjalnego produkcji rolnej:B_3_10", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_10.ToString(FieldType.Integer), _wizard._p_PIT_DS.P_B_3_10_Validate()));
		result.Add(new AnswerUpdate("Dochody z III działu specjalnego produkcji rolnej:B_3_11", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_11.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_3_11_Validate()));
		result.Add(new AnswerUpdate("Dochody z III działu specjalnego produkcji rolnej:B_3_12", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_12.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_3_12_Validate()));
		result.Add(new AnswerUpdate("Dochody z III działu specjalnego produkcji rolnej:B_3_13", _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_13.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_3_13_Validate()));
        return result;
    }

    /// <summary>
    /// Returns the raw normalised text for B_3_10, B_3_11 and B_3_12 only. Text answers and B_3_13
    /// have no _user copy and fall through to the exception.
    /// </summary>
    public override string GetUserValue(string name)
    {
        switch (name)
        {
			case "Dochody z III działu specjalnego produkcji rolnej:B_3_10":
				return _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_10_user;
			case "Dochody z III działu specjalnego produkcji rolnej:B_3_11":
				return _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_11_user;
			case "Dochody z III działu specjalnego produkcji rolnej:B_3_12":
				return _wizard._p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_12_user;
			default:
				throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// The page has no sub-wizard fields, so any field name throws.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        switch (field)
        {
			default:
				throw new FieldNotFoundException(field, this);
        }
    }

    public override string Name => "Dane III działu";

    public override bool Enabled
    {
        // Even when _enabled is true, a hidden page reports itself as disabled.
        get => _enabled && Visible;
        set => _enabled = value;
    }

    /// <summary>
    /// Reference comparison: true only when this form instance is the wizard's current class model.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    /// <summary>
    /// Returns the collected validation results keyed by answer name, or null after advancing the
    /// wizard.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
        var validate = new Dictionary<string, string>();
		// The checks run only while the group is visible, so a hidden page collects nothing and
		// always advances.
		if (_wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible) { AddValidateResult(validate, "Dochody z III działu specjalnego produkcji rolnej:B_3_7", _wizard._p_PIT_DS.P_B_3_7_Validate()); }
		if (_wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible) { AddValidateResult(validate, "Dochody z III działu specjalnego produkcji rolnej:B_3_8", _wizard._p_PIT_DS.P_B_3_8_Validate()); }
		if (_wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible) { AddValidateResult(validate, "Dochody z III działu specjalnego produkcji rolnej:B_3_9", _wizard._p_PIT_DS.P_B_3_9_Validate()); }
		if (_wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible) { AddValidateResult(validate, "Dochody z III działu specjalnego produkcji rolnej:B_3_10", _wizard._p_PIT_DS.P_B_3_10_Validate()); }
		if (_wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible) { AddValidateResult(validate, "Dochody z III działu specjalnego produkcji rolnej:B_3_11", _wizard._p_PIT_DS.P_B_3_11_Validate()); }
		if (_wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible) { AddValidateResult(validate, "Dochody z III działu specjalnego produkcji rolnej:B_3_12", _wizard._p_PIT_DS.P_B_3_12_Validate()); }
		if (_wizard.P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible) { AddValidateResult(validate, "Dochody z III działu specjalnego produkcji rolnej:B_3_13", _wizard._p_PIT_DS.P_B_3_13_Validate()); }
        // If any check added an entry, the wizard stays on this page and the caller gets the
        // dictionary.
        if (validate.Count > 0) return validate;
        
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
