/*
 * Exposes the first page of a PIT_36L form as a wizard page that reads and writes values held on
 * the owning PIT_36L object. GetPage and SetValue both render every field of the page from the
 * parent's properties, pairing some with their validation results. GetUserValue reads the parent's
 * backing fields for only the fields a user can enter. SetValue normalises the incoming text,
 * writes one property, clears the form cache and then returns the state of the whole page, so
 * fields that cannot be set here come back with the edited one. SubWizardClick picks a helper
 * sub-wizard for the clicked field, and Next and Back hand navigation to the parent form's wizard.
 */
namespace Model.Forms;

using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Wizards;

public class PIT_36L_page_1 : APage
{
    /// <summary>
    /// Typed reference to the owning form; every read, write, validation and sub-wizard binding on
    /// this page goes through it, alongside the base Parent property set in the constructor.
    /// </summary>
    private readonly PIT_36L _parent;

    public PIT_36L_page_1(PIT_36L parent)
    {
        // The same object goes to the base Parent and to _parent, so base-class code and this
        // class see one owner.
        Parent = _parent = parent;
    }

    /// <summary>
    /// Returns a fixed image file name for the page background; no form state is consulted.
    /// </summary>
    public override string GetPageBackground()
    {
        return "PIT-36L_str1.gif";
    }

