/*
 * Shows and edits PIT_28 fields 183 to 205 as one page of a multi-page wizard, keeping no field
 * state of its own. Values, raw user text and validation all live on the PIT_28 parent. Fields 183
 * to 195 are treated as currency and fields 196 to 205 as integers. Each field's type is used the
 * same way when parsing in SetValue and when formatting in GetPage and in the returned updates.
 * SetValue normalises the text, writes the parsed value and raw text to the parent, clears the
 * form cache and then reads all 23 fields back. Next and Back move the form to the neighbouring
 * entries of Pages.
 */
using System.Globalization;
using Common;
using Common.Forms;

namespace Model.Forms;

/// <summary>
/// Each instance is bound to one PIT_28 for its lifetime. Because the data sits on that parent,
/// other page objects over the same parent read the values written here.
/// </summary>
public class PIT_28_page_7 : APage
{
    /// <summary>
    /// Typed as PIT_28 so that the parent's field values, raw-text strings, validators, _form and
    /// Pages are reachable directly.
    /// </summary>
    private readonly PIT_28 _parent;

    public PIT_28_page_7(PIT_28 parent)
    {
        // Assigns one object to both the base Parent property and _parent, so they start out
        // pointing at the same instance.
        Parent = _parent = parent;
    }

    public override string GetPageBackground()
    {
        // Returns only the image file name; loading it is left to the caller.
        return "PIT-28_str7.gif";
    }

    public override IReadOnlyList<FieldDefinition> GetPage()
    {
        // Builds a new list on each call, in field order 183 to 205. Entries up to 195 are
        // formatted as Currency and 196 onward as Integer, each paired with its parent validator's
        // result. The update list in SetValue repeats the same 23 entries with the same types, so
        // any change to a field's type or to the set of fields has to be made in both lists and in
        // the SetValue switch.
        return
        [
            new FieldDefinition(PIT_28._field_p_183, _parent.P_183.ToString(FieldType.Currency), _parent.P_183_Validate()),
            new FieldDefinition(PIT_28._field_p_184, _parent.P_184.ToString(FieldType.Currency), _parent.P_184_Validate()),
            new FieldDefinition(PIT_28._field_p_185, _parent.P_185.ToString(FieldType.Currency), _parent.P_185_Validate()),
            new FieldDefinition(PIT_28._field_p_186, _parent.P_186.ToString(FieldType.Currency), _parent.P_186_Validate()),
            new FieldDefinition(PIT_28._field_p_187, _parent.P_187.ToString(FieldType.Currency), _parent.P_187_Validate()),
            new FieldDefinition(PIT_28._field_p_188, _parent.P_188.ToString(FieldType.Currency), _parent.P_188_Validate()),
            new FieldDefinition(PIT_28._field_p_189, _parent.P_189.ToString(FieldType.Currency), _parent.P_189_Validate()),
            new FieldDefinition(PIT_28._field_p_190, _parent.P_190.ToString(FieldType.Currency), _parent.P_190_Validate()),
            new FieldDefinition(PIT_28._field_p_191, _parent.P_191.ToString(FieldType.Currency), _parent.P_191_Validate()),
            new FieldDefinition(PIT_28._field_p_192, _parent.P_192.ToString(FieldType.Currency), _parent.P_192_Validate()),
            new FieldDefinition(PIT_28._field_p_193, _parent.P_193.ToString(FieldType.Currency), _parent.P_193_Validate()),
            new FieldDefinition(PIT_28._field_p_194, _parent.P_194.ToString(FieldType.Currency), _parent.P_194_Validate()),
            new FieldDefinition(PIT_28._field_p_195, _parent.P_195.ToString(FieldType.Currency), _parent.P_195_Validate()),
            new FieldDefinition(PIT_28._field_p_196, _parent.P_196.ToString(FieldType.Integer), _parent.P_196_Validate()),
            new FieldDefinition(PIT_28._field_p_197, _parent.P_197.ToString(FieldType.Integer), _parent.P_197_Validate()),
            new FieldDefinition(PIT_28._field_p_198, _parent.P_198.ToString(FieldType.Integer), _parent.P_198_Validate()),
            new FieldDefinition(PIT_28._field_p_199, _parent.P_199.ToString(FieldType.Integer), _parent.P_199_Validate()),
            new FieldDefinition(PIT_28._field_p_200, _parent.P_200.ToString(FieldType.Integer), _parent.P_200_Validate()),
            new FieldDefinition(PIT_28._field_p_201, _parent.P_201.ToString(FieldType.Integer), _parent.P_201_Validate()),
            new FieldDefinition(PIT_28._field_p_202, _parent.P_202.ToString(FieldType.Integer), _parent.P_202_Validate()),
            new FieldDefinition(PIT_28._field_p_203, _parent.P_203.ToString(FieldType.Integer), _parent.P_203_Validate()),
            new FieldDefinition(PIT_28._field_p_204, _parent.P_204.ToString(FieldType.Integer), _parent.P_204_Validate()),
            new FieldDefinition(PIT_28._field_p_205, _parent.P_205.ToString(FieldType.Integer), _parent.P_205_Validate()),
        ];
    }

