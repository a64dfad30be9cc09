/*
 * Validates the money fields 228 to 271 of the PIT_36 form, with one iterator per field that
 * yields user-facing messages. Every validator first checks that raw text typed into the field
 * parsed to a number, and stops there if it did not. Most validators then do one of three things:
 * enforce a non-negative amount; recompute a derived field from other fields and from the PIT_D
 * parts reached through _form's _PIT_37, _PIT_36 and _PIT_28 entries 0 and 1; or cap a running sum
 * of deductions by the income in P_210 or P_211. The fields form chains: 228 and 230 feed 232,
 * which feeds 234; 246 feeds 252, which feeds 256 and 258; 248 feeds 262, then 266 and 268.
 * Because the methods are iterators, their checks read field values only when the caller
 * enumerates them.
 */
namespace Model.Forms {
    using System;
    using Common;
    using Common.Forms;
    using System.Collections.Generic;
    
    public partial class PIT_36 : PIT_36_dummy {
        /// <summary>
        /// Checks that a stored P_228 matches the amount the form would compute, so an empty P_228
        /// passes the second check.
        /// </summary>
        public IEnumerable<string> P_228_Validate() {
            // A non-empty _p_228_user with no parsed value means the text did not become a number.
            // Yield break then ends the sequence, so no later check compares an unparsed field.
            // Every validator below opens with this same guard.
            if(!String.IsNullOrEmpty(_p_228_user) && !this._p_228.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // The expected value is the smaller of two amounts. The first is the PIT_D P_B1
            // melsarela amounts summed over the four linked forms. The second is P_210 minus
            // deductions 212 to 226, which excludes 224, floored at zero. Example: P_210 10000,
            // deductions 3000 and a PIT_D sum of 2000 give MIN(2000, 7000) = 2000; a PIT_D sum of
            // 9000 gives 7000 instead.
            if(this._p_228.hasValue && this._p_228 != new NullableDecimal(FieldType.Currency,APit.MIN(this._form._PIT_37._PIT_D.P_B1_DoPit3637melsarela+this._form._PIT_36._PIT_D.P_B1_DoPit3637melsarela+this._form._PIT_28[0]._PIT_D.P_B1_DoPit3637melsarela+this._form._PIT_28[1]._PIT_D.P_B1_DoPit3637melsarela,APit.MAX(0,this.P_210-(this.P_212+this.P_214+this.P_216+this.P_218+this.P_220+this.P_222+this.P_226))))) {
                    yield return "Pole 228 liczy się samo w oparciu o dane wpisane w pola 210, 212, 214, 216, 218, 220, 222, 226 oraz formularz PIT/D (pola 12, 15, 16). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }
        /// <summary>
        /// Spouse-side counterpart of P_228_Validate, built on P_211 and the odd-numbered
        /// deductions 213 to 227.
        /// </summary>
        public IEnumerable<string> P_229_Validate() {
            if(!String.IsNullOrEmpty(_p_229_user) && !this._p_229.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            
            // The comparison sits in a nested block rather than a combined condition, but an empty
            // P_229 still skips it.
            if(this._p_229.hasValue) {
                // The first MIN argument adds two APit.IIF terms. One is keyed on
                // P_533_MalzonekInne with P_535_KwotaB1malzonka; the other is keyed on
                // P_6_WspolnieLubZeZmarlym with the PIT_D malzonka B1 sum over the four forms. The
                // second argument is P_211 minus its deductions, floored at zero. Which terms
                // count depends on those flags as APit.IIF applies them.
                if(this._p_229 != new NullableDecimal(FieldType.Currency,APit.MIN(APit.IIF(this.P_533_MalzonekInne,P_535_KwotaB1malzonka)+APit.IIF(this.P_6_WspolnieLubZeZmarlym,this._form._PIT_37._PIT_D.P_B1_DoPit3637malzonka+this._form._PIT_36._PIT_D.P_B1_DoPit3637malzonka+this._form._PIT_28[0]._PIT_D.P_B1_DoPit3637malzonka+this._form._PIT_28[1]._PIT_D.P_B1_DoPit3637malzonka),APit.MAX(0,this.P_211-(this.P_213+this.P_215+this.P_217+this.P_219+this.P_221+this.P_223+this.P_227))))) {
                    yield return "Pole 229 liczy się samo w oparciu o dane wpisane w pola 6, 211, 213, 215, 217, 219, 221, 223, 227 oraz formularz PIT/D (pola 15, 16). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
                }
            }
        }
        /// <summary>
        /// Validates a hand-entered deduction against the income in P_210. It must not be negative
        /// and, once filled, the running sum of deductions through P_230 must stay within P_210.
        /// </summary>
        public IEnumerable<string> P_230_Validate() {
            if(!String.IsNullOrEmpty(_p_230_user) && !this._p_230.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Negative amounts fail here, while zero passes because the test is >= 0. This check
            // runs even when P_230 is empty, and both this message and the next can be yielded in
            // one pass.
            if(!(this.P_230>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
            // APit.EMPTY skips the cap when P_230 is empty. The sum includes P_228, so a changed
            // P_228 can push P_230 over. Example: P_210 5000, fields 212 to 228 totalling 4800 and
            // P_230 300 give 5100 > 5000, so the message is yielded.
            if(!APit.EMPTY(this.P_230) && !(this.P_212 + this.P_214 + this.P_216 + this.P_218 + this.P_220 + this.P_222 + this.P_226 + this.P_228 + this.P_230 <= this.P_210)) {
                yield return "Suma odliczeń melsarela (czyli "+(0+this.P_212+this.P_214+this.P_216+this.P_218+this.P_220+this.P_222+this.P_226+this.P_228+this.P_230+this.P_234+this.P_236).ToString(FieldType.Currency)+" zł) nie może przekroczyć dochodu z poz. 210 (czyli "+(0+this.P_210).ToString(FieldType.Currency)+" zł)";
            }
        }
        /// <summary>
        /// Spouse-side mirror of P_230_Validate, capping the odd-numbered deductions 213 to 231 by
        /// the income in P_211.
        /// </summary>
        public IEnumerable<string> P_231_Validate() {
            if(!String.IsNullOrEmpty(_p_231_user) && !this._p_231.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_231>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
            if(!APit.EMPTY(this.P_231) && !(this.P_213 + this.P_215 + this.P_217 + this.P_219 + this.P_221 + this.P_223 + this.P_227 + this.P_229 + this.P_231 <= this.P_211)) {
                yield return "Suma odliczeń melsarela (czyli "+(0+this.P_213+this.P_215+this.P_217+this.P_219+this.P_221+this.P_223+this.P_227+this.P_229+this.P_231+this.P_235+this.P_237).ToString(FieldType.Currency)+" zł) nie może przekroczyć dochodu z poz. 211 (czyli "+(0+this.P_211).ToString(FieldType.Currency)+" zł)";
            }
        }
        /// <summary>
        /// Checks the income left after deductions on the P_210 side: P_210 minus fields 212 to
        /// 230, including 224 here, floored at zero.
        /// </summary>
        public IEnumerable<string> P_232_Validate() {
            if(!String.IsNullOrEmpty(_p_232_user) && !this._p_232.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: P_210 10000 with deductions totalling 12000 gives MAX(-2000, 0) = 0, so any
            // stored non-zero P_232 is reported. P_234 takes its cap from this value, so a change
            // here moves that check too.
            if(this._p_232.hasValue && this._p_232 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_210-(this.P_212+this.P_214+this.P_216+this.P_218+this.P_220+this.P_222+this.P_224+this.P_226+this.P_228+this.P_230),0))) {
                    yield return "Pole 232 liczy się samo w oparciu o dane wpisane w pola 210, 212, 214, 216, 218, 220, 222, 224, 226, 228, 230. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Same recomputation as P_232_Validate for the spouse side, built from P_211 and fields
        /// 213 to 231; P_235 is capped by the result.
        /// </summary>
        public IEnumerable<string> P_233_Validate() {
            if(!String.IsNullOrEmpty(_p_233_user) && !this._p_233.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_233.hasValue && this._p_233 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_211-(this.P_213+this.P_215+this.P_217+this.P_219+this.P_221+this.P_223+this.P_225+this.P_227+this.P_229+this.P_231),0))) {
                    yield return "Pole 233 liczy się samo w oparciu o dane wpisane w pola 211, 213, 215, 217, 219, 221, 223, 225, 227, 229, 231. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Checks that a stored P_234 equals the PIT_D P_B3 melsarela amounts summed over the four
        /// linked forms, capped by P_232.
        /// </summary>
        public IEnumerable<string> P_234_Validate() {
            if(!String.IsNullOrEmpty(_p_234_user) && !this._p_234.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: a PIT_D B3 sum of 1500 with P_232 at 1000 gives MIN(1500, 1000) = 1000.
            // With P_232 at 0, the expected value is 0.
            if(this._p_234.hasValue && this._p_234 != new NullableDecimal(FieldType.Currency,APit.MIN(this._form._PIT_37._PIT_D.P_B3_DoPit3637melsarela+this._form._PIT_36._PIT_D.P_B3_DoPit3637melsarela+this._form._PIT_28[0]._PIT_D.P_B3_DoPit3637melsarela+this._form._PIT_28[1]._PIT_D.P_B3_DoPit3637melsarela,this.P_232))) {
                    yield return "Pole 234 liczy się samo w oparciu o dane wpisane w pole 232 oraz formularz PIT/D (pola 22, 25, 26). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }
        /// <summary>
        /// Spouse-side counterpart of P_234_Validate. It is capped by P_233 and built from the same
        /// two APit.IIF terms as P_229, but with the B3 amounts.
        /// </summary>
        public IEnumerable<string> P_235_Validate() {
            if(!String.IsNullOrEmpty(_p_235_user) && !this._p_235.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            
            if(this._p_235.hasValue) {
                if(this._p_235 != new NullableDecimal(FieldType.Currency,APit.MIN(APit.IIF(this.P_533_MalzonekInne,P_535_KwotaB3malzonka)+APit.IIF(this.P_6_WspolnieLubZeZmarlym,this._form._PIT_37._PIT_D.P_B3_DoPit3637malzonka+this._form._PIT_36._PIT_D.P_B3_DoPit3637malzonka+this._form._PIT_28[0]._PIT_D.P_B3_DoPit3637malzonka+this._form._PIT_28[1]._PIT_D.P_B3_DoPit3637malzonka),P_233))) {
                    yield return "Pole 235 liczy się samo w oparciu o dane wpisane w pola 6, 233 oraz formularz PIT/D (pola 25, 26). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
                }
            }
        }
        /// <summary>
        /// Last link of the P_210 cap chain: the sum now also covers P_234 and P_236, making it the
        /// widest of the three caps on that side.
        /// </summary>
        public IEnumerable<string> P_236_Validate() {
            if(!String.IsNullOrEmpty(_p_236_user) && !this._p_236.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_236>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
            // Example: P_210 8000, fields 212 to 230 totalling 6000, P_234 1500 and P_236 700 give
            // 8200 > 8000, so the message is yielded. An empty P_236 skips the test.
            if(!APit.EMPTY(this.P_236) && !(this.P_212 + this.P_214 + this.P_216 + this.P_218 + this.P_220 + this.P_222 + this.P_226 + this.P_228 + this.P_230 + this.P_234 + this.P_236 <= this.P_210)) {
                yield return "Suma odliczeń melsarela (czyli "+(0+this.P_212+this.P_214+this.P_216+this.P_218+this.P_220+this.P_222+this.P_226+this.P_228+this.P_230+this.P_234+this.P_236).ToString(FieldType.Currency)+" zł) nie może przekroczyć dochodu z poz. 210 (czyli "+(0+this.P_210).ToString(FieldType.Currency)+" zł)";
            }
        }
        /// <summary>
        /// Spouse-side mirror of P_236_Validate, adding P_235 and P_237 to the sum capped by P_211.
        /// </summary>
        public IEnumerable<string> P_237_Validate() {
            if(!String.IsNullOrEmpty(_p_237_user) && !this._p_237.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_237>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
            if(!APit.EMPTY(this.P_237) && !(this.P_213+this.P_215+this.P_217+this.P_219+this.P_221+this.P_223+this.P_227+this.P_229+this.P_231+this.P_235+this.P_237 <= this.P_211)) {
                yield return "Suma odliczeń melsarela (czyli "+(0+this.P_213+this.P_215+this.P_217+this.P_219+this.P_221+this.P_223+this.P_227+this.P_229+this.P_231+this.P_235+this.P_237).ToString(FieldType.Currency)+" zł) nie może przekroczyć dochodu z poz. 211 (czyli "+(0+this.P_211).ToString(FieldType.Currency)+" zł)";
            }
        }
        /// <summary>
        /// Fields 238 to 245 get only the parse guard and a non-negative check, and none of them is
        /// recomputed here. Fields 242 to 245 still feed the differences checked in 246 to 249, so
        /// changing them moves those checks.
        /// </summary>
        public IEnumerable<string> P_238_Validate() {
            if(!String.IsNullOrEmpty(_p_238_user) && !this._p_238.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_238>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_239_Validate() {
            if(!String.IsNullOrEmpty(_p_239_user) && !this._p_239.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_239>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_240_Validate() {
            if(!String.IsNullOrEmpty(_p_240_user) && !this._p_240.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_240>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_241_Validate() {
            if(!String.IsNullOrEmpty(_p_241_user) && !this._p_241.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_241>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_242_Validate() {
            if(!String.IsNullOrEmpty(_p_242_user) && !this._p_242.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_242>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_243_Validate() {
            if(!String.IsNullOrEmpty(_p_243_user) && !this._p_243.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_243>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_244_Validate() {
            if(!String.IsNullOrEmpty(_p_244_user) && !this._p_244.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_244>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_245_Validate() {
            if(!String.IsNullOrEmpty(_p_245_user) && !this._p_245.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_245>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Checks a derived field that must be non-negative and, when stored, must equal P_90 minus
        /// P_242.
        /// </summary>
        public IEnumerable<string> P_246_Validate() {
            if(!String.IsNullOrEmpty(_p_246_user) && !this._p_246.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_246>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
            // Unlike 256 and 258, this difference is not floored at zero. Example: P_90 8000 and
            // P_242 3000 give an expected 5000. The gating of P_250 and P_254 and the sum in P_252
            // all depend on this field.
            if(this._p_246.hasValue && this._p_246 != new NullableDecimal(FieldType.Currency,this.P_90-this.P_242)) {
                yield return "Pole 246 liczy się samo w oparciu o dane wpisane w pola 90, 242. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Same rule as P_246_Validate, with P_152 minus P_243; P_251, P_253 and P_255 depend on
        /// the result.
        /// </summary>
        public IEnumerable<string> P_247_Validate() {
            if(!String.IsNullOrEmpty(_p_247_user) && !this._p_247.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_247>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
            if(this._p_247.hasValue && this._p_247 != new NullableDecimal(FieldType.Currency,this.P_152-this.P_243)) {
                yield return "Pole 247 liczy się samo w oparciu o dane wpisane w pola 152, 243. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Same rule with P_96 minus P_244; P_260, P_262 and P_264 depend on the result.
        /// </summary>
        public IEnumerable<string> P_248_Validate() {
            if(!String.IsNullOrEmpty(_p_248_user) && !this._p_248.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_248>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
            if(this._p_248.hasValue && this._p_248 != new NullableDecimal(FieldType.Currency,this.P_96-this.P_244)) {
                yield return "Pole 248 liczy się samo w oparciu o dane wpisane w pola 96, 244. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Same rule with P_158 minus P_245; P_261, P_263 and P_265 depend on the result.
        /// </summary>
        public IEnumerable<string> P_249_Validate() {
            if(!String.IsNullOrEmpty(_p_249_user) && !this._p_249.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!(this.P_249>=0)) {
                yield return "Kwota powinna być większa od 0";
            }
            if(this._p_249.hasValue && this._p_249 != new NullableDecimal(FieldType.Currency,this.P_158-this.P_245)) {
                yield return "Pole 249 liczy się samo w oparciu o dane wpisane w pola 158, 245. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Ties P_250 to P_246. The result of APit.IIF over whether P_246 is zero and whether P_250
        /// is empty decides the message, which states that P_250 may be filled only when P_246 is
        /// above zero.
        /// </summary>
        public IEnumerable<string> P_250_Validate() {
            if(!String.IsNullOrEmpty(_p_250_user) && !this._p_250.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_246==0,APit.EMPTY(this.P_250))) {
                yield return "Zwiększenie straty melsarela można uzupełnić jeżeli kwota w poz. 246 jest większa od zera";
            }
        }
        /// <summary>
        /// Same gating as P_250_Validate, with P_251 tied to P_247.
        /// </summary>
        public IEnumerable<string> P_251_Validate() {
            if(!String.IsNullOrEmpty(_p_251_user) && !this._p_251.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_247==0,APit.EMPTY(this.P_251))) {
                yield return "Zwiększenie straty małżonka można uzupełnić jeżeli kwota w poz. 247 jest większa od zera";
            }
        }
        /// <summary>
        /// Checks that a stored P_252 is P_246 plus P_250, for example 5000 + 1000 = 6000. P_256
        /// and P_258 then split this value against P_254.
        /// </summary>
        public IEnumerable<string> P_252_Validate() {
            if(!String.IsNullOrEmpty(_p_252_user) && !this._p_252.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_252.hasValue && this._p_252 != new NullableDecimal(FieldType.Currency,this.P_246+this.P_250)) {
                    yield return "Pole 252 liczy się samo w oparciu o dane wpisane w pola 246, 250. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Spouse-side sum of P_247 plus P_251, which 257 and 259 split against P_255.
        /// </summary>
        public IEnumerable<string> P_253_Validate() {
            if(!String.IsNullOrEmpty(_p_253_user) && !this._p_253.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_253.hasValue && this._p_253 != new NullableDecimal(FieldType.Currency,this.P_247+this.P_251)) {
                    yield return "Pole 253 liczy się samo w oparciu o dane wpisane w pola 247, 251. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Gates P_254 on P_246 through APit.IIF, the same way P_250 is gated.
        /// </summary>
        public IEnumerable<string> P_254_Validate() {
            if(!String.IsNullOrEmpty(_p_254_user) && !this._p_254.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_246==0,APit.EMPTY(this.P_254))) {
                yield return "Zmniejszenie straty melsarela można uzupełnić jeżeli kwota w poz. 246 jest większa od zera";
            }
        }
        /// <summary>
        /// Gates P_255 on P_247 in the same way.
        /// </summary>
        public IEnumerable<string> P_255_Validate() {
            if(!String.IsNullOrEmpty(_p_255_user) && !this._p_255.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_247==0,APit.EMPTY(this.P_255))) {
                yield return "Zmniejszenie straty melsarela można uzupełnić jeżeli kwota w poz. 247 jest większa od zera";
            }
        }
        /// <summary>
        /// The expected value is the amount by which P_252 exceeds P_254, floored at zero.
        /// P_258_Validate takes the reverse difference, so at most one of 256 and 258 can be
        /// expected above zero. Example: P_252 6000 and P_254 2000 give 4000 here and 0 for 258.
        /// </summary>
        public IEnumerable<string> P_256_Validate() {
            if(!String.IsNullOrEmpty(_p_256_user) && !this._p_256.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_256.hasValue && this._p_256 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_252-this.P_254,0))) {
                    yield return "Pole 256 liczy się samo w oparciu o dane wpisane w pola 252, 254. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Spouse-side version of 256, built from P_253 minus P_255 and floored at zero.
        /// </summary>
        public IEnumerable<string> P_257_Validate() {
            if(!String.IsNullOrEmpty(_p_257_user) && !this._p_257.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_257.hasValue && this._p_257 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_253-this.P_255,0))) {
                    yield return "Pole 257 liczy się samo w oparciu o dane wpisane w pola 253, 255. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Reverse of P_256. Example: P_252 4000 and P_254 6000 give MAX(2000, 0) = 2000 here while
        /// 256 expects 0; equal inputs make both zero.
        /// </summary>
        public IEnumerable<string> P_258_Validate() {
            if(!String.IsNullOrEmpty(_p_258_user) && !this._p_258.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_258.hasValue && this._p_258 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_254-this.P_252,0))) {
                    yield return "Pole 258 liczy się samo w oparciu o dane wpisane w pola 252, 254. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Reverse of P_257, from P_255 minus P_253 floored at zero.
        /// </summary>
        public IEnumerable<string> P_259_Validate() {
            if(!String.IsNullOrEmpty(_p_259_user) && !this._p_259.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_259.hasValue && this._p_259 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_255-this.P_253,0))) {
                    yield return "Pole 259 liczy się samo w oparciu o dane wpisane w pola 253, 255. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Gates P_260 on P_248, as P_250 is gated on P_246.
        /// </summary>
        public IEnumerable<string> P_260_Validate() {
            if(!String.IsNullOrEmpty(_p_260_user) && !this._p_260.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_248==0,APit.EMPTY(this.P_260))) {
                yield return "Zwiększenie straty melsarela można uzupełnić jeżeli kwota w poz. 248 jest większa od zera";
            }
        }
        /// <summary>
        /// Gates P_261 on P_249.
        /// </summary>
        public IEnumerable<string> P_261_Validate() {
            if(!String.IsNullOrEmpty(_p_261_user) && !this._p_261.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_249==0,APit.EMPTY(this.P_261))) {
                yield return "Zwiększenie straty małżonka można uzupełnić jeżeli kwota w poz. 249 jest większa od zera";
            }
        }
        /// <summary>
        /// Checks that P_262 is P_248 plus P_260, the input to 266 and 268.
        /// </summary>
        public IEnumerable<string> P_262_Validate() {
            if(!String.IsNullOrEmpty(_p_262_user) && !this._p_262.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_262.hasValue && this._p_262 != new NullableDecimal(FieldType.Currency,this.P_248+this.P_260)) {
                    yield return "Pole 262 liczy się samo w oparciu o dane wpisane w pola 248, 260. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Checks that P_263 is P_249 plus P_261, the input to 267 and 269.
        /// </summary>
        public IEnumerable<string> P_263_Validate() {
            if(!String.IsNullOrEmpty(_p_263_user) && !this._p_263.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_263.hasValue && this._p_263 != new NullableDecimal(FieldType.Currency,this.P_249+this.P_261)) {
                    yield return "Pole 263 liczy się samo w oparciu o dane wpisane w pola 249, 261. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Gates P_264 on P_248.
        /// </summary>
        public IEnumerable<string> P_264_Validate() {
            if(!String.IsNullOrEmpty(_p_264_user) && !this._p_264.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_248==0,APit.EMPTY(this.P_264))) {
                yield return "Zmniejszenie straty melsarela można uzupełnić jeżeli kwota w poz. 248 jest większa od zera";
            }
        }
        /// <summary>
        /// Gates P_265 on P_249.
        /// </summary>
        public IEnumerable<string> P_265_Validate() {
            if(!String.IsNullOrEmpty(_p_265_user) && !this._p_265.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_249==0,APit.EMPTY(this.P_265))) {
                yield return "Zmniejszenie straty małżonka można uzupełnić jeżeli kwota w poz. 249 jest większa od zera";
            }
        }
        /// <summary>
        /// P_262 minus P_264, floored at zero. It is mirrored by 268, so at most one of the pair is
        /// expected above zero.
        /// </summary>
        public IEnumerable<string> P_266_Validate() {
            if(!String.IsNullOrEmpty(_p_266_user) && !this._p_266.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_266.hasValue && this._p_266 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_262-this.P_264,0))) {
                    yield return "Pole 266 liczy się samo w oparciu o dane wpisane w pola 262, 264. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Spouse-side version from P_263 minus P_265, floored at zero and mirrored by 269.
        /// </summary>
        public IEnumerable<string> P_267_Validate() {
            if(!String.IsNullOrEmpty(_p_267_user) && !this._p_267.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_267.hasValue && this._p_267 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_263-this.P_265,0))) {
                    yield return "Pole 267 liczy się samo w oparciu o dane wpisane w pola 263, 265. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// P_264 minus P_262, floored at zero. For example, P_262 1000 and P_264 1500 give 500 here
        /// while 266 expects 0.
        /// </summary>
        public IEnumerable<string> P_268_Validate() {
            if(!String.IsNullOrEmpty(_p_268_user) && !this._p_268.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_268.hasValue && this._p_268 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_264-this.P_262,0))) {
                    yield return "Pole 268 liczy się samo w oparciu o dane wpisane w pola 262, 264. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// P_265 minus P_263, floored at zero, mirroring 267.
        /// </summary>
        public IEnumerable<string> P_269_Validate() {
            if(!String.IsNullOrEmpty(_p_269_user) && !this._p_269.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(this._p_269.hasValue && this._p_269 != new NullableDecimal(FieldType.Currency,APit.MAX(this.P_265-this.P_263,0))) {
                    yield return "Pole 269 liczy się samo w oparciu o dane wpisane w pola 263, 265. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Gates P_270 on P_123 rather than on a field in this range, so changes to P_123 can
        /// change this result.
        /// </summary>
        public IEnumerable<string> P_270_Validate() {
            if(!String.IsNullOrEmpty(_p_270_user) && !this._p_270.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_123==0,APit.EMPTY(this.P_270))) {
                yield return "Zwiększenie straty melsarela można uzupełnić jeżeli kwota w poz. 123 jest większa od zera";
            }
        }
        /// <summary>
        /// Gates P_271 on P_185, likewise outside this range.
        /// </summary>
        public IEnumerable<string> P_271_Validate() {
            if(!String.IsNullOrEmpty(_p_271_user) && !this._p_271.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if(!APit.IIF(this.P_185==0,APit.EMPTY(this.P_271))) {
                yield return "Zwiększenie straty małżonka można uzupełnić jeżeli kwota w poz. 185 jest większa od zera";
            }
        }
    }
}
