/*
 * Second page of the PIT_DS form. It keeps no data of its own: every value it shows or edits lives
 * in the parent PIT_DS object, which this page only reads and writes. GetPage and the return value
 * of SetValue report each field's display text together with its current validation result.
 * SetValue normalizes the incoming text, writes it into the parent, clears the form cache and then
 * reports every field again. Next and Back move between pages by setting the form's current model
 * class to another entry of the parent's Pages list.
 */
using System.Globalization;

using Common;
using Common.Forms;

namespace Model.Forms;

public class PIT_DS_page_2 : APage
{
    /// <summary>
    /// The shared PIT_DS that holds the field values, raw typed text and validators. Edits made
    /// here are seen by any other page built over the same parent.
    /// </summary>
    private readonly PIT_DS _parent;

    /// <summary>
    /// The chained assignment sets the base Parent and the typed _parent to the same object, so
    /// base-class code and this page always work on one PIT_DS.
    /// </summary>
    public PIT_DS_page_2(PIT_DS parent)
    {
        Parent = _parent = parent;
    }

    /// <summary>
    /// Name of the image drawn behind this page's fields.
    /// </summary>
    public override string GetPageBackground() => "PIT-DS_str2.gif";

    /// <summary>
    /// Builds 37 entries in a fixed order: fields 25 to 28 as currency, then groups C_1, C_2 and
    /// C_3 of eleven rows each. In each group, rows 14 to 16 are passed as stored text, 17 is
    /// formatted as an integer, 18 as a percent, and 19 to 24 as currency. The validators run each
    /// time this is called, so the results reflect the parent's current state.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() =>
    [
        new(PIT_DS._field_p_25, _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
        new(PIT_DS._field_p_26, _parent.P_26.ToString(FieldType.Currency), _parent.P_26_Validate()),
        new(PIT_DS._field_p_27, _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
        new(PIT_DS._field_p_28, _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),

        new(PIT_DS._field_p_C_1_14, _parent.P_C_1_14, _parent.P_C_1_14_Validate()),
        new(PIT_DS._field_p_C_1_15, _parent.P_C_1_15, _parent.P_C_1_15_Validate()),
        new(PIT_DS._field_p_C_1_16, _parent.P_C_1_16, _parent.P_C_1_16_Validate()),
        new(PIT_DS._field_p_C_1_17, _parent.P_C_1_17.ToString(FieldType.Integer), _parent.P_C_1_17_Validate()),
        new(PIT_DS._field_p_C_1_18, _parent.P_C_1_18.ToString(FieldType.Percent), _parent.P_C_1_18_Validate()),
        new(PIT_DS._field_p_C_1_19, _parent.P_C_1_19.ToString(FieldType.Currency), _parent.P_C_1_19_Validate()),
        new(PIT_DS._field_p_C_1_20, _parent.P_C_1_20.ToString(FieldType.Currency), _parent.P_C_1_20_Validate()),
        new(PIT_DS._field_p_C_1_21, _parent.P_C_1_21.ToString(FieldType.Currency), _parent.P_C_1_21_Validate()),
        new(PIT_DS._field_p_C_1_22, _parent.P_C_1_22.ToString(FieldType.Currency), _parent.P_C_1_22_Validate()),
        new(PIT_DS._field_p_C_1_23, _parent.P_C_1_23.ToString(FieldType.Currency), _parent.P_C_1_23_Validate()),
        new(PIT_DS._field_p_C_1_24, _parent.P_C_1_24.ToString(FieldType.Currency), _parent.P_C_1_24_Validate()),

        new(PIT_DS._field_p_C_2_14, _parent.P_C_2_14, _parent.P_C_2_14_Validate()),
        new(PIT_DS._field_p_C_2_15, _parent.P_C_2_15, _parent.P_C_2_15_Validate()),
        new(PIT_DS._field_p_C_2_16, _parent.P_C_2_16, _parent.P_C_2_16_Validate()),
        new(PIT_DS._field_p_C_2_17, _parent.P_C_2_17.ToString(FieldType.Integer), _parent.P_C_2_17_Validate()),
        new(PIT_DS._field_p_C_2_18, _parent.P_C_2_18.ToString(FieldType.Percent), _parent.P_C_2_18_Validate()),
        new(PIT_DS._field_p_C_2_19, _parent.P_C_2_19.ToString(FieldType.Currency), _parent.P_C_2_19_Validate()),
        new(PIT_DS._field_p_C_2_20, _parent.P_C_2_20.ToString(FieldType.Currency), _parent.P_C_2_20_Validate()),
        new(PIT_DS._field_p_C_2_21, _parent.P_C_2_21.ToString(FieldType.Currency), _parent.P_C_2_21_Validate()),
        new(PIT_DS._field_p_C_2_22, _parent.P_C_2_22.ToString(FieldType.Currency), _parent.P_C_2_22_Validate()),
        new(PIT_DS._field_p_C_2_23, _parent.P_C_2_23.ToString(FieldType.Currency), _parent.P_C_2_23_Validate()),
        new(PIT_DS._field_p_C_2_24, _parent.P_C_2_24.ToString(FieldType.Currency), _parent.P_C_2_24_Validate()),

        new(PIT_DS._field_p_C_3_14, _parent.P_C_3_14, _parent.P_C_3_14_Validate()),
        new(PIT_DS._field_p_C_3_15, _parent.P_C_3_15, _parent.P_C_3_15_Validate()),
        new(PIT_DS._field_p_C_3_16, _parent.P_C_3_16, _parent.P_C_3_16_Validate()),
        new(PIT_DS._field_p_C_3_17, _parent.P_C_3_17.ToString(FieldType.Integer), _parent.P_C_3_17_Validate()),
        new(PIT_DS._field_p_C_3_18, _parent.P_C_3_18.ToString(FieldType.Percent), _parent.P_C_3_18_Validate()),
        new(PIT_DS._field_p_C_3_19, _parent.P_C_3_19.ToString(FieldType.Currency), _parent.P_C_3_19_Validate()),
        new(PIT_DS._field_p_C_3_20, _parent.P_C_3_20.ToString(FieldType.Currency), _parent.P_C_3_20_Validate()),
        new(PIT_DS._field_p_C_3_21, _parent.P_C_3_21.ToString(FieldType.Currency), _parent.P_C_3_21_Validate()),
        new(PIT_DS._field_p_C_3_22, _parent.P_C_3_22.ToString(FieldType.Currency), _parent.P_C_3_22_Validate()),
        new(PIT_DS._field_p_C_3_23, _parent.P_C_3_23.ToString(FieldType.Currency), _parent.P_C_3_23_Validate()),
        new(PIT_DS._field_p_C_3_24, _parent.P_C_3_24.ToString(FieldType.Currency), _parent.P_C_3_24_Validate())
    ];

    /// <summary>
    /// Returns the text as the user last typed it, not the formatted value. Numeric fields read
    /// their separate _user copy. Rows 14 to 16 have no such copy, so their stored value is
    /// returned directly. Any other key throws FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string field) => field switch
    {
        "25" => _parent._p_25_user,
        "26" => _parent._p_26_user,
        "27" => _parent._p_27_user,
        "28" => _parent._p_28_user,

        "C_1_14" => _parent._p_C_1_14,
        "C_1_15" => _parent._p_C_1_15,
        "C_1_16" => _parent._p_C_1_16,
        "C_1_17" => _parent._p_C_1_17_user,
        "C_1_18" => _parent._p_C_1_18_user,
        "C_1_19" => _parent._p_C_1_19_user,
        "C_1_20" => _parent._p_C_1_20_user,
        "C_1_21" => _parent._p_C_1_21_user,
        "C_1_22" => _parent._p_C_1_22_user,
        "C_1_23" => _parent._p_C_1_23_user,
        "C_1_24" => _parent._p_C_1_24_user,

        "C_2_14" => _parent._p_C_2_14,
        "C_2_15" => _parent._p_C_2_15,
        "C_2_16" => _parent._p_C_2_16,
        "C_2_17" => _parent._p_C_2_17_user,
        "C_2_18" => _parent._p_C_2_18_user,
        "C_2_19" => _parent._p_C_2_19_user,
        "C_2_20" => _parent._p_C_2_20_user,
        "C_2_21" => _parent._p_C_2_21_user,
        "C_2_22" => _parent._p_C_2_22_user,
        "C_2_23" => _parent._p_C_2_23_user,
        "C_2_24" => _parent._p_C_2_24_user,

        "C_3_14" => _parent._p_C_3_14,
        "C_3_15" => _parent._p_C_3_15,
        "C_3_16" => _parent._p_C_3_16,
        "C_3_17" => _parent._p_C_3_17_user,
        "C_3_18" => _parent._p_C_3_18_user,
        "C_3_19" => _parent._p_C_3_19_user,
        "C_3_20" => _parent._p_C_3_20_user,
        "C_3_21" => _parent._p_C_3_21_user,
        "C_3_22" => _parent._p_C_3_22_user,
        "C_3_23" => _parent._p_C_3_23_user,
        "C_3_24" => _parent._p_C_3_24_user,

        _ => throw new FieldNotFoundException(field, this),
    };

    /// <summary>
    /// Writes one field into the parent and returns a fresh display text and validation result for
    /// every field on the page. The key is matched exactly against the same short ids that
    /// GetUserValue accepts.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // The value is upper-cased with Polish culture rules and then trimmed, so both the parsed
        // value and the raw copy keep this normalized form. For example, " abc " is stored as
        // "ABC", and what the user sees afterwards is that form, not the original input.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

        switch (field)
        {
            // Numeric fields follow a two-step pattern. First the text is parsed into a
            // NullableDecimal of the field's type, and then the normalized text is kept in the
            // matching _user field. Both steps are needed: display and validation use the parsed
            // value, while GetUserValue returns the _user text.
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

            // Rows 14 to 16 of each group are free text. The normalized string is stored as-is,
            // with no parsing and no separate _user copy.
            case "C_1_14":
                _parent.P_C_1_14 = value;
                break;
            case "C_1_15":
                _parent.P_C_1_15 = value;
                break;
            case "C_1_16":
                _parent.P_C_1_16 = value;
                break;
            // Row 17 is parsed as an integer, the same way in all three groups.
            case "C_1_17":
                _parent.P_C_1_17 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_C_1_17_user = value;
                break;
            // Row 18 is parsed as a percent. Its type must match the FieldType.Percent used when
            // it is formatted in GetPage and in the returned list.
            case "C_1_18":
                _parent.P_C_1_18 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_C_1_18_user = value;
                break;
            // Rows 19 to 24 are currency values, parsed and kept the same way as fields 25 to 28.
            case "C_1_19":
                _parent.P_C_1_19 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_1_19_user = value;
                break;
            case "C_1_20":
                _parent.P_C_1_20 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_1_20_user = value;
                break;
            case "C_1_21":
                _parent.P_C_1_21 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_1_21_user = value;
                break;
            case "C_1_22":
                _parent.P_C_1_22 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_1_22_user = value;
                break;
            case "C_1_23":
                _parent.P_C_1_23 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_1_23_user = value;
                break;
            case "C_1_24":
                _parent.P_C_1_24 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_1_24_user = value;
                break;

            // Group C_2 repeats group C_1 field for field, with the same types and the same _user
            // handling.
            case "C_2_14":
                _parent.P_C_2_14 = value;
                break;
            case "C_2_15":
                _parent.P_C_2_15 = value;
                break;
            case "C_2_16":
                _parent.P_C_2_16 = value;
                break;
            case "C_2_17":
                _parent.P_C_2_17 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_C_2_17_user = value;
                break;
            case "C_2_18":
                _parent.P_C_2_18 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_C_2_18_user = value;
                break;
            case "C_2_19":
                _parent.P_C_2_19 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_2_19_user = value;
                break;
            case "C_2_20":
                _parent.P_C_2_20 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_2_20_user = value;
                break;
            case "C_2_21":
                _parent.P_C_2_21 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_2_21_user = value;
                break;
            case "C_2_22":
                _parent.P_C_2_22 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_2_22_user = value;
                break;
            case "C_2_23":
                _parent.P_C_2_23 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_2_23_user = value;
                break;
            case "C_2_24":
                _parent.P_C_2_24 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_2_24_user = value;
                break;

            // Group C_3 repeats the same layout. Any new row has to be added to GetPage,
            // GetUserValue, this switch and the returned list alike.
            case "C_3_14":
                _parent.P_C_3_14 = value;
                break;
            case "C_3_15":
                _parent.P_C_3_15 = value;
                break;
            case "C_3_16":
                _parent.P_C_3_16 = value;
                break;
            case "C_3_17":
                _parent.P_C_3_17 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_C_3_17_user = value;
                break;
            case "C_3_18":
                _parent.P_C_3_18 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_C_3_18_user = value;
                break;
            case "C_3_19":
                _parent.P_C_3_19 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_3_19_user = value;
                break;
            case "C_3_20":
                _parent.P_C_3_20 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_3_20_user = value;
                break;
            case "C_3_21":
                _parent.P_C_3_21 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_3_21_user = value;
                break;
            case "C_3_22":
                _parent.P_C_3_22 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_3_22_user = value;
                break;
            case "C_3_23":
                _parent.P_C_3_23 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_3_23_user = value;
                break;
            case "C_3_24":
                _parent.P_C_3_24 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_C_3_24_user = value;
                break;

            // An unknown key throws before anything is written or the cache is cleared, so the
            // parent stays as it was.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // The form's cache is cleared only after a known field has been written, so later reads
        // are not served from values cached before this change.
        _parent._form.ClearCache();

        // Every field is returned, not just the one that changed, so a change that affects another
        // field's validation also reaches the caller. The list repeats GetPage entry for entry and
        // in the same order, so the two must be kept in step.
        return
        [
            new(PIT_DS._field_p_25, _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
            new(PIT_DS._field_p_26, _parent.P_26.ToString(FieldType.Currency), _parent.P_26_Validate()),
            new(PIT_DS._field_p_27, _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
            new(PIT_DS._field_p_28, _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),

            new(PIT_DS._field_p_C_1_14, _parent.P_C_1_14, _parent.P_C_1_14_Validate()),
            new(PIT_DS._field_p_C_1_15, _parent.P_C_1_15, _parent.P_C_1_15_Validate()),
            new(PIT_DS._field_p_C_1_16, _parent.P_C_1_16, _parent.P_C_1_16_Validate()),
            new(PIT_DS._field_p_C_1_17, _parent.P_C_1_17.ToString(FieldType.Integer), _parent.P_C_1_17_Validate()),
            new(PIT_DS._field_p_C_1_18, _parent.P_C_1_18.ToString(FieldType.Percent), _parent.P_C_1_18_Validate()),
            new(PIT_DS._field_p_C_1_19, _parent.P_C_1_19.ToString(FieldType.Currency), _parent.P_C_1_19_Validate()),
            new(PIT_DS._field_p_C_1_20, _parent.P_C_1_20.ToString(FieldType.Currency), _parent.P_C_1_20_Validate()),
            new(PIT_DS._field_p_C_1_21, _parent.P_C_1_21.ToString(FieldType.Currency), _parent.P_C_1_21_Validate()),
            new(PIT_DS._field_p_C_1_22, _parent.P_C_1_22.ToString(FieldType.Currency), _parent.P_C_1_22_Validate()),
            new(PIT_DS._field_p_C_1_23, _parent.P_C_1_23.ToString(FieldType.Currency), _parent.P_C_1_23_Validate()),
            new(PIT_DS._field_p_C_1_24, _parent.P_C_1_24.ToString(FieldType.Currency), _parent.P_C_1_24_Validate()),

            new(PIT_DS._field_p_C_2_14, _parent.P_C_2_14, _parent.P_C_2_14_Validate()),
            new(PIT_DS._field_p_C_2_15, _parent.P_C_2_15, _parent.P_C_2_15_Validate()),
            new(PIT_DS._field_p_C_2_16, _parent.P_C_2_16, _parent.P_C_2_16_Validate()),
            new(PIT_DS._field_p_C_2_17, _parent.P_C_2_17.ToString(FieldType.Integer), _parent.P_C_2_17_Validate()),
            new(PIT_DS._field_p_C_2_18, _parent.P_C_2_18.ToString(FieldType.Percent), _parent.P_C_2_18_Validate()),
            new(PIT_DS._field_p_C_2_19, _parent.P_C_2_19.ToString(FieldType.Currency), _parent.P_C_2_19_Validate()),
            new(PIT_DS._field_p_C_2_20, _parent.P_C_2_20.ToString(FieldType.Currency), _parent.P_C_2_20_Validate()),
            new(PIT_DS._field_p_C_2_21, _parent.P_C_2_21.ToString(FieldType.Currency), _parent.P_C_2_21_Validate()),
            new(PIT_DS._field_p_C_2_22, _parent.P_C_2_22.ToString(FieldType.Currency), _parent.P_C_2_22_Validate()),
            new(PIT_DS._field_p_C_2_23, _parent.P_C_2_23.ToString(FieldType.Currency), _parent.P_C_2_23_Validate()),
            new(PIT_DS._field_p_C_2_24, _parent.P_C_2_24.ToString(FieldType.Currency), _parent.P_C_2_24_Validate()),

            new(PIT_DS._field_p_C_3_14, _parent.P_C_3_14, _parent.P_C_3_14_Validate()),
            new(PIT_DS._field_p_C_3_15, _parent.P_C_3_15, _parent.P_C_3_15_Validate()),
            new(PIT_DS._field_p_C_3_16, _parent.P_C_3_16, _parent.P_C_3_16_Validate()),
            new(PIT_DS._field_p_C_3_17, _parent.P_C_3_17.ToString(FieldType.Integer), _parent.P_C_3_17_Validate()),
            new(PIT_DS._field_p_C_3_18, _parent.P_C_3_18.ToString(FieldType.Percent), _parent.P_C_3_18_Validate()),
            new(PIT_DS._field_p_C_3_19, _parent.P_C_3_19.ToString(FieldType.Currency), _parent.P_C_3_19_Validate()),
            new(PIT_DS._field_p_C_3_20, _parent.P_C_3_20.ToString(FieldType.Currency), _parent.P_C_3_20_Validate()),
            new(PIT_DS._field_p_C_3_21, _parent.P_C_3_21.ToString(FieldType.Currency), _parent.P_C_3_21_Validate()),
            new(PIT_DS._field_p_C_3_22, _parent.P_C_3_22.ToString(FieldType.Currency), _parent.P_C_3_22_Validate()),
            new(PIT_DS._field_p_C_3_23, _parent.P_C_3_23.ToString(FieldType.Currency), _parent.P_C_3_23_Validate()),
            new(PIT_DS._field_p_C_3_24, _parent.P_C_3_24.ToString(FieldType.Currency), _parent.P_C_3_24_Validate()),
        ];
    }

    /// <summary>
    /// No field on this page opens a sub-wizard, so every call throws FieldNotFoundException.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        throw new FieldNotFoundException(field, this);
    }

    /// <summary>
    /// Moves forward by making Pages[2], the third entry of the parent's list, the current model
    /// class. Returning null means Next passes no dictionary back to the caller.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
        return null;
    }

    /// <summary>
    /// Moves back by making Pages[0], the first entry, current. Together with Next, this places the
    /// page between those two entries.
    /// </summary>
    public override void Back()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);
    }

    public override string Name => "Strona nr 2";

    /// <summary>
    /// True only while this exact page object is the form's current model class. Reference equality
    /// is used, so another page instance over the same parent does not count.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