    public override string GetUserValue(string field)
    {
        // Keys are the bare field numbers as strings, such as "200". Any other key throws
        // FieldNotFoundException. The value returned is the upper-cased, trimmed text saved by
        // SetValue, not the formatted value.
        return field switch
        {
            "183" => _parent._p_183_user,
            "184" => _parent._p_184_user,
            "185" => _parent._p_185_user,
            "186" => _parent._p_186_user,
            "187" => _parent._p_187_user,
            "188" => _parent._p_188_user,
            "189" => _parent._p_189_user,
            "190" => _parent._p_190_user,
            "191" => _parent._p_191_user,
            "192" => _parent._p_192_user,
            "193" => _parent._p_193_user,
            "194" => _parent._p_194_user,
            "195" => _parent._p_195_user,
            "196" => _parent._p_196_user,
            "197" => _parent._p_197_user,
            "198" => _parent._p_198_user,
            "199" => _parent._p_199_user,
            "200" => _parent._p_200_user,
            "201" => _parent._p_201_user,
            "202" => _parent._p_202_user,
            "203" => _parent._p_203_user,
            "204" => _parent._p_204_user,
            "205" => _parent._p_205_user,
            _ => throw new FieldNotFoundException(field, this),
        };
    }

    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Normalises the input before parsing and storing: upper-casing uses Polish rules and is
        // followed by trimming, so " 12 " becomes "12". A null value throws here, before the
        // parent changes.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

