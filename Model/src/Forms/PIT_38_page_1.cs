/*
 * Shows and edits the first page of a PIT-38 form, reading and writing every value on the shared
 * parent PIT_38 object rather than keeping its own copy. GetPage builds the field list with
 * formatted values and validation results, and GetUserValue hands back the raw text a user typed.
 * SetValue normalizes the input, writes it into the parent, clears the form cache and returns
 * fresh values for every field on the page, so fields computed from others are redrawn too.
 * SubWizardClick opens a helper wizard chosen by field key, and Next and Back move between pages
 * through the parent form.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.SubWizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// Page 1 of the PIT-38 wizard. The page holds no field values itself; all state lives on the
/// PIT_38 instance passed to the constructor.
/// </summary>
public class PIT_38_page_1 : APage
{
    /// <summary>
    /// Typed reference to the owning form. It is kept next to the base Parent so members such as
    /// P_20, _p_20_user and _form can be reached without a cast.
    /// </summary>
    private readonly PIT_38 _parent;

    /// <summary>
    /// Sets the base Parent and the typed field to the same instance in one assignment, so both
    /// always point at one form.
    /// </summary>
    public PIT_38_page_1(PIT_38 parent) => Parent = _parent = parent;

    /// <summary>
    /// Background image drawn behind the fields of this page.
    /// </summary>
    public override string GetPageBackground() => "PIT-38_str1.gif";

    /// <summary>
    /// Each radio-button pair is shown as two boolean fields holding "true" or "false". For
    /// example, P_1_s == NIP gives the NIP field "true" and the Pesel field "false". Fields 1, 2,
    /// 3, 22 and 23 appear here but have no case in GetUserValue or SetValue, so on this page they
    /// are display-only.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>
    {
        new FieldDefinition(PIT_38._field_p_1, _parent.P_1, _parent.P_1_Validate()),
        new FieldDefinition(PIT_38._field_p_1_s_NIP, _parent.P_1_s == MelsarelCheck.NIP ? "true" : "false"),
        new FieldDefinition(PIT_38._field_p_1_s_Pesel, _parent.P_1_s == MelsarelCheck.Pesel ? "true" : "false"),
        new FieldDefinition(PIT_38._field_p_2, _parent.P_2),
        new FieldDefinition(PIT_38._field_p_3, _parent.P_3.ToString(FieldType.Integer)),
        new FieldDefinition(PIT_38._field_p_4, _parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
        new FieldDefinition(PIT_38._field_p_5, _parent.P_5),
        new FieldDefinition(PIT_38._field_p_6_Korekta, _parent.P_6 == CelZlozenia.Korekta ? "true" : "false"),
        new FieldDefinition(PIT_38._field_p_6_Zlozenie, _parent.P_6 == CelZlozenia.Zlozenie ? "true" : "false"),
        new FieldDefinition(PIT_38._field_p_7_Normalna, _parent.P_7 == RodzajKorekty.Normalna ? "true" : "false"),
        new FieldDefinition(PIT_38._field_p_7_UnikanieOpodatkowania, _parent.P_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
        new FieldDefinition(PIT_38._field_p_8, _parent.P_8),
        new FieldDefinition(PIT_38._field_p_9, _parent.P_9),
        new FieldDefinition(PIT_38._field_p_10, _parent.P_10.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_10_Validate()),
        new FieldDefinition(PIT_38._field_p_11, _parent.P_11),
        new FieldDefinition(PIT_38._field_p_12, _parent.P_12),
        new FieldDefinition(PIT_38._field_p_13, _parent.P_13),
        new FieldDefinition(PIT_38._field_p_14, _parent.P_14),
        new FieldDefinition(PIT_38._field_p_15, _parent.P_15),
        new FieldDefinition(PIT_38._field_p_16, _parent.P_16),
        new FieldDefinition(PIT_38._field_p_17, _parent.P_17),
        new FieldDefinition(PIT_38._field_p_18, _parent.P_18),
        new FieldDefinition(PIT_38._field_p_19, _parent.P_19),
        new FieldDefinition(PIT_38._field_p_20, _parent.P_20.ToString(FieldType.Currency), _parent.P_20_Validate()),
        new FieldDefinition(PIT_38._field_p_21, _parent.P_21.ToString(FieldType.Currency), _parent.P_21_Validate()),
        new FieldDefinition(PIT_38._field_p_22, _parent.P_22.ToString(FieldType.Currency), _parent.P_22_Validate()),
        new FieldDefinition(PIT_38._field_p_23, _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
        new FieldDefinition(PIT_38._field_p_24, _parent.P_24.ToString(FieldType.Currency), _parent.P_24_Validate()),
        new FieldDefinition(PIT_38._field_p_25, _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
        new FieldDefinition(PIT_38._field_p_26, _parent.P_26.ToString(FieldType.Currency), _parent.P_26_Validate()),
        new FieldDefinition(PIT_38._field_p_27, _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
        new FieldDefinition(PIT_38._field_p_28, _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),
        new FieldDefinition(PIT_38._field_p_29, _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
        new FieldDefinition(PIT_38._field_p_30, _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
        new FieldDefinition(PIT_38._field_p_31, _parent.P_31.ToString(FieldType.Integer), _parent.P_31_Validate()),
        new FieldDefinition(PIT_38._field_p_32, _parent.P_32.ToString(FieldType.Percent), _parent.P_32_Validate()),
        new FieldDefinition(PIT_38._field_p_33, _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
        new FieldDefinition(PIT_38._field_p_34, _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
        new FieldDefinition(PIT_38._field_p_35, _parent.P_35.ToString(FieldType.Integer), _parent.P_35_Validate())
    };

    /// <summary>
    /// For amount fields this returns the stored raw text (_p_N_user), not the formatted decimal,
    /// so the edit box shows exactly what the user typed. It reads the _p_ backing members directly
    /// instead of the P_ properties. Any key without a case, including 1, 2, 3, 22 and 23, throws
    /// FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string field) => field switch
    {
        "1_s:NIP" => _parent._p_1_s == MelsarelCheck.NIP ? "true" : "false",
        "1_s:Pesel" => _parent._p_1_s == MelsarelCheck.Pesel ? "true" : "false",
        "4" => _parent._p_4.ToString(FieldType.Date_yyyy),
        "5" => _parent._p_5,
        "6:Korekta" => _parent._p_6 == CelZlozenia.Korekta ? "true" : "false",
        "6:Zlozenie" => _parent._p_6 == CelZlozenia.Zlozenie ? "true" : "false",
        "7:Normalna" => _parent._p_7 == RodzajKorekty.Normalna ? "true" : "false",
        "7:UnikanieOpodatkowania" => _parent._p_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false",
        "8" => _parent._p_8,
        "9" => _parent._p_9,
        "10" => _parent._p_10.ToString(FieldType.Date_dd_mm_yyyy),
        "11" => _parent._p_11,
        "12" => _parent._p_12,
        "13" => _parent._p_13,
        "14" => _parent._p_14,
        "15" => _parent._p_15,
        "16" => _parent._p_16,
        "17" => _parent._p_17,
        "18" => _parent._p_18,
        "19" => _parent._p_19,
        "20" => _parent._p_20_user,
        "21" => _parent._p_21_user,
        "24" => _parent._p_24_user,
        "25" => _parent._p_25_user,
        "26" => _parent._p_26_user,
        "27" => _parent._p_27_user,
        "28" => _parent._p_28_user,
        "29" => _parent._p_29_user,
        "30" => _parent._p_30_user,
        "31" => _parent._p_31_user,
        "32" => _parent._p_32_user,
        "33" => _parent._p_33_user,
        "34" => _parent._p_34_user,
        "35" => _parent._p_35_user,
        _ => throw new FieldNotFoundException(field, this)
    };

    /// <summary>
    /// Applies one edit to the parent and returns the refreshed state of the whole page. The field
    /// key must match a case below, or nothing is written and the method throws.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Uppercasing with the Polish culture and then trimming turns inputs such as " true " or
        // "True" into "TRUE" for the radio checks. Free-text fields such as 5 and 8 to 19 are
        // therefore also stored in uppercase.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (field)
        {
            // This is a two-way choice: "TRUE" on the NIP box selects NIP, and any other value
            // selects Pesel, so clearing one box picks the other. The Pesel case below mirrors
            // this.
            case "1_s:NIP":
                _parent.P_1_s = value == "TRUE" ? MelsarelCheck.NIP : MelsarelCheck.Pesel;
                break;
            case "1_s:Pesel":
                _parent.P_1_s = value == "TRUE" ? MelsarelCheck.Pesel : MelsarelCheck.NIP;
                break;
            case "4":
                _parent.P_4 = new NullableDateTime(value, FieldType.Date_yyyy);
                break;
            case "5":
                _parent.P_5 = value;
                break;
            // Field 6 works the same way as field 1_s. A non-"TRUE" value on one option selects
            // the other, so P_6 is always either Korekta or Zlozenie after an edit here.
            case "6:Korekta":
                _parent.P_6 = value == "TRUE" ? CelZlozenia.Korekta : CelZlozenia.Zlozenie;
                break;
            case "6:Zlozenie":
                _parent.P_6 = value == "TRUE" ? CelZlozenia.Zlozenie : CelZlozenia.Korekta;
                break;
            // Unlike fields 1_s and 6, a non-"TRUE" value sets None rather than the other option,
            // so the correction kind can be cleared completely.
            case "7:Normalna":
                _parent.P_7 = value == "TRUE" ? RodzajKorekty.Normalna : RodzajKorekty.None;
                break;
            case "7:UnikanieOpodatkowania":
                _parent.P_7 = value == "TRUE" ? RodzajKorekty.UnikanieOpodatkowania : RodzajKorekty.None;
                break;
            case "8":
                _parent.P_8 = value;
                break;
            case "9":
                _parent.P_9 = value;
                break;
            case "10":
                _parent.P_10 = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy);
                break;
            case "11":
                _parent.P_11 = value;
                break;
            case "12":
                _parent.P_12 = value;
                break;
            case "13":
                _parent.P_13 = value;
                break;
            case "14":
                _parent.P_14 = value;
                break;
            case "15":
                _parent.P_15 = value;
                break;
            case "16":
                _parent.P_16 = value;
                break;
            case "17":
                _parent.P_17 = value;
                break;
            case "18":
                _parent.P_18 = value;
                break;
            case "19":
                _parent.P_19 = value;
                break;
            // Amount fields keep two values. The parsed NullableDecimal is used for display,
            // validation and calculation, and the raw text goes back to the edit box through
            // GetUserValue.
            case "20":
                _parent.P_20 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_20_user = value;
                break;
            case "21":
                _parent.P_21 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_21_user = value;
                break;
            case "24":
                _parent.P_24 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_24_user = value;
                break;
            case "25":
                _parent.P_25 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_25_user = value;
                break;
            case "26":
                _parent.P_26 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_26_user = value;
                break;
            case "27":
                _parent.P_27 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_27_user = value;
                break;
            case "28":
                _parent.P_28 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_28_user = value;
                break;
            case "29":
                _parent.P_29 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_29_user = value;
                break;
            case "30":
                _parent.P_30 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_30_user = value;
                break;
            // Fields 31 and 35 are parsed as integers, not currency, and are formatted the same
            // way in the returned list.
            case "31":
                _parent.P_31 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_31_user = value;
                break;
            case "32":
                // An empty field 32 falls back to 19 percent. The raw text is still stored as
                // empty, so GetUserValue returns "" while the displayed value shows 19.
                _parent.P_32 = string.IsNullOrEmpty(value) ? new NullableDecimal(FieldType.Percent, 19m) : new NullableDecimal(FieldType.Percent, value);
                _parent._p_32_user = value;
                break;
            case "33":
                _parent.P_33 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_33_user = value;
                break;
            case "34":
                _parent.P_34 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_34_user = value;
                break;
            case "35":
                _parent.P_35 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_35_user = value;
                break;
            // An unknown key throws before the cache is cleared, so the parent is left unchanged.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Clears the form cache after the write and before the update list is built. This stops
        // the values returned below from being read out of a cache filled before this edit.
        _parent._form.ClearCache();

        // Every field on the page is returned, not only the edited one, because one edit can
        // change others. For example, switching 1_s can change the result of P_1_Validate, and new
        // amounts change the computed 22 and 23. The keys here match those used by GetUserValue
        // and SetValue.
        return new List<FieldUpdate>
        {
            new FieldUpdate("1", _parent.P_1, _parent.P_1_Validate()),
            new FieldUpdate("1_s:NIP", _parent.P_1_s == MelsarelCheck.NIP ? "true" : "false"),
            new FieldUpdate("1_s:Pesel", _parent.P_1_s == MelsarelCheck.Pesel ? "true" : "false"),
            new FieldUpdate("2", _parent.P_2),
            new FieldUpdate("3", _parent.P_3.ToString(FieldType.Integer)),
            new FieldUpdate("4", _parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
            new FieldUpdate("5", _parent.P_5),
            new FieldUpdate("6:Korekta", _parent.P_6 == CelZlozenia.Korekta ? "true" : "false"),
            new FieldUpdate("6:Zlozenie", _parent.P_6 == CelZlozenia.Zlozenie ? "true" : "false"),
            new FieldUpdate("7:Normalna", _parent.P_7 == RodzajKorekty.Normalna ? "true" : "false"),
            new FieldUpdate("7:UnikanieOpodatkowania", _parent.P_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
            new FieldUpdate("8", _parent.P_8),
            new FieldUpdate("9", _parent.P_9),
            new FieldUpdate("10", _parent.P_10.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_10_Validate()),
            new FieldUpdate("11", _parent.P_11),
            new FieldUpdate("12", _parent.P_12),
            new FieldUpdate("13", _parent.P_13),
            new FieldUpdate("14", _parent.P_14),
            new FieldUpdate("15", _parent.P_15),
            new FieldUpdate("16", _parent.P_16),
            new FieldUpdate("17", _parent.P_17),
            new FieldUpdate("18", _parent.P_18),
            new FieldUpdate("19", _parent.P_19),
            new FieldUpdate("20", _parent.P_20.ToString(FieldType.Currency), _parent.P_20_Validate()),
            new FieldUpdate("21", _parent.P_21.ToString(FieldType.Currency), _parent.P_21_Validate()),
            new FieldUpdate("22", _parent.P_22.ToString(FieldType.Currency), _parent.P_22_Validate()),
            new FieldUpdate("23", _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
            new FieldUpdate("24", _parent.P_24.ToString(FieldType.Currency), _parent.P_24_Validate()),
            new FieldUpdate("25", _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
            new FieldUpdate("26", _parent.P_26.ToString(FieldType.Currency), _parent.P_26_Validate()),
            new FieldUpdate("27", _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
            new FieldUpdate("28", _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),
            new FieldUpdate("29", _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
            new FieldUpdate("30", _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
            new FieldUpdate("31", _parent.P_31.ToString(FieldType.Integer), _parent.P_31_Validate()),
            new FieldUpdate("32", _parent.P_32.ToString(FieldType.Percent), _parent.P_32_Validate()),
            new FieldUpdate("33", _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
            new FieldUpdate("34", _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
            new FieldUpdate("35", _parent.P_35.ToString(FieldType.Integer), _parent.P_35_Validate())
        };
    }

    /// <summary>
    /// Chooses and activates the helper wizard for the clicked field. Keys outside the listed
    /// groups throw, and no sub wizard is set.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // All taxpayer-data fields share one TaxPayerSubWizard. The getter and setter lambdas read
        // and write P_rodzaj on the parent live, so a change made in the sub wizard lands directly
        // on the form. The fields of 6 and 7 share one OrdZuSubWizard built on _ORD_ZU.
        ISubWizard? subWizard = field switch
        {
            "10" or "11" or "12" or "13" or "14" or "15" or "16" or "17" or "18" or "19" or "1" or "5" or "8" or "9" =>
                new TaxPayerSubWizard(_parent, new EnumWrapper<Rodzaj>(() => _parent.P_rodzaj, value => _parent.P_rodzaj = value), _parent._form.parent.wizard!),
            "4" => new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard!),
            "6:Korekta" or "6:Zlozenie" or "7:Normalna" or "7:UnikanieOpodatkowania" => new OrdZuSubWizard(_parent, 
                _parent._ORD_ZU, 
                _parent._form.parent.wizard!),
            "22" => new Wizard_SubWizardPIT38PitZGPrzychod(
                new NullableDecimalWrapper(() => _parent.P_22_zPIT8C, value => _parent.P_22_zPIT8C = value, () => _parent._p_22_zPIT8C_user, value => _parent._p_22_zPIT8C_user = value, " (PIT-8C poz. 37)", () => _parent.P_22_zPIT8C_Validate(), PIT_38._field_p_22_zPIT8C.Help),
                new NullableDecimalWrapperRead(() => _parent.P_22_zPITZG),
                new NullableDecimalWrapperRead(() => _parent.P_22, () => _parent.P_22_Validate(), PIT_38._field_p_22.Help),
                _parent._form.parent.wizard!),
            "23" => new Wizard_SubWizardPIT38PitZGKoszt(
                new NullableDecimalWrapper(() => _parent.P_23_zPIT8C, value => _parent.P_23_zPIT8C = value, () => _parent._p_23_zPIT8C_user, value => _parent._p_23_zPIT8C_user = value, () => _parent.P_23_zPIT8C_Validate(), PIT_38._field_p_23_zPIT8C.Help),
                new NullableDecimalWrapperRead(() => _parent.P_23_zPITZG),
                new NullableDecimalWrapperRead(() => _parent.P_23, () => _parent.P_23_Validate(), PIT_38._field_p_23.Help),
                _parent._form.parent.wizard!),
            _ => throw new FieldNotFoundException(field, this)
        };
        // By this point subWizard is never null, because the default branch throws instead of
        // returning a value.
        _parent._form.parent.SetCurrentSubWizardClass(subWizard);
    }

    /// <summary>
    /// Moves the wizard to the next page, Pages[1], on the parent form. It returns null, so no
    /// dictionary is passed on to the caller.
    /// </summary>
    public override Dictionary<string, string> Next()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
        return null;
    }

    /// <summary>
    /// Going back is handled by the form, which is given the whole PIT_38 and not this page.
    /// </summary>
    public override void Back() => _parent._form.Back(_parent);

    /// <summary>
    /// Display name of the page, which reads "Page no. 1".
    /// </summary>
    public override string Name => "Strona nr 1";

    /// <summary>
    /// True only while this page object is the wizard's current model class. The comparison is by
    /// reference.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
