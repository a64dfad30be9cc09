/*
 * Connects page four of the PIT-36 form to the screen and to its helper wizards. Every value is
 * read from, and written to, the PIT_36 object given at construction. GetPage, and the list at the
 * end of SetValue, turn the model's amounts into text plus a validation result for each of the 69
 * fields, 155 to 223. GetUserValue and SetValue move the raw text of the 43 typed fields in and
 * out of the model. SubWizardClick builds a wizard from wrappers whose delegates reach back into
 * the same model, then hands it to the host at _parent._form.parent, which Next and Back also use.
 * Fields 160, 167, 168 and 187 can be both typed and wizard-filled.
 */
namespace Model.Forms;

using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

/// <summary>
/// Page four of PIT-36. It lists the fields of this page, parses what the user types into the
/// parent model, and opens the helper wizards. All data lives in the parent PIT_36 object. This
/// class keeps no state of its own beyond that reference.
/// </summary>
public class PIT_36_page_4 : APage
{
    /// <summary>
    /// Typed handle on the model that is shared with the base Parent. It is readonly and set only
    /// in the constructor, so every method here works on the one PIT_36 object chosen at
    /// construction. Pointing the page at another declaration means creating a new page. Amounts,
    /// user texts, validators, field help and the navigation host are all reached through this
    /// reference.
    /// </summary>
    private readonly PIT_36 _parent;

    /// <summary>
    /// The parent goes into the base Parent and into a typed field, so this class can reach PIT_36
    /// members without a cast. Both must point to the same object.
    /// </summary>
    public PIT_36_page_4(PIT_36 parent)
    {
        // The assignment runs right to left: parent is stored in _parent first, and the same
        // reference then goes to Parent. Nothing here checks for null. A null parent is therefore
        // accepted at this point and fails only later, with a NullReferenceException at the first
        // member access, such as _parent.P_155 in GetPage.
        Parent = _parent = parent;
    }

    /// <summary>
    /// The background image is looked up by this file name. A rename must happen here and in the
    /// asset at the same time.
    /// </summary>
    public override string GetPageBackground()
    {
        // Nothing is read from _parent, so the result is the same for every instance and can be
        // asked for before any value on the page is set.
        return "PIT-36_str4.gif";
    }

    /// <summary>
    /// Builds the first display of the page. The entries must keep the same order and format types
    /// as the update list in SetValue, or the screen changes shape after the first edit. Capacity
    /// 69 matches the number of entries.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage()
    {
        // Each entry pairs the static definition PIT_36._field_p_NNN with the current amount
        // rendered by ToString(FieldType.Currency) and, for most fields, the result of the
        // matching _Validate method. Fields 193, 208, 209 and 214 to 223 use the two-argument
        // form, with no validation result. Field 205 passes P_205 as it is, with no ToString call.
        // Field 178 is the only one whose definition is extended, through AppendHelp with the
        // instance text _field_p_178_Help. The amounts are turned into text when GetPage runs, so
        // those strings do not follow later edits.
        return new List<FieldDefinition>(69)
        {
            new(PIT_36._field_p_155, _parent.P_155.ToString(FieldType.Currency), _parent.P_155_Validate()),
            new(PIT_36._field_p_156, _parent.P_156.ToString(FieldType.Currency), _parent.P_156_Validate()),
            new(PIT_36._field_p_157, _parent.P_157.ToString(FieldType.Currency), _parent.P_157_Validate()),
            new(PIT_36._field_p_158, _parent.P_158.ToString(FieldType.Currency), _parent.P_158_Validate()),
            new(PIT_36._field_p_159, _parent.P_159.ToString(FieldType.Currency), _parent.P_159_Validate()),
            new(PIT_36._field_p_160, _parent.P_160.ToString(FieldType.Currency), _parent.P_160_Validate()),
            new(PIT_36._field_p_161, _parent.P_161.ToString(FieldType.Currency), _parent.P_161_Validate()),
            new(PIT_36._field_p_162, _parent.P_162.ToString(FieldType.Currency), _parent.P_162_Validate()),
            new(PIT_36._field_p_163, _parent.P_163.ToString(FieldType.Currency), _parent.P_163_Validate()),
            new(PIT_36._field_p_164, _parent.P_164.ToString(FieldType.Currency), _parent.P_164_Validate()),
            new(PIT_36._field_p_165, _parent.P_165.ToString(FieldType.Currency), _parent.P_165_Validate()),
            new(PIT_36._field_p_166, _parent.P_166.ToString(FieldType.Currency), _parent.P_166_Validate()),
            new(PIT_36._field_p_167, _parent.P_167.ToString(FieldType.Currency), _parent.P_167_Validate()),
            new(PIT_36._field_p_168, _parent.P_168.ToString(FieldType.Currency), _parent.P_168_Validate()),
            new(PIT_36._field_p_169, _parent.P_169.ToString(FieldType.Currency), _parent.P_169_Validate()),
            new(PIT_36._field_p_170, _parent.P_170.ToString(FieldType.Currency), _parent.P_170_Validate()),
            new(PIT_36._field_p_171, _parent.P_171.ToString(FieldType.Currency), _parent.P_171_Validate()),
            new(PIT_36._field_p_172, _parent.P_172.ToString(FieldType.Currency), _parent.P_172_Validate()),
            new(PIT_36._field_p_173, _parent.P_173.ToString(FieldType.Currency), _parent.P_173_Validate()),
            new(PIT_36._field_p_174, _parent.P_174.ToString(FieldType.Currency), _parent.P_174_Validate()),
            new(PIT_36._field_p_175, _parent.P_175.ToString(FieldType.Currency), _parent.P_175_Validate()),
            new(PIT_36._field_p_176, _parent.P_176.ToString(FieldType.Currency), _parent.P_176_Validate()),
            new(PIT_36._field_p_177, _parent.P_177.ToString(FieldType.Currency), _parent.P_177_Validate()),
            new(PIT_36._field_p_178.AppendHelp(_parent._field_p_178_Help), _parent.P_178.ToString(FieldType.Currency), _parent.P_178_Validate()),
            new(PIT_36._field_p_179, _parent.P_179.ToString(FieldType.Currency), _parent.P_179_Validate()),
            new(PIT_36._field_p_180, _parent.P_180.ToString(FieldType.Currency), _parent.P_180_Validate()),
            new(PIT_36._field_p_181, _parent.P_181.ToString(FieldType.Currency), _parent.P_181_Validate()),
            new(PIT_36._field_p_182, _parent.P_182.ToString(FieldType.Currency), _parent.P_182_Validate()),
            new(PIT_36._field_p_183, _parent.P_183.ToString(FieldType.Currency), _parent.P_183_Validate()),
            new(PIT_36._field_p_184, _parent.P_184.ToString(FieldType.Currency), _parent.P_184_Validate()),
            new(PIT_36._field_p_185, _parent.P_185.ToString(FieldType.Currency), _parent.P_185_Validate()),
            new(PIT_36._field_p_186, _parent.P_186.ToString(FieldType.Currency), _parent.P_186_Validate()),
            new(PIT_36._field_p_187, _parent.P_187.ToString(FieldType.Currency), _parent.P_187_Validate()),
            new(PIT_36._field_p_188, _parent.P_188.ToString(FieldType.Currency), _parent.P_188_Validate()),
            new(PIT_36._field_p_189, _parent.P_189.ToString(FieldType.Currency), _parent.P_189_Validate()),
            new(PIT_36._field_p_190, _parent.P_190.ToString(FieldType.Currency), _parent.P_190_Validate()),
            new(PIT_36._field_p_191, _parent.P_191.ToString(FieldType.Currency), _parent.P_191_Validate()),
            new(PIT_36._field_p_192, _parent.P_192.ToString(FieldType.Currency), _parent.P_192_Validate()),
            new(PIT_36._field_p_193, _parent.P_193.ToString(FieldType.Currency)),
            new(PIT_36._field_p_194, _parent.P_194.ToString(FieldType.Currency), _parent.P_194_Validate()),
            new(PIT_36._field_p_195, _parent.P_195.ToString(FieldType.Currency), _parent.P_195_Validate()),
            new(PIT_36._field_p_196, _parent.P_196.ToString(FieldType.Currency), _parent.P_196_Validate()),
            new(PIT_36._field_p_197, _parent.P_197.ToString(FieldType.Currency), _parent.P_197_Validate()),
            new(PIT_36._field_p_198, _parent.P_198.ToString(FieldType.Currency), _parent.P_198_Validate()),
            new(PIT_36._field_p_199, _parent.P_199.ToString(FieldType.Currency), _parent.P_199_Validate()),
            new(PIT_36._field_p_200, _parent.P_200.ToString(FieldType.Currency), _parent.P_200_Validate()),
            new(PIT_36._field_p_201, _parent.P_201.ToString(FieldType.Currency), _parent.P_201_Validate()),
            new(PIT_36._field_p_202, _parent.P_202.ToString(FieldType.Currency), _parent.P_202_Validate()),
            new(PIT_36._field_p_203, _parent.P_203.ToString(FieldType.Currency), _parent.P_203_Validate()),
            new(PIT_36._field_p_204, _parent.P_204.ToString(FieldType.Currency), _parent.P_204_Validate()),
            new(PIT_36._field_p_205, _parent.P_205, _parent.P_205_Validate()),
            new(PIT_36._field_p_206, _parent.P_206.ToString(FieldType.Currency), _parent.P_206_Validate()),
            new(PIT_36._field_p_207, _parent.P_207.ToString(FieldType.Currency), _parent.P_207_Validate()),
            new(PIT_36._field_p_208, _parent.P_208.ToString(FieldType.Currency)),
            new(PIT_36._field_p_209, _parent.P_209.ToString(FieldType.Currency)),
            new(PIT_36._field_p_210, _parent.P_210.ToString(FieldType.Currency), _parent.P_210_Validate()),
            new(PIT_36._field_p_211, _parent.P_211.ToString(FieldType.Currency), _parent.P_211_Validate()),
            new(PIT_36._field_p_212, _parent.P_212.ToString(FieldType.Currency), _parent.P_212_Validate()),
            new(PIT_36._field_p_213, _parent.P_213.ToString(FieldType.Currency), _parent.P_213_Validate()),
            new(PIT_36._field_p_214, _parent.P_214.ToString(FieldType.Currency)),
            new(PIT_36._field_p_215, _parent.P_215.ToString(FieldType.Currency)),
            new(PIT_36._field_p_216, _parent.P_216.ToString(FieldType.Currency)),
            new(PIT_36._field_p_217, _parent.P_217.ToString(FieldType.Currency)),
            new(PIT_36._field_p_218, _parent.P_218.ToString(FieldType.Currency)),
            new(PIT_36._field_p_219, _parent.P_219.ToString(FieldType.Currency)),
            new(PIT_36._field_p_220, _parent.P_220.ToString(FieldType.Currency)),
            new(PIT_36._field_p_221, _parent.P_221.ToString(FieldType.Currency)),
            new(PIT_36._field_p_222, _parent.P_222.ToString(FieldType.Currency)),
            new(PIT_36._field_p_223, _parent.P_223.ToString(FieldType.Currency))
        };
    }

