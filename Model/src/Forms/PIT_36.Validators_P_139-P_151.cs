/*
 * Checks user input for one block of PIT_36 form fields, covering fields 139 to 151 and the detail
 * amounts that feed them. Each method is an iterator that yields Polish messages for the user, and
 * an empty sequence means the field passes. Most methods first look for raw text that did not
 * parse, then apply a range check, then compare against other fields: the filing mode in P_6, the
 * cost-limit flags, or a total worked out again from other fields and attachments. No method here
 * assigns to any field. Every call re-reads the current form values, and the checks run only when
 * the caller enumerates the result.
 */
using Common.Forms;

namespace Model.Forms
{
	public partial class PIT_36 : PIT_36_dummy
	{
		#region Kontrola P_139 - W przypadku rozliczenia samotnego rodzica nie można uzupełnić części dotyczącej malżonka
		/// <summary>
		/// Field 139 has no parse or range check here. It only enforces the rule for the filing
		/// mode.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_139_Validate()
		{
			// An individual or single-parent return (P_6_IndywidualnieLubSamotneMatki) may not
			// fill this part. So any non-empty value yields the message, even zero if APit.EMPTY
			// treats it as non-empty.
			if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_139))
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
		}
		#endregion
		#region Kontrola P_139_zPIT11 - Uzyskano przychód z działalności gospodarczej
		/// <summary>
		/// The same two-step pattern repeats for most detail amounts below. First comes a parse
		/// check on the raw text, then a range check on the parsed value.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_139_zPIT11_Validate()
		{
			// _p_139_zPIT11_user holds the text the user typed, and hasValue is false when it did
			// not become a number. A blank entry passes, because IsNullOrEmpty short-circuits the
			// test.
			if (!string.IsNullOrEmpty(_p_139_zPIT11_user) && !_p_139_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				// Stopping here means an unparsed entry reports only the parse message. The range
				// check never runs on a value that does not exist.
				yield break;
			}

			// The comparison is negated rather than written as "< 0". So the message appears
			// whenever "value >= 0" does not hold, for whatever reason.
			if (!(P_139_zPIT11 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_139_zPIT11_26 - Uzyskano przychód na zasadach ogólnych
		/// <summary>
		/// Same parse-then-range pattern, for the 26 variant of the field 139 detail amount.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_139_zPIT11_26_Validate()
		{
			if (!string.IsNullOrEmpty(_p_139_zPIT11_26_user) && !_p_139_zPIT11_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_139_zPIT11_26 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_139_zPIT11_E - Uzyskano przychód na podstawie umowy o pracę
		/// <summary>
		/// Same pattern for the E amount of field 139. P_139_zPIT11_Ez_Validate below also uses it
		/// as the upper bound.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_139_zPIT11_E_Validate()
		{
			if (!string.IsNullOrEmpty(_p_139_zPIT11_E_user) && !_p_139_zPIT11_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_139_zPIT11_E >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_139_zPIT11_Ez - Z powyższego uzyskano przychód z niepełnosprawności
		/// <summary>
		/// Checks the exempt part Ez against the E amount it belongs to, on top of the usual parse
		/// and range steps.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_139_zPIT11_Ez_Validate()
		{
			if (!string.IsNullOrEmpty(_p_139_zPIT11_Ez_user) && !_p_139_zPIT11_Ez.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_139_zPIT11_Ez >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";

			// Example: with E = 10000 and Ez = 12000 the test fails and the message is yielded. Ez
			// = 10000 passes, because equality is allowed.
			if (!(P_139_zPIT11_Ez <= P_139_zPIT11_E))
				yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
		}
		#endregion
		#region Kontrola P_140 - W przypadku rozliczenia samotnego rodzica nie można uzupełnić części dotyczącej malżonka
		/// <summary>
		/// Unlike field 139, here the range check comes first and there is no parse check on raw
		/// text. It is followed by the filing-mode rule.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_140_Validate()
		{
			if (!(P_140 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";

			if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_140))
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
		}
		#endregion
		#region Kontrola P_140_2umowy - Czy uzyskałeś dochody z dwóch umów o pracę?
		/// <summary>
		/// Together with P_140_Dojazd_Validate and P_140_zPIT11_Validate, this checks that the cost
		/// total agrees with the two flags P_140_2umowy and P_140_Dojazd. Each of the four P_78
		/// limits goes with one combination: 1umowa goes with neither flag, 2umowy with the
		/// two-contracts flag, 1umowaDojazd with the commuting flag, and 2umowyDojazd with both.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_140_2umowy_Validate()
		{
			// The sum of the three detail amounts must equal a limit exactly to trigger anything.
			// Any other total, even one cent off, produces no message.
			if (P_140_zPIT11 + P_140_zPIT11_26 + P_140_zPIT11_E == P_78_2umowy_limit || P_140_zPIT11 + P_140_zPIT11_26 + P_140_zPIT11_E == P_78_2umowyDojazd_limit)
			{
				// Example: if the sum equals P_78_2umowyDojazd_limit but P_140_2umowy is unticked,
				// the message is yielded. It quotes that same limit when P_140_Dojazd is ticked.
				if (!P_140_2umowy)
				{
					// The literal message text is built here with the .value of the chosen limit,
					// using default ToString rather than the FieldType.Currency formatting used in
					// P_140_zPIT11_Validate.
					yield return "Podane koszty uzyskania przychodu dotyczą przychodu z dwóch umów o pracę, ale nie zaznaczono tego pola. Jeżeli faktycznie otrzymywałeś dochody z dwóch stosunków pracy, rozważ zaznaczenie tego pola i naliczenie wyższych kosztów uzyskania przychodu (nawet " + (decimal.Zero + APit.IIF(P_140_Dojazd, P_78_2umowyDojazd_limit, P_78_2umowy_limit).value).ToString() + " zł). Jeżeli wyższa kwota nie powinna być zastosowana to zmień jej wartość w polu na górze";
				}
			}
		}
		#endregion
		#region Kontrola P_140_Bilety - Kwota udokumentowanych kosztów przejazdów komunikacją lokalną
		/// <summary>
		/// Plain parse-then-range check for the documented local transport ticket amount.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_140_Bilety_Validate()
		{
			if (!string.IsNullOrEmpty(_p_140_Bilety_user) && !_p_140_Bilety.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_140_Bilety >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_140_Dojazd - Czy zamieszkiwałeś poza miejscowością zakładu pracy, na terenie Rzeczypospolitej Polskiej?
		/// <summary>
		/// Two independent checks, so both messages can be yielded in one pass.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_140_Dojazd_Validate()
		{
			// The separation allowance flag and the commuting flag exclude each other. Ticking
			// both always yields this message, whatever the amounts are.
			if (P_140_Rozlaka && P_140_Dojazd)
				yield return "W przypadku pobierania dodatku za rozłąkę, nie można uzyskać ulgi z tytułu dojazdu do miejsca pracy";

			// This fires when the sum matches one of the two limits that include commuting but
			// P_140_Dojazd is unticked. The quoted amount then depends on P_140_2umowy.
			if (P_140_zPIT11 + P_140_zPIT11_26 + P_140_zPIT11_E == P_78_1umowaDojazd_limit || P_140_zPIT11 + P_140_zPIT11_26 + P_140_zPIT11_E == P_78_2umowyDojazd_limit)
			{
				if (!P_140_Dojazd)
				{
					yield return "Podane koszty uzyskania przychodu dotyczą miejsca zamieszkania w innej miejscowości niż zakład pracy, ale nie zaznaczono tego pola. Jeżeli faktycznie twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy, zaznacz to pole klikając w odpowiedni kwadrat. Spowoduje to naliczenie wyższych kosztów uzyskania przychodu (nawet " + (decimal.Zero + APit.IIF(P_140_2umowy, P_78_2umowyDojazd_limit, P_78_1umowaDojazd_limit).value).ToString() + " zł). Jeżeli wyższa kwota nie powinna być zastosowana to zmień jej wartość w polu na górze";
				}
			}
		}
		#endregion
		#region Kontrola P_140_zPIT11 - Uzyskano przychód z działalności gospodarczej
		/// <summary>
		/// Besides parse and range, this runs the reverse of the flag checks. It warns when a flag
		/// is ticked but the sum matches a limit that does not include that flag.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_140_zPIT11_Validate()
		{
			// The parse check covers only this field's own text. The two other detail amounts in
			// the sum are checked by their own methods.
			if (!string.IsNullOrEmpty(_p_140_zPIT11_user) && !_p_140_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// Only the range check sits between the parse check and the limit checks. A negative
			// value yields this message and the limit checks still run.
			if (!(P_140_zPIT11 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";

			// Sum equal to a single-contract limit while P_140_2umowy is ticked. The suggested
			// higher amount is the 2umowyDojazd limit if commuting is ticked, otherwise the 2umowy
			// limit.
			if (P_140_zPIT11 + P_140_zPIT11_26 + P_140_zPIT11_E == P_78_1umowa_limit || P_140_zPIT11 + P_140_zPIT11_26 + P_140_zPIT11_E == P_78_1umowaDojazd_limit)
			{
				// This message formats the limit through ToString(FieldType.Currency) on the
				// NullableDecimal. The P_140_2umowy and P_140_Dojazd methods instead call ToString
				// on .value.
				if (P_140_2umowy)
					yield return "Zaznaczyłeś że otrzymywałeś wynagrodzenie z więcej niż jednego stosunku pracy, ale podana kwota kosztu uzyskania przychodu dotyczy kosztu z jednego stosunku pracy. Jeżeli faktycznie otrzymywałeś wynagrodzenie z wiecej niż jednego stosunku pracy, rozważ podanie podwyższonych kosztów (nawet " + (decimal.Zero + APit.IIF(P_140_Dojazd, P_78_2umowyDojazd_limit, P_78_2umowy_limit)).ToString(FieldType.Currency) + " zł). Zmień kwotę kosztów uzyskania przychodu, albo nie zaznaczaj prawa do podwyższonych kosztów w kwadracie poniżej";
			}

			// Sum equal to a non-commuting limit (1umowa or 2umowy) while P_140_Dojazd is ticked.
			// The suggestion picks the commuting limit that matches the contracts flag.
			if (P_140_zPIT11 + P_140_zPIT11_26 + P_140_zPIT11_E == P_78_1umowa_limit || P_140_zPIT11 + P_140_zPIT11_26 + P_140_zPIT11_E == P_78_2umowy_limit)
			{
				if (P_140_Dojazd)
					yield return "Zaznaczyłeś że twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy, ale podana kwota kosztu uzyskania przychodu nie dotyczy takiego rozliczenia. Jeżeli faktycznie twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy, rozważ podanie podwyższonych kosztów (nawet " + (decimal.Zero + APit.IIF(P_140_2umowy, P_78_2umowyDojazd_limit, P_78_1umowaDojazd_limit)).ToString(FieldType.Currency) + " zł). Zmień kwotę kosztów uzyskania przychodu, albo nie zaznaczaj prawa do podwyższonych kosztów w kwadracie poniżej";
			}
		}
		#endregion
		#region Kontrola P_140_zPIT11_26 - Uzyskano przychód na zasadach ogólnych
		/// <summary>
		/// Parse-then-range check for the 26 detail amount of field 140, one of the three terms in
		/// the limit sums above.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_140_zPIT11_26_Validate()
		{
			if (!string.IsNullOrEmpty(_p_140_zPIT11_26_user) && !_p_140_zPIT11_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_140_zPIT11_26 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_140_zPIT11_E - Uzyskano przychód na podstawie umowy o pracę
		/// <summary>
		/// Parse-then-range check for the E detail amount of field 140, the third term in those
		/// sums.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_140_zPIT11_E_Validate()
		{
			if (!string.IsNullOrEmpty(_p_140_zPIT11_E_user) && !_p_140_zPIT11_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_140_zPIT11_E >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_141 - Dochód / strata
		/// <summary>
		/// Field 141 is income and field 142 is loss. Each method rejects a value in its own field
		/// while the other field is non-zero, and checks its own value against the same difference
		/// with the sign reversed.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_141_Validate()
		{
			if (!string.IsNullOrEmpty(_p_141_user) && !_p_141.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// P_142 == decimal.Zero is negated, so a P_142 that does not compare equal to zero
			// counts as a loss being shown.
			if (!APit.EMPTY(P_141) && !(P_142 == decimal.Zero))
				yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";

			// The recomputation runs only when a parsed value exists. An empty field 141 is never
			// compared.
			if (_p_141.hasValue)
			{
				// Expected value is (P_139 + P_144) − (P_140 + P_145), passed to APit.MAX with
				// null and wrapped as currency. Example: 50000 + 0 − (3000 + 0) gives 47000, so
				// any other stored value yields the message.
				if (_p_141 != new NullableDecimal(FieldType.Currency, APit.MAX(P_139 + P_144 - (P_140 + P_145), null)))
					yield return "Pole 141 liczy się samo w oparciu o dane wpisane w pola 139, 140, 144, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			}
		}
		#endregion
		#region Kontrola P_142 - Dochód / strata
		/// <summary>
		/// Mirror of P_141_Validate, with income and loss swapped.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_142_Validate()
		{
			if (!string.IsNullOrEmpty(_p_142_user) && !_p_142.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// Rejects a loss entry while field 141 holds a value that does not compare equal to
			// zero.
			if (!APit.EMPTY(P_142) && !(P_141 == decimal.Zero))
				yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";

			if (_p_142.hasValue)
			{
				// Expected value is (P_140 + P_145) − (P_139 + P_144), with null as APit.MAX's
				// first argument. Example: costs 5000 against revenue 3000 give 2000.
				if (_p_142 != new NullableDecimal(FieldType.Currency, APit.MAX(null, P_140 + P_145 - (P_139 + P_144))))
					yield return "Pole 142 liczy się samo w oparciu o dane wpisane w pola 139, 140, 144, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			}
		}
		#endregion
		#region Kontrola P_143 - W przypadku rozliczenia samotnego rodzica nie można uzupełnić części dotyczącej malżonka
		/// <summary>
		/// Range check first, then the rule for the filing mode. As with fields 140, 144 and 145,
		/// there is no raw-text parse check.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_143_Validate()
		{
			if (!(P_143 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";

			if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_143))
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
		}
		#endregion
		#region Kontrola P_143_zPIT11 - Uzyskano przychód z działalności gospodarczej
		/// <summary>
		/// Parse-then-range check for the zPIT11 detail amount of field 143.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_143_zPIT11_Validate()
		{
			if (!string.IsNullOrEmpty(_p_143_zPIT11_user) && !_p_143_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_143_zPIT11 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_143_zPIT11_26 - Uzyskano przychód na zasadach ogólnych
		public System.Collections.Generic.IEnumerable<string> P_143_zPIT11_26_Validate()
		{
			if (!string.IsNullOrEmpty(_p_143_zPIT11_26_user) && !_p_143_zPIT11_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_143_zPIT11_26 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_143_zPIT11_E - Uzyskano przychód na podstawie umowy o pracę
		public System.Collections.Generic.IEnumerable<string> P_143_zPIT11_E_Validate()
		{
			if (!string.IsNullOrEmpty(_p_143_zPIT11_E_user) && !_p_143_zPIT11_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_143_zPIT11_E >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_144 - W przypadku rozliczenia samotnego rodzica nie można uzupełnić części dotyczącej malżonka
		/// <summary>
		/// Field 144 appears in the 141 and 142 recomputations on the revenue side, so a value here
		/// changes what those fields must hold.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_144_Validate()
		{
			if (!(P_144 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";

			if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_144))
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
		}
		#endregion
		#region Kontrola P_144_zPIT11 - Uzyskano przychód z działalności gospodarczej
		public System.Collections.Generic.IEnumerable<string> P_144_zPIT11_Validate()
		{
			if (!string.IsNullOrEmpty(_p_144_zPIT11_user) && !_p_144_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_144_zPIT11 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_144_zPIT11_26 - Uzyskano przychód na zasadach ogólnych
		public System.Collections.Generic.IEnumerable<string> P_144_zPIT11_26_Validate()
		{
			if (!string.IsNullOrEmpty(_p_144_zPIT11_26_user) && !_p_144_zPIT11_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_144_zPIT11_26 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_144_zPIT11_E - Uzyskano przychód na podstawie umowy o pracę
		public System.Collections.Generic.IEnumerable<string> P_144_zPIT11_E_Validate()
		{
			if (!string.IsNullOrEmpty(_p_144_zPIT11_E_user) && !_p_144_zPIT11_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_144_zPIT11_E >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_144_zPIT11_Ez - Z powyższego uzyskano przychód z niepełnosprawności
		/// <summary>
		/// Exempt part of the E amount for field 144. It works like P_139_zPIT11_Ez_Validate.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_144_zPIT11_Ez_Validate()
		{
			if (!string.IsNullOrEmpty(_p_144_zPIT11_Ez_user) && !_p_144_zPIT11_Ez.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_144_zPIT11_Ez >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";

			// Ez must not exceed E. Example: E = 8000 with Ez = 8000.01 yields the message.
			if (!(P_144_zPIT11_Ez <= P_144_zPIT11_E))
				yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
		}
		#endregion
		#region Kontrola P_145 - W przypadku rozliczenia samotnego rodzica nie można uzupełnić części dotyczącej malżonka
		/// <summary>
		/// Field 145 enters the 141 and 142 recomputations on the cost side.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_145_Validate()
		{
			if (!(P_145 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";

			if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_145))
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
		}
		#endregion
		#region Kontrola P_145_UbezpSpol - Kwota składek zł
		/// <summary>
		/// Parse-then-range check for the social insurance contributions amount.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_145_UbezpSpol_Validate()
		{
			if (!string.IsNullOrEmpty(_p_145_UbezpSpol_user) && !_p_145_UbezpSpol.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_145_UbezpSpol >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_145_Udokumentowane - Wydatki udokumentowane fakturami oraz rachunkami zł
		/// <summary>
		/// Parse-then-range check for expenses backed by invoices and bills.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_145_Udokumentowane_Validate()
		{
			if (!string.IsNullOrEmpty(_p_145_Udokumentowane_user) && !_p_145_Udokumentowane.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_145_Udokumentowane >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_145_zPIT11 - Uzyskano przychód z działalności gospodarczej
		/// <summary>
		/// Parse-then-range check for the zPIT11 detail amount of field 145.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_145_zPIT11_Validate()
		{
			if (!string.IsNullOrEmpty(_p_145_zPIT11_user) && !_p_145_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_145_zPIT11 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_145_zPIT11_26 - Uzyskano przychód na zasadach ogólnych
		public System.Collections.Generic.IEnumerable<string> P_145_zPIT11_26_Validate()
		{
			if (!string.IsNullOrEmpty(_p_145_zPIT11_26_user) && !_p_145_zPIT11_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_145_zPIT11_26 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_145_zPIT11_E - Uzyskano przychód na podstawie umowy o pracę
		public System.Collections.Generic.IEnumerable<string> P_145_zPIT11_E_Validate()
		{
			if (!string.IsNullOrEmpty(_p_145_zPIT11_E_user) && !_p_145_zPIT11_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_145_zPIT11_E >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_146 - Łączna kwota zwolnienia z pola 145 w poz. 33-42
		/// <summary>
		/// Field 146 is the source that field 147 must copy.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_146_Validate()
		{
			if (!string.IsNullOrEmpty(_p_146_user) && !_p_146.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_146 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";

			// This check is not skipped after a negative value, so both the range message and this
			// one can appear together.
			if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_146))
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
		}
		#endregion
		#region Kontrola P_147 - Do zwolnienia 147 wliczany jest przychód zwolniony z pola 146
		/// <summary>
		/// A stored value in field 147 must equal field 146.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_147_Validate()
		{
			if (!string.IsNullOrEmpty(_p_147_user) && !_p_147.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// Both sides are built as currency NullableDecimals before comparing. An empty field
			// 147 is not compared.
			if (_p_147.hasValue && _p_147 != new NullableDecimal(FieldType.Currency, P_146))
				yield return "Pole 147 liczy się samo w oparciu o dane wpisane w pole 146. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
		}
		#endregion
		#region Kontrola P_148 - W przypadku rozliczenia samotnego rodzica nie można uzupełnić części dotyczącej malżonka
		/// <summary>
		/// Range check, then the rule for the filing mode.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_148_Validate()
		{
			if (!(P_148 >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";

			if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_148))
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
		}
		#endregion
		#region Kontrola P_148_zPIT11A - Na dzień 31 grudnia …r. pracujesz w związku z czym objęty(-a) jesteś obowiązkowym ubezpieczeniem emerytalnym i rentowym
		/// <summary>
		/// Parse-then-range check for the zPIT11A amount of field 148.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_148_zPIT11A_Validate()
		{
			if (!string.IsNullOrEmpty(_p_148_zPIT11A_user) && !_p_148_zPIT11A.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_148_zPIT11A >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_148_zPIT40A - Przebywasz na urlopie wychowawczym
		/// <summary>
		/// Parse-then-range check for the zPIT40A amount of field 148.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_148_zPIT40A_Validate()
		{
			if (!string.IsNullOrEmpty(_p_148_zPIT40A_user) && !_p_148_zPIT40A.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_148_zPIT40A >= decimal.Zero))
				yield return "Kwota powinna być większa od 0";
		}
		#endregion
		#region Kontrola P_149 - Dochód / strata
		/// <summary>
		/// Field 149 adds three checks: the identifier type, the filing mode, and a recomputed
		/// value.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_149_Validate()
		{
			if (!string.IsNullOrEmpty(_p_149_user) && !_p_149.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// APit.IIF returns true when field 149 is empty, so the identifier check applies only
			// to a filled field. The check then requires P_2_s to equal MalzonekCheck.NIP.
			if (!APit.IIF(!APit.EMPTY(P_149), P_2_s == MalzonekCheck.NIP, true))
				yield return "By móc rozliczyć dochody z działalności gospodarczej należy wybrać rozliczenie za pomocą NIP";

			if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_149))
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

			if (_p_149.hasValue)
			{
				// Expected value is P_149_zPITB − P_76 + P_149_zPITZG. Example: 20000 − 1500 + 0
				// gives 18500.
				if (_p_149 != new NullableDecimal(FieldType.Currency, P_149_zPITB - P_76 + P_149_zPITZG))
					yield return "Pole 149 liczy się samo w oparciu o dane wpisane w pola 6, 39, 76 oraz formularz PIT/B (pola 7, C.1.15, C.2.15), PIT/Z (pola 22, 36). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
			}
		}
		#endregion
		#region Kontrola P_150 - Strata z lat ubiegłych
		/// <summary>
		/// Field 150 gets only the parse check, the rule for the filing mode, and a recomputed
		/// value. There is no range check.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_150_Validate()
		{
			if (!string.IsNullOrEmpty(_p_150_user) && !_p_150.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// As elsewhere, an individual or single-parent return may not fill this field.
			if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_150))
				yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

			if (_p_150.hasValue)
			{
				// The expected loss uses PIT/Z attachment sums only for a joint return without a
				// PIT/36L, and only when the first or second PIT/Z entry is the spouse's. P_39
				// chooses between the P_37_m and P_23_m columns. Otherwise the PIT/B loss column
				// P_31_m is used, and only when the PIT/B P_ILE_M total is above zero. The PIT/ZG
				// P_13_kM sum is added outside the condition, so it counts in every case. _PIT_Z
				// is indexed at 0 and 1 directly, so this expression expects at least two PIT/Z
				// entries to exist.
				if (_p_150 != new NullableDecimal(FieldType.Currency, APit.IIF(!_form._PIT_36L.Exists && P_6_WspolnieLubZeZmarlym,
					APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Malzonek || _PIT_Z[1].P_rodzaj == Rodzaj.Malzonek,
						APit.IIF(P_39, APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_37_m),
                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_23_m)),
                        APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_M) > decimal.Zero, APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_31_m)))) +
                        APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_13_kM)))
					yield return "Pole 150 liczy się samo w oparciu o dane wpisane w pola 6, 39 oraz formularz PIT/B (pola 8, C.1.17, C.2.17), PIT/Z (pola 23, 37). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
			}
		}
		#endregion
		#region Kontrola P_151 - Dochód
		/// <summary>
		/// Field 151 has the same structure as field 150. The columns are P_38_m and P_24_m in
		/// PIT/Z and P_32_m in PIT/B.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_151_Validate()
		{
			if (!string.IsNullOrEmpty(_p_151_user) && !_p_151.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// Rejects an income entry while field 152 holds a value that does not compare equal to
			// zero. This mirrors the 141 and 142 pair.
			if (!APit.EMPTY(P_151) && !(P_152 == decimal.Zero))
				yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";

			if (_p_151.hasValue)
			{
				// Unlike field 150, no PIT/ZG term is added, and P_76 is subtracted from the PIT/B
				// sum before APit.MAX with null. The PIT/Z branch indexes _PIT_Z at 0 and 1, just
				// as in P_150_Validate.
				if (_p_151 != new NullableDecimal(FieldType.Currency, APit.IIF(!_form._PIT_36L.Exists && P_6_WspolnieLubZeZmarlym,
					APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Malzonek || _PIT_Z[1].P_rodzaj == Rodzaj.Malzonek,
						APit.IIF(P_39, APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_38_m),
                                        APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_24_m)),
                        APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_M) > decimal.Zero, APit.MAX(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_32_m) - P_76, null))))))
					yield return "Pole 151 liczy się samo w oparciu o dane wpisane w pola 6, 39, 76 oraz formularz PIT/B (pola 29), PIT/Z (pola 24, 38). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
			}
		}
		#endregion
	}
}
