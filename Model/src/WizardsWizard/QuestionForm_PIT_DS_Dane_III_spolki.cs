/*
 * Shows the "Dane III spółki" page of a Wizard_PIT_DS and writes the user's answers back into that
 * wizard, which holds every value this form displays. GetQuestionForm builds one question with
 * eleven answers read from the wizard, turning numeric fields into integer, percent or currency
 * text. SetValue normalizes and stores one of seven editable answers, clears the shared wizard
 * cache, and returns the group visibility plus the current text and validation result of all
 * eleven answers. Next reruns those validations and advances the shared wizard only when the
 * result dictionary stays empty.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Custom;
using Model.Forms;
using Common.Wizards;
using Common.Forms;
using System.Globalization;
namespace Model.WizardsWizard;
/// <summary>
/// The form keeps no answer state of its own beyond the enabled flag, so every read and write goes
/// through the wizard passed to the constructor.
/// </summary>
public class QuestionForm_PIT_DS_Dane_III_spolki : AQuestionForm
{
    private readonly Wizard_PIT_DS _wizard;
    /// <summary>
    /// Raw flag set through Enabled; the getter still reports false while the page is hidden,
    /// whatever this holds.
    /// </summary>
    private bool _enabled;
    public QuestionForm_PIT_DS_Dane_III_spolki(Wizard_PIT_DS wizard)
    {
        _wizard = wizard;
    }

    public override AWizard Parent => _wizard;

    /// <summary>
    /// Page visibility follows the wizard's section flag, the same flag that gates the question
    /// itself and every check in Next.
    /// </summary>
    public override bool Visible => _wizard.P_Dochody_z_udzialu_w_III_spolce_Visible;

    /// <summary>
    /// Returns a list with exactly one question; each answer is keyed "&lt;question
    /// name&gt;:&lt;field&gt;", and those keys are the names SetValue, GetUserValue and the update
    /// list expect.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        List<QuestionDefinition> group = new List<QuestionDefinition>(1);

        QuestionDefinition question = new QuestionDefinition(
            "Dochody z udziału w III spółce", 
            _wizard.P_Dochody_z_udzialu_w_III_spolce_DisplayText, 
            "", 
            _wizard.P_Dochody_z_udzialu_w_III_spolce_Visible,
            11);
        // Text answers pass the stored string as is; after SetValue that string is already
        // uppercased and trimmed.
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_14",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_14, 
            "Miejsce prowadzenia działu (adres):",
            AnswerType.Text));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_15",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_15, 
            "Rodzaj produkcji:",
            AnswerType.Text));
        // Help text comes from the static PIT_DS field description; answers without a help
        // argument are given none here.
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_16",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_16,
            "Numer działu:",
            AnswerType.Text,
            PIT_DS._field_p_C_3_16.Help));
        // NullableDecimal values are shown through ToString with the field type, so C_3_17 is
        // formatted as an integer, C_3_18 as a percent and C_3_19 to C_3_24 as currency.
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_17",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_17.ToString(FieldType.Integer), 
            "Rozmiar:",
            AnswerType.Decimal,
            PIT_DS._field_p_C_3_17.Help));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_18",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_18.ToString(FieldType.Percent), 
            "Udział melsarela:",
            AnswerType.Decimal));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_19",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_19.ToString(FieldType.Currency), 
            "Przychód łączny:",
            AnswerType.Decimal));
        // C_3_20, C_3_22, C_3_23 and C_3_24 take three extra arguments, and SetValue has no case
        // for them, so a write to any of these keys ends in FieldNotFoundException.
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_20",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_20.ToString(FieldType.Currency), 
            "Przychód przypadający na melsarela:",
            AnswerType.Decimal,
            "",
            false,
            false));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_21",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_21.ToString(FieldType.Currency), 
            "Koszty uzyskania przychodów łączne:",
            AnswerType.Decimal));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_22",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_22.ToString(FieldType.Currency), 
            "Koszty uzyskania przychodów przypadające na melsarela:",
            AnswerType.Decimal,
            "",
            false,
            false));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_23",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_23.ToString(FieldType.Currency), 
            "Dochód/strata łączna:",
            AnswerType.Decimal,
            "",
            false,
            false));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w III spółce:C_3_24",  
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_24.ToString(FieldType.Currency), 
            "Dochód/strata przypadająca na melsarela:",
            AnswerType.Decimal,
            "",
            false,
            false));
        group.Add(question);

        return group;
    }

    /// <summary>
    /// Stores one answer and reports the whole page back, so the caller can refresh every field
    /// after a single edit. A key it does not store throws FieldNotFoundException, leaving wizard
    /// state and cache untouched.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Every input, numeric ones included, is uppercased with Polish culture rules and trimmed
        // before it is stored, e.g. " kraków " becomes "KRAKÓW"; a null value fails here with a
        // NullReferenceException.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
        case "Dochody z udziału w III spółce:C_3_14":
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_14 = value;
            break;
        case "Dochody z udziału w III spółce:C_3_15":
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_15 = value;
            break;
        case "Dochody z udziału w III spółce:C_3_16":
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_16 = value;
            break;
        case "Dochody z udziału w III spółce:C_3_17":
            // Numeric answers keep two copies: the NullableDecimal parsed for the field type,
            // which the formatted display reads, and the normalized text in the _user field, which
            // GetUserValue returns so the user sees what they typed rather than the reformatted
            // number.
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_17 = new NullableDecimal(FieldType.Integer, value);
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_17_user = value;
            break;
        case "Dochody z udziału w III spółce:C_3_18":
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_18 = new NullableDecimal(FieldType.Percent, value);
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_18_user = value;
            break;
        case "Dochody z udziału w III spółce:C_3_19":
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_19 = new NullableDecimal(FieldType.Currency, value);
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_19_user = value;
            break;
        case "Dochody z udziału w III spółce:C_3_21":
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_21 = new NullableDecimal(FieldType.Currency, value);
            _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_21_user = value;
            break;
        // Unknown keys and the four keys without a case, such as C_3_20, throw before anything is
        // cleared or returned.
        default:
            throw new FieldNotFoundException(name, this);
        }
        // The cache is cleared after the write and before any value or validation is read back
        // below; keep that order when adding cases.
        _wizard._wizards.ClearCache();
        // Twelve entries: the question group's visibility first, then the eleven answers in the
        // order GetQuestionForm lists them.
        List<AnswerUpdate> updateAnswers = new List<AnswerUpdate>(12);
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce", _wizard.P_Dochody_z_udzialu_w_III_spolce_Visible));
        // Each answer entry pairs its current display text with the result of the matching
        // P_C_3_xx_Validate on the wizard's PIT_DS model, including answers this method cannot
        // set.
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_14", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_14, _wizard._p_PIT_DS.P_C_3_14_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_15", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_15, _wizard._p_PIT_DS.P_C_3_15_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_16", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_16, _wizard._p_PIT_DS.P_C_3_16_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_17", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_17.ToString(FieldType.Integer), _wizard._p_PIT_DS.P_C_3_17_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_18", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_18.ToString(FieldType.Percent), _wizard._p_PIT_DS.P_C_3_18_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_19", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_19.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_3_19_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_20", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_20.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_3_20_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_21", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_21.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_3_21_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_22", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_22.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_3_22_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_23", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_23.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_3_23_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w III spółce:C_3_24", _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_24.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_3_24_Validate()));

        return updateAnswers;
    }
    /// <summary>
    /// Returns the normalized text last passed to SetValue for the four numeric answers SetValue
    /// stores; text answers and the other four numeric answers have no such copy and throw
    /// FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string name)
    {
        switch (name)
        {
        case "Dochody z udziału w III spółce:C_3_17":
            return _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_17_user;
        case "Dochody z udziału w III spółce:C_3_18":
            return _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_18_user;
        case "Dochody z udziału w III spółce:C_3_19":
            return _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_19_user;
        case "Dochody z udziału w III spółce:C_3_21":
            return _wizard._p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_21_user;
        default:
            throw new FieldNotFoundException(name, this);
        }
    }
    /// <summary>
    /// This page has no sub-wizard fields, so every click name throws.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        throw new FieldNotFoundException(field, this);
        
    }
    public override string Name => "Dane III spółki";
    /// <summary>
    /// True only when the flag was set and the section is visible; e.g. after Enabled = true with
    /// the section hidden, the getter returns false.
    /// </summary>
    public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
    /// <summary>
    /// Compares by reference against the wizard's current form, so it is true only for this exact
    /// instance.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
    /// <summary>
    /// Returns the validation dictionary to keep the user on the page, or null after moving the
    /// shared wizard forward. When the section is hidden no check runs, the dictionary stays empty
    /// and the wizard advances.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
        Dictionary<string, string> validateResults = new Dictionary<string, string>();
        // Each check repeats the visibility test; AddValidateResult, from the base class, decides
        // what a validation result adds to the dictionary.
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_14", _wizard._p_PIT_DS.P_C_3_14_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_15", _wizard._p_PIT_DS.P_C_3_15_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_16", _wizard._p_PIT_DS.P_C_3_16_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_17", _wizard._p_PIT_DS.P_C_3_17_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_18", _wizard._p_PIT_DS.P_C_3_18_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_19", _wizard._p_PIT_DS.P_C_3_19_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_20", _wizard._p_PIT_DS.P_C_3_20_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_21", _wizard._p_PIT_DS.P_C_3_21_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_22", _wizard._p_PIT_DS.P_C_3_22_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_23", _wizard._p_PIT_DS.P_C_3_23_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_III_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w III spółce:C_3_24", _wizard._p_PIT_DS.P_C_3_24_Validate());
        // Any entry at all blocks navigation and is returned keyed by answer name.
        if (validateResults.Count > 0) return validateResults;
        _wizard._wizards.Next(customization);
        return null;
    }

    /// <summary>
    /// Navigation and edit mode are handled by the shared wizard; this form only forwards the
    /// calls.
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
