/*
 * Serves one page of a PIT_37 form to an editor. It lists the page's fields with their current
 * formatted values and validation results, accepts typed edits, and opens helper wizards for
 * fields that are filled from slip amounts. All field state lives in the PIT_37 object passed to
 * the constructor, and the page reads or writes that object's members on every call. SetValue
 * normalises the text, stores the parsed value and the typed text, clears the form's cache, and
 * then rebuilds the whole field list. SubWizardClick builds a wizard over getter and setter
 * delegates into the form and registers it with the form's owner. Next and Back switch pages
 * through that same owner.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Model.WizardsWizard;
using static Model.Forms.PIT_37;

namespace Model.Forms;

/// <summary>
/// Holds no field values of its own: every getter, setter, validator and help text it touches is
/// reached through _parent, so two page objects built over the same PIT_37 read and write the same
/// data. Each id from 34 to 88 is handled either by SetValue or by SubWizardClick, never by both.
/// So a field on this page is either typed into directly or filled through a helper wizard. Ids
/// outside 34 to 88 reach only the default branches and throw FieldNotFoundException.
/// </summary>
public class PIT_37_page_2 : APage
{
    /// <summary>
    /// Typed reference to the owning form. It is assigned once in the constructor and, being
    /// readonly, never reassigned. Every lambda built in SubWizardClick reads this field when it
    /// runs, not when it is created. Because the field cannot change after construction, each
    /// delegate always reaches the same form object. A null passed to the constructor is not
    /// checked here; it would surface as a NullReferenceException in the first method that reads a
    /// member of the form.
    /// </summary>
    private readonly PIT_37 _parent;

    /// <summary>
    /// The same form object is stored twice: as the base Parent and as a typed reference, so the
    /// members of PIT_37 can be reached without a cast.
    /// </summary>
    public PIT_37_page_2(PIT_37 parent)
	{
		// The chained assignment runs right to left: _parent receives parent first, and the value
		// of that assignment, the same reference, is then stored in Parent. Both references
		// therefore point at one form, and anything read through Parent elsewhere sees the same
		// object this page edits.
		Parent = _parent = parent;
    }

	/// <summary>
	/// Returns the same constant name on every call. The background is not chosen from any form
	/// state, so checkbox values or amounts never change which image is used.
	/// </summary>
	public override string GetPageBackground()
    {
		// Background image for this page; the file must exist next to the other page images.
		return "PIT-37_str2.gif";
    }

	/// <summary>
	/// One entry per field on this page, in display order. 42–49 carry no validation result. 50–52
	/// and 54 onward show no appended help. 56, 61, 66, 73, 80 and 88 are shown rounded, while the
	/// rest keep decimals.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage()
    {
        // A new list is built on every call, so each call reads the form's current values; nothing
        // is kept on the page between calls. The 55 entries run from 34 to 88 without gaps, in the
        // same order as the list SetValue returns. Checkboxes 34 to 41 call ToString with no
        // format, while every decimal id passes a FieldType. Ids 42 to 49 use the two-argument
        // FieldDefinition constructor. The validation calls run while the list is built, so each
        // P_NN_Validate result reflects the values at that moment.
        return new List<FieldDefinition>
        {
            new(_field_p_34.AppendHelp(_parent._field_p_34_Help), _parent.P_34.ToString(), _parent.P_34_Validate()),
            new(_field_p_35.AppendHelp(_parent._field_p_35_Help), _parent.P_35.ToString(), _parent.P_35_Validate()),
            new(_field_p_36.AppendHelp(_parent._field_p_36_Help), _parent.P_36.ToString(), _parent.P_36_Validate()),
            new(_field_p_37.AppendHelp(_parent._field_p_37_Help), _parent.P_37.ToString(), _parent.P_37_Validate()),
            new(_field_p_38.AppendHelp(_parent._field_p_38_Help), _parent.P_38.ToString(), _parent.P_38_Validate()),
            new(_field_p_39.AppendHelp(_parent._field_p_39_Help), _parent.P_39.ToString(), _parent.P_39_Validate()),
            new(_field_p_40.AppendHelp(_parent._field_p_40_Help), _parent.P_40.ToString(), _parent.P_40_Validate()),
            new(_field_p_41.AppendHelp(_parent._field_p_41_Help), _parent.P_41.ToString(), _parent.P_41_Validate()),
            new(_field_p_42.AppendHelp(_parent._field_p_42_Help), _parent.P_42.ToString(FieldType.Currency)),
            new(_field_p_43.AppendHelp(_parent._field_p_43_Help), _parent.P_43.ToString(FieldType.Currency)),
            new(_field_p_44.AppendHelp(_parent._field_p_44_Help), _parent.P_44.ToString(FieldType.Currency)),
            new(_field_p_45.AppendHelp(_parent._field_p_45_Help), _parent.P_45.ToString(FieldType.Currency)),
            new(_field_p_46.AppendHelp(_parent._field_p_46_Help), _parent.P_46.ToString(FieldType.Currency)),
            new(_field_p_47.AppendHelp(_parent._field_p_47_Help), _parent.P_47.ToString(FieldType.Currency)),
            new(_field_p_48.AppendHelp(_parent._field_p_48_Help), _parent.P_48.ToString(FieldType.Currency)),
            new(_field_p_49.AppendHelp(_parent._field_p_49_Help), _parent.P_49.ToString(FieldType.Currency)),
            new(_field_p_50, _parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
            new(_field_p_51, _parent.P_51.ToString(FieldType.Currency), _parent.P_51_Validate()),
            new(_field_p_52, _parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
            new(_field_p_53.AppendHelp(_parent._field_p_53_Help), _parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
            new(_field_p_54, _parent.P_54.ToString(FieldType.Currency), _parent.P_54_Validate()),
            new(_field_p_55, _parent.P_55.ToString(FieldType.Currency), _parent.P_55_Validate()),
            new(_field_p_56, _parent.P_56.ToString(FieldType.Integer), _parent.P_56_Validate()),
            new(_field_p_57, _parent.P_57.ToString(FieldType.Currency), _parent.P_57_Validate()),
            new(_field_p_58, _parent.P_58.ToString(FieldType.Currency), _parent.P_58_Validate()),
            new(_field_p_59, _parent.P_59.ToString(FieldType.Currency), _parent.P_59_Validate()),
            new(_field_p_60, _parent.P_60.ToString(FieldType.Currency), _parent.P_60_Validate()),
            new(_field_p_61, _parent.P_61.ToString(FieldType.Integer), _parent.P_61_Validate()),
            new(_field_p_62, _parent.P_62.ToString(FieldType.Currency), _parent.P_62_Validate()),
            new(_field_p_63, _parent.P_63.ToString(FieldType.Currency), _parent.P_63_Validate()),
            new(_field_p_64, _parent.P_64.ToString(FieldType.Currency), _parent.P_64_Validate()),
            new(_field_p_65, _parent.P_65.ToString(FieldType.Currency), _parent.P_65_Validate()),
            new(_field_p_66, _parent.P_66.ToString(FieldType.Integer), _parent.P_66_Validate()),
            new(_field_p_67, _parent.P_67.ToString(FieldType.Currency), _parent.P_67_Validate()),
            new(_field_p_68, _parent.P_68.ToString(FieldType.Currency), _parent.P_68_Validate()),
            new(_field_p_69, _parent.P_69.ToString(FieldType.Currency), _parent.P_69_Validate()),
            new(_field_p_70, _parent.P_70.ToString(FieldType.Currency), _parent.P_70_Validate()),
            new(_field_p_71, _parent.P_71.ToString(FieldType.Currency), _parent.P_71_Validate()),
            new(_field_p_72, _parent.P_72.ToString(FieldType.Currency), _parent.P_72_Validate()),
            new(_field_p_73, _parent.P_73.ToString(FieldType.Integer), _parent.P_73_Validate()),
            new(_field_p_74, _parent.P_74.ToString(FieldType.Currency), _parent.P_74_Validate()),
            new(_field_p_75, _parent.P_75.ToString(FieldType.Currency), _parent.P_75_Validate()),
            new(_field_p_76, _parent.P_76.ToString(FieldType.Currency), _parent.P_76_Validate()),
            new(_field_p_77, _parent.P_77.ToString(FieldType.Currency), _parent.P_77_Validate()),
            new(_field_p_78, _parent.P_78.ToString(FieldType.Currency), _parent.P_78_Validate()),
            new(_field_p_79, _parent.P_79.ToString(FieldType.Currency), _parent.P_79_Validate()),
            new(_field_p_80, _parent.P_80.ToString(FieldType.Integer), _parent.P_80_Validate()),
            new(_field_p_81, _parent.P_81.ToString(FieldType.Currency), _parent.P_81_Validate()),
            new(_field_p_82, _parent.P_82.ToString(FieldType.Currency), _parent.P_82_Validate()),
            new(_field_p_83, _parent.P_83.ToString(FieldType.Currency), _parent.P_83_Validate()),
            new(_field_p_84, _parent.P_84.ToString(FieldType.Currency), _parent.P_84_Validate()),
            new(_field_p_85, _parent.P_85.ToString(FieldType.Currency), _parent.P_85_Validate()),
            new(_field_p_86, _parent.P_86.ToString(FieldType.Currency), _parent.P_86_Validate()),
            new(_field_p_87, _parent.P_87.ToString(FieldType.Currency), _parent.P_87_Validate()),
            new(_field_p_88, _parent.P_88.ToString(FieldType.Integer), _parent.P_88_Validate()),
        };
    }

    /// <summary>
    /// Returns the text the editor should put back into an input box. It covers exactly the 33 ids
    /// that SetValue accepts, so any id that can be typed into can also be read back. Computed and
    /// wizard-filled ids have no case here. The method only reads from the form: it never clears
    /// the cache or changes state, so calling it repeatedly returns the same text until SetValue or
    /// a wizard writes again.
    /// </summary>
    public override string GetUserValue(string field)
    {
        // Checkbox fields return the bool's ToString ("True"/"False"). Decimal fields return the
        // stored user text rather than the formatted value, so the editor shows exactly what was
        // typed.
        switch (field)
        {
            // For the eight checkbox ids 34 to 41, the text is produced by calling ToString on the
            // form's _p_NN member. That member is read directly rather than through the P_NN
            // property that GetPage and SetValue use.
            case "34" : return _parent._p_34.ToString();
            case "35" : return _parent._p_35.ToString();
            case "36" : return _parent._p_36.ToString();
            case "37" : return _parent._p_37.ToString();
            case "38" : return _parent._p_38.ToString();
            case "39" : return _parent._p_39.ToString();
            case "40" : return _parent._p_40.ToString();
            case "41" : return _parent._p_41.ToString();
            // Worked example for the decimal ids: SetValue("50", "  12,50 ") stores "12,50" in
            // _p_50_user, so GetUserValue("50") returns "12,50" exactly. This holds whatever the
            // Currency-formatted value shown by GetPage looks like, because that formatted value
            // comes from P_50, not from this text.
            case "50" : return _parent._p_50_user;
            case "51" : return _parent._p_51_user;
            // There is no case for 52 or 53 between 51 and 54. Both have helper wizards in
            // SubWizardClick instead of typed input, so asking for their text falls through to the
            // default branch and throws.
            case "54" : return _parent._p_54_user;
            case "55" : return _parent._p_55_user;
            // 56, 57 and 58 are skipped for the same reason as 52 and 53: each has its own helper
            // wizard case in SubWizardClick rather than a typed value.
            case "59" : return _parent._p_59_user;
            case "60" : return _parent._p_60_user;
            // 61 is absent between 60 and 62 because it is filled through the pension wizard, not
            // by typing.
            case "62" : return _parent._p_62_user;
            // 63 is missing between 62 and 64; its value is built by the wizard opened in
            // SubWizardClick case 63.
            case "64" : return _parent._p_64_user;
            case "65" : return _parent._p_65_user;
            // 66, 67 and 68 are absent here; each opens a helper wizard instead of taking typed
            // text.
            case "69" : return _parent._p_69_user;
            case "70" : return _parent._p_70_user;
            case "71" : return _parent._p_71_user;
            case "72" : return _parent._p_72_user;
            // 73 hands back the raw typed text even though GetPage formats its value with
            // FieldType.Integer. A typed "12,7" is returned as "12,7", regardless of how the
            // Integer format presents the parsed value on the page.
            case "73" : return _parent._p_73_user;
            case "74" : return _parent._p_74_user;
            case "75" : return _parent._p_75_user;
            // 76 is skipped between 75 and 77; it is filled through the other-income wizard in
            // SubWizardClick.
            case "77" : return _parent._p_77_user;
            case "78" : return _parent._p_78_user;
            case "79" : return _parent._p_79_user;
            // 80 and 81 are not typed fields, and neither is 83 below; all three have wizard
            // cases. 82 is typed directly even though its slip-related members are bound inside
            // the case 48 and case 83 wizards.
            case "82" : return _parent._p_82_user;
            case "84" : return _parent._p_84_user;
            case "85" : return _parent._p_85_user;
            case "86" : return _parent._p_86_user;
            case "87" : return _parent._p_87_user;
            // 88 is the last id on the page and, like 73, a field shown in Integer format whose
            // typed text is returned unchanged.
            case "88" : return _parent._p_88_user;

            // Ids not listed here have no user-entered text on this page and throw rather than
            // return a computed value.
            default:
                // The page itself is passed along with the id, so the exception carries which page
                // rejected it. Matching is an exact, case-sensitive string comparison with no
                // trimming of the id. " 50", "050" or "50 " therefore do not match case "50" and
                // land here.
                throw new FieldNotFoundException(field, this);
        }
    }

    /// <summary>
    /// Write path for the 33 directly editable ids. The steps run in a fixed order: normalise the
    /// text, parse and store it for the matching id, clear the form cache, then rebuild all 55
    /// entries from the form's getters. An exception in the parse or lookup step skips both the
    /// cache clear and the rebuild. The caller therefore gets either a complete refreshed list or
    /// an exception, with no field of the form changed by the failed call.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Input is upper-cased with the Polish culture and trimmed before any parsing, so the
        // stored "_user" text is also the upper-cased, trimmed form, not the raw keystrokes. A
        // null value throws here, before any field changes.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        // The switch uses the field id exactly as received; only value was normalised above. So
        // "34" matches, while " 34" or "034" reach the default branch.
        switch (field)
        {
            // bool.Parse accepts only "TRUE" or "FALSE" once upper-cased and trimmed. Anything
            // else throws FormatException before the assignment, so the parent keeps its old value
            // and the cache is not cleared.
            case "34": _parent.P_34 = bool.Parse(value);
            break;
            // Worked example for the checkbox cases: "true" becomes "TRUE" and bool.Parse returns
            // true, and " False " becomes "FALSE" and gives false. "tak" becomes "TAK" and throws
            // FormatException, as does an empty string. After a throw, P_35 keeps its earlier
            // value.
            case "35": _parent.P_35 = bool.Parse(value);
            break;
            case "36": _parent.P_36 = bool.Parse(value);
            break;
            case "37": _parent.P_37 = bool.Parse(value);
            break;
            case "38": _parent.P_38 = bool.Parse(value);
            break;
            case "39": _parent.P_39 = bool.Parse(value);
            break;
            case "40": _parent.P_40 = bool.Parse(value);
            break;
            // The eight checkboxes set here are the same properties that the wizards in
            // SubWizardClick bind through BoolWrapper. 34, 36, 38 and 40 go to the first-column
            // wizards and 35, 37, 39 and 41 to the second-column ones. A value typed here is
            // therefore what those wizards read the next time they are opened, and a change made
            // inside a wizard is what the next GetPage shows.
            case "41": _parent.P_41 = bool.Parse(value);
            break;
            // Each decimal field stores two things: the parsed value and the text as typed.
            // GetUserValue hands the text back, so both must be set together or the editor will
            // show stale input.
            case "50": _parent.P_50 = new NullableDecimal(FieldType.Currency, value); _parent._p_50_user = value;
            break;
            // The trimmed, upper-cased text is handed to NullableDecimal with FieldType.Currency;
            // how it is parsed is decided by that type. P_51 is assigned only after the
            // constructor returns, and _p_51_user is assigned on the following statement. So if
            // construction throws, both keep their old values and the editor does not end up with
            // new text paired with an old number.
            case "51": _parent.P_51 = new NullableDecimal(FieldType.Currency, value); _parent._p_51_user = value;
            break;
            // No case exists for 52 or 53. Those ids throw here, and their members are changed
            // only through the wizards opened by SubWizardClick for "42" or "52" and for "53".
            case "54": _parent.P_54 = new NullableDecimal(FieldType.Currency, value); _parent._p_54_user = value;
            break;
            case "55": _parent.P_55 = new NullableDecimal(FieldType.Currency, value); _parent._p_55_user = value;
            break;
            // 56, 57 and 58 are skipped; typing into them throws, since each has a wizard that
            // writes the slip members behind it.
            case "59": _parent.P_59 = new NullableDecimal(FieldType.Currency, value); _parent._p_59_user = value;
            break;
            case "60": _parent.P_60 = new NullableDecimal(FieldType.Currency, value); _parent._p_60_user = value;
            break;
            // 61 is skipped here and 63 further down; both are set through their own wizards, the
            // pension tax wizard and the cost wizard.
            case "62": _parent.P_62 = new NullableDecimal(FieldType.Currency, value); _parent._p_62_user = value;
            break;
            case "64": _parent.P_64 = new NullableDecimal(FieldType.Currency, value); _parent._p_64_user = value;
            break;
            case "65": _parent.P_65 = new NullableDecimal(FieldType.Currency, value); _parent._p_65_user = value;
            break;
            // The gap from 66 to 68 matches the three wizard cases 66, 67 and 68 in
            // SubWizardClick.
            case "69": _parent.P_69 = new NullableDecimal(FieldType.Currency, value); _parent._p_69_user = value;
            break;
            case "70": _parent.P_70 = new NullableDecimal(FieldType.Currency, value); _parent._p_70_user = value;
            break;
            case "71": _parent.P_71 = new NullableDecimal(FieldType.Currency, value); _parent._p_71_user = value;
            break;
            case "72": _parent.P_72 = new NullableDecimal(FieldType.Currency, value); _parent._p_72_user = value;
            break;
            // 73 is parsed as DecimalRounded, as is 88 below, matching the rounded format these
            // fields use in GetPage and in the update list.
            case "73": _parent.P_73 = new NullableDecimal(FieldType.Integer, value); _parent._p_73_user = value;
            break;
            case "74": _parent.P_74 = new NullableDecimal(FieldType.Currency, value); _parent._p_74_user = value;
            break;
            case "75": _parent.P_75 = new NullableDecimal(FieldType.Currency, value); _parent._p_75_user = value;
            break;
            // 76 has no case; it is filled by the other-income wizard.
            case "77": _parent.P_77 = new NullableDecimal(FieldType.Currency, value); _parent._p_77_user = value;
            break;
            case "78": _parent.P_78 = new NullableDecimal(FieldType.Currency, value); _parent._p_78_user = value;
            break;
            case "79": _parent.P_79 = new NullableDecimal(FieldType.Currency, value); _parent._p_79_user = value;
            break;
            // 80 and 81 are not typed, and neither is 83 right after 82; all three have helper
            // wizards.
            case "82": _parent.P_82 = new NullableDecimal(FieldType.Currency, value); _parent._p_82_user = value;
            break;
            case "84": _parent.P_84 = new NullableDecimal(FieldType.Currency, value); _parent._p_84_user = value;
            break;
            case "85": _parent.P_85 = new NullableDecimal(FieldType.Currency, value); _parent._p_85_user = value;
            break;
            case "86": _parent.P_86 = new NullableDecimal(FieldType.Currency, value); _parent._p_86_user = value;
            break;
            case "87": _parent.P_87 = new NullableDecimal(FieldType.Currency, value); _parent._p_87_user = value;
            break;
            // Last editable id; like 73 it is parsed with FieldType.Integer, so its parsed value
            // and its stored text can differ.
            case "88": _parent.P_88 = new NullableDecimal(FieldType.Integer, value); _parent._p_88_user = value;
            break;

            // Field ids missing from this switch, such as 42–49, 52, 53, 56 and the other
            // non-editable ones, throw instead of being ignored. Adding an editable field means
            // adding a case here and in GetUserValue.
            default:
                // Thrown before ClearCache and before the update list is built. An unknown or
                // non-editable id therefore changes nothing in the form and returns no list; the
                // upper-cased text computed above is simply discarded.
                throw new FieldNotFoundException(field, this);
        }

        // The cache must be cleared after the assignment and before the list below is built.
        // Otherwise derived fields would be returned from values computed before this edit.
        _parent._form.ClearCache();

        // Every field on the page is returned, not just the edited one, because totals and taxes
        // on this page depend on other fields. Keep this list in the same order and with the same
        // formats as GetPage.
        return new List<FieldUpdate>
        {
            new("34", _parent.P_34.ToString(), _parent.P_34_Validate()),
            new("35", _parent.P_35.ToString(), _parent.P_35_Validate()),
            new("36", _parent.P_36.ToString(), _parent.P_36_Validate()),
            new("37", _parent.P_37.ToString(), _parent.P_37_Validate()),
            new("38", _parent.P_38.ToString(), _parent.P_38_Validate()),
            new("39", _parent.P_39.ToString(), _parent.P_39_Validate()),
            new("40", _parent.P_40.ToString(), _parent.P_40_Validate()),
            new("41", _parent.P_41.ToString(), _parent.P_41_Validate()),
            new("42", _parent.P_42.ToString(FieldType.Currency)),
            new("43", _parent.P_43.ToString(FieldType.Currency)),
            new("44", _parent.P_44.ToString(FieldType.Currency)),
            new("45", _parent.P_45.ToString(FieldType.Currency)),
            new("46", _parent.P_46.ToString(FieldType.Currency)),
            new("47", _parent.P_47.ToString(FieldType.Currency)),
            new("48", _parent.P_48.ToString(FieldType.Currency)),
            new("49", _parent.P_49.ToString(FieldType.Currency)),
            new("50", _parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
            new("51", _parent.P_51.ToString(FieldType.Currency), _parent.P_51_Validate()),
            new("52", _parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
            new("53", _parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
            new("54", _parent.P_54.ToString(FieldType.Currency), _parent.P_54_Validate()),
            new("55", _parent.P_55.ToString(FieldType.Currency), _parent.P_55_Validate()),
            new("56", _parent.P_56.ToString(FieldType.Integer), _parent.P_56_Validate()),
            new("57", _parent.P_57.ToString(FieldType.Currency), _parent.P_57_Validate()),
            new("58", _parent.P_58.ToString(FieldType.Currency), _parent.P_58_Validate()),
            new("59", _parent.P_59.ToString(FieldType.Currency), _parent.P_59_Validate()),
            new("60", _parent.P_60.ToString(FieldType.Currency), _parent.P_60_Validate()),
            new("61", _parent.P_61.ToString(FieldType.Integer), _parent.P_61_Validate()),
            new("62", _parent.P_62.ToString(FieldType.Currency), _parent.P_62_Validate()),
            new("63", _parent.P_63.ToString(FieldType.Currency), _parent.P_63_Validate()),
            new("64", _parent.P_64.ToString(FieldType.Currency), _parent.P_64_Validate()),
            new("65", _parent.P_65.ToString(FieldType.Currency), _parent.P_65_Validate()),
            new("66", _parent.P_66.ToString(FieldType.Integer), _parent.P_66_Validate()),
            new("67", _parent.P_67.ToString(FieldType.Currency), _parent.P_67_Validate()),
            new("68", _parent.P_68.ToString(FieldType.Currency), _parent.P_68_Validate()),
            new("69", _parent.P_69.ToString(FieldType.Currency), _parent.P_69_Validate()),
            new("70", _parent.P_70.ToString(FieldType.Currency), _parent.P_70_Validate()),
            new("71", _parent.P_71.ToString(FieldType.Currency), _parent.P_71_Validate()),
            new("72", _parent.P_72.ToString(FieldType.Currency), _parent.P_72_Validate()),
            new("73", _parent.P_73.ToString(FieldType.Integer), _parent.P_73_Validate()),
            new("74", _parent.P_74.ToString(FieldType.Currency), _parent.P_74_Validate()),
            new("75", _parent.P_75.ToString(FieldType.Currency), _parent.P_75_Validate()),
            new("76", _parent.P_76.ToString(FieldType.Currency), _parent.P_76_Validate()),
            new("77", _parent.P_77.ToString(FieldType.Currency), _parent.P_77_Validate()),
            new("78", _parent.P_78.ToString(FieldType.Currency), _parent.P_78_Validate()),
            new("79", _parent.P_79.ToString(FieldType.Currency), _parent.P_79_Validate()),
            new("80", _parent.P_80.ToString(FieldType.Integer), _parent.P_80_Validate()),
            new("81", _parent.P_81.ToString(FieldType.Currency), _parent.P_81_Validate()),
            new("82", _parent.P_82.ToString(FieldType.Currency), _parent.P_82_Validate()),
            new("83", _parent.P_83.ToString(FieldType.Currency), _parent.P_83_Validate()),
            new("84", _parent.P_84.ToString(FieldType.Currency), _parent.P_84_Validate()),
            new("85", _parent.P_85.ToString(FieldType.Currency), _parent.P_85_Validate()),
            new("86", _parent.P_86.ToString(FieldType.Currency), _parent.P_86_Validate()),
            new("87", _parent.P_87.ToString(FieldType.Currency), _parent.P_87_Validate()),
            new("88", _parent.P_88.ToString(FieldType.Integer), _parent.P_88_Validate()),
        };
    }

    /// <summary>
    /// Opens a helper wizard for the clicked field. Each wizard gets read and write delegates into
    /// the parent, not copies, so changes made in the wizard land directly in the form. The
    /// wrappers are positional. The nulls mark inputs that a given case does not supply, and their
    /// count and order must match the constructor.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // Each case builds one wizard over delegates into the form and registers it; no case
        // writes a field value itself, and the method returns nothing. Ids 42 and 52 share one
        // branch. The branches for 44 and 67, and for 48 and 83, are separate copies with
        // identical arguments.
        switch (field)
        {
            // 42 and 52 open the same wizard, so either field edits the same slip amounts.
            case "42" or "52":
                // The argument list has 23 positions in this order. First come the main slip
                // amount and a second source, null here, then four checkbox wrappers and five more
                // slip amounts. Seven unused null slots follow, then the two read-only results,
                // the Rodzaj value, the description text and the owning wizard. Each
                // NullableDecimalWrapper receives the value getter and setter, the typed-text
                // getter and setter, a label suffix, a validator and a help text. The wizard can
                // therefore keep the parsed value and the typed text together, as SetValue does.
                var subWizzardPraca1 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_52_zPIT11,
                        value => _parent.P_52_zPIT11 = value,
                        () => _parent._p_52_zPIT11_user,
                        value => _parent._p_52_zPIT11_user = value,
                        " (PIT-11 poz. 29)",
                        () => _parent.P_52_zPIT11_Validate(),
                        _field_p_52_zPIT11.Help
                    ),
                    null,
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_36,
                        value => _parent.P_36 = value,
                        () => _parent.P_36_Validate(),
                        _parent._field_p_36_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_38,
                        value => _parent.P_38 = value,
                        () => _parent.P_38_Validate(),
                        _parent._field_p_38_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_52_zPIT11_26,
                        value => _parent.P_52_zPIT11_26 = value,
                        () => _parent._p_52_zPIT11_26_user,
                        value => _parent._p_52_zPIT11_26_user = value,
                        " (PIT-11 poz. 36)",
                        () => _parent.P_52_zPIT11_26_Validate(),
                        _field_p_52_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_42_zPIT11,
                        value => _parent.P_42_zPIT11 = value,
                        () => _parent._p_42_zPIT11_user,
                        value => _parent._p_42_zPIT11_user = value,
                        " (PIT-11 poz. 110)",
                        () => _parent.P_42_zPIT11_Validate(),
                        _field_p_42_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_52_zPIT11_E,
                        value => _parent.P_52_zPIT11_E = value,
                        () => _parent._p_52_zPIT11_E_user,
                        value => _parent._p_52_zPIT11_E_user = value,
                        " (PIT-11 poz. 43)",
                        () => _parent.P_52_zPIT11_E_Validate(),
                        _field_p_52_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_52_zPIT11_Ez,
                        value => _parent.P_52_zPIT11_Ez = value,
                        () => _parent._p_52_zPIT11_Ez_user,
                        value => _parent._p_52_zPIT11_Ez_user = value,
                        " (PIT-11 poz. 43)",
                        () => _parent.P_52_zPIT11_Ez_Validate(),
                        _parent._field_p_52_zPIT11_Ez_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_42_zPIT11_2,
                        value => _parent.P_42_zPIT11_2 = value,
                        () => _parent._p_42_zPIT11_2_user,
                        value => _parent._p_42_zPIT11_2_user = value,
                        " (PIT-11 poz. 115)",
                        () => _parent.P_42_zPIT11_2_Validate(),
                        _field_p_42_zPIT11_2.Help
                    ),
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_42,
                        _parent._field_p_42_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_52,
                        () => _parent.P_52_Validate(),
                        _field_p_52.Help
                    ),
                    Rodzaj.Melsarel,
                    "ze stosunku pracy i stosunków pokrewnych",
                    _parent._form.parent.wizard
                );
                // The wizard is only registered here; showing it is left to the owner of the
                // sub-wizard slot.
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardPraca1);
                // Every case ends with break right after registering its wizard, so no branch
                // falls through into the next and each click builds exactly one wizard.
                break;
            // Second-column fields (43, 45, 47, 49) pass Rodzaj.Malzonek and the checkboxes 35, 37,
            // 39 and 41. First-column fields pass Umowa1 and 34, 36, 38 and 40. Keep these pairs
            // together when adding a case.
            case "43":
                // Same 23-slot layout as the 42/52 case. Each slip member moves from the 52 and 42
                // set to the 89 and 43 set, and the checkbox slots are bound to 35, 37, 39 and 41.
                // The P_89_zPIT11_E and P_89_zPIT11_Ez wrappers carry the same label suffix but
                // write different members. The second read-only result, P_89, is not among the ids
                // that this page's GetPage and SetValue lists carry.
                var subWizzardPraca2 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_89_zPIT11,
                        value => _parent.P_89_zPIT11 = value,
                        () => _parent._p_89_zPIT11_user,
                        value => _parent._p_89_zPIT11_user = value,
                        " (PIT-11 poz. 29)",
                        () => _parent.P_89_zPIT11_Validate(),
                        _field_p_89_zPIT11.Help
                    ),
                    null,
                    new BoolWrapper(
                        () => _parent.P_35,
                        value => _parent.P_35 = value,
                        () => _parent.P_35_Validate(),
                        _parent._field_p_35_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_37,
                        value => _parent.P_37 = value,
                        () => _parent.P_37_Validate(),
                        _parent._field_p_37_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_39,
                        value => _parent.P_39 = value,
                        () => _parent.P_39_Validate(),
                        _parent._field_p_39_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_41,
                        value => _parent.P_41 = value,
                        () => _parent.P_41_Validate(),
                        _parent._field_p_41_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_89_zPIT11_26,
                        value => _parent.P_89_zPIT11_26 = value,
                        () => _parent._p_89_zPIT11_26_user,
                        value => _parent._p_89_zPIT11_26_user = value,
                        " (PIT-11 poz. 36)",
                        () => _parent.P_89_zPIT11_26_Validate(),
                        _field_p_89_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_43_zPIT11,
                        value => _parent.P_43_zPIT11 = value,
                        () => _parent._p_43_zPIT11_user,
                        value => _parent._p_43_zPIT11_user = value,
                        " (PIT-11 poz. 110)",
                        () => _parent.P_43_zPIT11_Validate(),
                        _field_p_43_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_89_zPIT11_E,
                        value => _parent.P_89_zPIT11_E = value,
                        () => _parent._p_89_zPIT11_E_user,
                        value => _parent._p_89_zPIT11_E_user = value,
                        " (PIT-11 poz. 43)",
                        () => _parent.P_89_zPIT11_E_Validate(),
                        _field_p_89_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_89_zPIT11_Ez,
                        value => _parent.P_89_zPIT11_Ez = value,
                        () => _parent._p_89_zPIT11_Ez_user,
                        value => _parent._p_89_zPIT11_Ez_user = value,
                        " (PIT-11 poz. 43)",
                        () => _parent.P_89_zPIT11_Ez_Validate(),
                        _parent._field_p_89_zPIT11_Ez_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_43_zPIT11_2,
                        value => _parent.P_43_zPIT11_2 = value,
                        () => _parent._p_43_zPIT11_2_user,
                        value => _parent._p_43_zPIT11_2_user = value,
                        " (PIT-11 poz. 115)",
                        () => _parent.P_43_zPIT11_2_Validate(),
                        _field_p_43_zPIT11_2.Help
                    ),
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_43,
                        _parent._field_p_43_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_89,
                        () => _parent.P_89_Validate(),
                        _field_p_89.Help
                    ),
                    Rodzaj.Malzonek,
                    "ze stosunku pracy i stosunków pokrewnych",
                    _parent._form.parent.wizard
                );
                // Registration is the last step of every case: the wizard is fully built, with all
                // delegates bound, before it is handed over. A new object is created on each
                // click, so nothing is kept between two openings except what the delegates wrote
                // back into the form.
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardPraca2);
                // After the break, control leaves the method. Opening a wizard does not clear the
                // form cache, unlike SetValue, which calls ClearCache after each assignment.
                break;
            // Case 44 builds the same wizard as case 67 below, over the same slip fields, so both
            // fields edit one set of values.
            case "44":
                // Same Wizard_SubWizardPrzychodyPraca type and 23-slot layout as the 42/52 case;
                // only the bound members, label suffixes and description text differ. The main
                // slip amounts are the P_67 members, while the slots that hold P_42 members in
                // case 42 here hold P_44_zPIT11 and P_44_zPIT11_2. One wizard therefore writes
                // both P_67 and P_44 slip members and shows P_44 and P_67 as its read-only
                // results.
                var subWizzardZlecenie1 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_67_zPIT11,
                        value => _parent.P_67_zPIT11 = value,
                        () => _parent._p_67_zPIT11_user,
                        value => _parent._p_67_zPIT11_user = value,
                        " (PIT-11 poz. 58)",
                        () => _parent.P_67_zPIT11_Validate(),
                        _field_p_67_zPIT11.Help
                    ),
                    null,
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_36,
                        value => _parent.P_36 = value,
                        () => _parent.P_36_Validate(),
                        _parent._field_p_36_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_38,
                        value => _parent.P_38 = value,
                        () => _parent.P_38_Validate(),
                        _parent._field_p_38_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_67_zPIT11_26,
                        value => _parent.P_67_zPIT11_26 = value,
                        () => _parent._p_67_zPIT11_26_user,
                        value => _parent._p_67_zPIT11_26_user = value,
                        " (PIT-11 poz. 62)",
                        () => _parent.P_67_zPIT11_26_Validate(),
                        _field_p_67_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_44_zPIT11,
                        value => _parent.P_44_zPIT11 = value,
                        () => _parent._p_44_zPIT11_user,
                        value => _parent._p_44_zPIT11_user = value,
                        " (PIT-11 poz. 111)",
                        () => _parent.P_44_zPIT11_Validate(),
                        _field_p_44_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_67_zPIT11_E,
                        value => _parent.P_67_zPIT11_E = value,
                        () => _parent._p_67_zPIT11_E_user,
                        value => _parent._p_67_zPIT11_E_user = value,
                        " (PIT-11 poz. 66)",
                        () => _parent.P_67_zPIT11_E_Validate(),
                        _field_p_67_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_67_zPIT11_Ez,
                        value => _parent.P_67_zPIT11_Ez = value,
                        () => _parent._p_67_zPIT11_Ez_user,
                        value => _parent._p_67_zPIT11_Ez_user = value,
                        " (PIT-11 poz. 66)",
                        () => _parent.P_67_zPIT11_Ez_Validate(),
                        _parent._field_p_67_zPIT11_Ez_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_44_zPIT11_2,
                        value => _parent.P_44_zPIT11_2 = value,
                        () => _parent._p_44_zPIT11_2_user,
                        value => _parent._p_44_zPIT11_2_user = value,
                        " (PIT-11 poz. 116)",
                        () => _parent.P_44_zPIT11_2_Validate(),
                        _field_p_44_zPIT11_2.Help
                    ),
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_44,
                        _parent._field_p_44_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_67,
                        () => _parent.P_67_Validate(),
                        _field_p_67.Help
                    ),
                    Rodzaj.Melsarel,
                    "z umowy zlecenie i umowy o dzieło",
                    _parent._form.parent.wizard
                );
                // Registered in the same way as the other cases. Because case 67 binds the same
                // members, a value entered here is already present when the wizard for 67 is
                // opened.
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardZlecenie1);
                break;
            // Second-column counterpart of case 44. The slip members come from the P_104 and P_45
            // sets, the checkboxes are 35, 37, 39 and 41, and the results shown are P_45 and
            // P_104. As with P_89 in case 43, P_104 is not one of the ids this page lists.
            case "45":
                // Neighbouring slots often have the same wrapper type, so swapping two of them
                // still compiles. Comparing this case slot by slot with case 44, its first-column
                // twin, is the way to keep the positions right when editing.
                var subWizzardZlecenie2 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_104_zPIT11,
                        value => _parent.P_104_zPIT11 = value,
                        () => _parent._p_104_zPIT11_user,
                        value => _parent._p_104_zPIT11_user = value,
                        " (PIT-11 poz. 58)",
                        () => _parent.P_104_zPIT11_Validate(),
                        _field_p_104_zPIT11.Help
                    ),
                    null,
                    new BoolWrapper(
                        () => _parent.P_35,
                        value => _parent.P_35 = value,
                        () => _parent.P_35_Validate(),
                        _parent._field_p_35_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_37,
                        value => _parent.P_37 = value,
                        () => _parent.P_37_Validate(),
                        _parent._field_p_37_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_39,
                        value => _parent.P_39 = value,
                        () => _parent.P_39_Validate(),
                        _parent._field_p_39_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_41,
                        value => _parent.P_41 = value,
                        () => _parent.P_41_Validate(),
                        _parent._field_p_41_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_104_zPIT11_26,
                        value => _parent.P_104_zPIT11_26 = value,
                        () => _parent._p_104_zPIT11_26_user,
                        value => _parent._p_104_zPIT11_26_user = value,
                        " (PIT-11 poz. 62)",
                        () => _parent.P_104_zPIT11_26_Validate(),
                        _field_p_104_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_45_zPIT11,
                        value => _parent.P_45_zPIT11 = value,
                        () => _parent._p_45_zPIT11_user,
                        value => _parent._p_45_zPIT11_user = value,
                        " (PIT-11 poz. 111)",
                        () => _parent.P_45_zPIT11_Validate(),
                        _field_p_45_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_104_zPIT11_E,
                        value => _parent.P_104_zPIT11_E = value,
                        () => _parent._p_104_zPIT11_E_user,
                        value => _parent._p_104_zPIT11_E_user = value,
                        " (PIT-11 poz. 66)",
                        () => _parent.P_104_zPIT11_E_Validate(),
                        _field_p_104_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_104_zPIT11_Ez,
                        value => _parent.P_104_zPIT11_Ez = value,
                        () => _parent._p_104_zPIT11_Ez_user,
                        value => _parent._p_104_zPIT11_Ez_user = value,
                        " (PIT-11 poz. 66)",
                        () => _parent.P_104_zPIT11_Ez_Validate(),
                        _parent._field_p_104_zPIT11_Ez_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_45_zPIT11_2,
                        value => _parent.P_45_zPIT11_2 = value,
                        () => _parent._p_45_zPIT11_2_user,
                        value => _parent._p_45_zPIT11_2_user = value,
                        " (PIT-11 poz. 116)",
                        () => _parent.P_45_zPIT11_2_Validate(),
                        _field_p_45_zPIT11_2.Help
                    ),
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_45,
                        _parent._field_p_45_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_104,
                        () => _parent.P_104_Validate(),
                        _field_p_104.Help
                    ),
                    Rodzaj.Malzonek,
                    "z umowy zlecenie i umowy o dzieło",
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardZlecenie2);
                break;
            // Case 46 and case 81 edit the same slip fields. Case 81 passes only the 34 checkbox
            // and leaves the other three as null.
            case "46":
                // praktyki
                var subWizzardPraktyki1 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_81_zPIT11_prakt,
                        value => _parent.P_81_zPIT11_prakt = value,
                        () => _parent._p_81_zPIT11_prakt_user,
                        value => _parent._p_81_zPIT11_prakt_user = value,
                        " (PIT-11 poz. 75)",
                        () => _parent.P_81_zPIT11_prakt_Validate(),
                        _field_p_81_zPIT11_prakt.Help
                    ),
                    null,
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_36,
                        value => _parent.P_36 = value,
                        () => _parent.P_36_Validate(),
                        _parent._field_p_36_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_38,
                        value => _parent.P_38 = value,
                        () => _parent.P_38_Validate(),
                        _parent._field_p_38_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_81_zPIT11_prakt_26,
                        value => _parent.P_81_zPIT11_prakt_26 = value,
                        () => _parent._p_81_zPIT11_prakt_26_user,
                        value => _parent._p_81_zPIT11_prakt_26_user = value,
                        " (PIT-11 poz. 78)",
                        () => _parent.P_81_zPIT11_prakt_26_Validate(),
                        _field_p_81_zPIT11_prakt_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_46_zPIT11,
                        value => _parent.P_46_zPIT11 = value,
                        () => _parent._p_46_zPIT11_user,
                        value => _parent._p_46_zPIT11_user = value,
                        " (PIT-11 poz. 112)",
                        () => _parent.P_46_zPIT11_Validate(),
                        _field_p_46_zPIT11.Help
                    ),
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_46,
                        _parent._field_p_46_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_81,
                        () => _parent.P_81_Validate(),
                        _field_p_81.Help
                    ),
                    Rodzaj.Melsarel,
                    "z tytułu praktyk absolwenckich lub staży uczniowskich",
                    _parent._form.parent.wizard
                );
                // The read-only results are P_46 and P_81, both ids on this page. Case 81 opens a
                // wizard over this same set of slip members, so edits made from either field land
                // in the same form members.
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardPraktyki1);
                break;
            // Second-column counterpart of case 46, bound to the P_118 and P_47 slip members and
            // to checkboxes 35, 37, 39 and 41. Its slot layout matches case 46: two slip amounts
            // after the checkboxes, then ten nulls where cases 42 to 45 have five amounts and
            // seven nulls. The total stays at 23 positions.
            case "47":
                // The results shown are P_47 and P_118; only P_47 is an id listed by this page's
                // GetPage.
                var subWizzardPraktyki2 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_118_zPIT11_prakt,
                        value => _parent.P_118_zPIT11_prakt = value,
                        () => _parent._p_118_zPIT11_prakt_user,
                        value => _parent._p_118_zPIT11_prakt_user = value,
                        " (PIT-11 poz. 75)",
                        () => _parent.P_118_zPIT11_prakt_Validate(),
                        _field_p_118_zPIT11_prakt.Help
                    ),
                    null,
                    new BoolWrapper(
                        () => _parent.P_35,
                        value => _parent.P_35 = value,
                        () => _parent.P_35_Validate(),
                        _parent._field_p_35_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_37,
                        value => _parent.P_37 = value,
                        () => _parent.P_37_Validate(),
                        _parent._field_p_37_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_39,
                        value => _parent.P_39 = value,
                        () => _parent.P_39_Validate(),
                        _parent._field_p_39_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_41,
                        value => _parent.P_41 = value,
                        () => _parent.P_41_Validate(),
                        _parent._field_p_41_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_118_zPIT11_prakt_26,
                        value => _parent.P_118_zPIT11_prakt_26 = value,
                        () => _parent._p_118_zPIT11_prakt_26_user,
                        value => _parent._p_118_zPIT11_prakt_26_user = value,
                        " (PIT-11 poz. 78)",
                        () => _parent.P_118_zPIT11_prakt_26_Validate(),
                        _field_p_118_zPIT11_prakt_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_47_zPIT11,
                        value => _parent.P_47_zPIT11 = value,
                        () => _parent._p_47_zPIT11_user,
                        value => _parent._p_47_zPIT11_user = value,
                        " (PIT-11 poz. 112)",
                        () => _parent.P_47_zPIT11_Validate(),
                        _field_p_47_zPIT11.Help
                    ),
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_47,
                        _parent._field_p_47_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_118,
                        () => _parent.P_118_Validate(),
                        _field_p_118.Help
                    ),
                    Rodzaj.Malzonek,
                    "z tytułu praktyk absolwenckich lub staży uczniowskich",
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardPraktyki2);
                break;
            // Case 48 and case 83 build the same wizard. This case also takes amounts from
            // PIT-40A/11A; some of those wrappers pass no help text.
            case "48":
                // Fills slots that the earlier cases leave null. The second position carries the
                // PIT-40A/11A amount P_82_zPIT40A11A_mac. Six of the seven trailing slots carry
                // further PIT-40A/11A amounts, leaving only the slot just before the read-only
                // results null. Three of these wrappers, the P_82_zPIT40A11A ones, are built
                // without a help argument.
                var subWizzardMacierzynski1 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT11_mac,
                        value => _parent.P_82_zPIT11_mac = value,
                        () => _parent._p_82_zPIT11_mac_user,
                        value => _parent._p_82_zPIT11_mac_user = value,
                        " (PIT-11 poz. 81)",
                        () => _parent.P_82_zPIT11_mac_Validate(),
                        _field_p_82_zPIT11_mac.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT40A11A_mac,
                        value => _parent.P_82_zPIT40A11A_mac = value,
                        () => _parent._p_82_zPIT40A11A_mac_user,
                        value => _parent._p_82_zPIT40A11A_mac_user = value,
                        " (PIT-40A/11A poz. 42)",
                        () => _parent.P_82_zPIT40A11A_mac_Validate()
                    ),
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_36,
                        value => _parent.P_36 = value,
                        () => _parent.P_36_Validate(),
                        _parent._field_p_36_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_38,
                        value => _parent.P_38 = value,
                        () => _parent.P_38_Validate(),
                        _parent._field_p_38_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT11_mac_26,
                        value => _parent.P_82_zPIT11_mac_26 = value,
                        () => _parent._p_82_zPIT11_mac_26_user,
                        value => _parent._p_82_zPIT11_mac_26_user = value,
                        " (PIT-11 poz. 84)",
                        () => _parent.P_82_zPIT11_mac_26_Validate(),
                        _field_p_82_zPIT11_mac_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT11,
                        value => _parent.P_48_zPIT11 = value,
                        () => _parent._p_48_zPIT11_user,
                        value => _parent._p_48_zPIT11_user = value,
                        " (PIT-11 poz. 113)",
                        () => _parent.P_48_zPIT11_Validate(),
                        _field_p_48_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT11_mac_E,
                        value => _parent.P_82_zPIT11_mac_E = value,
                        () => _parent._p_82_zPIT11_mac_E_user,
                        value => _parent._p_82_zPIT11_mac_E_user = value,
                        " (PIT-11 poz. 87)",
                        () => _parent.P_82_zPIT11_mac_E_Validate(),
                        _field_p_82_zPIT11_mac_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT11_mac_Ez,
                        value => _parent.P_82_zPIT11_mac_Ez = value,
                        () => _parent._p_82_zPIT11_mac_Ez_user,
                        value => _parent._p_82_zPIT11_mac_Ez_user = value,
                        " (PIT-11 poz. 87)",
                        () => _parent.P_82_zPIT11_mac_Ez_Validate(),
                        _parent._field_p_82_zPIT11_mac_Ez_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT11_2,
                        value => _parent.P_48_zPIT11_2 = value,
                        () => _parent._p_48_zPIT11_2_user,
                        value => _parent._p_48_zPIT11_2_user = value,
                        " (PIT-11 poz. 117)",
                        () => _parent.P_48_zPIT11_2_Validate(),
                        _field_p_48_zPIT11_2.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT40A11A_mac_26,
                        value => _parent.P_82_zPIT40A11A_mac_26 = value,
                        () => _parent._p_82_zPIT40A11A_mac_26_user,
                        value => _parent._p_82_zPIT40A11A_mac_26_user = value,
                        " (PIT-40A/11A poz. 38)",
                        () => _parent.P_82_zPIT40A11A_mac_26_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT40A11A_mac_E,
                        value => _parent.P_82_zPIT40A11A_mac_E = value,
                        () => _parent._p_82_zPIT40A11A_mac_E_user,
                        value => _parent._p_82_zPIT40A11A_mac_E_user = value,
                        " (PIT-40A/11A poz. 40)",
                        () => _parent.P_82_zPIT40A11A_mac_E_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT40A11A_26,
                        value => _parent.P_48_zPIT40A11A_26 = value,
                        () => _parent._p_48_zPIT40A11A_26_user,
                        value => _parent._p_48_zPIT40A11A_26_user = value,
                        " (PIT-40A/11A poz. 46)",
                        () => _parent.P_48_zPIT40A11A_26_Validate(),
                        _field_p_48_zPIT40A11A_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT40A11A_P,
                        value => _parent.P_48_zPIT40A11A_P = value,
                        () => _parent._p_48_zPIT40A11A_P_user,
                        value => _parent._p_48_zPIT40A11A_P_user = value,
                        " (PIT-40A/11A poz. 47)",
                        () => _parent.P_48_zPIT40A11A_P_Validate(),
                        _field_p_48_zPIT40A11A_P.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT40A11A_4,
                        value => _parent.P_48_zPIT40A11A_4 = value,
                        () => _parent._p_48_zPIT40A11A_4_user,
                        value => _parent._p_48_zPIT40A11A_4_user = value,
                        " (PIT-40A/11A poz. 48)",
                        () => _parent.P_48_zPIT40A11A_4_Validate(),
                        _field_p_48_zPIT40A11A_4.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT40A11A_E,
                        value => _parent.P_48_zPIT40A11A_E = value,
                        () => _parent._p_48_zPIT40A11A_E_user,
                        value => _parent._p_48_zPIT40A11A_E_user = value,
                        " (PIT-40A/11A poz. 49)",
                        () => _parent.P_48_zPIT40A11A_E_Validate(),
                        _field_p_48_zPIT40A11A_E.Help
                    ),
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_48,
                        _parent._field_p_48_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_83,
                        () => _parent.P_83_Validate(),
                        _field_p_83.Help
                    ),
                    Rodzaj.Melsarel,
                    "z zasiłku macierzyńskiego",
                    _parent._form.parent.wizard
                );
                // The read-only results are P_48 and P_83, the same pair that case 83 shows,
                // because both cases bind identical members.
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardMacierzynski1);
                break;
            // The two read-only results passed here are 49 and 120.
            case "49":
                // Macierzynski
                var subWizzardMacierzynski2 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_119_zPIT11_mac,
                        value => _parent.P_119_zPIT11_mac = value,
                        () => _parent._p_119_zPIT11_mac_user,
                        value => _parent._p_119_zPIT11_mac_user = value,
                        " (PIT-11 poz. 81)",
                        () => _parent.P_119_zPIT11_mac_Validate(),
                        _field_p_119_zPIT11_mac.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_119_zPIT40A11A_mac,
                        value => _parent.P_119_zPIT40A11A_mac = value,
                        () => _parent._p_119_zPIT40A11A_mac_user,
                        value => _parent._p_119_zPIT40A11A_mac_user = value,
                        " (PIT-40A/11A poz. 42)",
                        () => _parent.P_119_zPIT40A11A_mac_Validate()
                    ),
                    new BoolWrapper(
                        () => _parent.P_35,
                        value => _parent.P_35 = value,
                        () => _parent.P_35_Validate(),
                        _parent._field_p_35_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_37,
                        value => _parent.P_37 = value,
                        () => _parent.P_37_Validate(),
                        _parent._field_p_37_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_39,
                        value => _parent.P_39 = value,
                        () => _parent.P_39_Validate(),
                        _parent._field_p_39_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_41,
                        value => _parent.P_41 = value,
                        () => _parent.P_41_Validate(),
                        _parent._field_p_41_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_119_zPIT11_mac_26,
                        value => _parent.P_119_zPIT11_mac_26 = value,
                        () => _parent._p_119_zPIT11_mac_26_user,
                        value => _parent._p_119_zPIT11_mac_26_user = value,
                        " (PIT-11 poz. 84)",
                        () => _parent.P_119_zPIT11_mac_26_Validate(),
                        _field_p_119_zPIT11_mac_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_49_zPIT11,
                        value => _parent.P_49_zPIT11 = value,
                        () => _parent._p_49_zPIT11_user,
                        value => _parent._p_49_zPIT11_user = value,
                        " (PIT-11 poz. 113)",
                        () => _parent.P_49_zPIT11_Validate(),
                        _field_p_49_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_119_zPIT11_mac_E,
                        value => _parent.P_119_zPIT11_mac_E = value,
                        () => _parent._p_119_zPIT11_mac_E_user,
                        value => _parent._p_119_zPIT11_mac_E_user = value,
                        " (PIT-11 poz. 87)",
                        () => _parent.P_119_zPIT11_mac_E_Validate(),
                        _field_p_119_zPIT11_mac_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_119_zPIT11_mac_Ez,
                        value => _parent.P_119_zPIT11_mac_Ez = value,
                        () => _parent._p_119_zPIT11_mac_Ez_user,
                        value => _parent._p_119_zPIT11_mac_Ez_user = value,
                        " (PIT-11 poz. 87)",
                        () => _parent.P_119_zPIT11_mac_Ez_Validate(),
                        _parent._field_p_119_zPIT11_mac_Ez_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_49_zPIT11_2,
                        value => _parent.P_49_zPIT11_2 = value,
                        () => _parent._p_49_zPIT11_2_user,
                        value => _parent._p_49_zPIT11_2_user = value,
                        " (PIT-11 poz. 117)",
                        () => _parent.P_49_zPIT11_2_Validate(),
                        _field_p_49_zPIT11_2.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_119_zPIT40A11A_mac_26,
                        value => _parent.P_119_zPIT40A11A_mac_26 = value,
                        () => _parent._p_119_zPIT40A11A_mac_26_user,
                        value => _parent._p_119_zPIT40A11A_mac_26_user = value,
                        " (PIT-40A/11A poz. 38)",
                        () => _parent.P_119_zPIT40A11A_mac_26_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_119_zPIT40A11A_mac_E,
                        value => _parent.P_119_zPIT40A11A_mac_E = value,
                        () => _parent._p_119_zPIT40A11A_mac_E_user,
                        value => _parent._p_119_zPIT40A11A_mac_E_user = value,
                        " (PIT-40A/11A poz. 40)",
                        () => _parent.P_119_zPIT40A11A_mac_E_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_49_zPIT40A11A_26,
                        value => _parent.P_49_zPIT40A11A_26 = value,
                        () => _parent._p_49_zPIT40A11A_26_user,
                        value => _parent._p_49_zPIT40A11A_26_user = value,
                        " (PIT-40A/11A poz. 46)",
                        () => _parent.P_49_zPIT40A11A_26_Validate(),
                        _field_p_49_zPIT40A11A_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_49_zPIT40A11A_P,
                        value => _parent.P_49_zPIT40A11A_P = value,
                        () => _parent._p_49_zPIT40A11A_P_user,
                        value => _parent._p_49_zPIT40A11A_P_user = value,
                        " (PIT-40A/11A poz. 47)",
                        () => _parent.P_49_zPIT40A11A_P_Validate(),
                        _field_p_49_zPIT40A11A_P.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_49_zPIT40A11A_4,
                        value => _parent.P_49_zPIT40A11A_4 = value,
                        () => _parent._p_49_zPIT40A11A_4_user,
                        value => _parent._p_49_zPIT40A11A_4_user = value,
                        " (PIT-40A/11A poz. 48)",
                        () => _parent.P_49_zPIT40A11A_4_Validate(),
                        _field_p_49_zPIT40A11A_4.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_49_zPIT40A11A_E,
                        value => _parent.P_49_zPIT40A11A_E = value,
                        () => _parent._p_49_zPIT40A11A_E_user,
                        value => _parent._p_49_zPIT40A11A_E_user = value,
                        " (PIT-40A/11A poz. 49)",
                        () => _parent.P_49_zPIT40A11A_E_Validate(),
                        _field_p_49_zPIT40A11A_E.Help
                    ),
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_49,
                        _parent._field_p_49_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_120,
                        () => _parent.P_120_Validate(),
                        _field_p_120.Help
                    ),
                    Rodzaj.Malzonek,
                    "z zasiłku macierzyńskiego",
                    _parent._form.parent.wizard
                );
                // The P_119 members sit in the positions where case 48 has P_82 members, and the
                // P_49 members where case 48 has P_48. The pairing is purely positional, so a
                // member placed one slot off would be written by the wizard under the wrong label.
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardMacierzynski2);
                break;
            // Same wizard as case 44.
            case "67":
                // The argument list matches case 44 item by item, including the Rodzaj value, the
                // description and the read-only pair P_44 and P_67. Clicking 44 or 67 therefore
                // opens equivalent wizards over the same members. A change to one of the two
                // copies has to be repeated in the other, or the two fields would start editing
                // different data.
                var subWizzardInne1 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_67_zPIT11,
                        value => _parent.P_67_zPIT11 = value,
                        () => _parent._p_67_zPIT11_user,
                        value => _parent._p_67_zPIT11_user = value,
                        " (PIT-11 poz. 58)",
                        () => _parent.P_67_zPIT11_Validate(),
                        _field_p_67_zPIT11.Help
                    ),
                    null,
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_36,
                        value => _parent.P_36 = value,
                        () => _parent.P_36_Validate(),
                        _parent._field_p_36_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_38,
                        value => _parent.P_38 = value,
                        () => _parent.P_38_Validate(),
                        _parent._field_p_38_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_67_zPIT11_26,
                        value => _parent.P_67_zPIT11_26 = value,
                        () => _parent._p_67_zPIT11_26_user,
                        value => _parent._p_67_zPIT11_26_user = value,
                        " (PIT-11 poz. 62)",
                        () => _parent.P_67_zPIT11_26_Validate(),
                        _field_p_67_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_44_zPIT11,
                        value => _parent.P_44_zPIT11 = value,
                        () => _parent._p_44_zPIT11_user,
                        value => _parent._p_44_zPIT11_user = value,
                        " (PIT-11 poz. 111)",
                        () => _parent.P_44_zPIT11_Validate(),
                        _field_p_44_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_67_zPIT11_E,
                        value => _parent.P_67_zPIT11_E = value,
                        () => _parent._p_67_zPIT11_E_user,
                        value => _parent._p_67_zPIT11_E_user = value,
                        " (PIT-11 poz. 66)",
                        () => _parent.P_67_zPIT11_E_Validate(),
                        _field_p_67_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_67_zPIT11_Ez,
                        value => _parent.P_67_zPIT11_Ez = value,
                        () => _parent._p_67_zPIT11_Ez_user,
                        value => _parent._p_67_zPIT11_Ez_user = value,
                        " (PIT-11 poz. 66)",
                        () => _parent.P_67_zPIT11_Ez_Validate(),
                        _parent._field_p_67_zPIT11_Ez_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_44_zPIT11_2,
                        value => _parent.P_44_zPIT11_2 = value,
                        () => _parent._p_44_zPIT11_2_user,
                        value => _parent._p_44_zPIT11_2_user = value,
                        " (PIT-11 poz. 116)",
                        () => _parent.P_44_zPIT11_2_Validate(),
                        _field_p_44_zPIT11_2.Help
                    ),
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_44,
                        _parent._field_p_44_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_67,
                        () => _parent.P_67_Validate(),
                        _field_p_67.Help
                    ),
                    Rodzaj.Melsarel,
                    "z umowy zlecenie i umowy o dzieło",
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardInne1);
                break;
            // Same slip fields as case 46, but only the 34 checkbox is passed.
            case "81":
                // Positions four to six, where case 46 passes the 36, 38 and 40 checkboxes, are
                // null here, so this wizard receives only checkbox 34. The slip amounts and the
                // P_46 and P_81 results are the same members as in case 46. How the wizard treats
                // the three null checkbox slots is left to Wizard_SubWizardPrzychodyPraca.
                var subWizzardInne2 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_81_zPIT11_prakt,
                        value => _parent.P_81_zPIT11_prakt = value,
                        () => _parent._p_81_zPIT11_prakt_user,
                        value => _parent._p_81_zPIT11_prakt_user = value,
                        " (PIT-11 poz. 75)",
                        () => _parent.P_81_zPIT11_prakt_Validate(),
                        _field_p_81_zPIT11_prakt.Help
                    ),
                    null,
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    null,
                    null,
                    null,
                    new NullableDecimalWrapper(
                        () => _parent.P_81_zPIT11_prakt_26,
                        value => _parent.P_81_zPIT11_prakt_26 = value,
                        () => _parent._p_81_zPIT11_prakt_26_user,
                        value => _parent._p_81_zPIT11_prakt_26_user = value,
                        " (PIT-11 poz. 78)",
                        () => _parent.P_81_zPIT11_prakt_26_Validate(),
                        _field_p_81_zPIT11_prakt_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_46_zPIT11,
                        value => _parent.P_46_zPIT11 = value,
                        () => _parent._p_46_zPIT11_user,
                        value => _parent._p_46_zPIT11_user = value,
                        " (PIT-11 poz. 112)",
                        () => _parent.P_46_zPIT11_Validate(),
                        _field_p_46_zPIT11.Help
                    ),
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_46,
                        _parent._field_p_46_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_81,
                        () => _parent.P_81_Validate(),
                        _field_p_81.Help
                    ),
                    Rodzaj.Melsarel,
                    "z tytułu praktyk absolwenckich lub staży uczniowskich",
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardInne2);
                break;
            // Same wizard as case 48.
            case "83":
                // Item-for-item copy of the case 48 arguments, including the three PIT-40A/11A
                // wrappers without help and the single null slot before the read-only P_48 and
                // P_83. Any change to one copy must be made in both.
                var subWizzardInne3 = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT11_mac,
                        value => _parent.P_82_zPIT11_mac = value,
                        () => _parent._p_82_zPIT11_mac_user,
                        value => _parent._p_82_zPIT11_mac_user = value,
                        " (PIT-11 poz. 81)",
                        () => _parent.P_82_zPIT11_mac_Validate(),
                        _field_p_82_zPIT11_mac.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT40A11A_mac,
                        value => _parent.P_82_zPIT40A11A_mac = value,
                        () => _parent._p_82_zPIT40A11A_mac_user,
                        value => _parent._p_82_zPIT40A11A_mac_user = value,
                        " (PIT-40A/11A poz. 42)",
                        () => _parent.P_82_zPIT40A11A_mac_Validate()
                    ),
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_36,
                        value => _parent.P_36 = value,
                        () => _parent.P_36_Validate(),
                        _parent._field_p_36_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_38,
                        value => _parent.P_38 = value,
                        () => _parent.P_38_Validate(),
                        _parent._field_p_38_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT11_mac_26,
                        value => _parent.P_82_zPIT11_mac_26 = value,
                        () => _parent._p_82_zPIT11_mac_26_user,
                        value => _parent._p_82_zPIT11_mac_26_user = value,
                        " (PIT-11 poz. 84)",
                        () => _parent.P_82_zPIT11_mac_26_Validate(),
                        _field_p_82_zPIT11_mac_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT11,
                        value => _parent.P_48_zPIT11 = value,
                        () => _parent._p_48_zPIT11_user,
                        value => _parent._p_48_zPIT11_user = value,
                        " (PIT-11 poz. 113)",
                        () => _parent.P_48_zPIT11_Validate(),
                        _field_p_48_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT11_mac_E,
                        value => _parent.P_82_zPIT11_mac_E = value,
                        () => _parent._p_82_zPIT11_mac_E_user,
                        value => _parent._p_82_zPIT11_mac_E_user = value,
                        " (PIT-11 poz. 87)",
                        () => _parent.P_82_zPIT11_mac_E_Validate(),
                        _field_p_82_zPIT11_mac_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT11_mac_Ez,
                        value => _parent.P_82_zPIT11_mac_Ez = value,
                        () => _parent._p_82_zPIT11_mac_Ez_user,
                        value => _parent._p_82_zPIT11_mac_Ez_user = value,
                        " (PIT-11 poz. 87)",
                        () => _parent.P_82_zPIT11_mac_Ez_Validate(),
                        _parent._field_p_82_zPIT11_mac_Ez_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT11_2,
                        value => _parent.P_48_zPIT11_2 = value,
                        () => _parent._p_48_zPIT11_2_user,
                        value => _parent._p_48_zPIT11_2_user = value,
                        " (PIT-11 poz. 117)",
                        () => _parent.P_48_zPIT11_2_Validate(),
                        _field_p_48_zPIT11_2.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT40A11A_mac_26,
                        value => _parent.P_82_zPIT40A11A_mac_26 = value,
                        () => _parent._p_82_zPIT40A11A_mac_26_user,
                        value => _parent._p_82_zPIT40A11A_mac_26_user = value,
                        " (PIT-40A/11A poz. 38)",
                        () => _parent.P_82_zPIT40A11A_mac_26_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_82_zPIT40A11A_mac_E,
                        value => _parent.P_82_zPIT40A11A_mac_E = value,
                        () => _parent._p_82_zPIT40A11A_mac_E_user,
                        value => _parent._p_82_zPIT40A11A_mac_E_user = value,
                        " (PIT-40A/11A poz. 40)",
                        () => _parent.P_82_zPIT40A11A_mac_E_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT40A11A_26,
                        value => _parent.P_48_zPIT40A11A_26 = value,
                        () => _parent._p_48_zPIT40A11A_26_user,
                        value => _parent._p_48_zPIT40A11A_26_user = value,
                        " (PIT-40A/11A poz. 46)",
                        () => _parent.P_48_zPIT40A11A_26_Validate(),
                        _field_p_48_zPIT40A11A_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT40A11A_P,
                        value => _parent.P_48_zPIT40A11A_P = value,
                        () => _parent._p_48_zPIT40A11A_P_user,
                        value => _parent._p_48_zPIT40A11A_P_user = value,
                        " (PIT-40A/11A poz. 47)",
                        () => _parent.P_48_zPIT40A11A_P_Validate(),
                        _field_p_48_zPIT40A11A_P.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT40A11A_4,
                        value => _parent.P_48_zPIT40A11A_4 = value,
                        () => _parent._p_48_zPIT40A11A_4_user,
                        value => _parent._p_48_zPIT40A11A_4_user = value,
                        " (PIT-40A/11A poz. 48)",
                        () => _parent.P_48_zPIT40A11A_4_Validate(),
                        _field_p_48_zPIT40A11A_4.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_48_zPIT40A11A_E,
                        value => _parent.P_48_zPIT40A11A_E = value,
                        () => _parent._p_48_zPIT40A11A_E_user,
                        value => _parent._p_48_zPIT40A11A_E_user = value,
                        " (PIT-40A/11A poz. 49)",
                        () => _parent.P_48_zPIT40A11A_E_Validate(),
                        _field_p_48_zPIT40A11A_E.Help
                    ),
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_48,
                        _parent._field_p_48_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_83,
                        () => _parent.P_83_Validate(),
                        _field_p_83.Help
                    ),
                    Rodzaj.Melsarel,
                    "z zasiłku macierzyńskiego",
                    _parent._form.parent.wizard
                );
                // Each click still builds a separate wizard object; cases 48 and 83 produce
                // distinct instances that share the same underlying form members.
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardInne3);
                break;
            // The cost wizard passes the 34 and 40 checkboxes, as the tax and other cost wizards
            // below also do.
            case "53":
                // Wizard_SubWizardKUPPraca takes its own, shorter layout. It starts with four
                // checkbox wrappers, followed by the P_53_Bilety amount, three PIT-11 slip amounts
                // and one null slot. The read-only P_53 result comes next, then checkboxes 34 and
                // 40 and the owning wizard. There is no Rodzaj or description argument.
                // P_53_Rozlaka and P_53_BiletyImienne are bound with only a getter and setter, so
                // they carry no validator or help. P_53_Bilety has a validator and help but no
                // label suffix.
                var subWizzardKUP1 = new Wizard_SubWizardKUPPraca(
                    new BoolWrapper(
                        () => _parent.P_53_2umowy,
                        value => _parent.P_53_2umowy = value,
                        () => _parent.P_53_2umowy_Validate(),
                        _field_p_53_2umowy.Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_53_Dojazd,
                        value => _parent.P_53_Dojazd = value,
                        () => _parent.P_53_Dojazd_Validate(),
                        _field_p_53_Dojazd.Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_53_Rozlaka,
                        value => _parent.P_53_Rozlaka = value
                    ),
                    new BoolWrapper(
                        () => _parent.P_53_BiletyImienne,
                        value => _parent.P_53_BiletyImienne = value
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_53_Bilety,
                        value => _parent.P_53_Bilety = value,
                        () => _parent._p_53_Bilety_user,
                        value => _parent._p_53_Bilety_user = value,
                        () => _parent.P_53_Bilety_Validate(),
                        _field_p_53_Bilety.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_53_zPIT11,
                        value => _parent.P_53_zPIT11 = value,
                        () => _parent._p_53_zPIT11_user,
                        value => _parent._p_53_zPIT11_user = value,
                        " (PIT-11 poz. 30)",
                        () => _parent.P_53_zPIT11_Validate(),
                        _field_p_53_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_53_zPIT11_26,
                        value => _parent.P_53_zPIT11_26 = value,
                        () => _parent._p_53_zPIT11_26_user,
                        value => _parent._p_53_zPIT11_26_user = value,
                        " (PIT-11 poz. 37)",
                        () => _parent.P_53_zPIT11_26_Validate(),
                        _field_p_53_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_53_zPIT11_E,
                        value => _parent.P_53_zPIT11_E = value,
                        () => _parent._p_53_zPIT11_E_user,
                        value => _parent._p_53_zPIT11_E_user = value,
                        " (PIT-11 poz. 44)",
                        () => _parent.P_53_zPIT11_E_Validate(),
                        _field_p_53_zPIT11_E.Help
                    ),
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_53,
                        () => _parent.P_53_Validate(),
                        _parent._field_p_53_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    _parent._form.parent.wizard
                );
                // 53 has no SetValue case, so this wizard is the only path this page offers for
                // changing the P_53 members it binds.
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardKUP1);
                break;
            // 56 is one of the ids that GetPage formats with FieldType.Integer; its wizard edits
            // three PIT-11 slip amounts and shows P_56 read-only.
            case "56":
                // Wizard_SubWizardPodatekPraca takes the Rodzaj value between the read-only result
                // and the two checkboxes, whereas the cost wizard in case 53 takes none. Argument
                // order is fixed by each wizard's own constructor and differs from one wizard type
                // to the next.
                var subWizzardPodatek1 = new Wizard_SubWizardPodatekPraca(
                    new NullableDecimalWrapper(
                        () => _parent.P_56_zPIT11,
                        value => _parent.P_56_zPIT11 = value,
                        () => _parent._p_56_zPIT11_user,
                        value => _parent._p_56_zPIT11_user = value,
                        " (PIT-11 poz. 33)",
                        () => _parent.P_56_zPIT11_Validate(),
                        _field_p_56_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_56_zPIT11_26,
                        value => _parent.P_56_zPIT11_26 = value,
                        () => _parent._p_56_zPIT11_26_user,
                        value => _parent._p_56_zPIT11_26_user = value,
                        " (PIT-11 poz. 40)",
                        () => _parent.P_56_zPIT11_26_Validate(),
                        _field_p_56_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_56_zPIT11_E,
                        value => _parent.P_56_zPIT11_E = value,
                        () => _parent._p_56_zPIT11_E_user,
                        value => _parent._p_56_zPIT11_E_user = value,
                        " (PIT-11 poz. 47)",
                        () => _parent.P_56_zPIT11_E_Validate(),
                        _field_p_56_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_56,
                        () => _parent.P_56_Validate(),
                        _field_p_56.Help
                    ),
                    Rodzaj.Melsarel,
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardPodatek1);
                break;
            // The "Autorskie" flag object is shared with the case 58 wizard, so setting it in one
            // wizard shows in the other.
            case "57":
                // The first argument binds P_58_Autorskie with a label suffix listing three slip
                // positions, and case 58 binds the same member as its seventh argument. The
                // read-only P_42_s3a wrapper is built from a getter alone, with no validator or
                // help, and is passed just before the validated P_57 result.
                var subWizzardAutorskie1 = new Wizard_SubWizardPrzychodyPracaAutorskie(
                    new BoolWrapper(
                        () => _parent.P_58_Autorskie,
                        value => _parent.P_58_Autorskie = value,
                        " (PIT-11 poz. 34, 41, 48)"
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_57_zPIT11,
                        value => _parent.P_57_zPIT11 = value,
                        () => _parent._p_57_zPIT11_user,
                        value => _parent._p_57_zPIT11_user = value,
                        " (PIT-11 poz. 34)",
                        () => _parent.P_57_zPIT11_Validate(),
                        _field_p_57_zPIT11.Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_36,
                        value => _parent.P_36 = value,
                        () => _parent.P_36_Validate(),
                        _parent._field_p_36_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_38,
                        value => _parent.P_38 = value,
                        () => _parent.P_38_Validate(),
                        _parent._field_p_38_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_57_zPIT11_26,
                        value => _parent.P_57_zPIT11_26 = value,
                        () => _parent._p_57_zPIT11_26_user,
                        value => _parent._p_57_zPIT11_26_user = value,
                        " (PIT-11 poz. 41)",
                        () => _parent.P_57_zPIT11_26_Validate(),
                        _field_p_57_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_57_zPIT11_E,
                        value => _parent.P_57_zPIT11_E = value,
                        () => _parent._p_57_zPIT11_E_user,
                        value => _parent._p_57_zPIT11_E_user = value,
                        " (PIT-11 poz. 48)",
                        () => _parent.P_57_zPIT11_E_Validate(),
                        _field_p_57_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_57_zPIT11_Ez,
                        value => _parent.P_57_zPIT11_Ez = value,
                        () => _parent._p_57_zPIT11_Ez_user,
                        value => _parent._p_57_zPIT11_Ez_user = value,
                        " (PIT-11 poz. 48)",
                        () => _parent.P_57_zPIT11_Ez_Validate(),
                        _parent._field_p_57_zPIT11_Ez_Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_42_s3a
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_57,
                        () => _parent.P_57_Validate(),
                        _field_p_57.Help
                    ),
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardAutorskie1);
                break;
            // 58 has no SetValue case. Its wizard binds three PIT-11 slip amounts plus two further
            // amounts, P_58_UbezpSpol and P_58_Udokumentowane, which are built with a validator
            // but without a label suffix or help.
            case "58":
                // Unlike case 57, this wizard receives only checkboxes 34 and 40, placed after the
                // shared P_58_Autorskie flag, and it takes no Rodzaj argument.
                var subWizzardKUPAutorskie = new Wizard_SubWizardKUPPracaAutorskie(
                    new NullableDecimalWrapper(
                        () => _parent.P_58_zPIT11,
                        value => _parent.P_58_zPIT11 = value,
                        () => _parent._p_58_zPIT11_user,
                        value => _parent._p_58_zPIT11_user = value,
                        " (PIT-11 poz. 35)",
                        () => _parent.P_58_zPIT11_Validate(),
                        _field_p_58_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_58_zPIT11_26,
                        value => _parent.P_58_zPIT11_26 = value,
                        () => _parent._p_58_zPIT11_26_user,
                        value => _parent._p_58_zPIT11_26_user = value,
                        " (PIT-11 poz. 42)",
                        () => _parent.P_58_zPIT11_26_Validate(),
                        _field_p_58_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_58_zPIT11_E,
                        value => _parent.P_58_zPIT11_E = value,
                        () => _parent._p_58_zPIT11_E_user,
                        value => _parent._p_58_zPIT11_E_user = value,
                        " (PIT-11 poz. 49)",
                        () => _parent.P_58_zPIT11_E_Validate(),
                        _field_p_58_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_58_UbezpSpol,
                        value => _parent.P_58_UbezpSpol = value,
                        () => _parent._p_58_UbezpSpol_user,
                        value => _parent._p_58_UbezpSpol_user = value,
                        () => _parent.P_58_UbezpSpol_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_58_Udokumentowane,
                        value => _parent.P_58_Udokumentowane = value,
                        () => _parent._p_58_Udokumentowane_user,
                        value => _parent._p_58_Udokumentowane_user = value,
                        () => _parent.P_58_Udokumentowane_Validate()
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_58,
                        () => _parent.P_58_Validate(),
                        _field_p_58.Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_58_Autorskie,
                        value => _parent.P_58_Autorskie = value,
                        " (PIT-11 poz. 34, 41, 48)"
                    ),
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardKUPAutorskie);
                break;
            // Pension and annuity tax: each slip type has its own checkbox next to its amount.
            case "61":
                // Takes two flag-and-amount pairs in a fixed order: the PIT-40A flag then its
                // amount, and the PIT-11A flag then its amount, followed by P_61 read-only. The
                // two flag wrappers get a help text as their third argument and no validator. None
                // of the page checkboxes 34 to 41 is passed to this wizard.
                var subWizzardRentyEmerytury = new Wizard_SubWizardPodatekRentyEmerytury(
                    new BoolWrapper(
                        () => _parent.P_61_rozlicza_PIT40A,
                        value => _parent.P_61_rozlicza_PIT40A = value,
                        _field_p_61_rozlicza_PIT40A.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_61_zPIT40A,
                        value => _parent.P_61_zPIT40A = value,
                        () => _parent._p_61_zPIT40A_user,
                        value => _parent._p_61_zPIT40A_user = value,
                        " (PIT-40A/11A poz. 57)",
                        () => _parent.P_61_zPIT40A_Validate(),
                        _field_p_61_zPIT40A.Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_61_rozlicza_PIT11A,
                        value => _parent.P_61_rozlicza_PIT11A = value,
                        _field_p_61_rozlicza_PIT11A.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_61_zPIT11A,
                        value => _parent.P_61_zPIT11A = value,
                        () => _parent._p_61_zPIT11A_user,
                        value => _parent._p_61_zPIT11A_user = value,
                        " (PIT-40A/11A poz. 37)",
                        () => _parent.P_61_zPIT11A_Validate(),
                        _field_p_61_zPIT11A.Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_61,
                        () => _parent.P_61_Validate(),
                        _field_p_61.Help
                    ),
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardRentyEmerytury);
                break;
            // Of all the wizards built in this method, the one for 63 is the only one that
            // receives neither a Rodzaj value nor any of the page checkboxes.
            case "63":
                // Binds three amount-and-limit pairs: P_63_Spoleczne with P_63_SpoleczneLimit,
                // P_63_Zarzady with P_63_ZarzadyLimit, and P_63_Kontrakty with
                // P_63_KontraktyLimit. The amounts have validators but no label or help, and the
                // limit flags have only a getter and setter. One null slot precedes the read-only
                // P_63 result.
                var subWizzardOsobiscie = new Wizard_SubWizardKUPOsobiscie(
                    new NullableDecimalWrapper(
                        () => _parent.P_63_zPIT11,
                        value => _parent.P_63_zPIT11 = value,
                        () => _parent._p_63_zPIT11_user,
                        value => _parent._p_63_zPIT11_user = value,
                        " (PIT-11 poz. 55)",
                        () => _parent.P_63_zPIT11_Validate(),
                        _field_p_63_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_63_Spoleczne,
                        value => _parent.P_63_Spoleczne = value,
                        () => _parent._p_63_Spoleczne_user,
                        value => _parent._p_63_Spoleczne_user = value,
                        () => _parent.P_63_Spoleczne_Validate()
                    ),
                    new BoolWrapper(
                        () => _parent.P_63_SpoleczneLimit,
                        value => _parent.P_63_SpoleczneLimit = value
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_63_Zarzady,
                        value => _parent.P_63_Zarzady = value,
                        () => _parent._p_63_Zarzady_user,
                        value => _parent._p_63_Zarzady_user = value,
                        () => _parent.P_63_Zarzady_Validate()
                    ),
                    new BoolWrapper(
                        () => _parent.P_63_ZarzadyLimit,
                        value => _parent.P_63_ZarzadyLimit = value
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_63_Kontrakty,
                        value => _parent.P_63_Kontrakty = value,
                        () => _parent._p_63_Kontrakty_user,
                        value => _parent._p_63_Kontrakty_user = value,
                        () => _parent.P_63_Kontrakty_Validate()
                    ),
                    new BoolWrapper(
                        () => _parent.P_63_KontraktyLimit,
                        value => _parent.P_63_KontraktyLimit = value
                    ),
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_63,
                        () => _parent.P_63_Validate(),
                        _field_p_63.Help
                    ),
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardOsobiscie);
                break;
            // 66 is Integer-formatted on the page. Its wizard binds four PIT-11 amounts:
            // P_66_zPIT11_Osobiscie at position 57, then three more at positions 61, 65 and 69.
            case "66":
                // There is no Rodzaj argument here; checkboxes 34 and 40 follow the read-only P_66
                // result, then the owning wizard.
                var subWizzardOsobiscieZlecenie = new Wizard_SubWizardPodatekOsobiscieZlecenie(
                    new NullableDecimalWrapper(
                        () => _parent.P_66_zPIT11_Osobiscie,
                        value => _parent.P_66_zPIT11_Osobiscie = value,
                        () => _parent._p_66_zPIT11_Osobiscie_user,
                        value => _parent._p_66_zPIT11_Osobiscie_user = value,
                        " (PIT-11 poz. 57)",
                        () => _parent.P_66_zPIT11_Osobiscie_Validate(),
                        _field_p_66_zPIT11_Osobiscie.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_66_zPIT11,
                        value => _parent.P_66_zPIT11 = value,
                        () => _parent._p_66_zPIT11_user,
                        value => _parent._p_66_zPIT11_user = value,
                        " (PIT-11 poz. 61)",
                        () => _parent.P_66_zPIT11_Validate(),
                        _field_p_66_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_66_zPIT11_26,
                        value => _parent.P_66_zPIT11_26 = value,
                        () => _parent._p_66_zPIT11_26_user,
                        value => _parent._p_66_zPIT11_26_user = value,
                        " (PIT-11 poz. 65)",
                        () => _parent.P_66_zPIT11_26_Validate(),
                        _field_p_66_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_66_zPIT11_E,
                        value => _parent.P_66_zPIT11_E = value,
                        () => _parent._p_66_zPIT11_E_user,
                        value => _parent._p_66_zPIT11_E_user = value,
                        " (PIT-11 poz. 69)",
                        () => _parent.P_66_zPIT11_E_Validate(),
                        _field_p_66_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_66,
                        () => _parent.P_66_Validate(),
                        _field_p_66.Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardOsobiscieZlecenie);
                break;
            // 68 takes three slip amounts, each with a label suffix and help, then P_68 read-only
            // and checkboxes 34 and 40. The layout matches the case 66 wizard without its first
            // amount.
            case "68":
                var subWizzardKUPZlecenie = new Wizard_SubWizardKUPZlecenie(
                    new NullableDecimalWrapper(
                        () => _parent.P_68_zPIT11,
                        value => _parent.P_68_zPIT11 = value,
                        () => _parent._p_68_zPIT11_user,
                        value => _parent._p_68_zPIT11_user = value,
                        " (PIT-11 poz. 59)",
                        () => _parent.P_68_zPIT11_Validate(),
                        _field_p_68_zPIT11.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_68_zPIT11_26,
                        value => _parent.P_68_zPIT11_26 = value,
                        () => _parent._p_68_zPIT11_26_user,
                        value => _parent._p_68_zPIT11_26_user = value,
                        " (PIT-11 poz. 63)",
                        () => _parent.P_68_zPIT11_26_Validate(),
                        _field_p_68_zPIT11_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_68_zPIT11_E,
                        value => _parent.P_68_zPIT11_E = value,
                        () => _parent._p_68_zPIT11_E_user,
                        value => _parent._p_68_zPIT11_E_user = value,
                        " (PIT-11 poz. 67)",
                        () => _parent.P_68_zPIT11_E_Validate(),
                        _field_p_68_zPIT11_E.Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_68,
                        () => _parent.P_68_Validate(),
                        _field_p_68.Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardKUPZlecenie);
                break;
            // The string "37" is passed as-is to the wizard.
            case "76":
                // Passes three amounts, two from PIT-11 and one from PIT-40A/11A, then a null
                // slot, P_76 read-only, the Rodzaj value, the literal "37" and the owning wizard.
                // No page checkbox is passed.
                var subWizzardPrzychodyInne = new Wizard_SubWizardPrzychodyInne(
                    new NullableDecimalWrapper(
                        () => _parent.P_76_zPIT11_inne,
                        value => _parent.P_76_zPIT11_inne = value,
                        () => _parent._p_76_zPIT11_inne_user,
                        value => _parent._p_76_zPIT11_inne_user = value,
                        " (PIT-11 poz. 90)",
                        () => _parent.P_76_zPIT11_inne_Validate(),
                        _field_p_76_zPIT11_inne.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_76_zPIT11_czescF,
                        value => _parent.P_76_zPIT11_czescF = value,
                        () => _parent._p_76_zPIT11_czescF_user,
                        value => _parent._p_76_zPIT11_czescF_user = value,
                        " (PIT-11 poz. 105)",
                        () => _parent.P_76_zPIT11_czescF_Validate(),
                        _field_p_76_zPIT11_czescF.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_76_zPIT40A11A,
                        value => _parent.P_76_zPIT40A11A = value,
                        () => _parent._p_76_zPIT40A11A_user,
                        value => _parent._p_76_zPIT40A11A_user = value,
                        " (PIT-40A/11A poz. 44)",
                        () => _parent.P_76_zPIT40A11A_Validate(),
                        _field_p_76_zPIT40A11A.Help
                    ),
                    null,
                    new NullableDecimalWrapperRead(
                        () => _parent.P_76,
                        () => _parent.P_76_Validate(),
                        _field_p_76.Help
                    ),
                    Rodzaj.Melsarel,
                    "37",
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardPrzychodyInne);
                break;
            // 80 is Integer-formatted on the page. Its wizard binds ten amounts, six at PIT-11
            // positions and four at PIT-40A/11A positions, and three of the PIT-40A/11A ones are
            // built without help.
            case "80":
                // The four PIT-40A/11A wrappers appear in ascending label order 39, 41, 43, 45,
                // bound to mac_26, mac_E, mac and the plain P_80_zPIT40A11A. What each slot means
                // is set by the constructor of Wizard_SubWizardPodatekInne, so this order has to
                // follow that constructor.
                var subWizzardPodatekInne = new Wizard_SubWizardPodatekInne(
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT11_prakt,
                        value => _parent.P_80_zPIT11_prakt = value,
                        () => _parent._p_80_zPIT11_prakt_user,
                        value => _parent._p_80_zPIT11_prakt_user = value,
                        " (PIT-11 poz. 77)",
                        () => _parent.P_80_zPIT11_prakt_Validate(),
                        _field_p_80_zPIT11_prakt.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT11_prakt_26,
                        value => _parent.P_80_zPIT11_prakt_26 = value,
                        () => _parent._p_80_zPIT11_prakt_26_user,
                        value => _parent._p_80_zPIT11_prakt_26_user = value,
                        " (PIT-11 poz. 80)",
                        () => _parent.P_80_zPIT11_prakt_26_Validate(),
                        _field_p_80_zPIT11_prakt_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT11_mac,
                        value => _parent.P_80_zPIT11_mac = value,
                        () => _parent._p_80_zPIT11_mac_user,
                        value => _parent._p_80_zPIT11_mac_user = value,
                        " (PIT-11 poz. 83)",
                        () => _parent.P_80_zPIT11_mac_Validate(),
                        _field_p_80_zPIT11_mac.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT11_mac_26,
                        value => _parent.P_80_zPIT11_mac_26 = value,
                        () => _parent._p_80_zPIT11_mac_26_user,
                        value => _parent._p_80_zPIT11_mac_26_user = value,
                        " (PIT-11 poz. 86)",
                        () => _parent.P_80_zPIT11_mac_26_Validate(),
                        _field_p_80_zPIT11_mac_26.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT11_mac_E,
                        value => _parent.P_80_zPIT11_mac_E = value,
                        () => _parent._p_80_zPIT11_mac_E_user,
                        value => _parent._p_80_zPIT11_mac_E_user = value,
                        " (PIT-11 poz. 89)",
                        () => _parent.P_80_zPIT11_mac_E_Validate(),
                        _field_p_80_zPIT11_mac_E.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT11_inne,
                        value => _parent.P_80_zPIT11_inne = value,
                        () => _parent._p_80_zPIT11_inne_user,
                        value => _parent._p_80_zPIT11_inne_user = value,
                        " (PIT-11 poz. 94)",
                        () => _parent.P_80_zPIT11_inne_Validate(),
                        _field_p_80_zPIT11_inne.Help
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT40A11A_mac_26,
                        value => _parent.P_80_zPIT40A11A_mac_26 = value,
                        () => _parent._p_80_zPIT40A11A_mac_26_user,
                        value => _parent._p_80_zPIT40A11A_mac_26_user = value,
                        " (PIT-40A/11A poz. 39)",
                        () => _parent.P_80_zPIT40A11A_mac_26_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT40A11A_mac_E,
                        value => _parent.P_80_zPIT40A11A_mac_E = value,
                        () => _parent._p_80_zPIT40A11A_mac_E_user,
                        value => _parent._p_80_zPIT40A11A_mac_E_user = value,
                        " (PIT-40A/11A poz. 41)",
                        () => _parent.P_80_zPIT40A11A_mac_E_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT40A11A_mac,
                        value => _parent.P_80_zPIT40A11A_mac = value,
                        () => _parent._p_80_zPIT40A11A_mac_user,
                        value => _parent._p_80_zPIT40A11A_mac_user = value,
                        " (PIT-40A/11A poz. 43)",
                        () => _parent.P_80_zPIT40A11A_mac_Validate()
                    ),
                    new NullableDecimalWrapper(
                        () => _parent.P_80_zPIT40A11A,
                        value => _parent.P_80_zPIT40A11A = value,
                        () => _parent._p_80_zPIT40A11A_user,
                        value => _parent._p_80_zPIT40A11A_user = value,
                        " (PIT-40A/11A poz. 45)",
                        () => _parent.P_80_zPIT40A11A_Validate(),
                        _field_p_80_zPIT40A11A.Help
                    ),
                    new NullableDecimalWrapperRead(
                        () => _parent.P_80,
                        () => _parent.P_80_Validate(),
                        _field_p_80.Help
                    ),
                    Rodzaj.Melsarel,
                    new BoolWrapper(
                        () => _parent.P_34,
                        value => _parent.P_34 = value,
                        () => _parent.P_34_Validate(),
                        _parent._field_p_34_Help
                    ),
                    new BoolWrapper(
                        () => _parent.P_40,
                        value => _parent.P_40 = value,
                        () => _parent.P_40_Validate(),
                        _parent._field_p_40_Help
                    ),
                    _parent._form.parent.wizard
                );
                _parent._form.parent.SetCurrentSubWizardClass(subWizzardPodatekInne);
                break;

            // Fields without a helper wizard throw here rather than doing nothing.
            default:
                // Each id from 34 to 88 is handled by exactly one of SetValue and this method. The
                // 22 ids with a case here, 42 to 49, 52, 53, 56, 57, 58, 61, 63, 66, 67, 68, 76,
                // 80, 81 and 83, have no SetValue case, and the 33 ids that SetValue accepts have
                // none here. A click on 50 therefore throws here even though 50 can be typed, and
                // typing into 52 throws in SetValue.
                throw new FieldNotFoundException(field, this);
        }
    }

    /// <summary>
    /// Moves to the page at index 2. This relies on this page being at index 1 in Pages. It returns
    /// null, so no extra data is passed on.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        // Pages[2] is read at the moment Next runs, so the target is whatever object sits at that
        // index then. Pages must hold at least three entries; what happens with fewer is decided
        // by its indexer.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);

        // Returning null tells the caller there are no extra key-value pairs for this step; the
        // page switch itself has already happened on the line above.
        return null;
    }

    /// <summary>
    /// Moves back to the page at index 0.
    /// </summary>
    public override void Back()
    {
        // Like Next, this switches by index rather than by reference to a specific page object,
        // and it requires Pages to have an entry at index 0.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);
    }

    /// <summary>
    /// Fixed display label for this page. Clicked compares the current page by reference, so this
    /// label is not what identifies the page as current.
    /// </summary>
    public override string Name => "Strona nr 2";

    /// <summary>
    /// True only while this exact page instance is the current model; an equal but different
    /// instance does not count.
    /// </summary>
    public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