        // Each case constructs the NullableDecimal before saving the raw text, so a throwing
        // construction leaves both the value and the saved text for that field unchanged.
        switch (field)
        {
            case "183":
                _parent.P_183 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_183_user = value;
                break;
            case "184":
                _parent.P_184 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_184_user = value;
                break;
            case "185":
                _parent.P_185 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_185_user = value;
                break;
            case "186":
                _parent.P_186 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_186_user = value;
                break;
            case "187":
                _parent.P_187 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_187_user = value;
                break;
            case "188":
                _parent.P_188 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_188_user = value;
                break;
            case "189":
                _parent.P_189 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_189_user = value;
                break;
            case "190":
                _parent.P_190 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_190_user = value;
                break;
            case "191":
                _parent.P_191 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_191_user = value;
                break;
            case "192":
                _parent.P_192 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_192_user = value;
                break;
            case "193":
                _parent.P_193 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_193_user = value;
                break;
            case "194":
                _parent.P_194 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_194_user = value;
                break;
            case "195":
                _parent.P_195 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_195_user = value;
                break;
            // From 196 onward the text is parsed as Integer rather than Currency. This must stay
            // in step with the Integer formatting used for these fields in GetPage and in the
            // returned updates.
            case "196":
                _parent.P_196 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_196_user = value;
                break;
            case "197":
                _parent.P_197 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_197_user = value;
                break;
            case "198":
                _parent.P_198 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_198_user = value;
                break;
            case "199":
                _parent.P_199 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_199_user = value;
                break;
            case "200":
                _parent.P_200 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_200_user = value;
                break;
            case "201":
                _parent.P_201 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_201_user = value;
                break;
            case "202":
                _parent.P_202 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_202_user = value;
                break;
            case "203":
                _parent.P_203 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_203_user = value;
                break;
            case "204":
                _parent.P_204 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_204_user = value;
                break;
            case "205":
                _parent.P_205 = new NullableDecimal(FieldType.Integer, value);
                _parent._p_205_user = value;
                break;
            // An unknown key throws before any write and before the cache is cleared, so a bad key
            // has no side effects.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Runs after the write and before the fields are read back, so anything the form has
        // cached is discarded before the update list is built.
        _parent._form.ClearCache();
        // Returns all 23 fields of the page rather than just the edited one, each with its freshly
        // read formatted value and validation result. The caller can redraw the whole page from
        // this result.
        return
        [
            new FieldUpdate(PIT_28._field_p_183, _parent.P_183.ToString(FieldType.Currency), _parent.P_183_Validate()),
            new FieldUpdate(PIT_28._field_p_184, _parent.P_184.ToString(FieldType.Currency), _parent.P_184_Validate()),
            new FieldUpdate(PIT_28._field_p_185, _parent.P_185.ToString(FieldType.Currency), _parent.P_185_Validate()),
            new FieldUpdate(PIT_28._field_p_186, _parent.P_186.ToString(FieldType.Currency), _parent.P_186_Validate()),
            new FieldUpdate(PIT_28._field_p_187, _parent.P_187.ToString(FieldType.Currency), _parent.P_187_Validate()),
            new FieldUpdate(PIT_28._field_p_188, _parent.P_188.ToString(FieldType.Currency), _parent.P_188_Validate()),
            new FieldUpdate(PIT_28._field_p_189, _parent.P_189.ToString(FieldType.Currency), _parent.P_189_Validate()),
            new FieldUpdate(PIT_28._field_p_190, _parent.P_190.ToString(FieldType.Currency), _parent.P_190_Validate()),
            new FieldUpdate(PIT_28._field_p_191, _parent.P_191.ToString(FieldType.Currency), _parent.P_191_Validate()),
            new FieldUpdate(PIT_28._field_p_192, _parent.P_192.ToString(FieldType.Currency), _parent.P_192_Validate()),
            new FieldUpdate(PIT_28._field_p_193, _parent.P_193.ToString(FieldType.Currency), _parent.P_193_Validate()),
            new FieldUpdate(PIT_28._field_p_194, _parent.P_194.ToString(FieldType.Currency), _parent.P_194_Validate()),
            new FieldUpdate(PIT_28._field_p_195, _parent.P_195.ToString(FieldType.Currency), _parent.P_195_Validate()),
            new FieldUpdate(PIT_28._field_p_196, _parent.P_196.ToString(FieldType.Integer), _parent.P_196_Validate()),
            new FieldUpdate(PIT_28._field_p_197, _parent.P_197.ToString(FieldType.Integer), _parent.P_197_Validate()),
            new FieldUpdate(PIT_28._field_p_198, _parent.P_198.ToString(FieldType.Integer), _parent.P_198_Validate()),
            new FieldUpdate(PIT_28._field_p_199, _parent.P_199.ToString(FieldType.Integer), _parent.P_199_Validate()),
            new FieldUpdate(PIT_28._field_p_200, _parent.P_200.ToString(FieldType.Integer), _parent.P_200_Validate()),
            new FieldUpdate(PIT_28._field_p_201, _parent.P_201.ToString(FieldType.Integer), _parent.P_201_Validate()),
            new FieldUpdate(PIT_28._field_p_202, _parent.P_202.ToString(FieldType.Integer), _parent.P_202_Validate()),
            new FieldUpdate(PIT_28._field_p_203, _parent.P_203.ToString(FieldType.Integer), _parent.P_203_Validate()),
            new FieldUpdate(PIT_28._field_p_204, _parent.P_204.ToString(FieldType.Integer), _parent.P_204_Validate()),
            new FieldUpdate(PIT_28._field_p_205, _parent.P_205.ToString(FieldType.Integer), _parent.P_205_Validate()),
        ];
    }

    public override void SubWizardClick(string field)
    {
        // Throws for every field name, because this page offers no sub-wizard entries.
        throw new FieldNotFoundException(field, this);
    }

    public override Dictionary<string, string>? Next()
    {
        // Makes entry 7 of Pages the current page, while Back uses entry 5, so this page sits
        // between those slots. Changing the order of Pages requires updating both indices here.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[7]);
        // Returns null, so moving forward passes no key/value data back to the caller.
        return null;
    }

    public override void Back()
    {
        // Moves the form to entry 5 of Pages, the slot just below the one between the Next and
        // Back targets.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[5]);
    }

    /// <summary>
    /// Display label in Polish that names the page by its form page number 7.
    /// </summary>
    public override string Name => "Strona nr 7";

    /// <summary>
    /// Evaluated on each read against whatever GetCurrentModelClass returns, with no stored flag.
    /// It turns true once Next or Back from a neighbouring page selects this object.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
