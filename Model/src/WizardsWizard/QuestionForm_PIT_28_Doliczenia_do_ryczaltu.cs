/*
 * Runs one wizard page with three currency answers, 225, 226 and 227, whose parsed values and user
 * text live in fields of the shared Wizard_PIT_28 object rather than in this class.
 * GetQuestionForm builds the page from the current values. SetValue writes one answer, clears the
 * wizards cache, and returns a refresh of every answer with its validation result and, for 226 and
 * 227, its visibility. Next validates the visible answers and asks the wizard collection to
 * advance only when none fail. Back and editing are passed straight to that collection.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model;
using Model.Forms;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    #pragma warning disable CA1305
    #pragma warning disable CA1310

public class QuestionForm_PIT_28_Doliczenia_do_ryczaltu : AQuestionForm
{
    /// <summary>
    /// Holds every answer field this page reads and writes; apart from _enabled the page keeps no
    /// state of its own.
    /// </summary>
    private Wizard_PIT_28 _wizard;
    public QuestionForm_PIT_28_Doliczenia_do_ryczaltu(Wizard_PIT_28 wizard)
    {
        _wizard = wizard;
    }

    public override AWizard Parent => _wizard;

    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        var question_definitions = new List<QuestionDefinition>(1);
        QuestionDefinition question_definition = default;
        // The last argument equals the number of answers added below.
        question_definition = new QuestionDefinition("Doliczenia do ryczałtu", _wizard.P_Doliczenia_do_ryczaltu_DisplayText, "", 3);
        // Answer names have the form "section:number" and must match the cases in SetValue,
        // GetUserValue and Next exactly. 225 uses the overload without a visibility flag, so it is
        // always shown, while 226 and 227 take theirs from the wizard.
        question_definition.AddAnswer(new AnswerDefinition("Doliczenia do ryczałtu:225", _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_225.ToString(FieldType.Currency), "Podaj doliczenia do ryczałtu:", AnswerType.Text, "", false, true));
        question_definition.AddAnswer(new AnswerDefinition("Doliczenia do ryczałtu:226", _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_226.ToString(FieldType.Currency), "Podaj doliczenia do ryczałtu wynikające z zastosowania art. 27 ust. 8 ustawy o podatku dochodowym w związku z art. 12 ust. 12 ustawy:", AnswerType.Text, "", _wizard.P_Doliczenia_do_ryczaltu_226_Visible, false, true));
        question_definition.AddAnswer(new AnswerDefinition("Doliczenia do ryczałtu:227", _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_227.ToString(FieldType.Currency), "Podaj podatek zapłacony za granicą:", AnswerType.Text, "", _wizard.P_Doliczenia_do_ryczaltu_227_Visible, false, true));
        question_definitions.Add(question_definition);
        return question_definitions;
    }
    
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Input is upper-cased with the Polish culture and trimmed before parsing, so the stored
        // user text is this normalised form, e.g. " 12,50 " is kept as "12,50".
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
            case "Doliczenia do ryczałtu:225":
                // Both the parsed currency value and the normalised text are kept, so GetUserValue
                // can hand back the text as entered.
                _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_225 = new Common.Forms.NullableDecimal(FieldType.Currency, value);
                _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_225_user = value;
                break;
            case "Doliczenia do ryczałtu:226":
                _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_226 = new Common.Forms.NullableDecimal(FieldType.Currency, value);
                _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_226_user = value;
                break;
            case "Doliczenia do ryczałtu:227":
                _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_227 = new Common.Forms.NullableDecimal(FieldType.Currency, value);
                _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_227_user = value;
                break;
            default:
                // An unknown name throws before any field is changed or the cache is cleared.
                throw new FieldNotFoundException(name, this);
        }
        // The cache is cleared after the write and before the visibility and validation reads
        // below, so those reads follow the change.
        _wizard._wizards.ClearCache();
        var answer_updates = new List<AnswerUpdate>(7);
        // All three answers are refreshed, not only the edited one, after a section entry that
        // carries no value.
        answer_updates.Add(new AnswerUpdate("Doliczenia do ryczałtu"));
        // Validation comes from the _p_PIT_28 object, not from the answer fields on the wizard.
        answer_updates.Add(new AnswerUpdate("Doliczenia do ryczałtu:225", _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_225.ToString(FieldType.Currency), _wizard._p_PIT_28.P_225_Validate()));
        answer_updates.Add(new AnswerUpdate("Doliczenia do ryczałtu:226", _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_226.ToString(FieldType.Currency), _wizard.P_Doliczenia_do_ryczaltu_226_Visible, _wizard._p_PIT_28.P_226_Validate()));
        answer_updates.Add(new AnswerUpdate("Doliczenia do ryczałtu:227", _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_227.ToString(FieldType.Currency), _wizard.P_Doliczenia_do_ryczaltu_227_Visible, _wizard._p_PIT_28.P_227_Validate()));
        return answer_updates;
    }

    public override string GetUserValue(string name)
    {
        switch (name)
        {
            case "Doliczenia do ryczałtu:225":
                return _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_225_user;
            case "Doliczenia do ryczałtu:226":
                return _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_226_user;
            case "Doliczenia do ryczałtu:227":
                return _wizard._p_Doliczenia_do_ryczaltu_Doliczenia_do_ryczaltu_227_user;
        }
        // Reached for any name outside the three answers.
        throw new FieldNotFoundException(name, this);
    }
    
    public override void SubWizardClick(string field)
    {
        // Only the default case exists, so any sub-wizard click on this page throws.
        switch (field)
        {
            default:
                throw new FieldNotFoundException(field, this);
        }
    }

    public override string Name => "Doliczenia do ryczałtu";
    private bool _enabled = false;
    /// <summary>
    /// A plain stored flag, false until set from outside.
    /// </summary>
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
    /// True only when this very instance is the wizard collection's current model.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    public override Dictionary<string,string> Next(Customization customization)
    {
        var validate = new Dictionary<string,string>();
        // 225 is always checked; 226 and 227 only when visible, so a hidden answer never blocks
        // moving on.
        AddValidateResult(validate, "Doliczenia do ryczałtu:225", _wizard._p_PIT_28.P_225_Validate());
        if (_wizard.P_Doliczenia_do_ryczaltu_226_Visible)
        {
            AddValidateResult(validate, "Doliczenia do ryczałtu:226", _wizard._p_PIT_28.P_226_Validate());
        }
        if (_wizard.P_Doliczenia_do_ryczaltu_227_Visible)
        {
            AddValidateResult(validate, "Doliczenia do ryczałtu:227", _wizard._p_PIT_28.P_227_Validate());
        }
        if (validate.Count > 0)
        {
            // Errors are keyed by answer name and the wizard does not move.
            return validate;
        }
        _wizard._wizards.Next(customization);
        // Null, not an empty dictionary, marks success after the wizard has advanced.
        return null!;
    }

    public override void Back()
    {
        _wizard._wizards.Back();
    }

    /// <summary>
    /// Edit availability and enabling are owned by the wizard collection.
    /// </summary>
    public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;
    public override void EnableEdit() => _wizard._wizards.EnableEdit();
}
    #pragma warning restore CA1305
    #pragma warning restore CA1310
}
