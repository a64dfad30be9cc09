/*
 * Shows and edits four row blocks, rows 2 to 5, each with ten columns, and keeps no data of its
 * own: values, validators and help texts come from the PIT_O parent or from PIT_O's static field
 * definitions. GetPage and the list that SetValue returns build the same forty entries in the same
 * order, so a change to one must be copied into the other. SetValue writes columns 7 to 10, clears
 * the form cache and then reads every field again. Columns 1 to 6 are edited through a dialog that
 * SubWizardClick builds and registers. Next and Back switch pages by fixed positions in Pages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// The page keeps only the parent reference. Two page objects made over the same parent therefore
/// show and change the same data. Page identity matters only in Clicked, which compares by
/// reference.
/// </summary>
public class PIT_O_page_4 : APage
{
    /// <summary>
    /// Typed view of the parent. It reaches the row properties, validators, help texts, the Pages
    /// list, and the _form object used to clear the cache and to switch pages. It is readonly, so a
    /// page stays bound to one parent for its whole life.
    /// </summary>
    private readonly PIT_O _parent;

    /// <summary>
    /// Nothing is read from parent here, so the page can be created before the parent's row values
    /// are filled. Each member reads the parent again on every call, and no value is captured at
    /// construction.
    /// </summary>
    public PIT_O_page_4(PIT_O parent)
    {
        // The base Parent and the typed _parent refer to the same form object.
        Parent = _parent = parent;
    }

    /// <summary>
    /// Returns the same image name for every instance, whatever the parent's state or the rows'
    /// contents.
    /// </summary>
    public override string GetPageBackground()
    {
        // Only the bare file name is returned. This method does not locate or load the image.
        return "PIT-O_str4.gif";
    }

    /// <summary>
    /// Four identical blocks of ten fields, one per child row 2 to 5. Columns 6, 9 and 10 are shown
    /// without a validator. Columns 7 and 8 carry extra help text taken from the parent instance.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() =>
    [
        new FieldDefinition(PIT_O._field_p_E_2_1, _parent.P_E_2_1, _parent.P_E_2_1_Validate()),
        new FieldDefinition(PIT_O._field_p_E_2_2, _parent.P_E_2_2, _parent.P_E_2_2_Validate()),
        new FieldDefinition(PIT_O._field_p_E_2_3, _parent.P_E_2_3, _parent.P_E_2_3_Validate()),
        new FieldDefinition(PIT_O._field_p_E_2_4, _parent.P_E_2_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_2_4_Validate()),
        new FieldDefinition(PIT_O._field_p_E_2_5, _parent.P_E_2_5.ToString(FieldType.Currency), _parent.P_E_2_5_Validate()),
        new FieldDefinition(PIT_O._field_p_E_2_6, _parent.P_E_2_6.ToString(FieldType.Currency)),
        new FieldDefinition(PIT_O._field_p_E_2_7.AppendHelp(_parent._field_p_E_2_7_Help), _parent.P_E_2_7.ToString(FieldType.Currency), _parent.P_E_2_7_Validate()),
        new FieldDefinition(PIT_O._field_p_E_2_8.AppendHelp(_parent._field_p_E_2_8_Help), _parent.P_E_2_8.ToString(FieldType.Currency), _parent.P_E_2_8_Validate()),
        new FieldDefinition(PIT_O._field_p_E_2_9, _parent.P_E_2_9.ToString()),
        new FieldDefinition(PIT_O._field_p_E_2_10, _parent.P_E_2_10.ToString()),
        new FieldDefinition(PIT_O._field_p_E_3_1, _parent.P_E_3_1, _parent.P_E_3_1_Validate()),
        new FieldDefinition(PIT_O._field_p_E_3_2, _parent.P_E_3_2, _parent.P_E_3_2_Validate()),
        new FieldDefinition(PIT_O._field_p_E_3_3, _parent.P_E_3_3, _parent.P_E_3_3_Validate()),
        new FieldDefinition(PIT_O._field_p_E_3_4, _parent.P_E_3_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_3_4_Validate()),
        new FieldDefinition(PIT_O._field_p_E_3_5, _parent.P_E_3_5.ToString(FieldType.Currency), _parent.P_E_3_5_Validate()),
        new FieldDefinition(PIT_O._field_p_E_3_6, _parent.P_E_3_6.ToString(FieldType.Currency)),
        new FieldDefinition(PIT_O._field_p_E_3_7.AppendHelp(_parent._field_p_E_3_7_Help), _parent.P_E_3_7.ToString(FieldType.Currency), _parent.P_E_3_7_Validate()),
        new FieldDefinition(PIT_O._field_p_E_3_8.AppendHelp(_parent._field_p_E_3_8_Help), _parent.P_E_3_8.ToString(FieldType.Currency), _parent.P_E_3_8_Validate()),
        new FieldDefinition(PIT_O._field_p_E_3_9, _parent.P_E_3_9.ToString()),
        new FieldDefinition(PIT_O._field_p_E_3_10, _parent.P_E_3_10.ToString()),
        new FieldDefinition(PIT_O._field_p_E_4_1, _parent.P_E_4_1, _parent.P_E_4_1_Validate()),
        new FieldDefinition(PIT_O._field_p_E_4_2, _parent.P_E_4_2, _parent.P_E_4_2_Validate()),
        new FieldDefinition(PIT_O._field_p_E_4_3, _parent.P_E_4_3, _parent.P_E_4_3_Validate()),
        new FieldDefinition(PIT_O._field_p_E_4_4, _parent.P_E_4_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_4_4_Validate()),
        new FieldDefinition(PIT_O._field_p_E_4_5, _parent.P_E_4_5.ToString(FieldType.Currency), _parent.P_E_4_5_Validate()),
        new FieldDefinition(PIT_O._field_p_E_4_6, _parent.P_E_4_6.ToString(FieldType.Currency)),
        new FieldDefinition(PIT_O._field_p_E_4_7.AppendHelp(_parent._field_p_E_4_7_Help), _parent.P_E_4_7.ToString(FieldType.Currency), _parent.P_E_4_7_Validate()),
        new FieldDefinition(PIT_O._field_p_E_4_8.AppendHelp(_parent._field_p_E_4_8_Help), _parent.P_E_4_8.ToString(FieldType.Currency), _parent.P_E_4_8_Validate()),
        new FieldDefinition(PIT_O._field_p_E_4_9, _parent.P_E_4_9.ToString()),
        new FieldDefinition(PIT_O._field_p_E_4_10, _parent.P_E_4_10.ToString()),
        new FieldDefinition(PIT_O._field_p_E_5_1, _parent.P_E_5_1, _parent.P_E_5_1_Validate()),
        new FieldDefinition(PIT_O._field_p_E_5_2, _parent.P_E_5_2, _parent.P_E_5_2_Validate()),
        new FieldDefinition(PIT_O._field_p_E_5_3, _parent.P_E_5_3, _parent.P_E_5_3_Validate()),
        new FieldDefinition(PIT_O._field_p_E_5_4, _parent.P_E_5_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_5_4_Validate()),
        new FieldDefinition(PIT_O._field_p_E_5_5, _parent.P_E_5_5.ToString(FieldType.Currency), _parent.P_E_5_5_Validate()),
        new FieldDefinition(PIT_O._field_p_E_5_6, _parent.P_E_5_6.ToString(FieldType.Currency)),
        new FieldDefinition(PIT_O._field_p_E_5_7.AppendHelp(_parent._field_p_E_5_7_Help), _parent.P_E_5_7.ToString(FieldType.Currency), _parent.P_E_5_7_Validate()),
        new FieldDefinition(PIT_O._field_p_E_5_8.AppendHelp(_parent._field_p_E_5_8_Help), _parent.P_E_5_8.ToString(FieldType.Currency), _parent.P_E_5_8_Validate()),
        new FieldDefinition(PIT_O._field_p_E_5_9, _parent.P_E_5_9.ToString()),
        new FieldDefinition(PIT_O._field_p_E_5_10, _parent.P_E_5_10.ToString()),
    ];

    /// <summary>
    /// Only the user-editable fields (columns 7 to 10 of each child) have a stored user value. Any
    /// other name, including the identity and amount columns, throws FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string field)
    {
        // Matching is exact and case-sensitive, on names without the "p_" prefix that the PIT_O
        // field constants use, so "e_2_7" and "p_E_2_7" both throw. Columns 7 and 8 return the raw
        // text that SetValue saved: input " 12,5 " comes back as "12,5" after trimming. Columns 9
        // and 10 keep no separate text, so their backing values are formatted with ToString. Input
        // " true " is therefore not echoed back as typed.
        return field switch
        {
            "E_2_7" => _parent._p_E_2_7_user,
            "E_2_8" => _parent._p_E_2_8_user,
            "E_2_9" => _parent._p_E_2_9.ToString(),
            "E_2_10" => _parent._p_E_2_10.ToString(),
            "E_3_7" => _parent._p_E_3_7_user,
            "E_3_8" => _parent._p_E_3_8_user,
            "E_3_9" => _parent._p_E_3_9.ToString(),
            "E_3_10" => _parent._p_E_3_10.ToString(),
            "E_4_7" => _parent._p_E_4_7_user,
            "E_4_8" => _parent._p_E_4_8_user,
            "E_4_9" => _parent._p_E_4_9.ToString(),
            "E_4_10" => _parent._p_E_4_10.ToString(),
            "E_5_7" => _parent._p_E_5_7_user,
            "E_5_8" => _parent._p_E_5_8_user,
            "E_5_9" => _parent._p_E_5_9.ToString(),
            "E_5_10" => _parent._p_E_5_10.ToString(),
            _ => throw new FieldNotFoundException(field, this)
        };
    }

    /// <summary>
    /// Only columns 7 to 10 of each child can be set directly. Columns 1 to 6 are edited through
    /// SubWizardClick, and any other name throws before any state is touched.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Input is trimmed and uppercased with the Polish culture before parsing, so a flag typed
        // as " true " still parses. bool.Parse ignores case and surrounding whitespace, so
        // uppercasing does not change how flags parse. It does change the raw text stored for the
        // calculated fields below.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        // Only value is normalised. Field is matched exactly as given, so a wrongly cased name
        // reaches default and throws after the uppercasing but before anything is stored. Each of
        // the sixteen accepted names writes one parent property, and the shared code after the
        // switch runs for all of them.
        switch (field)
        {
            // Example: value " 12,50 " becomes "12,50". That text is parsed into P_E_2_7 and also
            // kept as it is in _p_E_2_7_user. Whitespace-only input reaches the constructor as an
            // empty string, and NullableDecimal decides how that is treated, not this method.
            case "E_2_7":
                // The NullableDecimal is built before the raw text is saved. If parsing throws,
                // neither the value nor the user text changes, and the cache is not cleared.
                _parent.P_E_2_7 = new NullableDecimal(FieldType.Currency, value);
                // The raw, normalised text is kept next to the parsed value. GetUserValue then
                // returns exactly what was entered, not the value formatted back from the decimal.
                _parent._p_E_2_7_user = value;
                break;
            // Column 8 repeats the two steps of column 7. If either case is changed, keep the
            // parse before the text save, so that a rejected amount leaves the value and the text
            // as they were.
            case "E_2_8":
                _parent.P_E_2_8 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_E_2_8_user = value;
                break;
            case "E_2_9":
                // bool.Parse throws FormatException on empty or non-boolean text. The flag is then
                // left unchanged and no updates are returned.
                _parent.P_E_2_9 = bool.Parse(value);
                break;
            // Columns 9 and 10 store only the parsed flag. They have no user-text field, which is
            // why GetUserValue formats their backing value instead. Input such as "1" or "yes" is
            // not accepted by bool.Parse and throws.
            case "E_2_10":
                _parent.P_E_2_10 = bool.Parse(value);
                break;
            // Row 3 repeats row 2's four cases with its own properties. A new editable column must
            // be added to all four row blocks here, and also to GetUserValue, GetPage and the
            // returned list. Otherwise the name is shown in one place but throws in another.
            case "E_3_7":
                _parent.P_E_3_7 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_E_3_7_user = value;
                break;
            case "E_3_8":
                _parent.P_E_3_8 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_E_3_8_user = value;
                break;
            case "E_3_9":
                // As in row 2, the flag is assigned straight from bool.Parse. The uppercased text
                // is dropped once it has been parsed, so these columns have nothing else to store.
                _parent.P_E_3_9 = bool.Parse(value);
                break;
            case "E_3_10":
                _parent.P_E_3_10 = bool.Parse(value);
                break;
            // Row 4 block. Each case label and the properties under it must carry the same row
            // digit. Nothing here checks them against each other, so a mismatch would write one
            // row's value under another row's name.
            case "E_4_7":
                _parent.P_E_4_7 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_E_4_7_user = value;
                break;
            case "E_4_8":
                _parent.P_E_4_8 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_E_4_8_user = value;
                break;
            case "E_4_9":
                _parent.P_E_4_9 = bool.Parse(value);
                break;
            case "E_4_10":
                _parent.P_E_4_10 = bool.Parse(value);
                break;
            // Row 5 is the last row that any switch on this page knows. A name for a higher row
            // goes to default and throws FieldNotFoundException.
            case "E_5_7":
                _parent.P_E_5_7 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_E_5_7_user = value;
                break;
            case "E_5_8":
                _parent.P_E_5_8 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_E_5_8_user = value;
                break;
            case "E_5_9":
                _parent.P_E_5_9 = bool.Parse(value);
                break;
            case "E_5_10":
                _parent.P_E_5_10 = bool.Parse(value);
                break;
            // The throw comes before ClearCache and before any property is written. An unknown
            // name therefore changes no state and returns no update list. The exception is given
            // this page along with the rejected name.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // The form cache must be cleared before the update list is built. Otherwise the validators
        // and derived values read below could reflect the state before this edit.
        _parent._form.ClearCache();
        // Every field on the page is returned, not just the edited one. One edit can change the
        // validation or derived values of other children's rows.
        return
        [
            new FieldUpdate("E_2_1", _parent.P_E_2_1, _parent.P_E_2_1_Validate()),
            new FieldUpdate("E_2_2", _parent.P_E_2_2, _parent.P_E_2_2_Validate()),
            new FieldUpdate("E_2_3", _parent.P_E_2_3, _parent.P_E_2_3_Validate()),
            new FieldUpdate("E_2_4", _parent.P_E_2_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_2_4_Validate()),
            new FieldUpdate("E_2_5", _parent.P_E_2_5.ToString(FieldType.Currency), _parent.P_E_2_5_Validate()),
            new FieldUpdate("E_2_6", _parent.P_E_2_6.ToString(FieldType.Currency)),
            new FieldUpdate("E_2_7", _parent.P_E_2_7.ToString(FieldType.Currency), _parent.P_E_2_7_Validate()),
            new FieldUpdate("E_2_8", _parent.P_E_2_8.ToString(FieldType.Currency), _parent.P_E_2_8_Validate()),
            new FieldUpdate("E_2_9", _parent.P_E_2_9.ToString()),
            new FieldUpdate("E_2_10", _parent.P_E_2_10.ToString()),
            new FieldUpdate("E_3_1", _parent.P_E_3_1, _parent.P_E_3_1_Validate()),
            new FieldUpdate("E_3_2", _parent.P_E_3_2, _parent.P_E_3_2_Validate()),
            new FieldUpdate("E_3_3", _parent.P_E_3_3, _parent.P_E_3_3_Validate()),
            new FieldUpdate("E_3_4", _parent.P_E_3_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_3_4_Validate()),
            new FieldUpdate("E_3_5", _parent.P_E_3_5.ToString(FieldType.Currency), _parent.P_E_3_5_Validate()),
            new FieldUpdate("E_3_6", _parent.P_E_3_6.ToString(FieldType.Currency)),
            new FieldUpdate("E_3_7", _parent.P_E_3_7.ToString(FieldType.Currency), _parent.P_E_3_7_Validate()),
            new FieldUpdate("E_3_8", _parent.P_E_3_8.ToString(FieldType.Currency), _parent.P_E_3_8_Validate()),
            new FieldUpdate("E_3_9", _parent.P_E_3_9.ToString()),
            new FieldUpdate("E_3_10", _parent.P_E_3_10.ToString()),
            new FieldUpdate("E_4_1", _parent.P_E_4_1, _parent.P_E_4_1_Validate()),
            new FieldUpdate("E_4_2", _parent.P_E_4_2, _parent.P_E_4_2_Validate()),
            new FieldUpdate("E_4_3", _parent.P_E_4_3, _parent.P_E_4_3_Validate()),
            new FieldUpdate("E_4_4", _parent.P_E_4_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_4_4_Validate()),
            new FieldUpdate("E_4_5", _parent.P_E_4_5.ToString(FieldType.Currency), _parent.P_E_4_5_Validate()),
            new FieldUpdate("E_4_6", _parent.P_E_4_6.ToString(FieldType.Currency)),
            new FieldUpdate("E_4_7", _parent.P_E_4_7.ToString(FieldType.Currency), _parent.P_E_4_7_Validate()),
            new FieldUpdate("E_4_8", _parent.P_E_4_8.ToString(FieldType.Currency), _parent.P_E_4_8_Validate()),
            new FieldUpdate("E_4_9", _parent.P_E_4_9.ToString()),
            new FieldUpdate("E_4_10", _parent.P_E_4_10.ToString()),
            new FieldUpdate("E_5_1", _parent.P_E_5_1, _parent.P_E_5_1_Validate()),
            new FieldUpdate("E_5_2", _parent.P_E_5_2, _parent.P_E_5_2_Validate()),
            new FieldUpdate("E_5_3", _parent.P_E_5_3, _parent.P_E_5_3_Validate()),
            new FieldUpdate("E_5_4", _parent.P_E_5_4.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_E_5_4_Validate()),
            new FieldUpdate("E_5_5", _parent.P_E_5_5.ToString(FieldType.Currency), _parent.P_E_5_5_Validate()),
            new FieldUpdate("E_5_6", _parent.P_E_5_6.ToString(FieldType.Currency)),
            new FieldUpdate("E_5_7", _parent.P_E_5_7.ToString(FieldType.Currency), _parent.P_E_5_7_Validate()),
            new FieldUpdate("E_5_8", _parent.P_E_5_8.ToString(FieldType.Currency), _parent.P_E_5_8_Validate()),
            new FieldUpdate("E_5_9", _parent.P_E_5_9.ToString()),
            new FieldUpdate("E_5_10", _parent.P_E_5_10.ToString()),
        ];
    }

    /// <summary>
    /// Clicking any of columns 1 to 6 of a child opens the same guided dialog for that child.
    /// Columns 7 to 10 are not handled here and throw.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // No value is given here. Each case either assigns res or throws, so the compiler's
        // definite-assignment check proves that res is set when SetCurrentSubWizardClass runs. A
        // new case that leaves res unassigned will not compile.
        ISubWizard res;
        // The six columns of a row share one case, so the column clicked does not change what the
        // dialog shows. Only the row digit selects which properties are bound. Columns 7 to 10 go
        // to default here, although columns 9 and 10 also appear inside the dialog as
        // BoolWrappers.
        switch (field)
        {
            // The arguments are positional and must follow the order that the
            // Wizard_SubWizardPITODzieci constructor expects. Most are specific to the row. P_49,
            // P_3_Rok, P_2_CzyZmalzonkiem, P_48_Parent, P_E_LimitPrzychoduUtrzymanka and
            // P_E_CzyLimit1DzieckoSpelniony are the same parent members in every row's dialog. A
            // change to P_49, P_3_Rok or P_2_CzyZmalzonkiem in one row's dialog is therefore seen
            // in the other three.
            case "E_2_1":
            // The wrappers whose type names end in Read get no setter lambda: P_E_2_4,
            // MelsarelMiesiace, MalzonekMiesiace, P_E_2_numer, P_48_Parent, the limit amount and
            // the limit flag. The dialog can display these, and validate P_E_2_4 and P_48_Parent,
            // but the wiring here gives it no way to write them.
            case "E_2_2":
            // The lambdas capture this page and read _parent each time they are called, not when
            // the dialog is built. If SetValue later changes P_E_2_9 while the dialog exists, the
            // BoolWrapper getter returns the new flag. The lambdas take no copy of any value.
            case "E_2_3":
            // NaukaMiesiac gets two getter and setter pairs, one for the parsed number and one for
            // its raw text. This matches the value-and-text pairing that SetValue uses for columns
            // 7 and 8. P_3_Rok is wired the same way with _p_3_Rok_user.
            case "E_2_4":
            case "E_2_5":
            // Help strings come from three places: the static PIT_O field definitions for columns
            // 9 and 10, the parent instance for P_49, and the per-row P_E_2 object for the flag
            // and month groups. Pesel, BrakPesel, the date fields, numer and P_3_Rok get no help
            // text here.
            case "E_2_6":
            {
                // Every wrapper reads and writes through lambdas on the live parent. Changes made
                // in the dialog go straight into the form model rather than into a copy.
                res = new Wizard_SubWizardPITODzieci(
                    new StringWrapper(() => _parent.P_E_2_Pesel, value => _parent.P_E_2_Pesel = value,
                            () => _parent.P_E_2_Pesel_Validate()),
                    new BoolWrapper(() => _parent.P_E_2_BrakPesel, value => _parent.P_E_2_BrakPesel = value),
                    new StringWrapper(() => _parent.P_E_2_Imie, value => _parent.P_E_2_Imie = value,
                            () => _parent.P_E_2_Imie_Validate())
                        .SetMaxLength(PIT_O._field_p_E_2_Imie.MaxLength),
                    new StringWrapper(() => _parent.P_E_2_Nazwisko, value => _parent.P_E_2_Nazwisko = value,
                            () => _parent.P_E_2_Nazwisko_Validate())
                        .SetMaxLength(PIT_O._field_p_E_2_Nazwisko.MaxLength),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_2_4, () => _parent.P_E_2_4_Validate()),
                    new NullableDateTimeWrapper(() => _parent.P_E_2_DataUrodzenia, value => _parent.P_E_2_DataUrodzenia = value,
                        () => _parent.P_E_2_DataUrodzenia_Validate()),
                    new BoolWrapper(() => _parent.P_E_2_9, value => _parent.P_E_2_9 = value,
                        PIT_O._field_p_E_2_9.Help),
                    new BoolWrapper(() => _parent.P_E_2_10, value => _parent.P_E_2_10 = value,
                        PIT_O._field_p_E_2_10.Help),
                    new BoolWrapper(() => _parent.P_E_2.PominProrodzinna, value => _parent.P_E_2.PominProrodzinna = value,
                        _parent.P_E_2.PominProrodzinna_Help),
                    new BoolWrapper(() => _parent.P_49, value => _parent.P_49 = value,
                        () => _parent.P_49_Validate(), _parent._field_p_49_Help),
                    new BoolWrapper(() => _parent.P_E_2.Recznie, value => _parent.P_E_2.Recznie = value,
                        _parent.P_E_2.Recznie_Help),
                    new BoolWrapper(() => _parent.P_E_2.Niepelnosprawne, value => _parent.P_E_2.Niepelnosprawne = value,
                        _parent.P_E_2.Niepelnosprawne_Help),
                    new BoolWrapper(() => _parent.P_E_2.Nauka, value => _parent.P_E_2.Nauka = value,
                        _parent.P_E_2.Nauka_Help),
                    new BoolWrapper(() => _parent.P_E_2.NaukaKoniec, value => _parent.P_E_2.NaukaKoniec = value,
                        _parent.P_E_2.NaukaKoniec_Help),
                    new NullableDecimalWrapper(
                        () => _parent.P_E_2.NaukaMiesiac,
                        value => _parent.P_E_2.NaukaMiesiac = value,
                        () => _parent.P_E_2.NaukaMiesiac_user,
                        value => _parent.P_E_2.NaukaMiesiac_user = value,
                        () => _parent.P_E_2.NaukaMiesiac_Validate(),
                        _parent.P_E_2.NaukaMiesiac_Help
                    ),
                    new NullableDecimalWrapperRead(() => _parent.P_E_2.MelsarelMiesiace,
                        _parent.P_E_2.MelsarelMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_2.MelsarelCalyRok, value => _parent.P_E_2.MelsarelCalyRok = value,
                        _parent.P_E_2.MelsarelCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_I, value => _parent.P_E_2.Melsarel_I = value,
                        _parent.P_E_2.Melsarel_I_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_II, value => _parent.P_E_2.Melsarel_II = value,
                        _parent.P_E_2.Melsarel_II_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_III, value => _parent.P_E_2.Melsarel_III = value,
                        _parent.P_E_2.Melsarel_III_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_IV, value => _parent.P_E_2.Melsarel_IV = value,
                        _parent.P_E_2.Melsarel_IV_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_V, value => _parent.P_E_2.Melsarel_V = value,
                        _parent.P_E_2.Melsarel_V_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_VI, value => _parent.P_E_2.Melsarel_VI = value,
                        _parent.P_E_2.Melsarel_VI_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_VII, value => _parent.P_E_2.Melsarel_VII = value,
                        _parent.P_E_2.Melsarel_VII_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_VIII, value => _parent.P_E_2.Melsarel_VIII = value,
                        _parent.P_E_2.Melsarel_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_IX, value => _parent.P_E_2.Melsarel_IX = value,
                        _parent.P_E_2.Melsarel_IX_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_X, value => _parent.P_E_2.Melsarel_X = value,
                        _parent.P_E_2.Melsarel_X_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_XI, value => _parent.P_E_2.Melsarel_XI = value,
                        _parent.P_E_2.Melsarel_XI_Help),
                    new BoolWrapper(() => _parent.P_E_2.Melsarel_XII, value => _parent.P_E_2.Melsarel_XII = value,
                        _parent.P_E_2.Melsarel_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_2.MalzonekMiesiace,
                        _parent.P_E_2.MalzonekMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_2.MalzonekCalyRok, value => _parent.P_E_2.MalzonekCalyRok = value,
                        _parent.P_E_2.MalzonekCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_I, value => _parent.P_E_2.Malzonek_I = value,
                        _parent.P_E_2.Malzonek_I_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_II, value => _parent.P_E_2.Malzonek_II = value,
                        _parent.P_E_2.Malzonek_II_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_III, value => _parent.P_E_2.Malzonek_III = value,
                        _parent.P_E_2.Malzonek_III_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_IV, value => _parent.P_E_2.Malzonek_IV = value,
                        _parent.P_E_2.Malzonek_IV_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_V, value => _parent.P_E_2.Malzonek_V = value,
                        _parent.P_E_2.Malzonek_V_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_VI, value => _parent.P_E_2.Malzonek_VI = value,
                        _parent.P_E_2.Malzonek_VI_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_VII, value => _parent.P_E_2.Malzonek_VII = value,
                        _parent.P_E_2.Malzonek_VII_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_VIII, value => _parent.P_E_2.Malzonek_VIII = value,
                        _parent.P_E_2.Malzonek_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_IX, value => _parent.P_E_2.Malzonek_IX = value,
                        _parent.P_E_2.Malzonek_IX_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_X, value => _parent.P_E_2.Malzonek_X = value,
                        _parent.P_E_2.Malzonek_X_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_XI, value => _parent.P_E_2.Malzonek_XI = value,
                        _parent.P_E_2.Malzonek_XI_Help),
                    new BoolWrapper(() => _parent.P_E_2.Malzonek_XII, value => _parent.P_E_2.Malzonek_XII = value,
                        _parent.P_E_2.Malzonek_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_2_numer),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_2_4, () => _parent.P_E_2_4_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_3_Rok,
                        value => _parent.P_3_Rok = value,
                        () => _parent._p_3_Rok_user,
                        value => _parent._p_3_Rok_user = value,
                        () => _parent.P_3_Rok_Validate()
                    ),
                    new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                    new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate())
                        .SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                    new NullableDecimalWrapperRead(() => _parent.P_E_LimitPrzychoduUtrzymanka),
                    new BoolWrapperRead(() => _parent.P_E_CzyLimit1DzieckoSpelniony),
                    _parent._form.parent.wizard);
                // res now holds row 2's dialog, and control goes straight to the registration
                // after the switch. Imie, Nazwisko and P_48_Parent take their length caps from the
                // MaxLength of the static PIT_O field definitions, so each limit is set in one
                // place.
                break;
            }
            // The row 3 group has the same six-column grouping as row 2, and only the row digit
            // changes. Pesel, BrakPesel, Imie, Nazwisko, DataUrodzenia and numer are parent
            // properties with the row digit in their names. The flag and month groups sit on the
            // P_E_3 object.
            case "E_3_1":
            // These labels share one block only because no statements stand between them. Putting
            // code under one label would split it off, and that section would then need its own
            // break or throw.
            case "E_3_2":
            case "E_3_3":
            case "E_3_4":
            case "E_3_5":
            case "E_3_6":
            {
                // Same wiring as the first child, bound to row 3. Keep the argument order
                // identical across all four blocks.
                res = new Wizard_SubWizardPITODzieci(
                    new StringWrapper(() => _parent.P_E_3_Pesel, value => _parent.P_E_3_Pesel = value,
                        () => _parent.P_E_3_Pesel_Validate()),
                    new BoolWrapper(() => _parent.P_E_3_BrakPesel, value => _parent.P_E_3_BrakPesel = value),
                    new StringWrapper(() => _parent.P_E_3_Imie, value => _parent.P_E_3_Imie = value,
                        () => _parent.P_E_3_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_3_Imie.MaxLength),
                    new StringWrapper(() => _parent.P_E_3_Nazwisko, value => _parent.P_E_3_Nazwisko = value,
                        () => _parent.P_E_3_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_3_Nazwisko.MaxLength),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_3_4, () => _parent.P_E_3_4_Validate()),
                    new NullableDateTimeWrapper(() => _parent.P_E_3_DataUrodzenia,
                        value => _parent.P_E_3_DataUrodzenia = value,
                        () => _parent.P_E_3_DataUrodzenia_Validate()),
                    new BoolWrapper(() => _parent.P_E_3_9, value => _parent.P_E_3_9 = value,
                        PIT_O._field_p_E_3_9.Help),
                    new BoolWrapper(() => _parent.P_E_3_10, value => _parent.P_E_3_10 = value,
                        PIT_O._field_p_E_3_10.Help),
                    new BoolWrapper(() => _parent.P_E_3.PominProrodzinna, value => _parent.P_E_3.PominProrodzinna = value,
                        _parent.P_E_3.PominProrodzinna_Help),
                    new BoolWrapper(() => _parent.P_49, value => _parent.P_49 = value,
                        () => _parent.P_49_Validate(), _parent._field_p_49_Help),
                    new BoolWrapper(() => _parent.P_E_3.Recznie, value => _parent.P_E_3.Recznie = value,
                        _parent.P_E_3.Recznie_Help),
                    new BoolWrapper(() => _parent.P_E_3.Niepelnosprawne, value => _parent.P_E_3.Niepelnosprawne = value,
                        _parent.P_E_3.Niepelnosprawne_Help),
                    new BoolWrapper(() => _parent.P_E_3.Nauka, value => _parent.P_E_3.Nauka = value,
                        _parent.P_E_3.Nauka_Help),
                    new BoolWrapper(() => _parent.P_E_3.NaukaKoniec, value => _parent.P_E_3.NaukaKoniec = value,
                        _parent.P_E_3.NaukaKoniec_Help),
                    new NullableDecimalWrapper(
                        () => _parent.P_E_3.NaukaMiesiac,
                        value => _parent.P_E_3.NaukaMiesiac = value,
                        () => _parent.P_E_3.NaukaMiesiac_user,
                        value => _parent.P_E_3.NaukaMiesiac_user = value,
                        () => _parent.P_E_3.NaukaMiesiac_Validate(),
                        _parent.P_E_3.NaukaMiesiac_Help
                    ),
                    new NullableDecimalWrapperRead(() => _parent.P_E_3.MelsarelMiesiace,
                        _parent.P_E_3.MelsarelMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_3.MelsarelCalyRok, value => _parent.P_E_3.MelsarelCalyRok = value,
                        _parent.P_E_3.MelsarelCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_I, value => _parent.P_E_3.Melsarel_I = value,
                        _parent.P_E_3.Melsarel_I_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_II, value => _parent.P_E_3.Melsarel_II = value,
                        _parent.P_E_3.Melsarel_II_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_III, value => _parent.P_E_3.Melsarel_III = value,
                        _parent.P_E_3.Melsarel_III_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_IV, value => _parent.P_E_3.Melsarel_IV = value,
                        _parent.P_E_3.Melsarel_IV_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_V, value => _parent.P_E_3.Melsarel_V = value,
                        _parent.P_E_3.Melsarel_V_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_VI, value => _parent.P_E_3.Melsarel_VI = value,
                        _parent.P_E_3.Melsarel_VI_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_VII, value => _parent.P_E_3.Melsarel_VII = value,
                        _parent.P_E_3.Melsarel_VII_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_VIII, value => _parent.P_E_3.Melsarel_VIII = value,
                        _parent.P_E_3.Melsarel_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_IX, value => _parent.P_E_3.Melsarel_IX = value,
                        _parent.P_E_3.Melsarel_IX_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_X, value => _parent.P_E_3.Melsarel_X = value,
                        _parent.P_E_3.Melsarel_X_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_XI, value => _parent.P_E_3.Melsarel_XI = value,
                        _parent.P_E_3.Melsarel_XI_Help),
                    new BoolWrapper(() => _parent.P_E_3.Melsarel_XII, value => _parent.P_E_3.Melsarel_XII = value,
                        _parent.P_E_3.Melsarel_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_3.MalzonekMiesiace,
                        _parent.P_E_3.MalzonekMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_3.MalzonekCalyRok, value => _parent.P_E_3.MalzonekCalyRok = value,
                        _parent.P_E_3.MalzonekCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_I, value => _parent.P_E_3.Malzonek_I = value,
                        _parent.P_E_3.Malzonek_I_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_II, value => _parent.P_E_3.Malzonek_II = value,
                        _parent.P_E_3.Malzonek_II_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_III, value => _parent.P_E_3.Malzonek_III = value,
                        _parent.P_E_3.Malzonek_III_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_IV, value => _parent.P_E_3.Malzonek_IV = value,
                        _parent.P_E_3.Malzonek_IV_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_V, value => _parent.P_E_3.Malzonek_V = value,
                        _parent.P_E_3.Malzonek_V_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_VI, value => _parent.P_E_3.Malzonek_VI = value,
                        _parent.P_E_3.Malzonek_VI_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_VII, value => _parent.P_E_3.Malzonek_VII = value,
                        _parent.P_E_3.Malzonek_VII_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_VIII, value => _parent.P_E_3.Malzonek_VIII = value,
                        _parent.P_E_3.Malzonek_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_IX, value => _parent.P_E_3.Malzonek_IX = value,
                        _parent.P_E_3.Malzonek_IX_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_X, value => _parent.P_E_3.Malzonek_X = value,
                        _parent.P_E_3.Malzonek_X_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_XI, value => _parent.P_E_3.Malzonek_XI = value,
                        _parent.P_E_3.Malzonek_XI_Help),
                    new BoolWrapper(() => _parent.P_E_3.Malzonek_XII, value => _parent.P_E_3.Malzonek_XII = value,
                        _parent.P_E_3.Malzonek_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_3_numer),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_3_4, () => _parent.P_E_3_4_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_3_Rok,
                        value => _parent.P_3_Rok = value,
                        () => _parent._p_3_Rok_user,
                        value => _parent._p_3_Rok_user = value,
                        () => _parent.P_3_Rok_Validate()
                    ),
                    new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                    new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate())
                        .SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                    new NullableDecimalWrapperRead(() => _parent.P_E_LimitPrzychoduUtrzymanka),
                    new BoolWrapperRead(() => _parent.P_E_CzyLimit1DzieckoSpelniony),
                    _parent._form.parent.wizard);
                // res now holds row 3's dialog. All four row groups end in the same registration
                // step after the switch.
                break;
            }
            // Each click builds a new dialog object. res is a local variable built again on every
            // call, so nothing from an earlier click, on this row or another, is reused.
            case "E_4_1":
            // Every row's dialog gets the same last argument, _parent._form.parent.wizard, which
            // is read at the moment of the click.
            case "E_4_2":
            case "E_4_3":
            case "E_4_4":
            case "E_4_5":
            case "E_4_6":
            {
                // Same wiring as the first child, bound to row 4.
                res = new Wizard_SubWizardPITODzieci(
                    new StringWrapper(() => _parent.P_E_4_Pesel, value => _parent.P_E_4_Pesel = value,
                        () => _parent.P_E_4_Pesel_Validate()),
                    new BoolWrapper(() => _parent.P_E_4_BrakPesel, value => _parent.P_E_4_BrakPesel = value),
                    new StringWrapper(() => _parent.P_E_4_Imie, value => _parent.P_E_4_Imie = value,
                        () => _parent.P_E_4_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_4_Imie.MaxLength),
                    new StringWrapper(() => _parent.P_E_4_Nazwisko, value => _parent.P_E_4_Nazwisko = value,
                        () => _parent.P_E_4_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_4_Nazwisko.MaxLength),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_4_4, () => _parent.P_E_4_4_Validate()),
                    new NullableDateTimeWrapper(() => _parent.P_E_4_DataUrodzenia,
                        value => _parent.P_E_4_DataUrodzenia = value,
                        () => _parent.P_E_4_DataUrodzenia_Validate()),
                    new BoolWrapper(() => _parent.P_E_4_9, value => _parent.P_E_4_9 = value,
                        PIT_O._field_p_E_4_9.Help),
                    new BoolWrapper(() => _parent.P_E_4_10, value => _parent.P_E_4_10 = value,
                        PIT_O._field_p_E_4_10.Help),
                    new BoolWrapper(() => _parent.P_E_4.PominProrodzinna, value => _parent.P_E_4.PominProrodzinna = value,
                        _parent.P_E_4.PominProrodzinna_Help),
                    new BoolWrapper(() => _parent.P_49, value => _parent.P_49 = value,
                        () => _parent.P_49_Validate(), _parent._field_p_49_Help),
                    new BoolWrapper(() => _parent.P_E_4.Recznie, value => _parent.P_E_4.Recznie = value,
                        _parent.P_E_4.Recznie_Help),
                    new BoolWrapper(() => _parent.P_E_4.Niepelnosprawne, value => _parent.P_E_4.Niepelnosprawne = value,
                        _parent.P_E_4.Niepelnosprawne_Help),
                    new BoolWrapper(() => _parent.P_E_4.Nauka, value => _parent.P_E_4.Nauka = value,
                        _parent.P_E_4.Nauka_Help),
                    new BoolWrapper(() => _parent.P_E_4.NaukaKoniec, value => _parent.P_E_4.NaukaKoniec = value,
                        _parent.P_E_4.NaukaKoniec_Help),
                    new NullableDecimalWrapper(
                        () => _parent.P_E_4.NaukaMiesiac,
                        value => _parent.P_E_4.NaukaMiesiac = value,
                        () => _parent.P_E_4.NaukaMiesiac_user,
                        value => _parent.P_E_4.NaukaMiesiac_user = value,
                        () => _parent.P_E_4.NaukaMiesiac_Validate(),
                        _parent.P_E_4.NaukaMiesiac_Help
                    ),
                    new NullableDecimalWrapperRead(() => _parent.P_E_4.MelsarelMiesiace,
                        _parent.P_E_4.MelsarelMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_4.MelsarelCalyRok, value => _parent.P_E_4.MelsarelCalyRok = value,
                        _parent.P_E_4.MelsarelCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_I, value => _parent.P_E_4.Melsarel_I = value,
                        _parent.P_E_4.Melsarel_I_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_II, value => _parent.P_E_4.Melsarel_II = value,
                        _parent.P_E_4.Melsarel_II_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_III, value => _parent.P_E_4.Melsarel_III = value,
                        _parent.P_E_4.Melsarel_III_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_IV, value => _parent.P_E_4.Melsarel_IV = value,
                        _parent.P_E_4.Melsarel_IV_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_V, value => _parent.P_E_4.Melsarel_V = value,
                        _parent.P_E_4.Melsarel_V_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_VI, value => _parent.P_E_4.Melsarel_VI = value,
                        _parent.P_E_4.Melsarel_VI_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_VII, value => _parent.P_E_4.Melsarel_VII = value,
                        _parent.P_E_4.Melsarel_VII_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_VIII, value => _parent.P_E_4.Melsarel_VIII = value,
                        _parent.P_E_4.Melsarel_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_IX, value => _parent.P_E_4.Melsarel_IX = value,
                        _parent.P_E_4.Melsarel_IX_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_X, value => _parent.P_E_4.Melsarel_X = value,
                        _parent.P_E_4.Melsarel_X_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_XI, value => _parent.P_E_4.Melsarel_XI = value,
                        _parent.P_E_4.Melsarel_XI_Help),
                    new BoolWrapper(() => _parent.P_E_4.Melsarel_XII, value => _parent.P_E_4.Melsarel_XII = value,
                        _parent.P_E_4.Melsarel_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_4.MalzonekMiesiace,
                        _parent.P_E_4.MalzonekMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_4.MalzonekCalyRok, value => _parent.P_E_4.MalzonekCalyRok = value,
                        _parent.P_E_4.MalzonekCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_I, value => _parent.P_E_4.Malzonek_I = value,
                        _parent.P_E_4.Malzonek_I_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_II, value => _parent.P_E_4.Malzonek_II = value,
                        _parent.P_E_4.Malzonek_II_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_III, value => _parent.P_E_4.Malzonek_III = value,
                        _parent.P_E_4.Malzonek_III_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_IV, value => _parent.P_E_4.Malzonek_IV = value,
                        _parent.P_E_4.Malzonek_IV_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_V, value => _parent.P_E_4.Malzonek_V = value,
                        _parent.P_E_4.Malzonek_V_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_VI, value => _parent.P_E_4.Malzonek_VI = value,
                        _parent.P_E_4.Malzonek_VI_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_VII, value => _parent.P_E_4.Malzonek_VII = value,
                        _parent.P_E_4.Malzonek_VII_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_VIII, value => _parent.P_E_4.Malzonek_VIII = value,
                        _parent.P_E_4.Malzonek_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_IX, value => _parent.P_E_4.Malzonek_IX = value,
                        _parent.P_E_4.Malzonek_IX_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_X, value => _parent.P_E_4.Malzonek_X = value,
                        _parent.P_E_4.Malzonek_X_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_XI, value => _parent.P_E_4.Malzonek_XI = value,
                        _parent.P_E_4.Malzonek_XI_Help),
                    new BoolWrapper(() => _parent.P_E_4.Malzonek_XII, value => _parent.P_E_4.Malzonek_XII = value,
                        _parent.P_E_4.Malzonek_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_4_numer),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_4_4, () => _parent.P_E_4_4_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_3_Rok,
                        value => _parent.P_3_Rok = value,
                        () => _parent._p_3_Rok_user,
                        value => _parent._p_3_Rok_user = value,
                        () => _parent.P_3_Rok_Validate()
                    ),
                    new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                    new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate())
                        .SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                    new NullableDecimalWrapperRead(() => _parent.P_E_LimitPrzychoduUtrzymanka),
                    new BoolWrapperRead(() => _parent.P_E_CzyLimit1DzieckoSpelniony),
                    _parent._form.parent.wizard);
                // res now holds row 4's dialog. As in the other groups, nothing is registered
                // until control leaves the switch.
                break;
            }
            // Row 5 is the last row group. This method checks no value before building the dialog,
            // so a click on a row with empty data still opens a full dialog.
            case "E_5_1":
            // Row 5's help texts come from PIT_O._field_p_E_5_9, PIT_O._field_p_E_5_10 and from
            // P_E_5. Each row's dialog therefore shows its own row's help for the flag and month
            // groups.
            case "E_5_2":
            case "E_5_3":
            case "E_5_4":
            case "E_5_5":
            case "E_5_6":
            {
                // Same wiring as the first child, bound to row 5.
                res = new Wizard_SubWizardPITODzieci(
                    new StringWrapper(() => _parent.P_E_5_Pesel, value => _parent.P_E_5_Pesel = value,
                        () => _parent.P_E_5_Pesel_Validate()),
                    new BoolWrapper(() => _parent.P_E_5_BrakPesel, value => _parent.P_E_5_BrakPesel = value),
                    new StringWrapper(() => _parent.P_E_5_Imie, value => _parent.P_E_5_Imie = value,
                        () => _parent.P_E_5_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_5_Imie.MaxLength),
                    new StringWrapper(() => _parent.P_E_5_Nazwisko, value => _parent.P_E_5_Nazwisko = value,
                        () => _parent.P_E_5_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_5_Nazwisko.MaxLength),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_5_4, () => _parent.P_E_5_4_Validate()),
                    new NullableDateTimeWrapper(() => _parent.P_E_5_DataUrodzenia,
                        value => _parent.P_E_5_DataUrodzenia = value,
                        () => _parent.P_E_5_DataUrodzenia_Validate()),
                    new BoolWrapper(() => _parent.P_E_5_9, value => _parent.P_E_5_9 = value,
                        PIT_O._field_p_E_5_9.Help),
                    new BoolWrapper(() => _parent.P_E_5_10, value => _parent.P_E_5_10 = value,
                        PIT_O._field_p_E_5_10.Help),
                    new BoolWrapper(() => _parent.P_E_5.PominProrodzinna, value => _parent.P_E_5.PominProrodzinna = value,
                        _parent.P_E_5.PominProrodzinna_Help),
                    new BoolWrapper(() => _parent.P_49, value => _parent.P_49 = value,
                        () => _parent.P_49_Validate(), _parent._field_p_49_Help),
                    new BoolWrapper(() => _parent.P_E_5.Recznie, value => _parent.P_E_5.Recznie = value,
                        _parent.P_E_5.Recznie_Help),
                    new BoolWrapper(() => _parent.P_E_5.Niepelnosprawne, value => _parent.P_E_5.Niepelnosprawne = value,
                        _parent.P_E_5.Niepelnosprawne_Help),
                    new BoolWrapper(() => _parent.P_E_5.Nauka, value => _parent.P_E_5.Nauka = value,
                        _parent.P_E_5.Nauka_Help),
                    new BoolWrapper(() => _parent.P_E_5.NaukaKoniec, value => _parent.P_E_5.NaukaKoniec = value,
                        _parent.P_E_5.NaukaKoniec_Help),
                    new NullableDecimalWrapper(
                        () => _parent.P_E_5.NaukaMiesiac,
                        value => _parent.P_E_5.NaukaMiesiac = value,
                        () => _parent.P_E_5.NaukaMiesiac_user,
                        value => _parent.P_E_5.NaukaMiesiac_user = value,
                        () => _parent.P_E_5.NaukaMiesiac_Validate(),
                        _parent.P_E_5.NaukaMiesiac_Help
                    ),
                    new NullableDecimalWrapperRead(() => _parent.P_E_5.MelsarelMiesiace,
                        _parent.P_E_5.MelsarelMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_5.MelsarelCalyRok, value => _parent.P_E_5.MelsarelCalyRok = value,
                        _parent.P_E_5.MelsarelCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_I, value => _parent.P_E_5.Melsarel_I = value,
                        _parent.P_E_5.Melsarel_I_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_II, value => _parent.P_E_5.Melsarel_II = value,
                        _parent.P_E_5.Melsarel_II_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_III, value => _parent.P_E_5.Melsarel_III = value,
                        _parent.P_E_5.Melsarel_III_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_IV, value => _parent.P_E_5.Melsarel_IV = value,
                        _parent.P_E_5.Melsarel_IV_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_V, value => _parent.P_E_5.Melsarel_V = value,
                        _parent.P_E_5.Melsarel_V_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_VI, value => _parent.P_E_5.Melsarel_VI = value,
                        _parent.P_E_5.Melsarel_VI_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_VII, value => _parent.P_E_5.Melsarel_VII = value,
                        _parent.P_E_5.Melsarel_VII_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_VIII, value => _parent.P_E_5.Melsarel_VIII = value,
                        _parent.P_E_5.Melsarel_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_IX, value => _parent.P_E_5.Melsarel_IX = value,
                        _parent.P_E_5.Melsarel_IX_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_X, value => _parent.P_E_5.Melsarel_X = value,
                        _parent.P_E_5.Melsarel_X_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_XI, value => _parent.P_E_5.Melsarel_XI = value,
                        _parent.P_E_5.Melsarel_XI_Help),
                    new BoolWrapper(() => _parent.P_E_5.Melsarel_XII, value => _parent.P_E_5.Melsarel_XII = value,
                        _parent.P_E_5.Melsarel_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_5.MalzonekMiesiace,
                        _parent.P_E_5.MalzonekMiesiace_Help),
                    new BoolWrapper(() => _parent.P_E_5.MalzonekCalyRok, value => _parent.P_E_5.MalzonekCalyRok = value,
                        _parent.P_E_5.MalzonekCalyRok_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_I, value => _parent.P_E_5.Malzonek_I = value,
                        _parent.P_E_5.Malzonek_I_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_II, value => _parent.P_E_5.Malzonek_II = value,
                        _parent.P_E_5.Malzonek_II_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_III, value => _parent.P_E_5.Malzonek_III = value,
                        _parent.P_E_5.Malzonek_III_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_IV, value => _parent.P_E_5.Malzonek_IV = value,
                        _parent.P_E_5.Malzonek_IV_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_V, value => _parent.P_E_5.Malzonek_V = value,
                        _parent.P_E_5.Malzonek_V_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_VI, value => _parent.P_E_5.Malzonek_VI = value,
                        _parent.P_E_5.Malzonek_VI_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_VII, value => _parent.P_E_5.Malzonek_VII = value,
                        _parent.P_E_5.Malzonek_VII_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_VIII, value => _parent.P_E_5.Malzonek_VIII = value,
                        _parent.P_E_5.Malzonek_VIII_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_IX, value => _parent.P_E_5.Malzonek_IX = value,
                        _parent.P_E_5.Malzonek_IX_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_X, value => _parent.P_E_5.Malzonek_X = value,
                        _parent.P_E_5.Malzonek_X_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_XI, value => _parent.P_E_5.Malzonek_XI = value,
                        _parent.P_E_5.Malzonek_XI_Help),
                    new BoolWrapper(() => _parent.P_E_5.Malzonek_XII, value => _parent.P_E_5.Malzonek_XII = value,
                        _parent.P_E_5.Malzonek_XII_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_E_5_numer),
                    new NullableDateTimeWrapperRead(() => _parent.P_E_5_4, () => _parent.P_E_5_4_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_3_Rok,
                        value => _parent.P_3_Rok = value,
                        () => _parent._p_3_Rok_user,
                        value => _parent._p_3_Rok_user = value,
                        () => _parent.P_3_Rok_Validate()
                    ),
                    new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                    new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate())
                        .SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                    new NullableDecimalWrapperRead(() => _parent.P_E_LimitPrzychoduUtrzymanka),
                    new BoolWrapperRead(() => _parent.P_E_CzyLimit1DzieckoSpelniony),
                    _parent._form.parent.wizard);
                // After this break all four row groups have joined, and one registration call
                // serves every row.
                break;
            }
            // Every name other than the twenty-four listed above comes here, including columns 7
            // to 10 of each row and names that belong to other pages.
            default:
                // The throw leaves res unassigned and skips SetCurrentSubWizardClass, so the
                // dialog already registered, if there is one, stays as it was.
                throw new FieldNotFoundException(field, this);
        }

        // The dialog is only registered after a matching case has built it. An unknown field
        // throws first, so no dialog is set.
        _parent._form.parent.SetCurrentSubWizardClass(res);
    }

    /// <summary>
    /// Returns null and moves to the page list entry at index 4, the next page.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        // Pages is indexed from zero, so index 4 is the page after this one and index 2 the one
        // before it.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[4]);
        // The page changes without any check: no validator is called before switching, so invalid
        // fields on this page do not block moving on. The null return means this method gives the
        // caller no dictionary.
        return null;
    }

    /// <summary>
    /// Back works like Next with index 2 and returns nothing. It also checks no field and keeps no
    /// record of the page it leaves.
    /// </summary>
    public override void Back()
    {
        // Both indexes are fixed numbers, not looked up from this page's position. Adding or
        // removing a page before this one in Pages means updating Next and Back together. If Pages
        // has fewer than five entries, Next fails when indexing, while Back needs only three.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
    }

    /// <summary>
    /// A fixed display label. It is the same for every instance, does not depend on the rows'
    /// contents, and is returned as it stands.
    /// </summary>
    public override string Name => "Strona nr 4";
    /// <summary>
    /// True only when this exact instance is the current model page. Reference equality is used, so
    /// another instance of the same page does not count.
    /// </summary>
    public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
