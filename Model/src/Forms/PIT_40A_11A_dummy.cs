/*
 * Gives PIT_40A_11A a placeholder type whose properties all read as empty and discard writes, and
 * builds the first page of that form. PIT_40A_11A_page_1 works on one PIT_40A_11A passed to it.
 * GetPage turns the form's properties into formatted, validated FieldDefinition entries.
 * GetUserValue maps a field key back to the text the user typed. SetValue normalises input,
 * assigns it to the field named by the key, clears the form's cache and returns FieldUpdate
 * entries for the whole page. Next and Back hand control to the form's _form object, and a small
 * extension parses radio choice names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;

namespace Model.Forms;

/// <summary>
/// Every getter returns an empty value (NullableDecimal.Empty, NullableDateTime.Empty, null, false,
/// None or default) and every setter discards what it is given, so reading after a write still
/// yields the empty value. All members are virtual, so a subclass can override them with real
/// storage.
/// </summary>
public class PIT_40A_11A_dummy : APit
{
    /// <summary>
    /// A plain 'as' cast: for an instance that is not a PIT_40A_11A it yields null instead of
    /// throwing, so callers must check the result before using it.
    /// </summary>
    public PIT_40A_11A AsForm() => this as PIT_40A_11A;

    /// <summary>
    /// Protected, so instances come only from Empty or from subclasses; the APit base receives
    /// null.
    /// </summary>
    protected PIT_40A_11A_dummy() : base(null) { }

    /// <summary>
    /// One shared instance, created when the type is first initialised. Because its setters discard
    /// values, it stays empty no matter who writes to it, so it can be handed out freely.
    /// </summary>
    public static PIT_40A_11A_dummy Empty { get; } = new PIT_40A_11A_dummy();

    /// <summary>
    /// Text fields answer null rather than an empty string, so a comparison with string.Empty does
    /// not match here.
    /// </summary>
    public virtual string P_1 { get => null; set{} }
    public virtual string P_2 { get => null; set{} }
    public virtual NullableDecimal P_3 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDateTime P_4 { get => NullableDateTime.Empty; set{} }
    public virtual string P_5 { get => null; set{} }
    public virtual string P_6 { get => null; set{} }
    public virtual string P_7 { get => null; set{} }
    public virtual string P_8 { get => null; set{} }
    public virtual string P_9 { get => null; set{} }
    public virtual string P_10 { get => null; set{} }
    public virtual string P_11 { get => null; set{} }
    public virtual string P_12 { get => null; set{} }
    public virtual string P_13 { get => null; set{} }
    public virtual string P_14 { get => null; set{} }
    public virtual string P_15 { get => null; set{} }
    public virtual string P_16 { get => null; set{} }
    public virtual string P_17 { get => null; set{} }
    public virtual string P_18 { get => null; set{} }
    public virtual string P_19 { get => null; set{} }
    public virtual string P_20 { get => null; set{} }
    /// <summary>
    /// Getter-only: an override can return a value but cannot add a setter, so this member and the
    /// other getter-only ones (P_20_PESEL, P_34_poczta, P_46_49_zwolnione_limit, P_52_txt,
    /// P_Is_40A, P_Przychod, P_RodzajPitHidden, P_Wybierz_Rodzaj_PIT) stay read-only through this
    /// type.
    /// </summary>
    public virtual string P_20_NIP { get => null; }
    public virtual string P_20_PESEL { get => null; }
    public virtual string P_21 { get => null; set{} }
    public virtual string P_22 { get => null; set{} }
    public virtual string P_23 { get => null; set{} }
    public virtual string P_24 { get => null; set{} }
    public virtual string P_25 { get => null; set{} }
    public virtual NullableDateTime P_26 { get => NullableDateTime.Empty; set{} }
    public virtual string P_27 { get => null; set{} }
    public virtual string P_28 { get => null; set{} }
    public virtual string P_29 { get => null; set{} }
    public virtual string P_30 { get => null; set{} }
    public virtual string P_31 { get => null; set{} }
    public virtual string P_32 { get => null; set{} }
    public virtual string P_33 { get => null; set{} }
    public virtual string P_34 { get => null; set{} }
    public virtual string P_34_poczta { get => null; }
    public virtual string P_35 { get => null; set{} }
    public virtual NullableDecimal P_36 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_37 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_37_Zaliczka { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_38 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_39 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_40 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_41 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_42 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_43 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_44 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_45 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_46 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_46_49_zwolnione_limit { get => NullableDecimal.Empty; }
    public virtual NullableDecimal P_47 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_48 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_49 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_50 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_51 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_52 { get => NullableDecimal.Empty; set{} }
    public virtual string P_52_txt { get => null; }
    public virtual NullableDecimal P_53 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_54 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_55 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_56 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_57 { get => NullableDecimal.Empty; set{} }
    public virtual NullableDecimal P_57_Zaliczka { get => NullableDecimal.Empty; set{} }
    public virtual string P_58 { get => null; set{} }
    public virtual bool P_Is_40A { get => false; }
    public virtual NullableDecimal P_Przychod { get => NullableDecimal.Empty; }
    /// <summary>
    /// None matches neither radio choice, and page_1 shows a None value as "false" in both
    /// RodzajPit fields.
    /// </summary>
    public virtual PIT_40A_11A.P_RodzajPit_radio P_RodzajPit { get => PIT_40A_11A.P_RodzajPit_radio.None; set{} }
    public virtual string P_RodzajPitHidden { get => null; }
    public virtual NullableDateTime P_Rok { get => NullableDateTime.Empty; set{} }
    public virtual string P_Wybierz_Rodzaj_PIT { get => null; }
    public virtual ZrodloDanych P_ZrodloDanych { get => ZrodloDanych.None; set{} }
    /// <summary>
    /// Returns default(Rodzaj): the zero value if Rodzaj is an enum, null if it is a class.
    /// </summary>
    public virtual Rodzaj P_rodzaj { get => default; set{} }
}

/// <summary>
/// Every member reads from or writes to the PIT_40A_11A given to the constructor. GetPage and the
/// list that SetValue returns name the same fields in the same order, so the two must be edited
/// together.
/// </summary>
public class PIT_40A_11A_page_1 : APage
{
    /// <summary>
    /// A fixed file name, independent of the form's state.
    /// </summary>
    public override string GetPageBackground()
    {
        return "PIT-40A-11A.gif";
    }

    /// <summary>
    /// Builds a new list on each call, so the formatting and validators run every time. Each entry
    /// carries the field descriptor and the value formatted by its FieldType (year, currency or
    /// integer), plus the validator's result where one is passed. P_37 and P_57 have no validator
    /// and no SetValue case, so they are shown but cannot be edited through this page. Fields 1-3,
    /// 5-7, 9-35 and 58 can be set but are not listed.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage()
    {
        // Both RodzajPit entries come from the single P_RodzajPit value, so at most one of them is
        // "true"; with None both are "false".
        return new List<FieldDefinition> {
            new FieldDefinition(PIT_40A_11A._field_p_4,_parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_8,_parent.P_8, _parent.P_8_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_36,_parent.P_36.ToString(FieldType.Currency), _parent.P_36_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_37,_parent.P_37.ToString(FieldType.Integer)),
            new FieldDefinition(PIT_40A_11A._field_p_37_Zaliczka,_parent.P_37_Zaliczka.ToString(FieldType.Integer), _parent.P_37_Zaliczka_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_38,_parent.P_38.ToString(FieldType.Currency), _parent.P_38_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_39,_parent.P_39.ToString(FieldType.Integer), _parent.P_39_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_40,_parent.P_40.ToString(FieldType.Currency), _parent.P_40_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_41,_parent.P_41.ToString(FieldType.Integer), _parent.P_41_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_42,_parent.P_42.ToString(FieldType.Currency), _parent.P_42_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_43,_parent.P_43.ToString(FieldType.Integer), _parent.P_43_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_44,_parent.P_44.ToString(FieldType.Currency), _parent.P_44_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_45,_parent.P_45.ToString(FieldType.Integer), _parent.P_45_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_46,_parent.P_46.ToString(FieldType.Currency), _parent.P_46_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_47,_parent.P_47.ToString(FieldType.Currency), _parent.P_47_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_48,_parent.P_48.ToString(FieldType.Currency), _parent.P_48_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_49,_parent.P_49.ToString(FieldType.Currency), _parent.P_49_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_50,_parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_51,_parent.P_51.ToString(FieldType.Currency), _parent.P_51_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_52,_parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_53,_parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_54,_parent.P_54.ToString(FieldType.Integer), _parent.P_54_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_55,_parent.P_55.ToString(FieldType.Integer), _parent.P_55_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_56,_parent.P_56.ToString(FieldType.Integer), _parent.P_56_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_57,_parent.P_57.ToString(FieldType.Integer)),
            new FieldDefinition(PIT_40A_11A._field_p_57_Zaliczka,_parent.P_57_Zaliczka.ToString(FieldType.Integer), _parent.P_57_Zaliczka_Validate()),
            new FieldDefinition(PIT_40A_11A._field_p_RodzajPit_PIT11A, _parent.P_RodzajPit==PIT_40A_11A.P_RodzajPit_radio.PIT11A?"true":"false"),
            new FieldDefinition(PIT_40A_11A._field_p_RodzajPit_PIT40A, _parent.P_RodzajPit==PIT_40A_11A.P_RodzajPit_radio.PIT40A?"true":"false"),
            new FieldDefinition(PIT_40A_11A._field_p_Wybierz_Rodzaj_PIT,_parent.P_Wybierz_Rodzaj_PIT,_parent.P_Wybierz_Rodzaj_PIT_Validate()),
        };
    }

    /// <summary>
    /// Returns the text an editor should show for a field key. For numeric fields this is the
    /// string SetValue stored in the _user fields, not the formatted value: input " 12.50 " comes
    /// back as "12.50". Keys that SetValue accepts but this switch lacks, such as "1" or "26",
    /// throw FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string field)
    {
        switch (field)
        {
            // SetValue keeps no typed text for the year field, so its backing value _p_4 is
            // formatted as yyyy instead.
            case "4": return _parent._p_4.ToString(FieldType.Date_yyyy);
            // Plain text field: the backing string is returned as is.
            case "8": return _parent._p_8;
            case "36": return _parent._p_36_user;
            case "37_Zaliczka": return _parent._p_37_Zaliczka_user;
            case "38": return _parent._p_38_user;
            case "39": return _parent._p_39_user;
            case "40": return _parent._p_40_user;
            case "41": return _parent._p_41_user;
            case "42": return _parent._p_42_user;
            case "43": return _parent._p_43_user;
            case "44": return _parent._p_44_user;
            case "45": return _parent._p_45_user;
            case "46": return _parent._p_46_user;
            case "47": return _parent._p_47_user;
            case "48": return _parent._p_48_user;
            case "49": return _parent._p_49_user;
            case "50": return _parent._p_50_user;
            case "51": return _parent._p_51_user;
            case "52": return _parent._p_52_user;
            case "53": return _parent._p_53_user;
            case "54": return _parent._p_54_user;
            case "55": return _parent._p_55_user;
            case "56": return _parent._p_56_user;
            case "57_Zaliczka": return _parent._p_57_Zaliczka_user;
            // Radio keys take the form "RodzajPit:<choice>" and answer "true" or "false" by
            // comparing the backing _p_RodzajPit field.
            case "RodzajPit:PIT11A": return _parent._p_RodzajPit==PIT_40A_11A.P_RodzajPit_radio.PIT11A?"true":"false";
            case "RodzajPit:PIT40A": return _parent._p_RodzajPit==PIT_40A_11A.P_RodzajPit_radio.PIT40A?"true":"false";
            // An unknown key throws rather than returning null, so a caller never mistakes a
            // misspelled key for an empty field.
            default:
                throw new FieldNotFoundException(field, this);
        }
    }

    /// <summary>
    /// Assigns the normalised input to the field named by the key, clears the form's cache, and
    /// returns updates for every field the page shows, not only the one that changed.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Upper-casing with the pl-PL culture comes first, then trimming: " abc " becomes "ABC".
        // The radio cases depend on this, because "true" and "True" both become "TRUE". A null
        // value throws here, before any field changes.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (field)
        {
            // Text fields receive the normalised string unchanged; this method does no format
            // check.
            case "1": _parent.P_1 = value; break;
            case "2": _parent.P_2 = value; break;
            // Numeric fields parse the text by their FieldType (Integer here) and also keep the
            // normalised text in the matching _user field, the same pattern that fields 36 to 57
            // follow.
            case "3": 
                _parent.P_3 = new NullableDecimal(FieldType.Integer, value); 
                _parent._p_3_user = value;
                break;
            // This field is the year (FieldType.Date_yyyy); field P_26 below is a full date, so the
            // two are not handled the same way. Swapping the types changes how the input is read.
            case "4": _parent.P_4 = new NullableDateTime(value, FieldType.Date_yyyy); break;
            case "5": _parent.P_5 = value; break;
            case "6": _parent.P_6 = value; break;
            case "7": _parent.P_7 = value; break;
            case "8": _parent.P_8 = value; break;
            case "9": _parent.P_9 = value; break;
            case "10": _parent.P_10 = value; break;
            case "11": _parent.P_11 = value; break;
            case "12": _parent.P_12 = value; break;
            case "13": _parent.P_13 = value; break;
            case "14": _parent.P_14 = value; break;
            case "15": _parent.P_15 = value; break;
            case "16": _parent.P_16 = value; break;
            case "17": _parent.P_17 = value; break;
            case "18": _parent.P_18 = value; break;
            case "19": _parent.P_19 = value; break;
            case "20": _parent.P_20 = value; break;
            case "21": _parent.P_21 = value; break;
            case "22": _parent.P_22 = value; break;
            case "23": _parent.P_23 = value; break;
            case "24": _parent.P_24 = value; break;
            case "25": _parent.P_25 = value; break;
            case "26": _parent.P_26 = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy); break;
            case "27": _parent.P_27 = value; break;
            case "28": _parent.P_28 = value; break;
            case "29": _parent.P_29 = value; break;
            case "30": _parent.P_30 = value; break;
            case "31": _parent.P_31 = value; break;
            case "32": _parent.P_32 = value; break;
            case "33": _parent.P_33 = value; break;
            case "34": _parent.P_34 = value; break;
            case "35": _parent.P_35 = value; break;
            // Both the parsed Currency value and the text are stored. GetUserValue returns the
            // _user copy, so the editor gets back what was typed (trimmed and upper-cased) rather
            // than the formatted amount.
            case "36": 
                _parent.P_36 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_36_user = value;
                break;
            // Only the _Zaliczka variants of 37 and 57 can be edited; the plain keys "37" and "57"
            // fall through to the default case and throw.
            case "37_Zaliczka": 
                _parent.P_37_Zaliczka = new NullableDecimal(FieldType.Integer, value);
                _parent._p_37_Zaliczka_user = value;
                break;
            case "38": 
                _parent.P_38 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_38_user = value;
                break;
            case "39": 
                _parent.P_39 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_39_user = value;
                break;
            case "40": 
                _parent.P_40 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_40_user = value;
                break;
            case "41": 
                _parent.P_41 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_41_user = value;
                break;
            case "42": 
                _parent.P_42 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_42_user = value;
                break;
            case "43": 
                _parent.P_43 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_43_user = value;
                break;
            case "44": 
                _parent.P_44 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_44_user = value;
                break;
            case "45": 
                _parent.P_45 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_45_user = value;
                break;
            case "46": 
                _parent.P_46 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_46_user = value;
                break;
            case "47": 
                _parent.P_47 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_47_user = value;
                break;
            case "48": 
                _parent.P_48 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_48_user = value;
                break;
            case "49": 
                _parent.P_49 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_49_user = value;
                break;
            case "50": 
                _parent.P_50 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_50_user = value;
                break;
            case "51": 
                _parent.P_51 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_51_user = value;
                break;
            case "52": 
                _parent.P_52 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_52_user = value;
                break;
            case "53": 
                _parent.P_53 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_53_user = value;
                break;
            case "54": 
                _parent.P_54 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_54_user = value;
                break;
            case "55": 
                _parent.P_55 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_55_user = value;
                break;
            case "56": 
                _parent.P_56 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_56_user = value;
                break;
            case "57_Zaliczka": 
                _parent.P_57_Zaliczka = new NullableDecimal(FieldType.Integer, value);
                _parent._p_57_Zaliczka_user = value;
                break;
            case "58": _parent.P_58 = value; break;
            // "TRUE" selects PIT11A, and any other value sets None, which also clears PIT40A if it
            // was chosen. Example: with PIT40A set, ("RodzajPit:PIT11A", "false") leaves None, not
            // PIT40A.
            case "RodzajPit:PIT11A": _parent.P_RodzajPit=value=="TRUE"?PIT_40A_11A.P_RodzajPit_radio.PIT11A:PIT_40A_11A.P_RodzajPit_radio.None; break;
            // This mirrors the case above: both keys write the one P_RodzajPit, so a non-"TRUE"
            // value here also clears a PIT11A choice.
            case "RodzajPit:PIT40A": _parent.P_RodzajPit=value=="TRUE"?PIT_40A_11A.P_RodzajPit_radio.PIT40A:PIT_40A_11A.P_RodzajPit_radio.None; break;
            // Throws before ClearCache, so an unknown key changes nothing and returns no updates.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Runs after the assignment and before the list below reads the properties back, so
        // anything this clears cannot feed values from before the change into the updates.
        _parent._form.ClearCache();

        // Holds the same entries in the same order as GetPage, rebuilt in full after each change,
        // so a caller can refresh the whole page from this result.
        return new List<FieldUpdate> {
            new FieldUpdate(PIT_40A_11A._field_p_4,_parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_8,_parent.P_8, _parent.P_8_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_36,_parent.P_36.ToString(FieldType.Currency), _parent.P_36_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_37,_parent.P_37.ToString(FieldType.Integer)),
            new FieldUpdate(PIT_40A_11A._field_p_37_Zaliczka,_parent.P_37_Zaliczka.ToString(FieldType.Integer), _parent.P_37_Zaliczka_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_38,_parent.P_38.ToString(FieldType.Currency), _parent.P_38_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_39,_parent.P_39.ToString(FieldType.Integer), _parent.P_39_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_40,_parent.P_40.ToString(FieldType.Currency), _parent.P_40_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_41,_parent.P_41.ToString(FieldType.Integer), _parent.P_41_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_42,_parent.P_42.ToString(FieldType.Currency), _parent.P_42_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_43,_parent.P_43.ToString(FieldType.Integer), _parent.P_43_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_44,_parent.P_44.ToString(FieldType.Currency), _parent.P_44_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_45,_parent.P_45.ToString(FieldType.Integer), _parent.P_45_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_46,_parent.P_46.ToString(FieldType.Currency), _parent.P_46_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_47,_parent.P_47.ToString(FieldType.Currency), _parent.P_47_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_48,_parent.P_48.ToString(FieldType.Currency), _parent.P_48_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_49,_parent.P_49.ToString(FieldType.Currency), _parent.P_49_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_50,_parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_51,_parent.P_51.ToString(FieldType.Currency), _parent.P_51_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_52,_parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_53,_parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_54,_parent.P_54.ToString(FieldType.Integer), _parent.P_54_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_55,_parent.P_55.ToString(FieldType.Integer), _parent.P_55_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_56,_parent.P_56.ToString(FieldType.Integer), _parent.P_56_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_57,_parent.P_57.ToString(FieldType.Integer)),
            new FieldUpdate(PIT_40A_11A._field_p_57_Zaliczka,_parent.P_57_Zaliczka.ToString(FieldType.Integer), _parent.P_57_Zaliczka_Validate()),
            new FieldUpdate(PIT_40A_11A._field_p_RodzajPit_PIT11A, _parent.P_RodzajPit==PIT_40A_11A.P_RodzajPit_radio.PIT11A?"true":"false"),
            new FieldUpdate(PIT_40A_11A._field_p_RodzajPit_PIT40A, _parent.P_RodzajPit==PIT_40A_11A.P_RodzajPit_radio.PIT40A?"true":"false"),
            new FieldUpdate(PIT_40A_11A._field_p_Wybierz_Rodzaj_PIT,_parent.P_Wybierz_Rodzaj_PIT,_parent.P_Wybierz_Rodzaj_PIT_Validate()),
        };
    }

    /// <summary>
    /// This page has no sub-wizard fields, so any key throws.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        throw new FieldNotFoundException(field, this);
    }

    /// <summary>
    /// Moves the form forward with the parent PIT_40A_11A and returns null instead of a dictionary,
    /// so callers must handle a null result.
    /// </summary>
    public override Dictionary<string, string> Next()
    {
        _parent._form.Next(_parent);
        return null;
    }

    /// <summary>
    /// Delegates to the form's Back with the same parent that Next passes.
    /// </summary>
    public override void Back()
    {
        _parent._form.Back(_parent);
    }

    public override string Name => "Strona nr 1";

    /// <summary>
    /// Uses reference equality, so only this exact page object counts as current; a different page
    /// instance for the same form answers false.
    /// </summary>
    public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());

    /// <summary>
    /// The owning form, set once in the constructor and used by every member of the page.
    /// </summary>
    private readonly PIT_40A_11A _parent;

    public PIT_40A_11A_page_1(PIT_40A_11A parent)
    {
        // Stores the form both in the base Parent property and in the typed _parent field, so page
        // code reads PIT_40A_11A members without casting.
        Parent = _parent = parent;
    }
}

public static class PIT_40A_11A_P_RodzajPit_radio_Extension {
    /// <summary>
    /// The receiver 'a' is ignored; it only attaches the call to the enum type. Enum.Parse without
    /// ignoreCase is case-sensitive, so "pit11a" throws ArgumentException. A numeric string such as
    /// "5" is accepted even if no member has that value, and null throws ArgumentNullException.
    /// </summary>
    public static PIT_40A_11A.P_RodzajPit_radio Parse(this PIT_40A_11A.P_RodzajPit_radio a, string value) => Enum.Parse<PIT_40A_11A.P_RodzajPit_radio>(value);
}
