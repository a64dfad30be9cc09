/*
 * Shows the "Dane II spółki" page of a Wizard_PIT_DS, laid out like the III page but bound to the
 * C_2_14 to C_2_24 fields and the II section visibility flag. GetQuestionForm reads eleven answers
 * from the wizard into one question, formatting numbers by field type. SetValue writes one of
 * seven editable answers, clears the wizard cache and returns visibility, text and validation for
 * the whole page. Next validates every answer while the section is visible and moves the shared
 * wizard on only if nothing was reported.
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
/// All answer values live on the wizard given to the constructor; this object holds only the
/// reference and an enabled flag.
/// </summary>
public class QuestionForm_PIT_DS_Dane_II_spolki : AQuestionForm
{
    private readonly Wizard_PIT_DS _wizard;
    /// <summary>
    /// Stored by the Enabled setter; read only together with Visible.
    /// </summary>
    private bool _enabled;
    public QuestionForm_PIT_DS_Dane_II_spolki(Wizard_PIT_DS wizard)
    {
        _wizard = wizard;
    }

    public override AWizard Parent => _wizard;

    /// <summary>
    /// Driven by the wizard's II section flag; the same flag decides whether the question shows and
    /// whether Next validates anything.
    /// </summary>
    public override bool Visible => _wizard.P_Dochody_z_udzialu_w_II_spolce_Visible;

    /// <summary>
    /// Builds the single question of this page; answer keys follow "&lt;question
    /// name&gt;:&lt;field&gt;", matching the switch cases in SetValue and GetUserValue.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        List<QuestionDefinition> group = new List<QuestionDefinition>(1);

        QuestionDefinition question = new QuestionDefinition(
            "Dochody z udziału w II spółce", 
            _wizard.P_Dochody_z_udzialu_w_II_spolce_DisplayText, 
            "", 
            _wizard.P_Dochody_z_udzialu_w_II_spolce_Visible,
            11);
        // The three text answers show the stored string directly, already uppercased and trimmed
        // if it came through SetValue.
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_14",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14, 
            "Miejsce prowadzenia działu (adres):",
            AnswerType.Text));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_15",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_15, 
            "Rodzaj produkcji:",
            AnswerType.Text));
        // C_2_16 and C_2_17 take their help text from static PIT_DS field descriptions.
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_16",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16,
            "Numer działu:",
            AnswerType.Text,
            PIT_DS._field_p_C_2_16.Help));
        // Numbers are turned into text by field type: C_2_17 as integer, C_2_18 as percent, C_2_19
        // to C_2_24 as currency.
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_17",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_17.ToString(FieldType.Integer), 
            "Rozmiar:",
            AnswerType.Decimal,
            PIT_DS._field_p_C_2_17.Help));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_18",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_18.ToString(FieldType.Percent), 
            "Udział melsarela:",
            AnswerType.Decimal));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_19",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_19.ToString(FieldType.Currency), 
            "Przychód łączny:",
            AnswerType.Decimal));
        // C_2_20, C_2_22, C_2_23 and C_2_24 carry three extra arguments and have no case in
        // SetValue, so writing them through this form throws.
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_20",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_20.ToString(FieldType.Currency), 
            "Przychód przypadający na melsarela:",
            AnswerType.Decimal,
            "",
            false,
            false));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_21",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_21.ToString(FieldType.Currency), 
            "Koszty uzyskania przychodów łączne:",
            AnswerType.Decimal));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_22",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_22.ToString(FieldType.Currency), 
            "Koszty uzyskania przychodów przypadające na melsarela:",
            AnswerType.Decimal,
            "",
            false,
            false));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_23",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_23.ToString(FieldType.Currency), 
            "Dochód/strata łączna:",
            AnswerType.Decimal,
            "",
            false,
            false));
        question.AddAnswer(new AnswerDefinition(
            "Dochody z udziału w II spółce:C_2_24",  
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_24.ToString(FieldType.Currency), 
            "Dochód/strata przypadająca na melsarela:",
            AnswerType.Decimal,
            "",
            false,
            false));
        group.Add(question);

        return group;
    }

    /// <summary>
    /// Writes one answer, then returns the full set of updates for the page. Keys outside the seven
    /// cases throw FieldNotFoundException before the cache is cleared or any state changes.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Input is uppercased under Polish culture and trimmed for every field, e.g. "  12,5 "
        // becomes "12,5"; calling this with null throws NullReferenceException at ToUpper.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
        case "Dochody z udziału w II spółce:C_2_14":
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14 = value;
            break;
        case "Dochody z udziału w II spółce:C_2_15":
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_15 = value;
            break;
        case "Dochody z udziału w II spółce:C_2_16":
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16 = value;
            break;
        case "Dochody z udziału w II spółce:C_2_17":
            // The parsed NullableDecimal drives formatted display, while the _user copy keeps the
            // normalized text so GetUserValue can return the user's own wording.
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_17 = new NullableDecimal(FieldType.Integer, value);
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_17_user = value;
            break;
        case "Dochody z udziału w II spółce:C_2_18":
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_18 = new NullableDecimal(FieldType.Percent, value);
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_18_user = value;
            break;
        case "Dochody z udziału w II spółce:C_2_19":
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_19 = new NullableDecimal(FieldType.Currency, value);
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_19_user = value;
            break;
        case "Dochody z udziału w II spółce:C_2_21":
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_21 = new NullableDecimal(FieldType.Currency, value);
            _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_21_user = value;
            break;
        // Reached for unknown names and for the four keys without a case, such as C_2_22.
        default:
            throw new FieldNotFoundException(name, this);
        }
        // Clearing happens between the write and the reads below, so every value and validation
        // result in the list is read after the cache is cleared.
        _wizard._wizards.ClearCache();
        // One group visibility entry plus eleven answer entries, in GetQuestionForm order, which
        // the capacity of 12 matches.
        List<AnswerUpdate> updateAnswers = new List<AnswerUpdate>(12);
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce", _wizard.P_Dochody_z_udzialu_w_II_spolce_Visible));
        // Each entry carries the answer's current display text and the matching P_C_2_xx_Validate
        // result from the wizard's PIT_DS model.
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_14", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14, _wizard._p_PIT_DS.P_C_2_14_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_15", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_15, _wizard._p_PIT_DS.P_C_2_15_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_16", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16, _wizard._p_PIT_DS.P_C_2_16_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_17", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_17.ToString(FieldType.Integer), _wizard._p_PIT_DS.P_C_2_17_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_18", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_18.ToString(FieldType.Percent), _wizard._p_PIT_DS.P_C_2_18_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_19", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_19.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_2_19_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_20", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_20.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_2_20_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_21", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_21.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_2_21_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_22", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_22.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_2_22_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_23", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_23.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_2_23_Validate()));
        updateAnswers.Add(new AnswerUpdate("Dochody z udziału w II spółce:C_2_24", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_24.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_C_2_24_Validate()));

        return updateAnswers;
    }
    /// <summary>
    /// Only the four numeric answers that SetValue stores have a _user copy; any other key, text
    /// answers included, throws FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string name)
    {
        switch (name)
        {
        case "Dochody z udziału w II spółce:C_2_17":
            return _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_17_user;
        case "Dochody z udziału w II spółce:C_2_18":
            return _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_18_user;
        case "Dochody z udziału w II spółce:C_2_19":
            return _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_19_user;
        case "Dochody z udziału w II spółce:C_2_21":
            return _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_21_user;
        default:
            throw new FieldNotFoundException(name, this);
        }
    }
    /// <summary>
    /// There are no sub-wizard fields on this page, so any field name throws.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        throw new FieldNotFoundException(field, this);
        
    }
    public override string Name => "Dane II spółki";
    /// <summary>
    /// Reports true only if the flag is set and the section is visible; a hidden section reads as
    /// disabled regardless of the flag.
    /// </summary>
    public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
    /// <summary>
    /// Reference equality with the wizard's current form, so only this exact instance reports
    /// itself as clicked.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
    /// <summary>
    /// Collects validation results for all eleven answers; a non-empty dictionary is returned and
    /// the page stays, otherwise the shared wizard moves on and null is returned. A hidden section
    /// skips every check and always advances.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
        Dictionary<string, string> validateResults = new Dictionary<string, string>();
        // The visibility test is repeated per answer; AddValidateResult, inherited from the base
        // class, decides what each result adds.
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_14", _wizard._p_PIT_DS.P_C_2_14_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_15", _wizard._p_PIT_DS.P_C_2_15_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_16", _wizard._p_PIT_DS.P_C_2_16_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_17", _wizard._p_PIT_DS.P_C_2_17_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_18", _wizard._p_PIT_DS.P_C_2_18_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_19", _wizard._p_PIT_DS.P_C_2_19_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_20", _wizard._p_PIT_DS.P_C_2_20_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_21", _wizard._p_PIT_DS.P_C_2_21_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_22", _wizard._p_PIT_DS.P_C_2_22_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_23", _wizard._p_PIT_DS.P_C_2_23_Validate());
        if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible) AddValidateResult(validateResults, "Dochody z udziału w II spółce:C_2_24", _wizard._p_PIT_DS.P_C_2_24_Validate());
        // A single entry is enough to stop navigation.
        if (validateResults.Count > 0) return validateResults;
        _wizard._wizards.Next(customization);
        return null;
    }

    /// <summary>
    /// Back and edit mode are forwarded to the shared wizard unchanged.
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
