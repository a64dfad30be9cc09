/*
 * Maps the third PIT_37 wizard page, fields 89 to 140, onto members of the form object it is
 * given, and stores no data itself. GetPage draws the page. SetValue writes a typed edit as both a
 * parsed value and its cleaned text, clears the form cache, then returns all 52 fields redrawn,
 * and GetUserValue hands that text back. Fields that cannot be typed into are filled through
 * SubWizardClick, which builds a helper whose wrappers reach the form's members through delegates
 * and then makes it current. Next and Back switch pages by fixed index in the parent's page list.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;
using System;
using System.Collections.Generic;
using System.Globalization;


namespace Model.Forms
{
    /// <summary>
    /// Third page of the PIT_37 wizard. It holds no figures of its own: every value, raw user text,
    /// check and help text lives on the parent form object, and this class only maps field numbers
    /// to those members.
    /// </summary>
    public class PIT_37_page_3 : APage
    {
        /// <summary>
        /// Typed reference to the owning form, so the page can reach the PIT_37 members directly
        /// without casting the base-class Parent.
        /// </summary>
        private readonly PIT_37 _parent;

        /// <summary>
        /// Both the typed field and the base Parent get the same object. The base class sees this
        /// page through Parent, while this class uses _parent throughout.
        /// </summary>
        public PIT_37_page_3(PIT_37 parent)
        {
            // Nothing checks for null here. A null parent is stored as it is and only fails, with
            // a NullReferenceException, on the first member access in GetPage, SetValue or another
            // method.
            _parent = parent;
            // Both references must be the same object. Every method of this class navigates
            // through _parent._form.parent and never through the base Parent, so pointing them at
            // different forms would split which form the base class and this page act on.
            Parent = parent;
        }

        /// <summary>
        /// The background image name must match a file shipped with the wizard. Field positions on
        /// the page are laid out against this image.
        /// </summary>
        public override string GetPageBackground()
        {
            // A constant with no dependence on form state, so every call returns the same name
            // whatever has been entered.
            return "PIT-37_str3.gif";
        }

        /// <summary>
        /// Builds the full field list for fields 89 to 140 in form order. Each entry carries the
        /// display text and the current check result, so the page can be drawn with its warnings in
        /// one pass.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // Capacity 52 matches the number of entries, one per field from 89 to 140 inclusive.
            // Keep the two in step when adding or removing a field, and keep this list in the same
            // order and set as the refresh list in SetValue.
            return new List<FieldDefinition>(52)
            {
                new FieldDefinition(PIT_37._field_p_89, _parent.P_89.ToString(FieldType.Integer), _parent.P_89_Validate()),
                new FieldDefinition(PIT_37._field_p_90.AppendHelp(_parent._field_p_90_Help), _parent.P_90.ToString(FieldType.Integer), _parent.P_90_Validate()),
                new FieldDefinition(PIT_37._field_p_91, _parent.P_91.ToString(FieldType.Integer), _parent.P_91_Validate()),
                new FieldDefinition(PIT_37._field_p_92, _parent.P_92.ToString(FieldType.Integer), _parent.P_92_Validate()),
                new FieldDefinition(PIT_37._field_p_93, _parent.P_93.ToString(FieldType.Currency), _parent.P_93_Validate()),
                new FieldDefinition(PIT_37._field_p_94, _parent.P_94.ToString(FieldType.Integer), _parent.P_94_Validate()),
                new FieldDefinition(PIT_37._field_p_95, _parent.P_95.ToString(FieldType.Integer), _parent.P_95_Validate()),
                new FieldDefinition(PIT_37._field_p_96, _parent.P_96.ToString(FieldType.Integer), _parent.P_96_Validate()),
                new FieldDefinition(PIT_37._field_p_97, _parent.P_97.ToString(FieldType.Integer), _parent.P_97_Validate()),
                new FieldDefinition(PIT_37._field_p_98, _parent.P_98.ToString(FieldType.Currency), _parent.P_98_Validate()),
                new FieldDefinition(PIT_37._field_p_99, _parent.P_99.ToString(FieldType.Integer), _parent.P_99_Validate()),
                new FieldDefinition(PIT_37._field_p_100, _parent.P_100.ToString(FieldType.Integer), _parent.P_100_Validate()),
                new FieldDefinition(PIT_37._field_p_101, _parent.P_101.ToString(FieldType.Integer), _parent.P_101_Validate()),
                new FieldDefinition(PIT_37._field_p_102, _parent.P_102.ToString(FieldType.Integer), _parent.P_102_Validate()),
                new FieldDefinition(PIT_37._field_p_103, _parent.P_103.ToString(FieldType.Currency), _parent.P_103_Validate()),
                new FieldDefinition(PIT_37._field_p_104, _parent.P_104.ToString(FieldType.Integer), _parent.P_104_Validate()),
                new FieldDefinition(PIT_37._field_p_105, _parent.P_105.ToString(FieldType.Integer), _parent.P_105_Validate()),
                new FieldDefinition(PIT_37._field_p_106, _parent.P_106.ToString(FieldType.Integer), _parent.P_106_Validate()),
                new FieldDefinition(PIT_37._field_p_107, _parent.P_107.ToString(FieldType.Integer), _parent.P_107_Validate()),
                new FieldDefinition(PIT_37._field_p_108, _parent.P_108.ToString(FieldType.Integer), _parent.P_108_Validate()),
                new FieldDefinition(PIT_37._field_p_109, _parent.P_109.ToString(FieldType.Integer), _parent.P_109_Validate()),
                new FieldDefinition(PIT_37._field_p_110, _parent.P_110.ToString(FieldType.Currency), _parent.P_110_Validate()),
                new FieldDefinition(PIT_37._field_p_111, _parent.P_111.ToString(FieldType.Integer), _parent.P_111_Validate()),
                new FieldDefinition(PIT_37._field_p_112, _parent.P_112.ToString(FieldType.Integer), _parent.P_112_Validate()),
                new FieldDefinition(PIT_37._field_p_113, _parent.P_113.ToString(FieldType.Integer), _parent.P_113_Validate()),
                new FieldDefinition(PIT_37._field_p_114, _parent.P_114.ToString(FieldType.Integer), _parent.P_114_Validate()),
                new FieldDefinition(PIT_37._field_p_115, _parent.P_115.ToString(FieldType.Integer), _parent.P_115_Validate()),
                new FieldDefinition(PIT_37._field_p_116, _parent.P_116.ToString(FieldType.Integer), _parent.P_116_Validate()),
                new FieldDefinition(PIT_37._field_p_117, _parent.P_117.ToString(FieldType.Currency), _parent.P_117_Validate()),
                new FieldDefinition(PIT_37._field_p_118, _parent.P_118.ToString(FieldType.Integer), _parent.P_118_Validate()),
                new FieldDefinition(PIT_37._field_p_119, _parent.P_119.ToString(FieldType.Integer), _parent.P_119_Validate()),
                new FieldDefinition(PIT_37._field_p_120, _parent.P_120.ToString(FieldType.Integer), _parent.P_120_Validate()),
                new FieldDefinition(PIT_37._field_p_121, _parent.P_121.ToString(FieldType.Integer), _parent.P_121_Validate()),
                new FieldDefinition(PIT_37._field_p_122, _parent.P_122.ToString(FieldType.Integer), _parent.P_122_Validate()),
                new FieldDefinition(PIT_37._field_p_123, _parent.P_123.ToString(FieldType.Integer), _parent.P_123_Validate()),
                new FieldDefinition(PIT_37._field_p_124, _parent.P_124.ToString(FieldType.Integer), _parent.P_124_Validate()),
                new FieldDefinition(PIT_37._field_p_125, _parent.P_125.ToString(FieldType.Currency), _parent.P_125_Validate()),
                new FieldDefinition(PIT_37._field_p_126, _parent.P_126.ToString(FieldType.Integer), _parent.P_126_Validate()),
                new FieldDefinition(PIT_37._field_p_127, _parent.P_127.ToString(FieldType.Integer), _parent.P_127_Validate()),
                new FieldDefinition(PIT_37._field_p_128, _parent.P_128.ToString(FieldType.Integer), _parent.P_128_Validate()),
                new FieldDefinition(PIT_37._field_p_129, _parent.P_129.ToString(FieldType.Integer), _parent.P_129_Validate()),
                new FieldDefinition(PIT_37._field_p_130, _parent.P_130.ToString(FieldType.Integer), _parent.P_130_Validate()),
                new FieldDefinition(PIT_37._field_p_131, _parent.P_131.ToString(FieldType.Integer), _parent.P_131_Validate()),
                new FieldDefinition(PIT_37._field_p_132, _parent.P_132.ToString(FieldType.Integer), _parent.P_132_Validate()),
                new FieldDefinition(PIT_37._field_p_133, _parent.P_133.ToString(FieldType.Currency), _parent.P_133_Validate()),
                new FieldDefinition(PIT_37._field_p_134, _parent.P_134.ToString(FieldType.Integer), _parent.P_134_Validate()),
                new FieldDefinition(PIT_37._field_p_135, _parent.P_135, _parent.P_135_Validate()),
                new FieldDefinition(PIT_37._field_p_136, _parent.P_136.ToString(FieldType.Integer), _parent.P_136_Validate()),
                new FieldDefinition(PIT_37._field_p_137, _parent.P_137.ToString(FieldType.Integer), _parent.P_137_Validate()),
                new FieldDefinition(PIT_37._field_p_138, _parent.P_138.ToString(FieldType.Integer), _parent.P_138_Validate()),
                new FieldDefinition(PIT_37._field_p_139, _parent.P_139.ToString(FieldType.Integer), _parent.P_139_Validate()),
                new FieldDefinition(PIT_37._field_p_140, _parent.P_140.ToString(FieldType.Integer), _parent.P_140_Validate()),
            };
        }

        /// <summary>
        /// Returns the raw text the user last typed for an editable field, so the page can show the
        /// input as typed rather than the reformatted value. Only fields that SetValue accepts are
        /// listed here. Calculated fields such as 89, 90, 93 or 135 have no user text and fall to
        /// the exception, so this switch and the one in SetValue must name exactly the same fields.
        /// </summary>
        public override string? GetUserValue(string field)
        {
            // Matching is exact and case-sensitive, so "091" or " 91" reach the throw, and a null
            // field also falls to the discard branch and throws. There are 34 names here. The
            // other 18 page fields (89, 90, 93, 94, 95, 98, 100, 103, 104, 105, 113, 117, 118,
            // 120, 126, 127, 135, 136) are exactly the cases in SubWizardClick, so 34 + 18 = 52
            // and each field on the page is reachable by exactly one route.
            return field switch
            {
                "91" => _parent._p_91_user,
                "92" => _parent._p_92_user,
                "96" => _parent._p_96_user,
                "97" => _parent._p_97_user,
                "99" => _parent._p_99_user,
                "101" => _parent._p_101_user,
                "102" => _parent._p_102_user,
                "106" => _parent._p_106_user,
                "107" => _parent._p_107_user,
                "108" => _parent._p_108_user,
                "109" => _parent._p_109_user,
                "110" => _parent._p_110_user,
                "111" => _parent._p_111_user,
                "112" => _parent._p_112_user,
                "114" => _parent._p_114_user,
                "115" => _parent._p_115_user,
                "116" => _parent._p_116_user,
                "119" => _parent._p_119_user,
                "121" => _parent._p_121_user,
                "122" => _parent._p_122_user,
                "123" => _parent._p_123_user,
                "124" => _parent._p_124_user,
                "125" => _parent._p_125_user,
                "128" => _parent._p_128_user,
                "129" => _parent._p_129_user,
                "130" => _parent._p_130_user,
                "131" => _parent._p_131_user,
                "132" => _parent._p_132_user,
                "133" => _parent._p_133_user,
                "134" => _parent._p_134_user,
                "137" => _parent._p_137_user,
                "138" => _parent._p_138_user,
                "139" => _parent._p_139_user,
                "140" => _parent._p_140_user,
                _ => throw new FieldNotFoundException(field, this),
            };
        }

        /// <summary>
        /// Stores one edited field and returns the refreshed state of every field on the page. An
        /// unknown field throws before anything is stored, so a bad name never leaves a partial
        /// change behind.
        /// </summary>
        public override IReadOnlyList<FieldUpdate>? SetValue(string field, string value)
        {
            // The input is upper-cased with Polish culture rules, then trimmed, before both
            // parsing and storing. Stored user text therefore never has surrounding spaces and
            // never differs by case from what was parsed. The fixed culture keeps the result the
            // same whatever the machine's regional settings are.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // Each case parses the text into the typed value and also keeps the cleaned text. The
            // parsed value feeds the calculations, and the text is what GetUserValue hands back
            // for redisplay.
            switch (field)
            {
                // Each case writes the parsed member first and the text second, with no branch for
                // text that fails to parse. Unparseable text is therefore still stored, which is
                // the pair the PIT_37 checks compare to report it. A null value never gets this
                // far, because the ToUpper call above throws first. Example: "  250 " is trimmed
                // to "250", P_91 is built from "250", and "250" is what GetUserValue returns.
                case "91":
                    _parent.P_91 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_91_user = value;
                    break;
                // Field 92 is the last typed field before 93, which is Currency-formatted and
                // filled only through its helper.
                case "92":
                    _parent.P_92 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_92_user = value;
                    break;
                // Fields 93 to 95 before this one come from helpers, so 96 is the next field that
                // SetValue accepts.
                case "96":
                    _parent.P_96 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_96_user = value;
                    break;
                // Same pattern as above. An empty string after trimming is stored as "" and still
                // builds a NullableDecimal from it, so the checks treat the field as untouched.
                case "97":
                    _parent.P_97 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_97_user = value;
                    break;
                // Field 98 just before this one is a helper field, so 99 stands alone between two
                // helper-filled fields.
                case "99":
                    _parent.P_99 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_99_user = value;
                    break;
                // Field 100 before this one is filled through its helper, and 101 and 102 are both
                // typed.
                case "101":
                    _parent.P_101 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_101_user = value;
                    break;
                // Field 103, which follows, is helper-filled again.
                case "102":
                    _parent.P_102 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_102_user = value;
                    break;
                // Fields 103 to 105 are helper fields, so after 102 the next typed field is 106,
                // starting a run that continues to 112.
                case "106":
                    _parent.P_106 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_106_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "107":
                    _parent.P_107 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_107_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "108":
                    _parent.P_108 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_108_user = value;
                    break;
                // The last Integer field before 110, which is parsed differently.
                case "109":
                    _parent.P_109 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_109_user = value;
                    break;
                // Field 110 is parsed as Decimal, not Integer, matching how GetPage formats it.
                // Parsing it as Integer would not match the format used to show it.
                case "110":
                    // Of the 34 typed fields only 110, 125 and 133 are parsed with Currency, and
                    // the rest use Integer. The same three are the only typed fields redrawn with
                    // Currency in GetPage and in the refresh list below.
                    _parent.P_110 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_110_user = value;
                    break;
                // Back to Integer after the Currency field 110.
                case "111":
                    _parent.P_111 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_111_user = value;
                    break;
                // Field 113, which follows, is filled only through its helper, so 112 ends this
                // run of typed fields.
                case "112":
                    _parent.P_112 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_112_user = value;
                    break;
                // Typed fields resume at 114 after the helper field 113.
                case "114":
                    _parent.P_114 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_114_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "115":
                    _parent.P_115 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_115_user = value;
                    break;
                // Fields 117 and 118 after this one are helper fields.
                case "116":
                    _parent.P_116 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_116_user = value;
                    break;
                // Field 119 is typed here into P_119 directly. The field 120 helper writes the
                // separate P_119_zPIT11_mac and P_119_zPIT40A11A_mac members, so typing here does
                // not change what that helper shows in its inputs.
                case "119":
                    _parent.P_119 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_119_user = value;
                    break;
                // Field 120 before this is helper-filled, so typing resumes at 121 and runs to
                // 125.
                case "121":
                    _parent.P_121 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_121_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "122":
                    _parent.P_122 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_122_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "123":
                    _parent.P_123 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_123_user = value;
                    break;
                // The last Integer field before the Currency field 125.
                case "124":
                    _parent.P_124 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_124_user = value;
                    break;
                // Field 125 is one of the few editable Decimal fields. Its parse type must stay
                // equal to the FieldType used in GetPage and in the refresh list below.
                case "125":
                    // After 125 the fields 126 and 127 are reached only through their helpers.
                    _parent.P_125 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_125_user = value;
                    break;
                // Typed fields resume at 128 and run to 134.
                case "128":
                    _parent.P_128 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_128_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "129":
                    _parent.P_129 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_129_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "130":
                    _parent.P_130 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_130_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "131":
                    _parent.P_131 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_131_user = value;
                    break;
                // The last Integer field before the Currency field 133.
                case "132":
                    _parent.P_132 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_132_user = value;
                    break;
                // Field 133 is parsed as Decimal, in line with its display format.
                case "133":
                    // The cleaned text is stored here as it is, so GetUserValue returns the
                    // upper-cased, trimmed input rather than the Currency-formatted redisplay.
                    _parent.P_133 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_133_user = value;
                    break;
                // Fields 135 and 136 after this one share a single helper, so 134 ends this run of
                // typed fields.
                case "134":
                    _parent.P_134 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_134_user = value;
                    break;
                // Typed fields resume at 137 and run to the end of the page at 140.
                case "137":
                    _parent.P_137 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_137_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "138":
                    _parent.P_138 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_138_user = value;
                    break;
                // Same pattern as above, Integer parse and raw text kept.
                case "139":
                    _parent.P_139 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_139_user = value;
                    break;
                // The last field on the page. The refresh list below also ends at 140.
                case "140":
                    _parent.P_140 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_140_user = value;
                    break;
                // Unknown fields, including calculated ones that the user cannot type into, end
                // here and nothing is changed.
                default:
                    // A null field lands here too, because no case label matches null. The cleaned
                    // value is only a local copy, so throwing leaves no trace on the form and
                    // skips both the cache clear and the refresh list.
                    throw new FieldNotFoundException(field, this);
            }

            // The form's cache is cleared after the value is stored and before the refresh list is
            // built. Calculated fields such as 89, 93 or 136 are then read anew from the changed
            // inputs. If the order were reversed, or the call left out, the page would show totals
            // from before the edit.
            _parent._form.ClearCache();

            // Every field on the page is returned, not just the edited one. One input can change
            // several calculated fields and their checks elsewhere on the page. Capacity 52
            // matches the entries for 89 to 140.
            return new List<FieldUpdate>(52)
            {
                new FieldUpdate("89", _parent.P_89.ToString(FieldType.Integer), _parent.P_89_Validate()),
                new FieldUpdate("90", _parent.P_90.ToString(FieldType.Integer), _parent.P_90_Validate()),
                new FieldUpdate("91", _parent.P_91.ToString(FieldType.Integer), _parent.P_91_Validate()),
                new FieldUpdate("92", _parent.P_92.ToString(FieldType.Integer), _parent.P_92_Validate()),
                new FieldUpdate("93", _parent.P_93.ToString(FieldType.Currency), _parent.P_93_Validate()),
                new FieldUpdate("94", _parent.P_94.ToString(FieldType.Integer), _parent.P_94_Validate()),
                new FieldUpdate("95", _parent.P_95.ToString(FieldType.Integer), _parent.P_95_Validate()),
                new FieldUpdate("96", _parent.P_96.ToString(FieldType.Integer), _parent.P_96_Validate()),
                new FieldUpdate("97", _parent.P_97.ToString(FieldType.Integer), _parent.P_97_Validate()),
                new FieldUpdate("98", _parent.P_98.ToString(FieldType.Currency), _parent.P_98_Validate()),
                new FieldUpdate("99", _parent.P_99.ToString(FieldType.Integer), _parent.P_99_Validate()),
                new FieldUpdate("100", _parent.P_100.ToString(FieldType.Integer), _parent.P_100_Validate()),
                new FieldUpdate("101", _parent.P_101.ToString(FieldType.Integer), _parent.P_101_Validate()),
                new FieldUpdate("102", _parent.P_102.ToString(FieldType.Integer), _parent.P_102_Validate()),
                new FieldUpdate("103", _parent.P_103.ToString(FieldType.Currency), _parent.P_103_Validate()),
                new FieldUpdate("104", _parent.P_104.ToString(FieldType.Integer), _parent.P_104_Validate()),
                new FieldUpdate("105", _parent.P_105.ToString(FieldType.Integer), _parent.P_105_Validate()),
                new FieldUpdate("106", _parent.P_106.ToString(FieldType.Integer), _parent.P_106_Validate()),
                new FieldUpdate("107", _parent.P_107.ToString(FieldType.Integer), _parent.P_107_Validate()),
                new FieldUpdate("108", _parent.P_108.ToString(FieldType.Integer), _parent.P_108_Validate()),
                new FieldUpdate("109", _parent.P_109.ToString(FieldType.Integer), _parent.P_109_Validate()),
                new FieldUpdate("110", _parent.P_110.ToString(FieldType.Currency), _parent.P_110_Validate()),
                new FieldUpdate("111", _parent.P_111.ToString(FieldType.Integer), _parent.P_111_Validate()),
                new FieldUpdate("112", _parent.P_112.ToString(FieldType.Integer), _parent.P_112_Validate()),
                new FieldUpdate("113", _parent.P_113.ToString(FieldType.Integer), _parent.P_113_Validate()),
                new FieldUpdate("114", _parent.P_114.ToString(FieldType.Integer), _parent.P_114_Validate()),
                new FieldUpdate("115", _parent.P_115.ToString(FieldType.Integer), _parent.P_115_Validate()),
                new FieldUpdate("116", _parent.P_116.ToString(FieldType.Integer), _parent.P_116_Validate()),
                new FieldUpdate("117", _parent.P_117.ToString(FieldType.Currency), _parent.P_117_Validate()),
                new FieldUpdate("118", _parent.P_118.ToString(FieldType.Integer), _parent.P_118_Validate()),
                new FieldUpdate("119", _parent.P_119.ToString(FieldType.Integer), _parent.P_119_Validate()),
                new FieldUpdate("120", _parent.P_120.ToString(FieldType.Integer), _parent.P_120_Validate()),
                new FieldUpdate("121", _parent.P_121.ToString(FieldType.Integer), _parent.P_121_Validate()),
                new FieldUpdate("122", _parent.P_122.ToString(FieldType.Integer), _parent.P_122_Validate()),
                new FieldUpdate("123", _parent.P_123.ToString(FieldType.Integer), _parent.P_123_Validate()),
                new FieldUpdate("124", _parent.P_124.ToString(FieldType.Integer), _parent.P_124_Validate()),
                new FieldUpdate("125", _parent.P_125.ToString(FieldType.Currency), _parent.P_125_Validate()),
                new FieldUpdate("126", _parent.P_126.ToString(FieldType.Integer), _parent.P_126_Validate()),
                new FieldUpdate("127", _parent.P_127.ToString(FieldType.Integer), _parent.P_127_Validate()),
                new FieldUpdate("128", _parent.P_128.ToString(FieldType.Integer), _parent.P_128_Validate()),
                new FieldUpdate("129", _parent.P_129.ToString(FieldType.Integer), _parent.P_129_Validate()),
                new FieldUpdate("130", _parent.P_130.ToString(FieldType.Integer), _parent.P_130_Validate()),
                new FieldUpdate("131", _parent.P_131.ToString(FieldType.Integer), _parent.P_131_Validate()),
                new FieldUpdate("132", _parent.P_132.ToString(FieldType.Integer), _parent.P_132_Validate()),
                new FieldUpdate("133", _parent.P_133.ToString(FieldType.Currency), _parent.P_133_Validate()),
                new FieldUpdate("134", _parent.P_134.ToString(FieldType.Integer), _parent.P_134_Validate()),
                new FieldUpdate("135", _parent.P_135, _parent.P_135_Validate()),
                new FieldUpdate("136", _parent.P_136.ToString(FieldType.Integer), _parent.P_136_Validate()),
                new FieldUpdate("137", _parent.P_137.ToString(FieldType.Integer), _parent.P_137_Validate()),
                new FieldUpdate("138", _parent.P_138.ToString(FieldType.Integer), _parent.P_138_Validate()),
                new FieldUpdate("139", _parent.P_139.ToString(FieldType.Integer), _parent.P_139_Validate()),
                new FieldUpdate("140", _parent.P_140.ToString(FieldType.Integer), _parent.P_140_Validate()),
            };
        }

        /// <summary>
        /// Opens the helper dialog behind a calculated field. The helper reads and writes the
        /// parent's members through getter and setter delegates, so whatever the user enters there
        /// lands straight on the form. Unknown fields throw and no helper is set.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // Assigned in every case, because the default branch throws. The call after the switch
            // therefore always has a helper.
            ISubWizard subWizard;

            // Every helper's wrappers capture _parent through lambdas, so each getter reads the
            // form member at the moment it is called and each setter writes straight into it.
            // Nothing is copied at click time. All 18 cases end with the same
            // _parent._form.parent.wizard argument. The cases cover exactly the page fields that
            // GetUserValue and SetValue reject.
            switch (field)
            {
                // Helper for employment income in field 89. The first argument and the wrappers
                // that follow take PIT-11 figures. The poz. labels are the certificate positions
                // shown to the user next to each input. The nulls mark inputs this helper variant
                // does not use. The last two wrappers are read-only totals, so the user sees the
                // resulting field 43 and field 89 values without being able to edit them.
                case "89":
                    // The P_35, P_37, P_39 and P_41 flags passed here are the same members that
                    // other helpers on this page receive. Ticking one here changes it for every
                    // helper and for the rest of the form.
                    subWizard = new Wizard_SubWizardPrzychodyPraca(
                        new NullableDecimalWrapper(() => _parent.P_89_zPIT11, value => _parent.P_89_zPIT11 = value, () => _parent._p_89_zPIT11_user, value => _parent._p_89_zPIT11_user = value, " (PIT-11 poz. 29)", () => _parent.P_89_zPIT11_Validate(), PIT_37._field_p_89_zPIT11.Help),
                        null,
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_37, value => _parent.P_37 = value, () => _parent.P_37_Validate(), _parent._field_p_37_Help),
                        new BoolWrapper(() => _parent.P_39, value => _parent.P_39 = value, () => _parent.P_39_Validate(), _parent._field_p_39_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        new NullableDecimalWrapper(() => _parent.P_89_zPIT11_26, value => _parent.P_89_zPIT11_26 = value, () => _parent._p_89_zPIT11_26_user, value => _parent._p_89_zPIT11_26_user = value, " (PIT-11 poz. 36)", () => _parent.P_89_zPIT11_26_Validate(), PIT_37._field_p_89_zPIT11_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_43_zPIT11, value => _parent.P_43_zPIT11 = value, () => _parent._p_43_zPIT11_user, value => _parent._p_43_zPIT11_user = value, " (PIT-11 poz. 110)", () => _parent.P_43_zPIT11_Validate(), PIT_37._field_p_43_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_89_zPIT11_E, value => _parent.P_89_zPIT11_E = value, () => _parent._p_89_zPIT11_E_user, value => _parent._p_89_zPIT11_E_user = value, " (PIT-11 poz. 43)", () => _parent.P_89_zPIT11_E_Validate(), PIT_37._field_p_89_zPIT11_E.Help),
                        new NullableDecimalWrapper(() => _parent.P_89_zPIT11_Ez, value => _parent.P_89_zPIT11_Ez = value, () => _parent._p_89_zPIT11_Ez_user, value => _parent._p_89_zPIT11_Ez_user = value, " (PIT-11 poz. 43)", () => _parent.P_89_zPIT11_Ez_Validate(), _parent._field_p_89_zPIT11_Ez_Help),
                        new NullableDecimalWrapper(() => _parent.P_43_zPIT11_2, value => _parent.P_43_zPIT11_2 = value, () => _parent._p_43_zPIT11_2_user, value => _parent._p_43_zPIT11_2_user = value, " (PIT-11 poz. 115)", () => _parent.P_43_zPIT11_2_Validate(), PIT_37._field_p_43_zPIT11_2.Help),
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        new NullableDecimalWrapperRead(() => _parent.P_43, _parent._field_p_43_Help),
                        new NullableDecimalWrapperRead(() => _parent.P_89, () => _parent.P_89_Validate(), PIT_37._field_p_89.Help),
                        Rodzaj.Melsarel,
                        "ze stosunku pracy i stosunków pokrewnych",
                        _parent._form.parent.wizard);
                    // Field 104 reuses the same employment-income helper type with its own members
                    // and positions. Only the descriptive text and the data source differ.
                    break;

                // Helper for field 104, contract income. The argument order must follow the 89
                // case exactly, because the constructor is positional and a swapped wrapper would
                // write to the wrong member.
                case "104":
                    // The income helper takes 23 positional arguments. Slot 1 is the main PIT-11
                    // amount, slot 2 a PIT-40A/11A amount, slots 3 to 6 the four flags, slots 7 to
                    // 11 further PIT-11 inputs, and slots 12 to 17 PIT-40A/11A inputs. Slot 18 is
                    // null in every case, slots 19 and 20 are read-only totals, and the last three
                    // are Rodzaj, the caption and the wizard. Here the labels read poz. 58, 62,
                    // 66, 66, 111 and 116, against 29, 36, 43, 43, 110 and 115 for field 89.
                    subWizard = new Wizard_SubWizardPrzychodyPraca(
                        new NullableDecimalWrapper(() => _parent.P_104_zPIT11, value => _parent.P_104_zPIT11 = value, () => _parent._p_104_zPIT11_user, value => _parent._p_104_zPIT11_user = value, " (PIT-11 poz. 58)", () => _parent.P_104_zPIT11_Validate(), PIT_37._field_p_104_zPIT11.Help),
                        null,
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_37, value => _parent.P_37 = value, () => _parent.P_37_Validate(), _parent._field_p_37_Help),
                        new BoolWrapper(() => _parent.P_39, value => _parent.P_39 = value, () => _parent.P_39_Validate(), _parent._field_p_39_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        new NullableDecimalWrapper(() => _parent.P_104_zPIT11_26, value => _parent.P_104_zPIT11_26 = value, () => _parent._p_104_zPIT11_26_user, value => _parent._p_104_zPIT11_26_user = value, " (PIT-11 poz. 62)", () => _parent.P_104_zPIT11_26_Validate(), PIT_37._field_p_104_zPIT11_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_45_zPIT11, value => _parent.P_45_zPIT11 = value, () => _parent._p_45_zPIT11_user, value => _parent._p_45_zPIT11_user = value, " (PIT-11 poz. 111)", () => _parent.P_45_zPIT11_Validate(), PIT_37._field_p_45_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_104_zPIT11_E, value => _parent.P_104_zPIT11_E = value, () => _parent._p_104_zPIT11_E_user, value => _parent._p_104_zPIT11_E_user = value, " (PIT-11 poz. 66)", () => _parent.P_104_zPIT11_E_Validate(), PIT_37._field_p_104_zPIT11_E.Help),
                        new NullableDecimalWrapper(() => _parent.P_104_zPIT11_Ez, value => _parent.P_104_zPIT11_Ez = value, () => _parent._p_104_zPIT11_Ez_user, value => _parent._p_104_zPIT11_Ez_user = value, " (PIT-11 poz. 66)", () => _parent.P_104_zPIT11_Ez_Validate(), _parent._field_p_104_zPIT11_Ez_Help),
                        new NullableDecimalWrapper(() => _parent.P_45_zPIT11_2, value => _parent.P_45_zPIT11_2 = value, () => _parent._p_45_zPIT11_2_user, value => _parent._p_45_zPIT11_2_user = value, " (PIT-11 poz. 116)", () => _parent.P_45_zPIT11_2_Validate(), PIT_37._field_p_45_zPIT11_2.Help),
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        new NullableDecimalWrapperRead(() => _parent.P_45, _parent._field_p_45_Help),
                        new NullableDecimalWrapperRead(() => _parent.P_104, () => _parent.P_104_Validate(), PIT_37._field_p_104.Help),
                        Rodzaj.Melsarel,
                        "z umowy zlecenie i umowy o dzieło",
                        _parent._form.parent.wizard);
                    // Leaving the switch goes to SetCurrentSubWizardClass below, which is the only
                    // call that makes the built helper visible.
                    break;

                // Helper for field 118. Only P_35 among the flags is passed and most inputs are
                // null, so this variant offers fewer certificate inputs than the 89 and 104 cases.
                case "118":
                    // This variant fills only slots 1, 3, 7 and 8 (poz. 75, 78 and 112 plus the
                    // P_35 flag). Slot 2, slots 4 to 6 and slots 9 to 18 are null, and slots 19
                    // and 20 show P_47 and P_118.
                    subWizard = new Wizard_SubWizardPrzychodyPraca(
                        new NullableDecimalWrapper(() => _parent.P_118_zPIT11_prakt, value => _parent.P_118_zPIT11_prakt = value, () => _parent._p_118_zPIT11_prakt_user, value => _parent._p_118_zPIT11_prakt_user = value, " (PIT-11 poz. 75)", () => _parent.P_118_zPIT11_prakt_Validate(), PIT_37._field_p_118_zPIT11_prakt.Help),
                        null,
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        null,
                        null,
                        null,
                        new NullableDecimalWrapper(() => _parent.P_118_zPIT11_prakt_26, value => _parent.P_118_zPIT11_prakt_26 = value, () => _parent._p_118_zPIT11_prakt_26_user, value => _parent._p_118_zPIT11_prakt_26_user = value, " (PIT-11 poz. 78)", () => _parent.P_118_zPIT11_prakt_26_Validate(), PIT_37._field_p_118_zPIT11_prakt_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_47_zPIT11, value => _parent.P_47_zPIT11 = value, () => _parent._p_47_zPIT11_user, value => _parent._p_47_zPIT11_user = value, " (PIT-11 poz. 112)", () => _parent.P_47_zPIT11_Validate(), PIT_37._field_p_47_zPIT11.Help),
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
                        new NullableDecimalWrapperRead(() => _parent.P_47, _parent._field_p_47_Help),
                        new NullableDecimalWrapperRead(() => _parent.P_118, () => _parent.P_118_Validate(), PIT_37._field_p_118.Help),
                        Rodzaj.Melsarel,
                        "z tytułu praktyk absolwenckich lub staży uczniowskich",
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper opened from field 120. The editable inputs write to the P_119_* and
                // P_49_* members, while the read-only total shown at the end is P_120. It is the
                // only variant here that takes PIT-40A/11A figures alongside PIT-11 ones, so the
                // second argument is not null.
                case "120":
                    // The only income variant with all of slots 1 to 17 filled. The
                    // P_119_zPIT40A11A_* wrappers in slots 2, 12 and 13 get no help text, while
                    // the P_49_zPIT40A11A_* wrappers in slots 14 to 17 do. The latter take their
                    // checks from the PIT_37 validators that report typed text with no parsed
                    // value, one per input, so several can report at once.
                    subWizard = new Wizard_SubWizardPrzychodyPraca(
                        new NullableDecimalWrapper(() => _parent.P_119_zPIT11_mac, value => _parent.P_119_zPIT11_mac = value, () => _parent._p_119_zPIT11_mac_user, value => _parent._p_119_zPIT11_mac_user = value, " (PIT-11 poz. 81)", () => _parent.P_119_zPIT11_mac_Validate(), PIT_37._field_p_119_zPIT11_mac.Help),
                        new NullableDecimalWrapper(() => _parent.P_119_zPIT40A11A_mac, value => _parent.P_119_zPIT40A11A_mac = value, () => _parent._p_119_zPIT40A11A_mac_user, value => _parent._p_119_zPIT40A11A_mac_user = value, " (PIT-40A/11A poz. 42)", () => _parent.P_119_zPIT40A11A_mac_Validate()),
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_37, value => _parent.P_37 = value, () => _parent.P_37_Validate(), _parent._field_p_37_Help),
                        new BoolWrapper(() => _parent.P_39, value => _parent.P_39 = value, () => _parent.P_39_Validate(), _parent._field_p_39_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        new NullableDecimalWrapper(() => _parent.P_119_zPIT11_mac_26, value => _parent.P_119_zPIT11_mac_26 = value, () => _parent._p_119_zPIT11_mac_26_user, value => _parent._p_119_zPIT11_mac_26_user = value, " (PIT-11 poz. 84)", () => _parent.P_119_zPIT11_mac_26_Validate(), PIT_37._field_p_119_zPIT11_mac_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_49_zPIT11, value => _parent.P_49_zPIT11 = value, () => _parent._p_49_zPIT11_user, value => _parent._p_49_zPIT11_user = value, " (PIT-11 poz. 113)", () => _parent.P_49_zPIT11_Validate(), PIT_37._field_p_49_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_119_zPIT11_mac_E, value => _parent.P_119_zPIT11_mac_E = value, () => _parent._p_119_zPIT11_mac_E_user, value => _parent._p_119_zPIT11_mac_E_user = value, " (PIT-11 poz. 87)", () => _parent.P_119_zPIT11_mac_E_Validate(), PIT_37._field_p_119_zPIT11_mac_E.Help),
                        new NullableDecimalWrapper(() => _parent.P_119_zPIT11_mac_Ez, value => _parent.P_119_zPIT11_mac_Ez = value, () => _parent._p_119_zPIT11_mac_Ez_user, value => _parent._p_119_zPIT11_mac_Ez_user = value, " (PIT-11 poz. 87)", () => _parent.P_119_zPIT11_mac_Ez_Validate(), _parent._field_p_119_zPIT11_mac_Ez_Help),
                        new NullableDecimalWrapper(() => _parent.P_49_zPIT11_2, value => _parent.P_49_zPIT11_2 = value, () => _parent._p_49_zPIT11_2_user, value => _parent._p_49_zPIT11_2_user = value, " (PIT-11 poz. 117)", () => _parent.P_49_zPIT11_2_Validate(), PIT_37._field_p_49_zPIT11_2.Help),
                        new NullableDecimalWrapper(() => _parent.P_119_zPIT40A11A_mac_26, value => _parent.P_119_zPIT40A11A_mac_26 = value, () => _parent._p_119_zPIT40A11A_mac_26_user, value => _parent._p_119_zPIT40A11A_mac_26_user = value, " (PIT-40A/11A poz. 38)", () => _parent.P_119_zPIT40A11A_mac_26_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_119_zPIT40A11A_mac_E, value => _parent.P_119_zPIT40A11A_mac_E = value, () => _parent._p_119_zPIT40A11A_mac_E_user, value => _parent._p_119_zPIT40A11A_mac_E_user = value, " (PIT-40A/11A poz. 40)", () => _parent.P_119_zPIT40A11A_mac_E_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_49_zPIT40A11A_26, value => _parent.P_49_zPIT40A11A_26 = value, () => _parent._p_49_zPIT40A11A_26_user, value => _parent._p_49_zPIT40A11A_26_user = value, " (PIT-40A/11A poz. 46)", () => _parent.P_49_zPIT40A11A_26_Validate(), PIT_37._field_p_49_zPIT40A11A_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_49_zPIT40A11A_P, value => _parent.P_49_zPIT40A11A_P = value, () => _parent._p_49_zPIT40A11A_P_user, value => _parent._p_49_zPIT40A11A_P_user = value, " (PIT-40A/11A poz. 47)", () => _parent.P_49_zPIT40A11A_P_Validate(), PIT_37._field_p_49_zPIT40A11A_P.Help),
                        new NullableDecimalWrapper(() => _parent.P_49_zPIT40A11A_4, value => _parent.P_49_zPIT40A11A_4 = value, () => _parent._p_49_zPIT40A11A_4_user, value => _parent._p_49_zPIT40A11A_4_user = value, " (PIT-40A/11A poz. 48)", () => _parent.P_49_zPIT40A11A_4_Validate(), PIT_37._field_p_49_zPIT40A11A_4.Help),
                        new NullableDecimalWrapper(() => _parent.P_49_zPIT40A11A_E, value => _parent.P_49_zPIT40A11A_E = value, () => _parent._p_49_zPIT40A11A_E_user, value => _parent._p_49_zPIT40A11A_E_user = value, " (PIT-40A/11A poz. 49)", () => _parent.P_49_zPIT40A11A_E_Validate(), PIT_37._field_p_49_zPIT40A11A_E.Help),
                        null,
                        new NullableDecimalWrapperRead(() => _parent.P_49, _parent._field_p_49_Help),
                        new NullableDecimalWrapperRead(() => _parent.P_120, () => _parent.P_120_Validate(), PIT_37._field_p_120.Help),
                        Rodzaj.Melsarel,
                        "z zasiłku macierzyńskiego",
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper for field 90, employment costs. Some of the flags, such as P_90_Rozlaka
                // and P_90_BiletyImienne, are passed without a check delegate, so the helper shows
                // no check result for them. The read-only total at the end is P_90 itself.
                case "90":
                    // The cost helper takes 13 positional arguments, and slot 9 is null. The
                    // P_90_Bilety wrapper is built without a poz. label string, unlike the three
                    // PIT-11 inputs after it (poz. 30, 37 and 44). Only the P_35 and P_41 flags
                    // are passed, against four flags in the income helpers.
                    subWizard = new Wizard_SubWizardKUPPraca(
                        new BoolWrapper(() => _parent.P_90_2umowy, value => _parent.P_90_2umowy = value, () => _parent.P_90_2umowy_Validate(), PIT_37._field_p_90_2umowy.Help),
                        new BoolWrapper(() => _parent.P_90_Dojazd, value => _parent.P_90_Dojazd = value, () => _parent.P_90_Dojazd_Validate(), PIT_37._field_p_90_Dojazd.Help),
                        new BoolWrapper(() => _parent.P_90_Rozlaka, value => _parent.P_90_Rozlaka = value),
                        new BoolWrapper(() => _parent.P_90_BiletyImienne, value => _parent.P_90_BiletyImienne = value),
                        new NullableDecimalWrapper(() => _parent.P_90_Bilety, value => _parent.P_90_Bilety = value, () => _parent._p_90_Bilety_user, value => _parent._p_90_Bilety_user = value, () => _parent.P_90_Bilety_Validate(), PIT_37._field_p_90_Bilety.Help),
                        new NullableDecimalWrapper(() => _parent.P_90_zPIT11, value => _parent.P_90_zPIT11 = value, () => _parent._p_90_zPIT11_user, value => _parent._p_90_zPIT11_user = value, " (PIT-11 poz. 30)", () => _parent.P_90_zPIT11_Validate(), PIT_37._field_p_90_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_90_zPIT11_26, value => _parent.P_90_zPIT11_26 = value, () => _parent._p_90_zPIT11_26_user, value => _parent._p_90_zPIT11_26_user = value, " (PIT-11 poz. 37)", () => _parent.P_90_zPIT11_26_Validate(), PIT_37._field_p_90_zPIT11_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_90_zPIT11_E, value => _parent.P_90_zPIT11_E = value, () => _parent._p_90_zPIT11_E_user, value => _parent._p_90_zPIT11_E_user = value, " (PIT-11 poz. 44)", () => _parent.P_90_zPIT11_E_Validate(), PIT_37._field_p_90_zPIT11_E.Help),
                        null,
                        new NullableDecimalWrapperRead(() => _parent.P_90, () => _parent.P_90_Validate(), _parent._field_p_90_Help),
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper for field 93. Only the three PIT-11 tax amounts are editable, and P_93 is
                // shown as the read-only result.
                case "93":
                    // The PIT-11 labels here step by seven (33, 40, 47), as they do for field 89
                    // (29, 36, 43) and field 90 (30, 37, 44). Rodzaj is the fifth argument in this
                    // helper, before the two flags, rather than after the read-only totals as in
                    // the income helper.
                    subWizard = new Wizard_SubWizardPodatekPraca(
                        new NullableDecimalWrapper(() => _parent.P_93_zPIT11, value => _parent.P_93_zPIT11 = value, () => _parent._p_93_zPIT11_user, value => _parent._p_93_zPIT11_user = value, " (PIT-11 poz. 33)", () => _parent.P_93_zPIT11_Validate(), PIT_37._field_p_93_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_93_zPIT11_26, value => _parent.P_93_zPIT11_26 = value, () => _parent._p_93_zPIT11_26_user, value => _parent._p_93_zPIT11_26_user = value, " (PIT-11 poz. 40)", () => _parent.P_93_zPIT11_26_Validate(), PIT_37._field_p_93_zPIT11_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_93_zPIT11_E, value => _parent.P_93_zPIT11_E = value, () => _parent._p_93_zPIT11_E_user, value => _parent._p_93_zPIT11_E_user = value, " (PIT-11 poz. 47)", () => _parent.P_93_zPIT11_E_Validate(), PIT_37._field_p_93_zPIT11_E.Help),
                        new NullableDecimalWrapperRead(() => _parent.P_93, () => _parent.P_93_Validate(), PIT_37._field_p_93.Help),
                        Rodzaj.Melsarel,
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper for field 94. The P_95_Autorskie flag is shared with the field 95 helper
                // below, so ticking it here also changes what that helper shows.
                case "94":
                    // P_95_Autorskie is the first argument here, labelled with all three positions
                    // 34, 41 and 48, which are the labels of the three amount inputs that follow.
                    // The E and Ez inputs share poz. 48, as the E and Ez inputs of field 89 share
                    // poz. 43. P_43_s3a is passed read-only with neither a check nor a help text.
                    subWizard = new Wizard_SubWizardPrzychodyPracaAutorskie(
                        new BoolWrapper(() => _parent.P_95_Autorskie, value => _parent.P_95_Autorskie = value, " (PIT-11 poz. 34, 41, 48)"),
                        new NullableDecimalWrapper(() => _parent.P_94_zPIT11, value => _parent.P_94_zPIT11 = value, () => _parent._p_94_zPIT11_user, value => _parent._p_94_zPIT11_user = value, " (PIT-11 poz. 34)", () => _parent.P_94_zPIT11_Validate(), PIT_37._field_p_94_zPIT11.Help),
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_37, value => _parent.P_37 = value, () => _parent.P_37_Validate(), _parent._field_p_37_Help),
                        new BoolWrapper(() => _parent.P_39, value => _parent.P_39 = value, () => _parent.P_39_Validate(), _parent._field_p_39_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        new NullableDecimalWrapper(() => _parent.P_94_zPIT11_26, value => _parent.P_94_zPIT11_26 = value, () => _parent._p_94_zPIT11_26_user, value => _parent._p_94_zPIT11_26_user = value, " (PIT-11 poz. 41)", () => _parent.P_94_zPIT11_26_Validate(), PIT_37._field_p_94_zPIT11_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_94_zPIT11_E, value => _parent.P_94_zPIT11_E = value, () => _parent._p_94_zPIT11_E_user, value => _parent._p_94_zPIT11_E_user = value, " (PIT-11 poz. 48)", () => _parent.P_94_zPIT11_E_Validate(), PIT_37._field_p_94_zPIT11_E.Help),
                        new NullableDecimalWrapper(() => _parent.P_94_zPIT11_Ez, value => _parent.P_94_zPIT11_Ez = value, () => _parent._p_94_zPIT11_Ez_user, value => _parent._p_94_zPIT11_Ez_user = value, " (PIT-11 poz. 48)", () => _parent.P_94_zPIT11_Ez_Validate(), help: _parent._field_p_94_zPIT11_Ez_Help),
                        new NullableDecimalWrapperRead(() => _parent.P_43_s3a),
                        new NullableDecimalWrapperRead(() => _parent.P_94, () => _parent.P_94_Validate(), PIT_37._field_p_94.Help),
                        Rodzaj.Melsarel,
                        _parent._form.parent.wizard);
                    // Field 95 must pass the same P_95_Autorskie member as field 94 so that both
                    // helpers stay consistent.
                    break;

                // Helper for field 95, costs. Social-insurance and documented amounts have no poz.
                // label because they are not copied from a certificate.
                case "95":
                    // Here P_95_Autorskie is the seventh argument, not the first as in the field
                    // 94 helper, so the two constructors differ in argument order even though both
                    // receive the same member. The PIT-11 labels step by seven again (35, 42, 49).
                    subWizard = new Wizard_SubWizardKUPPracaAutorskie(
                        new NullableDecimalWrapper(() => _parent.P_95_zPIT11, value => _parent.P_95_zPIT11 = value, () => _parent._p_95_zPIT11_user, value => _parent._p_95_zPIT11_user = value, " (PIT-11 poz. 35)", () => _parent.P_95_zPIT11_Validate(), PIT_37._field_p_95_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_95_zPIT11_26, value => _parent.P_95_zPIT11_26 = value, () => _parent._p_95_zPIT11_26_user, value => _parent._p_95_zPIT11_26_user = value, " (PIT-11 poz. 42)", () => _parent.P_95_zPIT11_26_Validate(), PIT_37._field_p_95_zPIT11_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_95_zPIT11_E, value => _parent.P_95_zPIT11_E = value, () => _parent._p_95_zPIT11_E_user, value => _parent._p_95_zPIT11_E_user = value, " (PIT-11 poz. 49)", () => _parent.P_95_zPIT11_E_Validate(), PIT_37._field_p_95_zPIT11_E.Help),
                        new NullableDecimalWrapper(() => _parent.P_95_UbezpSpol, value => _parent.P_95_UbezpSpol = value, () => _parent._p_95_UbezpSpol_user, value => _parent._p_95_UbezpSpol_user = value, () => _parent.P_95_UbezpSpol_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_95_Udokumentowane, value => _parent.P_95_Udokumentowane = value, () => _parent._p_95_Udokumentowane_user, value => _parent._p_95_Udokumentowane_user = value, () => _parent.P_95_Udokumentowane_Validate()),
                        new NullableDecimalWrapperRead(() => _parent.P_95, () => _parent.P_95_Validate(), PIT_37._field_p_95.Help),
                        new BoolWrapper(() => _parent.P_95_Autorskie, value => _parent.P_95_Autorskie = value, " (PIT-11 poz. 34, 41, 48)"),
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper for field 98, tax from pension-office certificates. Each source has its
                // own flag that marks whether that certificate is being settled, followed by the
                // amount taken from it.
                case "98":
                    // Uses only PIT-40A/11A figures, poz. 57 and 37, and no PIT-11 ones. The two
                    // flags are built with a help text but without a check delegate, so only the
                    // amounts and the P_98 total carry checks.
                    subWizard = new Wizard_SubWizardPodatekRentyEmerytury(
                        new BoolWrapper(() => _parent.P_98_rozlicza_PIT40A, value => _parent.P_98_rozlicza_PIT40A = value, PIT_37._field_p_98_rozlicza_PIT40A.Help),
                        new NullableDecimalWrapper(() => _parent.P_98_zPIT40A, value => _parent.P_98_zPIT40A = value, () => _parent._p_98_zPIT40A_user, value => _parent._p_98_zPIT40A_user = value, " (PIT-40A/11A poz. 57)", () => _parent.P_98_zPIT40A_Validate(), PIT_37._field_p_98_zPIT40A.Help),
                        new BoolWrapper(() => _parent.P_98_rozlicza_PIT11A, value => _parent.P_98_rozlicza_PIT11A = value, PIT_37._field_p_98_rozlicza_PIT11A.Help),
                        new NullableDecimalWrapper(() => _parent.P_98_zPIT11A, value => _parent.P_98_zPIT11A = value, () => _parent._p_98_zPIT11A_user, value => _parent._p_98_zPIT11A_user = value, " (PIT-40A/11A poz. 37)", () => _parent.P_98_zPIT11A_Validate(), PIT_37._field_p_98_zPIT11A.Help),
                        new NullableDecimalWrapperRead(() => _parent.P_98, () => _parent.P_98_Validate(), PIT_37._field_p_98.Help),
                        Rodzaj.Melsarel,
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper for field 100. Each amount is paired with a limit flag, and P_100 is
                // shown as the read-only result.
                case "100":
                    // Only the first input carries a PIT-11 label (poz. 55). The three amount and
                    // limit pairs follow in the order Spoleczne, Zarzady, Kontrakty, each limit
                    // flag built with neither a check nor a help text. Slot 8 is null.
                    subWizard = new Wizard_SubWizardKUPOsobiscie(
                        new NullableDecimalWrapper(() => _parent.P_100_zPIT11, value => _parent.P_100_zPIT11 = value, () => _parent._p_100_zPIT11_user, value => _parent._p_100_zPIT11_user = value, " (PIT-11 poz. 55)", () => _parent.P_100_zPIT11_Validate(), PIT_37._field_p_100_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_100_Spoleczne, value => _parent.P_100_Spoleczne = value, () => _parent._p_100_Spoleczne_user, value => _parent._p_100_Spoleczne_user = value, () => _parent.P_100_Spoleczne_Validate()),
                        new BoolWrapper(() => _parent.P_100_SpoleczneLimit, value => _parent.P_100_SpoleczneLimit = value),
                        new NullableDecimalWrapper(() => _parent.P_100_Zarzady, value => _parent.P_100_Zarzady = value, () => _parent._p_100_Zarzady_user, value => _parent._p_100_Zarzady_user = value, () => _parent.P_100_Zarzady_Validate()),
                        new BoolWrapper(() => _parent.P_100_ZarzadyLimit, value => _parent.P_100_ZarzadyLimit = value),
                        new NullableDecimalWrapper(() => _parent.P_100_Kontrakty, value => _parent.P_100_Kontrakty = value, () => _parent._p_100_Kontrakty_user, value => _parent._p_100_Kontrakty_user = value, () => _parent.P_100_Kontrakty_Validate()),
                        new BoolWrapper(() => _parent.P_100_KontraktyLimit, value => _parent.P_100_KontraktyLimit = value),
                        null,
                        new NullableDecimalWrapperRead(() => _parent.P_100, () => _parent.P_100_Validate(), PIT_37._field_p_100.Help),
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper for field 103, tax on contract income from PIT-11, split by the
                // certificate positions shown in the labels.
                case "103":
                    // The labels here step by four (57, 61, 65, 69), as do those of the field 105
                    // helper (59, 63, 67) and of the field 104 income inputs (58, 62, 66). The
                    // three helpers thus split neighbouring positions of the same certificate
                    // between them.
                    subWizard = new Wizard_SubWizardPodatekOsobiscieZlecenie(
                        new NullableDecimalWrapper(() => _parent.P_103_zPIT11_Osobiscie, value => _parent.P_103_zPIT11_Osobiscie = value, () => _parent._p_103_zPIT11_Osobiscie_user, value => _parent._p_103_zPIT11_Osobiscie_user = value, " (PIT-11 poz. 57)", () => _parent.P_103_zPIT11_Osobiscie_Validate(), PIT_37._field_p_103_zPIT11_Osobiscie.Help),
                        new NullableDecimalWrapper(() => _parent.P_103_zPIT11, value => _parent.P_103_zPIT11 = value, () => _parent._p_103_zPIT11_user, value => _parent._p_103_zPIT11_user = value, " (PIT-11 poz. 61)", () => _parent.P_103_zPIT11_Validate(), PIT_37._field_p_103_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_103_zPIT11_26, value => _parent.P_103_zPIT11_26 = value, () => _parent._p_103_zPIT11_26_user, value => _parent._p_103_zPIT11_26_user = value, " (PIT-11 poz. 65)", () => _parent.P_103_zPIT11_26_Validate(), PIT_37._field_p_103_zPIT11_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_103_zPIT11_E, value => _parent.P_103_zPIT11_E = value, () => _parent._p_103_zPIT11_E_user, value => _parent._p_103_zPIT11_E_user = value, " (PIT-11 poz. 69)", () => _parent.P_103_zPIT11_E_Validate(), PIT_37._field_p_103_zPIT11_E.Help),
                        new NullableDecimalWrapperRead(() => _parent.P_103, () => _parent.P_103_Validate(), PIT_37._field_p_103.Help),
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper for field 105, contract costs from PIT-11.
                case "105":
                    // Takes three PIT-11 inputs, the read-only P_105 and the P_35 and P_41 flags,
                    // in that order.
                    subWizard = new Wizard_SubWizardKUPZlecenie(
                        new NullableDecimalWrapper(() => _parent.P_105_zPIT11, value => _parent.P_105_zPIT11 = value, () => _parent._p_105_zPIT11_user, value => _parent._p_105_zPIT11_user = value, " (PIT-11 poz. 59)", () => _parent.P_105_zPIT11_Validate(), PIT_37._field_p_105_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_105_zPIT11_26, value => _parent.P_105_zPIT11_26 = value, () => _parent._p_105_zPIT11_26_user, value => _parent._p_105_zPIT11_26_user = value, " (PIT-11 poz. 63)", () => _parent.P_105_zPIT11_26_Validate(), PIT_37._field_p_105_zPIT11_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_105_zPIT11_E, value => _parent.P_105_zPIT11_E = value, () => _parent._p_105_zPIT11_E_user, value => _parent._p_105_zPIT11_E_user = value, " (PIT-11 poz. 67)", () => _parent.P_105_zPIT11_E_Validate(), PIT_37._field_p_105_zPIT11_E.Help),
                        new NullableDecimalWrapperRead(() => _parent.P_105, () => _parent.P_105_Validate(), PIT_37._field_p_105.Help),
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper for field 113, other income. The string "37" passed here is handed to the
                // helper as it stands.
                case "113":
                    // Mixes two PIT-11 inputs (poz. 90 and 105) with one PIT-40A/11A input (poz.
                    // 44). The fourth argument is null.
                    subWizard = new Wizard_SubWizardPrzychodyInne(
                        new NullableDecimalWrapper(() => _parent.P_113_zPIT11_inne, value => _parent.P_113_zPIT11_inne = value, () => _parent._p_113_zPIT11_inne_user, value => _parent._p_113_zPIT11_inne_user = value, " (PIT-11 poz. 90)", () => _parent.P_113_zPIT11_inne_Validate(), PIT_37._field_p_113_zPIT11_inne.Help),
                        new NullableDecimalWrapper(() => _parent.P_113_zPIT11_czescF, value => _parent.P_113_zPIT11_czescF = value, () => _parent._p_113_zPIT11_czescF_user, value => _parent._p_113_zPIT11_czescF_user = value, " (PIT-11 poz. 105)", () => _parent.P_113_zPIT11_czescF_Validate(), PIT_37._field_p_113_zPIT11_czescF.Help),
                        new NullableDecimalWrapper(() => _parent.P_113_zPIT40A11A, value => _parent.P_113_zPIT40A11A = value, () => _parent._p_113_zPIT40A11A_user, value => _parent._p_113_zPIT40A11A_user = value, " (PIT-40A/11A poz. 44)", () => _parent.P_113_zPIT40A11A_Validate(), PIT_37._field_p_113_zPIT40A11A.Help),
                        null,
                        new NullableDecimalWrapperRead(() => _parent.P_113, () => _parent.P_113_Validate(), PIT_37._field_p_113.Help),
                        Rodzaj.Melsarel,
                        "37",
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helper for field 117 that gathers tax amounts from PIT-11 and PIT-40A/11A. Some
                // inputs are passed without a help text.
                case "117":
                    // Ten editable inputs, six from PIT-11 (poz. 77, 80, 83, 86, 89, 94) and four
                    // from PIT-40A/11A (poz. 39, 41, 43, 45). The last four are passed in the
                    // order mac_26, mac_E, mac, plain, which keeps their labels ascending. Only
                    // the poz. 45 input among them carries a help text.
                    subWizard = new Wizard_SubWizardPodatekInne(
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT11_prakt, value => _parent.P_117_zPIT11_prakt = value, () => _parent._p_117_zPIT11_prakt_user, value => _parent._p_117_zPIT11_prakt_user = value, " (PIT-11 poz. 77)", () => _parent.P_117_zPIT11_prakt_Validate(), PIT_37._field_p_117_zPIT11_prakt.Help),
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT11_prakt_26, value => _parent.P_117_zPIT11_prakt_26 = value, () => _parent._p_117_zPIT11_prakt_26_user, value => _parent._p_117_zPIT11_prakt_26_user = value, " (PIT-11 poz. 80)", () => _parent.P_117_zPIT11_prakt_26_Validate(), PIT_37._field_p_117_zPIT11_prakt_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT11_mac, value => _parent.P_117_zPIT11_mac = value, () => _parent._p_117_zPIT11_mac_user, value => _parent._p_117_zPIT11_mac_user = value, " (PIT-11 poz. 83)", () => _parent.P_117_zPIT11_mac_Validate(), PIT_37._field_p_117_zPIT11_mac.Help),
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT11_mac_26, value => _parent.P_117_zPIT11_mac_26 = value, () => _parent._p_117_zPIT11_mac_26_user, value => _parent._p_117_zPIT11_mac_26_user = value, " (PIT-11 poz. 86)", () => _parent.P_117_zPIT11_mac_26_Validate(), PIT_37._field_p_117_zPIT11_mac_26.Help),
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT11_mac_E, value => _parent.P_117_zPIT11_mac_E = value, () => _parent._p_117_zPIT11_mac_E_user, value => _parent._p_117_zPIT11_mac_E_user = value, " (PIT-11 poz. 89)", () => _parent.P_117_zPIT11_mac_E_Validate(), PIT_37._field_p_117_zPIT11_mac_E.Help),
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT11_inne, value => _parent.P_117_zPIT11_inne = value, () => _parent._p_117_zPIT11_inne_user, value => _parent._p_117_zPIT11_inne_user = value, " (PIT-11 poz. 94)", () => _parent.P_117_zPIT11_inne_Validate(), PIT_37._field_p_117_zPIT11_inne.Help),
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT40A11A_mac_26, value => _parent.P_117_zPIT40A11A_mac_26 = value, () => _parent._p_117_zPIT40A11A_mac_26_user, value => _parent._p_117_zPIT40A11A_mac_26_user = value, " (PIT-40A/11A poz. 39)", () => _parent.P_117_zPIT40A11A_mac_26_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT40A11A_mac_E, value => _parent.P_117_zPIT40A11A_mac_E = value, () => _parent._p_117_zPIT40A11A_mac_E_user, value => _parent._p_117_zPIT40A11A_mac_E_user = value, " (PIT-40A/11A poz. 41)", () => _parent.P_117_zPIT40A11A_mac_E_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT40A11A_mac, value => _parent.P_117_zPIT40A11A_mac = value, () => _parent._p_117_zPIT40A11A_mac_user, value => _parent._p_117_zPIT40A11A_mac_user = value, " (PIT-40A/11A poz. 43)", () => _parent.P_117_zPIT40A11A_mac_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_117_zPIT40A11A, value => _parent.P_117_zPIT40A11A = value, () => _parent._p_117_zPIT40A11A_user, value => _parent._p_117_zPIT40A11A_user = value, " (PIT-40A/11A poz. 45)", () => _parent.P_117_zPIT40A11A_Validate(), PIT_37._field_p_117_zPIT40A11A.Help),
                        new NullableDecimalWrapperRead(() => _parent.P_117, () => _parent.P_117_Validate(), PIT_37._field_p_117.Help),
                        Rodzaj.Melsarel,
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Helpers for fields 126 and 127 use the same type, but with different Rodzaj
                // values, different flags (P_34/P_40 against P_35/P_41) and different exemption
                // sources. Keep each case's arguments matched to its own field.
                case "126":
                    // Labels poz. 95, 96 and 97 and the caption "SPOŁECZNE" are the same strings
                    // as in the field 127 helper. The P_42_48_Zwolnienie flag is shown read-only,
                    // so the user cannot change it here. The fourth argument and the one before
                    // the wizard are null.
                    subWizard = new Wizard_SubWizardSpoleczneZdrowotne(
                        new NullableDecimalWrapper(() => _parent.P_126_zPIT11, value => _parent.P_126_zPIT11 = value, () => _parent._p_126_zPIT11_user, value => _parent._p_126_zPIT11_user = value, " (PIT-11 poz. 95)", () => _parent.P_126_zPIT11_Validate(), PIT_37._field_p_126_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_126_zPIT11_26E, value => _parent.P_126_zPIT11_26E = value, () => _parent._p_126_zPIT11_26E_user, value => _parent._p_126_zPIT11_26E_user = value, " (PIT-11 poz. 96)", () => _parent.P_126_zPIT11_26E_Validate(), PIT_37._field_p_126_zPIT11_26E.Help),
                        new NullableDecimalWrapper(() => _parent.P_126_zPIT11_nieodliczane, value => _parent.P_126_zPIT11_nieodliczane = value, () => _parent._p_126_zPIT11_nieodliczane_user, value => _parent._p_126_zPIT11_nieodliczane_user = value, " (PIT-11 poz. 97)", () => _parent.P_126_zPIT11_nieodliczane_Validate(), PIT_37._field_p_126_zPIT11_nieodliczane.Help),
                        null,
                        new NullableDecimalWrapperRead(() => _parent.P_126, () => _parent.P_126_Validate(), PIT_37._field_p_126.Help),
                        Rodzaj.Melsarel,
                        "SPOŁECZNE",
                        new BoolWrapper(() => _parent.P_34, value => _parent.P_34 = value, () => _parent.P_34_Validate(), _parent._field_p_34_Help),
                        new BoolWrapper(() => _parent.P_40, value => _parent.P_40 = value, () => _parent.P_40_Validate(), _parent._field_p_40_Help),
                        new BoolWrapperRead(() => _parent.P_42_48_Zwolnienie),
                        null,
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Apart from its own P_127_* members and totals, this case differs from 126 only
                // in passing the P_35 and P_41 flags and the read-only P_43_49_Zwolnienie.
                case "127":
                    // The three editable inputs write P_127_zPIT11, P_127_zPIT11_26E and
                    // P_127_zPIT11_nieodliczane, and the fifth argument shows P_127 read-only with
                    // its check.
                    subWizard = new Wizard_SubWizardSpoleczneZdrowotne(
                        new NullableDecimalWrapper(() => _parent.P_127_zPIT11, value => _parent.P_127_zPIT11 = value, () => _parent._p_127_zPIT11_user, value => _parent._p_127_zPIT11_user = value, " (PIT-11 poz. 95)", () => _parent.P_127_zPIT11_Validate(), PIT_37._field_p_127_zPIT11.Help),
                        new NullableDecimalWrapper(() => _parent.P_127_zPIT11_26E, value => _parent.P_127_zPIT11_26E = value, () => _parent._p_127_zPIT11_26E_user, value => _parent._p_127_zPIT11_26E_user = value, " (PIT-11 poz. 96)", () => _parent.P_127_zPIT11_26E_Validate(), PIT_37._field_p_127_zPIT11_26E.Help),
                        new NullableDecimalWrapper(() => _parent.P_127_zPIT11_nieodliczane, value => _parent.P_127_zPIT11_nieodliczane = value, () => _parent._p_127_zPIT11_nieodliczane_user, value => _parent._p_127_zPIT11_nieodliczane_user = value, " (PIT-11 poz. 97)", () => _parent.P_127_zPIT11_nieodliczane_Validate(), PIT_37._field_p_127_zPIT11_nieodliczane.Help),
                        null,
                        new NullableDecimalWrapperRead(() => _parent.P_127, () => _parent.P_127_Validate(), PIT_37._field_p_127.Help),
                        Rodzaj.Melsarel,
                        "SPOŁECZNE",
                        new BoolWrapper(() => _parent.P_35, value => _parent.P_35 = value, () => _parent.P_35_Validate(), _parent._field_p_35_Help),
                        new BoolWrapper(() => _parent.P_41, value => _parent.P_41 = value, () => _parent.P_41_Validate(), _parent._field_p_41_Help),
                        new BoolWrapperRead(() => _parent.P_43_49_Zwolnienie),
                        null,
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // Fields 135 and 136 open one shared helper. Field 135 is shown as text without
                // number formatting, so its parts are held in StringWrapper inputs whose length is
                // capped by the form's field limits.
                case "135":
                // Neither 135 nor 136 is accepted by SetValue, so this shared helper is the only
                // way to change them.
                case "136":
                    // The two PIT-40A/11A amounts are both labelled poz. 52 and carry no help
                    // text. SetMaxLength is chained onto each StringWrapper and its result is what
                    // the constructor receives. P_145_CzyWspolnie is passed read-only.
                    subWizard = new Wizard_SubWizardPodatekDoliczenia(
                        new NullableDecimalWrapper(() => _parent.P_136_zPIT40A11A_P, value => _parent.P_136_zPIT40A11A_P = value, () => _parent._p_136_zPIT40A11A_P_user, value => _parent._p_136_zPIT40A11A_P_user = value, " (PIT-40A/11A poz. 52)", () => _parent.P_136_zPIT40A11A_P_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_136_zPIT40A11A_M, value => _parent.P_136_zPIT40A11A_M = value, () => _parent._p_136_zPIT40A11A_M_user, value => _parent._p_136_zPIT40A11A_M_user = value, " (PIT-40A/11A poz. 52)", () => _parent.P_136_zPIT40A11A_M_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_136_inne, value => _parent.P_136_inne = value, () => _parent._p_136_inne_user, value => _parent._p_136_inne_user = value, () => _parent.P_136_inne_Validate(), PIT_37._field_p_136_inne.Help),
                        new StringWrapper(() => _parent.P_135_zPIT40A11A_P, value => _parent.P_135_zPIT40A11A_P = value, () => _parent.P_135_zPIT40A11A_P_Validate()).SetMaxLength(PIT_37._field_p_135_zPIT40A11A_P.MaxLength),
                        new StringWrapper(() => _parent.P_135_zPIT40A11A_M, value => _parent.P_135_zPIT40A11A_M = value, () => _parent.P_135_zPIT40A11A_M_Validate()).SetMaxLength(PIT_37._field_p_135_zPIT40A11A_M.MaxLength),
                        new NullableDecimalWrapperRead(() => _parent.P_136, () => _parent.P_136_Validate(), PIT_37._field_p_136.Help),
                        new BoolWrapperRead(() => _parent.P_145_CzyWspolnie),
                        _parent._form.parent.wizard);
                    // Same as every case, control goes on to the SetCurrentSubWizardClass call.
                    break;

                // A null field lands here too, because no case label matches null.
                default:
                    // Throwing here skips SetCurrentSubWizardClass, so the helper that was current
                    // before the click stays current.
                    throw new FieldNotFoundException(field, this);
            }

            // The helper becomes active only after it is fully built. An exception in any
            // constructor above therefore leaves the previous helper in place.
            _parent._form.parent.SetCurrentSubWizardClass(subWizard);
        }

        /// <summary>
        /// Moves forward to the page at index 3 of the parent's page list. This returns null, so no
        /// extra values are handed on.
        /// </summary>
        public override Dictionary<string, string>? Next()
        {
            // Pages must hold at least four entries for index 3 to exist. No check results are
            // consulted, so the move happens even while fields on this page show warnings. The
            // cache is not cleared here.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);
            // Returns nothing, whatever state the page is in.
            return null;
        }

        /// <summary>
        /// Moves back to the page at index 1. The indexes are fixed, so reordering Pages needs
        /// these two methods changed with it.
        /// </summary>
        public override void Back()
        {
            // Needs at least two entries in Pages. Like Next, it moves without looking at any
            // check results.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
        }

        /// <summary>
        /// Polish page title shown to the user.
        /// </summary>
        public override string Name => "Strona nr 3";

        /// <summary>
        /// True only while this very object is the current model page. Reference equality is used,
        /// so a different page instance of the same type does not count as clicked.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
    }
}
