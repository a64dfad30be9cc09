/*
 * Validates two parallel groups of form rows, C.2 and C.3 at positions 14 to 24, with one method
 * per position that returns a lazy sequence of Polish error messages. Nothing runs until the
 * caller enumerates the result, and an empty sequence means the value passed. Text positions are
 * checked against the MaxLength of their field descriptor. Numeric positions first check that the
 * raw typed text (the `_user` string) was parsed into a value (`hasValue`). Positions 14 to 19 and
 * 21 must be filled all together or not at all. Positions 20, 22, 23 and 24 are only compared
 * against formulas over the other positions, and the methods only read the object's state.
 */
using Common.Forms;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model.Forms {
	public partial class PIT_DS : PIT_DS_dummy {
		/// <summary>
		/// Text position of the C.2 group. It is reported as required when it is empty while any of
		/// positions 14, 16, 17, 18, 19 or 21 holds a value. Filling only the computed positions
		/// 20, 22, 23 or 24 never triggers that message.
		/// </summary>
		public IEnumerable<string> P_C_2_15_Validate() {
			// A null or empty value skips the length test, and a descriptor with no MaxLength sets
			// no limit. For example, MaxLength 5 with "abcdef" (6 characters) yields the length
			// message.
			if (!string.IsNullOrEmpty(P_C_2_15)) {
				if (_field_p_C_2_15.MaxLength != null) {
					if (P_C_2_15.Length > _field_p_C_2_15.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_C_2_15.MaxLength.Value + " znaków";
						// Ends enumeration at once, so an overlong value gives exactly one message
						// and none of the later checks run.
						yield break;
					}
				}
			}
			{ if (APit.EMPTY(P_C_2_15)) { if (!APit.EMPTY(P_C_2_14) || !APit.EMPTY(P_C_2_16) || !APit.EMPTY(P_C_2_17) || !APit.EMPTY(P_C_2_18) || !APit.EMPTY(P_C_2_19) || !APit.EMPTY(P_C_2_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			yield break;
		}
		/// <summary>
		/// Same length and group-required checks as the other text positions. A non-empty value
		/// must also be one of the listed two-digit codes.
		/// </summary>
		public IEnumerable<string> P_C_2_16_Validate() {
			if (!string.IsNullOrEmpty(P_C_2_16)) {
				if (_field_p_C_2_16.MaxLength != null) {
					if (P_C_2_16.Length > _field_p_C_2_16.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_C_2_16.MaxLength.Value + " znaków";
						yield break;
					}
				}
			}
			{ if (APit.EMPTY(P_C_2_16)) { if (!APit.EMPTY(P_C_2_14) || !APit.EMPTY(P_C_2_15) || !APit.EMPTY(P_C_2_17) || !APit.EMPTY(P_C_2_18) || !APit.EMPTY(P_C_2_19) || !APit.EMPTY(P_C_2_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			{ if (!APit.EMPTY(P_C_2_16) && !(P_C_2_16 == "01") && !(P_C_2_16 == "02") && !(P_C_2_16 == "03") && !(P_C_2_16 == "04") && !(P_C_2_16 == "05") && !(P_C_2_16 == "06") && !(P_C_2_16 == "07") && !(P_C_2_16 == "08") && !(P_C_2_16 == "21") && !(P_C_2_16 == "22") && !(P_C_2_16 == "23") && !(P_C_2_16 == "31") && !(P_C_2_16 == "32") && !(P_C_2_16 == "33") && !(P_C_2_16 == "34") && !(P_C_2_16 == "41") && !(P_C_2_16 == "42") && !(P_C_2_16 == "51") && !(P_C_2_16 == "52") && !(P_C_2_16 == "53") && !(P_C_2_16 == "54") && !(P_C_2_16 == "55") && !(P_C_2_16 == "56") && !(P_C_2_16 == "57") && !(P_C_2_16 == "58") && !(P_C_2_16 == "59") && !(P_C_2_16 == "60") && !(P_C_2_16 == "61") && !(P_C_2_16 == "62") && !(P_C_2_16 == "63") && !(P_C_2_16 == "64") && !(P_C_2_16 == "71") && !(P_C_2_16 == "72") && !(P_C_2_16 == "73") && !(P_C_2_16 == "74") && !(P_C_2_16 == "75") && !(P_C_2_16 == "76") && !(P_C_2_16 == "77") && !(P_C_2_16 == "78") && !(P_C_2_16 == "79") && !(P_C_2_16 == "80") && !(P_C_2_16 == "81") && !(P_C_2_16 == "82") && !(P_C_2_16 == "83") && !(P_C_2_16 == "84") && !(P_C_2_16 == "85")) { yield return "Podany numer działu specjalnego produkcji rolnej jest nieprawidłowy. Sprawdź część E i wpisz prawidłowy dział"; } }
			// The code test above compares whole strings exactly, so "1" or " 01" are rejected
			// even though "01" is accepted. This list is repeated verbatim for position C.3.16,
			// and the two must be kept in step.
			yield break;
		}
		public IEnumerable<string> P_C_2_17_Validate() {
			// A non-empty raw input that did not parse yields only the number message, because the
			// yield break skips the required check.
			if (!string.IsNullOrEmpty(_p_C_2_17_user) && !_p_C_2_17.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (APit.EMPTY(P_C_2_17)) { if (!APit.EMPTY(P_C_2_14) || !APit.EMPTY(P_C_2_15) || !APit.EMPTY(P_C_2_16) || !APit.EMPTY(P_C_2_18) || !APit.EMPTY(P_C_2_19) || !APit.EMPTY(P_C_2_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			yield break;
		}
		/// <summary>
		/// Share percentage of the C.2 group. A filled value must be above 0, so 0 or -5 gives the
		/// greater-than-zero message. Any value above 100, for example 150, gives the exceeds-100%
		/// message, while 100 itself passes.
		/// </summary>
		public IEnumerable<string> P_C_2_18_Validate() {
			if (!string.IsNullOrEmpty(_p_C_2_18_user) && !_p_C_2_18.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (APit.EMPTY(P_C_2_18)) { if (!APit.EMPTY(P_C_2_14) || !APit.EMPTY(P_C_2_15) || !APit.EMPTY(P_C_2_16) || !APit.EMPTY(P_C_2_17) || !APit.EMPTY(P_C_2_19) || !APit.EMPTY(P_C_2_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			{ if (!APit.EMPTY(P_C_2_18) && !(P_C_2_18 > 0)) { yield return "Udział powinien być większy od zera"; } }
			{ if (!(P_C_2_18 <= 100)) { yield return "Udział nie może przekroczyć 100%"; } }
			yield break;
		}
		/// <summary>
		/// Amount of the C.2 group, required with the rest of the group. The range test accepts 0
		/// and rejects only negatives, for example -1, even though its message says "greater than
		/// 0".
		/// </summary>
		public IEnumerable<string> P_C_2_19_Validate() {
			if (!string.IsNullOrEmpty(_p_C_2_19_user) && !_p_C_2_19.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (APit.EMPTY(P_C_2_19)) { if (!APit.EMPTY(P_C_2_14) || !APit.EMPTY(P_C_2_15) || !APit.EMPTY(P_C_2_16) || !APit.EMPTY(P_C_2_17) || !APit.EMPTY(P_C_2_18) || !APit.EMPTY(P_C_2_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			{ if (!(P_C_2_19 >= 0)) { yield return "Kwota powinna być większa od 0"; } }
			yield break;
		}
		public IEnumerable<string> P_C_2_20_Validate() {
			// Accepts an empty or unset input as long as the other inputs are also empty.
			// Otherwise it must equal P_C_2_19 * P_C_2_18 / 100, compared as a NullableDecimal of
			// FieldType.Currency. Example: 19 = 2000 and 18 = 25 give 500.
			if (!string.IsNullOrEmpty(_p_C_2_20_user) && !_p_C_2_20.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (_p_C_2_20.hasValue && _p_C_2_20 != new NullableDecimal(FieldType.Currency, P_C_2_19 * P_C_2_18 / 100)) { yield return "Pole C.2.20 liczy się samo w oparciu o dane wpisane w pola C.2.18, C.2.19. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
			yield break;
		}
		/// <summary>
		/// Second amount of the C.2 group, with the same parse, group-required and non-negative
		/// rules as position 19.
		/// </summary>
		public IEnumerable<string> P_C_2_21_Validate() {
			if (!string.IsNullOrEmpty(_p_C_2_21_user) && !_p_C_2_21.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (APit.EMPTY(P_C_2_21)) { if (!APit.EMPTY(P_C_2_14) || !APit.EMPTY(P_C_2_15) || !APit.EMPTY(P_C_2_16) || !APit.EMPTY(P_C_2_17) || !APit.EMPTY(P_C_2_18) || !APit.EMPTY(P_C_2_19)) { yield return "To pole wymaga uzupełnienia"; } } }
			{ if (!(P_C_2_21 >= 0)) { yield return "Kwota powinna być większa od 0"; } }
			yield break;
		}
		/// <summary>
		/// The formula check runs only when position 22 holds a value, so a blank 22 always passes.
		/// The expected value is 21 × 18 / 100, for example 800 × 25 / 100 = 200. It is wrapped as
		/// a Currency NullableDecimal, so equality follows that type's != operator.
		/// </summary>
		public IEnumerable<string> P_C_2_22_Validate() {
			if (!string.IsNullOrEmpty(_p_C_2_22_user) && !_p_C_2_22.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (_p_C_2_22.hasValue && _p_C_2_22 != new NullableDecimal(FieldType.Currency, P_C_2_21 * P_C_2_18 / 100)) { yield return "Pole C.2.22 liczy się samo w oparciu o dane wpisane w pola C.2.18, C.2.21. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
			yield break;
		}
		/// <summary>
		/// Expected value is 19 − 21, for example 2000 − 800 = 1200. A 21 larger than 19 gives a
		/// negative expectation, such as 500 − 800 = -300, which is compared in the same way.
		/// </summary>
		public IEnumerable<string> P_C_2_23_Validate() {
			if (!string.IsNullOrEmpty(_p_C_2_23_user) && !_p_C_2_23.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (_p_C_2_23.hasValue && _p_C_2_23 != new NullableDecimal(FieldType.Currency, P_C_2_19 - P_C_2_21)) { yield return "Pole C.2.23 liczy się samo w oparciu o dane wpisane w pola C.2.19, C.2.21. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
			yield break;
		}
		/// <summary>
		/// Expected value is 20 − 22 using the values as stored, not values recomputed from 18, 19
		/// and 21. With 20 = 500 and 22 = 200, position 24 must be 300. If 20 is itself wrong, 24
		/// is still judged against that wrong figure.
		/// </summary>
		public IEnumerable<string> P_C_2_24_Validate() {
			if (!string.IsNullOrEmpty(_p_C_2_24_user) && !_p_C_2_24.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (_p_C_2_24.hasValue && _p_C_2_24 != new NullableDecimal(FieldType.Currency, P_C_2_20 - P_C_2_22)) { yield return "Pole C.2.24 liczy się samo w oparciu o dane wpisane w pola C.2.20, C.2.22. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
			yield break;
		}
		/// <summary>
		/// Start of the C.3 group, which repeats the C.2 rules position for position but only reads
		/// C.3 values. Position 14 is required when any of C.3 positions 15 to 19 or 21 is filled.
		/// </summary>
		public IEnumerable<string> P_C_3_14_Validate() {
			if (!string.IsNullOrEmpty(P_C_3_14)) {
				if (_field_p_C_3_14.MaxLength != null) {
					if (P_C_3_14.Length > _field_p_C_3_14.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_C_3_14.MaxLength.Value + " znaków";
						yield break;
					}
				}
			}
			{ if (APit.EMPTY(P_C_3_14)) { if (!APit.EMPTY(P_C_3_15) || !APit.EMPTY(P_C_3_16) || !APit.EMPTY(P_C_3_17) || !APit.EMPTY(P_C_3_18) || !APit.EMPTY(P_C_3_19) || !APit.EMPTY(P_C_3_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			yield break;
		}
		/// <summary>
		/// Text position of the C.3 group, with a length limit and required whenever any of C.3
		/// positions 14, 16 to 19 or 21 holds a value.
		/// </summary>
		public IEnumerable<string> P_C_3_15_Validate() {
			if (!string.IsNullOrEmpty(P_C_3_15)) {
				if (_field_p_C_3_15.MaxLength != null) {
					if (P_C_3_15.Length > _field_p_C_3_15.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_C_3_15.MaxLength.Value + " znaków";
						yield break;
					}
				}
			}
			{ if (APit.EMPTY(P_C_3_15)) { if (!APit.EMPTY(P_C_3_14) || !APit.EMPTY(P_C_3_16) || !APit.EMPTY(P_C_3_17) || !APit.EMPTY(P_C_3_18) || !APit.EMPTY(P_C_3_19) || !APit.EMPTY(P_C_3_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			yield break;
		}
		/// <summary>
		/// Code position of the C.3 group, with the same length check, group-required rule and
		/// exact-string code list as C.2.16.
		/// </summary>
		public IEnumerable<string> P_C_3_16_Validate() {
			if (!string.IsNullOrEmpty(P_C_3_16)) {
				if (_field_p_C_3_16.MaxLength != null) {
					if (P_C_3_16.Length > _field_p_C_3_16.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_C_3_16.MaxLength.Value + " znaków";
						yield break;
					}
				}
			}
			{ if (APit.EMPTY(P_C_3_16)) { if (!APit.EMPTY(P_C_3_14) || !APit.EMPTY(P_C_3_15) || !APit.EMPTY(P_C_3_17) || !APit.EMPTY(P_C_3_18) || !APit.EMPTY(P_C_3_19) || !APit.EMPTY(P_C_3_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			{ if (!APit.EMPTY(P_C_3_16) && !(P_C_3_16 == "01") && !(P_C_3_16 == "02") && !(P_C_3_16 == "03") && !(P_C_3_16 == "04") && !(P_C_3_16 == "05") && !(P_C_3_16 == "06") && !(P_C_3_16 == "07") && !(P_C_3_16 == "08") && !(P_C_3_16 == "21") && !(P_C_3_16 == "22") && !(P_C_3_16 == "23") && !(P_C_3_16 == "31") && !(P_C_3_16 == "32") && !(P_C_3_16 == "33") && !(P_C_3_16 == "34") && !(P_C_3_16 == "41") && !(P_C_3_16 == "42") && !(P_C_3_16 == "51") && !(P_C_3_16 == "52") && !(P_C_3_16 == "53") && !(P_C_3_16 == "54") && !(P_C_3_16 == "55") && !(P_C_3_16 == "56") && !(P_C_3_16 == "57") && !(P_C_3_16 == "58") && !(P_C_3_16 == "59") && !(P_C_3_16 == "60") && !(P_C_3_16 == "61") && !(P_C_3_16 == "62") && !(P_C_3_16 == "63") && !(P_C_3_16 == "64") && !(P_C_3_16 == "71") && !(P_C_3_16 == "72") && !(P_C_3_16 == "73") && !(P_C_3_16 == "74") && !(P_C_3_16 == "75") && !(P_C_3_16 == "76") && !(P_C_3_16 == "77") && !(P_C_3_16 == "78") && !(P_C_3_16 == "79") && !(P_C_3_16 == "80") && !(P_C_3_16 == "81") && !(P_C_3_16 == "82") && !(P_C_3_16 == "83") && !(P_C_3_16 == "84") && !(P_C_3_16 == "85")) { yield return "Podany numer działu specjalnego produkcji rolnej jest nieprawidłowy. Sprawdź część E i wpisz prawidłowy dział"; } }
			yield break;
		}
		/// <summary>
		/// Numeric position of the C.3 group. Only the parse check and the group-required rule
		/// apply; there is no range test.
		/// </summary>
		public IEnumerable<string> P_C_3_17_Validate() {
			if (!string.IsNullOrEmpty(_p_C_3_17_user) && !_p_C_3_17.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (APit.EMPTY(P_C_3_17)) { if (!APit.EMPTY(P_C_3_14) || !APit.EMPTY(P_C_3_15) || !APit.EMPTY(P_C_3_16) || !APit.EMPTY(P_C_3_18) || !APit.EMPTY(P_C_3_19) || !APit.EMPTY(P_C_3_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			yield break;
		}
		/// <summary>
		/// Share percentage of the C.3 group. A filled value must be greater than 0 and at most
		/// 100, so 0.5 and 100 pass while 0 and 101 fail.
		/// </summary>
		public IEnumerable<string> P_C_3_18_Validate() {
			if (!string.IsNullOrEmpty(_p_C_3_18_user) && !_p_C_3_18.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (APit.EMPTY(P_C_3_18)) { if (!APit.EMPTY(P_C_3_14) || !APit.EMPTY(P_C_3_15) || !APit.EMPTY(P_C_3_16) || !APit.EMPTY(P_C_3_17) || !APit.EMPTY(P_C_3_19) || !APit.EMPTY(P_C_3_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			{ if (!APit.EMPTY(P_C_3_18) && !(P_C_3_18 > 0)) { yield return "Udział powinien być większy od zera"; } }
			{ if (!(P_C_3_18 <= 100)) { yield return "Udział nie może przekroczyć 100%"; } }
			yield break;
		}
		/// <summary>
		/// Amount of the C.3 group. It is required with the rest of the group and must not be
		/// negative, and 0 passes.
		/// </summary>
		public IEnumerable<string> P_C_3_19_Validate() {
			if (!string.IsNullOrEmpty(_p_C_3_19_user) && !_p_C_3_19.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (APit.EMPTY(P_C_3_19)) { if (!APit.EMPTY(P_C_3_14) || !APit.EMPTY(P_C_3_15) || !APit.EMPTY(P_C_3_16) || !APit.EMPTY(P_C_3_17) || !APit.EMPTY(P_C_3_18) || !APit.EMPTY(P_C_3_21)) { yield return "To pole wymaga uzupełnienia"; } } }
			{ if (!(P_C_3_19 >= 0)) { yield return "Kwota powinna być większa od 0"; } }
			yield break;
		}
		/// <summary>
		/// Expected value is 19 × 18 / 100, for example 1000 × 10 / 100 = 100, and it is checked
		/// only when 20 holds a value.
		/// </summary>
		public IEnumerable<string> P_C_3_20_Validate() {
			if (!string.IsNullOrEmpty(_p_C_3_20_user) && !_p_C_3_20.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (_p_C_3_20.hasValue && _p_C_3_20 != new NullableDecimal(FieldType.Currency, P_C_3_19 * P_C_3_18 / 100)) { yield return "Pole C.3.20 liczy się samo w oparciu o dane wpisane w pola C.3.18, C.3.19. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
			yield break;
		}
		/// <summary>
		/// Second amount of the C.3 group. It is required with positions 14 to 19 and must not be
		/// negative.
		/// </summary>
		public IEnumerable<string> P_C_3_21_Validate() {
			if (!string.IsNullOrEmpty(_p_C_3_21_user) && !_p_C_3_21.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (APit.EMPTY(P_C_3_21)) { if (!APit.EMPTY(P_C_3_14) || !APit.EMPTY(P_C_3_15) || !APit.EMPTY(P_C_3_16) || !APit.EMPTY(P_C_3_17) || !APit.EMPTY(P_C_3_18) || !APit.EMPTY(P_C_3_19)) { yield return "To pole wymaga uzupełnienia"; } } }
			{ if (!(P_C_3_21 >= 0)) { yield return "Kwota powinna być większa od 0"; } }
			yield break;
		}
		/// <summary>
		/// Expected value is 21 × 18 / 100, so with 21 = 400 and 18 = 10, position 22 must be 40.
		/// </summary>
		public IEnumerable<string> P_C_3_22_Validate() {
			if (!string.IsNullOrEmpty(_p_C_3_22_user) && !_p_C_3_22.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (_p_C_3_22.hasValue && _p_C_3_22 != new NullableDecimal(FieldType.Currency, P_C_3_21 * P_C_3_18 / 100)) { yield return "Pole C.3.22 liczy się samo w oparciu o dane wpisane w pola C.3.18, C.3.21. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
			yield break;
		}
		/// <summary>
		/// Expected value is 19 − 21, for example 1000 − 400 = 600.
		/// </summary>
		public IEnumerable<string> P_C_3_23_Validate() {
			if (!string.IsNullOrEmpty(_p_C_3_23_user) && !_p_C_3_23.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (_p_C_3_23.hasValue && _p_C_3_23 != new NullableDecimal(FieldType.Currency, P_C_3_19 - P_C_3_21)) { yield return "Pole C.3.23 liczy się samo w oparciu o dane wpisane w pola C.3.19, C.3.21. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
			yield break;
		}
		/// <summary>
		/// Expected value is 20 − 22 from the stored values. With the figures above, 100 − 40 = 60.
		/// </summary>
		public IEnumerable<string> P_C_3_24_Validate() {
			if (!string.IsNullOrEmpty(_p_C_3_24_user) && !_p_C_3_24.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			{ if (_p_C_3_24.hasValue && _p_C_3_24 != new NullableDecimal(FieldType.Currency, P_C_3_20 - P_C_3_22)) { yield return "Pole C.3.24 liczy się samo w oparciu o dane wpisane w pola C.3.20, C.3.22. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
			yield break;
		}
	}
}
