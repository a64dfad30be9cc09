/*
 * Per-field validation rules for PIT_36. Each *_Validate method is an iterator that yields zero or
 * more message strings for one field, and it reads the form's values only when the caller
 * enumerates the sequence. Numeric inputs are checked in two stages: a raw entry that could not be
 * parsed yields one message and stops, and otherwise the parsed amount is range-checked. Derived
 * totals are checked by rebuilding the expected value from other fields, flags or the _PIT_M,
 * _PIT_O and _PIT_WOT collections, and a stored value that differs is flagged. Text fields get
 * length limits and become required when their matching amount is filled, and the P_206 and P_207
 * caps bound amounts that P_210 and P_211 later subtract.
 */
namespace Model.Forms;

using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using Common;
using Common.Forms;
using Newtonsoft.Json;


public partial class PIT_36 : global::Model.Forms.PIT_36_dummy {

	/// <summary>
	/// Only the sign of P_195 is checked here, with no test on raw text. Zero and positive values
	/// pass, and a negative value yields the single message.
	/// </summary>
	public IEnumerable<string> P_195_Validate() {
		if (!(P_195 >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_195_zPIT11_mac_Validate() {
		// The _user string holds the text as typed and _p_195_zPIT11_mac holds its parsed value.
		// Text that is present with no parsed value means the entry could not be read as a number,
		// so one message is yielded and yield break skips the range check. Most numeric validators
		// below repeat this two-stage pattern.
		if (!String.IsNullOrEmpty(_p_195_zPIT11_mac_user) && !_p_195_zPIT11_mac.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// This check is reached only for readable input or empty text. A value of 0 passes, while
		// -0.01 yields the message.
		if (!(P_195_zPIT11_mac >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_195_zPIT11_mac_26_Validate() {
		if (!String.IsNullOrEmpty(_p_195_zPIT11_mac_26_user) && !_p_195_zPIT11_mac_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_195_zPIT11_mac_26 >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	/// <summary>
	/// This total is the upper bound that P_195_zPIT11_mac_Ez_Validate applies to the exempt
	/// amount.
	/// </summary>
	public IEnumerable<string> P_195_zPIT11_mac_E_Validate() {
		if (!String.IsNullOrEmpty(_p_195_zPIT11_mac_E_user) && !_p_195_zPIT11_mac_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_195_zPIT11_mac_E >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_195_zPIT11_mac_Ez_Validate() {
		if (!String.IsNullOrEmpty(_p_195_zPIT11_mac_Ez_user) && !_p_195_zPIT11_mac_Ez.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_195_zPIT11_mac_Ez >= 0)) yield return "Kwota powinna być większa od 0";
		// The two checks run independently, so one enumeration can yield two messages. With
		// P_195_zPIT11_mac_E at 1000.00, an exempt amount of 1200.00 yields only this second
		// message. An amount of -5.00 yields only the first, because it still lies under 1000.00.
		if (!(P_195_zPIT11_mac_Ez <= P_195_zPIT11_mac_E)) yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
		yield break;
	}

	public IEnumerable<string> P_195_zPIT40A11A_mac_Validate() {
		if (!String.IsNullOrEmpty(_p_195_zPIT40A11A_mac_user) && !_p_195_zPIT40A11A_mac.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_195_zPIT40A11A_mac >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_195_zPIT40A11A_mac_26_Validate() {
		if (!String.IsNullOrEmpty(_p_195_zPIT40A11A_mac_26_user) && !_p_195_zPIT40A11A_mac_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_195_zPIT40A11A_mac_26 >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_195_zPIT40A11A_mac_E_Validate() {
		if (!String.IsNullOrEmpty(_p_195_zPIT40A11A_mac_E_user) && !_p_195_zPIT40A11A_mac_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_195_zPIT40A11A_mac_E >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	/// <summary>
	/// P_196 is a derived field: it passes when it is empty or when its stored value equals the
	/// current P_195.
	/// </summary>
	public IEnumerable<string> P_196_Validate() {
		if (!String.IsNullOrEmpty(_p_196_user) && !_p_196.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// _p_196 is the stored value, while P_195 is read through its property and wrapped in a
		// Currency-typed NullableDecimal so both sides of != have the same type. Because &&
		// short-circuits, an empty P_196 is never compared, so a total that has not been filled
		// yet produces no message.
		if (_p_196.hasValue && _p_196 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_195)) yield return "Pole 196 liczy się samo w oparciu o dane wpisane w pole 195. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
		yield break;
	}

	public IEnumerable<string> P_197_Validate() {
		if (!String.IsNullOrEmpty(_p_197_user) && !_p_197.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// The expected value is the sum of the sixteen listed properties. For example, if P_139 is
		// 100.00, P_195 is 50.00 and every other listed field is 0, the stored P_197 must be
		// 150.00 to pass.
		if (_p_197.hasValue && _p_197 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_139 + P_144 + P_146 + P_149 + P_155 + P_160 + P_165 + P_167 + P_172 + P_174 + P_178 + P_182 + P_186 + P_191 + P_193 + P_195)) yield return "Pole 197 liczy się samo w oparciu o dane wpisane w pola 139, 144, 146, 149, 155, 160, 165, 167, 172, 174, 178, 182, 186, 191, 193, 195. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		yield break;
	}

	public IEnumerable<string> P_198_Validate() {
		if (!String.IsNullOrEmpty(_p_198_user) && !_p_198.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// The rule is the same as for P_197, applied over twelve fields. P_195 is not among them.
		if (_p_198.hasValue && _p_198 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_140 + P_145 + P_150 + P_156 + P_161 + P_166 + P_168 + P_173 + P_175 + P_179 + P_183 + P_187)) yield return "Pole 198 liczy się samo w oparciu o dane wpisane w pola 140, 145, 150, 156, 161, 166, 168, 173, 175, 179, 183, 187. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		yield break;
	}

	public IEnumerable<string> P_199_Validate() {
		if (!String.IsNullOrEmpty(_p_199_user) && !_p_199.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// P_154 enters the sum only through IIF, with !P_37 as its condition, so the flag P_37 as
		// well as the amounts decides the expected value. P_196 is itself checked against P_195
		// and is part of this total, so P_199 also depends on P_195.
		if (_p_199.hasValue && _p_199 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_141 + P_147 + P_151 + IIF(!P_37, P_154) + P_157 + P_162 + P_169 + P_176 + P_180 + P_184 + P_188 + P_192 + P_194 + P_196)) yield return "Pole 199 liczy się samo w oparciu o dane wpisane w pola 37, 141, 147, 151, 154, 157, 162, 169, 176, 180, 184, 188, 192, 194, 196. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		yield break;
	}

	/// <summary>
	/// The raw-text check comes first here, as in the other derived totals, so an unreadable entry
	/// gets the parse message rather than a mismatch message.
	/// </summary>
	public IEnumerable<string> P_200_Validate() {
		if (!String.IsNullOrEmpty(_p_200_user) && !_p_200.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// This total is compared as FieldType.Integer, while the other totals use
		// FieldType.Currency, so its precision differs from theirs.
		if (_p_200.hasValue && _p_200 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, P_143 + P_148 + P_153 + P_159 + P_164 + P_171 + P_190)) yield return "Pole 200 liczy się samo w oparciu o dane wpisane w pola 143, 148, 153, 159, 164, 171, 190. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		yield break;
	}

	public IEnumerable<string> P_201_Validate() {
		if (!String.IsNullOrEmpty(_p_201_user) && !_p_201.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (_p_201.hasValue) {
			// The expected value is SUMA's total of P_36_p across the _PIT_M collection. Adding,
			// removing or editing any of those entries changes what a stored P_201 must hold.
			if (_p_201 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, SUMA(_PIT_M, f => f.P_36_p))) yield return "Pole 201 liczy się samo w oparciu o dane wpisane w PIT/M (pola 34, 36). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
		}
		yield break;
	}

	public IEnumerable<string> P_202_Validate() {
		if (!String.IsNullOrEmpty(_p_202_user) && !_p_202.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (_p_202.hasValue) {
			// This mirrors P_201 with P_36_m, but the sum passes through IIF with
			// P_6_WspolnieLubZeZmarlym as its condition. That flag therefore decides whether the
			// _PIT_M total is expected at all.
			if (_p_202 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, IIF(P_6_WspolnieLubZeZmarlym, SUMA(_PIT_M, f => f.P_36_m)))) yield return "Pole 202 liczy się samo w oparciu o dane wpisane w pole 6 oraz formularz PIT/M (pola 34, 36). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
		}
		yield break;
	}

	public IEnumerable<string> P_203_Validate() {
		if (!String.IsNullOrEmpty(_p_203_user) && !_p_203.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (_p_203.hasValue) {
			// The rule is the same as for P_201, reading P_37_p from each _PIT_M entry.
			if (_p_203 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, SUMA(_PIT_M, f => f.P_37_p))) yield return "Pole 203 liczy się samo w oparciu o dane wpisane w PIT/M (pola 35, 37). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
		}
		yield break;
	}

	public IEnumerable<string> P_204_Validate() {
		if (!String.IsNullOrEmpty(_p_204_user) && !_p_204.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (_p_204.hasValue) {
			// The rule is the same as for P_202, reading P_37_m and gated by the same
			// P_6_WspolnieLubZeZmarlym flag.
			if (_p_204 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, IIF(P_6_WspolnieLubZeZmarlym, SUMA(_PIT_M, f => f.P_37_m)))) yield return "Pole 204 liczy się samo w oparciu o dane wpisane w pole 6 oraz formularz PIT/M (pola 35, 37). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
		}
		yield break;
	}

	public IEnumerable<string> P_205_Validate() {
		if (!String.IsNullOrEmpty(P_205)) {
			// The MaxLength limit applies only when the text is non-empty and the field metadata
			// sets a limit. Exceeding it yields one message and ends the sequence, so the
			// requirement and 240-character checks below are skipped.
			if (_field_p_205.MaxLength.HasValue) {
				if (P_205.Length > _field_p_205.MaxLength.Value) {
					yield return "Pole nie może zawierać więcej niż " + _field_p_205.MaxLength.Value.ToString() + " znaków";
					yield break;
				}
			}
		}
		// The two requirement tests are joined by ||, so a single message covers both. It appears
		// when P_206 is filled but P_205_1 is empty, or when P_207 is filled but P_205_2 is empty.
		// When an amount is empty, IIF supplies true, so an unfilled amount never makes its text
		// required.
		if (!(IIF(!EMPTY(P_206), !EMPTY(P_205_1), true)) || !(IIF(!EMPTY(P_207), !EMPTY(P_205_2), true))) yield return "Pole wymaga uzupełnienia";
		// These fixed 240-character limits sit alongside the MaxLength check that each part's own
		// validator applies. A 241-character P_205_1 yields this message in addition to any
		// requirement message above.
		if (!(P_205_1.Length <= 240)) yield return "Długość pola źródeł strat z lat ubiegłych melsarela nie może zawierać więcej niż 240 zaków";
		if (!(P_205_2.Length <= 240)) yield return "Długość pola źródeł strat z lat ubiegłych małżonka nie może zawierać więcej niż 240 zaków";
		yield break;
	}

	public IEnumerable<string> P_205_1_Validate() {
		if (!String.IsNullOrEmpty(P_205_1)) {
			if (_field_p_205_1.MaxLength.HasValue) {
				if (P_205_1.Length > _field_p_205_1.MaxLength.Value) {
					yield return "Pole nie może zawierać więcej niż " + _field_p_205_1.MaxLength.Value.ToString() + " znaków";
					yield break;
				}
			}
		}
		// P_205_1 is required only when P_206 holds an amount. The same test also runs inside
		// P_205_Validate, so a missing P_205_1 is reported under both fields.
		if (!(IIF(!EMPTY(P_206), !EMPTY(P_205_1), true))) yield return "Pole wymaga uzupełnienia";
		yield break;
	}

	public IEnumerable<string> P_205_2_Validate() {
		if (!String.IsNullOrEmpty(P_205_2)) {
			if (_field_p_205_2.MaxLength.HasValue) {
				if (P_205_2.Length > _field_p_205_2.MaxLength.Value) {
					yield return "Pole nie może zawierać więcej niż " + _field_p_205_2.MaxLength.Value.ToString() + " znaków";
					yield break;
				}
			}
		}
		// This is the counterpart for P_205_2, which becomes required whenever P_207 is filled.
		if (!(IIF(!EMPTY(P_207), !EMPTY(P_205_2), true))) yield return "Pole wymaga uzupełnienia";
		yield break;
	}

	/// <summary>
	/// P_206 is one of the amounts subtracted in P_210, so this cap stops P_206 alone from
	/// exceeding the P_137 + P_201 base of that difference.
	/// </summary>
	public IEnumerable<string> P_206_Validate() {
		// An empty P_206 always passes. Otherwise it may not exceed P_137 + P_201; for example,
		// 5000.00 and 1200.00 allow up to 6200.00. The message adds (NullableDecimal)0 first, so
		// the sum shown is built as a NullableDecimal and formatted as FieldType.Currency.
		if (!(EMPTY(P_206) || P_206 <= P_137 + P_201)) yield return $"Kwota nie może przekroczyć sumy kwot z poz. 137 i 201 (czyli {((Common.Forms.NullableDecimal)0 + P_137 + P_201).ToString(Common.Forms.FieldType.Currency)} zł)";
		yield break;
	}

	/// <summary>
	/// Only the raw-input and sign checks apply here. P_206_Kwota is not compared against P_206 in
	/// this method.
	/// </summary>
	public IEnumerable<string> P_206_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_206_Kwota_user) && !_p_206_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_206_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_207_Validate() {
		// The rule is the same as for P_206, applied to the second column. With P_199 at 3000.00
		// and P_202 at 500.00, P_207 may be at most 3500.00, so 3600.00 yields the message quoting
		// that 3500.00 limit.
		if (!(EMPTY(P_207) || P_207 <= P_199 + P_202)) yield return $"Kwota nie może przekroczyć sumy kwot z poz. 199 i 202 (czyli {((Common.Forms.NullableDecimal)0 + P_199 + P_202).ToString(Common.Forms.FieldType.Currency)} zł)";
		yield break;
	}

	public IEnumerable<string> P_207_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_207_Kwota_user) && !_p_207_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_207_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	/// <summary>
	/// The zDG, zPIT11, zPIT11_26E and zPIT11_nieodliczane amounts for P_208 and P_209 all use the
	/// same two-stage check. None of them is tied here to any P_208 or P_209 total.
	/// </summary>
	public IEnumerable<string> P_208_zDG_Validate() {
		if (!String.IsNullOrEmpty(_p_208_zDG_user) && !_p_208_zDG.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_208_zDG >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_208_zPIT11_Validate() {
		if (!String.IsNullOrEmpty(_p_208_zPIT11_user) && !_p_208_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_208_zPIT11 >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_208_zPIT11_26E_Validate() {
		if (!String.IsNullOrEmpty(_p_208_zPIT11_26E_user) && !_p_208_zPIT11_26E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_208_zPIT11_26E >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_208_zPIT11_nieodliczane_Validate() {
		if (!String.IsNullOrEmpty(_p_208_zPIT11_nieodliczane_user) && !_p_208_zPIT11_nieodliczane.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_208_zPIT11_nieodliczane >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_209_zDG_Validate() {
		if (!String.IsNullOrEmpty(_p_209_zDG_user) && !_p_209_zDG.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_209_zDG >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_209_zPIT11_Validate() {
		if (!String.IsNullOrEmpty(_p_209_zPIT11_user) && !_p_209_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_209_zPIT11 >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_209_zPIT11_26E_Validate() {
		if (!String.IsNullOrEmpty(_p_209_zPIT11_26E_user) && !_p_209_zPIT11_26E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_209_zPIT11_26E >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_209_zPIT11_nieodliczane_Validate() {
		if (!String.IsNullOrEmpty(_p_209_zPIT11_nieodliczane_user) && !_p_209_zPIT11_nieodliczane.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_209_zPIT11_nieodliczane >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_210_Validate() {
		if (!String.IsNullOrEmpty(_p_210_user) && !_p_210.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// MAX clamps the difference at 0. With P_137 at 5000.00, P_201 at 1200.00, P_206 at
		// 1000.00 and P_208 at 200.00, the expected value is 5000.00. With P_206 at 6000.00 and
		// P_208 at 1000.00, the raw result of -800.00 clamps to 0. P_206 alone cannot push the
		// result below zero given its cap, but P_208 has no upper bound in this code.
		if (_p_210.hasValue && _p_210 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, MAX(P_137 + P_201 - (P_206 + P_208), 0))) yield return "Pole 210 liczy się samo w oparciu o dane wpisane w pola 137, 201, 206, 208. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		yield break;
	}

	public IEnumerable<string> P_211_Validate() {
		if (!String.IsNullOrEmpty(_p_211_user) && !_p_211.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// This is the second-column counterpart of P_210: P_199 + P_202 minus (P_207 + P_209),
		// clamped at 0. P_207 is capped against the same P_199 + P_202 base by P_207_Validate.
		if (_p_211.hasValue && _p_211 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, MAX(P_199 + P_202 - (P_207 + P_209), 0))) yield return "Pole 211 liczy się samo w oparciu o dane wpisane w pola 199, 202, 207, 209. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		yield break;
	}

	public IEnumerable<string> P_212_Validate() {
		if (!String.IsNullOrEmpty(_p_212_user) && !_p_212.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// Only the first element of _PIT_O is read, so values in any further entries never affect
		// P_212. Because && short-circuits, _PIT_O[0] is evaluated only when a stored P_212 is
		// present.
		if (_p_212.hasValue && _p_212 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _PIT_O[0].P_42)) yield return "Pole 212 liczy się samo w oparciu o dane wpisane w PIT/O (pola 42). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
		yield break;
	}

	public IEnumerable<string> P_213_Validate() {
		if (!String.IsNullOrEmpty(_p_213_user) && !_p_213.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// The rule is the same as for P_212, reading P_43 from the first _PIT_O entry.
		if (_p_213.hasValue && _p_213 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _PIT_O[0].P_43)) yield return "Pole 213 liczy się samo w oparciu o dane wpisane w PIT/O (pola 43). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
		yield break;
	}

	/// <summary>
	/// P_214_Kwota through P_223_Kwota all get the same raw-input and sign checks, with no rule
	/// linking them to other fields.
	/// </summary>
	public IEnumerable<string> P_214_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_214_Kwota_user) && !_p_214_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_214_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_215_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_215_Kwota_user) && !_p_215_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_215_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_216_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_216_Kwota_user) && !_p_216_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_216_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_217_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_217_Kwota_user) && !_p_217_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_217_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_218_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_218_Kwota_user) && !_p_218_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_218_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_219_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_219_Kwota_user) && !_p_219_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_219_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_220_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_220_Kwota_user) && !_p_220_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_220_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_221_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_221_Kwota_user) && !_p_221_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_221_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_222_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_222_Kwota_user) && !_p_222_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_222_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_223_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_223_Kwota_user) && !_p_223_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_223_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_224_Validate() {
		if (!String.IsNullOrEmpty(_p_224_user) && !_p_224.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (_p_224.hasValue) {
			// The expected value is SUMA's total of P_16P over every _PIT_WOT entry. Editing any
			// of those entries changes what a stored P_224 must hold.
			if (_p_224 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, SUMA(_PIT_WOT, f => f.P_16P))) yield return "Pole 224 liczy się samo w oparciu o dane wpisane w PIT/WOT (pola B.1.15, B.2.15, B.3.15, B.4.15). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
		}
		yield break;
	}

	public IEnumerable<string> P_225_Validate() {
		if (!String.IsNullOrEmpty(_p_225_user) && !_p_225.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (_p_225.hasValue) {
			// This sums P_16M instead of P_16P and is otherwise identical to P_224's check.
			if (_p_225 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, SUMA(_PIT_WOT, f => f.P_16M))) yield return "Pole 225 liczy się samo w oparciu o dane wpisane w PIT/WOT (pola B.1.15, B.2.15, B.3.15, B.4.15). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
		}
		yield break;
	}

	/// <summary>
	/// The last two amounts follow the shared two-stage pattern. Empty text passes the first stage
	/// and reaches the sign check, where the NullableDecimal comparison decides the result.
	/// </summary>
	public IEnumerable<string> P_226_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_226_Kwota_user) && !_p_226_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_226_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}

	public IEnumerable<string> P_227_Kwota_Validate() {
		if (!String.IsNullOrEmpty(_p_227_Kwota_user) && !_p_227_Kwota.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if (!(P_227_Kwota >= 0)) yield return "Kwota powinna być większa od 0";
		yield break;
	}
}
