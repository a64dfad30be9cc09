/*
 * Shows and edits PIT_28 fields 159 to 182 as one page of a multi-page wizard. The page keeps no
 * field state of its own: every read and write goes through the PIT_28 parent it was built with.
 * GetPage and SetValue both report each field as its parsed value, formatted as currency, together
 * with the parent's validation result for that field. GetUserValue instead returns the raw text
 * the user last entered. SetValue normalises the input, stores both the parsed value and the raw
 * text on the parent, clears the form cache and then reads every field back. Next and Back switch
 * the form's current page by index into the parent's Pages list.
 */
using System.Globalization;
using Common;
using Common.Forms;

namespace Model.Forms;

/// <summary>
/// Each instance is bound to one PIT_28 for its whole life, and all field data lives on that
/// object. Two page objects over the same parent therefore see each other's edits at once.
/// </summary>
public class PIT_28_page_6 : APage
{
    /// <summary>
    /// Typed as PIT_28 so that the parent's P_ values, _user strings, validators, _form and Pages
    /// can be reached directly.
    /// </summary>
    private readonly PIT_28 _parent;

    public PIT_28_page_6(PIT_28 parent)
    {
        // Assigns one object to both the base Parent property and _parent, so at construction they
        // refer to the same instance.
        Parent = _parent = parent;
    }

    public override string GetPageBackground()
    {
        // Returns only the image file name; loading and resolving the file is left to the caller.
        return "PIT-28_str6.gif";
    }

    public override IReadOnlyList<FieldDefinition> GetPage()
    {
        // Builds a new list on each call, in field order 159 to 182. Each entry pairs the field's
        // identifier with its value formatted as Currency and the result of its parent validator.
        // SetValue rebuilds the same 24 entries as FieldUpdate objects, so adding, removing or
        // retyping a field means changing both lists and both switches together.
        return
        [
            new FieldDefinition(PIT_28._field_p_159, _parent.P_159.ToString(FieldType.Currency), _parent.P_159_Validate()),
            new FieldDefinition(PIT_28._field_p_160, _parent.P_160.ToString(FieldType.Currency), _parent.P_160_Validate()),
            new FieldDefinition(PIT_28._field_p_161, _parent.P_161.ToString(FieldType.Currency), _parent.P_161_Validate()),
            new FieldDefinition(PIT_28._field_p_162, _parent.P_162.ToString(FieldType.Currency), _parent.P_162_Validate()),
            new FieldDefinition(PIT_28._field_p_163, _parent.P_163.ToString(FieldType.Currency), _parent.P_163_Validate()),
            new FieldDefinition(PIT_28._field_p_164, _parent.P_164.ToString(FieldType.Currency), _parent.P_164_Validate()),
            new FieldDefinition(PIT_28._field_p_165, _parent.P_165.ToString(FieldType.Currency), _parent.P_165_Validate()),
            new FieldDefinition(PIT_28._field_p_166, _parent.P_166.ToString(FieldType.Currency), _parent.P_166_Validate()),
            new FieldDefinition(PIT_28._field_p_167, _parent.P_167.ToString(FieldType.Currency), _parent.P_167_Validate()),
            new FieldDefinition(PIT_28._field_p_168, _parent.P_168.ToString(FieldType.Currency), _parent.P_168_Validate()),
            new FieldDefinition(PIT_28._field_p_169, _parent.P_169.ToString(FieldType.Currency), _parent.P_169_Validate()),
            new FieldDefinition(PIT_28._field_p_170, _parent.P_170.ToString(FieldType.Currency), _parent.P_170_Validate()),
            new FieldDefinition(PIT_28._field_p_171, _parent.P_171.ToString(FieldType.Currency), _parent.P_171_Validate()),
            new FieldDefinition(PIT_28._field_p_172, _parent.P_172.ToString(FieldType.Currency), _parent.P_172_Validate()),
            new FieldDefinition(PIT_28._field_p_173, _parent.P_173.ToString(FieldType.Currency), _parent.P_173_Validate()),
            new FieldDefinition(PIT_28._field_p_174, _parent.P_174.ToString(FieldType.Currency), _parent.P_174_Validate()),
            new FieldDefinition(PIT_28._field_p_175, _parent.P_175.ToString(FieldType.Currency), _parent.P_175_Validate()),
            new FieldDefinition(PIT_28._field_p_176, _parent.P_176.ToString(FieldType.Currency), _parent.P_176_Validate()),
            new FieldDefinition(PIT_28._field_p_177, _parent.P_177.ToString(FieldType.Currency), _parent.P_177_Validate()),
            new FieldDefinition(PIT_28._field_p_178, _parent.P_178.ToString(FieldType.Currency), _parent.P_178_Validate()),
            new FieldDefinition(PIT_28._field_p_179, _parent.P_179.ToString(FieldType.Currency), _parent.P_179_Validate()),
            new FieldDefinition(PIT_28._field_p_180, _parent.P_180.ToString(FieldType.Currency), _parent.P_180_Validate()),
            new FieldDefinition(PIT_28._field_p_181, _parent.P_181.ToString(FieldType.Currency), _parent.P_181_Validate()),
            new FieldDefinition(PIT_28._field_p_182, _parent.P_182.ToString(FieldType.Currency), _parent.P_182_Validate()),
        ];
    }

