/*
 * Shows and edits the first page of the PIT_39 form, keeping no field values of its own and
 * reading and writing everything through the PIT_39 object it is built with. GetPage and SetValue
 * both produce the full set of 33 page entries, pairing each display string with its validation
 * result where the parent provides one. GetUserValue returns the text as it was typed. SetValue
 * normalises input, stores it on the parent, clears the form cache and then reads the whole page
 * back. SubWizardClick picks a helper wizard by field key and hands it to the wizard host, while
 * Next and Back move between pages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Model.WizardsWizard;
using Common.Wizards;
using Model.SubWizards;

namespace Model.Forms;

// ReSharper disable once InconsistentNaming
public class PIT_39_page_1 : APage
{
    /// <summary>
    /// Typed reference to the owning form, also stored in the base Parent property by the
    /// constructor; every member reads or writes field state through it.
    /// </summary>
    private readonly PIT_39 _parent;

    public PIT_39_page_1(PIT_39 parent)
    {
        Parent = _parent = parent;
    }

    public override string GetPageBackground()
    {
        // Background image file name drawn behind this page's fields.
        return "PIT-39_str1.gif";
    }

    /// <summary>
    /// Two-option fields such as 1_s, 6 and 7 are emitted as two entries holding "true" or "false",
    /// one per option. Fields 1, 2, 3 and 25 appear here but have no case in GetUserValue or
    /// SetValue, so they are only displayed on this page.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage()
    {
        var parent = _parent;
        // The capacity matches the entry count: 1, two 1_s options, 2 to 5, two options each for 6
        // and 7, 8 to 19 and 20 to 29 come to 33.
        var result = new List<FieldDefinition>(33)
        {
            new(PIT_39._field_p_1, parent.P_1, parent.P_1_Validate()),
            new(PIT_39._field_p_1_s_NIP, parent.P_1_s == MelsarelCheck.NIP ? "true" : "false"),
            new(PIT_39._field_p_1_s_Pesel, parent.P_1_s == MelsarelCheck.Pesel ? "true" : "false"),
            new(PIT_39._field_p_2, parent.P_2),
            new(PIT_39._field_p_3, parent.P_3.ToString(FieldType.Integer)),
            new(PIT_39._field_p_4, parent.P_4.ToString(FieldType.Date_yyyy), parent.P_4_Validate()),
            new(PIT_39._field_p_5, parent.P_5),
            new(PIT_39._field_p_6_Korekta, parent.P_6 == CelZlozenia.Korekta ? "true" : "false"),
            new(PIT_39._field_p_6_Zlozenie, parent.P_6 == CelZlozenia.Zlozenie ? "true" : "false"),
            new(PIT_39._field_p_7_Normalna, parent.P_7 == RodzajKorekty.Normalna ? "true" : "false"),
            new(PIT_39._field_p_7_UnikanieOpodatkowania,
                parent.P_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
            new(PIT_39._field_p_8, parent.P_8),
            new(PIT_39._field_p_9, parent.P_9),
            new(PIT_39._field_p_10, parent.P_10.ToString(FieldType.Date_dd_mm_yyyy), parent.P_10_Validate()),
            new(PIT_39._field_p_11, parent.P_11),
            new(PIT_39._field_p_12, parent.P_12),
            new(PIT_39._field_p_13, parent.P_13),
            new(PIT_39._field_p_14, parent.P_14),
            new(PIT_39._field_p_15, parent.P_15),
            new(PIT_39._field_p_16, parent.P_16),
            new(PIT_39._field_p_17, parent.P_17),
            new(PIT_39._field_p_18, parent.P_18),
            new(PIT_39._field_p_19, parent.P_19),
            new(PIT_39._field_p_20, parent.P_20.ToString(FieldType.Currency), parent.P_20_Validate()),
            new(PIT_39._field_p_21, parent.P_21.ToString(FieldType.Currency), parent.P_21_Validate()),
            new(PIT_39._field_p_22, parent.P_22.ToString(FieldType.Currency), parent.P_22_Validate()),
            new(PIT_39._field_p_23, parent.P_23.ToString(FieldType.Currency), parent.P_23_Validate()),
            new(PIT_39._field_p_24, parent.P_24.ToString(FieldType.Currency), parent.P_24_Validate()),
            new(PIT_39._field_p_25, parent.P_25.ToString(FieldType.Currency)),
            new(PIT_39._field_p_26, parent.P_26.ToString(FieldType.Integer), parent.P_26_Validate()),
            new(PIT_39._field_p_27, parent.P_27.ToString(FieldType.Currency), parent.P_27_Validate()),
            new(PIT_39._field_p_28, parent.P_28.ToString(FieldType.Currency), parent.P_28_Validate()),
            new(PIT_39._field_p_29, parent.P_29.ToString(FieldType.Integer), parent.P_29_Validate())
        };

        return result;
    }

    /// <summary>
    /// Reads the parent's backing fields directly. For numeric fields it returns the stored _user
    /// text, not the parsed value, so entering " 12,5 " in field 20 gives back "12,5".
    /// </summary>
    public override string GetUserValue(string field)
    {
        switch (field)
        {
            // Both option keys read the same _p_1_s field, so at most one of them returns "true",
            // and both return "false" when it holds neither NIP nor Pesel.
            case "1_s:NIP":
                return _parent._p_1_s == MelsarelCheck.NIP ? "true" : "false";
            case "1_s:Pesel":
                return _parent._p_1_s == MelsarelCheck.Pesel ? "true" : "false";
            // Field 4 is formatted as a year only, while field 10 below uses the day-month-year
            // format.
            case "4":
                return _parent._p_4.ToString(FieldType.Date_yyyy);
            case "5":
                return _parent._p_5;
            case "6:Korekta":
                return _parent._p_6 == CelZlozenia.Korekta ? "true" : "false";
            case "6:Zlozenie":
                return _parent._p_6 == CelZlozenia.Zlozenie ? "true" : "false";
            case "7:Normalna":
                return _parent._p_7 == RodzajKorekty.Normalna ? "true" : "false";
            case "7:UnikanieOpodatkowania":
                return _parent._p_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false";
            case "8":
                return _parent._p_8;
            case "9":
                return _parent._p_9;
            case "10":
                return _parent._p_10.ToString(FieldType.Date_dd_mm_yyyy);
            case "11":
                return _parent._p_11;
            case "12":
                return _parent._p_12;
            case "13":
                return _parent._p_13;
            case "14":
                return _parent._p_14;
            case "15":
                return _parent._p_15;
            case "16":
                return _parent._p_16;
            case "17":
                return _parent._p_17;
            case "18":
                return _parent._p_18;
            case "19":
                return _parent._p_19;
            case "20":
                return _parent._p_20_user;
            case "21":
                return _parent._p_21_user;
            case "22":
                return _parent._p_22_user;
            case "23":
                return _parent._p_23_user;
            case "24":
                return _parent._p_24_user;
            case "26":
                return _parent._p_26_user;
            case "27":
                return _parent._p_27_user;
            case "28":
                return _parent._p_28_user;
            case "29":
                return _parent._p_29_user;
            // Any key not listed, including 1, 2, 3 and 25, throws FieldNotFoundException.
            default:
                throw new FieldNotFoundException(field, this);
        }
    }

    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        var parent = _parent;
        // Upper-casing with the pl-PL culture and trimming lets "true", "True" or " TRUE " all
        // match "TRUE" below. Text fields are stored in upper case too, so "abc " becomes "ABC".
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (field)
        {
            case "1_s:NIP":
                // Any value other than "TRUE" selects the other option, so clearing NIP selects
                // Pesel. The 1_s:Pesel case mirrors this.
                parent.P_1_s = value == "TRUE" ? MelsarelCheck.NIP : MelsarelCheck.Pesel;
                break;
            case "1_s:Pesel":
                parent.P_1_s = value == "TRUE" ? MelsarelCheck.Pesel : MelsarelCheck.NIP;
                break;
            case "4":
                // The text is parsed as a year-only date. Field 10 is parsed with the
                // day-month-year format.
                parent.P_4 = new NullableDateTime(value, FieldType.Date_yyyy);
                break;
            case "5":
                parent.P_5 = value;
                break;
            case "6:Korekta":
                // Like field 1_s, clearing one option of field 6 selects the other, so P_6 is
                // always set to Korekta or Zlozenie here.
                parent.P_6 = value == "TRUE" ? CelZlozenia.Korekta : CelZlozenia.Zlozenie;
                break;
            case "6:Zlozenie":
                parent.P_6 = value == "TRUE" ? CelZlozenia.Zlozenie : CelZlozenia.Korekta;
                break;
            case "7:Normalna":
                // Unlike fields 1_s and 6, clearing either option of field 7 sets None. For
                // example, clearing 7:Normalna while P_7 is UnikanieOpodatkowania still resets it
                // to None.
                parent.P_7 = value == "TRUE" ? RodzajKorekty.Normalna : RodzajKorekty.None;
                break;
            case "7:UnikanieOpodatkowania":
                parent.P_7 = value == "TRUE" ? RodzajKorekty.UnikanieOpodatkowania : RodzajKorekty.None;
                break;
            case "8":
                parent.P_8 = value;
                break;
            case "9":
                parent.P_9 = value;
                break;
            case "10":
                parent.P_10 = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy);
                break;
            case "11":
                parent.P_11 = value;
                break;
            case "12":
                parent.P_12 = value;
                break;
            case "13":
                parent.P_13 = value;
                break;
            case "14":
                parent.P_14 = value;
                break;
            case "15":
                parent.P_15 = value;
                break;
            case "16":
                parent.P_16 = value;
                break;
            case "17":
                parent.P_17 = value;
                break;
            case "18":
                parent.P_18 = value;
                break;
            case "19":
                parent.P_19 = value;
                break;
            case "20":
                // Numeric fields keep two copies: the parsed NullableDecimal that the display
                // strings and validation use, and the typed text in _p_*_user that GetUserValue
                // returns.
                parent.P_20 = new NullableDecimal(FieldType.Currency, value);
                parent._p_20_user = value;
                break;
            case "21":
                parent.P_21 = new NullableDecimal(FieldType.Currency, value);
                parent._p_21_user = value;
                break;
            case "22":
                parent.P_22 = new NullableDecimal(FieldType.Currency, value);
                parent._p_22_user = value;
                break;
            case "23":
                parent.P_23 = new NullableDecimal(FieldType.Currency, value);
                parent._p_23_user = value;
                break;
            case "24":
                parent.P_24 = new NullableDecimal(FieldType.Currency, value);
                parent._p_24_user = value;
                break;
            case "26":
                // Fields 26 and 29 are parsed as Integer, and the other numeric fields as
                // Currency, matching how GetPage formats them.
                parent.P_26 = new NullableDecimal(FieldType.Integer, value);
                parent._p_26_user = value;
                break;
            case "27":
                parent.P_27 = new NullableDecimal(FieldType.Currency, value);
                parent._p_27_user = value;
                break;
            case "28":
                parent.P_28 = new NullableDecimal(FieldType.Currency, value);
                parent._p_28_user = value;
                break;
            case "29":
                parent.P_29 = new NullableDecimal(FieldType.Integer, value);
                parent._p_29_user = value;
                break;
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Runs after the switch has changed the parent and before the update list is read, so
        // nothing the form cached from earlier values is left when the page is read back.
        parent._form.ClearCache();
        // Returns every field on the page, not only the one that changed. Keys are the short names
        // used by GetUserValue and SetValue, not the PIT_39._field_* constants used by GetPage, so
        // both lists must be changed together.
        var result = new List<FieldUpdate>(33)
        {
            new("1", parent.P_1, parent.P_1_Validate()),
            new("1_s:NIP", parent.P_1_s == MelsarelCheck.NIP ? "true" : "false"),
            new("1_s:Pesel", parent.P_1_s == MelsarelCheck.Pesel ? "true" : "false"),
            new("2", parent.P_2),
            new("3", parent.P_3.ToString(FieldType.Integer)),
            new("4", parent.P_4.ToString(FieldType.Date_yyyy), parent.P_4_Validate()),
            new("5", parent.P_5),
            new("6:Korekta", parent.P_6 == CelZlozenia.Korekta ? "true" : "false"),
            new("6:Zlozenie", parent.P_6 == CelZlozenia.Zlozenie ? "true" : "false"),
            new("7:Normalna", parent.P_7 == RodzajKorekty.Normalna ? "true" : "false"),
            new("7:UnikanieOpodatkowania",
                parent.P_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
            new("8", parent.P_8),
            new("9", parent.P_9),
            new("10", parent.P_10.ToString(FieldType.Date_dd_mm_yyyy), parent.P_10_Validate()),
            new("11", parent.P_11),
            new("12", parent.P_12),
            new("13", parent.P_13),
            new("14", parent.P_14),
            new("15", parent.P_15),
            new("16", parent.P_16),
            new("17", parent.P_17),
            new("18", parent.P_18),
            new("19", parent.P_19),
            new("20", parent.P_20.ToString(FieldType.Currency), parent.P_20_Validate()),
            new("21", parent.P_21.ToString(FieldType.Currency), parent.P_21_Validate()),
            new("22", parent.P_22.ToString(FieldType.Currency), parent.P_22_Validate()),
            new("23", parent.P_23.ToString(FieldType.Currency), parent.P_23_Validate()),
            new("24", parent.P_24.ToString(FieldType.Currency), parent.P_24_Validate()),
            new("25", parent.P_25.ToString(FieldType.Currency)),
            new("26", parent.P_26.ToString(FieldType.Integer), parent.P_26_Validate()),
            new("27", parent.P_27.ToString(FieldType.Currency), parent.P_27_Validate()),
            new("28", parent.P_28.ToString(FieldType.Currency), parent.P_28_Validate()),
            new("29", parent.P_29.ToString(FieldType.Integer), parent.P_29_Validate())
        };

        return result;
    }

    /// <summary>
    /// Builds the sub-wizard for the clicked field and registers it with the wizard host as the
    /// current sub-wizard.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        var parent = _parent;
        ISubWizard subWizard;
        switch (field)
        {
            // All taxpayer text fields share one TaxPayerSubWizard, which reaches P_rodzaj through
            // getter and setter lambdas.
            case "10" or "11" or "12" or "13" or "14" or "15" or "16" or "17" or "18" or "19" or "1" or "5" or "8" or"9":
                subWizard = new TaxPayerSubWizard(parent, new EnumWrapper<Rodzaj>(
                    () => parent.P_rodzaj, value => parent.P_rodzaj = value),
                    _parent._form.parent.wizard);
                break;
            case "4":
                subWizard = new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard);
                break;
            // All four option keys of fields 6 and 7 open the same wizard over parent._ORD_ZU.
            case "6:Korekta" or "6:Zlozenie" or "7:Normalna" or "7:UnikanieOpodatkowania":
                subWizard = new OrdZuSubWizard(parent, parent._ORD_ZU, _parent._form.parent.wizard);
                break;
            // Fields 20 to 22 use the same three-wrapper pattern: the _zPL value is read-write
            // with its validator, _zPITZG is read-only, and the field itself is read-write. The
            // lambdas read the parent at call time, so the sub-wizard always sees and changes the
            // form's current values.
            case "20":
                subWizard = new Wizard_SubWizardPIT39p20(
                    new NullableDecimalWrapper(() => parent.P_20_zPL, value => parent.P_20_zPL = value,
                        () => parent._p_20_zPL_user, value => parent._p_20_zPL_user = value,
                        parent.P_20_zPL_Validate),
                    new NullableDecimalWrapperRead(() => parent.P_20_zPITZG),
                    new NullableDecimalWrapper(() => parent.P_20, value => parent.P_20 = value,
                        () => parent._p_20_user, value => parent._p_20_user = value, parent.P_20_Validate),
                    _parent._form.parent.wizard);
                break;
            case "21":
                subWizard = new Wizard_SubWizardPIT39p21(
                    new NullableDecimalWrapper(() => parent.P_21_zPL, value => parent.P_21_zPL = value,
                        () => parent._p_21_zPL_user, value => parent._p_21_zPL_user = value,
                        parent.P_21_zPL_Validate),
                    new NullableDecimalWrapperRead(() => parent.P_21_zPITZG),
                    new NullableDecimalWrapper(() => parent.P_21, value => parent.P_21 = value,
                        () => parent._p_21_user, value => parent._p_21_user = value, parent.P_21_Validate),
                    _parent._form.parent.wizard);
                break;
            case "22":
                subWizard = new Wizard_SubWizardPIT39p22(
                    new NullableDecimalWrapper(() => parent.P_22_zPL, value => parent.P_22_zPL = value,
                        () => parent._p_22_zPL_user, value => parent._p_22_zPL_user = value,
                        parent.P_22_zPL_Validate),
                    new NullableDecimalWrapperRead(() => parent.P_22_zPITZG),
                    new NullableDecimalWrapper(() => parent.P_22, value => parent.P_22 = value,
                        () => parent._p_22_user, value => parent._p_22_user = value, parent.P_22_Validate),
                    _parent._form.parent.wizard);
                break;
            // Field 25 is only read here, through a read-only wrapper, while P_25_DochodZwolniony
            // is the value the sub-wizard can change; this matches field 25 having no case in
            // SetValue.
            case "25":
                subWizard = new Wizard_SubWizardPIT39p25(
                    new NullableDecimalWrapper(() => parent.P_25_DochodZwolniony,
                        value => parent.P_25_DochodZwolniony = value,
                        () => parent._p_25_DochodZwolniony_user,
                        value => parent._p_25_DochodZwolniony_user = value,
                        parent.P_25_DochodZwolniony_Validate),
                    new NullableDecimalWrapperRead(() => parent.P_25), _parent._form.parent.wizard);
                break;
            // Keys with no helper wizard, such as 2, 3, 23, 24 and 26 to 29, throw
            // FieldNotFoundException.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Reached only when a case above assigned subWizard, because the default case throws.
        _parent._form.parent.SetCurrentSubWizardClass(subWizard);
    }

    /// <summary>
    /// Makes the parent's second page, Pages[1], the host's current model class. Null is returned,
    /// so no dictionary is passed back.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
        return null;
    }

    /// <summary>
    /// Hands the parent to the form's Back method, which decides where navigation goes.
    /// </summary>
    public override void Back()
    {
        _parent._form.Back(_parent);
    }

    /// <summary>
    /// Page title shown for this page.
    /// </summary>
    public override string Name => "Strona nr 1";
    /// <summary>
    /// True only when this exact page instance is the host's current model class, because the check
    /// compares references rather than using equality.
    /// </summary>
    public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
