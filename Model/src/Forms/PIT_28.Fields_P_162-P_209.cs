/*
 * Derives a block of form amounts from entered bases and percentage rates. P_158 and P_184 are
 * each split into shares by the rates P_75 to P_96. Rows P_172 to P_182 add a P_131-series amount
 * and a P_146-series amount and subtract the matching column from P_159 to P_169, and P_183 totals
 * those rows. P_196 to P_208 then remove the P_184 share from each row, or fall back to the raw
 * amount, and round the result. Every computed getter checks _internalCache first, then the
 * entered backing field, then the formula. Reading one total therefore pulls its inputs through
 * their own getters and fills their keys as a side effect. Results stay fixed until their keys
 * leave _internalCache, so inputs must be set before the first read that depends on them.
 */
namespace Model.Forms
{
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Common.Forms;

    public partial class PIT_28 : PIT_28_dummy
    {
        /// <summary>
        /// Each computed getter checks three sources in a fixed order: the cache, then the entered
        /// value, then the formula. A cached result wins even over a value set later through the
        /// setter, so a new entry only shows once key 173 is gone from _internalCache.
        /// </summary>
        public override Common.Forms.NullableDecimal P_162
        {
            // Only formula results are written to _internalCache. An entered value is returned
            // straight from _p_162 on every read and is never stored, so once key 173 is removed
            // the entry shows again.
            get
            {
                if (_internalCache.ContainsKey(173))
                {
                    return _internalCache[173];
                }
                else if (_p_162.hasValue || !string.IsNullOrEmpty(_p_162.text))
                {
                    // A non-empty text counts as an entry even when hasValue is false. A field
                    // holding only text therefore skips the formula and returns that
                    // NullableDecimal as it is.
                    return _p_162;
                }
                else
                {


                    // Each share of P_158 is P_158 times a percentage, divided by 100. For
                    // example, 20000 * 8.5 / 100 = 1700. The result is stored under key 173, so
                    // the formula runs at most once while the key stays.
                    return _internalCache[173] = new NullableDecimal(FieldType.GenericNumber, P_158*P_79/(decimal)100);
                }
            }
            set
            {
                // Only the backing field changes here. The getter still returns a cached value
                // under key 173 while one exists.
                _p_162 = value;
            }
        }

        /// <summary>
        /// Cache keys run 11 above the field number for P_162 to P_170. Each key must stay unique
        /// across the class, or two fields would read each other's results.
        /// </summary>
        public override Common.Forms.NullableDecimal P_163
        {
            // The assignment expression below stores the result under key 174 and also returns it,
            // so the first read and every later cached read give the same stored value.
            get
            {
                if (_internalCache.ContainsKey(174))
                {
                    return _internalCache[174];
                }
                else if (_p_163.hasValue || !string.IsNullOrEmpty(_p_163.text))
                {
                    return _p_163;
                }
                else
                {


                    // This uses the same P_158 base as P_162 with the next rate column. No share
                    // is computed here from P_82.
                    return _internalCache[174] = new NullableDecimal(FieldType.GenericNumber, P_158*P_80/(decimal)100);
                }
            }
            // Setting a value whose hasValue is false and whose text is empty sends the getter
            // back to the formula, but only once key 174 is absent.
            set
            {
                _p_163 = value;
            }
        }

