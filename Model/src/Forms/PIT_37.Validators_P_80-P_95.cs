/*
 * Validates a range of fields on the PIT_37 form and returns Polish user-facing messages for each
 * problem found. Each field has its own `*_Validate` method that lazily yields zero or more
 * strings. Most entry fields first check that the raw user text parsed into a number, then check
 * the parsed amount. Derived fields (82, 84–88, 91, 92) recompute their expected value from other
 * fields and warn when a stored value differs. Spouse fields 89–95 are also checked against the
 * filing mode in P_9, and the P_90 cost fields against fixed cost limits and two checkboxes.
 */
namespace Model.Forms;

using Common;
using Common.Forms;
using ClrType = global::System.Decimal;
using static global::Common.Forms.APit;
using System.Collections.Generic;
using System;

partial class PIT_37
{
	#region Walidacja

    #region Walidacje dla pola P_80_zPIT40A11A_mac_E
	/// <summary>
	/// Uses the two-step pattern shared by most entry fields: it compares the raw text
	/// (`_..._user`) with the parsed backing value (`_...`), then checks the parsed property's
	/// range. The result is lazy, so nothing runs until the caller enumerates it.
	/// </summary>
	public IEnumerable<string> P_80_zPIT40A11A_mac_E_Validate()
    {
		// Text was typed but did not parse into a value, so the range check below would only see
		// an empty amount. The method reports the parse error alone and stops.
		if(!string.IsNullOrEmpty(_p_80_zPIT40A11A_mac_E_user) && !_p_80_zPIT40A11A_mac_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// The check passes when the amount is zero or more. For example, 0.00 gives no message and
		// -5.00 yields the "Kwota..." text.
		if(!(P_80_zPIT40A11A_mac_E >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_81
	/// <summary>
	/// Only the range is checked here, with no comparison of raw text against a parsed value.
	/// </summary>
	public IEnumerable<string> P_81_Validate()
    {
		if(!(P_81 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_81_zPIT11_prakt
	/// <summary>
	/// Same parse-then-range pattern as the other source amounts. The parse error ends the sequence
	/// early.
	/// </summary>
	public IEnumerable<string> P_81_zPIT11_prakt_Validate()
    {
		if(!string.IsNullOrEmpty(_p_81_zPIT11_prakt_user) && !_p_81_zPIT11_prakt.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_81_zPIT11_prakt >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_81_zPIT11_prakt_26
	public IEnumerable<string> P_81_zPIT11_prakt_26_Validate()
    {
		if(!string.IsNullOrEmpty(_p_81_zPIT11_prakt_26_user) && !_p_81_zPIT11_prakt_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_81_zPIT11_prakt_26 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_82
	/// <summary>
	/// Field 82 is treated as derived from field 81. A stored value is accepted only if it equals
	/// field 81.
	/// </summary>
	public IEnumerable<string> P_82_Validate()
    {
		if(!string.IsNullOrEmpty(_p_82_user) && !_p_82.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// Runs only when a value is stored, so an empty field 82 never triggers it. The expected
		// value is built as a Currency NullableDecimal from P_81. For example, P_81 = 1200.00 with
		// a stored 1100.00 yields the message.
		if(_p_82.hasValue && _p_82 != new NullableDecimal(FieldType.Currency, P_81)) {
			yield return "Pole 82 liczy się samo w oparciu o dane wpisane w pole 81. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
		}
	}
    #endregion
    #region Walidacje dla pola P_82_zPIT11_mac
	public IEnumerable<string> P_82_zPIT11_mac_Validate()
    {
		if(!string.IsNullOrEmpty(_p_82_zPIT11_mac_user) && !_p_82_zPIT11_mac.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_82_zPIT11_mac >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_82_zPIT11_mac_26
	public IEnumerable<string> P_82_zPIT11_mac_26_Validate()
    {
		if(!string.IsNullOrEmpty(_p_82_zPIT11_mac_26_user) && !_p_82_zPIT11_mac_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_82_zPIT11_mac_26 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_82_zPIT11_mac_E
	public IEnumerable<string> P_82_zPIT11_mac_E_Validate()
    {
		if(!string.IsNullOrEmpty(_p_82_zPIT11_mac_E_user) && !_p_82_zPIT11_mac_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_82_zPIT11_mac_E >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_82_zPIT11_mac_Ez
	/// <summary>
	/// Besides the usual parse and range checks, this amount is bounded above by its companion `_E`
	/// field.
	/// </summary>
	public IEnumerable<string> P_82_zPIT11_mac_Ez_Validate()
    {
		if(!string.IsNullOrEmpty(_p_82_zPIT11_mac_Ez_user) && !_p_82_zPIT11_mac_Ez.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_82_zPIT11_mac_Ez >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
		// For example, `_E` = 3000 and `_Ez` = 3500 yield the message, while `_Ez` = 3000 passes
		// because equal amounts are allowed. Both the range check and this check can fire for the
		// same value.
		if(!(P_82_zPIT11_mac_Ez <= P_82_zPIT11_mac_E)) {
			yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
		}
	}
    #endregion
    #region Walidacje dla pola P_82_zPIT40A11A_mac
	public IEnumerable<string> P_82_zPIT40A11A_mac_Validate()
    {
		if(!string.IsNullOrEmpty(_p_82_zPIT40A11A_mac_user) && !_p_82_zPIT40A11A_mac.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_82_zPIT40A11A_mac >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_82_zPIT40A11A_mac_26
	public IEnumerable<string> P_82_zPIT40A11A_mac_26_Validate()
    {
		if(!string.IsNullOrEmpty(_p_82_zPIT40A11A_mac_26_user) && !_p_82_zPIT40A11A_mac_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_82_zPIT40A11A_mac_26 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_82_zPIT40A11A_mac_E
	public IEnumerable<string> P_82_zPIT40A11A_mac_E_Validate()
    {
		if(!string.IsNullOrEmpty(_p_82_zPIT40A11A_mac_E_user) && !_p_82_zPIT40A11A_mac_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_82_zPIT40A11A_mac_E >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_83
	/// <summary>
	/// Only the range is checked here. Field 84 is validated against this value.
	/// </summary>
	public IEnumerable<string> P_83_Validate()
    {
		if(!(P_83 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_84
	/// <summary>
	/// Field 84 mirrors field 83 the way field 82 mirrors field 81.
	/// </summary>
	public IEnumerable<string> P_84_Validate()
    {
		if(!string.IsNullOrEmpty(_p_84_user) && !_p_84.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// Skipped when no value is stored. Otherwise the stored value must equal P_83 wrapped as a
		// Currency amount.
		if(_p_84.hasValue && _p_84 != new NullableDecimal(FieldType.Currency, P_83)) {
			yield return "Pole 84 liczy się samo w oparciu o dane wpisane w pole 83. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
		}
	}
    #endregion
    #region Walidacje dla pola P_85
	/// <summary>
	/// Field 85 is a total. Its stored value is checked against the sum of ten other fields.
	/// </summary>
	public IEnumerable<string> P_85_Validate()
    {
		if(!string.IsNullOrEmpty(_p_85_user) && !_p_85.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// The expected value is P_52+P_57+P_59+P_62+P_67+P_69+P_74+P_76+P_81+P_83. For example,
		// P_52 = 100, P_81 = 50 and the rest zero give 150, so a stored 140 yields the message.
		if(_p_85.hasValue && _p_85 != new NullableDecimal(FieldType.Currency, P_52+P_57+P_59+P_62+P_67+P_69+P_74+P_76+P_81+P_83)) {
			yield return "Pole 85 liczy się samo w oparciu o dane wpisane w pola 52, 57, 59, 62, 67, 69, 74, 76, 81, 83. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}
    #endregion
    #region Walidacje dla pola P_86
	public IEnumerable<string> P_86_Validate()
    {
		if(!string.IsNullOrEmpty(_p_86_user) && !_p_86.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// Sums seven fields into the expected value. For example, P_53 = 300 and P_58 = 200 with
		// the others zero require 500.
		if(_p_86.hasValue && _p_86 != new NullableDecimal(FieldType.Currency, P_53+P_58+P_63+P_68+P_70+P_75+P_77)) {
			yield return "Pole 86 liczy się samo w oparciu o dane wpisane w pola 53, 58, 63, 68, 70, 75, 77. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}
    #endregion
    #region Walidacje dla pola P_87
	public IEnumerable<string> P_87_Validate()
    {
		if(!string.IsNullOrEmpty(_p_87_user) && !_p_87.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// The sum includes P_82 and P_84, which are themselves checked against P_81 and P_83. A
		// mismatch there can therefore surface here as well.
		if(_p_87.hasValue && _p_87 != new NullableDecimal(FieldType.Currency, P_54+P_60+P_64+P_71+P_78+P_82+P_84)) {
			yield return "Pole 87 liczy się samo w oparciu o dane wpisane w pola 54, 60, 64, 71, 78, 82, 84. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}
    #endregion
    #region Walidacje dla pola P_88
	public IEnumerable<string> P_88_Validate()
    {
		if(!string.IsNullOrEmpty(_p_88_user) && !_p_88.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// This check alone builds the expected value with FieldType.Currency instead of Price, so the
		// rounding or format used in the comparison can differ from the other sums.
		if(_p_88.hasValue && _p_88 != new NullableDecimal(FieldType.Currency, P_56+P_61+P_66+P_73+P_80)) {
			// The expected total is P_56+P_61+P_66+P_73+P_80. For example, 1000 + 0 + 250 + 0 + 50
			// requires 1300.
			yield return "Pole 88 liczy się samo w oparciu o dane wpisane w pola 56, 61, 66, 73, 80. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}
    #endregion
    #region Walidacje dla pola P_89
	/// <summary>
	/// Field 89 belongs to the spouse part C.2. It gets a range check, and it must stay empty
	/// unless P_9 selects a joint filing mode.
	/// </summary>
	public IEnumerable<string> P_89_Validate()
    {
		if(!(P_89 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
		// With P_9 set to `Indywidualnie` or `SamotneMatki`, any non-empty spouse amount is
		// rejected. Any other P_9 value skips this check. The same block appears in the checks for
		// 90, 93, 94 and 95.
		if ((P_9 == SposobZlozenia.Indywidualnie) || (P_9 == SposobZlozenia.SamotneMatki)) {
			if (!EMPTY(P_89)) {
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22";
			}
		}
	}
    #endregion
    #region Walidacje dla pola P_89_zPIT11
	/// <summary>
	/// The source amounts for field 89 (`_zPIT11`, `_26`, `_E`, `_Ez`) use only the
	/// parse-then-range pattern.
	/// </summary>
	public IEnumerable<string> P_89_zPIT11_Validate()
    {
		if(!string.IsNullOrEmpty(_p_89_zPIT11_user) && !_p_89_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_89_zPIT11 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_89_zPIT11_26
	public IEnumerable<string> P_89_zPIT11_26_Validate()
    {
		if(!string.IsNullOrEmpty(_p_89_zPIT11_26_user) && !_p_89_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_89_zPIT11_26 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_89_zPIT11_E
	public IEnumerable<string> P_89_zPIT11_E_Validate()
    {
		if(!string.IsNullOrEmpty(_p_89_zPIT11_E_user) && !_p_89_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_89_zPIT11_E >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_89_zPIT11_Ez
	public IEnumerable<string> P_89_zPIT11_Ez_Validate()
    {
		if(!string.IsNullOrEmpty(_p_89_zPIT11_Ez_user) && !_p_89_zPIT11_Ez.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_89_zPIT11_Ez >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_90
	/// <summary>
	/// Field 90 gets the same range and filing-mode checks as field 89.
	/// </summary>
	public IEnumerable<string> P_90_Validate()
    {
		if(!(P_90 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
		if ((P_9 == SposobZlozenia.Indywidualnie) || (P_9 == SposobZlozenia.SamotneMatki)) {
			if (!EMPTY(P_90)) {
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22";
			}
		}
	}
    #endregion
    #region Walidacje dla pola P_90_2umowy
	/// <summary>
	/// This is a hint rather than a hard error. It fires when the summed cost amounts exactly match
	/// a two-contract limit but the two-contract box is unticked.
	/// </summary>
	public IEnumerable<string> P_90_2umowy_Validate()
    {
		// The total is P_90_zPIT11 + P_90_zPIT11_26 + P_90_zPIT11_E. For example, 2000 + 500 + 0 =
		// 2500 triggers the hint only if 2500 equals P_53_2umowy_limit or P_53_2umowyDojazd_limit
		// exactly. Any other total stays silent.
		if (P_90_zPIT11+P_90_zPIT11_26+P_90_zPIT11_E == P_53_2umowy_limit || P_90_zPIT11+P_90_zPIT11_26+P_90_zPIT11_E == P_53_2umowyDojazd_limit) {
			if (!P_90_2umowy) {
				// The suggested amount depends on P_90_Dojazd. It is the commuting two-contract
				// limit when that box is ticked, otherwise the plain two-contract limit.
				yield return "Podane koszty uzyskania przychodu dotyczą przychodu z dwóch umów o pracę, ale nie zaznaczono tego pola. Jeżeli faktycznie otrzymywałeś dochody z dwóch stosunków pracy, rozważ zaznaczenie tego pola i naliczenie wyższych kosztów uzyskania przychodu (nawet " + (0m + IIF(P_90_Dojazd, P_53_2umowyDojazd_limit, P_53_2umowy_limit).value).ToString() + " zł). Jeżeli wyższa kwota nie powinna być zastosowana to zmień jej wartość w polu na górze";
			}
		}
	}
    #endregion
    #region Walidacje dla pola P_90_Bilety
	public IEnumerable<string> P_90_Bilety_Validate()
    {
		if(!string.IsNullOrEmpty(_p_90_Bilety_user) && !_p_90_Bilety.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_90_Bilety >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_90_Dojazd
	/// <summary>
	/// Checks the commuting checkbox in two independent ways, so both messages can appear together.
	/// </summary>
	public IEnumerable<string> P_90_Dojazd_Validate()
    {
		// The separation allowance (P_90_Rozlaka) and the commuting box cannot both be ticked.
		if (P_90_Rozlaka && P_90_Dojazd) {
			yield return "W przypadku pobierania dodatku za rozłąkę, nie można uzyskać ulgi z tytułu dojazdu do miejsca pracy";
		}
		// Same summed total as in P_90_2umowy_Validate. It is compared here with the two commuting
		// limits, one-contract and two-contract.
		if (P_90_zPIT11+P_90_zPIT11_26+P_90_zPIT11_E == P_53_1umowaDojazd_limit || P_90_zPIT11+P_90_zPIT11_26+P_90_zPIT11_E == P_53_2umowyDojazd_limit) {
			if (!P_90_Dojazd) {
				// The suggested limit depends on P_90_2umowy: the two-contract commuting limit if
				// ticked, otherwise the one-contract commuting limit.
				yield return "Podane koszty uzyskania przychodu dotyczą miejsca zamieszkania w innej miejscowości niż zakład pracy, ale nie zaznaczono tego pola. Jeżeli faktycznie twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy, zaznacz to pole klikając w odpowiedni kwadrat. Spowoduje to naliczenie wyższych kosztów uzyskania przychodu (nawet " + (0m + IIF(P_90_2umowy, P_53_2umowyDojazd_limit, P_53_1umowaDojazd_limit).value).ToString() + " zł). Jeżeli wyższa kwota nie powinna być zastosowana to zmień jej wartość w polu na górze";
			}
		}
	}
    #endregion
    #region Walidacje dla pola P_90_zPIT11
	/// <summary>
	/// After parse and range checks, this method runs the reverse of the checkbox hints: it flags a
	/// ticked box whose summed total matches a limit that does not use that box.
	/// </summary>
	public IEnumerable<string> P_90_zPIT11_Validate()
    {
		if(!string.IsNullOrEmpty(_p_90_zPIT11_user) && !_p_90_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_90_zPIT11 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
		// A total equal to a one-contract limit, plain or commuting, conflicts with a ticked
		// two-contract box.
		if (P_90_zPIT11+P_90_zPIT11_26+P_90_zPIT11_E == P_53_1umowa_limit || P_90_zPIT11+P_90_zPIT11_26+P_90_zPIT11_E == P_53_1umowaDojazd_limit) {
			if (P_90_2umowy) {
				// This message formats with FieldType.Currency, while the hints on the checkbox
				// fields use the raw decimal value; the shown amount can therefore look different
				// between them.
				yield return "Zaznaczyłeś że otrzymywałeś wynagrodzenie z więcej niż jednego stosunku pracy, ale podana kwota kosztu uzyskania przychodu dotyczy kosztu z jednego stosunku pracy. Jeżeli faktycznie otrzymywałeś wynagrodzenie z wiecej niż jednego stosunku pracy, rozważ podanie podwyższonych kosztów (nawet " + ((NullableDecimal)0.00m + IIF(P_90_Dojazd, P_53_2umowyDojazd_limit, P_53_2umowy_limit)).ToString(FieldType.Currency) + " zł). Zmień kwotę kosztów uzyskania przychodu, albo nie zaznaczaj prawa do podwyższonych kosztów w kwadracie poniżej";
			}
		}
		// A total equal to a non-commuting limit, one or two contracts, conflicts with a ticked
		// commuting box.
		if (P_90_zPIT11+P_90_zPIT11_26+P_90_zPIT11_E == P_53_1umowa_limit || P_90_zPIT11+P_90_zPIT11_26+P_90_zPIT11_E == P_53_2umowy_limit) {
			if (P_90_Dojazd) {
				yield return "Zaznaczyłeś że twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy, ale podana kwota kosztu uzyskania przychodu nie dotyczy takiego rozliczenia. Jeżeli faktycznie twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy, rozważ podanie podwyższonych kosztów (nawet " + ((NullableDecimal)0.00m + IIF(P_90_2umowy, P_53_2umowyDojazd_limit, P_53_1umowaDojazd_limit)).ToString(FieldType.Currency) + " zł). Zmień kwotę kosztów uzyskania przychodu, albo nie zaznaczaj prawa do podwyższonych kosztów w kwadracie poniżej";
			}
		}
	}
    #endregion
    #region Walidacje dla pola P_90_zPIT11_26
	public IEnumerable<string> P_90_zPIT11_26_Validate()
    {
		if(!string.IsNullOrEmpty(_p_90_zPIT11_26_user) && !_p_90_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_90_zPIT11_26 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_90_zPIT11_E
	public IEnumerable<string> P_90_zPIT11_E_Validate()
    {
		if(!string.IsNullOrEmpty(_p_90_zPIT11_E_user) && !_p_90_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_90_zPIT11_E >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_91
	/// <summary>
	/// Field 91 (income) is derived from fields 89, 90, 94 and 95 and must not coexist with a loss
	/// in field 92.
	/// </summary>
	public IEnumerable<string> P_91_Validate()
    {
		if(!string.IsNullOrEmpty(_p_91_user) && !_p_91.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// Income and loss are mutually exclusive. A filled field 91 is rejected while P_92 is
		// anything other than 0.
		if((!EMPTY(P_91)) && (!(P_92 == 0))) {
			yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
		}
		// The expected value is MAX(P_89 + P_94 − (P_90 + P_95), empty). For example, 5000 + 0 −
		// (3000 + 500) = 1500, so a stored 1400 yields the message.
		if(_p_91.hasValue && _p_91 != new NullableDecimal(FieldType.Currency, MAX(P_89+P_94-(P_90+P_95), default(NullableDecimal?)))) {
			yield return "Pole 91 liczy się samo w oparciu o dane wpisane w pola 89, 90, 94, 95. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}
    #endregion
    #region Walidacje dla pola P_92
	/// <summary>
	/// Field 92 mirrors field 91 for a loss, with the difference taken in the opposite direction.
	/// </summary>
	public IEnumerable<string> P_92_Validate()
    {
		if(!string.IsNullOrEmpty(_p_92_user) && !_p_92.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		// A filled field 92 is rejected while P_91 is not 0.
		if((!EMPTY(P_92)) && (!(P_91 == 0))) {
			yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
		}
		// The difference is (P_90 + P_95) − (P_89 + P_94). For example, 4000 + 0 − (3000 + 0) =
		// 1000 is the expected loss.
		if(_p_92.hasValue && _p_92 != new NullableDecimal(FieldType.Currency, MAX(default(NullableDecimal?), P_90+P_95-(P_89+P_94)))) {
			yield return "Pole 92 liczy się samo w oparciu o dane wpisane w pola 89, 90, 94, 95. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}
    #endregion
    #region Walidacje dla pola P_93
	/// <summary>
	/// Field 93 (the tax advance) carries three checks: range, presence when other spouse work
	/// amounts are filled, and the filing mode.
	/// </summary>
	public IEnumerable<string> P_93_Validate()
    {
		if(!(P_93 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
		// If any of fields 89, 90, 94 or 95 is non-empty, field 93 must be filled too. The message
		// asks for 0 when no advance was taken.
		if((!EMPTY(P_89)) || (!EMPTY(P_90)) || (!EMPTY(P_94)) || (!EMPTY(P_95))) {
		if(!((!EMPTY(P_93)))) {
			yield return "Uzupełniając przychód lub koszty uzyskania przychodu z pracy, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)";
		}
		}
		// Same filing-mode block as the other spouse fields. Under individual filing, field 93
		// must be empty.
		if ((P_9 == SposobZlozenia.Indywidualnie) || (P_9 == SposobZlozenia.SamotneMatki)) {
			if (!EMPTY(P_93)) {
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22";
			}
		}
	}
    #endregion
    #region Walidacje dla pola P_93_zPIT11
	public IEnumerable<string> P_93_zPIT11_Validate()
    {
		if(!string.IsNullOrEmpty(_p_93_zPIT11_user) && !_p_93_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_93_zPIT11 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_93_zPIT11_26
	public IEnumerable<string> P_93_zPIT11_26_Validate()
    {
		if(!string.IsNullOrEmpty(_p_93_zPIT11_26_user) && !_p_93_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_93_zPIT11_26 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_93_zPIT11_E
	public IEnumerable<string> P_93_zPIT11_E_Validate()
    {
		if(!string.IsNullOrEmpty(_p_93_zPIT11_E_user) && !_p_93_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_93_zPIT11_E >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_94
	/// <summary>
	/// Field 94 gets the same range and filing-mode checks as field 89.
	/// </summary>
	public IEnumerable<string> P_94_Validate()
    {
		if(!(P_94 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
		if ((P_9 == SposobZlozenia.Indywidualnie) || (P_9 == SposobZlozenia.SamotneMatki)) {
			if (!EMPTY(P_94)) {
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22";
			}
		}
	}
    #endregion
    #region Walidacje dla pola P_94_zPIT11
	/// <summary>
	/// The source amounts for field 94 use only the parse-then-range pattern.
	/// </summary>
	public IEnumerable<string> P_94_zPIT11_Validate()
    {
		if(!string.IsNullOrEmpty(_p_94_zPIT11_user) && !_p_94_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_94_zPIT11 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_94_zPIT11_26
	public IEnumerable<string> P_94_zPIT11_26_Validate()
    {
		if(!string.IsNullOrEmpty(_p_94_zPIT11_26_user) && !_p_94_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_94_zPIT11_26 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_94_zPIT11_E
	public IEnumerable<string> P_94_zPIT11_E_Validate()
    {
		if(!string.IsNullOrEmpty(_p_94_zPIT11_E_user) && !_p_94_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_94_zPIT11_E >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_94_zPIT11_Ez
	public IEnumerable<string> P_94_zPIT11_Ez_Validate()
    {
		if(!string.IsNullOrEmpty(_p_94_zPIT11_Ez_user) && !_p_94_zPIT11_Ez.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_94_zPIT11_Ez >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_95
	/// <summary>
	/// Field 95 gets the same range and filing-mode checks as the other spouse amounts.
	/// </summary>
	public IEnumerable<string> P_95_Validate()
    {
		if(!(P_95 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
		if ((P_9 == SposobZlozenia.Indywidualnie) || (P_9 == SposobZlozenia.SamotneMatki)) {
			if (!EMPTY(P_95)) {
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22";
			}
		}
	}
    #endregion
    #region Walidacje dla pola P_95_UbezpSpol
	/// <summary>
	/// The two named cost components of field 95 (`_UbezpSpol`, `_Udokumentowane`) use only the
	/// parse-then-range pattern.
	/// </summary>
	public IEnumerable<string> P_95_UbezpSpol_Validate()
    {
		if(!string.IsNullOrEmpty(_p_95_UbezpSpol_user) && !_p_95_UbezpSpol.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_95_UbezpSpol >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_95_Udokumentowane
	public IEnumerable<string> P_95_Udokumentowane_Validate()
    {
		if(!string.IsNullOrEmpty(_p_95_Udokumentowane_user) && !_p_95_Udokumentowane.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_95_Udokumentowane >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_95_zPIT11
	/// <summary>
	/// The per-source parts of field 95 follow the same two steps.
	/// </summary>
	public IEnumerable<string> P_95_zPIT11_Validate()
    {
		if(!string.IsNullOrEmpty(_p_95_zPIT11_user) && !_p_95_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_95_zPIT11 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_95_zPIT11_26
	public IEnumerable<string> P_95_zPIT11_26_Validate()
    {
		if(!string.IsNullOrEmpty(_p_95_zPIT11_26_user) && !_p_95_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_95_zPIT11_26 >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
    #region Walidacje dla pola P_95_zPIT11_E
	/// <summary>
	/// Last field in this range, with the same parse-then-range pattern. A parse error stops the
	/// sequence before the range check.
	/// </summary>
	public IEnumerable<string> P_95_zPIT11_E_Validate()
    {
		if(!string.IsNullOrEmpty(_p_95_zPIT11_E_user) && !_p_95_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}
		if(!(P_95_zPIT11_E >= 0.00m)) {
			yield return "Kwota powinna być większa od 0";
		}
	}
    #endregion
	#endregion
}
