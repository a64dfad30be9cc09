/*
 * Presents the first page of a PIT_O form to a view and sends the view's actions back into the
 * parent PIT_O, which owns every value. The view draws the page from GetPage, fills an edit box
 * from GetUserValue, and sends each edit to SetValue. SetValue writes the parent, clears the
 * form's cache and returns a refreshed list. SubWizardClick instead gives a helper wizard getter
 * and setter lambdas over the same parent members, so helper edits land in the same state that
 * SetValue uses. Navigation and the choice of the current model go through the parent's _form and
 * its parent, and Clicked compares this page against that choice.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// One page of a PIT_O form. It reads and writes every box through the parent, so this page holds
/// no state of its own beyond the parent reference.
/// </summary>
public class PIT_O_page_1 : APage
{
    /// <summary>
    /// Every read and write on this page goes through this reference. It is set once in the
    /// constructor and never replaced, so the page stays bound to one form for its whole lifetime.
    /// The constructor does not check it for null, so a null parent would only show up later, as a
    /// NullReferenceException the first time a member below dereferences it.
    /// </summary>
    private readonly PIT_O _parent;

    /// <summary>
    /// The same parent is stored twice, as the base-class Parent and as the typed _parent. The
    /// typed copy lets this page reach PIT_O members without a cast.
    /// </summary>
    public PIT_O_page_1(PIT_O parent)
    {
        // C# evaluates the chained assignment right to left. _parent receives parent first, and
        // that same reference is then stored in the base Parent, so both always point at one
        // object. Setting only one of them would leave base-class code and this class looking at
        // different forms.
        Parent = _parent = parent;
    }

    /// <summary>
    /// This is the scanned page image that the field overlays are drawn on.
    /// </summary>
    public override string GetPageBackground() => "PIT-O_str1.gif";

    /// <summary>
    /// The page builds a fresh list on every call, so each value and validation result reflects the
    /// parent's current state. Entries follow box order 1 to 43, with the two radio options of
    /// boxes 1 and 2 placed after their box. Boxes 1 to 10 carry no validation except box 2. Boxes
    /// 23, 24, 29 to 34, 37 and 38 get extra help text appended from the parent's instance help.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() =>
        [
            new(PIT_O._field_p_1, _parent.P_1!),
            new(PIT_O._field_p_1_s_NIP, _parent.P_1_s == PIT_O.P_1_s_radio.NIP ? "true" : "false"),
            new(PIT_O._field_p_1_s_Pesel, _parent.P_1_s == PIT_O.P_1_s_radio.Pesel ? "true" : "false"),
            new(PIT_O._field_p_2, _parent.P_2!, _parent.P_2_Validate()),
            new(PIT_O._field_p_2_s_NIP, _parent.P_2_s == PIT_O.P_2_s_radio.NIP ? "true" : "false"),
            new(PIT_O._field_p_2_s_Pesel, _parent.P_2_s == PIT_O.P_2_s_radio.Pesel ? "true" : "false"),
            new(PIT_O._field_p_3, _parent.P_3.ToString(FieldType.Date_yyyy)),
            new(PIT_O._field_p_4, _parent.P_4.ToString(FieldType.Integer)),
            new(PIT_O._field_p_5, _parent.P_5!),
            new(PIT_O._field_p_6, _parent.P_6!),
            new(PIT_O._field_p_7, _parent.P_7.ToString(FieldType.Date_dd_mm_yyyy)),
            new(PIT_O._field_p_8, _parent.P_8!),
            new(PIT_O._field_p_9, _parent.P_9!),
            new(PIT_O._field_p_10, _parent.P_10.ToString(FieldType.Date_dd_mm_yyyy)),
            new(PIT_O._field_p_11, _parent.P_11.ToString(FieldType.GenericNumber), _parent.P_11_Validate()),
            new(PIT_O._field_p_12, _parent.P_12.ToString(FieldType.GenericNumber), _parent.P_12_Validate()),
            new(PIT_O._field_p_13, _parent.P_13.ToString(FieldType.GenericNumber), _parent.P_13_Validate()),
            new(PIT_O._field_p_14, _parent.P_14.ToString(FieldType.GenericNumber), _parent.P_14_Validate()),
            new(PIT_O._field_p_15, _parent.P_15.ToString(FieldType.GenericNumber), _parent.P_15_Validate()),
            new(PIT_O._field_p_16, _parent.P_16.ToString(FieldType.GenericNumber), _parent.P_16_Validate()),
            new(PIT_O._field_p_17, _parent.P_17.ToString(FieldType.GenericNumber), _parent.P_17_Validate()),
            new(PIT_O._field_p_18, _parent.P_18.ToString(FieldType.GenericNumber), _parent.P_18_Validate()),
            new(PIT_O._field_p_19, _parent.P_19.ToString(FieldType.GenericNumber), _parent.P_19_Validate()),
            new(PIT_O._field_p_20, _parent.P_20.ToString(FieldType.GenericNumber), _parent.P_20_Validate()),
            new(PIT_O._field_p_21, _parent.P_21.ToString(FieldType.GenericNumber), _parent.P_21_Validate()),
            new(PIT_O._field_p_22, _parent.P_22.ToString(FieldType.GenericNumber), _parent.P_22_Validate()),
            new(PIT_O._field_p_23.AppendHelp(_parent._field_p_23_Help), _parent.P_23.ToString(FieldType.GenericNumber),
                _parent.P_23_Validate()),
            new(PIT_O._field_p_24.AppendHelp(_parent._field_p_24_Help), _parent.P_24.ToString(FieldType.GenericNumber),
                _parent.P_24_Validate()),
            new(PIT_O._field_p_25, _parent.P_25.ToString(FieldType.GenericNumber), _parent.P_25_Validate()),
            new(PIT_O._field_p_26, _parent.P_26.ToString(FieldType.GenericNumber), _parent.P_26_Validate()),
            new(PIT_O._field_p_27, _parent.P_27.ToString(FieldType.GenericNumber), _parent.P_27_Validate()),
            new(PIT_O._field_p_28, _parent.P_28.ToString(FieldType.GenericNumber), _parent.P_28_Validate()),
            new(PIT_O._field_p_29.AppendHelp(_parent._field_p_29_Help), _parent.P_29.ToString(FieldType.GenericNumber),
                _parent.P_29_Validate()),
            new(PIT_O._field_p_30.AppendHelp(_parent._field_p_30_Help), _parent.P_30.ToString(FieldType.GenericNumber),
                _parent.P_30_Validate()),
            new(PIT_O._field_p_31.AppendHelp(_parent._field_p_31_Help), _parent.P_31.ToString(FieldType.GenericNumber),
                _parent.P_31_Validate()),
            new(PIT_O._field_p_32.AppendHelp(_parent._field_p_32_Help), _parent.P_32.ToString(FieldType.GenericNumber),
                _parent.P_32_Validate()),
            new(PIT_O._field_p_33.AppendHelp(_parent._field_p_33_Help), _parent.P_33.ToString(FieldType.GenericNumber),
                _parent.P_33_Validate()),
            new(PIT_O._field_p_34.AppendHelp(_parent._field_p_34_Help), _parent.P_34.ToString(FieldType.GenericNumber),
                _parent.P_34_Validate()),
            new(PIT_O._field_p_35, _parent.P_35.ToString(FieldType.GenericNumber), _parent.P_35_Validate()),
            new(PIT_O._field_p_36, _parent.P_36.ToString(FieldType.GenericNumber), _parent.P_36_Validate()),
            new(PIT_O._field_p_37.AppendHelp(_parent._field_p_37_Help), _parent.P_37.ToString(FieldType.GenericNumber),
                _parent.P_37_Validate()),
            new(PIT_O._field_p_38.AppendHelp(_parent._field_p_38_Help), _parent.P_38.ToString(FieldType.GenericNumber),
                _parent.P_38_Validate()),
            new(PIT_O._field_p_39, _parent.P_39!, _parent.P_39_Validate()),
            new(PIT_O._field_p_40, _parent.P_40.ToString(FieldType.GenericNumber), _parent.P_40_Validate()),
            new(PIT_O._field_p_41, _parent.P_41.ToString(FieldType.GenericNumber), _parent.P_41_Validate()),
            new(PIT_O._field_p_42, _parent.P_42.ToString(FieldType.GenericNumber), _parent.P_42_Validate()),
            new(PIT_O._field_p_43, _parent.P_43.ToString(FieldType.GenericNumber), _parent.P_43_Validate())
        ];

    /// <summary>
    /// This returns the text exactly as the user typed it, not the reformatted amount, so an edit
    /// box can redisplay the original input. Only boxes 11 to 43 are editable here. Box 39 is plain
    /// text and has no separate user copy, so its stored value is returned. Any other key,
    /// including boxes 1 to 10, throws FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string field) => field switch
    {
        "11" => _parent._p_11_user!,
        "12" => _parent._p_12_user!,
        "13" => _parent._p_13_user!,
        "14" => _parent._p_14_user!,
        "15" => _parent._p_15_user!,
        "16" => _parent._p_16_user!,
        "17" => _parent._p_17_user!,
        "18" => _parent._p_18_user!,
        "19" => _parent._p_19_user!,
        "20" => _parent._p_20_user!,
        "21" => _parent._p_21_user!,
        "22" => _parent._p_22_user!,
        "23" => _parent._p_23_user!,
        "24" => _parent._p_24_user!,
        "25" => _parent._p_25_user!,
        "26" => _parent._p_26_user!,
        "27" => _parent._p_27_user!,
        "28" => _parent._p_28_user!,
        "29" => _parent._p_29_user!,
        "30" => _parent._p_30_user!,
        "31" => _parent._p_31_user!,
        "32" => _parent._p_32_user!,
        "33" => _parent._p_33_user!,
        "34" => _parent._p_34_user!,
        "35" => _parent._p_35_user!,
        "36" => _parent._p_36_user!,
        "37" => _parent._p_37_user!,
        "38" => _parent._p_38_user!,
        "39" => _parent._p_39!,
        "40" => _parent._p_40_user!,
        "41" => _parent._p_41_user!,
        "42" => _parent._p_42_user!,
        "43" => _parent._p_43_user!,
        _ => throw new FieldNotFoundException(field, this)
    };

    /// <summary>
    /// This stores one edited box and returns the refreshed state of every box on the page, not
    /// just the edited one. Other boxes may depend on the edited value, so the caller must apply
    /// the whole list.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Input is upper-cased with Polish culture rules and then trimmed before both parsing and
        // storing. The saved user text is therefore the normalised form, not the raw keystrokes.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        // Matching uses C# string equality, which is ordinal and case-sensitive, so only the bare
        // box numbers 11 to 43 match. A key such as " 11", "011" or a radio id such as "1_s:NIP"
        // reaches default. The key is not trimmed or upper-cased the way value is, so callers must
        // send it exactly. By this point value has already been normalised even if the key turns
        // out to be unknown, and that work is simply discarded.
        switch (field)
        {
            // Every amount box stores both the parsed two-decimal value and the normalised text.
            // The parsed value feeds calculations and the text feeds GetUserValue. The two must
            // always be written together, or the redisplayed text will disagree with the amount.
            case "11":
                // Box 11 shows the pattern every amount case follows. A new NullableDecimal is
                // built from the normalised text and assigned to the property, replacing the
                // previous amount object rather than changing it in place. For example, a user
                // typing " 1 250,00 " arrives here as "1 250,00" after the trim. How that text is
                // read as a number is decided inside NullableDecimal for FieldType.GenericNumber,
                // the same type that GetPage and the returned list pass to ToString to display the
                // box.
                _parent.P_11 = new NullableDecimal(FieldType.GenericNumber, value);
                // The text copy is written after the amount. If building the NullableDecimal
                // throws, control leaves SetValue before this line and before ClearCache, so the
                // box keeps both its old text and its old amount.
                _parent._p_11_user = value;
                // C# forbids falling through from one non-empty case into the next, so each case
                // ends in break. Leaving one out is a compile error, not a silent write into a
                // second box.
                break;
            // Typing into box 12 sets only P_12 and its text. The total P_12_Suma that the helper
            // for this box shows is handed to that helper read-only, and a direct edit here does
            // not write it.
            case "12":
                _parent.P_12 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_12_user = value;
                break;
            // Boxes 11 to 22 come in pairs that share one helper class. In the helper, the odd box
            // of each pair is opened with Rodzaj.Melsarel and the even box with Rodzaj.Malzonek. A
            // direct edit here ignores that split and just stores the amount.
            case "13":
                _parent.P_13 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_13_user = value;
                break;
            // Nothing in this case checks the text itself. Any verdict on what was typed into box
            // 14 comes from P_14_Validate when the returned list is built after the cache is
            // cleared.
            case "14":
                _parent.P_14 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_14_user = value;
                break;
            // Every helper opened from boxes 11 to 41 also receives a read-write wrapper over
            // P_4_Strona and its text. A direct edit of box 15 here leaves P_4_Strona unchanged.
            case "15":
                _parent.P_15 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_15_user = value;
                break;
            // The helper lambdas built in SubWizardClick capture this page, not a value, so each
            // call to their getters returns whatever this case last stored in P_16 and _p_16_user.
            case "16":
                _parent.P_16 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_16_user = value;
                break;
            // value must not be null. ToUpper is called on it before the switch, so a null value
            // throws a NullReferenceException before any box, amount or text is touched and before
            // the cache is cleared.
            case "17":
                _parent.P_17 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_17_user = value;
                break;
            // After box 18 or any other box is stored, the list below always has 47 entries. That
            // is boxes 1 to 43 plus the two radio options for each of boxes 1 and 2: 43 + 4 = 47.
            // Each entry is rebuilt from the parent, even for boxes this call did not touch.
            case "18":
                _parent.P_18 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_18_user = value;
                break;
            // Adding or renumbering a box means changing five places that must agree: the list in
            // GetPage, GetUserValue, this switch, the returned list below and SubWizardClick. A
            // key missing from one of them throws FieldNotFoundException only when that path runs.
            case "19":
                _parent.P_19 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_19_user = value;
                break;
            // The order of cases has no effect, because a string switch selects by equality.
            // SubWizardClick, for example, lists 27 and 28 after 38, and 39 after 41, without any
            // change in behaviour.
            case "20":
                _parent.P_20 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_20_user = value;
                break;
            // Box 21's helper gets P_21_Darowizna as its read-only figure rather than a _Suma
            // total, unlike boxes 11 to 20. Either way, the direct edit here stores only P_21 and
            // its text.
            case "21":
                _parent.P_21 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_21_user = value;
                break;
            // Box 22 mirrors box 21 on the Rodzaj.Malzonek side, with P_22_Darowizna as its
            // helper's read-only figure.
            case "22":
                _parent.P_22 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_22_user = value;
                break;
            // A direct edit of box 23 overwrites only the box amount and its text. The helper for
            // this box also edits twelve monthly amounts, P_23_I to P_23_XII, plus P_23_Pies,
            // P_23_Przewodnik, P_23_Samochod, P_23_Pieluchomajtki and P_23_BezLimitu. None of
            // those are changed here.
            case "23":
                _parent.P_23 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_23_user = value;
                break;
            // Box 24 mirrors box 23 on the Rodzaj.Malzonek side, with its own P_24_ monthly and
            // item values. In GetPage it also carries extra help from _field_p_24_Help, which the
            // returned update list below does not include.
            case "24":
                _parent.P_24 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_24_user = value;
                break;
            // Box 25's helper takes its side from P_25_Rodzaj through a read-only enum wrapper,
            // whereas box 26 passes the constant Rodzaj.Malzonek. Each helper also edits a
            // separate P_25_Odliczenie or P_26_Odliczenie input that a direct edit here never
            // changes.
            case "25":
                _parent.P_25 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_25_user = value;
                break;
            // Box 26, like 25 and 35 to 38, gives its helper null in the slot where boxes 29 to 34
            // pass a read-only limit such as P_29_TermomodLimit.
            case "26":
                _parent.P_26 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_26_user = value;
                break;
            // Box 27 opens a different helper, which also edits the enum P_27_Sposob. A direct
            // edit here stores only the amount and text and leaves that choice unchanged.
            case "27":
                _parent.P_27 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_27_user = value;
                break;
            // Box 28 is the Rodzaj.Malzonek counterpart of 27, with its own P_28_Sposob and
            // P_28_Odliczenie, which this case does not touch.
            case "28":
                _parent.P_28 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_28_user = value;
                break;
            // Boxes 29 and 30 share one limit: both helpers receive the same read-only
            // P_29_TermomodLimit. This case does not consult that limit. Any check on the stored
            // amount comes from P_29_Validate in the returned list.
            case "29":
                _parent.P_29 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_29_user = value;
                break;
            // For box 30, GetPage appends _field_p_30_Help to the field definition, and the
            // helper's wrapper for P_30 is handed the same _field_p_30_Help value.
            case "30":
                _parent.P_30 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_30_user = value;
                break;
            // Boxes 31 and 32 likewise share P_31_IkzeLimit in their helpers, with 31 on the
            // Rodzaj.Melsarel side and 32 on the Rodzaj.Malzonek side.
            case "31":
                _parent.P_31 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_31_user = value;
                break;
            // Entering box 32 directly leaves P_32_Odliczenie untouched, so the helper's input and
            // this box are separate stored values that need not match.
            case "32":
                _parent.P_32 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_32_user = value;
                break;
            // Boxes 33 and 34 share P_33_ZwiazkiZawodoweLimit. Their helper inputs carry a fixed
            // label suffix passed in the wrapper, and boxes 25 and 26 do the same with a different
            // suffix.
            case "33":
                _parent.P_33 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_33_user = value;
                break;
            // Box 34 is the Rodzaj.Malzonek side of box 33. Its extra help comes from the parent
            // instance's _field_p_34_Help, not from the static field definition that boxes 25 to
            // 28 use.
            case "34":
                _parent.P_34 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_34_user = value;
                break;
            // Boxes 35 and 36 pass no help text on the box wrapper to their helper, and they pass
            // null! in the limit slot. null! only silences the nullable warning, so at run time
            // the helper still receives null.
            case "35":
                _parent.P_35 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_35_user = value;
                break;
            // Box 36 is the Rodzaj.Malzonek counterpart of 35. Neither box appends instance help
            // in GetPage.
            case "36":
                _parent.P_36 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_36_user = value;
                break;
            // Boxes 37 and 38 are set up like 35 and 36, with null! in the limit slot. Unlike
            // them, they append _field_p_37_Help and _field_p_38_Help in GetPage and hand that
            // same help to their helpers.
            case "37":
                _parent.P_37 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_37_user = value;
                break;
            // Box 38 closes the run of boxes 11 to 38 where each box has exactly one helper of its
            // own. Boxes 39 to 41 share a single helper.
            case "38":
                _parent.P_38 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_38_user = value;
                break;
            // Box 39 is free text, so it is stored as given with no numeric parse and no user
            // copy.
            case "39":
                // The upper-casing done above applies here too, so free text comes back changed.
                // Typing "darowizna inna" stores "DAROWIZNA INNA", and Polish letters follow pl-PL
                // rules, so "ż" becomes "Ż". No _user field is written for this box, and
                // GetUserValue reads _parent._p_39 for it instead.
                _parent.P_39 = value;
                // This case applies no length limit. The only MaxLength shown is the one set on
                // the helper's StringWrapper, while P_39_Validate in the returned list is
                // evaluated on whatever was stored.
                break;
            // Box 40 has no helper of its own. Clicking 39, 40 or 41 opens the same helper, which
            // edits P_39, P_40_Odliczenie, P_40, P_41_Odliczenie and P_41 together and reads
            // P_39_CzyRazem.
            case "40":
                _parent.P_40 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_40_user = value;
                break;
            // A direct edit of box 41 leaves P_41_Odliczenie as it was, so after this the helper's
            // input and the box are independent values.
            case "41":
                _parent.P_41 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_41_user = value;
                break;
            // Boxes 42 and 43 can be edited only here. SubWizardClick has no entry for them and
            // throws FieldNotFoundException if either is clicked.
            case "42":
                _parent.P_42 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_42_user = value;
                break;
            // Box 43 is the last key this switch accepts. Keys above 43 or below 11 reach default.
            case "43":
                _parent.P_43 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_43_user = value;
                break;
            // An unknown key throws before the cache is cleared, so a bad field name leaves the
            // form unchanged.
            default:
                // Boxes 1 to 10 also land here, so they can only be changed through helpers.
                // SubWizardClick opens one for boxes 1 to 3 and 5 to 10. Box 4 has no key in
                // either switch.
                throw new FieldNotFoundException(field, this);
        }

        // The cache is cleared after the write and before the values are read back. Without this,
        // the returned values and validations could come from stale computed results.
        _parent._form.ClearCache();
        // The keys here are the short ids, while the radio options use a "box_s:option" form. They
        // must match the ids the view uses, not the _field_ definitions used in GetPage.
        return
        [
            new("1", _parent.P_1!),
            new("1_s:NIP", _parent.P_1_s == PIT_O.P_1_s_radio.NIP ? "true" : "false"),
            new("1_s:Pesel", _parent.P_1_s == PIT_O.P_1_s_radio.Pesel ? "true" : "false"),
            new("2", _parent.P_2!, _parent.P_2_Validate()),
            new("2_s:NIP", _parent.P_2_s == PIT_O.P_2_s_radio.NIP ? "true" : "false"),
            new("2_s:Pesel", _parent.P_2_s == PIT_O.P_2_s_radio.Pesel ? "true" : "false"),
            new("3", _parent.P_3.ToString(FieldType.Date_yyyy)),
            new("4", _parent.P_4.ToString(FieldType.Integer)),
            new("5", _parent.P_5!),
            new("6", _parent.P_6!),
            new("7", _parent.P_7.ToString(FieldType.Date_dd_mm_yyyy)),
            new("8", _parent.P_8!),
            new("9", _parent.P_9!),
            new("10", _parent.P_10.ToString(FieldType.Date_dd_mm_yyyy)),
            new("11", _parent.P_11.ToString(FieldType.GenericNumber), _parent.P_11_Validate()),
            new("12", _parent.P_12.ToString(FieldType.GenericNumber), _parent.P_12_Validate()),
            new("13", _parent.P_13.ToString(FieldType.GenericNumber), _parent.P_13_Validate()),
            new("14", _parent.P_14.ToString(FieldType.GenericNumber), _parent.P_14_Validate()),
            new("15", _parent.P_15.ToString(FieldType.GenericNumber), _parent.P_15_Validate()),
            new("16", _parent.P_16.ToString(FieldType.GenericNumber), _parent.P_16_Validate()),
            new("17", _parent.P_17.ToString(FieldType.GenericNumber), _parent.P_17_Validate()),
            new("18", _parent.P_18.ToString(FieldType.GenericNumber), _parent.P_18_Validate()),
            new("19", _parent.P_19.ToString(FieldType.GenericNumber), _parent.P_19_Validate()),
            new("20", _parent.P_20.ToString(FieldType.GenericNumber), _parent.P_20_Validate()),
            new("21", _parent.P_21.ToString(FieldType.GenericNumber), _parent.P_21_Validate()),
            new("22", _parent.P_22.ToString(FieldType.GenericNumber), _parent.P_22_Validate()),
            new("23", _parent.P_23.ToString(FieldType.GenericNumber), _parent.P_23_Validate()),
            new("24", _parent.P_24.ToString(FieldType.GenericNumber), _parent.P_24_Validate()),
            new("25", _parent.P_25.ToString(FieldType.GenericNumber), _parent.P_25_Validate()),
            new("26", _parent.P_26.ToString(FieldType.GenericNumber), _parent.P_26_Validate()),
            new("27", _parent.P_27.ToString(FieldType.GenericNumber), _parent.P_27_Validate()),
            new("28", _parent.P_28.ToString(FieldType.GenericNumber), _parent.P_28_Validate()),
            new("29", _parent.P_29.ToString(FieldType.GenericNumber), _parent.P_29_Validate()),
            new("30", _parent.P_30.ToString(FieldType.GenericNumber), _parent.P_30_Validate()),
            new("31", _parent.P_31.ToString(FieldType.GenericNumber), _parent.P_31_Validate()),
            new("32", _parent.P_32.ToString(FieldType.GenericNumber), _parent.P_32_Validate()),
            new("33", _parent.P_33.ToString(FieldType.GenericNumber), _parent.P_33_Validate()),
            new("34", _parent.P_34.ToString(FieldType.GenericNumber), _parent.P_34_Validate()),
            new("35", _parent.P_35.ToString(FieldType.GenericNumber), _parent.P_35_Validate()),
            new("36", _parent.P_36.ToString(FieldType.GenericNumber), _parent.P_36_Validate()),
            new("37", _parent.P_37.ToString(FieldType.GenericNumber), _parent.P_37_Validate()),
            new("38", _parent.P_38.ToString(FieldType.GenericNumber), _parent.P_38_Validate()),
            new("39", _parent.P_39!, _parent.P_39_Validate()),
            new("40", _parent.P_40.ToString(FieldType.GenericNumber), _parent.P_40_Validate()),
            new("41", _parent.P_41.ToString(FieldType.GenericNumber), _parent.P_41_Validate()),
            new("42", _parent.P_42.ToString(FieldType.GenericNumber), _parent.P_42_Validate()),
            new("43", _parent.P_43.ToString(FieldType.GenericNumber), _parent.P_43_Validate())
        ];
    }

    /// <summary>
    /// This opens the guided helper for the clicked box. Wrappers pass getter and setter lambdas
    /// that point into the parent, so helper edits go straight into the form. Passing copies
    /// instead would lose those edits. Any unlisted field throws FieldNotFoundException.
    /// </summary>
    public override void SubWizardClick(string field) =>
        _parent._form.parent.SetCurrentSubWizardClass(field switch
        {
            "1_s:NIP" or "1_s:Pesel" or "1" or "5" or "6" or "7" =>
                new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard),
            "2_s:NIP" or "2_s:Pesel" or "10" or "2" or "8" or "9" =>
                new Wizard_SubWizardDaneOsoboweZalacznikDodanie(
                    new BoolWrapper(() => _parent.P_2_MalzonekDodany,
                        value => _parent.P_2_MalzonekDodany = value),
                    new EnumWrapper<MalzonekDodany>(() => _parent.P_2_MalzonekCheck,
                        value => _parent.P_2_MalzonekCheck = value),
                    new StringWrapper(() => _parent.P_2_MalzonekNIP!,
                        value => _parent.P_2_MalzonekNIP = value, () => _parent.P_2_MalzonekNIP_Validate()),
                    new StringWrapper(() => _parent.P_2_MalzonekPESEL!,
                        value => _parent.P_2_MalzonekPESEL = value, () => _parent.P_2_MalzonekPESEL_Validate()!),
                    new StringWrapper(() => _parent.P_8_MalzonekNazwisko!,
                            value => _parent.P_8_MalzonekNazwisko = value, () => _parent.P_8_MalzonekNazwisko_Validate())
                        .SetMaxLength(PIT_O._field_p_8_MalzonekNazwisko.MaxLength),
                    new StringWrapper(() => _parent.P_9_MalzonekImie!,
                            value => _parent.P_9_MalzonekImie = value, () => _parent.P_9_MalzonekImie_Validate())
                        .SetMaxLength(PIT_O._field_p_9_MalzonekImie.MaxLength),
                    new NullableDateTimeWrapperRead(() => _parent.P_10_MalzonekDataUrodzeniaPesel),
                    new NullableDateTimeWrapper(() => _parent.P_10_MalzonekDataUrodzenia,
                        value => _parent.P_10_MalzonekDataUrodzenia = value,
                        () => _parent.P_10_MalzonekDataUrodzenia_Validate()),
                    _parent._form.parent.wizard),
            "3" => new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard),
            "11" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_11_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_11!,
                    value => _parent.P_11 = value,
                    () => _parent._p_11_user!, value => _parent._p_11_user = value,
                    () => _parent.P_11_Validate(),
                    PIT_O._field_p_11.Help),
                Rodzaj.Melsarel,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "12" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_12_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_12!,
                    value => _parent.P_12 = value,
                    () => _parent._p_12_user!, value => _parent._p_12_user = value,
                    () => _parent.P_12_Validate(),
                    PIT_O._field_p_12.Help),
                Rodzaj.Malzonek,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "13" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_13_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_13!,
                    value => _parent.P_13 = value,
                    () => _parent._p_13_user!, value => _parent._p_13_user = value,
                    () => _parent.P_13_Validate(),
                    PIT_O._field_p_13.Help),
                Rodzaj.Melsarel,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "14" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_14_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_14!,
                    value => _parent.P_14 = value,
                    () => _parent._p_14_user!, value => _parent._p_14_user = value,
                    () => _parent.P_14_Validate(),
                    PIT_O._field_p_14.Help),
                Rodzaj.Malzonek,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "15" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_15_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_15!,
                    value => _parent.P_15 = value,
                    () => _parent._p_15_user!, value => _parent._p_15_user = value,
                    () => _parent.P_15_Validate(),
                    PIT_O._field_p_15.Help),
                Rodzaj.Melsarel,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "16" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_16_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_16!,
                    value => _parent.P_16 = value,
                    () => _parent._p_16_user!, value => _parent._p_16_user = value,
                    () => _parent.P_16_Validate(),
                    PIT_O._field_p_16.Help),
                Rodzaj.Malzonek,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "17" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_17_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_17!,
                    value => _parent.P_17 = value,
                    () => _parent._p_17_user!, value => _parent._p_17_user = value,
                    () => _parent.P_17_Validate(),
                    PIT_O._field_p_17.Help),
                Rodzaj.Melsarel,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "18" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_18_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_18!,
                    value => _parent.P_18 = value,
                    () => _parent._p_18_user!, value => _parent._p_18_user = value,
                    () => _parent.P_18_Validate(),
                    PIT_O._field_p_18.Help),
                Rodzaj.Malzonek,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "19" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_19_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_19!,
                    value => _parent.P_19 = value,
                    () => _parent._p_19_user!, value => _parent._p_19_user = value,
                    () => _parent.P_19_Validate(),
                    PIT_O._field_p_19.Help),
                Rodzaj.Melsarel,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "20" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_20_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_20!,
                    value => _parent.P_20 = value,
                    () => _parent._p_20_user!, value => _parent._p_20_user = value,
                    () => _parent.P_20_Validate(),
                    PIT_O._field_p_20.Help),
                Rodzaj.Malzonek,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "21" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_21_Darowizna!),
                new NullableDecimalWrapper(
                    () => _parent.P_21!,
                    value => _parent.P_21 = value,
                    () => _parent._p_21_user!, value => _parent._p_21_user = value,
                    () => _parent.P_21_Validate(),
                    PIT_O._field_p_21.Help),
                Rodzaj.Melsarel,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "22" => new Wizard_SubWizardPITODarowizny(
                new NullableDecimalWrapperRead(() => _parent.P_22_Darowizna!),
                new NullableDecimalWrapper(
                    () => _parent.P_22!,
                    value => _parent.P_22 = value,
                    () => _parent._p_22_user!, value => _parent._p_22_user = value,
                    () => _parent.P_22_Validate(),
                    PIT_O._field_p_22.Help),
                Rodzaj.Malzonek,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "23" => new Wizard_SubWizardPITORehabilitacja(
                new NullableDecimalWrapper(
                    () => _parent.P_23_I!,
                    value => _parent.P_23_I = value,
                    () => _parent._p_23_I_user!, value => _parent._p_23_I_user = value,
                    () => _parent.P_23_I_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_II!,
                    value => _parent.P_23_II = value,
                    () => _parent._p_23_II_user!, value => _parent._p_23_II_user = value,
                    () => _parent.P_23_II_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_III!,
                    value => _parent.P_23_III = value,
                    () => _parent._p_23_III_user!, value => _parent._p_23_III_user = value,
                    () => _parent.P_23_III_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_IV!,
                    value => _parent.P_23_IV = value,
                    () => _parent._p_23_IV_user!, value => _parent._p_23_IV_user = value,
                    () => _parent.P_23_IV_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_V!,
                    value => _parent.P_23_V = value,
                    () => _parent._p_23_V_user!, value => _parent._p_23_V_user = value,
                    () => _parent.P_23_V_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_VI!,
                    value => _parent.P_23_VI = value,
                    () => _parent._p_23_VI_user!, value => _parent._p_23_VI_user = value,
                    () => _parent.P_23_VI_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_VII!,
                    value => _parent.P_23_VII = value,
                    () => _parent._p_23_VII_user!, value => _parent._p_23_VII_user = value,
                    () => _parent.P_23_VII_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_VIII!,
                    value => _parent.P_23_VIII = value,
                    () => _parent._p_23_VIII_user!, value => _parent._p_23_VIII_user = value,
                    () => _parent.P_23_VIII_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_IX!,
                    value => _parent.P_23_IX = value,
                    () => _parent._p_23_IX_user!, value => _parent._p_23_IX_user = value,
                    () => _parent.P_23_IX_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_X!,
                    value => _parent.P_23_X = value,
                    () => _parent._p_23_X_user!, value => _parent._p_23_X_user = value,
                    () => _parent.P_23_X_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_XI!,
                    value => _parent.P_23_XI = value,
                    () => _parent._p_23_XI_user!, value => _parent._p_23_XI_user = value,
                    () => _parent.P_23_XI_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_XII!,
                    value => _parent.P_23_XII = value,
                    () => _parent._p_23_XII_user!, value => _parent._p_23_XII_user = value,
                    () => _parent.P_23_XII_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_23_SumaMiesiecy!),
                new NullableDecimalWrapper(
                    () => _parent.P_23_Pies!,
                    value => _parent.P_23_Pies = value,
                    () => _parent._p_23_Pies_user!, value => _parent._p_23_Pies_user = value,
                    () => _parent.P_23_Pies_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_Przewodnik!,
                    value => _parent.P_23_Przewodnik = value,
                    () => _parent._p_23_Przewodnik_user!, value => _parent._p_23_Przewodnik_user = value,
                    () => _parent.P_23_Przewodnik_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_Samochod!,
                    value => _parent.P_23_Samochod = value,
                    () => _parent._p_23_Samochod_user!, value => _parent._p_23_Samochod_user = value,
                    () => _parent.P_23_Samochod_Validate(),
                    PIT_O._field_p_23_Samochod.Help),
                new NullableDecimalWrapper(
                    () => _parent.P_23_Pieluchomajtki!,
                    value => _parent.P_23_Pieluchomajtki = value,
                    () => _parent._p_23_Pieluchomajtki_user!, value => _parent._p_23_Pieluchomajtki_user = value,
                    () => _parent.P_23_Pieluchomajtki_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_23_BezLimitu!,
                    value => _parent.P_23_BezLimitu = value,
                    () => _parent._p_23_BezLimitu_user!, value => _parent._p_23_BezLimitu_user = value,
                    () => _parent.P_23_BezLimitu_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_23_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_23!,
                    value => _parent.P_23 = value,
                    () => _parent._p_23_user!, value => _parent._p_23_user = value,
                    () => _parent.P_23_Validate(),
                    _parent._field_p_23_Help),
                Rodzaj.Melsarel,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "24" => new Wizard_SubWizardPITORehabilitacja(
                new NullableDecimalWrapper(
                    () => _parent.P_24_I!,
                    value => _parent.P_24_I = value,
                    () => _parent._p_24_I_user!, value => _parent._p_24_I_user = value,
                    () => _parent.P_24_I_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_II!,
                    value => _parent.P_24_II = value,
                    () => _parent._p_24_II_user!, value => _parent._p_24_II_user = value,
                    () => _parent.P_24_II_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_III!,
                    value => _parent.P_24_III = value,
                    () => _parent._p_24_III_user!, value => _parent._p_24_III_user = value,
                    () => _parent.P_24_III_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_IV!,
                    value => _parent.P_24_IV = value,
                    () => _parent._p_24_IV_user!, value => _parent._p_24_IV_user = value,
                    () => _parent.P_24_IV_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_V!,
                    value => _parent.P_24_V = value,
                    () => _parent._p_24_V_user!, value => _parent._p_24_V_user = value,
                    () => _parent.P_24_V_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_VI!,
                    value => _parent.P_24_VI = value,
                    () => _parent._p_24_VI_user!, value => _parent._p_24_VI_user = value,
                    () => _parent.P_24_VI_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_VII!,
                    value => _parent.P_24_VII = value,
                    () => _parent._p_24_VII_user!, value => _parent._p_24_VII_user = value,
                    () => _parent.P_24_VII_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_VIII!,
                    value => _parent.P_24_VIII = value,
                    () => _parent._p_24_VIII_user!, value => _parent._p_24_VIII_user = value,
                    () => _parent.P_24_VIII_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_IX!,
                    value => _parent.P_24_IX = value,
                    () => _parent._p_24_IX_user!, value => _parent._p_24_IX_user = value,
                    () => _parent.P_24_IX_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_X!,
                    value => _parent.P_24_X = value,
                    () => _parent._p_24_X_user!, value => _parent._p_24_X_user = value,
                    () => _parent.P_24_X_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_XI!,
                    value => _parent.P_24_XI = value,
                    () => _parent._p_24_XI_user!, value => _parent._p_24_XI_user = value,
                    () => _parent.P_24_XI_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_XII!,
                    value => _parent.P_24_XII = value,
                    () => _parent._p_24_XII_user!, value => _parent._p_24_XII_user = value,
                    () => _parent.P_24_XII_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_24_SumaMiesiecy!),
                new NullableDecimalWrapper(
                    () => _parent.P_24_Pies!,
                    value => _parent.P_24_Pies = value,
                    () => _parent._p_24_Pies_user!, value => _parent._p_24_Pies_user = value,
                    () => _parent.P_24_Pies_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_Przewodnik!,
                    value => _parent.P_24_Przewodnik = value,
                    () => _parent._p_24_Przewodnik_user!, value => _parent._p_24_Przewodnik_user = value,
                    () => _parent.P_24_Przewodnik_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_Samochod!,
                    value => _parent.P_24_Samochod = value,
                    () => _parent._p_24_Samochod_user!, value => _parent._p_24_Samochod_user = value,
                    () => _parent.P_24_Samochod_Validate(),
                    PIT_O._field_p_24_Samochod.Help),
                new NullableDecimalWrapper(
                    () => _parent.P_24_Pieluchomajtki!,
                    value => _parent.P_24_Pieluchomajtki = value,
                    () => _parent._p_24_Pieluchomajtki_user!, value => _parent._p_24_Pieluchomajtki_user = value,
                    () => _parent.P_24_Pieluchomajtki_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_24_BezLimitu!,
                    value => _parent.P_24_BezLimitu = value,
                    () => _parent._p_24_BezLimitu_user!, value => _parent._p_24_BezLimitu_user = value,
                    () => _parent.P_24_BezLimitu_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_24_Suma!),
                new NullableDecimalWrapper(
                    () => _parent.P_24!,
                    value => _parent.P_24 = value,
                    () => _parent._p_24_user!, value => _parent._p_24_user = value,
                    () => _parent.P_24_Validate(),
                    _parent._field_p_24_Help),
                Rodzaj.Malzonek,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "25" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_25_Odliczenie!,
                    value => _parent.P_25_Odliczenie = value,
                    () => _parent._p_25_Odliczenie_user!, value => _parent._p_25_Odliczenie_user = value,
                    " (PIT-40A/11A poz. 51)",
                    () => _parent.P_25_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_25!,
                    value => _parent.P_25 = value,
                    () => _parent._p_25_user!, value => _parent._p_25_user = value,
                    () => _parent.P_25_Validate(),
                    PIT_O._field_p_25.Help),
                new EnumWrapperRead<Rodzaj>(() => _parent.P_25_Rodzaj),
                "ZWROT",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                null,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "26" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_26_Odliczenie!,
                    value => _parent.P_26_Odliczenie = value,
                    () => _parent._p_26_Odliczenie_user!, value => _parent._p_26_Odliczenie_user = value,
                    " (PIT-40A/11A poz. 51)",
                    () => _parent.P_26_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_26!,
                    value => _parent.P_26 = value,
                    () => _parent._p_26_user!, value => _parent._p_26_user = value,
                    () => _parent.P_26_Validate(),
                    PIT_O._field_p_26.Help),
                Rodzaj.Malzonek,
                "ZWROT",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                null,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "29" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_29_Odliczenie!,
                    value => _parent.P_29_Odliczenie = value,
                    () => _parent._p_29_Odliczenie_user!, value => _parent._p_29_Odliczenie_user = value,
                    () => _parent.P_29_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_29!,
                    value => _parent.P_29 = value,
                    () => _parent._p_29_user!, value => _parent._p_29_user = value,
                    () => _parent.P_29_Validate(),
                    _parent._field_p_29_Help),
                Rodzaj.Melsarel,
                "TERMOMODERNIZACJA",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_29_TermomodLimit!),
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "30" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_30_Odliczenie!,
                    value => _parent.P_30_Odliczenie = value,
                    () => _parent._p_30_Odliczenie_user!, value => _parent._p_30_Odliczenie_user = value,
                    () => _parent.P_30_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_30!,
                    value => _parent.P_30 = value,
                    () => _parent._p_30_user!, value => _parent._p_30_user = value,
                    () => _parent.P_30_Validate(),
                    _parent._field_p_30_Help),
                Rodzaj.Malzonek,
                "TERMOMODERNIZACJA",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_29_TermomodLimit!),
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "31" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_31_Odliczenie!,
                    value => _parent.P_31_Odliczenie = value,
                    () => _parent._p_31_Odliczenie_user!, value => _parent._p_31_Odliczenie_user = value,
                    () => _parent.P_31_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_31!,
                    value => _parent.P_31 = value,
                    () => _parent._p_31_user!, value => _parent._p_31_user = value,
                    () => _parent.P_31_Validate(),
                    _parent._field_p_31_Help),
                Rodzaj.Melsarel,
                "IKZE",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_31_IkzeLimit!),
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "32" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_32_Odliczenie!,
                    value => _parent.P_32_Odliczenie = value,
                    () => _parent._p_32_Odliczenie_user!, value => _parent._p_32_Odliczenie_user = value,
                    () => _parent.P_32_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_32!,
                    value => _parent.P_32 = value,
                    () => _parent._p_32_user!, value => _parent._p_32_user = value,
                    () => _parent.P_32_Validate(),
                    _parent._field_p_32_Help),
                Rodzaj.Malzonek,
                "IKZE",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_31_IkzeLimit!),
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "33" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_33_Odliczenie!,
                    value => _parent.P_33_Odliczenie = value,
                    () => _parent._p_33_Odliczenie_user!, value => _parent._p_33_Odliczenie_user = value,
                    " (PIT-11 poz. 123)",
                    () => _parent.P_33_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_33!,
                    value => _parent.P_33 = value,
                    () => _parent._p_33_user!, value => _parent._p_33_user = value,
                    () => _parent.P_33_Validate(),
                    _parent._field_p_33_Help),
                Rodzaj.Melsarel,
                "ZWIAZKI",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_33_ZwiazkiZawodoweLimit!),
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "34" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_34_Odliczenie!,
                    value => _parent.P_34_Odliczenie = value,
                    () => _parent._p_34_Odliczenie_user!, value => _parent._p_34_Odliczenie_user = value,
                    " (PIT-11 poz. 123)",
                    () => _parent.P_34_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_34!,
                    value => _parent.P_34 = value,
                    () => _parent._p_34_user!, value => _parent._p_34_user = value,
                    () => _parent.P_34_Validate(),
                    _parent._field_p_34_Help),
                Rodzaj.Malzonek,
                "ZWIAZKI",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                new NullableDecimalWrapperRead(() => _parent.P_33_ZwiazkiZawodoweLimit!),
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "35" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_35_Odliczenie!,
                    value => _parent.P_35_Odliczenie = value,
                    () => _parent._p_35_Odliczenie_user!, value => _parent._p_35_Odliczenie_user = value,
                    () => _parent.P_35_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_35!,
                    value => _parent.P_35 = value,
                    () => _parent._p_35_user!, value => _parent._p_35_user = value,
                    () => _parent.P_35_Validate()),
                Rodzaj.Melsarel,
                "ZABYTKI",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                null!,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "36" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_36_Odliczenie!,
                    value => _parent.P_36_Odliczenie = value,
                    () => _parent._p_36_Odliczenie_user!, value => _parent._p_36_Odliczenie_user = value,
                    () => _parent.P_36_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_36!,
                    value => _parent.P_36 = value,
                    () => _parent._p_36_user!, value => _parent._p_36_user = value,
                    () => _parent.P_36_Validate()),
                Rodzaj.Malzonek,
                "ZABYTKI",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                null!,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "37" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_37_Odliczenie!,
                    value => _parent.P_37_Odliczenie = value,
                    () => _parent._p_37_Odliczenie_user!, value => _parent._p_37_Odliczenie_user = value,
                    () => _parent.P_37_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_37!,
                    value => _parent.P_37 = value,
                    () => _parent._p_37_user!, value => _parent._p_37_user = value,
                    () => _parent.P_37_Validate(),
                    _parent._field_p_37_Help),
                Rodzaj.Melsarel,
                "UDZIALY",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                null!,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "38" => new Wizard_SubWizardPITOOdliczenia(
                new NullableDecimalWrapper(
                    () => _parent.P_38_Odliczenie!,
                    value => _parent.P_38_Odliczenie = value,
                    () => _parent._p_38_Odliczenie_user!, value => _parent._p_38_Odliczenie_user = value,
                    () => _parent.P_38_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_38!,
                    value => _parent.P_38 = value,
                    () => _parent._p_38_user!, value => _parent._p_38_user = value,
                    () => _parent.P_38_Validate(),
                    _parent._field_p_38_Help),
                Rodzaj.Malzonek,
                "UDZIALY",
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                null!,
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "27" => new Wizard_SubWizardPITOOdliczeniaInternet(
                new EnumWrapper<UlgaInternetNowa>(() => _parent.P_27_Sposob,
                    value => _parent.P_27_Sposob = value),
                new NullableDecimalWrapper(
                    () => _parent.P_27_Odliczenie!,
                    value => _parent.P_27_Odliczenie = value,
                    () => _parent._p_27_Odliczenie_user!, value => _parent._p_27_Odliczenie_user = value,
                    () => _parent.P_27_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_27!,
                    value => _parent.P_27 = value,
                    () => _parent._p_27_user!, value => _parent._p_27_user = value,
                    () => _parent.P_27_Validate(),
                    PIT_O._field_p_27.Help),
                Rodzaj.Melsarel,
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "28" => new Wizard_SubWizardPITOOdliczeniaInternet(
                new EnumWrapper<UlgaInternetNowa>(() => _parent.P_28_Sposob,
                    value => _parent.P_28_Sposob = value),
                new NullableDecimalWrapper(
                    () => _parent.P_28_Odliczenie!,
                    value => _parent.P_28_Odliczenie = value,
                    () => _parent._p_28_Odliczenie_user!, value => _parent._p_28_Odliczenie_user = value,
                    () => _parent.P_28_Odliczenie_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_28!,
                    value => _parent.P_28 = value,
                    () => _parent._p_28_user!, value => _parent._p_28_user = value,
                    () => _parent.P_28_Validate(),
                    PIT_O._field_p_28.Help),
                Rodzaj.Malzonek,
                new NullableDecimalWrapper(
                    () => _parent.P_3_Rok!,
                    value => _parent.P_3_Rok = value,
                    () => _parent._p_3_Rok_user!, value => _parent._p_3_Rok_user = value,
                    () => _parent.P_3_Rok_Validate()),
                new NullableDecimalWrapper(
                    () => _parent.P_4_Strona!,
                    value => _parent.P_4_Strona = value,
                    () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                    () => _parent.P_4_Strona_Validate()),
                _parent._form.parent.wizard),
            "40" or "41" or "39" =>
                new Wizard_SubWizardPITOOdliczeniaInne(
                    new StringWrapper(() => _parent.P_39!,
                        value => _parent.P_39 = value,
                        () => _parent.P_39_Validate())
                        .SetMaxLength(PIT_O._field_p_39.MaxLength),
                    new NullableDecimalWrapper(
                        () => _parent.P_40_Odliczenie!,
                        value => _parent.P_40_Odliczenie = value,
                        () => _parent._p_40_Odliczenie_user!, value => _parent._p_40_Odliczenie_user = value,
                        () => _parent.P_40_Odliczenie_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_40!,
                        value => _parent.P_40 = value,
                        () => _parent._p_40_user!, value => _parent._p_40_user = value,
                        () => _parent.P_40_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_41_Odliczenie!,
                        value => _parent.P_41_Odliczenie = value,
                        () => _parent._p_41_Odliczenie_user!, value => _parent._p_41_Odliczenie_user = value,
                        () => _parent.P_41_Odliczenie_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_41!,
                        value => _parent.P_41 = value,
                        () => _parent._p_41_user!, value => _parent._p_41_user = value,
                        () => _parent.P_41_Validate()),
                    new BoolWrapperRead(() => _parent.P_39_CzyRazem),
                    "DOCHOD",
                    new NullableDecimalWrapper(
                        () => _parent.P_4_Strona!,
                        value => _parent.P_4_Strona = value,
                        () => _parent._p_4_Strona_user!, value => _parent._p_4_Strona_user = value,
                        () => _parent.P_4_Strona_Validate()),
                    _parent._form.parent.wizard),
            _ => throw new FieldNotFoundException(field, this)
        });

    /// <summary>
    /// This moves to the next page of the same form by index. It assumes Pages holds at least two
    /// entries. It returns null, meaning there are no values to hand back.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        // SetCurrentModelClass receives the parent's second page object directly, not a new page.
        // Nothing is validated before the switch. Every box is already stored in the parent by
        // SetValue, so this method lets the user leave the page while some entries are still
        // invalid.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
        // The move has already happened through SetCurrentModelClass before this return, so a
        // caller must not read null as a refusal to navigate.
        return null;
    }

    /// <summary>
    /// Going back is handed to the owning form, which decides where to return.
    /// </summary>
    public override void Back() => _parent._form.Back(_parent);

    /// <summary>
    /// The page title is a fixed string, the same for every instance and unrelated to the parent's
    /// state, unlike Clicked below, which depends on what the wizard currently shows.
    /// </summary>
    public override string Name => "Strona nr 1";
    /// <summary>
    /// This is true only when this page instance is the model currently shown. Reference equality
    /// means another page object for the same form does not count.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
