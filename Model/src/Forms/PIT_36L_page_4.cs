/*
 * Ties fields 79 to 146 of one form page to the amounts and user texts held on a shared PIT_36L
 * object. It turns them into display entries, stores edits, and moves the owning wizard between
 * pages. GetPage and the list at the end of SetValue read every amount the same way: through
 * ToString(FieldType.Currency) and then its matching Validate method. SetValue and GetUserValue
 * address fields by their bare number as a string. An edit always runs in a fixed order: normalise
 * the text, store the parsed amount and the text, clear the form cache, then rebuild all 68
 * entries. SubWizardClick, Next and Back only change what the owning wizard treats as current,
 * reached through _parent._form.parent.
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
    /// This is page 4 of the PIT-36L form. It renders, accepts and validates fields 79 to 146, and
    /// it stores no amounts itself. Every value lives on the parent PIT_36L, so any other page
    /// sharing that parent sees the same data.
    /// </summary>
    public class PIT_36L_page_4 : APage
    {
        /// <summary>
        /// The page keeps a typed reference to the parent, so it can reach the P_ fields without
        /// casting the base Parent property.
        /// </summary>
        private readonly PIT_36L _parent;

        /// <summary>
        /// A null parent is stored without a check, so the first member that reads through _parent,
        /// such as GetPage, throws NullReferenceException. Nothing from the parent is copied here.
        /// Several page objects built on one parent therefore all read and write the same amounts
        /// and user texts.
        /// </summary>
        public PIT_36L_page_4(PIT_36L parent)
        {
            // The base Parent and the typed _parent are set to the same object, so they never
            // disagree.
            Parent = _parent = parent;
        }

        /// <summary>
        /// The background is a fixed image name with no folder part. It is the same on every call
        /// and does not change with any field value or validation result.
        /// </summary>
        public override string GetPageBackground()
        {
            return "PIT-36L_str4.gif";
        }

        /// <summary>
        /// The page builds a fresh list of definitions on each call, from the parent's current
        /// values and validation results. The order of the list follows the field numbers, 79 to
        /// 146.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // Entries are built in list order, and each one calls the amount's ToString and then
            // its Validate method. One call therefore makes 68 such pairs, one per field from 79
            // to 146 (146 − 79 + 1 = 68). Unlike SetValue, this method never calls ClearCache, so
            // it reports whatever the parent holds at that moment. Keys here come from the
            // PIT_36L._field_p_ constants, while SetValue, GetUserValue and the update list use
            // plain number strings such as "79".
            return new List<FieldDefinition>
            {
                new FieldDefinition(PIT_36L._field_p_79, _parent.P_79.ToString(FieldType.Currency), _parent.P_79_Validate()),
                new FieldDefinition(PIT_36L._field_p_80, _parent.P_80.ToString(FieldType.Currency), _parent.P_80_Validate()),
                new FieldDefinition(PIT_36L._field_p_81, _parent.P_81.ToString(FieldType.Currency), _parent.P_81_Validate()),
                new FieldDefinition(PIT_36L._field_p_82, _parent.P_82.ToString(FieldType.Currency), _parent.P_82_Validate()),
                new FieldDefinition(PIT_36L._field_p_83, _parent.P_83.ToString(FieldType.Currency), _parent.P_83_Validate()),
                new FieldDefinition(PIT_36L._field_p_84, _parent.P_84.ToString(FieldType.Currency), _parent.P_84_Validate()),
                new FieldDefinition(PIT_36L._field_p_85, _parent.P_85.ToString(FieldType.Currency), _parent.P_85_Validate()),
                new FieldDefinition(PIT_36L._field_p_86, _parent.P_86.ToString(FieldType.Currency), _parent.P_86_Validate()),
                new FieldDefinition(PIT_36L._field_p_87, _parent.P_87.ToString(FieldType.Currency), _parent.P_87_Validate()),
                new FieldDefinition(PIT_36L._field_p_88, _parent.P_88.ToString(FieldType.Currency), _parent.P_88_Validate()),
                new FieldDefinition(PIT_36L._field_p_89, _parent.P_89.ToString(FieldType.Currency), _parent.P_89_Validate()),
                new FieldDefinition(PIT_36L._field_p_90, _parent.P_90.ToString(FieldType.Currency), _parent.P_90_Validate()),
                new FieldDefinition(PIT_36L._field_p_91, _parent.P_91.ToString(FieldType.Currency), _parent.P_91_Validate()),
                new FieldDefinition(PIT_36L._field_p_92, _parent.P_92.ToString(FieldType.Currency), _parent.P_92_Validate()),
                new FieldDefinition(PIT_36L._field_p_93, _parent.P_93.ToString(FieldType.Currency), _parent.P_93_Validate()),
                new FieldDefinition(PIT_36L._field_p_94, _parent.P_94.ToString(FieldType.Currency), _parent.P_94_Validate()),
                new FieldDefinition(PIT_36L._field_p_95, _parent.P_95.ToString(FieldType.Currency), _parent.P_95_Validate()),
                new FieldDefinition(PIT_36L._field_p_96, _parent.P_96.ToString(FieldType.Currency), _parent.P_96_Validate()),
                new FieldDefinition(PIT_36L._field_p_97, _parent.P_97.ToString(FieldType.Currency), _parent.P_97_Validate()),
                new FieldDefinition(PIT_36L._field_p_98, _parent.P_98.ToString(FieldType.Currency), _parent.P_98_Validate()),
                new FieldDefinition(PIT_36L._field_p_99, _parent.P_99.ToString(FieldType.Currency), _parent.P_99_Validate()),
                new FieldDefinition(PIT_36L._field_p_100, _parent.P_100.ToString(FieldType.Currency), _parent.P_100_Validate()),
                new FieldDefinition(PIT_36L._field_p_101, _parent.P_101.ToString(FieldType.Currency), _parent.P_101_Validate()),
                new FieldDefinition(PIT_36L._field_p_102, _parent.P_102.ToString(FieldType.Currency), _parent.P_102_Validate()),
                new FieldDefinition(PIT_36L._field_p_103, _parent.P_103.ToString(FieldType.Currency), _parent.P_103_Validate()),
                new FieldDefinition(PIT_36L._field_p_104, _parent.P_104.ToString(FieldType.Currency), _parent.P_104_Validate()),
                new FieldDefinition(PIT_36L._field_p_105, _parent.P_105.ToString(FieldType.Currency), _parent.P_105_Validate()),
                new FieldDefinition(PIT_36L._field_p_106, _parent.P_106.ToString(FieldType.Currency), _parent.P_106_Validate()),
                new FieldDefinition(PIT_36L._field_p_107, _parent.P_107.ToString(FieldType.Currency), _parent.P_107_Validate()),
                new FieldDefinition(PIT_36L._field_p_108, _parent.P_108.ToString(FieldType.Currency), _parent.P_108_Validate()),
                new FieldDefinition(PIT_36L._field_p_109, _parent.P_109.ToString(FieldType.Currency), _parent.P_109_Validate()),
                new FieldDefinition(PIT_36L._field_p_110, _parent.P_110.ToString(FieldType.Currency), _parent.P_110_Validate()),
                new FieldDefinition(PIT_36L._field_p_111, _parent.P_111.ToString(FieldType.Currency), _parent.P_111_Validate()),
                new FieldDefinition(PIT_36L._field_p_112, _parent.P_112.ToString(FieldType.Currency), _parent.P_112_Validate()),
                new FieldDefinition(PIT_36L._field_p_113, _parent.P_113.ToString(FieldType.Currency), _parent.P_113_Validate()),
                new FieldDefinition(PIT_36L._field_p_114, _parent.P_114.ToString(FieldType.Currency), _parent.P_114_Validate()),
                new FieldDefinition(PIT_36L._field_p_115, _parent.P_115.ToString(FieldType.Currency), _parent.P_115_Validate()),
                new FieldDefinition(PIT_36L._field_p_116, _parent.P_116.ToString(FieldType.Currency), _parent.P_116_Validate()),
                new FieldDefinition(PIT_36L._field_p_117, _parent.P_117.ToString(FieldType.Currency), _parent.P_117_Validate()),
                new FieldDefinition(PIT_36L._field_p_118, _parent.P_118.ToString(FieldType.Currency), _parent.P_118_Validate()),
                new FieldDefinition(PIT_36L._field_p_119, _parent.P_119.ToString(FieldType.Currency), _parent.P_119_Validate()),
                new FieldDefinition(PIT_36L._field_p_120, _parent.P_120.ToString(FieldType.Currency), _parent.P_120_Validate()),
                new FieldDefinition(PIT_36L._field_p_121, _parent.P_121.ToString(FieldType.Currency), _parent.P_121_Validate()),
                new FieldDefinition(PIT_36L._field_p_122, _parent.P_122.ToString(FieldType.Currency), _parent.P_122_Validate()),
                new FieldDefinition(PIT_36L._field_p_123, _parent.P_123.ToString(FieldType.Currency), _parent.P_123_Validate()),
                new FieldDefinition(PIT_36L._field_p_124, _parent.P_124.ToString(FieldType.Currency), _parent.P_124_Validate()),
                new FieldDefinition(PIT_36L._field_p_125, _parent.P_125.ToString(FieldType.Currency), _parent.P_125_Validate()),
                new FieldDefinition(PIT_36L._field_p_126, _parent.P_126.ToString(FieldType.Currency), _parent.P_126_Validate()),
                new FieldDefinition(PIT_36L._field_p_127, _parent.P_127.ToString(FieldType.Currency), _parent.P_127_Validate()),
                new FieldDefinition(PIT_36L._field_p_128, _parent.P_128.ToString(FieldType.Currency), _parent.P_128_Validate()),
                new FieldDefinition(PIT_36L._field_p_129, _parent.P_129.ToString(FieldType.Currency), _parent.P_129_Validate()),
                new FieldDefinition(PIT_36L._field_p_130, _parent.P_130.ToString(FieldType.Currency), _parent.P_130_Validate()),
                new FieldDefinition(PIT_36L._field_p_131, _parent.P_131.ToString(FieldType.Currency), _parent.P_131_Validate()),
                new FieldDefinition(PIT_36L._field_p_132, _parent.P_132.ToString(FieldType.Currency), _parent.P_132_Validate()),
                new FieldDefinition(PIT_36L._field_p_133, _parent.P_133.ToString(FieldType.Currency), _parent.P_133_Validate()),
                new FieldDefinition(PIT_36L._field_p_134, _parent.P_134.ToString(FieldType.Currency), _parent.P_134_Validate()),
                new FieldDefinition(PIT_36L._field_p_135, _parent.P_135.ToString(FieldType.Currency), _parent.P_135_Validate()),
                new FieldDefinition(PIT_36L._field_p_136, _parent.P_136.ToString(FieldType.Currency), _parent.P_136_Validate()),
                new FieldDefinition(PIT_36L._field_p_137, _parent.P_137.ToString(FieldType.Currency), _parent.P_137_Validate()),
                new FieldDefinition(PIT_36L._field_p_138, _parent.P_138.ToString(FieldType.Currency), _parent.P_138_Validate()),
                new FieldDefinition(PIT_36L._field_p_139, _parent.P_139.ToString(FieldType.Currency), _parent.P_139_Validate()),
                new FieldDefinition(PIT_36L._field_p_140, _parent.P_140.ToString(FieldType.Currency), _parent.P_140_Validate()),
                new FieldDefinition(PIT_36L._field_p_141, _parent.P_141.ToString(FieldType.Currency), _parent.P_141_Validate()),
                new FieldDefinition(PIT_36L._field_p_142, _parent.P_142.ToString(FieldType.Currency), _parent.P_142_Validate()),
                new FieldDefinition(PIT_36L._field_p_143, _parent.P_143.ToString(FieldType.Currency), _parent.P_143_Validate()),
                new FieldDefinition(PIT_36L._field_p_144, _parent.P_144.ToString(FieldType.Currency), _parent.P_144_Validate()),
                new FieldDefinition(PIT_36L._field_p_145, _parent.P_145.ToString(FieldType.Currency), _parent.P_145_Validate()),
                new FieldDefinition(PIT_36L._field_p_146, _parent.P_146.ToString(FieldType.Currency), _parent.P_146_Validate()),
            };
        }

        /// <summary>
        /// This returns the text last stored for a field, after the upper-casing and trimming done
        /// in SetValue, rather than the formatted amount. A field name outside 79 to 146 throws
        /// FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string field)
        {
            // The match is an exact, case-sensitive string comparison on a field name that is not
            // trimmed. "79" matches, but " 79" or "079" falls through to the throw. The stored
            // text is returned as it is and never reparsed. A field never edited through SetValue
            // therefore returns whatever its _p_ user field on the parent already held.
            return field switch
            {
                "79" => _parent._p_79_user,
                "80" => _parent._p_80_user,
                "81" => _parent._p_81_user,
                "82" => _parent._p_82_user,
                "83" => _parent._p_83_user,
                "84" => _parent._p_84_user,
                "85" => _parent._p_85_user,
                "86" => _parent._p_86_user,
                "87" => _parent._p_87_user,
                "88" => _parent._p_88_user,
                "89" => _parent._p_89_user,
                "90" => _parent._p_90_user,
                "91" => _parent._p_91_user,
                "92" => _parent._p_92_user,
                "93" => _parent._p_93_user,
                "94" => _parent._p_94_user,
                "95" => _parent._p_95_user,
                "96" => _parent._p_96_user,
                "97" => _parent._p_97_user,
                "98" => _parent._p_98_user,
                "99" => _parent._p_99_user,
                "100" => _parent._p_100_user,
                "101" => _parent._p_101_user,
                "102" => _parent._p_102_user,
                "103" => _parent._p_103_user,
                "104" => _parent._p_104_user,
                "105" => _parent._p_105_user,
                "106" => _parent._p_106_user,
                "107" => _parent._p_107_user,
                "108" => _parent._p_108_user,
                "109" => _parent._p_109_user,
                "110" => _parent._p_110_user,
                "111" => _parent._p_111_user,
                "112" => _parent._p_112_user,
                "113" => _parent._p_113_user,
                "114" => _parent._p_114_user,
                "115" => _parent._p_115_user,
                "116" => _parent._p_116_user,
                "117" => _parent._p_117_user,
                "118" => _parent._p_118_user,
                "119" => _parent._p_119_user,
                "120" => _parent._p_120_user,
                "121" => _parent._p_121_user,
                "122" => _parent._p_122_user,
                "123" => _parent._p_123_user,
                "124" => _parent._p_124_user,
                "125" => _parent._p_125_user,
                "126" => _parent._p_126_user,
                "127" => _parent._p_127_user,
                "128" => _parent._p_128_user,
                "129" => _parent._p_129_user,
                "130" => _parent._p_130_user,
                "131" => _parent._p_131_user,
                "132" => _parent._p_132_user,
                "133" => _parent._p_133_user,
                "134" => _parent._p_134_user,
                "135" => _parent._p_135_user,
                "136" => _parent._p_136_user,
                "137" => _parent._p_137_user,
                "138" => _parent._p_138_user,
                "139" => _parent._p_139_user,
                "140" => _parent._p_140_user,
                "141" => _parent._p_141_user,
                "142" => _parent._p_142_user,
                "143" => _parent._p_143_user,
                "144" => _parent._p_144_user,
                "145" => _parent._p_145_user,
                "146" => _parent._p_146_user,
                _ => throw new FieldNotFoundException(field, this),
            };
        }

        /// <summary>
        /// This parses and stores one field, then reports the state of the whole page.
        /// </summary>
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // The input is upper-cased with the Polish culture and then trimmed before anything
            // else, so both the parsed amount and the stored user text see the normalised form,
            // not what was literally typed. A null value fails here with an exception before any
            // field is touched.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Each case builds the amount with the same FieldType that GetPage uses to render it.
            // Fields 79, 80, 139 to 142 and 144 to 146 are Nullable_Money, and all the others are
            // Money. The parsed amount is assigned first, then the user text, so both always come
            // from the same normalised string.
            switch (field)
            {
                // Only the value was normalised above, and the field name is matched exactly as
                // given. For example, SetValue("79", " 12,50 ") stores the text "12,50", while
                // SetValue(" 79", "12,50") reaches the default case and throws.
                case "79":
                    // Every case builds its amount from the normalised text with
                    // FieldType.Currency, the same type GetPage and the update list use to render
                    // it. If this constructor throws, P_79 is not assigned and its user text keeps
                    // its old value. ClearCache is never reached either, so the whole form is left
                    // as it was before the call.
                    _parent.P_79 = new NullableDecimal(FieldType.Currency, value);
                    // GetUserValue("79") later returns exactly this string. Typing " abc " gives
                    // back "ABC", not the amount's formatted rendering.
                    _parent._p_79_user = value;
                    // break leads on to ClearCache and the full update list. C# allows no
                    // fall-through between non-empty cases, so each case touches only its own pair
                    // of members on the parent.
                    break;
                case "80":
                    _parent.P_80 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_80_user = value;
                    break;
                // Fields 81 to 146 repeat the same three steps, each against its own P_ property
                // and _p_ user field. A slip in one number, such as writing P_82 under case "81",
                // would store the value under a different field, and no check here would catch it.
                case "81":
                    _parent.P_81 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_81_user = value;
                    break;
                case "82":
                    _parent.P_82 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_82_user = value;
                    break;
                case "83":
                    _parent.P_83 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_83_user = value;
                    break;
                case "84":
                    _parent.P_84 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_84_user = value;
                    break;
                case "85":
                    _parent.P_85 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_85_user = value;
                    break;
                case "86":
                    _parent.P_86 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_86_user = value;
                    break;
                case "87":
                    _parent.P_87 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_87_user = value;
                    break;
                case "88":
                    _parent.P_88 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_88_user = value;
                    break;
                case "89":
                    _parent.P_89 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_89_user = value;
                    break;
                case "90":
                    _parent.P_90 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_90_user = value;
                    break;
                case "91":
                    // A second SetValue on the same field overwrites both members. Nothing keeps
                    // the earlier text, so GetUserValue("91") shows only the latest entry.
                    _parent.P_91 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_91_user = value;
                    break;
                case "92":
                    _parent.P_92 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_92_user = value;
                    break;
                case "93":
                    _parent.P_93 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_93_user = value;
                    break;
                case "94":
                    _parent.P_94 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_94_user = value;
                    break;
                case "95":
                    _parent.P_95 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_95_user = value;
                    break;
                case "96":
                    _parent.P_96 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_96_user = value;
                    break;
                case "97":
                    _parent.P_97 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_97_user = value;
                    break;
                case "98":
                    _parent.P_98 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_98_user = value;
                    break;
                case "99":
                    _parent.P_99 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_99_user = value;
                    break;
                // The switch compares whole strings, so "100" and "10" are distinct keys. "10" is
                // not a field on this page and throws from the default case like any other unknown
                // name.
                case "100":
                    _parent.P_100 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_100_user = value;
                    break;
                case "101":
                    _parent.P_101 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_101_user = value;
                    break;
                case "102":
                    _parent.P_102 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_102_user = value;
                    break;
                case "103":
                    _parent.P_103 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_103_user = value;
                    break;
                case "104":
                    _parent.P_104 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_104_user = value;
                    break;
                case "105":
                    _parent.P_105 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_105_user = value;
                    break;
                case "106":
                    _parent.P_106 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_106_user = value;
                    break;
                case "107":
                    _parent.P_107 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_107_user = value;
                    break;
                case "108":
                    _parent.P_108 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_108_user = value;
                    break;
                case "109":
                    _parent.P_109 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_109_user = value;
                    break;
                case "110":
                    // Entering the same text twice still rebuilds the amount, clears the cache and
                    // returns the full list. No comparison with the old value is made before
                    // storing.
                    _parent.P_110 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_110_user = value;
                    break;
                case "111":
                    _parent.P_111 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_111_user = value;
                    break;
                case "112":
                    _parent.P_112 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_112_user = value;
                    break;
                case "113":
                    _parent.P_113 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_113_user = value;
                    break;
                case "114":
                    _parent.P_114 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_114_user = value;
                    break;
                case "115":
                    _parent.P_115 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_115_user = value;
                    break;
                case "116":
                    _parent.P_116 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_116_user = value;
                    break;
                case "117":
                    _parent.P_117 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_117_user = value;
                    break;
                case "118":
                    _parent.P_118 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_118_user = value;
                    break;
                case "119":
                    _parent.P_119 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_119_user = value;
                    break;
                case "120":
                    _parent.P_120 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_120_user = value;
                    break;
                case "121":
                    _parent.P_121 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_121_user = value;
                    break;
                case "122":
                    _parent.P_122 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_122_user = value;
                    break;
                case "123":
                    _parent.P_123 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_123_user = value;
                    break;
                case "124":
                    _parent.P_124 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_124_user = value;
                    break;
                case "125":
                    _parent.P_125 = new NullableDecimal(FieldType.Currency, value);
                    // Trim removes only leading and trailing white space, so inner spaces survive:
                    // " 1 000 " is stored as "1 000" and handed to the amount in that form.
                    _parent._p_125_user = value;
                    break;
                case "126":
                    _parent.P_126 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_126_user = value;
                    break;
                case "127":
                    _parent.P_127 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_127_user = value;
                    break;
                case "128":
                    _parent.P_128 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_128_user = value;
                    break;
                case "129":
                    _parent.P_129 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_129_user = value;
                    break;
                case "130":
                    _parent.P_130 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_130_user = value;
                    break;
                case "131":
                    _parent.P_131 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_131_user = value;
                    break;
                case "132":
                    _parent.P_132 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_132_user = value;
                    break;
                case "133":
                    // Letters are not removed, only upper-cased. Typed "12zł" becomes "12ZŁ" under
                    // pl-PL, and that string is passed to the amount and stored as the text.
                    _parent.P_133 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_133_user = value;
                    break;
                case "134":
                    _parent.P_134 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_134_user = value;
                    break;
                case "135":
                    _parent.P_135 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_135_user = value;
                    break;
                case "136":
                    _parent.P_136 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_136_user = value;
                    break;
                case "137":
                    _parent.P_137 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_137_user = value;
                    break;
                case "138":
                    _parent.P_138 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_138_user = value;
                    break;
                // This case writes P_139 itself. SubWizardClick instead binds the sub-wizard for
                // 139 to P_139_zGroszami and P_139_Calkowity. Typing into field 139 and using its
                // sub-wizard therefore change different members of the parent.
                case "139":
                    _parent.P_139 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_139_user = value;
                    break;
                // The same split holds for 140: this case writes P_140, while its sub-wizard works
                // on P_140_zGroszami and P_140_Calkowity.
                case "140":
                    _parent.P_140 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_140_user = value;
                    break;
                case "141":
                    _parent.P_141 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_141_user = value;
                    break;
                case "142":
                    _parent.P_142 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_142_user = value;
                    break;
                case "143":
                    _parent.P_143 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_143_user = value;
                    break;
                case "144":
                    _parent.P_144 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_144_user = value;
                    break;
                case "145":
                    _parent.P_145 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_145_user = value;
                    break;
                // This is the last field on the page. Adding field 147 would need a case here plus
                // matching entries in GetPage, GetUserValue and the update list, or the new field
                // would be writable but never shown, or shown but rejected.
                case "146":
                    _parent.P_146 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_146_user = value;
                    break;
                // An unknown field throws before the cache is cleared, so a bad name leaves the
                // form unchanged.
                default:
                    // No member of the parent has been written at this point, because every case
                    // writes only on a match. The normalised value is simply discarded along with
                    // the exception.
                    throw new FieldNotFoundException(field, this);
            }

            // The cache is cleared only after the new value and its user text are both stored, and
            // before the update list below is built. The validations and renderings that follow
            // must see the new value, not figures cached from before this edit.
            _parent._form.ClearCache();
            // Every field on the page is returned, not just the one edited, because one changed
            // amount can change how other fields validate or render. Each field uses the same
            // FieldType as in GetPage and in the switch above, so all three lists must be edited
            // together.
            return new List<FieldUpdate>
            {
                new FieldUpdate("79", _parent.P_79.ToString(FieldType.Currency), _parent.P_79_Validate()),
                new FieldUpdate("80", _parent.P_80.ToString(FieldType.Currency), _parent.P_80_Validate()),
                new FieldUpdate("81", _parent.P_81.ToString(FieldType.Currency), _parent.P_81_Validate()),
                new FieldUpdate("82", _parent.P_82.ToString(FieldType.Currency), _parent.P_82_Validate()),
                new FieldUpdate("83", _parent.P_83.ToString(FieldType.Currency), _parent.P_83_Validate()),
                new FieldUpdate("84", _parent.P_84.ToString(FieldType.Currency), _parent.P_84_Validate()),
                new FieldUpdate("85", _parent.P_85.ToString(FieldType.Currency), _parent.P_85_Validate()),
                new FieldUpdate("86", _parent.P_86.ToString(FieldType.Currency), _parent.P_86_Validate()),
                new FieldUpdate("87", _parent.P_87.ToString(FieldType.Currency), _parent.P_87_Validate()),
                new FieldUpdate("88", _parent.P_88.ToString(FieldType.Currency), _parent.P_88_Validate()),
                new FieldUpdate("89", _parent.P_89.ToString(FieldType.Currency), _parent.P_89_Validate()),
                new FieldUpdate("90", _parent.P_90.ToString(FieldType.Currency), _parent.P_90_Validate()),
                new FieldUpdate("91", _parent.P_91.ToString(FieldType.Currency), _parent.P_91_Validate()),
                new FieldUpdate("92", _parent.P_92.ToString(FieldType.Currency), _parent.P_92_Validate()),
                new FieldUpdate("93", _parent.P_93.ToString(FieldType.Currency), _parent.P_93_Validate()),
                new FieldUpdate("94", _parent.P_94.ToString(FieldType.Currency), _parent.P_94_Validate()),
                new FieldUpdate("95", _parent.P_95.ToString(FieldType.Currency), _parent.P_95_Validate()),
                new FieldUpdate("96", _parent.P_96.ToString(FieldType.Currency), _parent.P_96_Validate()),
                new FieldUpdate("97", _parent.P_97.ToString(FieldType.Currency), _parent.P_97_Validate()),
                new FieldUpdate("98", _parent.P_98.ToString(FieldType.Currency), _parent.P_98_Validate()),
                new FieldUpdate("99", _parent.P_99.ToString(FieldType.Currency), _parent.P_99_Validate()),
                new FieldUpdate("100", _parent.P_100.ToString(FieldType.Currency), _parent.P_100_Validate()),
                new FieldUpdate("101", _parent.P_101.ToString(FieldType.Currency), _parent.P_101_Validate()),
                new FieldUpdate("102", _parent.P_102.ToString(FieldType.Currency), _parent.P_102_Validate()),
                new FieldUpdate("103", _parent.P_103.ToString(FieldType.Currency), _parent.P_103_Validate()),
                new FieldUpdate("104", _parent.P_104.ToString(FieldType.Currency), _parent.P_104_Validate()),
                new FieldUpdate("105", _parent.P_105.ToString(FieldType.Currency), _parent.P_105_Validate()),
                new FieldUpdate("106", _parent.P_106.ToString(FieldType.Currency), _parent.P_106_Validate()),
                new FieldUpdate("107", _parent.P_107.ToString(FieldType.Currency), _parent.P_107_Validate()),
                new FieldUpdate("108", _parent.P_108.ToString(FieldType.Currency), _parent.P_108_Validate()),
                new FieldUpdate("109", _parent.P_109.ToString(FieldType.Currency), _parent.P_109_Validate()),
                new FieldUpdate("110", _parent.P_110.ToString(FieldType.Currency), _parent.P_110_Validate()),
                new FieldUpdate("111", _parent.P_111.ToString(FieldType.Currency), _parent.P_111_Validate()),
                new FieldUpdate("112", _parent.P_112.ToString(FieldType.Currency), _parent.P_112_Validate()),
                new FieldUpdate("113", _parent.P_113.ToString(FieldType.Currency), _parent.P_113_Validate()),
                new FieldUpdate("114", _parent.P_114.ToString(FieldType.Currency), _parent.P_114_Validate()),
                new FieldUpdate("115", _parent.P_115.ToString(FieldType.Currency), _parent.P_115_Validate()),
                new FieldUpdate("116", _parent.P_116.ToString(FieldType.Currency), _parent.P_116_Validate()),
                new FieldUpdate("117", _parent.P_117.ToString(FieldType.Currency), _parent.P_117_Validate()),
                new FieldUpdate("118", _parent.P_118.ToString(FieldType.Currency), _parent.P_118_Validate()),
                new FieldUpdate("119", _parent.P_119.ToString(FieldType.Currency), _parent.P_119_Validate()),
                new FieldUpdate("120", _parent.P_120.ToString(FieldType.Currency), _parent.P_120_Validate()),
                new FieldUpdate("121", _parent.P_121.ToString(FieldType.Currency), _parent.P_121_Validate()),
                new FieldUpdate("122", _parent.P_122.ToString(FieldType.Currency), _parent.P_122_Validate()),
                new FieldUpdate("123", _parent.P_123.ToString(FieldType.Currency), _parent.P_123_Validate()),
                new FieldUpdate("124", _parent.P_124.ToString(FieldType.Currency), _parent.P_124_Validate()),
                new FieldUpdate("125", _parent.P_125.ToString(FieldType.Currency), _parent.P_125_Validate()),
                new FieldUpdate("126", _parent.P_126.ToString(FieldType.Currency), _parent.P_126_Validate()),
                new FieldUpdate("127", _parent.P_127.ToString(FieldType.Currency), _parent.P_127_Validate()),
                new FieldUpdate("128", _parent.P_128.ToString(FieldType.Currency), _parent.P_128_Validate()),
                new FieldUpdate("129", _parent.P_129.ToString(FieldType.Currency), _parent.P_129_Validate()),
                new FieldUpdate("130", _parent.P_130.ToString(FieldType.Currency), _parent.P_130_Validate()),
                new FieldUpdate("131", _parent.P_131.ToString(FieldType.Currency), _parent.P_131_Validate()),
                new FieldUpdate("132", _parent.P_132.ToString(FieldType.Currency), _parent.P_132_Validate()),
                new FieldUpdate("133", _parent.P_133.ToString(FieldType.Currency), _parent.P_133_Validate()),
                new FieldUpdate("134", _parent.P_134.ToString(FieldType.Currency), _parent.P_134_Validate()),
                new FieldUpdate("135", _parent.P_135.ToString(FieldType.Currency), _parent.P_135_Validate()),
                new FieldUpdate("136", _parent.P_136.ToString(FieldType.Currency), _parent.P_136_Validate()),
                new FieldUpdate("137", _parent.P_137.ToString(FieldType.Currency), _parent.P_137_Validate()),
                new FieldUpdate("138", _parent.P_138.ToString(FieldType.Currency), _parent.P_138_Validate()),
                new FieldUpdate("139", _parent.P_139.ToString(FieldType.Currency), _parent.P_139_Validate()),
                new FieldUpdate("140", _parent.P_140.ToString(FieldType.Currency), _parent.P_140_Validate()),
                new FieldUpdate("141", _parent.P_141.ToString(FieldType.Currency), _parent.P_141_Validate()),
                new FieldUpdate("142", _parent.P_142.ToString(FieldType.Currency), _parent.P_142_Validate()),
                new FieldUpdate("143", _parent.P_143.ToString(FieldType.Currency), _parent.P_143_Validate()),
                new FieldUpdate("144", _parent.P_144.ToString(FieldType.Currency), _parent.P_144_Validate()),
                new FieldUpdate("145", _parent.P_145.ToString(FieldType.Currency), _parent.P_145_Validate()),
                new FieldUpdate("146", _parent.P_146.ToString(FieldType.Currency), _parent.P_146_Validate()),
            };
        }

        /// <summary>
        /// Only fields 139 and 140 have helper sub-wizards. Any other field throws, and the current
        /// sub-wizard stays as it was.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // The sub-wizard writes back into the parent's fields through the wrappers.
            ISubWizard subWizard;

            // Only the exact strings "139" and "140" match. As in SetValue, the field name is not
            // trimmed or otherwise normalised before the comparison.
            switch (field)
            {
                // The wrappers pass getters, setters and validators, not copies of the values. The
                // sub-wizard therefore reads and writes the parent's P_139_zGroszami and
                // P_139_Calkowity amounts, and their user texts, directly.
                case "139":
                    // The sub-wizard receives two wrappers and the wizard reached through
                    // _parent._form.parent.wizard. Each wrapper holds five delegates: amount
                    // getter, amount setter, user-text getter, user-text setter and validator.
                    // Because _parent is readonly, these delegates keep acting on this same parent
                    // for as long as the sub-wizard holds them.
                    subWizard = new Wizard_SubWizardZryczaltowanyDochodowy(
                        new NullableDecimalWrapper(() => _parent.P_139_zGroszami, value => _parent.P_139_zGroszami = value, () => _parent._p_139_zGroszami_user, value => _parent._p_139_zGroszami_user = value, () => _parent.P_139_zGroszami_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_139_Calkowity, value => _parent.P_139_Calkowity = value, () => _parent._p_139_Calkowity_user, value => _parent._p_139_Calkowity_user = value, () => _parent.P_139_Calkowity_Validate()), _parent._form.parent.wizard);
                    // Every click builds a new sub-wizard instance, so no object is reused between
                    // two clicks on field 139.
                    break;

                // This is the same wiring as for field 139, bound to the P_140 amounts and using
                // the revenue-based sub-wizard class.
                case "140":
                    // The wrappers are passed in the same order as in the 139 case. Swapping the
                    // zGroszami and Calkowity wrappers would make the sub-wizard read and write
                    // the other member.
                    subWizard = new Wizard_SubWizardZryczaltowanyPrzychodowy(
                        new NullableDecimalWrapper(() => _parent.P_140_zGroszami, value => _parent.P_140_zGroszami = value, () => _parent._p_140_zGroszami_user, value => _parent._p_140_zGroszami_user = value, () => _parent.P_140_zGroszami_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_140_Calkowity, value => _parent.P_140_Calkowity = value, () => _parent._p_140_Calkowity_user, value => _parent._p_140_Calkowity_user = value, () => _parent.P_140_Calkowity_Validate()), _parent._form.parent.wizard);
                    // break carries this fresh instance on to SetCurrentSubWizardClass.
                    break;

                // Every other name lands here, including fields this page does own, such as "79"
                // or "146".
                default:
                    // The throw leaves subWizard unassigned and skips SetCurrentSubWizardClass, so
                    // the owning wizard is not told about any new sub-wizard.
                    throw new FieldNotFoundException(field, this);
            }

            // The sub-wizard is registered only after the switch has set it. This line is reached
            // only for 139 or 140, so subWizard is always assigned here.
            _parent._form.parent.SetCurrentSubWizardClass(subWizard);
        }

        /// <summary>
        /// Next and Back move by fixed positions in the parent's Pages list, 4 forward and 2 back.
        /// Inserting or reordering pages in that list changes where these go.
        /// </summary>
        public override Dictionary<string, string> Next()
        {
            // Next moves on without checking any field's Validate result first. The target is
            // whatever object sits at index 4 of the parent's Pages, so that index must exist when
            // this runs.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[4]);
            // No extra data is returned to the caller on moving forward.
            return null;
        }

        /// <summary>
        /// This always goes back to the page at index 2 of the parent's Pages list.
        /// </summary>
        public override void Back()
        {
            // Back neither validates nor saves anything. Edits already live on the parent because
            // SetValue stored them, so returning to this page later shows them again through
            // GetPage.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
        }

        /// <summary>
        /// This is the page label shown to the user, in Polish.
        /// </summary>
        public override string Name
        {
            // The getter builds nothing and reads no state, so every access gives the same label,
            // independent of the parent and its values.
            get
            {
                // This literal is the only text that identifies the page by name here; changing it
                // changes what the user sees but none of the field handling.
                return "Strona nr 4";
            }
        }

        /// <summary>
        /// Clicked stores nothing and is worked out on each read. It becomes false as soon as Next,
        /// Back or any other caller makes a different model class current.
        /// </summary>
        public override bool Clicked
        {
            // For example, after Next makes Pages[4] current, this returns false unless Pages[4]
            // is this very object.
            get
            {
                // Both sides are cast to object so the comparison is by reference. This page
                // counts as clicked only when it is the exact instance the form currently shows,
                // whatever == overloads exist.
                return (object)this == (object)_parent._form.parent.GetCurrentModelClass();
            }
        }
    }
}