    public override string GetUserValue(string field)
    {
        // Keys are the bare field numbers as strings, such as "165". Any other key, for example "
        // 165" or "p_165", throws FieldNotFoundException. The value returned is the text that
        // SetValue stored after upper-casing and trimming, not the currency-formatted value that
        // GetPage shows.
        return field switch
        {
            "159" => _parent._p_159_user,
            "160" => _parent._p_160_user,
            "161" => _parent._p_161_user,
            "162" => _parent._p_162_user,
            "163" => _parent._p_163_user,
            "164" => _parent._p_164_user,
            "165" => _parent._p_165_user,
            "166" => _parent._p_166_user,
            "167" => _parent._p_167_user,
            "168" => _parent._p_168_user,
            "169" => _parent._p_169_user,
            "170" => _parent._p_170_user,
            "171" => _parent._p_171_user,
            "172" => _parent._p_172_user,
            "173" => _parent._p_173_user,
            "174" => _parent._p_174_user,
            "175" => _parent._p_175_user,
            "176" => _parent._p_176_user,
            "177" => _parent._p_177_user,
            "178" => _parent._p_178_user,
            "179" => _parent._p_179_user,
            "180" => _parent._p_180_user,
            "181" => _parent._p_181_user,
            "182" => _parent._p_182_user,
            _ => throw new FieldNotFoundException(field, this),
        };
    }

    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Normalises the input before it is parsed or stored: text is upper-cased under Polish
        // casing rules and then trimmed, so " 1 250,00 " becomes "1 250,00". A null value throws
        // here, before any field is touched.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

