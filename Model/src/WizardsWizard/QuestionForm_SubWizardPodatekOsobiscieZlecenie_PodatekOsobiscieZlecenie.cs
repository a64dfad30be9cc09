/*
 * Drives one full screen of a sub-wizard: a single question with five currency answers covering
 * advance tax withheld on personal activity and on contracts, plus their total. Every value lives
 * in the owning sub-wizard. GetQuestionForm reads those values to build the screen, SetValue
 * writes them back, and GetUserValue returns the raw text the user typed. After each edit,
 * SetValue clears the shared cache and returns fresh values, validation results and visibility for
 * all answers. Next validates the answers currently shown and passes control to the shared wizard
 * only when nothing failed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard;

// Wizard display form (whole screen)
public class QuestionForm_SubWizardPodatekOsobiscieZlecenie_PodatekOsobiscieZlecenie : AQuestionForm
{
    #region constructor & fields
    /// <summary>
    /// Owns every value this form shows or edits; the form keeps no answer data of its own and
    /// reaches navigation and the cache through this object's _wizards.
    /// </summary>
    private Wizard_SubWizardPodatekOsobiscieZlecenie _wizard;
    /// <summary>
    /// Backing store for Enabled; it is set only from outside, and nothing in this class changes
    /// it.
    /// </summary>
    private bool _enabled;

    public QuestionForm_SubWizardPodatekOsobiscieZlecenie_PodatekOsobiscieZlecenie(Wizard_SubWizardPodatekOsobiscieZlecenie wizard)
    {
        this._wizard = wizard;
    }
    #endregion constructor & fields

    #region base
    public override AWizard Parent => _wizard;
    /// <summary>
    /// Builds one question holding five answers in a fixed order. Each answer's current value is
    /// read from the sub-wizard and formatted as currency, and its help text comes from the
    /// matching wrapper, or null when that wrapper is absent.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        List<QuestionDefinition> list = new List<QuestionDefinition>(1);
        QuestionDefinition question = new QuestionDefinition("ZaliczkiOsobiscieZlecenie", "Zaliczki na podatek z działalności wykonywanej osobiście oraz umowy zlecenia i umowy o dzieło", "", 5);
        // The label ends with the wrapper's WizardFormReference, so a missing wrapper drops that
        // reference and leaves the plain text followed by the colon.
        question.AddAnswer(new AnswerDefinition("ZaliczkiOsobiscieZlecenie:zPIT11_Osobiscie", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek z działalności wykonywanej osobiście" + _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.GetHelp(), false, true));
        question.AddAnswer(new AnswerDefinition("ZaliczkiOsobiscieZlecenie:zPIT11", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek z umowy zlecenia" + _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.GetHelp(), false, true));
        // The under-26 and retirement-age answers take an extra visibility argument from the
        // sub-wizard, so whether they appear depends on its flags and amounts.
        question.AddAnswer(new AnswerDefinition("ZaliczkiOsobiscieZlecenie:zPIT11_26", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek z umowy zlecenia do ukończenia 26. roku życia" + _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.GetHelp(), _wizard.P_ZaliczkiOsobiscieZlecenie_zPIT11_26_Visible, false, true));
        question.AddAnswer(new AnswerDefinition("ZaliczkiOsobiscieZlecenie:zPIT11_E", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek z umowy zlecenia od ukończenia wieku emerytalnego" + _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.GetHelp(), _wizard.P_ZaliczkiOsobiscieZlecenie_zPIT11_E_Visible, false, true));
        // Suma's final flag differs from the editable answers. SetValue and GetUserValue have no
        // case for it, so a user cannot set it through this form.
        question.AddAnswer(new AnswerDefinition("ZaliczkiOsobiscieZlecenie:Suma", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma.ToString(FieldType.Currency), "Suma kwot pobranych zaliczek na podatek z działalności wykonywanej osobiście oraz umowy zlecenia:", AnswerType.Decimal, _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma_Wrapper?.GetHelp(), false, false));
        list.Add(question);
        return list;
    }

    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // The value is upper-cased with Polish culture rules and then trimmed before parsing. A
        // null value throws here, before any field changes.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
            // Each case stores two things: the parsed currency amount and the normalized raw text.
            // GetUserValue can then return exactly what was entered, even when parsing gives no
            // number.
            case "ZaliczkiOsobiscieZlecenie:zPIT11_Osobiscie": 
                _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_user = value; 
                break;
            case "ZaliczkiOsobiscieZlecenie:zPIT11": 
                _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_user = value; 
                break;
            case "ZaliczkiOsobiscieZlecenie:zPIT11_26": 
                _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26 = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_user = value; 
                break;
            case "ZaliczkiOsobiscieZlecenie:zPIT11_E": 
                _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_user = value; 
                break;
            // Any other name throws, including Suma and the question name itself.
            default: throw new FieldNotFoundException(name, this);
        }
        // The cache is cleared before the update list is built. The Suma value and the visibility
        // flags in that list are therefore read after the change.
        _wizard._wizards.ClearCache();
        List<AnswerUpdate> result = new List<AnswerUpdate>(9);
        // The first update carries only the question name and no value.
        result.Add(new AnswerUpdate("ZaliczkiOsobiscieZlecenie"));
        result.Add(new AnswerUpdate("ZaliczkiOsobiscieZlecenie:zPIT11_Osobiscie", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie.ToString(FieldType.Currency), _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.Validate()));
        result.Add(new AnswerUpdate("ZaliczkiOsobiscieZlecenie:zPIT11", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11.ToString(FieldType.Currency), _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.Validate()));
        // Visibility is sent back on every edit, so an amount change can show or hide the under-26
        // and retirement-age answers on screen.
        result.Add(new AnswerUpdate("ZaliczkiOsobiscieZlecenie:zPIT11_26", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26.ToString(FieldType.Currency), _wizard.P_ZaliczkiOsobiscieZlecenie_zPIT11_26_Visible, _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.Validate()));
        result.Add(new AnswerUpdate("ZaliczkiOsobiscieZlecenie:zPIT11_E", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E.ToString(FieldType.Currency), _wizard.P_ZaliczkiOsobiscieZlecenie_zPIT11_E_Visible, _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.Validate()));
        result.Add(new AnswerUpdate("ZaliczkiOsobiscieZlecenie:Suma", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma.ToString(FieldType.Currency), _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma_Wrapper?.Validate()));
        return result;
    }

    /// <summary>
    /// Returns the stored raw text instead of the formatted amount. It supports only the four
    /// editable names and throws for anything else.
    /// </summary>
    public override string GetUserValue(string name)
    {
        switch (name)
        {
            case "ZaliczkiOsobiscieZlecenie:zPIT11_Osobiscie": return _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_user;
            case "ZaliczkiOsobiscieZlecenie:zPIT11": return _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_user;
            case "ZaliczkiOsobiscieZlecenie:zPIT11_26": return _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_user;
            case "ZaliczkiOsobiscieZlecenie:zPIT11_E": return _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_user;
            default: throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// This form has no sub-wizard fields, so every click name is rejected.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        throw new FieldNotFoundException(field, this);
    }

    public override string Name => "PodatekOsobiscieZlecenie";
    public override bool Enabled { get => _enabled; set => _enabled = value; }
    /// <summary>
    /// True only while this exact form instance is the shared wizard's current model.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel() ;
    /// <summary>
    /// Collects validation messages keyed by answer name. A non-empty result keeps the user on this
    /// screen. Null means validation passed and the shared wizard has already moved forward.
    /// </summary>
    public override Dictionary<string,string>? Next(Customization customization)
    {
        Dictionary<string, string> results = new Dictionary<string, string>();
        AddValidateResult(results, "ZaliczkiOsobiscieZlecenie:zPIT11_Osobiscie", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.Validate());
        AddValidateResult(results, "ZaliczkiOsobiscieZlecenie:zPIT11", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.Validate());
        // Hidden answers are skipped, so a value left in a hidden field does not block navigation.
        if (_wizard.P_ZaliczkiOsobiscieZlecenie_zPIT11_26_Visible) {AddValidateResult(results, "ZaliczkiOsobiscieZlecenie:zPIT11_26", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.Validate());}
        if (_wizard.P_ZaliczkiOsobiscieZlecenie_zPIT11_E_Visible) {AddValidateResult(results, "ZaliczkiOsobiscieZlecenie:zPIT11_E", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.Validate());}
        AddValidateResult(results, "ZaliczkiOsobiscieZlecenie:Suma", _wizard._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma_Wrapper?.Validate());
        if (results.Count > 0) { return results; }
        // Advancing happens only after every check passed, which is why Next is called after the
        // early return.
        _wizard._wizards.Next(customization);
        return null;
    }
    public override void Back()
    {
        _wizard._wizards.Back();
    }

    public override bool EnableEditAvailable => false;
    /// <summary>
    /// Delegates to the shared wizard even though EnableEditAvailable reports false here.
    /// </summary>
    public override void EnableEdit()
    {
        _wizard._wizards.EnableEdit();
    }

    #endregion base
}