    /// <summary>
    /// Builds a fresh list on each call, in page order, from the public P_ properties. Entries
    /// given a third argument carry the result of the matching _Validate method; the rest have
    /// none. Enum fields 6 and 7 are split into one boolean string per option, e.g. P_6 equal to
    /// CelZlozenia.Korekta yields "true" for 6:Korekta and "false" for 6:Zlozenie. Fields 22, 24
    /// and 26 have the parent's help text appended to their definitions.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage()
    {
        return [
            new(PIT_36L._field_p_1, _parent.P_1, _parent.P_1_Validate()),
            new(PIT_36L._field_p_2, _parent.P_2),
            new(PIT_36L._field_p_3, _parent.P_3.ToString(FieldType.Integer)),
            new(PIT_36L._field_p_4, _parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
            new(PIT_36L._field_p_5, _parent.P_5),
            new(PIT_36L._field_p_6_Korekta, _parent.P_6 == CelZlozenia.Korekta ? "true" : "false"),
            new(PIT_36L._field_p_6_Zlozenie, _parent.P_6 == CelZlozenia.Zlozenie ? "true" : "false"),
            new(PIT_36L._field_p_7_Normalna, _parent.P_7 == RodzajKorekty.Normalna ? "true" : "false"),
            new(PIT_36L._field_p_7_UnikanieOpodatkowania, _parent.P_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
            new(PIT_36L._field_p_8, _parent.P_8),
            new(PIT_36L._field_p_9, _parent.P_9),
            new(PIT_36L._field_p_10, _parent.P_10.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_10_Validate()),
            new(PIT_36L._field_p_11, _parent.P_11.ToString()),
            new(PIT_36L._field_p_12, _parent.P_12.ToString()),
            new(PIT_36L._field_p_13, _parent.P_13.ToString()),
            new(PIT_36L._field_p_14, _parent.P_14.ToString()),
            new(PIT_36L._field_p_15, _parent.P_15.ToString(), _parent.P_15_Validate()),
            new(PIT_36L._field_p_16, _parent.P_16.ToString()),
            new(PIT_36L._field_p_17, _parent.P_17.ToString()),
            new(PIT_36L._field_p_18, _parent.P_18.ToString(), _parent.P_18_Validate()),
            new(PIT_36L._field_p_19, _parent.P_19.ToString()),
            new(PIT_36L._field_p_20, _parent.P_20.ToString()),
            new(PIT_36L._field_p_21, _parent.P_21.ToString(FieldType.Date_yyyy)),
            new(PIT_36L._field_p_22.AppendHelp(_parent._field_p_22_Help), _parent.P_22.ToString(), _parent.P_22_Validate()),
            new(PIT_36L._field_p_23, _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
            new(PIT_36L._field_p_24.AppendHelp(_parent._field_p_24_Help), _parent.P_24.ToString(), _parent.P_24_Validate()),
            new(PIT_36L._field_p_25, _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
            new(PIT_36L._field_p_26.AppendHelp(_parent._field_p_26_Help), _parent.P_26.ToString(), _parent.P_26_Validate()),
            new(PIT_36L._field_p_27, _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate())
        ];
    }

    /// <summary>
    /// Returns the stored user value for an editable field id, reading the parent's
    /// underscore-prefixed backing fields rather than the P_ properties used by GetPage. The ids
    /// listed match those SetValue accepts; ids such as "2", "3", "11", "21", "23", "25" and "27"
    /// are rejected by both and throw FieldNotFoundException.
    /// </summary>
    public override string? GetUserValue(string field)
    {
        string result;
        switch (field)
        {
            case "1":
                result = _parent._p_1;
                break;
            case "4":
                result = _parent._p_4.ToString(FieldType.Date_yyyy);
                break;
            case "5":
                result = _parent._p_5;
                break;
            // Each option of a split enum reports whether the stored value equals that option, so
            // at most one box of a pair reads "true"; with P_7 at RodzajKorekty.None both 7 boxes
            // read "false".
            case "6:Korekta":
                result = _parent._p_6 == CelZlozenia.Korekta ? "true" : "false";
                break;
            case "6:Zlozenie":
                result = _parent._p_6 == CelZlozenia.Zlozenie ? "true" : "false";
                break;
            case "7:Normalna":
                result = _parent._p_7 == RodzajKorekty.Normalna ? "true" : "false";
                break;
            case "7:UnikanieOpodatkowania":
                result = _parent._p_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false";
                break;
            case "8":
                result = _parent._p_8;
                break;
            case "9":
                result = _parent._p_9;
                break;
            // Dates use the same pattern SetValue parses them with: field 4 as a year only, field
            // 10 as day, month and year.
            case "10":
                result = _parent._p_10.ToString(FieldType.Date_dd_mm_yyyy);
                break;
            case "12":
                result = _parent._p_12.ToString();
                break;
            case "13":
                result = _parent._p_13.ToString();
                break;
            case "14":
                result = _parent._p_14.ToString();
                break;
            case "15":
                result = _parent._p_15.ToString();
                break;
            case "16":
                result = _parent._p_16.ToString();
                break;
            case "17":
                result = _parent._p_17.ToString();
                break;
            case "18":
                result = _parent._p_18.ToString();
                break;
            case "19":
                result = _parent._p_19.ToString();
                break;
            case "20":
                result = _parent._p_20.ToString();
                break;
            case "22":
                result = _parent._p_22.ToString();
                break;
            case "24":
                result = _parent._p_24.ToString();
                break;
            case "26":
                result = _parent._p_26.ToString();
                break;
            // Any id not listed throws, so result is assigned on every path that reaches the
            // return.
            default:
                throw new FieldNotFoundException(field, this);
        }
        return result;
    }

    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Upper-casing with the pl-PL culture and trimming happen before the switch, so the
        // checkbox comparisons below match "true", " True " and "TRUE" alike, and text fields 1,
        // 5, 8 and 9 are stored in upper case, e.g. " abc " becomes "ABC".
        value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL"))
            .Trim();
        switch (field)
        {
            case "1":
                _parent.P_1 = value;
                break;
            case "4":
                _parent.P_4 = new NullableDateTime(value, FieldType.Date_yyyy);
                break;
            case "5":
                _parent.P_5 = value;
                break;
            // Checking either 6 box selects that option and unchecking it selects the other, so
            // P_6 holds one of the two values after any write here; e.g. 6:Korekta set to "false"
            // gives CelZlozenia.Zlozenie.
            case "6:Korekta":
                _parent.P_6 = value == "TRUE" ? CelZlozenia.Korekta : CelZlozenia.Zlozenie;
                break;
            case "6:Zlozenie":
                _parent.P_6 = value == "TRUE" ? CelZlozenia.Zlozenie : CelZlozenia.Korekta;
                break;
            // Unlike field 6, unchecking either 7 box sets RodzajKorekty.None, whichever option
            // was held, so both boxes can end up false.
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
            // bool.Parse accepts "TRUE" or "FALSE" after the upper-casing above and throws
            // FormatException for any other text, including an empty string; the throw comes
            // before assignment and before ClearCache, so the property keeps its old value.
            case "12":
                _parent.P_12 = bool.Parse(value);
                break;
            case "13":
                _parent.P_13 = bool.Parse(value);
                break;
            case "14":
                _parent.P_14 = bool.Parse(value);
                break;
            case "15":
                _parent.P_15 = bool.Parse(value);
                break;
            case "16":
                _parent.P_16 = bool.Parse(value);
                break;
            case "17":
                _parent.P_17 = bool.Parse(value);
                break;
            case "18":
                _parent.P_18 = bool.Parse(value);
                break;
            case "19":
                _parent.P_19 = bool.Parse(value);
                break;
            case "20":
                _parent.P_20 = bool.Parse(value);
                break;
            case "22":
                _parent.P_22 = bool.Parse(value);
                break;
            case "24":
                _parent.P_24 = bool.Parse(value);
                break;
            case "26":
                _parent.P_26 = bool.Parse(value);
                break;
            // Unknown ids throw before anything is written or the cache is cleared.
            default:
                throw new FieldNotFoundException(field, this);
        }
        // The cache is cleared after the property write and before the properties are read back
        // for the returned list, so the list is built only after the clear.
        _parent._form.ClearCache();

        // Returns every field of the page, not just the edited one, with the same formatting and
        // validation as GetPage but keyed by plain ids such as "6:Korekta". This lets the caller
        // refresh fields that SetValue cannot set, such as 2, 3, 11, 21, 23, 25 and 27, after each
        // edit.
        return new List<FieldUpdate>(){
            new FieldUpdate("1", _parent.P_1, _parent.P_1_Validate()),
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
            new FieldUpdate("11", _parent.P_11.ToString()),
            new FieldUpdate("12", _parent.P_12.ToString()),
            new FieldUpdate("13", _parent.P_13.ToString()),
            new FieldUpdate("14", _parent.P_14.ToString()),
            new FieldUpdate("15", _parent.P_15.ToString(), _parent.P_15_Validate()),
            new FieldUpdate("16", _parent.P_16.ToString()),
            new FieldUpdate("17", _parent.P_17.ToString()),
            new FieldUpdate("18", _parent.P_18.ToString(), _parent.P_18_Validate()),
            new FieldUpdate("19", _parent.P_19.ToString()),
            new FieldUpdate("20", _parent.P_20.ToString()),
            new FieldUpdate("21", _parent.P_21.ToString(FieldType.Date_yyyy)),
            new FieldUpdate("22", _parent.P_22.ToString(), _parent.P_22_Validate()),
            new FieldUpdate("23", _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
            new FieldUpdate("24", _parent.P_24.ToString(), _parent.P_24_Validate()),
            new FieldUpdate("25", _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
            new FieldUpdate("26", _parent.P_26.ToString(), _parent.P_26_Validate()),
            new FieldUpdate("27", _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate())
        };
    }

    /// <summary>
    /// Builds the sub-wizard linked to the clicked field and makes it the wizard's current
    /// sub-wizard; an unknown id throws before anything is registered.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        ISubWizard subWizard;
        switch (field)
        {
            case "10":
            case "1":
            case "5":
            case "8":
            case "9":
                // Fields 10, 1, 5, 8 and 9 share one TaxPayerSubWizard bound to the parent with
                // Rodzaj.Melsarel.
                subWizard = new Model.SubWizards.TaxPayerSubWizard(_parent, Rodzaj.Melsarel, _parent._form.parent.wizard);
                break;
            case "4":
                subWizard = new Model.WizardsWizard.Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard);
                break;
            case "6:Korekta":
            case "6:Zlozenie":
            case "7:Normalna":
            case "7:UnikanieOpodatkowania":
                // All four checkbox ids of fields 6 and 7 open the same sub-wizard, bound to the
                // parent's _ORD_ZU value.
                subWizard = new Model.SubWizards.OrdZuSubWizard(_parent, _parent._ORD_ZU, _parent._form.parent.wizard);
                break;
            case "22":
            case "23":
                // The Wizard_SubWizardPrzychodyDzialalnosc calls differ in which of the three
                // BoolWrapper slots after the first null is filled and which P_ group the other
                // wrappers point to: 22 and 23 fill the first slot, 24 and 25 the second, 26 and
                // 27 the third. Each NullableDecimalWrapper takes a getter and setter for a
                // property, a getter and setter for its _user backing field, and a validator. All
                // are lambdas over _parent, so reads and writes hit the form's properties when
                // invoked; P_28 and P_28_zPITB are passed to every variant.
                subWizard = new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnosc(
                    new NullableDecimalWrapperRead(() => _parent.P_28_zPITB),
                    null,
                    new Common.Forms.BoolWrapper(() => _parent.P_22, value => _parent.P_22 = value, () => _parent.P_22_Validate(), _parent._field_p_22_Help),
                    null,
                    null,
                    new BoolWrapper(() => _parent.P_22_recznie, value => _parent.P_22_recznie = value),
                    new NullableDecimalWrapper(() => _parent.P_22_recznieKwota, value => _parent.P_22_recznieKwota = value, () => _parent._p_22_recznieKwota_user, value => _parent._p_22_recznieKwota_user = value, () => _parent.P_22_recznieKwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_23, () => _parent.P_23_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_28, value => _parent.P_28 = value, () => _parent._p_28_user, value => _parent._p_28_user = value, () => _parent.P_28_Validate()),
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard
                );
                break;
            case "24":
            case "25":
                subWizard = new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnosc(
                    new NullableDecimalWrapperRead(() => _parent.P_28_zPITB),
                    null,
                    null,
                    new Common.Forms.BoolWrapper(() => _parent.P_24, value => _parent.P_24 = value, () => _parent.P_24_Validate(), _parent._field_p_24_Help),
                    null,
                    new BoolWrapper(() => _parent.P_24_recznie, value => _parent.P_24_recznie = value),
                    new NullableDecimalWrapper(() => _parent.P_24_recznieKwota, value => _parent.P_24_recznieKwota = value, () => _parent._p_24_recznieKwota_user, value => _parent._p_24_recznieKwota_user = value, () => _parent.P_24_recznieKwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_25, () => _parent.P_25_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_28, value => _parent.P_28 = value, () => _parent._p_28_user, value => _parent._p_28_user = value, () => _parent.P_28_Validate()),
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard
                );
                break;
            // Fields 26 and 27 open the sub-wizard with identical arguments, both bound to the
            // P_26 group and P_27.
            case "26":
                subWizard = new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnosc(
                    new NullableDecimalWrapperRead(() => _parent.P_28_zPITB),
                    null,
                    null,
                    null,
                    new Common.Forms.BoolWrapper(() => _parent.P_26, value => _parent.P_26 = value, () => _parent.P_26_Validate(), _parent._field_p_26_Help),
                    new BoolWrapper(() => _parent.P_26_recznie, value => _parent.P_26_recznie = value),
                    new NullableDecimalWrapper(() => _parent.P_26_recznieKwota, value => _parent.P_26_recznieKwota = value, () => _parent._p_26_recznieKwota_user, value => _parent._p_26_recznieKwota_user = value, () => _parent.P_26_recznieKwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_27, () => _parent.P_27_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_28, value => _parent.P_28 = value, () => _parent._p_28_user, value => _parent._p_28_user = value, () => _parent.P_28_Validate()),
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard
                );
                break;
            case "27":
                subWizard = new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnosc(
                    new NullableDecimalWrapperRead(() => _parent.P_28_zPITB),
                    null,
                    null,
                    null,
                    new Common.Forms.BoolWrapper(() => _parent.P_26, value => _parent.P_26 = value, () => _parent.P_26_Validate(), _parent._field_p_26_Help),
                    new BoolWrapper(() => _parent.P_26_recznie, value => _parent.P_26_recznie = value),
                    new NullableDecimalWrapper(() => _parent.P_26_recznieKwota, value => _parent.P_26_recznieKwota = value, () => _parent._p_26_recznieKwota_user, value => _parent._p_26_recznieKwota_user = value, () => _parent.P_26_recznieKwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_27, () => _parent.P_27_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_28, value => _parent.P_28 = value, () => _parent._p_28_user, value => _parent._p_28_user = value, () => _parent.P_28_Validate()),
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard
                );
                break;
            default:
                throw new FieldNotFoundException(field, this);
        }
        // Registration happens once after the switch, so each branch only constructs its
        // sub-wizard.
        _parent._form.parent.SetCurrentSubWizardClass(subWizard);
    }

    /// <summary>
    /// Makes the entry at index 1 of the parent's Pages the current model class and returns null
    /// rather than a dictionary.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
        return null;
    }

    /// <summary>
    /// Passes the owning PIT_36L, not this page, to the form's Back.
    /// </summary>
    public override void Back()
    {
        _parent._form.Back(_parent);
    }

    public override string Name => "Strona nr 1";

    /// <summary>
    /// True when this page is the object the wizard reports as its current model class; after Next
    /// runs, that becomes Pages[1] instead.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
