/*
 * Checks a block of numeric form fields, with one iterator per field that yields Polish error
 * messages and yields nothing when the field passes. Each validator first compares the raw text in
 * its _p_N_user field with the parsed _p_N value. Most then recompute the field from other fields'
 * P_ properties and compare the result. The fields form a chain: 167 to 169 and 185 to 195
 * multiply a base field by percentage fields, 170 and 183 total earlier results, 172 to 182
 * combine three fields each, and 196 to 208 derive integer values from those. Because every
 * recomputation reads the current P_ values, one wrong input can make each dependent field that
 * holds a value fail as well.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Common;
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_28 : PIT_28_dummy
    {
        /// <summary>
        /// This is a lazy iterator, so no check runs and no P_ getter is read until a caller
        /// enumerates the result; any exception from those getters also surfaces only then. An
        /// empty sequence means the field is accepted.
        /// </summary>
        public IEnumerable<string> P_167_Validate() {
            // Non-empty raw text that did not parse into _p_167 yields the invalid-number message
            // ("the entered number is not valid, enter a correct number again"). The yield break
            // then stops, so the formula check never runs against an unparsed field.
            if (!string.IsNullOrEmpty(_p_167_user) && !_p_167.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// Only a filled field is checked, so an empty one passes. The expected value is P_158
			// × P_85 / 100 wrapped as a Currency NullableDecimal: P_158 = 1000 and P_85 = 19 give
			// 190. Any other stored value yields the message naming fields 85 and 158 as the ones
			// to fill first.
			if (_p_167.hasValue && _p_167 != new NullableDecimal(FieldType.Currency, P_158 * P_85 / 100)) {
				yield return ("Pole 167 liczy się samo w oparciu o dane wpisane w pola 85, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_167_Validate

        /// <summary>
        /// Follows the same parse-then-recompute pattern as P_167_Validate, with P_86 as the
        /// percentage operand.
        /// </summary>
        public IEnumerable<string> P_168_Validate() {
            if (!string.IsNullOrEmpty(_p_168_user) && !_p_168.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// Example: P_158 = 2500 and P_86 = 4 give 2500 × 4 / 100 = 100, the only accepted
			// value.
			if (_p_168.hasValue && _p_168 != new NullableDecimal(FieldType.Currency, P_158 * P_86 / 100)) {
				yield return ("Pole 168 liczy się samo w oparciu o dane wpisane w pola 86, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_168_Validate

        /// <summary>
        /// Validates field 169 as the sum of ten percentage shares of P_158, one for each of P_87
        /// through P_96.
        /// </summary>
        public IEnumerable<string> P_169_Validate() {
            if (!string.IsNullOrEmpty(_p_169_user) && !_p_169.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// Each term is divided by 100 on its own before summing, so the expected value is the
			// sum of the separate shares. For example, P_158 = 200, P_87 = 10, P_88 = 5 and the
			// rest 0 give 20 + 10 = 30.
			if (_p_169.hasValue && _p_169 != new NullableDecimal(FieldType.Currency, P_158 * P_87 / 100 + P_158 * P_88 / 100 + P_158 * P_89 / 100 + P_158 * P_90 / 100 + P_158 * P_91 / 100 + P_158 * P_92 / 100 + P_158 * P_93 / 100 + P_158 * P_94 / 100 + P_158 * P_95 / 100 + P_158 * P_96 / 100)) {
				yield return ("Pole 169 liczy się samo w oparciu o dane wpisane w pola 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_169_Validate

        /// <summary>
        /// Checks field 170 against the total of fields 159 through 169, which includes the three
        /// percentage fields validated above.
        /// </summary>
        public IEnumerable<string> P_170_Validate() {
            if (!string.IsNullOrEmpty(_p_170_user) && !_p_170.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// P_167, P_168 and P_169 are read through their properties, so a wrong value in one of
			// them makes this check fail too. For example, fields 159 to 166 summing to 400, plus
			// 190, 100 and 30, expect 720.
			if (_p_170.hasValue && _p_170 != new NullableDecimal(FieldType.Currency, P_159 + P_160 + P_161 + P_162 + P_163 + P_164 + P_165 + P_166 + P_167 + P_168 + P_169)) {
				yield return ("Pole 170 liczy się samo w oparciu o dane wpisane w pola 159, 160, 161, 162, 163, 164, 165, 166, 167, 168, 169. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_170_Validate

        /// <summary>
        /// Field 171 has only the parse check, so any text that parses is accepted, and so is an
        /// empty field.
        /// </summary>
        public IEnumerable<string> P_171_Validate() {
            if (!string.IsNullOrEmpty(_p_171_user) && !_p_171.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
        } // P_171_Validate

        /// <summary>
        /// Fields 172 through 182 share one shape: a field from 131–143, plus a field from 146–156,
        /// minus the matching field from 159–169.
        /// </summary>
        public IEnumerable<string> P_172_Validate() {
            if (!string.IsNullOrEmpty(_p_172_user) && !_p_172.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// Example: P_131 = 5000, P_146 = 300 and P_159 = 800 expect 4500. A result below zero
			// is not rejected here.
			if (_p_172.hasValue && _p_172 != new NullableDecimal(FieldType.Currency, P_131 + P_146 - P_159)) {
				yield return ("Pole 172 liczy się samo w oparciu o dane wpisane w pola 131, 146, 159. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_172_Validate

        /// <summary>
        /// Same shape as P_172_Validate, using fields 132, 147 and 160.
        /// </summary>
        public IEnumerable<string> P_173_Validate() {
            if (!string.IsNullOrEmpty(_p_173_user) && !_p_173.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_173.hasValue && _p_173 != new NullableDecimal(FieldType.Currency, P_132 + P_147 - P_160)) {
				yield return ("Pole 173 liczy się samo w oparciu o dane wpisane w pola 132, 147, 160. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_173_Validate

        /// <summary>
        /// Uses fields 133, 148 and 161; up to here the first operand steps through 131, 132 and
        /// 133 in order.
        /// </summary>
        public IEnumerable<string> P_174_Validate() {
            if (!string.IsNullOrEmpty(_p_174_user) && !_p_174.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_174.hasValue && _p_174 != new NullableDecimal(FieldType.Currency, P_133 + P_148 - P_161)) {
				yield return ("Pole 174 liczy się samo w oparciu o dane wpisane w pola 133, 148, 161. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_174_Validate

        /// <summary>
        /// The first operand jumps from P_133 to P_135 here, while the other two keep stepping by
        /// one (149, 162). Field 134 is instead used alone by P_199_Validate.
        /// </summary>
        public IEnumerable<string> P_175_Validate() {
            if (!string.IsNullOrEmpty(_p_175_user) && !_p_175.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_175.hasValue && _p_175 != new NullableDecimal(FieldType.Currency, P_135 + P_149 - P_162)) {
				yield return ("Pole 175 liczy się samo w oparciu o dane wpisane w pola 135, 149, 162. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_175_Validate

        /// <summary>
        /// Uses fields 136, 150 and 163.
        /// </summary>
        public IEnumerable<string> P_176_Validate() {
            if (!string.IsNullOrEmpty(_p_176_user) && !_p_176.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_176.hasValue && _p_176 != new NullableDecimal(FieldType.Currency, P_136 + P_150 - P_163)) {
				yield return ("Pole 176 liczy się samo w oparciu o dane wpisane w pola 136, 150, 163. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_176_Validate

        /// <summary>
        /// Uses fields 137, 151 and 164.
        /// </summary>
        public IEnumerable<string> P_177_Validate() {
            if (!string.IsNullOrEmpty(_p_177_user) && !_p_177.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_177.hasValue && _p_177 != new NullableDecimal(FieldType.Currency, P_137 + P_151 - P_164)) {
				yield return ("Pole 177 liczy się samo w oparciu o dane wpisane w pola 137, 151, 164. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_177_Validate

        /// <summary>
        /// The first operand skips again, from P_137 to P_139, while the others continue at 152 and
        /// 165. P_138 is used alone by P_203_Validate.
        /// </summary>
        public IEnumerable<string> P_178_Validate() {
            if (!string.IsNullOrEmpty(_p_178_user) && !_p_178.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_178.hasValue && _p_178 != new NullableDecimal(FieldType.Currency, P_139 + P_152 - P_165)) {
				yield return ("Pole 178 liczy się samo w oparciu o dane wpisane w pola 139, 152, 165. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_178_Validate

        /// <summary>
        /// Uses fields 140, 153 and 166.
        /// </summary>
        public IEnumerable<string> P_179_Validate() {
            if (!string.IsNullOrEmpty(_p_179_user) && !_p_179.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_179.hasValue && _p_179 != new NullableDecimal(FieldType.Currency, P_140 + P_153 - P_166)) {
				yield return ("Pole 179 liczy się samo w oparciu o dane wpisane w pola 140, 153, 166. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_179_Validate

        /// <summary>
        /// Uses fields 141, 154 and 167, so it depends on the percentage result checked by
        /// P_167_Validate.
        /// </summary>
        public IEnumerable<string> P_180_Validate() {
            if (!string.IsNullOrEmpty(_p_180_user) && !_p_180.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_180.hasValue && _p_180 != new NullableDecimal(FieldType.Currency, P_141 + P_154 - P_167)) {
				yield return ("Pole 180 liczy się samo w oparciu o dane wpisane w pola 141, 154, 167. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_180_Validate

        /// <summary>
        /// Uses fields 142, 155 and 168, so it depends on P_168's percentage result.
        /// </summary>
        public IEnumerable<string> P_181_Validate() {
            if (!string.IsNullOrEmpty(_p_181_user) && !_p_181.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_181.hasValue && _p_181 != new NullableDecimal(FieldType.Currency, P_142 + P_155 - P_168)) {
				yield return ("Pole 181 liczy się samo w oparciu o dane wpisane w pola 142, 155, 168. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_181_Validate

        /// <summary>
        /// Uses fields 143, 156 and 169; the subtracted P_169 is itself the ten-term sum.
        /// </summary>
        public IEnumerable<string> P_182_Validate() {
            if (!string.IsNullOrEmpty(_p_182_user) && !_p_182.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_182.hasValue && _p_182 != new NullableDecimal(FieldType.Currency, P_143 + P_156 - P_169)) {
				yield return ("Pole 182 liczy się samo w oparciu o dane wpisane w pola 143, 156, 169. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_182_Validate

        /// <summary>
        /// Checks field 183 as the total of the eleven results 172 through 182, the same way field
        /// 170 totals 159 through 169.
        /// </summary>
        public IEnumerable<string> P_183_Validate() {
            if (!string.IsNullOrEmpty(_p_183_user) && !_p_183.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// Example: if fields 172 through 182 are all 0 except P_172 = 4500 and P_180 = 250,
			// the expected value is 4750.
			if (_p_183.hasValue && _p_183 != new NullableDecimal(FieldType.Currency, P_172 + P_173 + P_174 + P_175 + P_176 + P_177 + P_178 + P_179 + P_180 + P_181 + P_182)) {
				yield return ("Pole 183 liczy się samo w oparciu o dane wpisane w pola 172, 173, 174, 175, 176, 177, 178, 179, 180, 181, 182. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_183_Validate

        /// <summary>
        /// Field 184 has no formula here, so after the parse gate only its sign is checked; it then
        /// serves as the base for fields 185 through 195.
        /// </summary>
        public IEnumerable<string> P_184_Validate() {
            if (!string.IsNullOrEmpty(_p_184_user) && !_p_184.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// Unlike the formula checks, this test is not gated on _p_184.hasValue, so it runs on
			// whatever P_184 returns. A value of -1 yields the amount message, while 0 and any
			// positive value yield nothing.
			if (!(P_184 >= 0)) {
				yield return ("Kwota powinna być większa od 0");
			}
        } // P_184_Validate

        /// <summary>
        /// Fields 185 through 195 repeat the percentage pattern of 167 through 169, with P_184 as
        /// the base instead of P_158.
        /// </summary>
        public IEnumerable<string> P_185_Validate() {
            if (!string.IsNullOrEmpty(_p_185_user) && !_p_185.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// Example: P_184 = 3000 and P_75 = 12 expect 360.
			if (_p_185.hasValue && _p_185 != new NullableDecimal(FieldType.Currency, P_184 * P_75 / 100)) {
				yield return ("Pole 185 liczy się samo w oparciu o dane wpisane w pola 75, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_185_Validate

        /// <summary>
        /// Uses rate field P_76 with the P_184 base.
        /// </summary>
        public IEnumerable<string> P_186_Validate() {
            if (!string.IsNullOrEmpty(_p_186_user) && !_p_186.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_186.hasValue && _p_186 != new NullableDecimal(FieldType.Currency, P_184 * P_76 / 100)) {
				yield return ("Pole 186 liczy się samo w oparciu o dane wpisane w pola 76, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_186_Validate

        /// <summary>
        /// Uses rate field P_77 with the P_184 base.
        /// </summary>
        public IEnumerable<string> P_187_Validate() {
            if (!string.IsNullOrEmpty(_p_187_user) && !_p_187.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_187.hasValue && _p_187 != new NullableDecimal(FieldType.Currency, P_184 * P_77 / 100)) {
				yield return ("Pole 187 liczy się samo w oparciu o dane wpisane w pola 77, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_187_Validate

        /// <summary>
        /// The rate operand skips from P_77 to P_79 here, and later from P_81 to P_83, so P_78 and
        /// P_82 feed none of these validators.
        /// </summary>
        public IEnumerable<string> P_188_Validate() {
            if (!string.IsNullOrEmpty(_p_188_user) && !_p_188.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_188.hasValue && _p_188 != new NullableDecimal(FieldType.Currency, P_184 * P_79 / 100)) {
				yield return ("Pole 188 liczy się samo w oparciu o dane wpisane w pola 79, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_188_Validate

        /// <summary>
        /// Uses rate field P_80.
        /// </summary>
        public IEnumerable<string> P_189_Validate() {
            if (!string.IsNullOrEmpty(_p_189_user) && !_p_189.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_189.hasValue && _p_189 != new NullableDecimal(FieldType.Currency, P_184 * P_80 / 100)) {
				yield return ("Pole 189 liczy się samo w oparciu o dane wpisane w pola 80, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_189_Validate

        /// <summary>
        /// Uses rate field P_81.
        /// </summary>
        public IEnumerable<string> P_190_Validate() {
            if (!string.IsNullOrEmpty(_p_190_user) && !_p_190.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_190.hasValue && _p_190 != new NullableDecimal(FieldType.Currency, P_184 * P_81 / 100)) {
				yield return ("Pole 190 liczy się samo w oparciu o dane wpisane w pola 81, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_190_Validate

        /// <summary>
        /// Uses rate field P_83.
        /// </summary>
        public IEnumerable<string> P_191_Validate() {
            if (!string.IsNullOrEmpty(_p_191_user) && !_p_191.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_191.hasValue && _p_191 != new NullableDecimal(FieldType.Currency, P_184 * P_83 / 100)) {
				yield return ("Pole 191 liczy się samo w oparciu o dane wpisane w pola 83, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_191_Validate

        /// <summary>
        /// Uses rate field P_84.
        /// </summary>
        public IEnumerable<string> P_192_Validate() {
            if (!string.IsNullOrEmpty(_p_192_user) && !_p_192.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_192.hasValue && _p_192 != new NullableDecimal(FieldType.Currency, P_184 * P_84 / 100)) {
				yield return ("Pole 192 liczy się samo w oparciu o dane wpisane w pola 84, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_192_Validate

        /// <summary>
        /// Uses rate field P_85, the same rate P_167_Validate applies to P_158.
        /// </summary>
        public IEnumerable<string> P_193_Validate() {
            if (!string.IsNullOrEmpty(_p_193_user) && !_p_193.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_193.hasValue && _p_193 != new NullableDecimal(FieldType.Currency, P_184 * P_85 / 100)) {
				yield return ("Pole 193 liczy się samo w oparciu o dane wpisane w pola 85, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_193_Validate

        /// <summary>
        /// Uses rate field P_86, paired with P_168_Validate in the same way.
        /// </summary>
        public IEnumerable<string> P_194_Validate() {
            if (!string.IsNullOrEmpty(_p_194_user) && !_p_194.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_194.hasValue && _p_194 != new NullableDecimal(FieldType.Currency, P_184 * P_86 / 100)) {
				yield return ("Pole 194 liczy się samo w oparciu o dane wpisane w pola 86, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_194_Validate

        /// <summary>
        /// Ten-term version with P_184 as the base, matching P_169's structure over P_87 through
        /// P_96.
        /// </summary>
        public IEnumerable<string> P_195_Validate() {
            if (!string.IsNullOrEmpty(_p_195_user) && !_p_195.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// Example: P_184 = 1000, P_90 = 8, P_95 = 2 and the rest 0 give 80 + 20 = 100.
			if (_p_195.hasValue && _p_195 != new NullableDecimal(FieldType.Currency, P_184 * P_87 / 100 + P_184 * P_88 / 100 + P_184 * P_89 / 100 + P_184 * P_90 / 100 + P_184 * P_91 / 100 + P_184 * P_92 / 100 + P_184 * P_93 / 100 + P_184 * P_94 / 100 + P_184 * P_95 / 100 + P_184 * P_96 / 100)) {
				yield return ("Pole 195 liczy się samo w oparciu o dane wpisane w pola 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 184. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_195_Validate

        /// <summary>
        /// Fields 196 through 208 are built as FieldType.Integer rather than Currency, each from
        /// APit.ROUND with 0 as its second argument.
        /// </summary>
        public IEnumerable<string> P_196_Validate() {
            if (!string.IsNullOrEmpty(_p_196_user) && !_p_196.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// The test passed to APit.IIF is whether P_146 + P_159 + P_172 + P_185 equals 0, and
			// the other two arguments are P_131 and P_172 - P_185. For example, with 146, 159 and
			// 185 all 0 but P_172 = 4500, the sum is 4500, so the test is false.
			if (_p_196.hasValue && _p_196 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_146 + P_159 + P_172 + P_185 == 0, P_131, P_172 - P_185), 0))) {
				yield return ("Pole 196 liczy się samo w oparciu o dane wpisane w pola 131, 146, 159, 172, 185. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_196_Validate

        /// <summary>
        /// Same as P_196_Validate one row down: the test sums 147, 160, 173 and 186, and the other
        /// arguments are P_132 and P_173 - P_186.
        /// </summary>
        public IEnumerable<string> P_197_Validate() {
            if (!string.IsNullOrEmpty(_p_197_user) && !_p_197.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_197.hasValue && _p_197 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_147 + P_160 + P_173 + P_186 == 0, P_132, P_173 - P_186), 0))) {
				yield return ("Pole 197 liczy się samo w oparciu o dane wpisane w pola 132, 147, 160, 173, 186. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_197_Validate

        /// <summary>
        /// Row for fields 133, 148, 161, 174 and 187.
        /// </summary>
        public IEnumerable<string> P_198_Validate() {
            if (!string.IsNullOrEmpty(_p_198_user) && !_p_198.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_198.hasValue && _p_198 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_148 + P_161 + P_174 + P_187 == 0, P_133, P_174 - P_187), 0))) {
				yield return ("Pole 198 liczy się samo w oparciu o dane wpisane w pola 133, 148, 161, 174, 187. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_198_Validate

        /// <summary>
        /// Field 199 has no IIF branch. The expected value is P_134 passed through APit.ROUND
        /// alone, and the message names a single field (pole).
        /// </summary>
        public IEnumerable<string> P_199_Validate() {
            if (!string.IsNullOrEmpty(_p_199_user) && !_p_199.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_199.hasValue && _p_199 != new NullableDecimal(FieldType.Integer, APit.ROUND(P_134, 0))) {
				yield return ("Pole 199 liczy się samo w oparciu o dane wpisane w pole 134. Proszę w pierwszej kolejności uzupełnić wskazane pole.");
			}
        } // P_199_Validate

        /// <summary>
        /// Row for fields 135, 149, 162, 175 and 188; the row pattern resumes after 199's
        /// single-field case.
        /// </summary>
        public IEnumerable<string> P_200_Validate() {
            if (!string.IsNullOrEmpty(_p_200_user) && !_p_200.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_200.hasValue && _p_200 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_149 + P_162 + P_175 + P_188 == 0, P_135, P_175 - P_188), 0))) {
				yield return ("Pole 200 liczy się samo w oparciu o dane wpisane w pola 135, 149, 162, 175, 188. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_200_Validate

        /// <summary>
        /// Row for fields 136, 150, 163, 176 and 189.
        /// </summary>
        public IEnumerable<string> P_201_Validate() {
            if (!string.IsNullOrEmpty(_p_201_user) && !_p_201.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_201.hasValue && _p_201 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_150 + P_163 + P_176 + P_189 == 0, P_136, P_176 - P_189), 0))) {
				yield return ("Pole 201 liczy się samo w oparciu o dane wpisane w pola 136, 150, 163, 176, 189. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_201_Validate

        /// <summary>
        /// Row for fields 137, 151, 164, 177 and 190.
        /// </summary>
        public IEnumerable<string> P_202_Validate() {
            if (!string.IsNullOrEmpty(_p_202_user) && !_p_202.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_202.hasValue && _p_202 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_151 + P_164 + P_177 + P_190 == 0, P_137, P_177 - P_190), 0))) {
				yield return ("Pole 202 liczy się samo w oparciu o dane wpisane w pola 137, 151, 164, 177, 190. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_202_Validate

        /// <summary>
        /// Like 199, field 203 is P_138 passed through APit.ROUND alone; P_138 is the other field
        /// skipped by 172 through 182.
        /// </summary>
        public IEnumerable<string> P_203_Validate() {
            if (!string.IsNullOrEmpty(_p_203_user) && !_p_203.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_203.hasValue && _p_203 != new NullableDecimal(FieldType.Integer, APit.ROUND(P_138, 0))) {
				yield return ("Pole 203 liczy się samo w oparciu o dane wpisane w pole 138. Proszę w pierwszej kolejności uzupełnić wskazane pole.");
			}
        } // P_203_Validate

        /// <summary>
        /// Row for fields 139, 152, 165, 178 and 191.
        /// </summary>
        public IEnumerable<string> P_204_Validate() {
            if (!string.IsNullOrEmpty(_p_204_user) && !_p_204.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_204.hasValue && _p_204 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_152 + P_165 + P_178 + P_191 == 0, P_139, P_178 - P_191), 0))) {
				yield return ("Pole 204 liczy się samo w oparciu o dane wpisane w pola 139, 152, 165, 178, 191. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_204_Validate

        /// <summary>
        /// Row for fields 140, 153, 166, 179 and 192.
        /// </summary>
        public IEnumerable<string> P_205_Validate() {
            if (!string.IsNullOrEmpty(_p_205_user) && !_p_205.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_205.hasValue && _p_205 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_153 + P_166 + P_179 + P_192 == 0, P_140, P_179 - P_192), 0))) {
				yield return ("Pole 205 liczy się samo w oparciu o dane wpisane w pola 140, 153, 166, 179, 192. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_205_Validate

        /// <summary>
        /// Row for fields 141, 154, 167, 180 and 193.
        /// </summary>
        public IEnumerable<string> P_206_Validate() {
            if (!string.IsNullOrEmpty(_p_206_user) && !_p_206.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_206.hasValue && _p_206 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_154 + P_167 + P_180 + P_193 == 0, P_141, P_180 - P_193), 0))) {
				yield return ("Pole 206 liczy się samo w oparciu o dane wpisane w pola 141, 154, 167, 180, 193. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_206_Validate

        /// <summary>
        /// Row for fields 142, 155, 168, 181 and 194.
        /// </summary>
        public IEnumerable<string> P_207_Validate() {
            if (!string.IsNullOrEmpty(_p_207_user) && !_p_207.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_207.hasValue && _p_207 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_155 + P_168 + P_181 + P_194 == 0, P_142, P_181 - P_194), 0))) {
				yield return ("Pole 207 liczy się samo w oparciu o dane wpisane w pola 142, 155, 168, 181, 194. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_207_Validate

        /// <summary>
        /// Last row: fields 143, 156, 169, 182 and 195, so it depends on both ten-term sums through
        /// P_169 and P_195.
        /// </summary>
        public IEnumerable<string> P_208_Validate() {
            if (!string.IsNullOrEmpty(_p_208_user) && !_p_208.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (_p_208.hasValue && _p_208 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.IIF(P_156 + P_169 + P_182 + P_195 == 0, P_143, P_182 - P_195), 0))) {
				yield return ("Pole 208 liczy się samo w oparciu o dane wpisane w pola 143, 156, 169, 182, 195. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
			}
        } // P_208_Validate

        /// <summary>
        /// Field 209 is checked only for parsing and sign, like field 184.
        /// </summary>
        public IEnumerable<string> P_209_Validate() {
            if (!string.IsNullOrEmpty(_p_209_user) && !_p_209.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			// This test is also not gated by hasValue, so -0.01 yields the amount message.
			if (!(P_209 >= 0)) {
				yield return ("Kwota powinna być większa od 0");
			}
        } // P_209_Validate

        /// <summary>
        /// Field 210 gets the same parse and sign checks as 209; no formula in this file reads
        /// P_209 or P_210.
        /// </summary>
        public IEnumerable<string> P_210_Validate() {
            if (!string.IsNullOrEmpty(_p_210_user) && !_p_210.hasValue) {
                yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
                yield break;
            }
			if (!(P_210 >= 0)) {
				yield return ("Kwota powinna być większa od 0");
			}
        } // P_210_Validate
    }
}