    /// <summary>
    /// Only fields the user types into are listed here, and SetValue accepts the same set. The
    /// others (155, 156, 159, 161, 164, 165, 166, 186, 190, 193, 195 and 205 to 209, 214 to 223)
    /// are filled by wizards or calculated. Asking for them throws FieldNotFoundException. When a
    /// field becomes editable, add it here and in SetValue together.
    /// </summary>
    public override string GetUserValue(string field)
    {
        // Field ids are compared as exact strings, so an id must arrive without spaces or leading
        // zeros: " 157" or "0157" falls to the default branch. A null id matches no case constant
        // and also reaches default. Each case returns the stored text field, not the amount, so
        // the caller gets back the normalised text from SetValue rather than a reformatted number.
        // For example, a stored "12,50" comes back as "12,50", whatever
        // ToString(FieldType.Currency) would make of P_157.
        switch (field)
        {
            // The case lists here and in SetValue hold the same 43 ids in the same ascending
            // order, which makes the two switches easy to compare line by line when one of them is
            // edited.
            case "157":
                return _parent._p_157_user;
            case "158":
                return _parent._p_158_user;
            // Field 160 is also written by its wizard in SubWizardClick. The third wrapper there
            // sets both P_160 and _p_160_user. The text returned here is whatever was stored last,
            // by either path.
            case "160":
                return _parent._p_160_user;
            case "162":
                return _parent._p_162_user;
            case "163":
                return _parent._p_163_user;
            // Like 160, field 167 has a wizard whose third wrapper writes P_167 and _p_167_user.
            // This text may therefore come from the wizard rather than from SetValue.
            case "167":
                return _parent._p_167_user;
            // Field 168 is also typed and wizard-filled. The wizard's third wrapper writes the
            // same _p_168_user that SetValue writes.
            case "168":
                return _parent._p_168_user;
            case "169":
                return _parent._p_169_user;
            case "170":
                return _parent._p_170_user;
            case "171":
                return _parent._p_171_user;
            case "172":
                return _parent._p_172_user;
            case "173":
                return _parent._p_173_user;
            case "174":
                return _parent._p_174_user;
            case "175":
                return _parent._p_175_user;
            case "176":
                return _parent._p_176_user;
            case "177":
                return _parent._p_177_user;
            case "178":
                return _parent._p_178_user;
            case "179":
                return _parent._p_179_user;
            case "180":
                return _parent._p_180_user;
            case "181":
                return _parent._p_181_user;
            case "182":
                return _parent._p_182_user;
            case "183":
                return _parent._p_183_user;
            case "184":
                return _parent._p_184_user;
            case "185":
                return _parent._p_185_user;
            // The jump from 185 to 187 skips 186, which is filled only through
            // Wizard_SubWizardPrzychodyInne. That wizard writes the P_186_ part fields, never a
            // P_186 user text. Field 187 itself is both typed and wizard-filled, like 160.
            case "187":
                return _parent._p_187_user;
            case "188":
                return _parent._p_188_user;
            // 189 and 191 bracket 190, which has no stored text here. It is opened through
            // Wizard_SubWizardPodatekInne, whose wrappers write only the P_190_ part fields.
            case "189":
                return _parent._p_189_user;
            case "191":
                return _parent._p_191_user;
            // 192 and 194 bracket 193, which has no case here. The Wizard_SubWizardPrzychodyPraca
            // call for 193 reads P_193 only through a read-only wrapper.
            case "192":
                return _parent._p_192_user;
            case "194":
                return _parent._p_194_user;
            // 194 and 196 bracket 195, another wizard-only field that has no user text to return.
            case "196":
                return _parent._p_196_user;
            case "197":
                return _parent._p_197_user;
            case "198":
                return _parent._p_198_user;
            case "199":
                return _parent._p_199_user;
            case "200":
                return _parent._p_200_user;
            case "201":
                return _parent._p_201_user;
            case "202":
                return _parent._p_202_user;
            case "203":
                return _parent._p_203_user;
            case "204":
                return _parent._p_204_user;
            // Ids 205 to 209 appear in GetPage but have no case here, so asking for their text
            // throws. The wizards for 205 to 207 write P_205_1, P_205_2, P_206_Kwota and
            // P_207_Kwota. The wizards for 208 and 209 write their _zPIT11 and _zDG parts, never
            // P_205 to P_209 directly.
            case "210":
                return _parent._p_210_user;
            case "211":
                return _parent._p_211_user;
            case "212":
                return _parent._p_212_user;
            // This is the last typed id. Fields 214 to 223 have no stored text here. They change
            // only through their Wizard_SubWizardDzialalnoscOdliczenia wizards, by way of
            // P_214_Kwota to P_223_Kwota.
            case "213":
                return _parent._p_213_user;
            // Nothing has been read or changed by the time this branch is reached, so the throw
            // has no effect on the model. The page itself is passed along with the id.
            default:
                throw new FieldNotFoundException(field, this);
        }
    }

    /// <summary>
    /// Writes one user-entered field and returns the refreshed state of the whole page. An unknown
    /// field id throws before any value is stored, so a bad id leaves the model untouched. Empty
    /// input still goes through the NullableDecimal parse and is stored as typed.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Input is upper-cased with the Polish culture and trimmed before anything else. Both the
        // parsed amount and the stored user text below therefore hold this normalised form, not
        // the raw keystrokes. A user who types " 12,50 " later sees "12,50" from GetUserValue.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        // Only value is normalised. The field id is matched unchanged, so the same exact-match
        // rules as in GetUserValue apply. Every case builds a new NullableDecimal with
        // FieldType.Currency from the normalised text. That constructor decides what counts as an
        // amount and what an empty string becomes, and the returned list carries each field's
        // _Validate result for the screen to show.
        switch (field)
        {
            case "157":
                // Each case stores two things: the parsed amount, which the calculations use, and
                // the text as entered, which GetUserValue hands back for redisplay. Both must be
                // written together. Otherwise the field can show text that no longer matches the
                // amount behind it.
                _parent.P_157 = new NullableDecimal(FieldType.Currency, value);
                // The stored text is the trimmed, upper-cased string. Trim removes only leading
                // and trailing whitespace. For input " 1 000,5 ", the model therefore keeps "1
                // 000,5" as text, while P_157 holds whatever NullableDecimal made of it. The same
                // two-line pattern, amount first and then text, repeats for each of the 43 ids
                // below.
                _parent._p_157_user = value;
                break;
            case "158":
                _parent.P_158 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_158_user = value;
                break;
            // Typing into 160 overwrites P_160 and _p_160_user, the same pair the 160 wizard edits
            // through its third wrapper. Whichever path writes last decides both the amount and
            // the text. The two inputs are never merged.
            case "160":
                _parent.P_160 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_160_user = value;
                break;
            case "162":
                _parent.P_162 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_162_user = value;
                break;
            case "163":
                _parent.P_163 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_163_user = value;
                break;
            // 167, like 160, 168 and 187, can also be set from its wizard. A typed value here
            // replaces whatever the wizard last wrote to P_167 and _p_167_user, and the reverse
            // also holds.
            case "167":
                _parent.P_167 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_167_user = value;
                break;
            // The 168 wizard writes this same P_168 and _p_168_user pair through its third
            // wrapper, so the rule stated for 167 applies here too.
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
                // Field 171 is parsed with the MoneyTax type, unlike its neighbours, to match the
                // MoneyTax format it is shown with. The parse and display types must agree per
                // field. The same holds for 200 below.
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
            // 187 is the last id that can be both typed and wizard-filled. Its wizard's third
            // wrapper writes P_187 and _p_187_user, exactly as this case does.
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
            // Ids 186, 190, 193 and 195 fall in the gaps of this run and have no case. Typing into
            // them throws from the default branch before anything is stored.
            case "191":
                _parent.P_191 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_191_user = value;
                break;
            case "192":
                _parent.P_192 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_192_user = value;
                break;
            case "194":
                _parent.P_194 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_194_user = value;
                break;
            case "196":
                _parent.P_196 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_196_user = value;
                break;
            case "197":
                _parent.P_197 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_197_user = value;
                break;
            case "198":
                _parent.P_198 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_198_user = value;
                break;
            case "199":
                _parent.P_199 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_199_user = value;
                break;
            case "200":
                // Parsed as MoneyTax, like its display in GetPage and in the update list.
                _parent.P_200 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_200_user = value;
                break;
            case "201":
                _parent.P_201 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_201_user = value;
                break;
            case "202":
                _parent.P_202 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_202_user = value;
                break;
            case "203":
                _parent.P_203 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_203_user = value;
                break;
            case "204":
                _parent.P_204 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_204_user = value;
                break;
            // 210 to 213 are the only typed ids after 204. The ids in between are wizard-filled,
            // so they throw here.
            case "210":
                _parent.P_210 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_210_user = value;
                break;
            case "211":
                _parent.P_211 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_211_user = value;
                break;
            case "212":
                _parent.P_212 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_212_user = value;
                break;
            case "213":
                _parent.P_213 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_213_user = value;
                break;
            // An unknown id throws after value has been normalised, but before any assignment,
            // cache clearing or list building. The model's cache is therefore not cleared, and no
            // refreshed list goes back to the screen.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // The cache is cleared after the write and before the list below is built. Every value
        // read back is then worked out from the new input, not from results computed before it. If
        // this call is moved below the list, the totals sent to the screen can lag one edit
        // behind.
        _parent._form.ClearCache();
        // All 69 fields on the page are returned, not only the one that was edited. One input can
        // change totals anywhere on the page, such as sums and tax lines. The order and formats
        // must stay in step with GetPage, so the screen and the first load show the same thing.
        return new List<FieldUpdate>(69)
        {
            new("155", _parent.P_155.ToString(FieldType.Currency), _parent.P_155_Validate()),
            new("156", _parent.P_156.ToString(FieldType.Currency), _parent.P_156_Validate()),
            new("157", _parent.P_157.ToString(FieldType.Currency), _parent.P_157_Validate()),
            new("158", _parent.P_158.ToString(FieldType.Currency), _parent.P_158_Validate()),
            new("159", _parent.P_159.ToString(FieldType.Currency), _parent.P_159_Validate()),
            new("160", _parent.P_160.ToString(FieldType.Currency), _parent.P_160_Validate()),
            new("161", _parent.P_161.ToString(FieldType.Currency), _parent.P_161_Validate()),
            new("162", _parent.P_162.ToString(FieldType.Currency), _parent.P_162_Validate()),
            new("163", _parent.P_163.ToString(FieldType.Currency), _parent.P_163_Validate()),
            new("164", _parent.P_164.ToString(FieldType.Currency), _parent.P_164_Validate()),
            new("165", _parent.P_165.ToString(FieldType.Currency), _parent.P_165_Validate()),
            new("166", _parent.P_166.ToString(FieldType.Currency), _parent.P_166_Validate()),
            new("167", _parent.P_167.ToString(FieldType.Currency), _parent.P_167_Validate()),
            new("168", _parent.P_168.ToString(FieldType.Currency), _parent.P_168_Validate()),
            new("169", _parent.P_169.ToString(FieldType.Currency), _parent.P_169_Validate()),
            new("170", _parent.P_170.ToString(FieldType.Currency), _parent.P_170_Validate()),
            new("171", _parent.P_171.ToString(FieldType.Currency), _parent.P_171_Validate()),
            new("172", _parent.P_172.ToString(FieldType.Currency), _parent.P_172_Validate()),
            new("173", _parent.P_173.ToString(FieldType.Currency), _parent.P_173_Validate()),
            new("174", _parent.P_174.ToString(FieldType.Currency), _parent.P_174_Validate()),
            new("175", _parent.P_175.ToString(FieldType.Currency), _parent.P_175_Validate()),
            new("176", _parent.P_176.ToString(FieldType.Currency), _parent.P_176_Validate()),
            new("177", _parent.P_177.ToString(FieldType.Currency), _parent.P_177_Validate()),
            new("178", _parent.P_178.ToString(FieldType.Currency), _parent.P_178_Validate()),
            new("179", _parent.P_179.ToString(FieldType.Currency), _parent.P_179_Validate()),
            new("180", _parent.P_180.ToString(FieldType.Currency), _parent.P_180_Validate()),
            new("181", _parent.P_181.ToString(FieldType.Currency), _parent.P_181_Validate()),
            new("182", _parent.P_182.ToString(FieldType.Currency), _parent.P_182_Validate()),
            new("183", _parent.P_183.ToString(FieldType.Currency), _parent.P_183_Validate()),
            new("184", _parent.P_184.ToString(FieldType.Currency), _parent.P_184_Validate()),
            new("185", _parent.P_185.ToString(FieldType.Currency), _parent.P_185_Validate()),
            new("186", _parent.P_186.ToString(FieldType.Currency), _parent.P_186_Validate()),
            new("187", _parent.P_187.ToString(FieldType.Currency), _parent.P_187_Validate()),
            new("188", _parent.P_188.ToString(FieldType.Currency), _parent.P_188_Validate()),
            new("189", _parent.P_189.ToString(FieldType.Currency), _parent.P_189_Validate()),
            new("190", _parent.P_190.ToString(FieldType.Currency), _parent.P_190_Validate()),
            new("191", _parent.P_191.ToString(FieldType.Currency), _parent.P_191_Validate()),
            new("192", _parent.P_192.ToString(FieldType.Currency), _parent.P_192_Validate()),
            new("193", _parent.P_193.ToString(FieldType.Currency)),
            new("194", _parent.P_194.ToString(FieldType.Currency), _parent.P_194_Validate()),
            new("195", _parent.P_195.ToString(FieldType.Currency), _parent.P_195_Validate()),
            new("196", _parent.P_196.ToString(FieldType.Currency), _parent.P_196_Validate()),
            new("197", _parent.P_197.ToString(FieldType.Currency), _parent.P_197_Validate()),
            new("198", _parent.P_198.ToString(FieldType.Currency), _parent.P_198_Validate()),
            new("199", _parent.P_199.ToString(FieldType.Currency), _parent.P_199_Validate()),
            new("200", _parent.P_200.ToString(FieldType.Currency), _parent.P_200_Validate()),
            new("201", _parent.P_201.ToString(FieldType.Currency), _parent.P_201_Validate()),
            new("202", _parent.P_202.ToString(FieldType.Currency), _parent.P_202_Validate()),
            new("203", _parent.P_203.ToString(FieldType.Currency), _parent.P_203_Validate()),
            new("204", _parent.P_204.ToString(FieldType.Currency), _parent.P_204_Validate()),
            new("205", _parent.P_205, _parent.P_205_Validate()),
            new("206", _parent.P_206.ToString(FieldType.Currency), _parent.P_206_Validate()),
            new("207", _parent.P_207.ToString(FieldType.Currency), _parent.P_207_Validate()),
            new("208", _parent.P_208.ToString(FieldType.Currency)),
            new("209", _parent.P_209.ToString(FieldType.Currency)),
            new("210", _parent.P_210.ToString(FieldType.Currency), _parent.P_210_Validate()),
            new("211", _parent.P_211.ToString(FieldType.Currency), _parent.P_211_Validate()),
            new("212", _parent.P_212.ToString(FieldType.Currency), _parent.P_212_Validate()),
            new("213", _parent.P_213.ToString(FieldType.Currency), _parent.P_213_Validate()),
            new("214", _parent.P_214.ToString(FieldType.Currency)),
            new("215", _parent.P_215.ToString(FieldType.Currency)),
            new("216", _parent.P_216.ToString(FieldType.Currency)),
            new("217", _parent.P_217.ToString(FieldType.Currency)),
            new("218", _parent.P_218.ToString(FieldType.Currency)),
            new("219", _parent.P_219.ToString(FieldType.Currency)),
            new("220", _parent.P_220.ToString(FieldType.Currency)),
            new("221", _parent.P_221.ToString(FieldType.Currency)),
            new("222", _parent.P_222.ToString(FieldType.Currency)),
            new("223", _parent.P_223.ToString(FieldType.Currency))
        };
    }

