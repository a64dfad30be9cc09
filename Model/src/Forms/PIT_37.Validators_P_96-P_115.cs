/*
 * Validates the numeric fields 96 to 115 of this form. Each method is a lazy iterator that yields
 * Polish messages for one field. Most methods first compare the raw text the user typed (the _user
 * string) with the parsed value. Text that did not parse yields only the parse message and ends
 * the iterator, so the later checks never read a missing number. The other checks are independent,
 * so one call can yield several messages. Fields 97, 101, 102, 108, 109 and 115 must match amounts
 * derived from other fields, and spouse fields are rejected when P_9 is Indywidualnie or
 * SamotneMatki.
 */
using Common.Forms;
using System.Collections.Generic;

namespace Model.Forms
{
	public partial class PIT_37 : PIT_37_dummy
	{
		

		/// <summary>
		/// Field 96 gets the parse guard, a sign check, and a check that rejects any value when
		/// field 9 selects individual filing. The message places this field in part C.2, which
		/// belongs to the spouse.
		/// </summary>
		public IEnumerable<string> P_96_Validate()
		{
			// The guard fires only when the user typed something non-empty that produced no parsed
			// value. An untouched field, with an empty string, skips straight to the checks below.
			if(!string.IsNullOrEmpty(_p_96_user) && !_p_96.hasValue)
			{
				// In English: the entered number is not valid, enter a valid number again. The
				// same text is used by every parse guard in this file.
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				// yield break ends the sequence here, so the user sees just this message. The
				// checks below then never run against a field that holds no number.
				yield break;
			}



			// The wording asks for more than 0, but the test is >= 0. A zero passes, and only
			// values that fail >= 0 yield the message.
			if (!(P_96 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_96)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// P_97 is a computed field. It is checked only when it holds a value, and it must then
		/// equal P_96 wrapped as a FieldType.Currency value.
		/// </summary>
		public IEnumerable<string> P_97_Validate()
		{
			// This is the same parse guard as in P_96_Validate. It must stay ahead of the hasValue
			// branch so that unparsed text yields one message and stops.
			if(!string.IsNullOrEmpty(_p_97_user) && !_p_97.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			// An empty field 97 is accepted without comparison. The derived-value check therefore
			// applies only once the field holds a value.
			if (_p_97.hasValue)
			{

				// The expected side wraps P_96 as a FieldType.Currency NullableDecimal. For
				// example, a P_96 of 1500 requires the stored value to compare equal to currency
				// 1500. Any other stored value yields the message asking the user to fill field 96
				// first.
				if (_p_97 != new NullableDecimal(FieldType.Currency, P_96)) { yield return "Pole 97 liczy się samo w oparciu o dane wpisane w pole 96. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }


			}
		}

		/// <summary>
		/// Field 98 has no parse guard. It runs the sign check, a rule tying it to field 96, and
		/// the spouse rule.
		/// </summary>
		public IEnumerable<string> P_98_Validate()
		{

			// As elsewhere, zero passes this test despite the wording of the message.
			if (!(P_98 >= 0)) { yield return "Kwota powinna być większa od 0"; }


			// The condition makes field 98 required whenever field 96 is non-empty. If P_96 is
			// empty, the third argument (true) is the outcome and nothing is yielded. The message
			// tells the user to enter 0 when the payer took no advance.
			if (!(IIF(!(EMPTY(P_96)), !(EMPTY(P_98)), true))) { yield return "Uzupełniając przychód z emerytur, rent oraz innych krajowych świadczeń, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)"; }



#pragma warning disable CS0472
			// This is the same individual-filing rule as for field 96, applied to P_98.
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_98)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// Only the parse guard and the sign check apply here. Unlike P_98_Validate, there is no
		/// P_9 rule and no dependency on field 96.
		/// </summary>
		public IEnumerable<string> P_98_zPIT11A_Validate()
		{
			if(!string.IsNullOrEmpty(_p_98_zPIT11A_user) && !_p_98_zPIT11A.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_98_zPIT11A >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		/// <summary>
		/// Has the same two checks as P_98_zPIT11A_Validate.
		/// </summary>
		public IEnumerable<string> P_98_zPIT40A_Validate()
		{
			if(!string.IsNullOrEmpty(_p_98_zPIT40A_user) && !_p_98_zPIT40A.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_98_zPIT40A >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		/// <summary>
		/// P_99 is one of the four inputs of the derived fields 101 and 102, together with P_100,
		/// P_104 and P_105.
		/// </summary>
		public IEnumerable<string> P_99_Validate()
		{
			if(!string.IsNullOrEmpty(_p_99_user) && !_p_99.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			// Zero passes. Only values failing >= 0 are reported.
			if (!(P_99 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			// Any non-empty P_99 under individual filing is reported.
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_99)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// Field 100 has no parse guard. It is the second input of the 101 and 102 derivations, on
		/// the cost side.
		/// </summary>
		public IEnumerable<string> P_100_Validate()
		{

			if (!(P_100 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			// This is the same individual-filing rule, applied to P_100.
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_100)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// This method and the next three (Spoleczne, Zarzady, zPIT11) share one shape: the parse
		/// guard, then the sign check. None of them is tied to P_9.
		/// </summary>
		public IEnumerable<string> P_100_Kontrakty_Validate()
		{
			if(!string.IsNullOrEmpty(_p_100_Kontrakty_user) && !_p_100_Kontrakty.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_100_Kontrakty >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_100_Spoleczne_Validate()
		{
			if(!string.IsNullOrEmpty(_p_100_Spoleczne_user) && !_p_100_Spoleczne.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_100_Spoleczne >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_100_Zarzady_Validate()
		{
			if(!string.IsNullOrEmpty(_p_100_Zarzady_user) && !_p_100_Zarzady.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_100_Zarzady >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_100_zPIT11_Validate()
		{
			if(!string.IsNullOrEmpty(_p_100_zPIT11_user) && !_p_100_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_100_zPIT11 >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		/// <summary>
		/// Field 101 holds the income side of the 99/100/104/105 calculation. It must not coexist
		/// with a loss in field 102, and when filled it must equal the derived amount.
		/// </summary>
		public IEnumerable<string> P_101_Validate()
		{
			if(!string.IsNullOrEmpty(_p_101_user) && !_p_101.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			// Income and loss exclude each other. A non-empty P_101 is accepted only while P_102
			// equals 0, and the mirror rule sits in P_102_Validate.
			if (!(EMPTY(P_101)) && !(P_102 == 0)) { yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste"; }




			// An empty field 101 skips the comparison.
			if (_p_101.hasValue)
			{

				// The receipts are summed before the costs are subtracted. For P_99=1000,
				// P_104=500, P_100=200 and P_105=100, the argument passed to MAX is 1500 - 300 =
				// 1200. The result, wrapped as Currency, must equal the stored value.
				if (_p_101 != new NullableDecimal(FieldType.Currency, MAX((P_99 + P_104) - (P_100 + P_105), null))) { yield return "Pole 101 liczy się samo w oparciu o dane wpisane w pola 99, 100, 104, 105. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }


			}
		}

		/// <summary>
		/// Field 102 is the loss counterpart of field 101. It uses the same inputs with the
		/// subtraction reversed.
		/// </summary>
		public IEnumerable<string> P_102_Validate()
		{
			if(!string.IsNullOrEmpty(_p_102_user) && !_p_102.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			// A non-empty loss is rejected unless P_101 equals 0. Together with the check in
			// P_101_Validate, at most one of the pair can carry a non-zero amount without a
			// message.
			if (!(EMPTY(P_102)) && !(P_101 == 0)) { yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste"; }


			if (_p_102.hasValue)
			{

				// Here null comes first and the difference is reversed. With the numbers from
				// field 101 (1000, 500, 200, 100), the second argument is 300 - 1500 = -1200.
				if (_p_102 != new NullableDecimal(FieldType.Currency, MAX(null, (P_100 + P_105) - (P_99 + P_104)))) { yield return "Pole 102 liczy się samo w oparciu o dane wpisane w pola 99, 100, 104, 105. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }


			}
		}

		/// <summary>
		/// Field 103 has no parse guard. It becomes required as soon as any of fields 99, 100, 104
		/// or 105 is filled.
		/// </summary>
		public IEnumerable<string> P_103_Validate()
		{

			// If none of the four inputs is non-empty, the outcome is the literal true and nothing
			// is yielded. Otherwise P_103 must be non-empty, and the message asks for 0 when no
			// advance was taken.
			if (!(IIF(!(EMPTY(P_99)) || !(EMPTY(P_100)) || !(EMPTY(P_104)) || !(EMPTY(P_105)), !(EMPTY(P_103)), true))) { yield return "Uzupełniając przychód i koszty uzyskania przychodu z działalności wykonywanej osobiście lub umowy zlecenie i o dzieło, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)"; }


			// This sign check runs even when the check above has already yielded. One call can
			// therefore return both messages.
			if (!(P_103 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			// This is the same individual-filing rule, applied to P_103.
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_103)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// Each of the four P_103_* sub-field methods runs only the parse guard and the sign check.
		/// </summary>
		public IEnumerable<string> P_103_zPIT11_Validate()
		{
			if(!string.IsNullOrEmpty(_p_103_zPIT11_user) && !_p_103_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_103_zPIT11 >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_103_zPIT11_26_Validate()
		{
			if(!string.IsNullOrEmpty(_p_103_zPIT11_26_user) && !_p_103_zPIT11_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_103_zPIT11_26 >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_103_zPIT11_E_Validate()
		{
			if(!string.IsNullOrEmpty(_p_103_zPIT11_E_user) && !_p_103_zPIT11_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_103_zPIT11_E >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_103_zPIT11_Osobiscie_Validate()
		{
			if(!string.IsNullOrEmpty(_p_103_zPIT11_Osobiscie_user) && !_p_103_zPIT11_Osobiscie.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_103_zPIT11_Osobiscie >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		/// <summary>
		/// Field 104 has no parse guard. It is a receipt-side input of fields 101 and 102.
		/// </summary>
		public IEnumerable<string> P_104_Validate()
		{

			if (!(P_104 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			// This is the same individual-filing rule, applied to P_104.
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_104)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// The four P_104_* methods share the parse-guard-then-sign shape.
		/// </summary>
		public IEnumerable<string> P_104_zPIT11_Validate()
		{
			if(!string.IsNullOrEmpty(_p_104_zPIT11_user) && !_p_104_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_104_zPIT11 >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_104_zPIT11_26_Validate()
		{
			if(!string.IsNullOrEmpty(_p_104_zPIT11_26_user) && !_p_104_zPIT11_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_104_zPIT11_26 >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_104_zPIT11_E_Validate()
		{
			if(!string.IsNullOrEmpty(_p_104_zPIT11_E_user) && !_p_104_zPIT11_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_104_zPIT11_E >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_104_zPIT11_Ez_Validate()
		{
			if(!string.IsNullOrEmpty(_p_104_zPIT11_Ez_user) && !_p_104_zPIT11_Ez.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_104_zPIT11_Ez >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		/// <summary>
		/// Field 105 has no parse guard. It is a cost-side input of fields 101 and 102.
		/// </summary>
		public IEnumerable<string> P_105_Validate()
		{

			if (!(P_105 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_105)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// The three P_105_* methods run the parse guard and the sign check only.
		/// </summary>
		public IEnumerable<string> P_105_zPIT11_Validate()
		{
			if(!string.IsNullOrEmpty(_p_105_zPIT11_user) && !_p_105_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_105_zPIT11 >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_105_zPIT11_26_Validate()
		{
			if(!string.IsNullOrEmpty(_p_105_zPIT11_26_user) && !_p_105_zPIT11_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_105_zPIT11_26 >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_105_zPIT11_E_Validate()
		{
			if(!string.IsNullOrEmpty(_p_105_zPIT11_E_user) && !_p_105_zPIT11_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_105_zPIT11_E >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		/// <summary>
		/// Field 106 has the parse guard, the sign check and the spouse rule. It is a receipt-side
		/// input of fields 108 and 109, alongside P_111.
		/// </summary>
		public IEnumerable<string> P_106_Validate()
		{
			if(!string.IsNullOrEmpty(_p_106_user) && !_p_106.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_106 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_106)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// Field 107 has the same checks. It is a cost-side input of fields 108 and 109, alongside
		/// P_112.
		/// </summary>
		public IEnumerable<string> P_107_Validate()
		{
			if(!string.IsNullOrEmpty(_p_107_user) && !_p_107.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_107 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_107)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// Field 108 is the income side of the 106/107/111/112 calculation and follows the same
		/// pattern as field 101.
		/// </summary>
		public IEnumerable<string> P_108_Validate()
		{
			if(!string.IsNullOrEmpty(_p_108_user) && !_p_108.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			// Field 108 may be non-empty only while P_109 equals 0.
			if (!(EMPTY(P_108)) && !(P_109 == 0)) { yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste"; }


			if (_p_108.hasValue)
			{

				// For example, P_106=2000, P_111=1000, P_107=500 and P_112=300 give (3000) - (800)
				// = 2200 as the first argument to MAX.
				if (_p_108 != new NullableDecimal(FieldType.Currency, MAX((P_106 + P_111) - (P_107 + P_112), null))) { yield return "Pole 108 liczy się samo w oparciu o dane wpisane w pola 106, 107, 111, 112. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }


			}
		}

		/// <summary>
		/// Field 109 is the loss counterpart of field 108 and mirrors P_102_Validate.
		/// </summary>
		public IEnumerable<string> P_109_Validate()
		{
			if(!string.IsNullOrEmpty(_p_109_user) && !_p_109.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			// A loss is rejected while P_108 is anything other than 0.
			if (!(EMPTY(P_109)) && !(P_108 == 0)) { yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste"; }


			if (_p_109.hasValue)
			{

				// With the numbers from field 108 (2000, 1000, 500, 300), the reversed difference
				// passed after null is 800 - 3000 = -2200.
				if (_p_109 != new NullableDecimal(FieldType.Currency, MAX(null, (P_107 + P_112) - (P_106 + P_111)))) { yield return "Pole 109 liczy się samo w oparciu o dane wpisane w pola 106, 107, 111, 112. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }


			}
		}

		/// <summary>
		/// Field 110 is required as soon as any of fields 106, 107, 111 or 112 is filled, just as
		/// field 103 is for its group.
		/// </summary>
		public IEnumerable<string> P_110_Validate()
		{
			if(!string.IsNullOrEmpty(_p_110_user) && !_p_110.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_110 >= 0)) { yield return "Kwota powinna być większa od 0"; }


			// If none of the four inputs is non-empty, this passes with the literal true.
			// Otherwise P_110 must be non-empty, with 0 allowed when no advance was taken.
			if (!(IIF(!(EMPTY(P_106)) || !(EMPTY(P_107)) || !(EMPTY(P_111)) || !(EMPTY(P_112)), !(EMPTY(P_110)), true))) { yield return "Uzupełniając przychód lub koszty uzyskania przychodu z praw autorskich lub innych praw, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)"; }



#pragma warning disable CS0472
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_110)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// Field 111 is the second receipt-side input of fields 108 and 109.
		/// </summary>
		public IEnumerable<string> P_111_Validate()
		{
			if(!string.IsNullOrEmpty(_p_111_user) && !_p_111.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_111 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_111)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// Field 112 adds a cap on combined costs on top of the usual checks.
		/// </summary>
		public IEnumerable<string> P_112_Validate()
		{
			if(!string.IsNullOrEmpty(_p_112_user) && !_p_112.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
				
			
						   
			if (!(P_112 >= 0)) { yield return "Kwota powinna być większa od 0"; }



			// This applies only when P_112 is non-empty. The sum P_95 + P_112 must not exceed
			// P_58_autorskie_limit. For example, 50000 + 40000 = 90000 against a limit of 80000
			// yields the message, which quotes both amounts formatted with FieldType.Currency.
			if (!(EMPTY(P_112)) && !((P_95 + P_112) <= P_58_autorskie_limit)) { yield return "W roku podatkowym łączne koszty uzyskania przychodów, o których mowa w art. 22 ust. 9 pkt 1-3 ustawy, wskazane w polach 95 oraz 112 (czyli " + ((0 + P_95 + P_112).ToString(FieldType.Currency)) + " zł), nie mogą przekroczyć kwoty stanowiącej górną granicę pierwszego przedziału skali podatkowej (tj. " + ((0 + P_58_autorskie_limit).ToString(FieldType.Currency)) + " zł). Jeżeli małżonek udowodni, że koszty uzyskania przychodów były wyższe, koszty uzyskania przyjmuje się w wysokości kosztów faktycznie poniesionych"; }




#pragma warning disable CS0472
			// The spouse rule is checked after the cap, so under individual filing a filled P_112
			// can yield both messages.
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_112)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// Field 113 has no parse guard. Its value is the minuend of the field 115 derivation.
		/// </summary>
		public IEnumerable<string> P_113_Validate()
		{

			if (!(P_113 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_113)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// The three P_113_* methods run only the parse guard and the sign check.
		/// </summary>
		public IEnumerable<string> P_113_zPIT11_czescF_Validate()
		{
			if(!string.IsNullOrEmpty(_p_113_zPIT11_czescF_user) && !_p_113_zPIT11_czescF.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_113_zPIT11_czescF >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_113_zPIT11_inne_Validate()
		{
			if(!string.IsNullOrEmpty(_p_113_zPIT11_inne_user) && !_p_113_zPIT11_inne.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_113_zPIT11_inne >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		public IEnumerable<string> P_113_zPIT40A11A_Validate()
		{
			if(!string.IsNullOrEmpty(_p_113_zPIT40A11A_user) && !_p_113_zPIT40A11A.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_113_zPIT40A11A >= 0)) { yield return "Kwota powinna być większa od 0"; }


		}

		/// <summary>
		/// Field 114 is subtracted from P_113 when field 115 is derived.
		/// </summary>
		public IEnumerable<string> P_114_Validate()
		{
			if(!string.IsNullOrEmpty(_p_114_user) && !_p_114.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			if (!(P_114 >= 0)) { yield return "Kwota powinna być większa od 0"; }



#pragma warning disable CS0472
			if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki) { if (!EMPTY(P_114)) { yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22"; } }
#pragma warning restore CS0472
		}

		/// <summary>
		/// Field 115 is the derived result of fields 113 and 114. It must not coexist with a
		/// non-zero P_116.
		/// </summary>
		public IEnumerable<string> P_115_Validate()
		{
			if(!string.IsNullOrEmpty(_p_115_user) && !_p_115.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}



			// A non-empty P_115 is accepted only while P_116 equals 0.
			if (!(EMPTY(P_115)) && !(P_116 == 0)) { yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste"; }


			// An empty field 115 skips the comparison.
			if (_p_115.hasValue)
			{

				// Only two inputs are used here. P_113=700 and P_114=900 give 700 - 900 = -200 as
				// the first argument to MAX. Whatever MAX returns is wrapped as Currency and
				// compared with the stored value.
				if (_p_115 != new NullableDecimal(FieldType.Currency, MAX(P_113 - P_114, null))) { yield return "Pole 115 liczy się samo w oparciu o dane wpisane w pola 113, 114. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }


			}
		}
	}
}
