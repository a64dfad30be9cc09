/*
 * Shows and edits one page of a PIT_28 form, fields 97 to 118, while keeping no values of its own:
 * every amount, raw input text and validator belongs to the PIT_28 parent. GetPage and SetValue
 * both build their rows the same way, by formatting parent properties as currency and pairing most
 * with the result of the matching validator. SetValue writes a parsed amount and the raw text to
 * the parent, clears the form cache, and returns every field on the page. Fields 97, 98, 105 and
 * 106 cannot be typed into; SubWizardClick instead opens a sub-wizard bound to the parent through
 * getter and setter lambdas. Next and Back move by fixed index through the parent's Pages list.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// A page view over a shared PIT_28 object, so several page instances of the same form read and
/// change one set of values.
/// </summary>
public class PIT_28_page_3 : APage
{
    /// <summary>
    /// Typed reference to the owning form; the base Parent property holds the same object, and this
    /// field spares casts on every access.
    /// </summary>
    private readonly PIT_28 _parent;
    public PIT_28_page_3(PIT_28 parent)
    {
        // Both references are set together so base class code and this page see the same owner.
        Parent = _parent = parent;
    }

    /// <summary>
    /// Image file name the renderer draws under the fields of this page.
    /// </summary>
    public override string GetPageBackground() => "PIT-28_str3.gif";


    /// <summary>
    /// A new list is built on each call, so it reflects the parent's current values; entries for
    /// 98, 105 and 106 are created without a validation result.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>
    {
        new(PIT_28._field_p_97, _parent.P_97.ToString(FieldType.Currency)           , _parent.P_97_Validate()),
        new(PIT_28._field_p_98, _parent.P_98.ToString(FieldType.Currency)         ),
        new(PIT_28._field_p_99, _parent.P_99.ToString(FieldType.Currency)           , _parent.P_99_Validate()),
        new(PIT_28._field_p_100, _parent.P_100.ToString(FieldType.Currency)           , _parent.P_100_Validate()),
        new(PIT_28._field_p_101, _parent.P_101.ToString(FieldType.Currency)           , _parent.P_101_Validate()),
        new(PIT_28._field_p_102, _parent.P_102.ToString(FieldType.Currency)           , _parent.P_102_Validate()),
        new(PIT_28._field_p_103, _parent.P_103.ToString(FieldType.Currency)           , _parent.P_103_Validate()),
        new(PIT_28._field_p_104, _parent.P_104.ToString(FieldType.Currency)           , _parent.P_104_Validate()),
        new(PIT_28._field_p_105, _parent.P_105.ToString(FieldType.Currency)         ),
        new(PIT_28._field_p_106, _parent.P_106.ToString(FieldType.Currency)         ),
        new(PIT_28._field_p_107, _parent.P_107.ToString(FieldType.Currency)           , _parent.P_107_Validate()),
        new(PIT_28._field_p_108, _parent.P_108.ToString(FieldType.Currency)           , _parent.P_108_Validate()),
        new(PIT_28._field_p_109, _parent.P_109.ToString(FieldType.Currency)           , _parent.P_109_Validate()),
        new(PIT_28._field_p_110, _parent.P_110.ToString(FieldType.Currency)           , _parent.P_110_Validate()),
        new(PIT_28._field_p_111, _parent.P_111.ToString(FieldType.Currency)           , _parent.P_111_Validate()),
        new(PIT_28._field_p_112, _parent.P_112.ToString(FieldType.Currency)           , _parent.P_112_Validate()),
        new(PIT_28._field_p_113, _parent.P_113.ToString(FieldType.Currency)           , _parent.P_113_Validate()),
        new(PIT_28._field_p_114, _parent.P_114.ToString(FieldType.Currency)           , _parent.P_114_Validate()),
        new(PIT_28._field_p_115, _parent.P_115.ToString(FieldType.Currency)           , _parent.P_115_Validate()),
        new(PIT_28._field_p_116, _parent.P_116.ToString(FieldType.Currency)           , _parent.P_116_Validate()),
        new(PIT_28._field_p_117, _parent.P_117.ToString(FieldType.Currency)           , _parent.P_117_Validate()),
        new(PIT_28._field_p_118, _parent.P_118.ToString(FieldType.Currency)           , _parent.P_118_Validate()),
    };

    #region Get/Set Values

    /// <summary>
    /// Returns the text the user last entered, not the parsed amount; only the editable keys 99 to
    /// 104 and 107 to 118 are mapped, so 97, 98, 105, 106 and any unknown key throw
    /// FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string field) => field switch
    {
        "99"  => _parent._p_99_user,
        "100" => _parent._p_100_user,
        "101" => _parent._p_101_user,
        "102" => _parent._p_102_user,
        "103" => _parent._p_103_user,
        "104" => _parent._p_104_user,
        "107" => _parent._p_107_user,
        "108" => _parent._p_108_user,
        "109" => _parent._p_109_user,
        "110" => _parent._p_110_user,
        "111" => _parent._p_111_user,
        "112" => _parent._p_112_user,
        "113" => _parent._p_113_user,
        "114" => _parent._p_114_user,
        "115" => _parent._p_115_user,
        "116" => _parent._p_116_user,
        "117" => _parent._p_117_user,
        "118" => _parent._p_118_user,
        _ => throw new FieldNotFoundException(field, this),
    };
    /// <summary>
    /// The field key is a bare number in string form, the same keys GetUserValue accepts.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Input is uppercased with Polish culture rules and then trimmed, so " 1 250,00 " is
        // stored as "1 250,00"; a null value would throw here before any field is touched.
        value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();

        // Each case does two writes in the same order: the amount parsed as currency, then the
        // normalized text kept for GetUserValue.
        switch (field)
        {
            case "99":
                // The parsed value and the raw text are kept side by side, so the user's own input
                // can be shown again even after it has been parsed.
                _parent.P_99 = new(FieldType.Currency, value); _parent._p_99_user = value;
                break;
            case "100":
                _parent.P_100 = new(FieldType.Currency, value); _parent._p_100_user = value;
                break;
            case "101":
                _parent.P_101 = new(FieldType.Currency, value); _parent._p_101_user = value;
                break;
            case "102":
                _parent.P_102 = new(FieldType.Currency, value); _parent._p_102_user = value;
                break;
            case "103":
                _parent.P_103 = new(FieldType.Currency, value); _parent._p_103_user = value;
                break;
            case "104":
                _parent.P_104 = new(FieldType.Currency, value); _parent._p_104_user = value;
                break;
            case "107":
                _parent.P_107 = new(FieldType.Currency, value); _parent._p_107_user = value;
                break;
            case "108":
                _parent.P_108 = new(FieldType.Currency, value); _parent._p_108_user = value;
                break;
            case "109":
                _parent.P_109 = new(FieldType.Currency, value); _parent._p_109_user = value;
                break;
            case "110":
                _parent.P_110 = new(FieldType.Currency, value); _parent._p_110_user = value;
                break;
            case "111":
                _parent.P_111 = new(FieldType.Currency, value); _parent._p_111_user = value;
                break;
            case "112":
                _parent.P_112 = new(FieldType.Currency, value); _parent._p_112_user = value;
                break;
            case "113":
                _parent.P_113 = new(FieldType.Currency, value); _parent._p_113_user = value;
                break;
            case "114":
                _parent.P_114 = new(FieldType.Currency, value); _parent._p_114_user = value;
                break;
            case "115":
                _parent.P_115 = new(FieldType.Currency, value); _parent._p_115_user = value;
                break;
            case "116":
                _parent.P_116 = new(FieldType.Currency, value); _parent._p_116_user = value;
                break;
            case "117":
                _parent.P_117 = new(FieldType.Currency, value); _parent._p_117_user = value;
                break;
            case "118":
                _parent.P_118 = new(FieldType.Currency, value); _parent._p_118_user = value;
                break;
            // Fields with a sub-wizard and unknown keys land here, before anything is written or
            // the cache is cleared.
            default:
                throw new FieldNotFoundException(field, this);

        };
        // Cleared after the write and before the values are read back below, so nothing cached
        // from before this change feeds the returned list.
        _parent._form.ClearCache();

        // All twenty-two fields are returned, not only the edited one, so the caller can refresh
        // values that may have changed as a result; keys are the same bare numbers used above.
        return new List<FieldUpdate>
        {
        new("97", _parent.P_97.ToString(FieldType.Currency)           , _parent.P_97_Validate()),
        new("98", _parent.P_98.ToString(FieldType.Currency)         ),
        new("99", _parent.P_99.ToString(FieldType.Currency)           , _parent.P_99_Validate()),
        new("100", _parent.P_100.ToString(FieldType.Currency)           , _parent.P_100_Validate()),
        new("101", _parent.P_101.ToString(FieldType.Currency)           , _parent.P_101_Validate()),
        new("102", _parent.P_102.ToString(FieldType.Currency)           , _parent.P_102_Validate()),
        new("103", _parent.P_103.ToString(FieldType.Currency)           , _parent.P_103_Validate()),
        new("104", _parent.P_104.ToString(FieldType.Currency)           , _parent.P_104_Validate()),
        new("105", _parent.P_105.ToString(FieldType.Currency)         ),
        new("106", _parent.P_106.ToString(FieldType.Currency)         ),
        new("107", _parent.P_107.ToString(FieldType.Currency)           , _parent.P_107_Validate()),
        new("108", _parent.P_108.ToString(FieldType.Currency)           , _parent.P_108_Validate()),
        new("109", _parent.P_109.ToString(FieldType.Currency)           , _parent.P_109_Validate()),
        new("110", _parent.P_110.ToString(FieldType.Currency)           , _parent.P_110_Validate()),
        new("111", _parent.P_111.ToString(FieldType.Currency)           , _parent.P_111_Validate()),
        new("112", _parent.P_112.ToString(FieldType.Currency)           , _parent.P_112_Validate()),
        new("113", _parent.P_113.ToString(FieldType.Currency)           , _parent.P_113_Validate()),
        new("114", _parent.P_114.ToString(FieldType.Currency)           , _parent.P_114_Validate()),
        new("115", _parent.P_115.ToString(FieldType.Currency)           , _parent.P_115_Validate()),
        new("116", _parent.P_116.ToString(FieldType.Currency)           , _parent.P_116_Validate()),
        new("117", _parent.P_117.ToString(FieldType.Currency)           , _parent.P_117_Validate()),
        new("118", _parent.P_118.ToString(FieldType.Currency)           , _parent.P_118_Validate()),
        };
    }
    #endregion

    #region Sub Wizard PIT-34

    /// <summary>
    /// Opens the helper wizard for one of the four computed fields: 97, 98, 105 or 106.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // Each wrapper takes getter and setter lambdas for an amount and its raw text, plus its
        // validator, so the sub-wizard reads and writes the parent's fields directly instead of
        // copies; 98 and 105 share a wizard type and differ only in the bound properties and the
        // label text, and three of the four also get read and write access to P_rodzaj.
        ISubWizard subWizard = field switch
        {
            "97"  => new Wizard_SubWizardDzialalnoscStraty                 (null, new(() => _parent.P_97_Kwota, value => _parent.P_97_Kwota = value, () => _parent._p_97_Kwota_user, value => _parent._p_97_Kwota_user = value, () => _parent.P_97_Kwota_Validate()), new(() => _parent.P_97, () => _parent.P_97_Validate()), null, null, null, Rodzaj.Melsarel, _parent._form.parent.wizard   ),
            "98"  => new Wizard_SubWizardSpoleczneZdrowotne                (new(() => _parent.P_98_Spoleczne, value => _parent.P_98_Spoleczne = value, () => _parent._p_98_Spoleczne_user, value => _parent._p_98_Spoleczne_user = value, () => _parent.P_98_Spoleczne_Validate()),  null, null, null, new(() => _parent.P_98), new EnumWrapper<Rodzaj>(()=>_parent.P_rodzaj, (value)=>_parent.P_rodzaj = value), "SPOŁECZNE", false, false, false, null, _parent._form.parent.wizard                                ),
            "105" => new Wizard_SubWizardSpoleczneZdrowotne                (new(() => _parent.P_105_Zdrowotne, value => _parent.P_105_Zdrowotne = value, () => _parent._p_105_Zdrowotne_user, value => _parent._p_105_Zdrowotne_user = value, () => _parent.P_105_Zdrowotne_Validate()), null, null, null, new(() => _parent.P_105), new EnumWrapper<Rodzaj>(()=>_parent.P_rodzaj, (value)=>_parent.P_rodzaj = value), "ZDROWOTNE", false, false, false, null, _parent._form.parent.wizard                              ),
            "106" => new Wizard_SubWizardDzialalnoscOdliczenia             (new(() => _parent.P_106_Kwota, value => _parent.P_106_Kwota = value, () => _parent._p_106_Kwota_user, value => _parent._p_106_Kwota_user = value, () => _parent.P_106_Kwota_Validate(), PIT_28._field_p_106_Kwota.Help), new(() => _parent.P_106), "wydatków na nabycie terminala płatniczego oraz wydatków związancyh z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy", new EnumWrapper<Rodzaj>(()=>_parent.P_rodzaj, (value)=>_parent.P_rodzaj = value), _parent._form.parent.wizard    ),              
            _     => throw new FieldNotFoundException(field, this),
        };
        // The owning object keeps the wizard as its current sub-wizard; nothing else here holds
        // onto it.
        _parent._form.parent.SetCurrentSubWizardClass
        (
            subWizard
        );
    }
    #endregion

    #region Navigation
    /// <summary>
    /// Moves to the entry at index 3 of the parent's Pages list and returns null, so the caller
    /// gets no dictionary back.
    /// </summary>
    public override Dictionary<string,string>? Next()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);
        return null;
    }
    /// <summary>
    /// Goes to index 1 of the same list; both indices are fixed, so changing the order of the Pages
    /// list changes where these buttons lead.
    /// </summary>
    public override void Back() 
        => _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
    #endregion

    /// <summary>
    /// Label shown for this page in navigation.
    /// </summary>
    public override string Name => "Strona nr 3";
    /// <summary>
    /// A reference comparison: true only when this exact page instance is the owner's current model
    /// class.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
