/*
 * Backs the third page of a PIT_O form: four rows of D_5 to D_8 fields plus the E_1 fields, served
 * to a page-based UI through the APage overrides. GetPage and SetValue read every value straight
 * from the shared PIT_O parent, format it by field type and pair it with that field's validation
 * result, so the page keeps no copy of the data. SetValue writes one field into the parent, clears
 * the form's cache and returns updates for the whole page, while GetUserValue returns the raw text
 * a user typed. Fields that SetValue rejects are edited through the sub-wizards that
 * SubWizardClick opens, and Next and Back move between the parent's pages.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.Forms;

/// <summary>
/// Holds no field values of its own; every read and write goes through _parent, so a value set here
/// is seen at once by any other page or wizard sharing the same PIT_O.
/// </summary>
public class PIT_O_page_3 : APage
{
    /// <summary>
    /// Typed reference to the owning form, so the members below can reach PIT_O fields, validators
    /// and the _form chain without casting the base Parent.
    /// </summary>
    private readonly PIT_O _parent;

    public PIT_O_page_3(PIT_O parent)
    {
        // Stores the same object in the base Parent and in _parent, so at construction both refer
        // to one form.
        Parent = _parent = parent;
    }

    /// <summary>
    /// Fixed image file name used as the background of this page.
    /// </summary>
    public override string GetPageBackground() => "PIT-O_str3.gif";

    /// <summary>
    /// Builds one FieldDefinition per field from a static PIT_O descriptor, the current value as
    /// display text and the result of that field's validator, in the order shown. Currency fields
    /// go through ToString(FieldType.Currency), E_1_4 as a dd-mm-yyyy date and E_1_5 and E_1_6 as
    /// integers. E_1_6, E_1_9 and E_1_10 are built without a validation argument, and the two flags
    /// come out as the bool text "True" or "False". For E_1_7 and E_1_8 the descriptor gets help
    /// text from the parent instance appended, so that help can differ per form.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() => [
        new FieldDefinition(PIT_O._field_p_D_5_1, _parent.P_D_5_1, _parent.P_D_5_1_Validate()),
        new FieldDefinition(PIT_O._field_p_D_5_2, _parent.P_D_5_2, _parent.P_D_5_2_Validate()),
        new FieldDefinition(PIT_O._field_p_D_5_4, _parent.P_D_5_4.ToString(FieldType.Currency), _parent.P_D_5_4_Validate()),
        new FieldDefinition(PIT_O._field_p_D_5_5, _parent.P_D_5_5.ToString(FieldType.Currency), _parent.P_D_5_5_Validate()),

        new FieldDefinition(PIT_O._field_p_D_6_1, _parent.P_D_6_1, _parent.P_D_6_1_Validate()),
        new FieldDefinition(PIT_O._field_p_D_6_2, _parent.P_D_6_2, _parent.P_D_6_2_Validate()),
        new FieldDefinition(PIT_O._field_p_D_6_4, _parent.P_D_6_4.ToString(FieldType.Currency), _parent.P_D_6_4_Validate()),
        new FieldDefinition(PIT_O._field_p_D_6_5, _parent.P_D_6_5.ToString(FieldType.Currency), _parent.P_D_6_5_Validate()),

        new FieldDefinition(PIT_O._field_p_D_7_1, _parent.P_D_7_1, _parent.P_D_7_1_Validate()),
        new FieldDefinition(PIT_O._field_p_D_7_2, _parent.P_D_7_2, _parent.P_D_7_2_Validate()),
        new FieldDefinition(PIT_O._field_p_D_7_4, _parent.P_D_7_4.ToString(FieldType.Currency), _parent.P_D_7_4_Validate()),
        new FieldDefinition(PIT_O._field_p_D_7_5, _parent.P_D_7_5.ToString(FieldType.Currency), _parent.P_D_7_5_Validate()),

        new FieldDefinition(PIT_O._field_p_D_8_1, _parent.P_D_8_1, _parent.P_D_8_1_Validate()),
        new FieldDefinition(PIT_O._field_p_D_8_2, _parent.P_D_8_2, _parent.P_D_8_2_Validate()),
        new FieldDefinition(PIT_O._field_p_D_8_4, _parent.P_D_8_4.ToString(FieldType.Currency), _parent.P_D_8_4_Validate()),
        new FieldDefinition(PIT_O._field_p_D_8_5, _parent.P_D_8_5.ToString(FieldType.Currency), _parent.P_D_8_5_Validate()),

        new FieldDefinition(PIT_O._field_p_E_1_1, _parent.P_E_1_1, _parent.P_E_1_1_Validate()),
        new FieldDefinition(PIT_O._field_p_E_1_2, _parent.P_E_1_2, _parent.P_E_1_2_Validate()),
        new FieldDefinition(PIT_O._field_p_E_1_3, _parent.P_E_1_3, _parent.P_E_1_3_Validate()),
        new FieldDefinition(PIT_O._field_p_E_1_4, _parent.P_E_1_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_1_4_Validate()),
        new FieldDefinition(PIT_O._field_p_E_1_5, _parent.P_E_1_5.ToString(FieldType.Integer), _parent.P_E_1_5_Validate()),

        new FieldDefinition(PIT_O._field_p_E_1_6, _parent.P_E_1_6.ToString(FieldType.Integer)),

        new FieldDefinition(PIT_O._field_p_E_1_7.AppendHelp(_parent._field_p_E_1_7_Help), _parent.P_E_1_7.ToString(FieldType.Currency), _parent.P_E_1_7_Validate()),
        new FieldDefinition(PIT_O._field_p_E_1_8.AppendHelp(_parent._field_p_E_1_8_Help), _parent.P_E_1_8.ToString(FieldType.Currency), _parent.P_E_1_8_Validate()),

        new FieldDefinition(PIT_O._field_p_E_1_9, _parent.P_E_1_9.ToString()),
        new FieldDefinition(PIT_O._field_p_E_1_10, _parent.P_E_1_10.ToString()),
    ];


    /// <summary>
    /// Returns the text to show in an edit box, which for currency fields is the raw string last
    /// stored by SetValue in the matching _user field rather than the formatted amount. For
    /// example, after SetValue("D_5_4", "12,5") this returns "12,5", while GetPage shows the
    /// Currency-formatted value. Text fields return their backing field, and the two flags return
    /// "True" or "False".
    /// </summary>
    public override string GetUserValue(string field)
    {
        // E_1_1 to E_1_6 have no case here and throw FieldNotFoundException, like any unknown id;
        // those fields are edited only through the sub-wizard, not typed in directly.
        return field switch
        {
            "D_5_1" => _parent._p_D_5_1,
            "D_5_2" => _parent._p_D_5_2,
            "D_5_4" => _parent._p_D_5_4_user,
            "D_5_5" => _parent._p_D_5_5_user,

            "D_6_1" => _parent._p_D_6_1,
            "D_6_2" => _parent._p_D_6_2,
            "D_6_4" => _parent._p_D_6_4_user,
            "D_6_5" => _parent._p_D_6_5_user,

            "D_7_1" => _parent._p_D_7_1,
            "D_7_2" => _parent._p_D_7_2,
            "D_7_4" => _parent._p_D_7_4_user,
            "D_7_5" => _parent._p_D_7_5_user,

            "D_8_1" => _parent._p_D_8_1,
            "D_8_2" => _parent._p_D_8_2,
            "D_8_4" => _parent._p_D_8_4_user,
            "D_8_5" => _parent._p_D_8_5_user,

            "E_1_7" => _parent._p_E_1_7_user,
            "E_1_8" => _parent._p_E_1_8_user,

            "E_1_9" => _parent._p_E_1_9.ToString(),
            "E_1_10" => _parent._p_E_1_10.ToString(),
            _ => throw new FieldNotFoundException(field, this)
        };
    }

    /// <summary>
    /// Applies one edit and returns the refreshed state of the whole page. value must not be null,
    /// because ToUpper is called on it before any check. An unknown field, and any of E_1_1 to
    /// E_1_6, throws FieldNotFoundException from the default case, leaving the form unchanged and
    /// the cache untouched.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Every value is normalised first: upper-cased with Polish casing rules and trimmed, so "
        // kraków " is stored as "KRAKÓW". Currency text and the flag text also pass through this
        // before parsing.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

        // Keys are the short ids without the "_field_p_" prefix and must match the ids used by
        // GetUserValue and in the returned update list.
        switch (field)
        {
            // Text fields are assigned through the parent's properties, so any logic in those
            // setters runs on the upper-cased, trimmed value.
            case "D_5_1":
                _parent.P_D_5_1 = value;
                break;
            case "D_5_2":
                _parent.P_D_5_2 = value;
                break;
            // Each currency field keeps two things: the parsed NullableDecimal in the property and
            // the normalised input text in the _user field. Both must be written together, or
            // GetUserValue would hand back text that no longer matches the stored amount.
            case "D_5_4":
                _parent.P_D_5_4 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_D_5_4_user = value;
                break;
            case "D_5_5":
                _parent.P_D_5_5 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_D_5_5_user = value;
                break;
            case "D_6_1":
                _parent.P_D_6_1 = value;
                break;
            case "D_6_2":
                _parent.P_D_6_2 = value;
                break;
            case "D_6_4":
                _parent.P_D_6_4 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_D_6_4_user = value;
                break;
            case "D_6_5":
                _parent.P_D_6_5 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_D_6_5_user = value;
                break;
            case "D_7_1":
                _parent.P_D_7_1 = value;
                break;
            case "D_7_2":
                _parent.P_D_7_2 = value;
                break;
            case "D_7_4":
                _parent.P_D_7_4 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_D_7_4_user = value;
                break;
            case "D_7_5":
                _parent.P_D_7_5 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_D_7_5_user = value;
                break;
            case "D_8_1":
                _parent.P_D_8_1 = value;
                break;
            case "D_8_2":
                _parent.P_D_8_2 = value;
                break;
            case "D_8_4":
                _parent.P_D_8_4 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_D_8_4_user = value;
                break;
            case "D_8_5":
                _parent.P_D_8_5 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_D_8_5_user = value;
                break;

            // Same two-part store as the D rows; E_1_7 and E_1_8 are the only currency fields in
            // the E_1 group that can be typed in directly.
            case "E_1_7":
                _parent.P_E_1_7 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_E_1_7_user = value;
                break;
            case "E_1_8":
                _parent.P_E_1_8 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_E_1_8_user = value;
                break;

            // bool.Parse ignores case, so the upper-cased "TRUE" or "FALSE" still parses. Any
            // other text, including an empty string, throws FormatException here, before the cache
            // is cleared and before any update is returned.
            case "E_1_9":
                _parent.P_E_1_9 = bool.Parse(value);
                break;
            case "E_1_10":
                _parent.P_E_1_10 = bool.Parse(value);
                break;
            // Reached for ids not listed above, including every E_1 field outside 7 to 10.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Runs after the write and before the list below is read, so the values and validation
        // results returned are taken after the cache clear. Moving it below the return would build
        // the list first.
        _parent._form.ClearCache();
        // Returns an update for every field on the page, not only the edited one, so the caller
        // can redraw any field whose value or validation depends on the change. The ids,
        // formatting and the fields without a validator (E_1_6, E_1_9, E_1_10) mirror GetPage. The
        // list also includes E_1_1 to E_1_6, which SetValue cannot change directly.
        return [
            new FieldUpdate("D_5_1", _parent.P_D_5_1, _parent.P_D_5_1_Validate()),
            new FieldUpdate("D_5_2", _parent.P_D_5_2, _parent.P_D_5_2_Validate()),
            new FieldUpdate("D_5_4", _parent.P_D_5_4.ToString(FieldType.Currency), _parent.P_D_5_4_Validate()),
            new FieldUpdate("D_5_5", _parent.P_D_5_5.ToString(FieldType.Currency), _parent.P_D_5_5_Validate()),

            new FieldUpdate("D_6_1", _parent.P_D_6_1, _parent.P_D_6_1_Validate()),
            new FieldUpdate("D_6_2", _parent.P_D_6_2, _parent.P_D_6_2_Validate()),
            new FieldUpdate("D_6_4", _parent.P_D_6_4.ToString(FieldType.Currency), _parent.P_D_6_4_Validate()),
            new FieldUpdate("D_6_5", _parent.P_D_6_5.ToString(FieldType.Currency), _parent.P_D_6_5_Validate()),

            new FieldUpdate("D_7_1", _parent.P_D_7_1, _parent.P_D_7_1_Validate()),
            new FieldUpdate("D_7_2", _parent.P_D_7_2, _parent.P_D_7_2_Validate()),
            new FieldUpdate("D_7_4", _parent.P_D_7_4.ToString(FieldType.Currency), _parent.P_D_7_4_Validate()),
            new FieldUpdate("D_7_5", _parent.P_D_7_5.ToString(FieldType.Currency), _parent.P_D_7_5_Validate()),

            new FieldUpdate("D_8_1", _parent.P_D_8_1, _parent.P_D_8_1_Validate()),
            new FieldUpdate("D_8_2", _parent.P_D_8_2, _parent.P_D_8_2_Validate()),
            new FieldUpdate("D_8_4", _parent.P_D_8_4.ToString(FieldType.Currency), _parent.P_D_8_4_Validate()),
            new FieldUpdate("D_8_5", _parent.P_D_8_5.ToString(FieldType.Currency), _parent.P_D_8_5_Validate()),

            new FieldUpdate("E_1_1", _parent.P_E_1_1, _parent.P_E_1_1_Validate()),
            new FieldUpdate("E_1_2", _parent.P_E_1_2, _parent.P_E_1_2_Validate()),
            new FieldUpdate("E_1_3", _parent.P_E_1_3, _parent.P_E_1_3_Validate()),
            new FieldUpdate("E_1_4", _parent.P_E_1_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_1_4_Validate()),
            new FieldUpdate("E_1_5", _parent.P_E_1_5.ToString(FieldType.Integer), _parent.P_E_1_5_Validate()),

            new FieldUpdate("E_1_6", _parent.P_E_1_6.ToString(FieldType.Integer)),

            new FieldUpdate("E_1_7", _parent.P_E_1_7.ToString(FieldType.Currency), _parent.P_E_1_7_Validate()),
            new FieldUpdate("E_1_8", _parent.P_E_1_8.ToString(FieldType.Currency), _parent.P_E_1_8_Validate()),

            new FieldUpdate("E_1_9", _parent.P_E_1_9.ToString()),
            new FieldUpdate("E_1_10", _parent.P_E_1_10.ToString())
        ];
    }

    /// <summary>
    /// Opens a sub-wizard for a clicked field and makes it the current one on the parent wizard. It
    /// throws FieldNotFoundException for E_1_7 to E_1_10 and any unknown id.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // Any of the four fields in a D row (suffixes 1, 2, 4, 5) opens the same donation
        // sub-wizard for that row, so D_6_4 and D_6_1 give identical wizards. Each wrapper is
        // built from getter and setter lambdas over _parent, so the sub-wizard reads and writes
        // the form's live properties, not copies. Currency wrappers get the property and its _user
        // text as a pair, matching the store in SetValue. The spouse flag P_2_CzyZmalzonkiem is
        // shared by all rows, and P_48_Parent is passed read-only with its validator and maximum
        // length. Any of E_1_1 to E_1_6 opens the child sub-wizard, bound the same live way to
        // P_E_1 and the related fields, with read-only wrappers for computed values such as
        // MelsarelMiesiace and MalzonekMiesiace.
        ISubWizard subwizard = field switch
        {
            "D_5_1" or "D_5_2" or "D_5_4" or "D_5_5" => new Wizard_SubWizardPITODarowizna(
                    new EnumWrapper<TypDarowiznyNowy>(() => _parent.P_D_5_TYP, (value) => _parent.P_D_5_TYP = value),
                    new StringWrapper(() => _parent.P_D_5_1, value => _parent.P_D_5_1 = value, () => _parent.P_D_5_1_Validate()).SetMaxLength(PIT_O._field_p_D_5_1.MaxLength),
                    new SelectWrapper<SelectKraj>(() => _parent.P_D_5_2, value => _parent.P_D_5_2 = value, () => _parent.P_D_5_2_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_D_5_4, value => _parent.P_D_5_4 = value, () => _parent._p_D_5_4_user, value => _parent._p_D_5_4_user = value, () => _parent.P_D_5_4_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_D_5_5, value => _parent.P_D_5_5 = value, () => _parent._p_D_5_5_user, value => _parent._p_D_5_5_user = value, () => _parent.P_D_5_5_Validate()),
                    new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                    new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                    _parent._form.parent.wizard
                    ),
            "D_6_1" or "D_6_2" or "D_6_4" or "D_6_5" => new Wizard_SubWizardPITODarowizna(
                    new EnumWrapper<TypDarowiznyNowy>(() => _parent.P_D_6_TYP, (value) => _parent.P_D_6_TYP = value),
                    new StringWrapper(() => _parent.P_D_6_1, value => _parent.P_D_6_1 = value, () => _parent.P_D_6_1_Validate()).SetMaxLength(PIT_O._field_p_D_6_1.MaxLength),
                    new SelectWrapper<SelectKraj>(() => _parent.P_D_6_2, value => _parent.P_D_6_2 = value, () => _parent.P_D_6_2_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_D_6_4, value => _parent.P_D_6_4 = value, () => _parent._p_D_6_4_user, value => _parent._p_D_6_4_user = value, () => _parent.P_D_6_4_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_D_6_5, value => _parent.P_D_6_5 = value, () => _parent._p_D_6_5_user, value => _parent._p_D_6_5_user = value, () => _parent.P_D_6_5_Validate()),
                    new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                    new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                    _parent._form.parent.wizard
                    ),
            "D_7_1" or "D_7_2" or "D_7_4" or "D_7_5" => new Wizard_SubWizardPITODarowizna(
                    new EnumWrapper<TypDarowiznyNowy>(() => _parent.P_D_7_TYP, (value) => _parent.P_D_7_TYP = value),
                    new StringWrapper(() => _parent.P_D_7_1, value => _parent.P_D_7_1 = value, () => _parent.P_D_7_1_Validate()).SetMaxLength(PIT_O._field_p_D_7_1.MaxLength),
                    new SelectWrapper<SelectKraj>(() => _parent.P_D_7_2, value => _parent.P_D_7_2 = value, () => _parent.P_D_7_2_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_D_7_4, value => _parent.P_D_7_4 = value, () => _parent._p_D_7_4_user, value => _parent._p_D_7_4_user = value, () => _parent.P_D_7_4_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_D_7_5, value => _parent.P_D_7_5 = value, () => _parent._p_D_7_5_user, value => _parent._p_D_7_5_user = value, () => _parent.P_D_7_5_Validate()),
                    new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                    new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                    _parent._form.parent.wizard
                    ),
            "D_8_1" or "D_8_2" or "D_8_4" or "D_8_5" => new Wizard_SubWizardPITODarowizna(
                    new EnumWrapper<TypDarowiznyNowy>(() => _parent.P_D_8_TYP, (value) => _parent.P_D_8_TYP = value),
                    new StringWrapper(() => _parent.P_D_8_1, value => _parent.P_D_8_1 = value, () => _parent.P_D_8_1_Validate()).SetMaxLength(PIT_O._field_p_D_8_1.MaxLength),
                    new SelectWrapper<SelectKraj>(() => _parent.P_D_8_2, value => _parent.P_D_8_2 = value, () => _parent.P_D_8_2_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_D_8_4, value => _parent.P_D_8_4 = value, () => _parent._p_D_8_4_user, value => _parent._p_D_8_4_user = value, () => _parent.P_D_8_4_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_D_8_5, value => _parent.P_D_8_5 = value, () => _parent._p_D_8_5_user, value => _parent._p_D_8_5_user = value, () => _parent.P_D_8_5_Validate()),
                    new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                    new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                    _parent._form.parent.wizard
                    ),
            "E_1_1" or "E_1_2" or "E_1_4" or "E_1_5" or "E_1_3" or "E_1_6" => new Wizard_SubWizardPITODzieci(
                    new StringWrapper(() => _parent.P_E_1_Pesel, value => _parent.P_E_1_Pesel = value, () => _parent.P_E_1_Pesel_Validate()),
                    new BoolWrapper(() => _parent.P_E_1_BrakPesel, value => _parent.P_E_1_BrakPesel = value),
                    new StringWrapper(() => _parent.P_E_1_Imie, value => _parent.P_E_1_Imie = value, () => _parent.P_E_1_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_1_Imie.MaxLength),
                    new StringWrapper(() => _parent.P_E_1_Nazwisko, value => _parent.P_E_1_Nazwisko = value, () => _parent.P_E_1_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_1_Nazwisko.MaxLength),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_1_4, () => _parent.P_E_1_4_Validate()),
                    new NullableDateTimeWrapper(() => _parent.P_E_1_DataUrodzenia, value => _parent.P_E_1_DataUrodzenia = value, () => _parent.P_E_1_DataUrodzenia_Validate()),
                    new BoolWrapper(() => _parent.P_E_1_9, value => _parent.P_E_1_9 = value, PIT_O._field_p_E_1_9.Help),
                    new BoolWrapper(() => _parent.P_E_1_10, value => _parent.P_E_1_10 = value, PIT_O._field_p_E_1_10.Help),
                    new BoolWrapper(() => _parent.P_E_1.PominProrodzinna, value => _parent.P_E_1.PominProrodzinna = value, _parent.P_E_1.PominProrodzinna_Help),
                    new BoolWrapper(() => _parent.P_49, value => _parent.P_49 = value, () => _parent.P_49_Validate(), _parent._field_p_49_Help),
                    new BoolWrapper(() => _parent.P_E_1.Recznie, value => _parent.P_E_1.Recznie = value, _parent.P_E_1.Recznie_Help),
                    new BoolWrapper(() => _parent.P_E_1.Niepelnosprawne, value => _parent.P_E_1.Niepelnosprawne = value, _parent.P_E_1.Niepelnosprawne_Help),
                    new BoolWrapper(() => _parent.P_E_1.Nauka, value => _parent.P_E_1.Nauka = value, _parent.P_E_1.Nauka_Help),
                    new BoolWrapper(() => _parent.P_E_1.NaukaKoniec, value => _parent.P_E_1.NaukaKoniec = value, _parent.P_E_1.NaukaKoniec_Help),
                    new NullableDecimalWrapper(() => _parent.P_E_1.NaukaMiesiac, value => _parent.P_E_1.NaukaMiesiac = value, () => _parent.P_E_1.NaukaMiesiac_user, value => _parent.P_E_1.NaukaMiesiac_user = value, () => _parent.P_E_1.NaukaMiesiac_Validate(), _parent.P_E_1.NaukaMiesiac_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_1.MelsarelMiesiace, _parent.P_E_1.MelsarelMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_1.MelsarelCalyRok, value => _parent.P_E_1.MelsarelCalyRok = value, _parent.P_E_1.MelsarelCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_I, value => _parent.P_E_1.Melsarel_I = value, _parent.P_E_1.Melsarel_I_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_II, value => _parent.P_E_1.Melsarel_II = value, _parent.P_E_1.Melsarel_II_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_III, value => _parent.P_E_1.Melsarel_III = value, _parent.P_E_1.Melsarel_III_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_IV, value => _parent.P_E_1.Melsarel_IV = value, _parent.P_E_1.Melsarel_IV_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_V, value => _parent.P_E_1.Melsarel_V = value, _parent.P_E_1.Melsarel_V_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_VI, value => _parent.P_E_1.Melsarel_VI = value, _parent.P_E_1.Melsarel_VI_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_VII, value => _parent.P_E_1.Melsarel_VII = value, _parent.P_E_1.Melsarel_VII_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_VIII, value => _parent.P_E_1.Melsarel_VIII = value, _parent.P_E_1.Melsarel_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_IX, value => _parent.P_E_1.Melsarel_IX = value, _parent.P_E_1.Melsarel_IX_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_X, value => _parent.P_E_1.Melsarel_X = value, _parent.P_E_1.Melsarel_X_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_XI, value => _parent.P_E_1.Melsarel_XI = value, _parent.P_E_1.Melsarel_XI_Help),
                    new BoolWrapper(() => _parent.P_E_1.Melsarel_XII, value => _parent.P_E_1.Melsarel_XII = value, _parent.P_E_1.Melsarel_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_1.MalzonekMiesiace, _parent.P_E_1.MalzonekMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_1.MalzonekCalyRok, value => _parent.P_E_1.MalzonekCalyRok = value, _parent.P_E_1.MalzonekCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_I, value => _parent.P_E_1.Malzonek_I = value, _parent.P_E_1.Malzonek_I_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_II, value => _parent.P_E_1.Malzonek_II = value, _parent.P_E_1.Malzonek_II_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_III, value => _parent.P_E_1.Malzonek_III = value, _parent.P_E_1.Malzonek_III_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_IV, value => _parent.P_E_1.Malzonek_IV = value, _parent.P_E_1.Malzonek_IV_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_V, value => _parent.P_E_1.Malzonek_V = value, _parent.P_E_1.Malzonek_V_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_VI, value => _parent.P_E_1.Malzonek_VI = value, _parent.P_E_1.Malzonek_VI_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_VII, value => _parent.P_E_1.Malzonek_VII = value, _parent.P_E_1.Malzonek_VII_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_VIII, value => _parent.P_E_1.Malzonek_VIII = value, _parent.P_E_1.Malzonek_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_IX, value => _parent.P_E_1.Malzonek_IX = value, _parent.P_E_1.Malzonek_IX_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_X, value => _parent.P_E_1.Malzonek_X = value, _parent.P_E_1.Malzonek_X_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_XI, value => _parent.P_E_1.Malzonek_XI = value, _parent.P_E_1.Malzonek_XI_Help),
                    new BoolWrapper(() => _parent.P_E_1.Malzonek_XII, value => _parent.P_E_1.Malzonek_XII = value, _parent.P_E_1.Malzonek_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_1_numer),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_1_4, () => _parent.P_E_1_4_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value, () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value, () => _parent.P_3_Rok_Validate()),
                    new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                    new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                    new NullableDecimalWrapperRead(() => _parent.P_E_LimitPrzychoduUtrzymanka),
                    new BoolWrapperRead(() => _parent.P_E_CzyLimit1DzieckoSpelniony),
                    _parent._form.parent.wizard
                    ),
            _ => throw new FieldNotFoundException(field, this),
        };
        // Reached only when the switch built a wizard. An unknown field throws before this line,
        // so the previously current sub-wizard stays in place.
        _parent._form.parent.SetCurrentSubWizardClass(subwizard);
    }

    /// <summary>
    /// Moves the parent wizard to the page at index 3 of the parent's page list and returns null.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        // Pages is indexed by position, so reordering the parent's page list changes where Next
        // and Back lead.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);
        return null;
    }

    /// <summary>
    /// Moves the parent wizard to the page at index 1 of the parent's page list; nothing is
    /// returned.
    /// </summary>
    public override void Back()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
    }

    /// <summary>
    /// Fixed display label for this page.
    /// </summary>
    public override string Name => "Strona nr 3";
    /// <summary>
    /// True only when this exact instance is the parent wizard's current model class. Reference
    /// equality means another PIT_O_page_3 object, even for the same form, does not count.
    /// </summary>
    public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
