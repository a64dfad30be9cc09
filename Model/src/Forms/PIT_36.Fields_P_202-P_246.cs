/*
 * Computes the PIT_36 fields P_202 through P_246, mostly as cascades where each amount is limited
 * by what earlier fields left over. Computed getters share one pattern: look up _internalCache
 * under a fixed integer key, then return a value assigned through the setter if it has a value or
 * text, otherwise calculate the amount, store it under that key and return it. Even-numbered
 * fields build on P_137, P_201, P_210 and the P_89 cap, and the odd-numbered ones mirror them on
 * P_199, P_202, P_211 and the P_151 cap. Some sums also read the sibling forms reached through
 * _form and the _PIT_M, _PIT_WOT and _PIT_O collections. Plain get/set properties hold entered
 * amounts and texts, some of which the formulas read.
 */
using static Common.Forms.APit;
using Common;
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
        /// <summary>
        /// P_202 feeds the odd-side base P_199 + P_202, which is read by P_207, P_209 and P_211.
        /// </summary>
        public override NullableDecimal P_202 
        { 
            get 
            {
                // The cache is checked before the stored value. Once a computed result sits under
                // key 166, a later setter call is not seen until that key is removed from
                // _internalCache.
                if (_internalCache.ContainsKey(166))
                    return _internalCache[166];
                // A stored value counts as an override when it has a number or only non-empty
                // text. It is returned without being cached, so this check runs again on each
                // read.
                if (_p_202.hasValue || !string.IsNullOrEmpty(_p_202.text))
                    return _p_202;
                // Sums P_36_m over the _PIT_M entries only when P_6_WspolnieLubZeZmarlym holds;
                // otherwise the IIF is given null. Keys 166 to 197 in this file are one per
                // property, and reusing a key would return another field's cached value.
                return _internalCache[166] =
                    new NullableDecimal(FieldType.Currency, IIF(P_6_WspolnieLubZeZmarlym, SUMA(_PIT_M, _PIT_M => _PIT_M.P_36_m), null));
            }
            set { _p_202 = value; }
        }

        /// <summary>
        /// Sums P_37_p over the _PIT_M entries with no condition, unlike P_202 and P_204, which
        /// depend on P_6_WspolnieLubZeZmarlym.
        /// </summary>
        public override NullableDecimal P_203
        {
            get
            {
                if (_internalCache.ContainsKey(167))
                    return _internalCache[167];
                if (_p_203.hasValue || !string.IsNullOrEmpty(_p_203.text))
                    return _p_203;
                return _internalCache[167] =
                    new NullableDecimal(FieldType.Currency, SUMA(_PIT_M, _PIT_M => _PIT_M.P_37_p));
            }
            set { _p_203 = value; }
        }

        /// <summary>
        /// Same shape as P_202 but over P_37_m, with null passed when P_6_WspolnieLubZeZmarlym is
        /// false.
        /// </summary>
        public override NullableDecimal P_204
        {
            get
            {
                if (_internalCache.ContainsKey(168))
                    return _internalCache[168];
                if (_p_204.hasValue || !string.IsNullOrEmpty(_p_204.text))
                    return _p_204;
                return _internalCache[168] =
                    new NullableDecimal(FieldType.Currency, IIF(P_6_WspolnieLubZeZmarlym, SUMA(_PIT_M, _PIT_M => _PIT_M.P_37_m), null));
            }
            set { _p_204 = value; }
        }

        /// <summary>
        /// Read-only and not cached. The separator ", MAŁŻONEK: " is added only when both parts are
        /// filled, so "A" and "B" give "A, MAŁŻONEK: B", while an empty P_205_2 leaves P_205_1
        /// alone.
        /// </summary>
        public override string P_205
        {
            get { return P_205_1 + IIF(EMPTY(P_205_2), "", IIF(EMPTY(P_205_1), "", ", MAŁŻONEK: ") + P_205_2); }
        }

        public override string P_205_1
        {
            get { return _p_205_1; }
            set { _p_205_1 = value; }
        }
        
        public override string P_205_2
        {
            get { return _p_205_2; }
            set { _p_205_2 = value; }
        }
        
        /// <summary>
        /// No setter and no override branch, so the value changes only through P_206_Kwota,
        /// P_205_1, P_137 or P_201. The entered amount counts only when above zero, and the result
        /// is capped by P_137 + P_201 floored at zero. For example, with P_205_1 filled, an amount
        /// of 800 against a base of 500 gives MIN(800 + 0, 500) = 500.
        /// </summary>
        public override NullableDecimal P_206
        {
            get
            {
                if (_internalCache.ContainsKey(169))
                    return _internalCache[169];
                return _internalCache[169] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        IIF(P_206_Kwota > 0, P_206_Kwota) +          
                        IIF(!EMPTY(P_205_1), 0),
                        MAX(0, P_137 + P_201)));
            }
        }

        public override NullableDecimal P_206_Kwota
        {
            get { return _p_206_Kwota; }
            set { _p_206_Kwota = value; }
        }
        
        /// <summary>
        /// Mirror of P_206 for the odd side: P_207_Kwota, tied to P_205_2 and capped by P_199 +
        /// P_202 floored at zero.
        /// </summary>
        public override NullableDecimal P_207
        {
            get
            {
                if (_internalCache.ContainsKey(170))
                    return _internalCache[170];
                return _internalCache[170] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        IIF(P_207_Kwota > 0, P_207_Kwota) +
                        IIF(!EMPTY(P_205_2), 0),
                        MAX(0, P_199 + P_202)));
            }
        }

        public override NullableDecimal P_207_Kwota 
        { 
            get { return _p_207_Kwota; }
            set { _p_207_Kwota = value; }
        }
        
        /// <summary>
        /// Computed only when the three source amounts added together are not empty. The zPIT11
        /// amounts are scaled by the shares in P_67_50_udzial_s3 and P_208_zDG is added whole. The
        /// total is capped by the base left after P_206, then floored at zero. Example: 1000 at
        /// share 0.4, plus 0, plus zDG 100 gives 500; a remaining base of 300 brings it to 300.
        /// </summary>
        public override NullableDecimal P_208
        {
            get
            {
                if (_internalCache.ContainsKey(171))
                    return _internalCache[171];
                return _internalCache[171] =
                    new NullableDecimal(FieldType.Currency, IIF(!EMPTY(P_208_zPIT11 + P_208_zPIT11_26E + P_208_zDG),
                        MAX(0,
                            MIN(
                                P_208_zPIT11 * P_67_50_udzial_s3.UdzialPrzychodZwolniony +
                                P_208_zPIT11_26E * P_67_50_udzial_s3.UdzialPrzychodZwolniony26E +
                                P_208_zDG,
                                MAX(0, P_137 + P_201 - P_206)))
                    ));
            }
        }

        /// <summary>
        /// True only when P_87 is above zero.
        /// </summary>
        public override bool P_208_CzyDGN
        {
            get { return P_87 > 0; }
        }

        public override NullableDecimal P_208_zDG
        {
            get { return _p_208_zDG; }
            set { _p_208_zDG = value; }
        }
        
        public override NullableDecimal P_208_zPIT11
        {
            get { return _p_208_zPIT11; }
            set { _p_208_zPIT11 = value; }
        }
        
        public override NullableDecimal P_208_zPIT11_26E
        {
            get { return _p_208_zPIT11_26E; }
            set { _p_208_zPIT11_26E = value; }
        }

        public override NullableDecimal P_208_zPIT11_nieodliczane
        {
            get { return _p_208_zPIT11_nieodliczane; }
            set { _p_208_zPIT11_nieodliczane = value; }
        }

        /// <summary>
        /// Mirror of P_208 for the odd side, using shares from P_68_51_udzial_s3 and the base P_199
        /// + P_202 less P_207.
        /// </summary>
        public override NullableDecimal P_209
        {
            get
            {
                if (_internalCache.ContainsKey(172))
                    return _internalCache[172];
                return _internalCache[172] =
                    new NullableDecimal(FieldType.Currency, IIF(!EMPTY(P_209_zPIT11 + P_209_zPIT11_26E + P_209_zDG),
                        MAX(0,
                            MIN(
                                P_209_zPIT11 * P_68_51_udzial_s3.UdzialPrzychodZwolniony +
                                P_209_zPIT11_26E * P_68_51_udzial_s3.UdzialPrzychodZwolniony26E +
                                P_209_zDG,
                                MAX(0, P_199 + P_202 - P_207)))
                    ));
            }
        }

        /// <summary>
        /// True only when P_149 is above zero.
        /// </summary>
        public override bool P_209_CzyDGN
        {
            get { return P_149 > 0; }
        }

        public override NullableDecimal P_209_zDG
        {
            get { return _p_209_zDG; }
            set { _p_209_zDG = value; }
        }
        
        public override NullableDecimal P_209_zPIT11
        {
            get { return _p_209_zPIT11; }
            set { _p_209_zPIT11 = value; }
        }
        
        public override NullableDecimal P_209_zPIT11_26E
        {
            get { return _p_209_zPIT11_26E; }
            set { _p_209_zPIT11_26E = value; }
        }

        public override NullableDecimal P_209_zPIT11_nieodliczane 
        { 
            get { return _p_209_zPIT11_nieodliczane; }
            set { _p_209_zPIT11_nieodliczane = value; }
        }

        /// <summary>
        /// Base for the even-side cascade: P_137 + P_201 less P_206 and P_208, floored at zero. For
        /// example, 5000 less 1200 and 300 gives 3500. Unlike P_206 and P_208, this field accepts
        /// an override through its setter.
        /// </summary>
        public override NullableDecimal P_210
        {
            get
            {
                if (_internalCache.ContainsKey(173))
                    return _internalCache[173];
                if (_p_210.hasValue || !string.IsNullOrEmpty(_p_210.text))
                    return _p_210;
                return _internalCache[173] =
                    new NullableDecimal(FieldType.Currency, MAX(P_137 + P_201 - (P_206 + P_208), 0));
            }
            set
            {
                _p_210 = value;
            }
        }

        /// <summary>
        /// Odd-side base: P_199 + P_202 less P_207 and P_209, floored at zero, with the same
        /// override rule as P_210.
        /// </summary>
        public override NullableDecimal P_211
        {
            get
            {
                if (_internalCache.ContainsKey(174))
                    return _internalCache[174];
                if (_p_211.hasValue || !string.IsNullOrEmpty(_p_211.text))
                    return _p_211;
                return _internalCache[174] =
                    new NullableDecimal(FieldType.Currency, MAX(P_199 + P_202 - (P_207 + P_209), 0));
            }
            set
            {
                _p_211 = value;
            }
        }

        /// <summary>
        /// Defaults to P_42 of the first _PIT_O entry only; further entries are not read.
        /// </summary>
        public override NullableDecimal P_212
        {
            get
            {
                if (_internalCache.ContainsKey(175))
                    return _internalCache[175];
                if (_p_212.hasValue || !string.IsNullOrEmpty(_p_212.text))
                    return _p_212;
                return _internalCache[175] =
                    new NullableDecimal(FieldType.Currency, _PIT_O[0].P_42);
            }
            set
            {
                _p_212 = value;
            }
        }

        /// <summary>
        /// Defaults to P_43 of the first _PIT_O entry, mirroring P_212 for the odd side.
        /// </summary>
        public override NullableDecimal P_213
        {
            get
            {
                if (_internalCache.ContainsKey(176))
                    return _internalCache[176];
                if (_p_213.hasValue || !string.IsNullOrEmpty(_p_213.text))
                    return _p_213;
                return _internalCache[176] =
                    new NullableDecimal(FieldType.Currency, _PIT_O[0].P_43);
            }
            set
            {
                _p_213 = value;
            }
        }

        /// <summary>
        /// Each deduction from here to P_227 takes the smallest of three things: the entered
        /// _Kwota, the base left after earlier deductions (floored at zero), and what the shared
        /// cap still allows. Example: P_210 5000, P_212 1000, P_214_Kwota 3000 and P_89 2500 give
        /// MIN(3000, 4000, 2500) = 2500. These fields have no setter, so the _Kwota input is the
        /// only way to steer them.
        /// </summary>
        public override NullableDecimal P_214
        {
            get
            {
                if (_internalCache.ContainsKey(177))
                    return _internalCache[177];
                return _internalCache[177] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_214_Kwota,
                        MAX(0, P_210 - P_212),
                        P_89));
            }
        }

        public override NullableDecimal P_214_Kwota
        {
            get { return _p_214_Kwota; }
            set { _p_214_Kwota = value; }
        }

        /// <summary>
        /// Odd-side twin of P_214, built on P_211 and P_213 and capped by P_151.
        /// </summary>
        public override NullableDecimal P_215
        {
            get
            {
                if (_internalCache.ContainsKey(178))
                    return _internalCache[178];
                return _internalCache[178] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_215_Kwota,
                        MAX(0, P_211 - P_213),
                        P_151));
            }
        }

        public override NullableDecimal P_215_Kwota
        {
            get { return _p_215_Kwota; }
            set { _p_215_Kwota = value; }
        }

        /// <summary>
        /// Continuing the P_214 example, P_216_Kwota 1000 meets a base of 5000 - (1000 + 2500) =
        /// 1500 and a cap of 2500 - 2500 = 0, so the result is 0. The order matters because each
        /// step subtracts every earlier step.
        /// </summary>
        public override NullableDecimal P_216
        {
            get
            {
                if (_internalCache.ContainsKey(179))
                    return _internalCache[179];
                return _internalCache[179] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_216_Kwota,
                        MAX(0, P_210 - (P_212 + P_214)),
                        P_89 - P_214));
            }
        }

        public override NullableDecimal P_216_Kwota
        {
            get { return _p_216_Kwota; }
            set { _p_216_Kwota = value; }
        }

        /// <summary>
        /// Odd-side twin of P_216; it subtracts P_215 from both the P_211 base and the P_151 cap.
        /// </summary>
        public override NullableDecimal P_217
        {
            get
            {
                if (_internalCache.ContainsKey(180))
                    return _internalCache[180];
                return _internalCache[180] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_217_Kwota,
                        MAX(0, P_211 - (P_213 + P_215)),
                        P_151 - P_215));
            }
        }

        public override NullableDecimal P_217_Kwota
        {
            get { return _p_217_Kwota; }
            set { _p_217_Kwota = value; }
        }

        /// <summary>
        /// Adds a fourth bound, P_218_Limit, to the base remainder and the P_89 remainder.
        /// </summary>
        public override NullableDecimal P_218
        {
            get
            {
                if (_internalCache.ContainsKey(181))
                    return _internalCache[181];
                return _internalCache[181] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_218_Kwota,
                        MAX(0, P_210 - (P_212 + P_214 + P_216)),
                        P_89 - (P_214 + P_216),
                        P_218_Limit));
            }
        }

        public override NullableDecimal P_218_Kwota
        {
            get { return _p_218_Kwota; }
            set { _p_218_Kwota = value; }
        }

        /// <summary>
        /// Fixed at 1000000 and also applied in P_219, so changing it moves both sides.
        /// </summary>
        public override NullableDecimal P_218_Limit
        {
            get { return new NullableDecimal(FieldType.Currency, 1000000); }
        }

        /// <summary>
        /// Odd-side twin of P_218, capped by the same P_218_Limit.
        /// </summary>
        public override NullableDecimal P_219
        {
            get
            {
                if (_internalCache.ContainsKey(182))
                    return _internalCache[182];
                return _internalCache[182] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_219_Kwota,
                        MAX(0, P_211 - (P_213 + P_215 + P_217)),
                        P_151 - (P_215 + P_217),
                        P_218_Limit));
            }
        }

        public override NullableDecimal P_219_Kwota
        {
            get { return _p_219_Kwota; }
            set { _p_219_Kwota = value; }
        }

        /// <summary>
        /// Next step with no extra limit; P_218 is now subtracted from both the base and the P_89
        /// cap.
        /// </summary>
        public override NullableDecimal P_220
        {
            get
            {
                if (_internalCache.ContainsKey(183))
                    return _internalCache[183];
                return _internalCache[183] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_220_Kwota,
                        MAX(0, P_210 - (P_212 + P_214 + P_216 + P_218)),
                        P_89 - (P_214 + P_216 + P_218)));
            }
        }

        public override NullableDecimal P_220_Kwota
        {
            get { return _p_220_Kwota; }
            set { _p_220_Kwota = value; }
        }

        /// <summary>
        /// Odd-side twin of P_220, subtracting P_219 from the base and the P_151 cap.
        /// </summary>
        public override NullableDecimal P_221
        {
            get
            {
                if (_internalCache.ContainsKey(184))
                    return _internalCache[184];
                return _internalCache[184] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_221_Kwota,
                        MAX(0, P_211 - (P_213 + P_215 + P_217 + P_219)),
                        P_151 - (P_215 + P_217 + P_219)));
            }
        }

        public override NullableDecimal P_221_Kwota
        {
            get { return _p_221_Kwota; }
            set { _p_221_Kwota = value; }
        }

        /// <summary>
        /// Like P_218, bound by a fixed limit as well as by the base and P_89 remainders.
        /// </summary>
        public override NullableDecimal P_222
        {
            get
            {
                if (_internalCache.ContainsKey(185))
                    return _internalCache[185];
                return _internalCache[185] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_222_Kwota,
                        MAX(0, P_210 - (P_212 + P_214 + P_216 + P_218 + P_220)),
                        P_89 - (P_214 + P_216 + P_218 + P_220),
                        P_222_Limit));
            }
        }

        public override NullableDecimal P_222_Kwota
        {
            get { return _p_222_Kwota; }
            set { _p_222_Kwota = value; }
        }

        /// <summary>
        /// Fixed at 2500, written as 2000 + 500, and also applied in P_223.
        /// </summary>
        public override NullableDecimal P_222_Limit
        {
            get { return new NullableDecimal(FieldType.Currency, 2000 + 500); }
        }

        /// <summary>
        /// Odd-side twin of P_222, capped by the same P_222_Limit.
        /// </summary>
        public override NullableDecimal P_223
        {
            get
            {
                if (_internalCache.ContainsKey(186))
                    return _internalCache[186];
                return _internalCache[186] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_223_Kwota,
                        MAX(0, P_211 - (P_213 + P_215 + P_217 + P_219 + P_221)),
                        P_151 - (P_215 + P_217 + P_219 + P_221),
                        P_222_Limit));
            }
        }

        public override NullableDecimal P_223_Kwota
        {
            get { return _p_223_Kwota; }
            set { _p_223_Kwota = value; }
        }

        /// <summary>
        /// Sums P_16P over the _PIT_WOT entries. It is subtracted in P_232 but not in the P_226 or
        /// P_228 bases, so those later steps do not see it.
        /// </summary>
        public override NullableDecimal P_224
        {
            get
            {
                if (_internalCache.ContainsKey(187))
                    return _internalCache[187];
                if (_p_224.hasValue || !string.IsNullOrEmpty(_p_224.text))
                    return _p_224;
                return _internalCache[187] =
                    new NullableDecimal(FieldType.Currency, SUMA(_PIT_WOT, _PIT_WOT => _PIT_WOT.P_16P));
            }
            set
            {
                _p_224 = value;
            }
        }

        /// <summary>
        /// Sums P_16M over the _PIT_WOT entries. It is subtracted in P_233 but not in the P_227 or
        /// P_229 bases.
        /// </summary>
        public override NullableDecimal P_225
        {
            get
            {
                if (_internalCache.ContainsKey(188))
                    return _internalCache[188];
                if (_p_225.hasValue || !string.IsNullOrEmpty(_p_225.text))
                    return _p_225;
                return _internalCache[188] =
                    new NullableDecimal(FieldType.Currency, SUMA(_PIT_WOT, _PIT_WOT => _PIT_WOT.P_16M));
            }
            set
            {
                _p_225 = value;
            }
        }

        /// <summary>
        /// Last step bound by P_89. Its base subtracts P_212 through P_222 but not P_224.
        /// </summary>
        public override NullableDecimal P_226
        {
            get
            {
                if (_internalCache.ContainsKey(189))
                    return _internalCache[189];
                return _internalCache[189] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_226_Kwota,
                        MAX(0, P_210 - (P_212 + P_214 + P_216 + P_218 + P_220 + P_222)),
                        P_89 - (P_214 + P_216 + P_218 + P_220 + P_222)));
            }
        }

        public override NullableDecimal P_226_Kwota
        {
            get { return _p_226_Kwota; }
            set { _p_226_Kwota = value; }
        }

        /// <summary>
        /// Last step bound by P_151, mirroring P_226 and likewise leaving P_225 out of the base.
        /// </summary>
        public override NullableDecimal P_227
        {
            get
            {
                if (_internalCache.ContainsKey(190))
                    return _internalCache[190];
                return _internalCache[190] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        P_227_Kwota,
                        MAX(0, P_211 - (P_213 + P_215 + P_217 + P_219 + P_221 + P_223)),
                        P_151 - (P_215 + P_217 + P_219 + P_221 + P_223)));
            }
        }

        public override NullableDecimal P_227_Kwota
        {
            get { return _p_227_Kwota; }
            set { _p_227_Kwota = value; }
        }

        /// <summary>
        /// Has no P_89 bound; only the amounts from the sibling forms and the remaining base limit
        /// it.
        /// </summary>
        public override NullableDecimal P_228
        {
            get
            {
                if (_internalCache.ContainsKey(191))
                    return _internalCache[191];
                if (_p_228.hasValue || !string.IsNullOrEmpty(_p_228.text))
                    return _p_228;
                // Adds P_B1_DoPit3637melsarela from the _PIT_D parts of the PIT_37 and PIT_36
                // forms and of _PIT_28 entries 0 and 1 in _form, then caps the sum by the
                // even-side base left after P_226.
                return _internalCache[191] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        _form._PIT_37._PIT_D.P_B1_DoPit3637melsarela +
                        _form._PIT_36._PIT_D.P_B1_DoPit3637melsarela +
                        _form._PIT_28[0]._PIT_D.P_B1_DoPit3637melsarela +
                        _form._PIT_28[1]._PIT_D.P_B1_DoPit3637melsarela,
                        MAX(0, P_210 - (P_212 + P_214 + P_216 + P_218 + P_220 + P_222 + P_226))));
            }
            set
            {
                _p_228 = value;
            }
        }

        /// <summary>
        /// Override follows the same rule as the other computed fields.
        /// </summary>
        public override NullableDecimal P_229
        {
            get
            {
                if (_internalCache.ContainsKey(192))
                    return _internalCache[192];
                if (_p_229.hasValue || !string.IsNullOrEmpty(_p_229.text))
                    return _p_229;
                // Two optional parts are added: P_535_KwotaB1malzonka when P_533_MalzonekInne
                // holds, and the four P_B1_DoPit3637malzonka amounts when P_6_WspolnieLubZeZmarlym
                // holds. Each IIF is given null when its flag is false, and the total is capped by
                // the odd-side base left after P_227.
                return _internalCache[192] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        IIF(P_533_MalzonekInne, P_535_KwotaB1malzonka, null) +
                        IIF(P_6_WspolnieLubZeZmarlym, _form._PIT_37._PIT_D.P_B1_DoPit3637malzonka +
                        _form._PIT_36._PIT_D.P_B1_DoPit3637malzonka +
                        _form._PIT_28[0]._PIT_D.P_B1_DoPit3637malzonka +
                        _form._PIT_28[1]._PIT_D.P_B1_DoPit3637malzonka, null),
                        MAX(0, P_211 - (P_213 + P_215 + P_217 + P_219 + P_221 + P_223 + P_227))));
            }
            set
            {
                _p_229 = value;
            }
        }
        
        /// <summary>
        /// Entered amount with no formula; it is subtracted in P_232.
        /// </summary>
        public override NullableDecimal P_230
        {
            get { return _p_230; }
            set { _p_230 = value; }
        }
        
        /// <summary>
        /// Entered amount with no formula; it is subtracted in P_233.
        /// </summary>
        public override NullableDecimal P_231
        {
            get { return _p_231; }
            set { _p_231 = value; }
        }

        /// <summary>
        /// Whatever remains of P_210 after every even-side deduction from P_212 to P_230, including
        /// P_224 and P_228.
        /// </summary>
        public override NullableDecimal P_232
        {
            get
            {
                if (_internalCache.ContainsKey(193))
                    return _internalCache[193];
                if (_p_232.hasValue || !string.IsNullOrEmpty(_p_232.text))
                    return _p_232;
                // Floored at zero, so deductions totalling 4000 against a P_210 of 3500 give 0 and
                // not -500.
                return _internalCache[193] =
                    new NullableDecimal(FieldType.Currency, MAX(P_210 - (P_212 + P_214 + P_216 + P_218 + P_220 + P_222 + P_224 + P_226 + P_228 + P_230),
                        0));
            }
            set
            {
                _p_232 = value;
            }
        }

        /// <summary>
        /// Odd-side counterpart: P_211 less every deduction from P_213 to P_231, including P_225
        /// and P_229, floored at zero.
        /// </summary>
        public override NullableDecimal P_233
        {
            get
            {
                if (_internalCache.ContainsKey(194))
                    return _internalCache[194];
                if (_p_233.hasValue || !string.IsNullOrEmpty(_p_233.text))
                    return _p_233;
                return _internalCache[194] =
                    new NullableDecimal(FieldType.Currency, MAX(P_211 - (P_213 + P_215 + P_217 + P_219 + P_221 + P_223 + P_225 + P_227 + P_229 + P_231),
                        0));
            }
            set
            {
                _p_233 = value;
            }
        }
        
        /// <summary>
        /// Sums P_B3_DoPit3637melsarela over the same four forms as P_228.
        /// </summary>
        public override NullableDecimal P_234
        {
            get
            {
                if (_internalCache.ContainsKey(195))
                    return _internalCache[195];
                if (_p_234.hasValue || !string.IsNullOrEmpty(_p_234.text))
                    return _p_234;
                // Capped by P_232, so it cannot exceed what is left after all the deductions.
                return _internalCache[195] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        _form._PIT_37._PIT_D.P_B3_DoPit3637melsarela +
                        _form._PIT_36._PIT_D.P_B3_DoPit3637melsarela +
                        _form._PIT_28[0]._PIT_D.P_B3_DoPit3637melsarela +
                        _form._PIT_28[1]._PIT_D.P_B3_DoPit3637melsarela, P_232));
            }
            set
            {
                _p_234 = value;
            }
        }
        
        /// <summary>
        /// Odd-side counterpart of P_234, built like P_229 but from the B3 amounts.
        /// </summary>
        public override NullableDecimal P_235
        {
            get
            {
                if (_internalCache.ContainsKey(196))
                    return _internalCache[196];
                if (_p_235.hasValue || !string.IsNullOrEmpty(_p_235.text))
                    return _p_235;
                // Joins P_535_KwotaB3malzonka, gated by P_533_MalzonekInne, with the four
                // P_B3_DoPit3637malzonka amounts, gated by P_6_WspolnieLubZeZmarlym, and caps the
                // total by P_233.
                return _internalCache[196] =
                    new NullableDecimal(FieldType.Currency, MIN(
                        IIF(P_533_MalzonekInne, P_535_KwotaB3malzonka, null) +
                        IIF(P_6_WspolnieLubZeZmarlym, _form._PIT_37._PIT_D.P_B3_DoPit3637malzonka +
                        _form._PIT_36._PIT_D.P_B3_DoPit3637malzonka +
                        _form._PIT_28[0]._PIT_D.P_B3_DoPit3637malzonka +
                        _form._PIT_28[1]._PIT_D.P_B3_DoPit3637malzonka, null),
                        P_233));
            }
            set
            {
                _p_235 = value;
            }
        }

        /// <summary>
        /// P_236 through P_245 are plain stored amounts with no formula; of them, P_246 reads
        /// P_242.
        /// </summary>
        public override NullableDecimal P_236
        {
            get { return _p_236; }
            set { _p_236 = value; }
        }

        public override NullableDecimal P_237
        {
            get { return _p_237; }
            set { _p_237 = value; }
        }

        public override NullableDecimal P_238
        {
            get { return _p_238; }
            set { _p_238 = value; }
        }

        public override NullableDecimal P_239
        {
            get { return _p_239; }
            set { _p_239 = value; }
        }

        public override NullableDecimal P_240
        {
            get { return _p_240; }
            set { _p_240 = value; }
        }

        public override NullableDecimal P_241
        {
            get { return _p_241; }
            set { _p_241 = value; }
        }
        
        public override NullableDecimal P_242
        {
            get { return _p_242; }
            set { _p_242 = value; }
        }

        public override NullableDecimal P_243
        {
            get { return _p_243; }
            set { _p_243 = value; }
        }

        public override NullableDecimal P_244
        {
            get { return _p_244; }
            set { _p_244 = value; }
        }

        public override NullableDecimal P_245
        {
            get { return _p_245; }
            set { _p_245 = value; }
        }
        
        /// <summary>
        /// P_90 less P_242, with no floor at zero, unlike the cascade fields above.
        /// </summary>
        public override NullableDecimal P_246
        {
            get
            {
                if (_internalCache.ContainsKey(197))
                    return _internalCache[197];
                if (_p_246.hasValue || !string.IsNullOrEmpty(_p_246.text))
                    return _p_246;
                // Key 197 is the last cache key in this file, so a new computed field needs a key
                // not already taken.
                return _internalCache[197] =
                    new NullableDecimal(FieldType.Currency, P_90 - P_242);
            }
            set
            {
                _p_246 = value;
            }
        }
    }
}