        /// <summary>
        /// P_164 takes the third rate column, P_81. With P_158 = 20000 and P_81 = 3, the share is
        /// 20000 * 3 / 100 = 600, cached under key 175.
        /// </summary>
        public override Common.Forms.NullableDecimal P_164
        {
            get
            {
                if (_internalCache.ContainsKey(175))
                {
                    return _internalCache[175];
                }
                else if (_p_164.hasValue || !string.IsNullOrEmpty(_p_164.text))
                {
                    return _p_164;
                }
                else
                {


                    // Multiplying before dividing keeps two-place rates exact in decimal. For
                    // example, 333 * 7 = 2331, and 2331 / 100 = 23.31, with no rounding at an
                    // intermediate step.
                    return _internalCache[175] = new NullableDecimal(FieldType.GenericNumber, P_158*P_81/(decimal)100);
                }
            }
            set
            {
                _p_164 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_165
        {
            // Key 176 keeps the pattern of 11 above the field number even though the rate column
            // jumps, so cache keys follow field numbers, not rate numbers.
            get
            {
                if (_internalCache.ContainsKey(176))
                {
                    return _internalCache[176];
                }
                else if (_p_165.hasValue || !string.IsNullOrEmpty(_p_165.text))
                {
                    return _p_165;
                }
                else
                {


                    // Rate P_82 is skipped, so P_165 takes P_83 and the columns shift by one from
                    // here on.
                    return _internalCache[176] = new NullableDecimal(FieldType.GenericNumber, P_158*P_83/(decimal)100);
                }
            }
            set
            {
                _p_165 = value;
            }
        }

        /// <summary>
        /// P_166 uses P_84. With P_158 = 12000 and P_84 = 1.5, the share cached under key 177 is
        /// 12000 * 1.5 / 100 = 180.
        /// </summary>
        public override Common.Forms.NullableDecimal P_166
        {
            get
            {
                if (_internalCache.ContainsKey(177))
                {
                    return _internalCache[177];
                }
                else if (_p_166.hasValue || !string.IsNullOrEmpty(_p_166.text))
                {
                    return _p_166;
                }
                else
                {


                    return _internalCache[177] = new NullableDecimal(FieldType.GenericNumber, P_158*P_84/(decimal)100);
                }
            }
            set
            {
                _p_166 = value;
            }
        }

        /// <summary>
        /// P_167 applies P_85 under key 178. A computed 0 is cached like any other result, so the
        /// formula is not rerun just because the share came out as 0.
        /// </summary>
        public override Common.Forms.NullableDecimal P_167
        {
            get
            {
                if (_internalCache.ContainsKey(178))
                {
                    return _internalCache[178];
                }
                else if (_p_167.hasValue || !string.IsNullOrEmpty(_p_167.text))
                {
                    return _p_167;
                }
                else
                {


                    return _internalCache[178] = new NullableDecimal(FieldType.GenericNumber, P_158*P_85/(decimal)100);
                }
            }
            set
            {
                _p_167 = value;
            }
        }

        /// <summary>
        /// P_168 pairs P_158 with P_86, the last single-rate column before the summed group P_87 to
        /// P_96 used by P_169.
        /// </summary>
        public override Common.Forms.NullableDecimal P_168
        {
            get
            {
                if (_internalCache.ContainsKey(179))
                {
                    return _internalCache[179];
                }
                else if (_p_168.hasValue || !string.IsNullOrEmpty(_p_168.text))
                {
                    return _p_168;
                }
                else
                {


                    return _internalCache[179] = new NullableDecimal(FieldType.GenericNumber, P_158*P_86/(decimal)100);
                }
            }
            set
            {
                _p_168 = value;
            }
        }

        /// <summary>
        /// No single rate share from the P_87 to P_96 group is cached here on its own. Only the
        /// combined sum is stored, under key 180.
        /// </summary>
        public override Common.Forms.NullableDecimal P_169
        {
            get
            {
                if (_internalCache.ContainsKey(180))
                {
                    return _internalCache[180];
                }
                else if (_p_169.hasValue || !string.IsNullOrEmpty(_p_169.text))
                {
                    return _p_169;
                }
                else
                {


                    // Each of the ten rates P_87 to P_96 is applied to P_158 on its own and then
                    // summed. With P_158 = 1000 and rates 2 and 3, that gives 20 + 30 = 50, the
                    // same as applying the summed rate of 5. Order matters only for decimal
                    // rounding of each term.
                    return _internalCache[180] = new NullableDecimal(FieldType.GenericNumber, P_158*P_87/(decimal)100 + P_158*P_88/(decimal)100 + P_158*P_89/(decimal)100 + P_158*P_90/(decimal)100 + P_158*P_91/(decimal)100 + P_158*P_92/(decimal)100 + P_158*P_93/(decimal)100 + P_158*P_94/(decimal)100 + P_158*P_95/(decimal)100 + P_158*P_96/(decimal)100);
                }
            }
            // An entry here replaces the whole ten-rate sum. When their keys are absent, P_170 and
            // P_182 then read this entry instead of the formula.
            set
            {
                _p_169 = value;
            }
        }

        /// <summary>
        /// Key 181 holds the column total. Each summand is read through its getter, so a field
        /// entered by hand contributes its entered value and a computed field contributes its
        /// cached formula result.
        /// </summary>
        public override Common.Forms.NullableDecimal P_170
        {
            get
            {
                if (_internalCache.ContainsKey(181))
                {
                    return _internalCache[181];
                }
                else if (_p_170.hasValue || !string.IsNullOrEmpty(_p_170.text))
                {
                    return _p_170;
                }
                else
                {


                    // This is the total of the split column. Reading it also computes and caches
                    // every uncomputed share P_162 to P_169 it depends on. P_159 to P_161 come
                    // from their own getters.
                    return _internalCache[181] = new NullableDecimal(FieldType.GenericNumber, P_159 + P_160 + P_161 + P_162 + P_163 + P_164 + P_165 + P_166 + P_167 + P_168 + P_169);
                }
            }
            // Setting P_170 leaves the shares P_162 to P_169 as they are. The entry only changes
            // what P_170 itself returns.
            set
            {
                _p_170 = value;
            }
        }

        /// <summary>
        /// P_171 has no formula and no cache key, so it returns exactly what was set. Because it
        /// takes no key, the keys drop to 10 above the field number from P_172.
        /// </summary>
        public override Common.Forms.NullableDecimal P_171
        {
            // Returns whatever _p_171 currently holds, with no fallback to any formula.
            get
            {
                return _p_171;
            }
            set
            {
                _p_171 = value;
            }
        }

        /// <summary>
        /// Key 182 follows 181 directly because P_171 takes no key. With P_131 = 0, P_146 = 0 and
        /// P_159 = 250, this row is -250.
        /// </summary>
        public override Common.Forms.NullableDecimal P_172
        {
            get
            {
                if (_internalCache.ContainsKey(182))
                {
                    return _internalCache[182];
                }
                else if (_p_172.hasValue || !string.IsNullOrEmpty(_p_172.text))
                {
                    return _p_172;
                }
                else
                {
                    // Each row adds a P_131-series amount and a P_146-series amount, then
                    // subtracts the matching share. For example, 5000 + 1000 - 700 = 5300.
                    // Negative results are kept as they are, not clamped to zero.
                    return _internalCache[182] = new NullableDecimal(FieldType.GenericNumber, P_131 + P_146 - P_159);
                }
            }
            set
            {
                _p_172 = value;
            }
        }

        /// <summary>
        /// Row two is P_132 + P_147 - P_160. For example, 8000 + 0 - 1200 = 6800, stored under key
        /// 183.
        /// </summary>
        public override Common.Forms.NullableDecimal P_173
        {
            get
            {
                if (_internalCache.ContainsKey(183))
                {
                    return _internalCache[183];
                }
                else if (_p_173.hasValue || !string.IsNullOrEmpty(_p_173.text))
                {
                    return _p_173;
                }
                else
                {
                    return _internalCache[183] = new NullableDecimal(FieldType.GenericNumber, P_132 + P_147 - P_160);
                }
            }
            set
            {
                _p_173 = value;
            }
        }

        /// <summary>
        /// P_174 closes the first three rows. These pair P_131 to P_133 one to one with P_146 to
        /// P_148 and with P_159 to P_161.
        /// </summary>
        public override Common.Forms.NullableDecimal P_174
        {
            get
            {
                if (_internalCache.ContainsKey(184))
                {
                    return _internalCache[184];
                }
                else if (_p_174.hasValue || !string.IsNullOrEmpty(_p_174.text))
                {
                    return _p_174;
                }
                else
                {
                    return _internalCache[184] = new NullableDecimal(FieldType.GenericNumber, P_133 + P_148 - P_161);
                }
            }
            set
            {
                _p_174 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_175
        {
            // From this row on, the subtracted column is a P_158 share computed in this block.
            // Reading P_175 therefore also caches P_162 under key 173 when P_162 is not entered.
            get
            {
                if (_internalCache.ContainsKey(185))
                {
                    return _internalCache[185];
                }
                else if (_p_175.hasValue || !string.IsNullOrEmpty(_p_175.text))
                {
                    return _p_175;
                }
                else
                {
                    // P_134 is not used in this series, so P_175 pairs P_135 with P_149 and P_162.
                    return _internalCache[185] = new NullableDecimal(FieldType.GenericNumber, P_135 + P_149 - P_162);
                }
            }
            set
            {
                _p_175 = value;
            }
        }

        /// <summary>
        /// P_176 subtracts P_163, the P_80 share of P_158. For example, 3000 + 500 - 1700 = 1800.
        /// </summary>
        public override Common.Forms.NullableDecimal P_176
        {
            get
            {
                if (_internalCache.ContainsKey(186))
                {
                    return _internalCache[186];
                }
                else if (_p_176.hasValue || !string.IsNullOrEmpty(_p_176.text))
                {
                    return _p_176;
                }
                else
                {
                    return _internalCache[186] = new NullableDecimal(FieldType.GenericNumber, P_136 + P_150 - P_163);
                }
            }
            set
            {
                _p_176 = value;
            }
        }

        /// <summary>
        /// P_177 subtracts P_164, the P_81 share, and pairs P_137 with P_151.
        /// </summary>
        public override Common.Forms.NullableDecimal P_177
        {
            get
            {
                if (_internalCache.ContainsKey(187))
                {
                    return _internalCache[187];
                }
                else if (_p_177.hasValue || !string.IsNullOrEmpty(_p_177.text))
                {
                    return _p_177;
                }
                else
                {
                    return _internalCache[187] = new NullableDecimal(FieldType.GenericNumber, P_137 + P_151 - P_164);
                }
            }
            set
            {
                _p_177 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_178
        {
            // P_178 subtracts P_165, the P_83 share, so both the amount column and the rate column
            // skip one position in this row.
            get
            {
                if (_internalCache.ContainsKey(188))
                {
                    return _internalCache[188];
                }
                else if (_p_178.hasValue || !string.IsNullOrEmpty(_p_178.text))
                {
                    return _p_178;
                }
                else
                {
                    // P_138 is skipped as well, so this row uses P_139.
                    return _internalCache[188] = new NullableDecimal(FieldType.GenericNumber, P_139 + P_152 - P_165);
                }
            }
            set
            {
                _p_178 = value;
            }
        }

        /// <summary>
        /// P_179 pairs P_140 with P_153 and subtracts P_166, the P_84 share, under key 189.
        /// </summary>
        public override Common.Forms.NullableDecimal P_179
        {
            get
            {
                if (_internalCache.ContainsKey(189))
                {
                    return _internalCache[189];
                }
                else if (_p_179.hasValue || !string.IsNullOrEmpty(_p_179.text))
                {
                    return _p_179;
                }
                else
                {
                    return _internalCache[189] = new NullableDecimal(FieldType.GenericNumber, P_140 + P_153 - P_166);
                }
            }
            set
            {
                _p_179 = value;
            }
        }

        /// <summary>
        /// P_180 pairs P_141 with P_154 and subtracts P_167, the P_85 share, under key 190.
        /// </summary>
        public override Common.Forms.NullableDecimal P_180
        {
            get
            {
                if (_internalCache.ContainsKey(190))
                {
                    return _internalCache[190];
                }
                else if (_p_180.hasValue || !string.IsNullOrEmpty(_p_180.text))
                {
                    return _p_180;
                }
                else
                {
                    return _internalCache[190] = new NullableDecimal(FieldType.GenericNumber, P_141 + P_154 - P_167);
                }
            }
            set
            {
                _p_180 = value;
            }
        }

        /// <summary>
        /// P_181 pairs P_142 with P_155 and subtracts P_168, the P_86 share, under key 191.
        /// </summary>
        public override Common.Forms.NullableDecimal P_181
        {
            get
            {
                if (_internalCache.ContainsKey(191))
                {
                    return _internalCache[191];
                }
                else if (_p_181.hasValue || !string.IsNullOrEmpty(_p_181.text))
                {
                    return _p_181;
                }
                else
                {
                    return _internalCache[191] = new NullableDecimal(FieldType.GenericNumber, P_142 + P_155 - P_168);
                }
            }
            set
            {
                _p_181 = value;
            }
        }

        /// <summary>
        /// P_182 subtracts P_169, so its deduction uses all ten rates P_87 to P_96 at once. With
        /// P_143 = 10000, P_156 = 0 and P_169 = 1500, the row is 8500.
        /// </summary>
        public override Common.Forms.NullableDecimal P_182
        {
            get
            {
                if (_internalCache.ContainsKey(192))
                {
                    return _internalCache[192];
                }
                else if (_p_182.hasValue || !string.IsNullOrEmpty(_p_182.text))
                {
                    return _p_182;
                }
                else
                {
                    return _internalCache[192] = new NullableDecimal(FieldType.GenericNumber, P_143 + P_156 - P_169);
                }
            }
            set
            {
                _p_182 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_183
        {
            get
            {
                if (_internalCache.ContainsKey(193))
                {
                    return _internalCache[193];
                }
                else if (_p_183.hasValue || !string.IsNullOrEmpty(_p_183.text))
                {
                    return _p_183;
                }
                else
                {
                    // This sums the eleven rows P_172 to P_182. The getter chain reaches down to
                    // P_158 and the rate fields, so none of those getters may read P_183 without
                    // causing endless recursion.
                    return _internalCache[193] = new NullableDecimal(FieldType.GenericNumber, P_172 + P_173 + P_174 + P_175 + P_176 + P_177 + P_178 + P_179 + P_180 + P_181 + P_182);
                }
            }
            // An entry in P_183 replaces only the total. The rows P_172 to P_182 keep their own
            // values and keys.
            set
            {
                _p_183 = value;
            }
        }

        /// <summary>
        /// P_184 is a plain entered base with no formula and no cache key. The second split, P_185
        /// to P_195, is computed from it.
        /// </summary>
        public override Common.Forms.NullableDecimal P_184
        {
            // Reading P_184 never writes to _internalCache. A change to it reaches P_185 to P_195
            // only while their keys are absent.
            get
            {
                return _p_184;
            }
            set
            {
                _p_184 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_185
        {
            // P_185 starts the P_184 split with rate P_75. With P_184 = 4126 and P_75 = 10, the
            // share is 412.6 under key 194, and P_196 then subtracts it.
            get
            {
                if (_internalCache.ContainsKey(194))
                {
                    return _internalCache[194];
                }
                else if (_p_185.hasValue || !string.IsNullOrEmpty(_p_185.text))
                {
                    return _p_185;
                }
                else
                {


                    // The second split mirrors the first one on P_184, with rates P_75 to P_77 and
                    // then P_79 onward. Keys run 9 above the field number here because P_184 takes
                    // no key.
                    return _internalCache[194] = new NullableDecimal(FieldType.GenericNumber, P_184*P_75/(decimal)100);
                }
            }
            set
            {
                _p_185 = value;
            }
        }

        /// <summary>
        /// P_186 applies P_76 to P_184 under key 195. P_197 subtracts it and includes it in its
        /// zero test.
        /// </summary>
        public override Common.Forms.NullableDecimal P_186
        {
            get
            {
                if (_internalCache.ContainsKey(195))
                {
                    return _internalCache[195];
                }
                else if (_p_186.hasValue || !string.IsNullOrEmpty(_p_186.text))
                {
                    return _p_186;
                }
                else
                {


                    return _internalCache[195] = new NullableDecimal(FieldType.GenericNumber, P_184*P_76/(decimal)100);
                }
            }
            set
            {
                _p_186 = value;
            }
        }

        /// <summary>
        /// P_187 applies P_77 under key 196 and feeds P_198. No getter here reads P_78.
        /// </summary>
        public override Common.Forms.NullableDecimal P_187
        {
            get
            {
                if (_internalCache.ContainsKey(196))
                {
                    return _internalCache[196];
                }
                else if (_p_187.hasValue || !string.IsNullOrEmpty(_p_187.text))
                {
                    return _p_187;
                }
                else
                {


                    return _internalCache[196] = new NullableDecimal(FieldType.GenericNumber, P_184*P_77/(decimal)100);
                }
            }
            set
            {
                _p_187 = value;
            }
        }

        /// <summary>
        /// P_188 moves to P_79, the same rate P_162 uses for P_158, so the two splits line up from
        /// here. P_188 and P_162 meet in the zero test of P_200.
        /// </summary>
        public override Common.Forms.NullableDecimal P_188
        {
            get
            {
                if (_internalCache.ContainsKey(197))
                {
                    return _internalCache[197];
                }
                else if (_p_188.hasValue || !string.IsNullOrEmpty(_p_188.text))
                {
                    return _p_188;
                }
                else
                {


                    return _internalCache[197] = new NullableDecimal(FieldType.GenericNumber, P_184*P_79/(decimal)100);
                }
            }
            set
            {
                _p_188 = value;
            }
        }

        /// <summary>
        /// P_189 applies P_80 under key 198 and lines up with P_163 in P_201.
        /// </summary>
        public override Common.Forms.NullableDecimal P_189
        {
            get
            {
                if (_internalCache.ContainsKey(198))
                {
                    return _internalCache[198];
                }
                else if (_p_189.hasValue || !string.IsNullOrEmpty(_p_189.text))
                {
                    return _p_189;
                }
                else
                {


                    return _internalCache[198] = new NullableDecimal(FieldType.GenericNumber, P_184*P_80/(decimal)100);
                }
            }
            set
            {
                _p_189 = value;
            }
        }

        /// <summary>
        /// P_190 applies P_81 under key 199 and lines up with P_164 in P_202.
        /// </summary>
        public override Common.Forms.NullableDecimal P_190
        {
            get
            {
                if (_internalCache.ContainsKey(199))
                {
                    return _internalCache[199];
                }
                else if (_p_190.hasValue || !string.IsNullOrEmpty(_p_190.text))
                {
                    return _p_190;
                }
                else
                {


                    return _internalCache[199] = new NullableDecimal(FieldType.GenericNumber, P_184*P_81/(decimal)100);
                }
            }
            set
            {
                _p_190 = value;
            }
        }

        /// <summary>
        /// P_191 skips P_82 just as P_165 does and takes P_83 under key 200.
        /// </summary>
        public override Common.Forms.NullableDecimal P_191
        {
            get
            {
                if (_internalCache.ContainsKey(200))
                {
                    return _internalCache[200];
                }
                else if (_p_191.hasValue || !string.IsNullOrEmpty(_p_191.text))
                {
                    return _p_191;
                }
                else
                {


                    return _internalCache[200] = new NullableDecimal(FieldType.GenericNumber, P_184*P_83/(decimal)100);
                }
            }
            set
            {
                _p_191 = value;
            }
        }

        /// <summary>
        /// P_192 applies P_84 under key 201. With P_184 = 8000 and P_84 = 2.5, it stores 8000 * 2.5
        /// / 100 = 200.
        /// </summary>
        public override Common.Forms.NullableDecimal P_192
        {
            get
            {
                if (_internalCache.ContainsKey(201))
                {
                    return _internalCache[201];
                }
                else if (_p_192.hasValue || !string.IsNullOrEmpty(_p_192.text))
                {
                    return _p_192;
                }
                else
                {


                    return _internalCache[201] = new NullableDecimal(FieldType.GenericNumber, P_184*P_84/(decimal)100);
                }
            }
            set
            {
                _p_192 = value;
            }
        }

        /// <summary>
        /// P_193 applies P_85 under key 202. P_206 subtracts it.
        /// </summary>
        public override Common.Forms.NullableDecimal P_193
        {
            get
            {
                if (_internalCache.ContainsKey(202))
                {
                    return _internalCache[202];
                }
                else if (_p_193.hasValue || !string.IsNullOrEmpty(_p_193.text))
                {
                    return _p_193;
                }
                else
                {


                    return _internalCache[202] = new NullableDecimal(FieldType.GenericNumber, P_184*P_85/(decimal)100);
                }
            }
            set
            {
                _p_193 = value;
            }
        }

        /// <summary>
        /// P_194 applies P_86 under key 203. P_207 subtracts it.
        /// </summary>
        public override Common.Forms.NullableDecimal P_194
        {
            get
            {
                if (_internalCache.ContainsKey(203))
                {
                    return _internalCache[203];
                }
                else if (_p_194.hasValue || !string.IsNullOrEmpty(_p_194.text))
                {
                    return _p_194;
                }
                else
                {


                    return _internalCache[203] = new NullableDecimal(FieldType.GenericNumber, P_184*P_86/(decimal)100);
                }
            }
            set
            {
                _p_194 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_195
        {
            // Key 204 holds the ten-rate sum for P_184. P_208 reads it both in its zero test and
            // in its subtraction.
            get
            {
                if (_internalCache.ContainsKey(204))
                {
                    return _internalCache[204];
                }
                else if (_p_195.hasValue || !string.IsNullOrEmpty(_p_195.text))
                {
                    return _p_195;
                }
                else
                {


                    // This applies each of the ten rates P_87 to P_96 to P_184 separately and sums
                    // them, in the same way as P_169 does for P_158.
                    return _internalCache[204] = new NullableDecimal(FieldType.GenericNumber, P_184*P_87/(decimal)100 + P_184*P_88/(decimal)100 + P_184*P_89/(decimal)100 + P_184*P_90/(decimal)100 + P_184*P_91/(decimal)100 + P_184*P_92/(decimal)100 + P_184*P_93/(decimal)100 + P_184*P_94/(decimal)100 + P_184*P_95/(decimal)100 + P_184*P_96/(decimal)100);
                }
            }
            set
            {
                _p_195 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_196
        {
            // APit.IIF receives both branches as arguments, so P_131 and P_172 - P_185 are both
            // evaluated before the choice is made. This read therefore fills keys 182 and 194
            // whichever branch wins, unless those fields are entered.
            get
            {
                if (_internalCache.ContainsKey(205))
                {
                    return _internalCache[205];
                }
                else if (_p_196.hasValue || !string.IsNullOrEmpty(_p_196.text))
                {
                    return _p_196;
                }
                else
                {
                    // If the four related amounts add to exactly 0, the row falls back to P_131.
                    // Otherwise it is P_172 minus the share P_185. The result is then rounded to 0
                    // decimals. For example, 5300 - 412.6 = 4887.4 and rounds to 4887. Amounts
                    // that cancel to 0 while being non-zero also take the fallback.
                    return _internalCache[205] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_146 + P_159 + P_172 + P_185 == 0, P_131, P_172 - P_185), 0));
                }
            }
            // An entered P_196 bypasses both the fallback and the rounding, and it is returned
            // exactly as set.
            set
            {
                _p_196 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_197
        {
            // When P_147, P_160, P_173 and P_186 are all 0, the row becomes P_132 rounded to 0
            // decimals, so a P_132 of 1234.4 gives 1234.
            get
            {
                if (_internalCache.ContainsKey(206))
                {
                    return _internalCache[206];
                }
                else if (_p_197.hasValue || !string.IsNullOrEmpty(_p_197.text))
                {
                    return _p_197;
                }
                else
                {
                    // This follows the same rule as P_196, one column over. A zero-sum test
                    // selects P_132, otherwise the result is P_173 - P_186.
                    return _internalCache[206] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_147 + P_160 + P_173 + P_186 == 0, P_132, P_173 - P_186), 0));
                }
            }
            set
            {
                _p_197 = value;
            }
        }

        /// <summary>
        /// With P_174 = 900 and P_187 = 150.25, the zero test fails. The row is 749.75, which
        /// rounds to 750.
        /// </summary>
        public override Common.Forms.NullableDecimal P_198
        {
            get
            {
                if (_internalCache.ContainsKey(207))
                {
                    return _internalCache[207];
                }
                else if (_p_198.hasValue || !string.IsNullOrEmpty(_p_198.text))
                {
                    return _p_198;
                }
                else
                {
                    return _internalCache[207] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_148 + P_161 + P_174 + P_187 == 0, P_133, P_174 - P_187), 0));
                }
            }
            set
            {
                _p_198 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_199
        {
            // Key 208 keeps the pattern of 9 above the field number even though P_199 has no split
            // partner. A P_134 of 99.6 gives 100.
            get
            {
                if (_internalCache.ContainsKey(208))
                {
                    return _internalCache[208];
                }
                else if (_p_199.hasValue || !string.IsNullOrEmpty(_p_199.text))
                {
                    return _p_199;
                }
                else
                {
                    // This row has no split or deduction. It only rounds P_134, which the P_172
                    // series leaves out.
                    return _internalCache[208] = new NullableDecimal(FieldType.Currency, APit.ROUND(P_134, 0));
                }
            }
            set
            {
                _p_199 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_200
        {
            // The zero test includes P_162 and P_175, so reading P_200 computes the P_79 share of
            // P_158 and its row even when the fallback is taken.
            get
            {
                if (_internalCache.ContainsKey(209))
                {
                    return _internalCache[209];
                }
                else if (_p_200.hasValue || !string.IsNullOrEmpty(_p_200.text))
                {
                    return _p_200;
                }
                else
                {
                    // The fallback uses P_135 because P_134 is handled on its own by P_199.
                    return _internalCache[209] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_149 + P_162 + P_175 + P_188 == 0, P_135, P_175 - P_188), 0));
                }
            }
            set
            {
                _p_200 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_201
        {
            // P_201 pairs row P_176 with share P_189 and falls back to P_136. With 1800 - 300, the
            // rounded result is 1500.
            get
            {
                if (_internalCache.ContainsKey(210))
                {
                    return _internalCache[210];
                }
                else if (_p_201.hasValue || !string.IsNullOrEmpty(_p_201.text))
                {
                    return _p_201;
                }
                else
                {
                    return _internalCache[210] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_150 + P_163 + P_176 + P_189 == 0, P_136, P_176 - P_189), 0));
                }
            }
            set
            {
                _p_201 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_202
        {
            // P_202 pairs row P_177 with share P_190, both built on rate P_81, and falls back to
            // P_137.
            get
            {
                if (_internalCache.ContainsKey(211))
                {
                    return _internalCache[211];
                }
                else if (_p_202.hasValue || !string.IsNullOrEmpty(_p_202.text))
                {
                    return _p_202;
                }
                else
                {
                    return _internalCache[211] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_151 + P_164 + P_177 + P_190 == 0, P_137, P_177 - P_190), 0));
                }
            }
            set
            {
                _p_202 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_203
        {
            // Key 212 sits between the keys of P_202 and P_204, so the key sequence stays unbroken
            // even though P_138 has no matching row.
            get
            {
                if (_internalCache.ContainsKey(212))
                {
                    return _internalCache[212];
                }
                else if (_p_203.hasValue || !string.IsNullOrEmpty(_p_203.text))
                {
                    return _p_203;
                }
                else
                {
                    // This row only rounds P_138, which the P_172 series leaves out, just as P_199
                    // does for P_134.
                    return _internalCache[212] = new NullableDecimal(FieldType.Currency, APit.ROUND(P_138, 0));
                }
            }
            set
            {
                _p_203 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_204
        {
            // P_204 pairs row P_178 with share P_191, both built on rate P_83, and falls back to
            // P_139.
            get
            {
                if (_internalCache.ContainsKey(213))
                {
                    return _internalCache[213];
                }
                else if (_p_204.hasValue || !string.IsNullOrEmpty(_p_204.text))
                {
                    return _p_204;
                }
                else
                {
                    return _internalCache[213] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_152 + P_165 + P_178 + P_191 == 0, P_139, P_178 - P_191), 0));
                }
            }
            set
            {
                _p_204 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_205
        {
            // P_205 pairs row P_179 with share P_192, both built on rate P_84, and falls back to
            // P_140.
            get
            {
                if (_internalCache.ContainsKey(214))
                {
                    return _internalCache[214];
                }
                else if (_p_205.hasValue || !string.IsNullOrEmpty(_p_205.text))
                {
                    return _p_205;
                }
                else
                {
                    return _internalCache[214] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_153 + P_166 + P_179 + P_192 == 0, P_140, P_179 - P_192), 0));
                }
            }
            set
            {
                _p_205 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_206
        {
            // P_206 pairs row P_180 with share P_193, both built on rate P_85, and falls back to
            // P_141.
            get
            {
                if (_internalCache.ContainsKey(215))
                {
                    return _internalCache[215];
                }
                else if (_p_206.hasValue || !string.IsNullOrEmpty(_p_206.text))
                {
                    return _p_206;
                }
                else
                {
                    return _internalCache[215] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_154 + P_167 + P_180 + P_193 == 0, P_141, P_180 - P_193), 0));
                }
            }
            set
            {
                _p_206 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_207
        {
            // P_207 pairs row P_181 with share P_194, both built on rate P_86, and falls back to
            // P_142.
            get
            {
                if (_internalCache.ContainsKey(216))
                {
                    return _internalCache[216];
                }
                else if (_p_207.hasValue || !string.IsNullOrEmpty(_p_207.text))
                {
                    return _p_207;
                }
                else
                {
                    return _internalCache[216] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_155 + P_168 + P_181 + P_194 == 0, P_142, P_181 - P_194), 0));
                }
            }
            set
            {
                _p_207 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_208
        {
            // When the zero test fails, a P_182 of 8500 and a P_195 of 620.4 give 7879.6, which
            // rounds to 7880.
            get
            {
                if (_internalCache.ContainsKey(217))
                {
                    return _internalCache[217];
                }
                else if (_p_208.hasValue || !string.IsNullOrEmpty(_p_208.text))
                {
                    return _p_208;
                }
                else
                {
                    // The last row takes the summed-rate columns P_169, P_182 and P_195, so its
                    // deduction covers all of P_87 to P_96 together.
                    return _internalCache[217] = new NullableDecimal(FieldType.Currency, APit.ROUND(APit.IIF(P_156 + P_169 + P_182 + P_195 == 0, P_143, P_182 - P_195), 0));
                }
            }
            // The formulas of P_196 to P_208 build FieldType.Currency values, while the shares
            // build FieldType.GenericNumber. A value set here is stored with whatever type it
            // already carries.
            set
            {
                _p_208 = value;
            }
        }

        /// <summary>
        /// P_209 is plain storage with no formula or cache key. A set value is returned unchanged.
        /// </summary>
        public override Common.Forms.NullableDecimal P_209
        {
            // P_209 uses no key in _internalCache, so clearing or filling the cache never changes
            // what it returns.
            get
            {
                return _p_209;
            }
            set
            {
                _p_209 = value;
            }
        }

    }
}
