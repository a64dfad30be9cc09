/*
 * Computes and stores a run of numeric, string and bool fields for PIT_36L. Most numeric getters
 * follow one pattern: return a result cached in _internalCache under a fixed integer key;
 * otherwise return the backing field if it holds a value or non-empty text; otherwise compute the
 * result from other fields and cache it. The computed fields chain together: the dg and dspr parts
 * feed P_131 to P_136, P_136 and P_129 feed P_137, and P_137 is weighed against P_81, P_138,
 * P_139, P_142, P_143 and P_144 to give P_145 and P_146. String and bool outputs further down are
 * gated on P_173 or P_190_melsarel, and several properties are aliases sharing another field's
 * storage. The cache keys used here run from 80 to 101, one per cached getter.
 */
using Common;
using Common.Forms;
using System;
using System.CodeDom.Compiler;
using static Common.Forms.APit;

namespace Model.Forms
{
    public partial class PIT_36L : PIT_36L_dummy
    {
        /// <summary>
        /// Cached under key 80, with the backing field _p_131 acting as a manual override of the
        /// computed sum.
        /// </summary>
        public override NullableDecimal P_131
        {
            get
            {
            	// The cache check comes before the override check. Once a computed value is stored
            	// under key 80, a value later assigned through the setter is not returned until
            	// that entry is removed from _internalCache.
            	if (_internalCache.ContainsKey(80)) return _internalCache[80];
                // A stored value counts as an override when it has a number or any non-empty text,
                // so text that carries no number still suppresses the sum. Otherwise the dg part
                // is passed through IIF tested on P_32sposob equal to Miesięczne, the dspr part
                // through IIF tested on P_37sposob, and the two are added.
                if (_p_131.hasValue || !string.IsNullOrEmpty(_p_131.text)) return _p_131; else 
                return _internalCache[80] = new NullableDecimal(FieldType.Integer, IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_131dg) + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_131dspr));
            }
            // Writes only the override field and leaves any cache entry under key 80 as it is.
            set { _p_131 = value; }
        } 
        /// <summary>
        /// Plain stored input; besides P_131 it also feeds the sum in P_136dg, as P_131dspr does
        /// for P_136dspr.
        /// </summary>
        public override NullableDecimal P_131dg { get { return _p_131dg; } set { _p_131dg = value; } }
        public override NullableDecimal P_131dspr { get { return _p_131dspr; } set { _p_131dspr = value; } }
        public override NullableDecimal P_132
        {
            get
            {
            	if (_internalCache.ContainsKey(81)) return _internalCache[81];
                // Unlike P_131, P_133 and P_134, this sum adds both parts with no sposob test.
                if (_p_132.hasValue || !string.IsNullOrEmpty(_p_132.text)) return _p_132; else 
                return _internalCache[81] = new NullableDecimal(FieldType.Integer, P_132dg + P_132dspr);
            }
            set { _p_132 = value; }
        } 
        public override NullableDecimal P_132dg { get { return _p_132dg; } set { _p_132dg = value; } }
        public override NullableDecimal P_132dspr { get { return _p_132dspr; } set { _p_132dspr = value; } }
        public override NullableDecimal P_133
        {
            get
            {
            	if (_internalCache.ContainsKey(82)) return _internalCache[82];
                // Same gated sum as P_131, cached under key 82.
                if (_p_133.hasValue || !string.IsNullOrEmpty(_p_133.text)) return _p_133; else 
                return _internalCache[82] = new NullableDecimal(FieldType.Integer, IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_133dg) + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_133dspr));
            }
            set { _p_133 = value; }
        } 
        public override NullableDecimal P_133dg { get { return _p_133dg; } set { _p_133dg = value; } }
        public override NullableDecimal P_133dspr { get { return _p_133dspr; } set { _p_133dspr = value; } }
        public override NullableDecimal P_134
        {
            get
            {
            	if (_internalCache.ContainsKey(83)) return _internalCache[83];
                if (_p_134.hasValue || !string.IsNullOrEmpty(_p_134.text)) return _p_134; else 
                return _internalCache[83] = new NullableDecimal(FieldType.Integer, IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_134dg) + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_134dspr));
            }
            set { _p_134 = value; }
        } 
        public override NullableDecimal P_134dg { get { return _p_134dg; } set { _p_134dg = value; } }
        public override NullableDecimal P_134dspr { get { return _p_134dspr; } set { _p_134dspr = value; } }
        public override NullableDecimal P_135
        {
            get
            {
            	if (_internalCache.ContainsKey(84)) return _internalCache[84];
                // Like P_132, both parts are added without any sposob test.
                if (_p_135.hasValue || !string.IsNullOrEmpty(_p_135.text)) return _p_135; else 
                return _internalCache[84] = new NullableDecimal(FieldType.Integer, P_135dg + P_135dspr);
            }
            set { _p_135 = value; }
        } 
        public override NullableDecimal P_135dg { get { return _p_135dg; } set { _p_135dg = value; } }
        public override NullableDecimal P_135dspr { get { return _p_135dspr; } set { _p_135dspr = value; } }
        public override NullableDecimal P_136
        {
            get
            {
            	// P_136dg and P_136dspr are themselves cached computed getters (keys 86 and 87),
            	// so this sum may read their cached results rather than recompute them.
            	if (_internalCache.ContainsKey(85)) return _internalCache[85];
                if (_p_136.hasValue || !string.IsNullOrEmpty(_p_136.text)) return _p_136; else 
                return _internalCache[85] = new NullableDecimal(FieldType.Integer, P_136dg + P_136dspr);
            }
            set { _p_136 = value; }
        } 
        public override NullableDecimal P_136dg
        {
            get
            {
            	if (_internalCache.ContainsKey(86)) return _internalCache[86];
                // Adds twelve dg fields. The ones for 105, 108, 132 and 135 always enter, while
                // 103, 104, 106, 107, 130, 131, 133 and 134 each go through IIF gated on
                // P_32sposob equal to Miesięczne, matching the per-line tests in P_131, P_133 and
                // P_134.
                if (_p_136dg.hasValue || !string.IsNullOrEmpty(_p_136dg.text)) return _p_136dg; else 
                return _internalCache[86] = new NullableDecimal(FieldType.Integer, IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_103dg) + IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_104dg) + P_105dg + IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_106dg) + IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_107dg) + P_108dg + IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_130dg) + IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_131dg) + P_132dg + IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_133dg) + IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_134dg) + P_135dg);
            }
            set { _p_136dg = value; }
        } 
        public override NullableDecimal P_136dspr
        {
            get
            {
            	if (_internalCache.ContainsKey(87)) return _internalCache[87];
                // Mirror of P_136dg over the dspr fields, with every gated term tested against
                // P_37sposob instead of P_32sposob. A change to which lines are gated has to be
                // made in both getters to keep them aligned.
                if (_p_136dspr.hasValue || !string.IsNullOrEmpty(_p_136dspr.text)) return _p_136dspr; else 
                return _internalCache[87] = new NullableDecimal(FieldType.Integer, IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_103dspr) + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_104dspr) + P_105dspr + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_106dspr) + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_107dspr) + P_108dspr + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_130dspr) + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_131dspr) + P_132dspr + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_133dspr) + IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_134dspr) + P_135dspr);
            }
            set { _p_136dspr = value; }
        } 
        public override NullableDecimal P_137
        {
            get
            {
            	if (_internalCache.ContainsKey(88)) return _internalCache[88];
                // Example: P_129 = 1,000 and P_136 = 250 give 1,250. This total is what P_145 and
                // P_146 weigh against the other six terms.
                if (_p_137.hasValue || !string.IsNullOrEmpty(_p_137.text)) return _p_137; else 
                return _internalCache[88] = new NullableDecimal(FieldType.Integer, P_129 + P_136);
            }
            set { _p_137 = value; }
        } 
        public override NullableDecimal P_138
        {
            get
            {
            	if (_internalCache.ContainsKey(89)) return _internalCache[89];
                // Clamped at zero: P_122 = 500 and P_81 = 300 give 200, while P_122 = 300 and P_81
                // = 500 give 0 rather than -200.
                if (_p_138.hasValue || !string.IsNullOrEmpty(_p_138.text)) return _p_138; else 
                return _internalCache[89] = new NullableDecimal(FieldType.Integer, MAX(P_122 - P_81, 0.00M));
            }
            set { _p_138 = value; }
        } 
        public override NullableDecimal P_139
        {
            get
            {
            	if (_internalCache.ContainsKey(90)) return _internalCache[90];
                // Uses FieldType.Currency, unlike the Integer fields above, and adds the two
                // separately stored parts P_139_zGroszami and P_139_Calkowity.
                if (_p_139.hasValue || !string.IsNullOrEmpty(_p_139.text)) return _p_139; else 
                return _internalCache[90] = new NullableDecimal(FieldType.Currency, P_139_zGroszami + P_139_Calkowity);
            }
            set { _p_139 = value; }
        } 
        public override NullableDecimal P_139_Calkowity { get { return _p_139_Calkowity; } set { _p_139_Calkowity = value; } }
        public override NullableDecimal P_139_zGroszami { get { return _p_139_zGroszami; } set { _p_139_zGroszami = value; } }
        public override NullableDecimal P_140
        {
            get
            {
            	if (_internalCache.ContainsKey(91)) return _internalCache[91];
                // Same two-part sum as P_139. P_140_zGroszami also decides, through
                // P_142_CzyZGroszami, which branch P_142 takes.
                if (_p_140.hasValue || !string.IsNullOrEmpty(_p_140.text)) return _p_140; else 
                return _internalCache[91] = new NullableDecimal(FieldType.Currency, P_140_zGroszami + P_140_Calkowity);
            }
            set { _p_140 = value; }
        } 
        public override NullableDecimal P_140_Calkowity { get { return _p_140_Calkowity; } set { _p_140_Calkowity = value; } }
        public override NullableDecimal P_140_zGroszami { get { return _p_140_zGroszami; } set { _p_140_zGroszami = value; } }
        /// <summary>
        /// Plain stored input subtracted from P_140 in P_142.
        /// </summary>
        public override NullableDecimal P_141 { get { return _p_141; } set { _p_141 = value; } }
        public override NullableDecimal P_142
        {
            get
            {
            	if (_internalCache.ContainsKey(92)) return _internalCache[92];
                // The difference P_140 - P_141 is clamped at zero. When P_142_CzyZGroszami is
                // false, it is also passed through ROUND with 0 as its second argument. Example:
                // P_140 = 120 and P_141 = 100 give 20, while P_140 = 80 gives 0 instead of -20.
                if (_p_142.hasValue || !string.IsNullOrEmpty(_p_142.text)) return _p_142; else 
                return _internalCache[92] = new NullableDecimal(FieldType.Currency, IIF(P_142_CzyZGroszami, MAX(0.00M, P_140 - P_141), ROUND(MAX(0.00M, P_140 - P_141), 0.00M)));
            }
            set { _p_142 = value; }
        } 
        public override bool P_142_CzyZGroszami
        {
            // Read-only and not cached. It is true only for a positive P_140_zGroszami, so a zero
            // part sends P_142 down the ROUND branch.
            get { return P_140_zGroszami > 0.00M; }
        }
        public override NullableDecimal P_143 { get { return _p_143; } set { _p_143 = value; } }
        public override NullableDecimal P_144 { get { return _p_144; } set { _p_144 = value; } }
        /// <summary>
        /// Read-only alias of P_145 with no setter, so an override has to be assigned through
        /// P_145.
        /// </summary>
        public override NullableDecimal Doplata
        {
            get { return P_145; }
        }

        public override NullableDecimal P_145
        {
            get
            {
            	if (_internalCache.ContainsKey(93)) return _internalCache[93];
                // P_145 and P_146 use the same six terms against P_137, with the difference taken
                // in opposite directions. Example: P_137 = 1,000 with the six terms summing to
                // 1,200 passes 200 to MAX here and -200 to MAX in P_146.
                if (_p_145.hasValue || !string.IsNullOrEmpty(_p_145.text)) return _p_145; else 
                return _internalCache[93] = new NullableDecimal(FieldType.Currency, MAX(P_81 + P_138 + P_139 + P_142 + P_143 + P_144 - P_137));
            }
            set { _p_145 = value; }
        } 
        /// <summary>
        /// Read-only alias of P_146, the opposite-direction counterpart of Doplata.
        /// </summary>
        public override NullableDecimal Zwrot
        {
            get { return P_146; }
        }

        public override NullableDecimal P_146
        {
            get
            {
            	if (_internalCache.ContainsKey(94)) return _internalCache[94];
                // Unlike P_138 and P_142, the bound given to MAX here is
                // default(NullableDecimal?), not 0.00M.
                if (_p_146.hasValue || !string.IsNullOrEmpty(_p_146.text)) return _p_146; else 
                return _internalCache[94] = new NullableDecimal(FieldType.Currency, MAX(default(NullableDecimal?), P_137 - (P_81 + P_138 + P_139 + P_142 + P_143 + P_144)));
            }
            set { _p_146 = value; }
        } 
        /// <summary>
        /// P_147 to P_171 are plain stored fields with no computation or caching.
        /// </summary>
        public override NullableDecimal P_147 { get { return _p_147; } set { _p_147 = value; } }
        public override NullableDecimal P_148 { get { return _p_148; } set { _p_148 = value; } }
        public override NullableDecimal P_149 { get { return _p_149; } set { _p_149 = value; } }
        public override NullableDecimal P_150 { get { return _p_150; } set { _p_150 = value; } }
        public override NullableDecimal P_151 { get { return _p_151; } set { _p_151 = value; } }
        public override NullableDecimal P_152 { get { return _p_152; } set { _p_152 = value; } }
        public override NullableDecimal P_153 { get { return _p_153; } set { _p_153 = value; } }
        public override NullableDecimal P_154 { get { return _p_154; } set { _p_154 = value; } }
        public override NullableDecimal P_155 { get { return _p_155; } set { _p_155 = value; } }
        public override NullableDecimal P_156 { get { return _p_156; } set { _p_156 = value; } }
        public override NullableDecimal P_157 { get { return _p_157; } set { _p_157 = value; } }
        public override NullableDecimal P_158 { get { return _p_158; } set { _p_158 = value; } }
        public override NullableDecimal P_159 { get { return _p_159; } set { _p_159 = value; } }
        public override NullableDecimal P_160 { get { return _p_160; } set { _p_160 = value; } }
        public override NullableDecimal P_161 { get { return _p_161; } set { _p_161 = value; } }
        public override NullableDecimal P_162 { get { return _p_162; } set { _p_162 = value; } }
        public override NullableDecimal P_163 { get { return _p_163; } set { _p_163 = value; } }
        public override NullableDecimal P_164 { get { return _p_164; } set { _p_164 = value; } }
        public override NullableDecimal P_165 { get { return _p_165; } set { _p_165 = value; } }
        public override NullableDecimal P_166 { get { return _p_166; } set { _p_166 = value; } }
        public override NullableDecimal P_167 { get { return _p_167; } set { _p_167 = value; } }
        public override NullableDecimal P_168 { get { return _p_168; } set { _p_168 = value; } }
        public override NullableDecimal P_169 { get { return _p_169; } set { _p_169 = value; } }
        public override NullableDecimal P_170 { get { return _p_170; } set { _p_170 = value; } }
        public override NullableDecimal P_171 { get { return _p_171; } set { _p_171 = value; } }
        public override string P_172
        {
            get
            {
                // Returns the stored P_172_p only when P_173 is not EMPTY, otherwise an empty
                // string. The stored value is kept either way, so it reappears once P_173 becomes
                // non-empty.
                return IIF(!EMPTY(P_173), P_172_p, "");
            }
        } 
        /// <summary>
        /// Alias that reads and writes P_172_p directly, bypassing the P_173 gate applied by P_172.
        /// </summary>
        public override string NumerKRS { get { return P_172_p; } set { P_172_p = value; } }
        public override string P_172_p { get { return _p_172_p; } set { _p_172_p = value; } }
        public override NullableDecimal Kwota_OPP
        {
            get { return P_173; }
        }

        public override NullableDecimal P_173
        {
            get
            {
            	if (_internalCache.ContainsKey(95)) return _internalCache[95];
                // P_173 has no setter and no override check, so it is always computed and then
                // cached under key 95. Its main term is FLOOR of P_81 * 0.015 with a step of 1:
                // P_81 = 10,000 gives 150, and P_81 = 1,050 gives 15.75, floored to 15.
                return _internalCache[95] = new NullableDecimal(FieldType.Currency, MAX(default(NullableDecimal?), FLOOR(P_81 * 0.015M, 1.00M)) + IIF(!EMPTY(MelsarelPrzychod) || !EMPTY(MelsarelPrzychodAlt), 0.00M));
            }
        } 
        public override string P_174
        {
            get
            {
                // When P_173 is non-empty and equal to 0, the stored P_174_p is prefixed with
                // "0.". When P_173 is EMPTY, the result is an empty string whatever P_174_p holds.
                return IIF(!EMPTY(P_173), IIF(P_173 == 0.00M, "0.", "") + P_174_p, "");
            }
        } 
        /// <summary>
        /// CELOPP, like NumerKRS and Zgoda_OPP, reads and writes the raw stored field, skipping the
        /// P_173 test that P_174 applies.
        /// </summary>
        public override string CELOPP { get { return P_174_p; } set { P_174_p = value; } }
        public override string P_174_p { get { return _p_174_p; } set { _p_174_p = value; } }
        public override bool P_175
        {
            get
            {
                // Same gating as P_172: the stored P_175_sw is returned through IIF only when
                // P_173 is not EMPTY.
                return IIF(!EMPTY(P_173), P_175_sw);
            }
        } 
        public override bool Zgoda_OPP { get { return P_175_sw; } set { P_175_sw = value; } }
        public override bool P_175_sw { get { return _p_175_sw; } set { _p_175_sw = value; } }
        /// <summary>
        /// MelsarelTelefon and MelsarelEmail forward to P_176 and P_177 and share their storage, so
        /// writing either name changes both.
        /// </summary>
        public override string MelsarelTelefon { get { return P_176; } set { P_176 = value; } }
        public override string P_176 { get { return _p_176; } set { _p_176 = value; } }
        public override string MelsarelEmail { get { return P_177; } set { P_177 = value; } }
        public override string P_177 { get { return _p_177; } set { _p_177 = value; } }
        public override NullableDecimal P_178
        {
            get
            {
            	if (_internalCache.ContainsKey(96)) return _internalCache[96];
                // P_178 and the other ILE-based getters (P_180, P_182, P_183, P_185, P_189) are
                // read-only and cached under keys 96 to 101. Each takes the ILE result for one
                // collection field and passes it through MAX with default(NullableDecimal?).
                return _internalCache[96] = new NullableDecimal(FieldType.Integer, MAX(default(NullableDecimal?), ILE(_PIT_B)));
            }
        } 
        /// <summary>
        /// P_179, P_181, P_184, P_186, P_187 and P_188 are plain stored fields interleaved with the
        /// computed counts.
        /// </summary>
        public override NullableDecimal P_179 { get { return _p_179; } set { _p_179 = value; } }
        public override NullableDecimal P_180
        {
            get
            {
            	if (_internalCache.ContainsKey(97)) return _internalCache[97];
                return _internalCache[97] = new NullableDecimal(FieldType.Integer, MAX(default(NullableDecimal?), ILE(_PIT_ZG)));
            }
        } 
        public override NullableDecimal P_181 { get { return _p_181; } set { _p_181 = value; } }
        public override NullableDecimal P_182
        {
            get
            {
            	if (_internalCache.ContainsKey(98)) return _internalCache[98];
                return _internalCache[98] = new NullableDecimal(FieldType.Integer, MAX(default(NullableDecimal?), ILE(_PIT_DS)));
            }
        } 
        public override NullableDecimal P_183
        {
            get
            {
            	if (_internalCache.ContainsKey(99)) return _internalCache[99];
                return _internalCache[99] = new NullableDecimal(FieldType.Integer, MAX(default(NullableDecimal?), ILE(_PIT_Z)));
            }
        } 
        public override NullableDecimal P_184 { get { return _p_184; } set { _p_184 = value; } }
        public override NullableDecimal P_185
        {
            get
            {
            	if (_internalCache.ContainsKey(100)) return _internalCache[100];
                return _internalCache[100] = new NullableDecimal(FieldType.Integer, MAX(default(NullableDecimal?), ILE(_PIT_O)));
            }
        } 
        public override NullableDecimal P_186 { get { return _p_186; } set { _p_186 = value; } }
        public override NullableDecimal P_187 { get { return _p_187; } set { _p_187 = value; } }
        public override NullableDecimal P_188 { get { return _p_188; } set { _p_188 = value; } }
        public override NullableDecimal P_189
        {
            get
            {
            	if (_internalCache.ContainsKey(101)) return _internalCache[101];
                return _internalCache[101] = new NullableDecimal(FieldType.Integer, MAX(default(NullableDecimal?), ILE(_PIT_WOT)));
            }
        } 
        /// <summary>
        /// Takes the first two characters of P_192_1 and returns them unless they are "PL".
        /// Example: an account beginning "DE" gives "DE", and one beginning "PL" gives an empty
        /// string.
        /// </summary>
        public override string P_190 { get { return IIF(SUBSTRING(P_192_1, 0.00M, 2.00M) == "PL", "", SUBSTRING(P_192_1, 0.00M, 2.00M)); } }
        /// <summary>
        /// Read-only alias of P_190 that recomputes on each read.
        /// </summary>
        public override string P_190A { get { return P_190; } }
        /// <summary>
        /// Alias that reads and writes the same storage as P_190_melsarel.
        /// </summary>
        public bool PayerAccount { get { return P_190_melsarel; } set { P_190_melsarel = value; } }
        /// <summary>
        /// Flag tested by P_191, P_192_1 and P_192_2. The latter two return default(string), which
        /// is null, when it is false.
        /// </summary>
        public override bool P_190_melsarel { get { return _p_190_melsarel; } set { _p_190_melsarel = value; } }
        public override string P_191
        {
            get
            {
                // Gives "PLN" only when P_191_WalutaPLN is set and P_192_1 starts with "PL";
                // otherwise the stored P_191_Waluta. Example: P_191_WalutaPLN true with a "DE"
                // account still yields P_191_Waluta.
                return IIF(P_190_melsarel, IIF(P_191_WalutaPLN && REGEX_MATCH(P_192_1, "^PL"), "PLN", P_191_Waluta));
            }
        } 
        public override string P_191_Waluta { get { return _p_191_Waluta; } set { _p_191_Waluta = value; } }
        public override bool P_191_WalutaPLN { get { return _p_191_WalutaPLN; } set { _p_191_WalutaPLN = value; } }
        /// <summary>
        /// Forwards to P_192_1, so it is null whenever P_190_melsarel is false.
        /// </summary>
        public override string FullAccNumber { get { return P_192_1; } }
        public override string P_192_1
        {
            get
            {
                // Reads the formatted P_192_IBAN getter, so P_190, P_191 and FullAccNumber all see
                // IbanHelper.ToString output rather than the stored form.
                return IIF(P_190_melsarel, P_192_IBAN, default(string));
            }
        } 
        public override string P_192_2
        {
            get
            {
                return IIF(P_190_melsarel, P_192_SWIFT, default(string));
            }
        }
        public override string P_192_IBAN
        {
            // The setter stores IbanHelper.Normalize(value), and the getter returns
            // IbanHelper.ToString of that stored form, so what is read back may differ in format
            // from what was assigned.
            get { return Common.Helpers.IbanHelper.ToString(_p_192_IBAN); }
            set { _p_192_IBAN = Common.Helpers.IbanHelper.Normalize(value); }
        }
        /// <summary>
        /// Stored exactly as assigned, with no normalizing step unlike P_192_IBAN.
        /// </summary>
        public override string P_192_SWIFT { get { return _p_192_SWIFT; } set { _p_192_SWIFT = value; } }
        public override bool P_193 { get { return _p_193; } set { _p_193 = value; } }
    }
}