    /// <summary>
    /// Opens the helper wizard for a field. Each wrapper passes the wizard a getter, a setter, the
    /// user-text accessors and a validator as closures over the parent model. The wizard therefore
    /// reads current values when it runs, and what it writes lands straight in the model rather
    /// than in a copy. An id with no wizard throws, and then no wizard is made current.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // It is declared without a value. The compiler accepts its use after the switch only
        // because every case assigns it and default throws. A new case that neither assigns swType
        // nor throws will not compile.
        ISubWizard swType;
        // Ids are matched exactly, as in GetUserValue. The set of ids with a wizard is not the
        // editable set. It covers the computed ids 155, 156, 159, 161, 164 to 166, 186, 190, 193,
        // 195, 205 to 209 and 214 to 223, plus 160, 167, 168 and 187, which can also be typed.
        // Typed-only ids such as 157 or 210 have no wizard and throw here. A new wizard object is
        // built on every click, so nothing carries over between clicks except what earlier setters
        // wrote into the model.
        switch (field)
        {
            // Fields 155 and 156 open the same wizard, so clicking either edits income and costs
            // together. The totals P_155 and P_156 go in read-only. The wizard shows them but
            // cannot set them, because they follow from the parts it edits.
            case "155":
            // Stacked labels: 155 and 156 run one body and build identical wizards. Clicking
            // either gives the same wrappers and the same host.
            case "156":
                // The arguments, in order, are: editable P_155_Przychod and P_155_PrzychodDS,
                // read-only P_155, Rodzaj.Malzonek, editable P_155_CzyDS and P_156_KUP, read-only
                // P_156_KupDS and P_156, and then the host from _parent._form.parent.wizard.
                // P_156_KupDS is read-only as well, so of the seven amount wrappers only four can
                // be written.
                swType = new Wizard_SubWizardPIT36DzialySpecjalne(
                    new NullableDecimalWrapper(() => _parent.P_155_Przychod, value =>
                        {
                            // Each NullableDecimalWrapper here takes five delegates in this order:
                            // read the amount, write the amount, read the user text, write the
                            // user text, validate. The amount and text setters are separate
                            // lambdas, so they stay in step only if both are called, as SetValue
                            // does for typed fields.
                            _parent.P_155_Przychod = value; }, () => _parent._p_155_Przychod_user, value =>
                        {
                            _parent._p_155_Przychod_user = value; }, () =>
                        _parent.P_155_Przychod_Validate()), new NullableDecimalWrapper(() => _parent.P_155_PrzychodDS, value =>
                        {
                            _parent.P_155_PrzychodDS = value; }, () => _parent._p_155_PrzychodDS_user, value =>
                        {
                            _parent._p_155_PrzychodDS_user = value; }, () =>
                        _parent.P_155_PrzychodDS_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_155, () => _parent.P_155_Validate()),
                    Rodzaj.Malzonek, new NullableDecimalWrapper(() => _parent.P_155_CzyDS, value =>
                        {
                            _parent.P_155_CzyDS = value; }, () => _parent._p_155_CzyDS_user, value =>
                        {
                            _parent._p_155_CzyDS_user = value; }, () =>
                        _parent.P_155_CzyDS_Validate()), new NullableDecimalWrapper(() => _parent.P_156_KUP, value =>
                        {
                            _parent.P_156_KUP = value; }, () => _parent._p_156_KUP_user, value =>
                        {
                            _parent._p_156_KUP_user = value; }, () =>
                        _parent.P_156_KUP_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_156_KupDS, () => _parent.P_156_KupDS_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_156, () => _parent.P_156_Validate()),
                    _parent._form.parent.wizard);
                // This break ends the shared body of 155 and 156. Without it the compiler would
                // reject the fall-through into case 159.
                break;
            // This wizard receives several of the same parent properties more than once, in
            // different argument positions, and P_362_KopiujDSPR twice. The order is positional:
            // each slot means something to the wizard constructor. Keep the sequence exactly when
            // editing the list.
            case "159":
                // The EnumWrapper over P_159sposob comes first. It is followed by sixteen editable
                // dspr wrappers: 362 to 367, 386 to 391, and then 364, 367, 388 and 391 again.
                // Then come read-only P_159 and a BoolWrapper over P_362_KopiujDSPR, then twelve
                // more dspr wrappers for 380 to 385 and 407 to 412, then the same flag again. Next
                // are wrappers for 382, 385, 409, 412 and 413. The call ends with Rodzaj.Malzonek,
                // a description string and the host.
                swType = new Wizard_SubWizardPodatekNaleznyZaplacony(
                    new EnumWrapper<MiesięczneKwartalneOptional>(() => _parent.P_159sposob, value =>
                    {
                        // The enum wrapper has only a getter and a setter, with no user text and
                        // no validator. The choice goes straight into P_159sposob without any text
                        // parsing.
                        _parent.P_159sposob = value;
                    }),
                    new NullableDecimalWrapper(() => _parent.P_362dspr, value =>
                        {
                            // All dspr wrappers in this call follow the five-delegate pattern.
                            // Repeats are separate wrapper objects over the same property and
                            // text, so a value written through either twin is what both read next.
                            _parent.P_362dspr = value; }, () => _parent._p_362dspr_user, value =>
                        {
                            _parent._p_362dspr_user = value; }, () =>
                        _parent.P_362dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_363dspr, value =>
                        {
                            _parent.P_363dspr = value; }, () => _parent._p_363dspr_user, value =>
                        {
                            _parent._p_363dspr_user = value; }, () =>
                        _parent.P_363dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_364dspr, value =>
                        {
                            _parent.P_364dspr = value; }, () => _parent._p_364dspr_user, value =>
                        {
                            _parent._p_364dspr_user = value; }, () =>
                        _parent.P_364dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_365dspr, value =>
                        {
                            _parent.P_365dspr = value; }, () => _parent._p_365dspr_user, value =>
                        {
                            _parent._p_365dspr_user = value; }, () =>
                        _parent.P_365dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_366dspr, value =>
                        {
                            _parent.P_366dspr = value; }, () => _parent._p_366dspr_user, value =>
                        {
                            _parent._p_366dspr_user = value; }, () =>
                        _parent.P_366dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_367dspr, value =>
                        {
                            _parent.P_367dspr = value; }, () => _parent._p_367dspr_user, value =>
                        {
                            _parent._p_367dspr_user = value; }, () =>
                        _parent.P_367dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_386dspr, value =>
                        {
                            _parent.P_386dspr = value; }, () => _parent._p_386dspr_user, value =>
                        {
                            _parent._p_386dspr_user = value; }, () =>
                        _parent.P_386dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_387dspr, value =>
                        {
                            _parent.P_387dspr = value; }, () => _parent._p_387dspr_user, value =>
                        {
                            _parent._p_387dspr_user = value; }, () =>
                        _parent.P_387dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_388dspr, value =>
                        {
                            _parent.P_388dspr = value; }, () => _parent._p_388dspr_user, value =>
                        {
                            _parent._p_388dspr_user = value; }, () =>
                        _parent.P_388dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_389dspr, value =>
                        {
                            _parent.P_389dspr = value; }, () => _parent._p_389dspr_user, value =>
                        {
                            _parent._p_389dspr_user = value; }, () =>
                        _parent.P_389dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_390dspr, value =>
                        {
                            _parent.P_390dspr = value; }, () => _parent._p_390dspr_user, value =>
                        {
                            _parent._p_390dspr_user = value; }, () =>
                        _parent.P_390dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_391dspr, value =>
                        {
                            _parent.P_391dspr = value; }, () => _parent._p_391dspr_user, value =>
                        {
                            _parent._p_391dspr_user = value; }, () =>
                        _parent.P_391dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_364dspr, value =>
                        {
                            // This starts the four repeats: 364, 367, 388 and 391 again, in that
                            // order. Each is a new wrapper over the same property and user text as
                            // its earlier twin.
                            _parent.P_364dspr = value; }, () => _parent._p_364dspr_user, value =>
                        {
                            _parent._p_364dspr_user = value; }, () =>
                        _parent.P_364dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_367dspr, value =>
                        {
                            _parent.P_367dspr = value; }, () => _parent._p_367dspr_user, value =>
                        {
                            _parent._p_367dspr_user = value; }, () =>
                        _parent.P_367dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_388dspr, value =>
                        {
                            _parent.P_388dspr = value; }, () => _parent._p_388dspr_user, value =>
                        {
                            _parent._p_388dspr_user = value; }, () =>
                        _parent.P_388dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_391dspr, value =>
                        {
                            _parent.P_391dspr = value; }, () => _parent._p_391dspr_user, value =>
                        {
                            _parent._p_391dspr_user = value; }, () =>
                        _parent.P_391dspr_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_159, () => _parent.P_159_Validate()),
                    new BoolWrapper(() => _parent.P_362_KopiujDSPR, value =>
                    {
                        // This BoolWrapper has a getter and a setter only, with no validator or
                        // help. Setting it changes the model flag at once, and no text is kept
                        // beside it, unlike the decimal wrappers.
                        _parent.P_362_KopiujDSPR = value;
                    }), new NullableDecimalWrapper(() => _parent.P_380dspr, value =>
                        {
                            _parent.P_380dspr = value; }, () => _parent._p_380dspr_user, value =>
                        {
                            _parent._p_380dspr_user = value; }, () =>
                        _parent.P_380dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_381dspr, value =>
                        {
                            _parent.P_381dspr = value; }, () => _parent._p_381dspr_user, value =>
                        {
                            _parent._p_381dspr_user = value; }, () =>
                        _parent.P_381dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_382dspr, value =>
                        {
                            _parent.P_382dspr = value; }, () => _parent._p_382dspr_user, value =>
                        {
                            _parent._p_382dspr_user = value; }, () =>
                        _parent.P_382dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_383dspr, value =>
                        {
                            _parent.P_383dspr = value; }, () => _parent._p_383dspr_user, value =>
                        {
                            _parent._p_383dspr_user = value; }, () =>
                        _parent.P_383dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_384dspr, value =>
                        {
                            _parent.P_384dspr = value; }, () => _parent._p_384dspr_user, value =>
                        {
                            _parent._p_384dspr_user = value; }, () =>
                        _parent.P_384dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_385dspr, value =>
                        {
                            _parent.P_385dspr = value; }, () => _parent._p_385dspr_user, value =>
                        {
                            _parent._p_385dspr_user = value; }, () =>
                        _parent.P_385dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_407dspr, value =>
                        {
                            _parent.P_407dspr = value; }, () => _parent._p_407dspr_user, value =>
                        {
                            _parent._p_407dspr_user = value; }, () =>
                        _parent.P_407dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_408dspr, value =>
                        {
                            _parent.P_408dspr = value; }, () => _parent._p_408dspr_user, value =>
                        {
                            _parent._p_408dspr_user = value; }, () =>
                        _parent.P_408dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_409dspr, value =>
                        {
                            _parent.P_409dspr = value; }, () => _parent._p_409dspr_user, value =>
                        {
                            _parent._p_409dspr_user = value; }, () =>
                        _parent.P_409dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_410dspr, value =>
                        {
                            _parent.P_410dspr = value; }, () => _parent._p_410dspr_user, value =>
                        {
                            _parent._p_410dspr_user = value; }, () =>
                        _parent.P_410dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_411dspr, value =>
                        {
                            _parent.P_411dspr = value; }, () => _parent._p_411dspr_user, value =>
                        {
                            _parent._p_411dspr_user = value; }, () =>
                        _parent.P_411dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_412dspr, value =>
                    {
                        _parent.P_412dspr = value;
                    }, () => _parent._p_412dspr_user, value =>
                    {
                        _parent._p_412dspr_user = value;
                    }, () => _parent.P_412dspr_Validate()), new BoolWrapper(() => _parent.P_362_KopiujDSPR, value =>
                    {
                        // This is the second wrapper over P_362_KopiujDSPR, with the same
                        // delegates as the first. Both objects read and write one flag, so the two
                        // positions can never hold different values.
                        _parent.P_362_KopiujDSPR = value;
                    }), new NullableDecimalWrapper(() => _parent.P_382dspr, value =>
                    {
                        // The final run is 382, 385, 409 and 412 again, then 413. P_413dspr
                        // appears in this call only here, and has a single wrapper.
                        _parent.P_382dspr = value;
                    }, () => _parent._p_382dspr_user, value =>
                    {
                        _parent._p_382dspr_user = value;
                    }, () => _parent.P_382dspr_Validate()), new NullableDecimalWrapper(
                        () => _parent.P_385dspr, value =>
                        {
                            _parent.P_385dspr = value;
                        }, () => _parent._p_385dspr_user, value =>
                        {
                            _parent._p_385dspr_user = value;
                        }, () =>
                        _parent.P_385dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_409dspr, value =>
                    {
                        _parent.P_409dspr = value;
                    }, () => _parent._p_409dspr_user, value =>
                    {
                        _parent._p_409dspr_user = value;
                    }, () => _parent.P_409dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_412dspr, value =>
                    {
                        _parent.P_412dspr = value;
                    }, () => _parent._p_412dspr_user, value =>
                    {
                        _parent._p_412dspr_user = value;
                    }, () => _parent.P_412dspr_Validate()), new NullableDecimalWrapper(() => _parent.P_413dspr, value =>
                    {
                        _parent.P_413dspr = value;
                    }, () => _parent._p_413dspr_user, value =>
                    {
                        _parent._p_413dspr_user = value;
                    }, () => _parent.P_413dspr_Validate()), Rodzaj.Malzonek,
                    "działów specjalnych produkcji rolnej opodatkowanych progresywnie",
                    _parent._form.parent.wizard
                );
                break;
            case "160":
                // This wizard type takes, in order: an editable part amount with its label and
                // help, a read-only part with no validator, the editable field total,
                // Rodzaj.Malzonek, a description string and the host. For 160, 167, 168 and 187,
                // the third slot is a field that the user can also type into through SetValue. In
                // every other wizard on this page, the field's own total is passed read-only.
                swType = new Wizard_SubWizardPrzychodyKoszty(
                    new NullableDecimalWrapper(() => _parent.P_160_zPIT11, value =>
                    {
                        _parent.P_160_zPIT11 = value;
                    }, () => _parent._p_160_zPIT11_user, value =>
                    {
                        _parent._p_160_zPIT11_user = value;
                    }, " (PIT-11 poz. 54)", () => _parent.P_160_zPIT11_Validate(), PIT_36._field_p_160_zPIT11.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_160_zPITZG),
                    new NullableDecimalWrapper(() => _parent.P_160, value =>
                    {
                        _parent.P_160 = value;
                    }, () => _parent._p_160_user, value =>
                    {
                        _parent._p_160_user = value;
                    }, () => _parent.P_160_Validate(), PIT_36._field_p_160.Help),
                    Rodzaj.Malzonek, "przychodów", _parent._form.parent.wizard
                );
                break;
            case "167":
                // Same wizard type and layout as 160. The label " (PIT-11 poz. 70)" goes to the
                // P_167_zPL wrapper. The P_167 total wrapper gets no help text, whereas P_160
                // received PIT_36._field_p_160.Help in the previous case.
                swType = new Wizard_SubWizardPrzychodyKoszty(
                    new NullableDecimalWrapper(() => _parent.P_167_zPL, value =>
                    {
                        _parent.P_167_zPL = value;
                    }, () => _parent._p_167_zPL_user, value =>
                    {
                        _parent._p_167_zPL_user = value;
                    }, " (PIT-11 poz. 70)", () => _parent.P_167_zPL_Validate(), PIT_36._field_p_167_zPL.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_167_zPITZG),
                    new NullableDecimalWrapper(() => _parent.P_167, value =>
                    {
                        _parent.P_167 = value;
                    }, () => _parent._p_167_user, value =>
                    {
                        _parent._p_167_user = value;
                    }, () => _parent.P_167_Validate()),
                    Rodzaj.Malzonek, "przychodów", _parent._form.parent.wizard
                );
                break;
            case "168":
                // Same layout again, but the P_168_zPL wrapper uses the form without a label
                // string and passes only its validator and help. The description string differs
                // from the one used for 160 and 167, and matches the one used for 187.
                swType = new Wizard_SubWizardPrzychodyKoszty(
                    new NullableDecimalWrapper(() => _parent.P_168_zPL, value =>
                    {
                        _parent.P_168_zPL = value;
                    }, () => _parent._p_168_zPL_user, value =>
                    {
                        _parent._p_168_zPL_user = value;
                    }, () => _parent.P_168_zPL_Validate(), PIT_36._field_p_168_zPL.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_168_zPITZG),
                    new NullableDecimalWrapper(() => _parent.P_168, value =>
                    {
                        _parent.P_168 = value;
                    }, () => _parent._p_168_user, value =>
                    {
                        _parent._p_168_user = value;
                    }, () => _parent.P_168_Validate()),
                    Rodzaj.Malzonek, "kosztów uzyskania przychodów", _parent._form.parent.wizard);
                break;
            case "187":
                // Built like 168, with the same description string. Its part wrapper over
                // P_187_zPIT11 does carry a label, " (PIT-11 poz. 91)", and takes its help from
                // its own field definition.
                swType = new Wizard_SubWizardPrzychodyKoszty(
                    new NullableDecimalWrapper(() => _parent.P_187_zPIT11, value =>
                    {
                        _parent.P_187_zPIT11 = value;
                    }, () => _parent._p_187_zPIT11_user, value =>
                    {
                        _parent._p_187_zPIT11_user = value;
                    }, " (PIT-11 poz. 91)", () => _parent.P_187_zPIT11_Validate(), PIT_36._field_p_187_zPIT11.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_187_zPITZG),
                    new NullableDecimalWrapper(() => _parent.P_187, value =>
                    {
                        _parent.P_187 = value;
                    }, () => _parent._p_187_user, value =>
                    {
                        _parent._p_187_user = value;
                    }, () => _parent.P_187_Validate()),
                    Rodzaj.Malzonek,
                    "kosztów uzyskania przychodów", _parent._form.parent.wizard);
                break;
            case "161":
                // Social contributions, board fees and contracts each carry a limit flag next to
                // their amount. The total P_161 is read-only, so the wizard sets only the parts.
                swType = new Wizard_SubWizardKUPOsobiscie(
                    new NullableDecimalWrapper(() => _parent.P_161_zPIT11, value =>
                    {
                        _parent.P_161_zPIT11 = value;
                    }, () => _parent._p_161_zPIT11_user, value =>
                    {
                        _parent._p_161_zPIT11_user = value;
                    }, " (PIT-11 poz. 55)", () => _parent.P_161_zPIT11_Validate(), PIT_36._field_p_161_zPIT11.Help),
                    new NullableDecimalWrapper(() => _parent.P_161_Spoleczne, value =>
                    {
                        _parent.P_161_Spoleczne = value;
                    }, () => _parent._p_161_Spoleczne_user, value =>
                    {
                        _parent._p_161_Spoleczne_user = value;
                    }, () => _parent.P_161_Spoleczne_Validate()),
                    new BoolWrapper(() => _parent.P_161_SpoleczneLimit, value =>
                    {
                        // The three Limit flags use the two-delegate BoolWrapper, with no
                        // validator or help, unlike the P_60 and P_66 flags passed to other
                        // wizards here. This wizard is also given no Rodzaj argument. Its call
                        // ends with the read-only P_161_zPITZG, the read-only P_161 with its
                        // validator and help, and the host.
                        _parent.P_161_SpoleczneLimit = value;
                    }), new NullableDecimalWrapper(() => _parent.P_161_Zarzady, value =>
                    {
                        _parent.P_161_Zarzady = value;
                    }, () => _parent._p_161_Zarzady_user, value =>
                    {
                        _parent._p_161_Zarzady_user = value;
                    }, () => _parent.P_161_Zarzady_Validate()),
                    new BoolWrapper(() => _parent.P_161_ZarzadyLimit, value =>
                    {
                        _parent.P_161_ZarzadyLimit = value;
                    }), new NullableDecimalWrapper(() => _parent.P_161_Kontrakty, value =>
                    {
                        _parent.P_161_Kontrakty = value;
                    }, () => _parent._p_161_Kontrakty_user, value =>
                    {
                        _parent._p_161_Kontrakty_user = value;
                    }, () => _parent.P_161_Kontrakty_Validate()),
                    new BoolWrapper(() => _parent.P_161_KontraktyLimit, value =>
                    {
                        _parent.P_161_KontraktyLimit = value;
                    }), new NullableDecimalWrapperRead(() => _parent.P_161_zPITZG),
                    new NullableDecimalWrapperRead(() => _parent.P_161, () => _parent.P_161_Validate(),
                        PIT_36._field_p_161.Help),
                    _parent._form.parent.wizard
                );
                break;
            // The four slip wrappers are labelled with PIT-11 positions 57, 61, 65 and 69, and
            // each takes its help from its own field definition. The read-only P_164 follows, then
            // the two flags, then the host. No Rodzaj value is passed.
            case "164":
                // Four slip amounts feed the read-only total P_164. The P_60 and P_66 flags are
                // editable alongside them.
                swType = new Wizard_SubWizardPodatekOsobiscieZlecenie(
                    new NullableDecimalWrapper(() => _parent.P_164_zPIT11_Osobiscie, value =>
                    {
                        _parent.P_164_zPIT11_Osobiscie = value;
                    }, () => _parent._p_164_zPIT11_Osobiscie_user, value =>
                    {
                        _parent._p_164_zPIT11_Osobiscie_user = value;
                    }, " (PIT-11 poz. 57)", () => _parent.P_164_zPIT11_Osobiscie_Validate(),
                        PIT_36._field_p_164_zPIT11_Osobiscie.Help),
                    new NullableDecimalWrapper(() => _parent.P_164_zPIT11, value =>
                    {
                        _parent.P_164_zPIT11 = value;
                    }, () => _parent._p_164_zPIT11_user, value =>
                    {
                        _parent._p_164_zPIT11_user = value;
                    }, " (PIT-11 poz. 61)", () => _parent.P_164_zPIT11_Validate(), PIT_36._field_p_164_zPIT11.Help),
                    new NullableDecimalWrapper(() => _parent.P_164_zPIT11_26, value =>
                    {
                        _parent.P_164_zPIT11_26 = value;
                    }, () => _parent._p_164_zPIT11_26_user, value =>
                    {
                        _parent._p_164_zPIT11_26_user = value;
                    }, " (PIT-11 poz. 65)", () => _parent.P_164_zPIT11_26_Validate(), PIT_36._field_p_164_zPIT11_26.Help),
                    new NullableDecimalWrapper(() => _parent.P_164_zPIT11_E, value =>
                    {
                        _parent.P_164_zPIT11_E = value;
                    }, () => _parent._p_164_zPIT11_E_user, value =>
                    {
                        _parent._p_164_zPIT11_E_user = value;
                    }, " (PIT-11 poz. 69)", () => _parent.P_164_zPIT11_E_Validate(), PIT_36._field_p_164_zPIT11_E.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_164, () => _parent.P_164_Validate(),
                        PIT_36._field_p_164.Help),
                    new BoolWrapper(() => _parent.P_60, value =>
                        {
                            // The flags P_60 and P_66 are passed to the wizards of 164, 165, 166,
                            // 190, 193, 195 and 209, and P_62 and P_64 to two of them. All these
                            // wrappers write the same model property. Ticking a flag in one wizard
                            // changes it in every other wizard and in whatever is calculated from
                            // it.
                            _parent.P_60 = value; }, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                    new BoolWrapper(() => _parent.P_66, value =>
                    {
                        // The three-delegate BoolWrapper form adds a validator and help text to
                        // the getter and setter. P_60 and P_66 are passed in this form in every
                        // wizard on this page, so each of those wizards receives P_60_Validate and
                        // P_66_Validate along with the flags.
                        _parent.P_66 = value;
                    }, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                    _parent._form.parent.wizard
                );
                break;
            // Slot map of Wizard_SubWizardPrzychodyPraca, as filled by 165, 193 and 195. Slot 1 is
            // a PIT-11 amount, 2 a PIT-40A/11A amount, 3 to 6 the flags P_60, P_62, P_64 and P_66,
            // 7 a _26 amount, and 8 a P_70, P_72 or P_74 slip amount. Slots 9 to 11 hold further
            // PIT-11 amounts and 12 to 17 PIT-40A/11A amounts, and 18 is null in all three calls.
            // Two read-only totals, Rodzaj, a description and the host then follow. 165 fills
            // slots 1 and 3 to 11, and leaves 2 and 12 to 18 null.
            case "165":
                // The wizard constructor is positional. The null arguments fill slots that this
                // field does not use and must stay in place. Shifting them would feed later
                // wrappers into the wrong parameters.
                swType = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(() => _parent.P_165_zPIT11, value =>
                    {
                        _parent.P_165_zPIT11 = value;
                    }, () => _parent._p_165_zPIT11_user, value =>
                    {
                        _parent._p_165_zPIT11_user = value;
                    }, " (PIT-11 poz. 58)", () => _parent.P_165_zPIT11_Validate(), PIT_36._field_p_165_zPIT11.Help),
                    null,
                    new BoolWrapper(() => _parent.P_60, value =>
                    {
                        _parent.P_60 = value;
                    }, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                    new BoolWrapper(() => _parent.P_62, value =>
                    {
                        _parent.P_62 = value;
                    }, () => _parent.P_62_Validate(), _parent._field_p_62_Help),
                    new BoolWrapper(() => _parent.P_64, value =>
                    {
                        _parent.P_64 = value;
                    }, () => _parent.P_64_Validate(), _parent._field_p_64_Help),
                    new BoolWrapper(() => _parent.P_66, value =>
                    {
                        _parent.P_66 = value;
                    }, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                    new NullableDecimalWrapper(() => _parent.P_165_zPIT11_26, value =>
                    {
                        _parent.P_165_zPIT11_26 = value;
                    }, () => _parent._p_165_zPIT11_26_user, value =>
                    {
                        _parent._p_165_zPIT11_26_user = value;
                    }, " (PIT-11 poz. 62)", () => _parent.P_165_zPIT11_26_Validate(),
                        PIT_36._field_p_165_zPIT11_26.Help),
                    new NullableDecimalWrapper(() => _parent.P_70_zPIT11, value =>
                    {
                        // Slot 8 writes P_70_zPIT11, a P_70 part rather than a P_165 part. The
                        // read-only P_70 wrapper after the null slots passes only help text, with
                        // no validator, while the P_165 total after it passes both.
                        _parent.P_70_zPIT11 = value;
                    }, () => _parent._p_70_zPIT11_user, value =>
                    {
                        _parent._p_70_zPIT11_user = value;
                    }, " (PIT-11 poz. 111)", () => _parent.P_70_zPIT11_Validate(), PIT_36._field_p_70_zPIT11.Help),
                    new NullableDecimalWrapper(() => _parent.P_165_zPIT11_E, value =>
                    {
                        _parent.P_165_zPIT11_E = value;
                    }, () => _parent._p_165_zPIT11_E_user, value =>
                    {
                        _parent._p_165_zPIT11_E_user = value;
                    }, " (PIT-11 poz. 66)", () => _parent.P_165_zPIT11_E_Validate(), PIT_36._field_p_165_zPIT11_E.Help),
                    new NullableDecimalWrapper(() => _parent.P_165_zPIT11_Ez, value =>
                    {
                        _parent.P_165_zPIT11_Ez = value;
                    }, () => _parent._p_165_zPIT11_Ez_user, value =>
                    {
                        _parent._p_165_zPIT11_Ez_user = value;
                    }, " (PIT-11 poz. 66)", () => _parent.P_165_zPIT11_Ez_Validate(),
                        _parent._field_p_165_zPIT11_Ez_Help),
                    new NullableDecimalWrapper(() => _parent.P_70_zPIT11_2, value =>
                    {
                        _parent.P_70_zPIT11_2 = value;
                    }, () => _parent._p_70_zPIT11_2_user, value =>
                    {
                        _parent._p_70_zPIT11_2_user = value;
                    }, " (PIT-11 poz. 116)", () => _parent.P_70_zPIT11_2_Validate(),
                        PIT_36._field_p_70_zPIT11_2.Help), null, null, null, null, null, null, null,
                    new NullableDecimalWrapperRead(() => _parent.P_70, _parent._field_p_70_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_165, () => _parent.P_165_Validate(),
                        PIT_36._field_p_165.Help),
                    Rodzaj.Malzonek,
                    "z umowy zlecenie i umowy o dzieło", _parent._form.parent.wizard
                );
                break;
            // Same wizard type as field 165, with more slots left null, because only the P_60 flag
            // and a single income and tax pair apply here.
            case "193":
                // Against the slot map given for 165, 193 fills only slots 1, 3, 7 and 8:
                // P_193_zPIT11_prakt, the P_60 flag, P_193_zPIT11_prakt_26 and P_72_zPIT11. Slot
                // 2, slots 4 to 6 and slots 9 to 18 are null, fourteen nulls in all. The P_193
                // total is read with neither validator nor help, which matches its two-argument
                // entry in GetPage.
                swType = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(() => _parent.P_193_zPIT11_prakt, value =>
                    {
                        _parent.P_193_zPIT11_prakt = value;
                    }, () => _parent._p_193_zPIT11_prakt_user, value =>
                    {
                        _parent._p_193_zPIT11_prakt_user = value;
                    }, " (PIT-11 poz. 75)", () => _parent.P_193_zPIT11_prakt_Validate(),
                        PIT_36._field_p_193_zPIT11_prakt.Help), null,
                    new BoolWrapper(() => _parent.P_60, value =>
                    {
                        _parent.P_60 = value;
                    }, () => _parent.P_60_Validate(), _parent._field_p_60_Help), null, null, null,
                    new NullableDecimalWrapper(() => _parent.P_193_zPIT11_prakt_26, value =>
                    {
                        _parent.P_193_zPIT11_prakt_26 = value;
                    }, () => _parent._p_193_zPIT11_prakt_26_user, value =>
                    {
                        _parent._p_193_zPIT11_prakt_26_user = value;
                    }, " (PIT-11 poz. 78)", () => _parent.P_193_zPIT11_prakt_26_Validate(),
                        PIT_36._field_p_193_zPIT11_prakt_26.Help),
                    new NullableDecimalWrapper(() => _parent.P_72_zPIT11, value =>
                    {
                        _parent.P_72_zPIT11 = value;
                    }, () => _parent._p_72_zPIT11_user, value =>
                    {
                        _parent._p_72_zPIT11_user = value;
                    }, " (PIT-11 poz. 112)", () => _parent.P_72_zPIT11_Validate(), PIT_36._field_p_72_zPIT11.Help), null,
                    null, null, null, null, null, null, null, null, null,
                    new NullableDecimalWrapperRead(() => _parent.P_72, _parent._field_p_72_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_193),
                    Rodzaj.Malzonek,
                    "z tytułu praktyk absolwenckich lub staży uczniowskich", _parent._form.parent.wizard
                );
                break;
            // Same wizard type as field 165. Here almost every slot is filled, including the
            // PIT-40A/11A amounts, and only one null remains near the end.
            case "195":
                // 195 fills every slot up to 17: slot 2 with P_195_zPIT40A11A_mac, and slots 12 to
                // 17 with P_195_zPIT40A11A_mac_26, P_195_zPIT40A11A_mac_E and four P_74_zPIT40A11A
                // amounts. Only slot 18 is null. The PIT-40A/11A wrappers over P_195_ parts pass
                // no help text, while the four P_74_ ones in slots 14 to 17 do.
                swType = new Wizard_SubWizardPrzychodyPraca(
                    new NullableDecimalWrapper(() => _parent.P_195_zPIT11_mac, value =>
                    {
                        _parent.P_195_zPIT11_mac = value;
                    }, () => _parent._p_195_zPIT11_mac_user, value =>
                    {
                        _parent._p_195_zPIT11_mac_user = value;
                    }, " (PIT-11 poz. 81)", () => _parent.P_195_zPIT11_mac_Validate(), PIT_36._field_p_195_zPIT11_mac.Help),
                    new NullableDecimalWrapper(() => _parent.P_195_zPIT40A11A_mac, value =>
                    {
                        _parent.P_195_zPIT40A11A_mac = value;
                    }, () => _parent._p_195_zPIT40A11A_mac_user, value =>
                    {
                        _parent._p_195_zPIT40A11A_mac_user = value;
                    }, " (PIT-40A/11A poz. 42)", () => _parent.P_195_zPIT40A11A_mac_Validate()),
                    new BoolWrapper(() => _parent.P_60, value =>
                    {
                        _parent.P_60 = value;
                    }, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                    new BoolWrapper(() => _parent.P_62, value =>
                    {
                        _parent.P_62 = value;
                    }, () => _parent.P_62_Validate(), _parent._field_p_62_Help),
                    new BoolWrapper(() => _parent.P_64, value =>
                    {
                        _parent.P_64 = value;
                    }, () => _parent.P_64_Validate(), _parent._field_p_64_Help),
                    new BoolWrapper(() => _parent.P_66, value =>
                    {
                        _parent.P_66 = value;
                    }, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                    new NullableDecimalWrapper(() => _parent.P_195_zPIT11_mac_26, value =>
                    {
                        _parent.P_195_zPIT11_mac_26 = value;
                    }, () => _parent._p_195_zPIT11_mac_26_user, value =>
                    {
                        _parent._p_195_zPIT11_mac_26_user = value;
                    }, " (PIT-11 poz. 84)", () => _parent.P_195_zPIT11_mac_26_Validate(),
                        PIT_36._field_p_195_zPIT11_mac_26.Help),
                    new NullableDecimalWrapper(() => _parent.P_74_zPIT11, value =>
                    {
                        _parent.P_74_zPIT11 = value;
                    }, () => _parent._p_74_zPIT11_user, value =>
                    {
                        _parent._p_74_zPIT11_user = value;
                    }, " (PIT-11 poz. 113)", () => _parent.P_74_zPIT11_Validate(), PIT_36._field_p_74_zPIT11.Help),
                    new NullableDecimalWrapper(() => _parent.P_195_zPIT11_mac_E, value =>
                    {
                        _parent.P_195_zPIT11_mac_E = value;
                    }, () => _parent._p_195_zPIT11_mac_E_user, value =>
                    {
                        _parent._p_195_zPIT11_mac_E_user = value;
                    }, " (PIT-11 poz. 87)", () => _parent.P_195_zPIT11_mac_E_Validate(),
                        PIT_36._field_p_195_zPIT11_mac_E.Help),
                    new NullableDecimalWrapper(() => _parent.P_195_zPIT11_mac_Ez, value =>
                    {
                        _parent.P_195_zPIT11_mac_Ez = value;
                    }, () => _parent._p_195_zPIT11_mac_Ez_user, value =>
                    {
                        _parent._p_195_zPIT11_mac_Ez_user = value;
                    }, " (PIT-11 poz. 87)", () => _parent.P_195_zPIT11_mac_Ez_Validate(),
                        _parent._field_p_195_zPIT11_mac_Ez_Help),
                    new NullableDecimalWrapper(() => _parent.P_74_zPIT11_2, value =>
                    {
                        _parent.P_74_zPIT11_2 = value;
                    }, () => _parent._p_74_zPIT11_2_user, value =>
                    {
                        _parent._p_74_zPIT11_2_user = value;
                    }, " (PIT-11 poz. 117)", () => _parent.P_74_zPIT11_2_Validate(), PIT_36._field_p_74_zPIT11_2.Help),
                    new NullableDecimalWrapper(() => _parent.P_195_zPIT40A11A_mac_26, value =>
                    {
                        _parent.P_195_zPIT40A11A_mac_26 = value;
                    }, () => _parent._p_195_zPIT40A11A_mac_26_user, value =>
                    {
                        _parent._p_195_zPIT40A11A_mac_26_user = value;
                    }, " (PIT-40A/11A poz. 38)", () => _parent.P_195_zPIT40A11A_mac_26_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_195_zPIT40A11A_mac_E, value =>
                    {
                        _parent.P_195_zPIT40A11A_mac_E = value;
                    }, () => _parent._p_195_zPIT40A11A_mac_E_user, value =>
                    {
                        _parent._p_195_zPIT40A11A_mac_E_user = value;
                    }, " (PIT-40A/11A poz. 40)", () => _parent.P_195_zPIT40A11A_mac_E_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_74_zPIT40A11A_26, value =>
                    {
                        _parent.P_74_zPIT40A11A_26 = value;
                    }, () => _parent._p_74_zPIT40A11A_26_user, value =>
                    {
                        _parent._p_74_zPIT40A11A_26_user = value;
                    }, " (PIT-40A/11A poz. 46)", () => _parent.P_74_zPIT40A11A_26_Validate(),
                        PIT_36._field_p_74_zPIT40A11A_26.Help),
                    new NullableDecimalWrapper(() => _parent.P_74_zPIT40A11A_P, value =>
                    {
                        _parent.P_74_zPIT40A11A_P = value;
                    }, () => _parent._p_74_zPIT40A11A_P_user, value =>
                    {
                        _parent._p_74_zPIT40A11A_P_user = value;
                    }, " (PIT-40A/11A poz. 47)", () => _parent.P_74_zPIT40A11A_P_Validate(),
                        PIT_36._field_p_74_zPIT40A11A_P.Help),
                    new NullableDecimalWrapper(() => _parent.P_74_zPIT40A11A_4, value =>
                    {
                        _parent.P_74_zPIT40A11A_4 = value;
                    }, () => _parent._p_74_zPIT40A11A_4_user, value =>
                    {
                        _parent._p_74_zPIT40A11A_4_user = value;
                    }, " (PIT-40A/11A poz. 48)", () => _parent.P_74_zPIT40A11A_4_Validate(),
                        PIT_36._field_p_74_zPIT40A11A_4.Help),
                    new NullableDecimalWrapper(() => _parent.P_74_zPIT40A11A_E, value =>
                    {
                        _parent.P_74_zPIT40A11A_E = value;
                    }, () => _parent._p_74_zPIT40A11A_E_user, value =>
                    {
                        _parent._p_74_zPIT40A11A_E_user = value;
                    }, " (PIT-40A/11A poz. 49)", () => _parent.P_74_zPIT40A11A_E_Validate(),
                        PIT_36._field_p_74_zPIT40A11A_E.Help), null,
                    new NullableDecimalWrapperRead(() => _parent.P_74, _parent._field_p_74_Help),
                    new NullableDecimalWrapperRead(() => _parent.P_195, () => _parent.P_195_Validate()),
                    Rodzaj.Malzonek,
                    "z zasiłku macierzyńskiego", _parent._form.parent.wizard
                );
                break;
            // Wizard_SubWizardKUPZlecenie also takes no Rodzaj. Its order is three slip wrappers
            // labelled 59, 63 and 67, then the read-only total, then P_60, P_66 and the host. That
            // is the same ending as in the 164 call.
            case "166":
                // The three slip amounts feed the read-only total P_166. The flags are passed as
                // in case 164.
                swType = new Wizard_SubWizardKUPZlecenie(
                    new NullableDecimalWrapper(() => _parent.P_166_zPIT11, value =>
                    {
                        _parent.P_166_zPIT11 = value;
                    }, () => _parent._p_166_zPIT11_user, value =>
                    {
                        _parent._p_166_zPIT11_user = value;
                    }, " (PIT-11 poz. 59)", () => _parent.P_166_zPIT11_Validate(), PIT_36._field_p_166_zPIT11.Help),
                    new NullableDecimalWrapper(() => _parent.P_166_zPIT11_26, value =>
                    {
                        _parent.P_166_zPIT11_26 = value;
                    }, () => _parent._p_166_zPIT11_26_user, value =>
                    {
                        _parent._p_166_zPIT11_26_user = value;
                    }, " (PIT-11 poz. 63)", () => _parent.P_166_zPIT11_26_Validate(),
                        PIT_36._field_p_166_zPIT11_26.Help),
                    new NullableDecimalWrapper(() => _parent.P_166_zPIT11_E, value =>
                    {
                        _parent.P_166_zPIT11_E = value;
                    }, () => _parent._p_166_zPIT11_E_user, value =>
                    {
                        _parent._p_166_zPIT11_E_user = value;
                    }, " (PIT-11 poz. 67)", () => _parent.P_166_zPIT11_E_Validate(), PIT_36._field_p_166_zPIT11_E.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_166, () => _parent.P_166_Validate(),
                        PIT_36._field_p_166.Help),
                    new BoolWrapper(() => _parent.P_60, value =>
                    {
                        _parent.P_60 = value;
                    }, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                    new BoolWrapper(() => _parent.P_66, value =>
                    {
                        _parent.P_66 = value;
                    }, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                    _parent._form.parent.wizard
                );
                break;
            // The order is three editable amounts, labelled PIT-11 positions 90 and 105 and
            // PIT-40A/11A position 44. They are followed by read-only P_186_zPITZG without
            // validator, read-only P_186 with validator and help, Rodzaj.Malzonek, the "36" text
            // and the host. Unlike in 190, no flags are passed.
            case "186":
                // The argument "36" is passed as text to the wizard. Keep it as given; it is not
                // an amount.
                swType = new Wizard_SubWizardPrzychodyInne(
                    new NullableDecimalWrapper(() => _parent.P_186_zPIT11_inne, value =>
                    {
                        _parent.P_186_zPIT11_inne = value;
                    }, () => _parent._p_186_zPIT11_inne_user, value =>
                    {
                        _parent._p_186_zPIT11_inne_user = value;
                    }, " (PIT-11 poz. 90)", () => _parent.P_186_zPIT11_inne_Validate(), PIT_36._field_p_186_zPIT11_inne.Help),
                    new NullableDecimalWrapper(() => _parent.P_186_zPIT11_czescF, value =>
                    {
                        _parent.P_186_zPIT11_czescF = value;
                    }, () => _parent._p_186_zPIT11_czescF_user, value =>
                    {
                        _parent._p_186_zPIT11_czescF_user = value;
                    }, " (PIT-11 poz. 105)", () => _parent.P_186_zPIT11_czescF_Validate(),
                        PIT_36._field_p_186_zPIT11_czescF.Help),
                    new NullableDecimalWrapper(() => _parent.P_186_zPIT40A11A, value =>
                    {
                        _parent.P_186_zPIT40A11A = value;
                    }, () => _parent._p_186_zPIT40A11A_user, value =>
                    {
                        _parent._p_186_zPIT40A11A_user = value;
                    }, " (PIT-40A/11A poz. 44)", () => _parent.P_186_zPIT40A11A_Validate(),
                        PIT_36._field_p_186_zPIT40A11A.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_186_zPITZG),
                    new NullableDecimalWrapperRead(() => _parent.P_186, () => _parent.P_186_Validate(),
                        PIT_36._field_p_186.Help),
                    Rodzaj.Malzonek, "36",
                    _parent._form.parent.wizard);
                break;
            // Ten editable amounts come first. Five are PIT-11 ones labelled 77, 80, 83, 86 and
            // 89, then P_190_zPIT11_inne at 94, then four PIT-40A/11A ones at 39, 41, 43 and 45.
            // Of those four, only P_190_zPIT40A11A passes help text. The read-only P_190 with
            // validator and help closes the amounts, before Rodzaj and the flags.
            case "190":
                // The Rodzaj argument sits between the total and the flags here. Its position
                // differs from the other wizards, so it must not be moved to match them.
                swType = new Wizard_SubWizardPodatekInne(
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT11_prakt, value =>
                    {
                        _parent.P_190_zPIT11_prakt = value;
                    }, () => _parent._p_190_zPIT11_prakt_user, value =>
                    {
                        _parent._p_190_zPIT11_prakt_user = value;
                    }, " (PIT-11 poz. 77)", () => _parent.P_190_zPIT11_prakt_Validate(), PIT_36._field_p_190_zPIT11_prakt.Help),
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT11_prakt_26, value =>
                    {
                        _parent.P_190_zPIT11_prakt_26 = value;
                    }, () => _parent._p_190_zPIT11_prakt_26_user, value =>
                    {
                        _parent._p_190_zPIT11_prakt_26_user = value;
                    }, " (PIT-11 poz. 80)", () => _parent.P_190_zPIT11_prakt_26_Validate(),
                        PIT_36._field_p_190_zPIT11_prakt_26.Help),
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT11_mac, value =>
                    {
                        _parent.P_190_zPIT11_mac = value;
                    }, () => _parent._p_190_zPIT11_mac_user, value =>
                    {
                        _parent._p_190_zPIT11_mac_user = value;
                    }, " (PIT-11 poz. 83)", () => _parent.P_190_zPIT11_mac_Validate(), PIT_36._field_p_190_zPIT11_mac.Help),
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT11_mac_26, value =>
                    {
                        _parent.P_190_zPIT11_mac_26 = value;
                    }, () => _parent._p_190_zPIT11_mac_26_user, value =>
                    {
                        _parent._p_190_zPIT11_mac_26_user = value;
                    }, " (PIT-11 poz. 86)", () => _parent.P_190_zPIT11_mac_26_Validate(),
                        PIT_36._field_p_190_zPIT11_mac_26.Help),
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT11_mac_E, value =>
                    {
                        _parent.P_190_zPIT11_mac_E = value;
                    }, () => _parent._p_190_zPIT11_mac_E_user, value =>
                    {
                        _parent._p_190_zPIT11_mac_E_user = value;
                    }, " (PIT-11 poz. 89)", () => _parent.P_190_zPIT11_mac_E_Validate(), PIT_36._field_p_190_zPIT11_mac_E.Help),
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT11_inne, value =>
                    {
                        _parent.P_190_zPIT11_inne = value;
                    }, () => _parent._p_190_zPIT11_inne_user, value =>
                    {
                        _parent._p_190_zPIT11_inne_user = value;
                    }, " (PIT-11 poz. 94)", () => _parent.P_190_zPIT11_inne_Validate(), PIT_36._field_p_190_zPIT11_inne.Help),
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT40A11A_mac_26, value =>
                    {
                        _parent.P_190_zPIT40A11A_mac_26 = value;
                    }, () => _parent._p_190_zPIT40A11A_mac_26_user, value =>
                    {
                        _parent._p_190_zPIT40A11A_mac_26_user = value;
                    }, " (PIT-40A/11A poz. 39)", () => _parent.P_190_zPIT40A11A_mac_26_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT40A11A_mac_E, value =>
                    {
                        _parent.P_190_zPIT40A11A_mac_E = value;
                    }, () => _parent._p_190_zPIT40A11A_mac_E_user, value =>
                    {
                        _parent._p_190_zPIT40A11A_mac_E_user = value;
                    }, " (PIT-40A/11A poz. 41)", () => _parent.P_190_zPIT40A11A_mac_E_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT40A11A_mac, value =>
                    {
                        _parent.P_190_zPIT40A11A_mac = value;
                    }, () => _parent._p_190_zPIT40A11A_mac_user, value =>
                    {
                        _parent._p_190_zPIT40A11A_mac_user = value;
                    }, " (PIT-40A/11A poz. 43)", () => _parent.P_190_zPIT40A11A_mac_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_190_zPIT40A11A, value =>
                    {
                        _parent.P_190_zPIT40A11A = value;
                    }, () => _parent._p_190_zPIT40A11A_user, value =>
                    {
                        _parent._p_190_zPIT40A11A_user = value;
                    }, " (PIT-40A/11A poz. 45)", () => _parent.P_190_zPIT40A11A_Validate(),
                        PIT_36._field_p_190_zPIT40A11A.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_190, () => _parent.P_190_Validate(),
                        PIT_36._field_p_190.Help),
                    Rodzaj.Malzonek,
                    new BoolWrapper(() => _parent.P_60, value =>
                    {
                        _parent.P_60 = value;
                    }, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                    new BoolWrapper(() => _parent.P_66, value =>
                    {
                        _parent.P_66 = value;
                    }, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                    _parent._form.parent.wizard);
                break;
            // Fields 205, 206 and 207 open the same losses wizard with the same wrappers. Only the
            // Rodzaj argument differs: NegativePln here, PositiveAndNegativePln for 206, and
            // PositivePln for 207. What the wizard accepts therefore depends on which field was
            // clicked.
            case "205":
                // StringWrappers over P_205_1 and P_205_2 take three delegates: getter, setter and
                // validator, with no separate user text. What is passed is the return value of
                // SetMaxLength, which caps each at its field definition's MaxLength. Each string
                // is followed by an editable _Kwota amount, P_206_Kwota or P_207_Kwota, and then
                // its read-only total. Opening the wizard from 205 therefore edits the parts
                // behind 206 and 207, not P_205 itself.
                swType = new Wizard_SubWizardDzialalnoscStraty(
                    new StringWrapper(() => _parent.P_205_1, value =>
                    {
                        _parent.P_205_1 = value;
                    }, () => _parent.P_205_1_Validate()).SetMaxLength(PIT_36._field_p_205_1.MaxLength),
                    new NullableDecimalWrapper(() => _parent.P_206_Kwota, value =>
                    {
                        _parent.P_206_Kwota = value;
                    }, () => _parent._p_206_Kwota_user, value =>
                    {
                        _parent._p_206_Kwota_user = value;
                    }, () => _parent.P_206_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_206, () => _parent.P_206_Validate(),
                        PIT_36._field_p_206.Help),
                    new StringWrapper(() => _parent.P_205_2, value =>
                    {
                        _parent.P_205_2 = value;
                    }, () => _parent.P_205_2_Validate()).SetMaxLength(PIT_36._field_p_205_2.MaxLength),
                    new NullableDecimalWrapper(() => _parent.P_207_Kwota, value =>
                    {
                        _parent.P_207_Kwota = value;
                    }, () => _parent._p_207_Kwota_user, value =>
                    {
                        _parent._p_207_Kwota_user = value;
                    }, () => _parent.P_207_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_207, () => _parent.P_207_Validate(),
                        PIT_36._field_p_207.Help),
                    Rodzaj.None,
                    _parent._form.parent.wizard);
                break;
            // The same wrappers as case 205. Only Rodzaj differs.
            case "206":
                // Any wrapper that is added or reordered here must be changed in 205 and 207 too,
                // in the same position. Otherwise the three fields would open different wizards
                // over the same data.
                swType = new Wizard_SubWizardDzialalnoscStraty(
                    new StringWrapper(() => _parent.P_205_1, value =>
                    {
                        _parent.P_205_1 = value;
                    }, () => _parent.P_205_1_Validate()).SetMaxLength(PIT_36._field_p_205_1.MaxLength),
                    new NullableDecimalWrapper(() => _parent.P_206_Kwota, value =>
                    {
                        _parent.P_206_Kwota = value;
                    }, () => _parent._p_206_Kwota_user, value =>
                    {
                        _parent._p_206_Kwota_user = value;
                    }, () => _parent.P_206_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_206, () => _parent.P_206_Validate(),
                        PIT_36._field_p_206.Help),
                    new StringWrapper(() => _parent.P_205_2, value =>
                    {
                        _parent.P_205_2 = value;
                    }, () => _parent.P_205_2_Validate()).SetMaxLength(PIT_36._field_p_205_2.MaxLength),
                    new NullableDecimalWrapper(() => _parent.P_207_Kwota, value =>
                    {
                        _parent.P_207_Kwota = value;
                    }, () => _parent._p_207_Kwota_user, value =>
                    {
                        _parent._p_207_Kwota_user = value;
                    }, () => _parent.P_207_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_207, () => _parent.P_207_Validate(),
                        PIT_36._field_p_207.Help),
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard);
                break;
            // The same wrappers as case 205. Only Rodzaj differs.
            case "207":
                // This is the third copy, with Rodzaj.Malzonek, the value most other wizards on
                // this page pass. Among 205 to 207, case 205 alone passes Rodzaj.None, and 206
                // passes Rodzaj.Melsarel.
                swType = new Wizard_SubWizardDzialalnoscStraty(
                    new StringWrapper(() => _parent.P_205_1, value =>
                    {
                        _parent.P_205_1 = value;
                    }, () => _parent.P_205_1_Validate()).SetMaxLength(PIT_36._field_p_205_1.MaxLength),
                    new NullableDecimalWrapper(() => _parent.P_206_Kwota, value =>
                    {
                        _parent.P_206_Kwota = value;
                    }, () => _parent._p_206_Kwota_user, value =>
                    {
                        _parent._p_206_Kwota_user = value;
                    }, () => _parent.P_206_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_206, () => _parent.P_206_Validate(),
                        PIT_36._field_p_206.Help),
                    new StringWrapper(() => _parent.P_205_2, value =>
                    {
                        _parent.P_205_2 = value;
                    }, () => _parent.P_205_2_Validate()).SetMaxLength(PIT_36._field_p_205_2.MaxLength),
                    new NullableDecimalWrapper(() => _parent.P_207_Kwota, value =>
                    {
                        _parent.P_207_Kwota = value;
                    }, () => _parent._p_207_Kwota_user, value =>
                    {
                        _parent._p_207_Kwota_user = value;
                    }, () => _parent.P_207_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_207, () => _parent.P_207_Validate(),
                        PIT_36._field_p_207.Help),
                    Rodzaj.Malzonek,
                    _parent._form.parent.wizard);
                break;
            // Fields 208 and 209 share one wizard type. 208 is passed PositiveAndNegativePln with
            // flags P_59, P_65 and P_67_50_Zwolnienie. 209 is passed PositivePln with P_60, P_66
            // and P_68_51_Zwolnienie. The label "SPOŁECZNE" is the same for both.
            case "208":
                // The order is four editable amounts: three labelled PIT-11 slips, and P_208_zDG
                // with no label or help. Then come the read-only P_208 with help but no validator,
                // Rodzaj, the "SPOŁECZNE" text, two editable flags, two read-only flags and the
                // host. P_67_50_Zwolnienie and P_208_CzyDGN go in as BoolWrapperRead, so the
                // wizard receives only their getters.
                swType = new Wizard_SubWizardSpoleczneZdrowotne(
                    new NullableDecimalWrapper(() => _parent.P_208_zPIT11, value =>
                    {
                        _parent.P_208_zPIT11 = value;
                    }, () => _parent._p_208_zPIT11_user, value =>
                    {
                        _parent._p_208_zPIT11_user = value;
                    }, " (PIT-11 poz. 95)", () => _parent.P_208_zPIT11_Validate(), PIT_36._field_p_208_zPIT11.Help),
                    new NullableDecimalWrapper(() => _parent.P_208_zPIT11_26E, value =>
                    {
                        _parent.P_208_zPIT11_26E = value;
                    }, () => _parent._p_208_zPIT11_26E_user, value =>
                    {
                        _parent._p_208_zPIT11_26E_user = value;
                    }, " (PIT-11 poz. 96)", () => _parent.P_208_zPIT11_26E_Validate(),
                        PIT_36._field_p_208_zPIT11_26E.Help),
                    new NullableDecimalWrapper(() => _parent.P_208_zPIT11_nieodliczane, value =>
                    {
                        _parent.P_208_zPIT11_nieodliczane = value;
                    }, () => _parent._p_208_zPIT11_nieodliczane_user, value =>
                    {
                        _parent._p_208_zPIT11_nieodliczane_user = value;
                    }, " (PIT-11 poz. 97)", () => _parent.P_208_zPIT11_nieodliczane_Validate(),
                        PIT_36._field_p_208_zPIT11_nieodliczane.Help),
                    new NullableDecimalWrapper(() => _parent.P_208_zDG, value =>
                    {
                        _parent.P_208_zDG = value;
                    }, () => _parent._p_208_zDG_user, value =>
                    {
                        _parent._p_208_zDG_user = value;
                    }, () => _parent.P_208_zDG_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_208, PIT_36._field_p_208.Help),
                    Rodzaj.Melsarel, "SPOŁECZNE",
                    new BoolWrapper(() => _parent.P_59, value =>
                    {
                        _parent.P_59 = value;
                    }, () => _parent.P_59_Validate(), _parent._field_p_59_Help),
                    new BoolWrapper(() => _parent.P_65, value =>
                    {
                        _parent.P_65 = value;
                    }, () => _parent.P_65_Validate(), _parent._field_p_65_Help),
                    new BoolWrapperRead(() => _parent.P_67_50_Zwolnienie),
                    new BoolWrapperRead(() => _parent.P_208_CzyDGN), _parent._form.parent.wizard);
                break;
            case "209":
                // This mirrors 208, with every 208 property swapped for its 209 counterpart and
                // Rodzaj.Malzonek in place of Rodzaj.Melsarel. The slip labels, positions 95, 96
                // and 97, and the "SPOŁECZNE" text are the same as for 208. P_209 is also passed
                // without a validator, matching its two-argument entry in GetPage.
                swType = new Wizard_SubWizardSpoleczneZdrowotne(
                    new NullableDecimalWrapper(() => _parent.P_209_zPIT11, value =>
                    {
                        _parent.P_209_zPIT11 = value;
                    }, () => _parent._p_209_zPIT11_user, value =>
                    {
                        _parent._p_209_zPIT11_user = value;
                    }, " (PIT-11 poz. 95)", () => _parent.P_209_zPIT11_Validate(), PIT_36._field_p_209_zPIT11.Help),
                    new NullableDecimalWrapper(() => _parent.P_209_zPIT11_26E, value =>
                    {
                        _parent.P_209_zPIT11_26E = value;
                    }, () => _parent._p_209_zPIT11_26E_user, value =>
                    {
                        _parent._p_209_zPIT11_26E_user = value;
                    }, " (PIT-11 poz. 96)", () => _parent.P_209_zPIT11_26E_Validate(),
                        PIT_36._field_p_209_zPIT11_26E.Help),
                    new NullableDecimalWrapper(() => _parent.P_209_zPIT11_nieodliczane, value =>
                    {
                        _parent.P_209_zPIT11_nieodliczane = value;
                    }, () => _parent._p_209_zPIT11_nieodliczane_user, value =>
                    {
                        _parent._p_209_zPIT11_nieodliczane_user = value;
                    }, " (PIT-11 poz. 97)", () => _parent.P_209_zPIT11_nieodliczane_Validate(),
                        PIT_36._field_p_209_zPIT11_nieodliczane.Help),
                    new NullableDecimalWrapper(() => _parent.P_209_zDG, value =>
                    {
                        _parent.P_209_zDG = value;
                    }, () => _parent._p_209_zDG_user, value =>
                    {
                        _parent._p_209_zDG_user = value;
                    }, () => _parent.P_209_zDG_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_209, PIT_36._field_p_209.Help),
                    Rodzaj.Malzonek, "SPOŁECZNE",
                    new BoolWrapper(() => _parent.P_60, value =>
                    {
                        _parent.P_60 = value;
                    }, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                    new BoolWrapper(() => _parent.P_66, value =>
                    {
                        _parent.P_66 = value;
                    }, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                    new BoolWrapperRead(() => _parent.P_68_51_Zwolnienie),
                    new BoolWrapperRead(() => _parent.P_209_CzyDGN), _parent._form.parent.wizard);
                break;
            // Fields 214 to 223 come in pairs that open the same deduction wizard with the same
            // description text. Within each pair, the even field passes PositiveAndNegativePln and
            // the odd field PositivePln. Each field still edits its own _Kwota amount, and its
            // total is read-only.
            case "214":
                // The argument order for this wizard is: editable _Kwota amount, read-only total
                // with help, description text, Rodzaj and host. Text and Rodzaj come in the
                // reverse of the order used by most other wizards here, where Rodzaj precedes the
                // description.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_214_Kwota, value =>
                    {
                        _parent.P_214_Kwota = value;
                    }, () => _parent._p_214_Kwota_user, value =>
                    {
                        _parent._p_214_Kwota_user = value;
                    }, () => _parent.P_214_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_214, PIT_36._field_p_214.Help),
                    "kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy",
                    Rodzaj.Melsarel, _parent._form.parent.wizard);
                break;
            case "215":
                // The description text is the same as for 214. Only the amount, the total and
                // Rodzaj differ: Malzonek here, Melsarel in 214.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_215_Kwota, value =>
                    {
                        _parent.P_215_Kwota = value;
                    }, () => _parent._p_215_Kwota_user, value =>
                    {
                        _parent._p_215_Kwota_user = value;
                    }, () => _parent.P_215_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_215, PIT_36._field_p_215.Help),
                    "kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy"
                    , Rodzaj.Malzonek, _parent._form.parent.wizard);
                break;
            case "216":
                // This is the second pair. 216 and 217 share only the description string; each
                // case still builds its own wrappers over its own _Kwota amount and total.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_216_Kwota, value =>
                    {
                        _parent.P_216_Kwota = value;
                    }, () => _parent._p_216_Kwota_user, value =>
                    {
                        _parent._p_216_Kwota_user = value;
                    }, () => _parent.P_216_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_216, PIT_36._field_p_216.Help),
                    "kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy"
                    , Rodzaj.Melsarel, _parent._form.parent.wizard);
                break;
            case "217":
                // This pairs with 216: same description, with P_217_Kwota, read-only P_217 and
                // Rodzaj.Malzonek.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_217_Kwota, value =>
                    {
                        _parent.P_217_Kwota = value;
                    }, () => _parent._p_217_Kwota_user, value =>
                    {
                        _parent._p_217_Kwota_user = value;
                    }, () => _parent.P_217_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_217, PIT_36._field_p_217.Help),
                    "kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy"
                    , Rodzaj.Malzonek, _parent._form.parent.wizard);
                break;
            case "218":
                // Third pair, with a new description string shared by 218 and 219. 218 passes
                // Rodzaj.Melsarel, like the other even ids from 214 to 222.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_218_Kwota, value =>
                    {
                        _parent.P_218_Kwota = value;
                    }, () => _parent._p_218_Kwota_user, value =>
                    {
                        _parent._p_218_Kwota_user = value;
                    }, () => _parent.P_218_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_218, PIT_36._field_p_218.Help),
                    "kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodów ze sprzedaży produktów, na podstawie art. 26gb ustawy"
                    , Rodzaj.Melsarel, _parent._form.parent.wizard);
                break;
            case "219":
                // This pairs with 218: same text, with P_219_Kwota, read-only P_219 and
                // Rodzaj.Malzonek, like the other odd ids from 215 to 223.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_219_Kwota, value =>
                    {
                        _parent.P_219_Kwota = value;
                    }, () => _parent._p_219_Kwota_user, value =>
                    {
                        _parent._p_219_Kwota_user = value;
                    }, () => _parent.P_219_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_219, PIT_36._field_p_219.Help),
                    "kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodów ze sprzedaży produktów, na podstawie art. 26gb ustawy"
                    , Rodzaj.Malzonek, _parent._form.parent.wizard);
                break;
            case "220":
                // Fourth pair. The description string is shared with 221, and Rodzaj.Melsarel is
                // passed, as in the other even cases.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_220_Kwota, value =>
                    {
                        _parent.P_220_Kwota = value;
                    }, () => _parent._p_220_Kwota_user, value =>
                    {
                        _parent._p_220_Kwota_user = value;
                    }, () => _parent.P_220_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_220, PIT_36._field_p_220.Help),
                    "kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższę i naukę, na podstawie art. 26ha ustawy"
                    , Rodzaj.Melsarel, _parent._form.parent.wizard);
                break;
            case "221":
                // This pairs with 220: same text, with its own P_221_Kwota and P_221 wrappers, and
                // Rodzaj.Malzonek.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_221_Kwota, value =>
                    {
                        _parent.P_221_Kwota = value;
                    }, () => _parent._p_221_Kwota_user, value =>
                    {
                        _parent._p_221_Kwota_user = value;
                    }, () => _parent.P_221_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_221, PIT_36._field_p_221.Help),
                    "kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższę i naukę, na podstawie art. 26ha ustawy"
                    , Rodzaj.Malzonek, _parent._form.parent.wizard);
                break;
            case "222":
                // Fifth pair. The description string is shared with 223. The editable P_222_Kwota
                // wrapper here is the only one in this group given help text of its own.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_222_Kwota, value =>
                    {
                        _parent.P_222_Kwota = value;
                    }, () => _parent._p_222_Kwota_user, value =>
                    {
                        // Only this deduction wrapper passes its own help text from the field
                        // definition. The others in this group pass none.
                        _parent._p_222_Kwota_user = value;
                    }, () => _parent.P_222_Kwota_Validate(), PIT_36._field_p_222_Kwota.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_222, PIT_36._field_p_222.Help),
                    "wydatków na nabycie terminala płatniczego oraz wydatków związancyh z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy"
                    , Rodzaj.Melsarel, _parent._form.parent.wizard);
                break;
            case "223":
                // This pairs with 222, but its P_223_Kwota wrapper ends at the validator and
                // passes no help text.
                swType = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_223_Kwota, value =>
                    {
                        _parent.P_223_Kwota = value;
                    }, () => _parent._p_223_Kwota_user, value =>
                    {
                        _parent._p_223_Kwota_user = value;
                    }, () => _parent.P_223_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_223, PIT_36._field_p_223.Help),
                    "wydatków na nabycie terminala płatniczego oraz wydatków związancyh z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy"
                    , Rodzaj.Malzonek, _parent._form.parent.wizard);
                break;
            default:
                // This branch is reached by every typed-only id, such as 157, 158, 162, 163 or 210
                // to 213, as well as by unknown ids.
                throw new FieldNotFoundException(field, this);
        }

        // This runs only after a case has assigned swType. The default branch throws first, so an
        // unknown field never replaces the wizard that is open.
        _parent._form.parent.SetCurrentSubWizardClass(swType);
    }

    /// <summary>
    /// Moves forward to the page at index 4 of the parent's page list. It returns null, so the
    /// caller gets no extra data with the step.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        // No validation result of this page is checked before the switch, so moving on does not
        // depend on the fields being valid. The page object at index 4 is taken from
        // _parent.Pages, the same list Back uses.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[4]);
        // The null is returned after the switch has already been requested. A caller that tests
        // the result therefore sees the page change already made, with no extra data.
        return null;
    }

    /// <summary>
    /// Moves back to the page at index 2. The indexes are fixed in code and must change if pages
    /// are added or removed from the list.
    /// </summary>
    public override void Back()
    {
        // Like Next, Back switches the current model class directly, with no check of this page's
        // fields. Together with Next's index 4, this is the only place in this file that encodes
        // where this page sits in Pages.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
    }

    /// <summary>
    /// Page name shown to the user.
    /// </summary>
    public override string Name => "Strona nr 4";

    /// <summary>
    /// This compares references, so it is true only when this very page object is the current one,
    /// not merely another page of the same kind.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
