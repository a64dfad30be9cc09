/*
 * Validates single fields of a tax form, one iterator method per field, each yielding Polish error
 * messages where an empty sequence means nothing was found. Because the methods are iterators,
 * their checks run only when the result is enumerated, and they read the current property values
 * at that moment. Most text checks first compare length with the field's optional MaxLength and
 * stop after that message, so later rule checks never see overlong input. The bank-account checks
 * tie the P_536 checkboxes to an IBAN field and a SWIFT field. Two static helpers replace null
 * related-form objects with shared Empty instances.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Common.Forms;
using System.Net.Http;
using Common;
using Common.Helpers;
using System.Xml.Schema;


namespace Model.Forms {
	public partial class PIT_36 : PIT_36_dummy {
		
		public IEnumerable<string> P_535_KwotaC2malzonka_Validate() {
			
			// Raw user text with no parsed value means the entry could not be read as a number;
			// stopping here keeps the range check from running on a missing value.
			if (!string.IsNullOrEmpty(_p_535_KwotaC2malzonka_user) && !_p_535_KwotaC2malzonka.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// The comparison is negated, so a value such as -5 produces the message.
			if (!(P_535_KwotaC2malzonka >= (NullableDecimal)0m)) {
				yield return "Kwota powinna być większa od 0";
			}
		}
		
		
		public IEnumerable<string> P_536_2_Validate() {
			
			// The spouse-only account checkbox is accepted only when P_6 selects joint filing.
			if (P_6 != SposobZlozenia.Wspolnie && P_536_2) {
				yield return "Wskazanie rachunku którego posiadaczem (współposiadaczem) jest tylko małżonek jest możliwe tylko w przypadku rozliczenia wspólnie z małżonkiem";
			}
		}
		
		public IEnumerable<string> P_537A_Validate() {
			
			if (!string.IsNullOrEmpty(P_537A)) {
				// MaxLength is optional; when it has no value, no length limit is enforced.
				if (_field_p_537A.MaxLength.HasValue) {
					if (P_537A.Length > _field_p_537A.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_537A.MaxLength.Value + " znaków";
						yield break;
					}
				}
			}
		}
		
		public IEnumerable<string> P_538_Validate() {
			
			if (!string.IsNullOrEmpty(P_538)) {
				if (_field_p_538.MaxLength.HasValue) {
					if (P_538.Length > _field_p_538.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_538.MaxLength.Value + " znaków";
						yield break;
					}
				}
			}
			
			// The currency code is checked only when APit.EMPTY reports the field as filled.
			if (!APit.EMPTY(P_538)) {
				if (!JEST_KOD_WALUTY(P_538)) {
					yield return "Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN";
				}
			}
		}
		
		public IEnumerable<string> P_538_Waluta_Validate() {
			
			if (!string.IsNullOrEmpty(P_538_Waluta)) {
				if (_field_p_538_Waluta.MaxLength.HasValue) {
					if (P_538_Waluta.Length > _field_p_538_Waluta.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_538_Waluta.MaxLength.Value + " znaków";
						yield break;
					}
				}
			}
			
			// Unlike P_538, there is no emptiness guard here, so JEST_KOD_WALUTY also receives an
			// empty value.
			if (!JEST_KOD_WALUTY(P_538_Waluta)) {
				yield return "Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN";
			}
		}
		
		public IEnumerable<string> P_539_1_Validate() {
			
			if (!string.IsNullOrEmpty(P_539_1)) {
				// An IbanHelper.IsValid failure ends validation, so the required and prefix checks
				// below do not add further messages.
				if (!IbanHelper.IsValid(P_539_1)) {
					yield return "Podany numer rachunku bankowego (IBAN) jest nieprawidłowy";
					yield break;
				}
			}
			
			// The IBAN becomes required once either checkbox is ticked or either account field is
			// filled; for example, entering only a SWIFT code yields this message.
			if (P_536_1 || P_536_2 || !APit.EMPTY(P_539_1) || !APit.EMPTY(P_539_2)) {
				if (APit.EMPTY(P_539_1)) {
					yield return "Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN)";
				}
			}
			
			if (!APit.EMPTY(P_539_1)) {
				// The first two characters must be uppercase letters, so "12 1234..." yields the
				// hint to prefix PL.
				if (!APit.REGEX_MATCH(P_539_1, "^[A-Z]{2}")) {
					yield return "Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL";
				}
			}
		}
		
		public IEnumerable<string> P_539_2_Validate() {
			
			if (!string.IsNullOrEmpty(P_539_2)) {
				if (_field_p_539_2.MaxLength.HasValue) {
					if (P_539_2.Length > _field_p_539_2.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_539_2.MaxLength.Value + " znaków";
						yield break;
					}
				}
			}
			
			if (!APit.EMPTY(P_539_1)) {
				// A domestic account is one with no two-letter prefix or one starting with PL; a
				// SWIFT code is rejected for such accounts.
				if (!APit.REGEX_MATCH(P_539_1, "^[A-Z]{2}") || APit.REGEX_MATCH(P_539_1, "^PL")) {
					if (!APit.EMPTY(P_539_2)) {
						yield return "Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny";
					}
				}
			}
			
			if (!APit.EMPTY(P_539_1)) {
				// A foreign account has a two-letter prefix other than PL, for example "DE89...",
				// and then needs a SWIFT code.
				if (APit.REGEX_MATCH(P_539_1, "^[A-Z]{2}")) {
					if (!APit.REGEX_MATCH(P_539_1, "^PL")) {
						if (APit.EMPTY(P_539_2)) {
							yield return "Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT";
						}
					}
				}
			}
			
			if (!APit.EMPTY(P_539_2)) {
				// The pattern accepts six letters followed by two letters or digits and an
				// optional three more, so only 8 or 11 characters pass; "ABCDEFGH" passes, while a
				// 10-character code fails.
				if (!APit.REGEX_MATCH(P_539_2, "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}$")) {
					yield return "Podany kod SWIFT jest nieprawidłowy";
				}
			}
		}
		
		public IEnumerable<string> P_539_IBAN_Validate() {
			
			if (!string.IsNullOrEmpty(P_539_IBAN)) {
				if (!IbanHelper.IsValid(P_539_IBAN)) {
					yield return "Podany numer rachunku bankowego (IBAN) jest nieprawidłowy";
					yield break;
				}
			}
			
			if (!APit.EMPTY(P_539_IBAN)) {
				if (!APit.REGEX_MATCH(P_539_IBAN, "^[A-Z]{2}")) {
					yield return "Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL";
				}
			}
			
			// This condition reads P_536_1, P_536_2, P_539_1 and P_539_2, exactly as in
			// P_539_1_Validate, and adds a longer message.
			if (P_536_1 || P_536_2 || !APit.EMPTY(P_539_1) || !APit.EMPTY(P_539_2)) {
				if (APit.EMPTY(P_539_1)) {
					yield return "Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN). Jeżeli nie posiadasz lub chcesz kontynuować rozliczenie bez podawania numeru IBAN nie zaznaczaj właściciela rachunku bankowego";
				}
			}
		}
		
		public IEnumerable<string> P_539_SWIFT_Validate() {
			
			if (!string.IsNullOrEmpty(P_539_SWIFT)) {
				if (_field_p_539_SWIFT.MaxLength.HasValue) {
					if (P_539_SWIFT.Length > _field_p_539_SWIFT.MaxLength.Value) {
						yield return "Pole nie może zawierać więcej niż " + _field_p_539_SWIFT.MaxLength.Value + " znaków";
						yield break;
					}
				}
			}
			
			if (!APit.EMPTY(P_539_IBAN)) {
				// These are the same domestic and foreign rules as for P_539_2, applied to
				// P_539_IBAN and P_539_SWIFT.
				if (!APit.REGEX_MATCH(P_539_IBAN, "^[A-Z]{2}") || APit.REGEX_MATCH(P_539_IBAN, "^PL")) {
					if (!APit.EMPTY(P_539_SWIFT)) {
						yield return "Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny";
					}
				}
			}
			
			if (!APit.EMPTY(P_539_IBAN)) {
				if (APit.REGEX_MATCH(P_539_IBAN, "^[A-Z]{2}")) {
					if (!APit.REGEX_MATCH(P_539_IBAN, "^PL")) {
						if (APit.EMPTY(P_539_SWIFT)) {
							yield return "Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT";
						}
					}
				}
			}
			
			if (!APit.EMPTY(P_539_SWIFT)) {
				if (!APit.REGEX_MATCH(P_539_SWIFT, "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}$")) {
					yield return "Podany kod SWIFT jest nieprawidłowy";
				}
			}
		}
		
		/// <summary>
		/// Callers can read members of the result without null checks, because null is replaced by
		/// the shared Empty object.
		/// </summary>
		internal static PIT_11_dummy Pit11OrEmpty(PIT_11_dummy _PIT_11) {
			return _PIT_11 ?? PIT_11_dummy.Empty;
		}
		
		internal static PIT_40A_11A_dummy Pit40A11AOrEmpty(PIT_40A_11A_dummy _PIT_40A_11A) {
			return _PIT_40A_11A ?? PIT_40A_11A_dummy.Empty;
		}
	}
}