        // Each case builds the Currency NullableDecimal first and stores the raw text only
        // afterwards. If that construction throws, neither the field's value nor its saved text
        // changes, and the cache is not cleared.
        switch (field)
        {
            case "159":
                _parent.P_159 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_159_user = value;
                break;
            case "160":
                _parent.P_160 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_160_user = value;
                break;
            case "161":
                _parent.P_161 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_161_user = value;
                break;
            case "162":
                _parent.P_162 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_162_user = value;
                break;
            case "163":
                _parent.P_163 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_163_user = value;
                break;
            case "164":
                _parent.P_164 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_164_user = value;
                break;
            case "165":
                _parent.P_165 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_165_user = value;
                break;
            case "166":
                _parent.P_166 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_166_user = value;
                break;
            case "167":
                _parent.P_167 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_167_user = value;
                break;
            case "168":
                _parent.P_168 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_168_user = value;
                break;
            case "169":
                _parent.P_169 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_169_user = value;
                break;
            case "170":
                _parent.P_170 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_170_user = value;
                break;
            case "171":
                _parent.P_171 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_171_user = value;
                break;
            case "172":
                _parent.P_172 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_172_user = value;
                break;
            case "173":
                _parent.P_173 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_173_user = value;
                break;
            case "174":
                _parent.P_174 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_174_user = value;
                break;
            case "175":
                _parent.P_175 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_175_user = value;
                break;
            case "176":
                _parent.P_176 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_176_user = value;
                break;
            case "177":
                _parent.P_177 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_177_user = value;
                break;
            case "178":
                _parent.P_178 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_178_user = value;
                break;
            case "179":
                _parent.P_179 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_179_user = value;
                break;
            case "180":
                _parent.P_180 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_180_user = value;
                break;
            case "181":
                _parent.P_181 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_181_user = value;
                break;
            case "182":
                _parent.P_182 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_182_user = value;
                break;
            // An unknown key throws before any assignment and before the cache is cleared, so the
            // parent is left exactly as it was.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Runs after the field is written and before the update list is built, so anything the
        // form has cached is dropped before the fields are read back below.
        _parent._form.ClearCache();
        // Reports all 24 fields on the page, not only the edited one, each with its current
        // formatted value and validation result. The caller can refresh the whole page from this
        // single return value.
        return
        [
            new FieldUpdate(PIT_28._field_p_159, _parent.P_159.ToString(FieldType.Currency), _parent.P_159_Validate()),
            new FieldUpdate(PIT_28._field_p_160, _parent.P_160.ToString(FieldType.Currency), _parent.P_160_Validate()),
            new FieldUpdate(PIT_28._field_p_161, _parent.P_161.ToString(FieldType.Currency), _parent.P_161_Validate()),
            new FieldUpdate(PIT_28._field_p_162, _parent.P_162.ToString(FieldType.Currency), _parent.P_162_Validate()),
            new FieldUpdate(PIT_28._field_p_163, _parent.P_163.ToString(FieldType.Currency), _parent.P_163_Validate()),
            new FieldUpdate(PIT_28._field_p_164, _parent.P_164.ToString(FieldType.Currency), _parent.P_164_Validate()),
            new FieldUpdate(PIT_28._field_p_165, _parent.P_165.ToString(FieldType.Currency), _parent.P_165_Validate()),
            new FieldUpdate(PIT_28._field_p_166, _parent.P_166.ToString(FieldType.Currency), _parent.P_166_Validate()),
            new FieldUpdate(PIT_28._field_p_167, _parent.P_167.ToString(FieldType.Currency), _parent.P_167_Validate()),
            new FieldUpdate(PIT_28._field_p_168, _parent.P_168.ToString(FieldType.Currency), _parent.P_168_Validate()),
            new FieldUpdate(PIT_28._field_p_169, _parent.P_169.ToString(FieldType.Currency), _parent.P_169_Validate()),
            new FieldUpdate(PIT_28._field_p_170, _parent.P_170.ToString(FieldType.Currency), _parent.P_170_Validate()),
            new FieldUpdate(PIT_28._field_p_171, _parent.P_171.ToString(FieldType.Currency), _parent.P_171_Validate()),
            new FieldUpdate(PIT_28._field_p_172, _parent.P_172.ToString(FieldType.Currency), _parent.P_172_Validate()),
            new FieldUpdate(PIT_28._field_p_173, _parent.P_173.ToString(FieldType.Currency), _parent.P_173_Validate()),
            new FieldUpdate(PIT_28._field_p_174, _parent.P_174.ToString(FieldType.Currency), _parent.P_174_Validate()),
            new FieldUpdate(PIT_28._field_p_175, _parent.P_175.ToString(FieldType.Currency), _parent.P_175_Validate()),
            new FieldUpdate(PIT_28._field_p_176, _parent.P_176.ToString(FieldType.Currency), _parent.P_176_Validate()),
            new FieldUpdate(PIT_28._field_p_177, _parent.P_177.ToString(FieldType.Currency), _parent.P_177_Validate()),
            new FieldUpdate(PIT_28._field_p_178, _parent.P_178.ToString(FieldType.Currency), _parent.P_178_Validate()),
            new FieldUpdate(PIT_28._field_p_179, _parent.P_179.ToString(FieldType.Currency), _parent.P_179_Validate()),
            new FieldUpdate(PIT_28._field_p_180, _parent.P_180.ToString(FieldType.Currency), _parent.P_180_Validate()),
            new FieldUpdate(PIT_28._field_p_181, _parent.P_181.ToString(FieldType.Currency), _parent.P_181_Validate()),
            new FieldUpdate(PIT_28._field_p_182, _parent.P_182.ToString(FieldType.Currency), _parent.P_182_Validate()),
        ];
    }

    public override void SubWizardClick(string field)
    {
        // Throws for every field name, because this page has no sub-wizard entries to open.
        throw new FieldNotFoundException(field, this);
    }

    public override Dictionary<string, string>? Next()
    {
        // Makes entry 6 of Pages the form's current page, while Back uses entry 4, so this page
        // sits between those two slots. Inserting or reordering pages in Pages means updating both
        // indices.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[6]);
        // Returns null, so moving forward hands no key/value data back to the caller.
        return null;
    }

    public override void Back()
    {
        // Moves the form to entry 4 of Pages, the slot just below the one between the Next and
        // Back targets.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[4]);
    }

    /// <summary>
    /// Display label in Polish that names the page by its form page number 6.
    /// </summary>
    public override string Name => "Strona nr 6";

    /// <summary>
    /// Computed on each read by comparing this object with whatever GetCurrentModelClass returns,
    /// with no stored flag. It becomes true as soon as Next or Back from a neighbouring page
    /// selects this one.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
