/*
 * Runs the wizard page for five deduction sections, keyed 97, 98, 105, 106 and 184, storing parsed
 * currency values and normalised user text in fields of the shared Wizard_PIT_28 object. Each of
 * the first four sections pairs an entered amount with a second answer that SetValue never writes;
 * clicking that second answer opens a sub-wizard whose wrappers read and write the _p_PIT_28
 * object through lambdas. Section 184 is a single input. SetValue writes one input, clears the
 * wizards cache and returns a refresh of all sections, and Next validates before asking the wizard
 * collection to advance.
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

public class QuestionForm_PIT_28_Odliczenia_od_przychodow : AQuestionForm
{
    /// <summary>
    /// Holds every answer field this page reads and writes; apart from _enabled the page keeps no
    /// state of its own.
    /// </summary>
    private Wizard_PIT_28 _wizard;
    public QuestionForm_PIT_28_Odliczenia_od_przychodow(Wizard_PIT_28 wizard)
    {
        _wizard = wizard;
    }

    public override AWizard Parent => _wizard;

    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        // The last QuestionDefinition argument equals the number of answers that section gets: 2
        // for the paired sections, 1 for section 184.
        var question_definitions = new List<QuestionDefinition>(5);
        QuestionDefinition question_definition = default;
        question_definition = new QuestionDefinition("StratyZLatUbiegłych", _wizard.P_StratyZLatUbieglych_DisplayText, "", 2);
        question_definition.AddAnswer(new AnswerDefinition("StratyZLatUbiegłych:97_Kwota", _wizard._p_Odliczenia_od_przychodow_StratyZLatUbieglych_97_Kwota.ToString(FieldType.Currency), "Podaj straty z lat ubiegłych:", AnswerType.Text, "", false, true));
        // The second answer of each paired section takes the flags true, false instead of false,
        // true, is never written by SetValue, and its name is the one SubWizardClick handles.
        question_definition.AddAnswer(new AnswerDefinition("StratyZLatUbiegłych:97", _wizard._p_Odliczenia_od_przychodow_StratyZLatUbieglych_97.ToString(FieldType.Currency), "Kwota możliwa do odliczenia:", AnswerType.Text, "", true, false));
        question_definitions.Add(question_definition);
        question_definition = new QuestionDefinition("UbezpieczenieSpoleczne", _wizard.P_UbezpieczenieSpoleczne_DisplayText, "", 2);
        question_definition.AddAnswer(new AnswerDefinition("UbezpieczenieSpoleczne:98_Spoleczne", _wizard._p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98_Spoleczne.ToString(FieldType.Currency), "Podaj kwotę składek:", AnswerType.Text, "", false, true));
        question_definition.AddAnswer(new AnswerDefinition("UbezpieczenieSpoleczne:98", _wizard._p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98.ToString(FieldType.Currency), "Kwota możliwa do odliczenia:", AnswerType.Text, "", true, false));
        question_definitions.Add(question_definition);
        // This section and OdliczeniaOdDochodu use the overload with a visibility flag on the
        // whole section; the 97, 98 and 184 sections are always shown.
        question_definition = new QuestionDefinition("UbezpieczenieZdrowotne", _wizard.P_UbezpieczenieZdrowotne_DisplayText, "", _wizard.P_UbezpieczenieZdrowotne_Visible, 2);
        question_definition.AddAnswer(new AnswerDefinition("UbezpieczenieZdrowotne:105_Zdrowotne", _wizard._p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105_Zdrowotne.ToString(FieldType.Currency), "Podaj kwotę składek:", AnswerType.Text, "", false, true));
        question_definition.AddAnswer(new AnswerDefinition("UbezpieczenieZdrowotne:105", _wizard._p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105.ToString(FieldType.Currency), "Kwota możliwa do odliczenia:", AnswerType.Text, "", true, false));
        question_definitions.Add(question_definition);
        question_definition = new QuestionDefinition("OdliczeniaOdDochodu", _wizard.P_OdliczeniaOdDochodu_DisplayText, "", _wizard.P_OdliczeniaOdDochodu_Visible, 2);
        // The help text is the same PIT_28._field_p_106_Kwota.Help that is passed to the
        // sub-wizard for this section.
        question_definition.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:106_Kwota", _wizard._p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106_Kwota.ToString(FieldType.Currency), "Wydatków na nabycie terminala płatniczego oraz wydatków związanych z obsługą transakcji płatniczych przy użyciu terminala płatniczego, o których mowa w art. 11 ust. 3a ustawy:", AnswerType.Text, PIT_28._field_p_106_Kwota.Help, false, true));
        question_definition.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:106", _wizard._p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106.ToString(FieldType.Currency), "Kwota możliwa do odliczenia", AnswerType.Text, "", true, false));
        question_definitions.Add(question_definition);
        // Unlike the other sections, the display text here is a literal, not a wizard property.
        question_definition = new QuestionDefinition("Wierzytelności i zobowiązania nieodliczone w latach poprzednich", "Wierzytelności i zobowiązania nieodliczone w latach poprzednich", "", 1);
        question_definition.AddAnswer(new AnswerDefinition("Wierzytelności i zobowiązania nieodliczone w latach poprzednich:184", _wizard._p_Odliczenia_od_przychodow_Wierzytelnosci_i_zobowiazania_nieodliczone_w_latach_poprzednich_184.ToString(FieldType.Currency), "Podaj wartość nieodliczonych w latach poprzednich wierzytelności i zobowiązań zmniejszających przychody:", AnswerType.Text, "", false, true));
        question_definitions.Add(question_definition);
        return question_definitions;
    }
    
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Upper-cased with the Polish culture and trimmed before parsing, so " 1 000,00 " is
        // stored as "1 000,00" both as text and as the source of the parsed value.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
            // Only the input answers are accepted; the sums (97, 98, 105, 106 without suffix) fall
            // to the default case and throw.
            case "StratyZLatUbiegłych:97_Kwota":
                _wizard._p_Odliczenia_od_przychodow_StratyZLatUbieglych_97_Kwota = new Common.Forms.NullableDecimal(FieldType.Currency, value);
                _wizard._p_Odliczenia_od_przychodow_StratyZLatUbieglych_97_Kwota_user = value;
                break;
            case "UbezpieczenieSpoleczne:98_Spoleczne":
                _wizard._p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98_Spoleczne = new Common.Forms.NullableDecimal(FieldType.Currency, value);
                _wizard._p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98_Spoleczne_user = value;
                break;
            case "UbezpieczenieZdrowotne:105_Zdrowotne":
                _wizard._p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105_Zdrowotne = new Common.Forms.NullableDecimal(FieldType.Currency, value);
                _wizard._p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105_Zdrowotne_user = value;
                break;
            case "OdliczeniaOdDochodu:106_Kwota":
                _wizard._p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106_Kwota = new Common.Forms.NullableDecimal(FieldType.Currency, value);
                _wizard._p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106_Kwota_user = value;
                break;
            // This key contains spaces and Polish letters and must match GetQuestionForm,
            // GetUserValue and Next character for character.
            case "Wierzytelności i zobowiązania nieodliczone w latach poprzednich:184":
                _wizard._p_Odliczenia_od_przychodow_Wierzytelnosci_i_zobowiazania_nieodliczone_w_latach_poprzednich_184 = new Common.Forms.NullableDecimal(FieldType.Currency, value);
                _wizard._p_Odliczenia_od_przychodow_Wierzytelnosci_i_zobowiazania_nieodliczone_w_latach_poprzednich_184_user = value;
                break;
            default:
                // An unknown name throws before any field is changed or the cache is cleared.
                throw new FieldNotFoundException(name, this);
        }
        // The cache is cleared after the write and before the visibility and validation reads
        // below, so those reads follow the change.
        _wizard._wizards.ClearCache();
        // Fourteen updates: each section entry followed by its answers, so one edit refreshes
        // every section on the page.
        var answer_updates = new List<AnswerUpdate>(14);
        answer_updates.Add(new AnswerUpdate("StratyZLatUbiegłych"));
        answer_updates.Add(new AnswerUpdate("StratyZLatUbiegłych:97_Kwota", _wizard._p_Odliczenia_od_przychodow_StratyZLatUbieglych_97_Kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_97_Kwota_Validate()));
        // The 97 sum is sent with a validation result, while the 98, 105 and 106 sums below are
        // sent with their value only.
        answer_updates.Add(new AnswerUpdate("StratyZLatUbiegłych:97", _wizard._p_Odliczenia_od_przychodow_StratyZLatUbieglych_97.ToString(FieldType.Currency), _wizard._p_PIT_28.P_97_Validate()));
        answer_updates.Add(new AnswerUpdate("UbezpieczenieSpoleczne"));
        answer_updates.Add(new AnswerUpdate("UbezpieczenieSpoleczne:98_Spoleczne", _wizard._p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98_Spoleczne.ToString(FieldType.Currency), _wizard._p_PIT_28.P_98_Spoleczne_Validate()));
        answer_updates.Add(new AnswerUpdate("UbezpieczenieSpoleczne:98", _wizard._p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98.ToString(FieldType.Currency)));
        // Section entries for 105 and 106 carry the section's visibility, so a change elsewhere
        // can show or hide the whole section.
        answer_updates.Add(new AnswerUpdate("UbezpieczenieZdrowotne", _wizard.P_UbezpieczenieZdrowotne_Visible));
        answer_updates.Add(new AnswerUpdate("UbezpieczenieZdrowotne:105_Zdrowotne", _wizard._p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105_Zdrowotne.ToString(FieldType.Currency), _wizard._p_PIT_28.P_105_Zdrowotne_Validate()));
        answer_updates.Add(new AnswerUpdate("UbezpieczenieZdrowotne:105", _wizard._p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105.ToString(FieldType.Currency)));
        answer_updates.Add(new AnswerUpdate("OdliczeniaOdDochodu", _wizard.P_OdliczeniaOdDochodu_Visible));
        answer_updates.Add(new AnswerUpdate("OdliczeniaOdDochodu:106_Kwota", _wizard._p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106_Kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_106_Kwota_Validate()));
        answer_updates.Add(new AnswerUpdate("OdliczeniaOdDochodu:106", _wizard._p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106.ToString(FieldType.Currency)));
        answer_updates.Add(new AnswerUpdate("Wierzytelności i zobowiązania nieodliczone w latach poprzednich"));
        answer_updates.Add(new AnswerUpdate("Wierzytelności i zobowiązania nieodliczone w latach poprzednich:184", _wizard._p_Odliczenia_od_przychodow_Wierzytelnosci_i_zobowiazania_nieodliczone_w_latach_poprzednich_184.ToString(FieldType.Currency), _wizard._p_PIT_28.P_184_Validate()));
        return answer_updates;
    }

    public override string GetUserValue(string name)
    {
        switch (name)
        {
            case "StratyZLatUbiegłych:97_Kwota":
                return _wizard._p_Odliczenia_od_przychodow_StratyZLatUbieglych_97_Kwota_user;
            case "UbezpieczenieSpoleczne:98_Spoleczne":
                return _wizard._p_Odliczenia_od_przychodow_UbezpieczenieSpoleczne_98_Spoleczne_user;
            case "UbezpieczenieZdrowotne:105_Zdrowotne":
                return _wizard._p_Odliczenia_od_przychodow_UbezpieczenieZdrowotne_105_Zdrowotne_user;
            case "OdliczeniaOdDochodu:106_Kwota":
                return _wizard._p_Odliczenia_od_przychodow_OdliczeniaOdDochodu_106_Kwota_user;
            case "Wierzytelności i zobowiązania nieodliczone w latach poprzednich:184":
                return _wizard._p_Odliczenia_od_przychodow_Wierzytelnosci_i_zobowiazania_nieodliczone_w_latach_poprzednich_184_user;
        }
        // Reached for any name that is not one of the five inputs.
        throw new FieldNotFoundException(name, this);
    }
    
    public override void SubWizardClick(string field)
    {
        switch (field)
        {
            // Each case installs a sub-wizard as the current model. Its wrappers capture lambdas
            // over _wizard._p_PIT_28, so the sub-wizard reads the current values on demand and
            // writes through the _p_PIT_28 properties and _user fields, not through the _wizard
            // fields that SetValue writes.
            case "StratyZLatUbiegłych:97":
                // Losses are opened with a fixed Rodzaj.Melsarel kind. Every other sub-wizard argument
                // left at its default is passed as default.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscStraty(_p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo: null, _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota: new NullableDecimalWrapper(get: () => _wizard._p_PIT_28.P_97_Kwota, set: value => _wizard._p_PIT_28.P_97_Kwota = value, get_user: () => _wizard._p_PIT_28._p_97_Kwota_user, set_user: value => _wizard._p_PIT_28._p_97_Kwota_user = value, validate: () => _wizard._p_PIT_28.P_97_Kwota_Validate()), _p_Dzialalnosc_KwotaUlgiMelsarel_Suma: new NullableDecimalWrapperRead(get: () => _wizard._p_PIT_28.P_97, validate: () => _wizard._p_PIT_28.P_97_Validate()), _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo: default, _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota: default, _p_Dzialalnosc_KwotaUlgiMalzonek_Suma: default, _p_Dzialalnosc_Ukryty_Rodzaj: Rodzaj.Melsarel, wizards: _wizard._wizards));
                break;
            case "UbezpieczenieSpoleczne:98":
                // 98 and 105 open the same sub-wizard type and differ only in the wrapped fields
                // and the literal "SPOŁECZNE" or "ZDROWOTNE". The sum wrapper here has no validate
                // delegate, unlike the one for 97, and the kind is read from P_rodzaj each time
                // rather than fixed.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardSpoleczneZdrowotne(new NullableDecimalWrapper(get: () => _wizard._p_PIT_28.P_98_Spoleczne, set: value => _wizard._p_PIT_28.P_98_Spoleczne = value, get_user: () => _wizard._p_PIT_28._p_98_Spoleczne_user, set_user: value => _wizard._p_PIT_28._p_98_Spoleczne_user = value, validate: () => _wizard._p_PIT_28.P_98_Spoleczne_Validate()), null, null, null, new NullableDecimalWrapperRead(get: () => _wizard._p_PIT_28.P_98), new EnumWrapperRead<Rodzaj>(get: () => _wizard._p_PIT_28.P_rodzaj), "SPOŁECZNE", false, false, false, null, _wizard._wizards));
                break;
            case "UbezpieczenieZdrowotne:105":
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardSpoleczneZdrowotne(new NullableDecimalWrapper(get: () => _wizard._p_PIT_28.P_105_Zdrowotne, set: value => _wizard._p_PIT_28.P_105_Zdrowotne = value, get_user: () => _wizard._p_PIT_28._p_105_Zdrowotne_user, set_user: value => _wizard._p_PIT_28._p_105_Zdrowotne_user = value, validate: () => _wizard._p_PIT_28.P_105_Zdrowotne_Validate()), null, null, null, new NullableDecimalWrapperRead(get: () => _wizard._p_PIT_28.P_105), new EnumWrapperRead<Rodzaj>(get: () => _wizard._p_PIT_28.P_rodzaj), "ZDROWOTNE", false, false, false, null, _wizard._wizards));
                break;
            case "OdliczeniaOdDochodu:106":
                // The help delegate on the input wrapper carries the same help text shown on the
                // page, and the kind is read from P_rodzaj, unlike the fixed kind used for 97.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscOdliczenia(new NullableDecimalWrapper(get: () => _wizard._p_PIT_28.P_106_Kwota, set: value => _wizard._p_PIT_28.P_106_Kwota = value, get_user: () => _wizard._p_PIT_28._p_106_Kwota_user, set_user: value => _wizard._p_PIT_28._p_106_Kwota_user = value, validate: () => _wizard._p_PIT_28.P_106_Kwota_Validate(), help: PIT_28._field_p_106_Kwota.Help), _p_Dzialalnosc_Odliczenie_Suma: new NullableDecimalWrapperRead(get: () => _wizard._p_PIT_28.P_106), _p_Dzialalnosc_Ukryty_Tytul: "wydatków na nabycie terminala płatniczego oraz wydatków związancyh z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy", _p_Dzialalnosc_Ukryty_Rodzaj: new EnumWrapperRead<Rodzaj>(get: () => _wizard._p_PIT_28.P_rodzaj), wizards: _wizard._wizards));
                break;
            default:
                // The input answers and section 184 have no sub-wizard, so clicking them throws.
                throw new FieldNotFoundException(field, this);
        }
    }

    public override string Name => "Odliczenia od przychodów";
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
        // 97 is checked on both the input and the sum, 98 and 184 only on the input, and 105 and
        // 106 only while their sections are visible, so a hidden section never blocks moving on.
        AddValidateResult(validate, "StratyZLatUbiegłych:97_Kwota", _wizard._p_PIT_28.P_97_Kwota_Validate());
        AddValidateResult(validate, "StratyZLatUbiegłych:97", _wizard._p_PIT_28.P_97_Validate());
        AddValidateResult(validate, "UbezpieczenieSpoleczne:98_Spoleczne", _wizard._p_PIT_28.P_98_Spoleczne_Validate());
        if (_wizard.P_UbezpieczenieZdrowotne_Visible)
        {
            AddValidateResult(validate, "UbezpieczenieZdrowotne:105_Zdrowotne", _wizard._p_PIT_28.P_105_Zdrowotne_Validate());
        }
        if (_wizard.P_OdliczeniaOdDochodu_Visible)
        {
            AddValidateResult(validate, "OdliczeniaOdDochodu:106_Kwota", _wizard._p_PIT_28.P_106_Kwota_Validate());
        }
        AddValidateResult(validate, "Wierzytelności i zobowiązania nieodliczone w latach poprzednich:184", _wizard._p_PIT_28.P_184_Validate());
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
