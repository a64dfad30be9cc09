/*
 * Validates the user-entered amounts and text in fields 25 to 42 of a partial form class: each
 * `*_Validate` iterator yields zero or more message strings and yields none when the field passes.
 * Every numeric validator first rejects raw text that was typed but did not parse, then stops.
 * "Odliczenie" inputs only have to be non-negative. The other amounts must equal a value
 * recalculated from earlier fields, so odd fields draw on `P_B_DochodUlgi_28p36p37p` or
 * `P_B_DochodUlgi_28p36p37p36Lp` minus earlier odd fields, and even fields draw on
 * `P_B_DochodUlgi_36m37m` minus earlier even fields. Because of this chain, changing any earlier
 * field can make every later one fail.
 */
using Common.Forms;

namespace Model.Forms 
{ 
    public partial class PIT_O:PIT_O_dummy 
    {
		/// <summary>
		/// Checks the requested amount that feeds the calculation of field 27.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_25_Odliczenie_Validate()
		{
			// The raw text (`_p_25_Odliczenie_user`) is non-empty but the parsed value has none,
			// so parsing failed. `yield break` ends the sequence, so the caller sees only this one
			// message and no range check runs on a missing value.
			if (!string.IsNullOrEmpty(_p_25_Odliczenie_user) && !_p_25_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// The negated comparison flags any amount below zero. Zero itself passes, even though
			// the message text asks for more than zero.
			if (!(P_25_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 26 is derived rather than typed freely. It is only compared with its recalculated
		/// value once it actually holds a value.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_26_Validate()
		{
			if (!string.IsNullOrEmpty(_p_26_user) && !_p_26.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (_p_26.hasValue)
			{
				// The expected value is null when `P_4` exceeds 1 or no deduction was requested.
				// Otherwise it is the request clamped to what remains of `P_B_DochodUlgi_36m37m`
				// after fields 12 to 24, and floored at 0. For example, with a request of 1000, a
				// base of 5000 and earlier fields summing to 4500, the expected value is MIN(1000,
				// 500) = 500. If those fields sum to 5200, the remainder is -200 and MAX gives 0.
				if (_p_26 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_26_Odliczenie),null,APit.MAX(0,APit.MIN(P_26_Odliczenie,P_B_DochodUlgi_36m37m-P_12-P_14-P_16-P_18-P_20-P_22-P_24)))))
				{
					yield return "Pole 26 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, 20, 22, 24 oraz formularz PIT-36 (pola 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_26_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_26_Odliczenie_user) && !_p_26_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_26_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 27 depends on the `P_27_Sposob` choice rather than on `P_4`, and it subtracts
		/// fields 11 to 25 from `P_B_DochodUlgi_28p36p37p`.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_27_Validate()
		{
			if (!string.IsNullOrEmpty(_p_27_user) && !_p_27.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (_p_27.hasValue)
			{
				// There are three outcomes. `NieOdliczam` gives null. `PoRazPierwszy` or
				// `PoRazDrugi` give the three-way minimum of the request, the remaining base and
				// `P_27_InternetLimit`, floored at 0. Any other `P_27_Sposob` value expects
				// exactly 0. For example, with a request of 900, a remainder of 3000 and a limit
				// of 760, the expected value is 760.
				if (_p_27 != new NullableDecimal(FieldType.Currency, APit.IIF(P_27_Sposob==UlgaInternetNowa.NieOdliczam,null,
					
					APit.IIF(P_27_Sposob==UlgaInternetNowa.PoRazPierwszy || P_27_Sposob==UlgaInternetNowa.PoRazDrugi,
					APit.MAX(0,APit.MIN(P_27_Odliczenie,P_B_DochodUlgi_28p36p37p-P_11-P_13-P_15-P_17-P_19-P_21-P_23-P_25,P_27_InternetLimit)),0))))
				{
					yield return "Pole 27 liczy się samo w oparciu o dane wpisane w pola 11, 13, 15, 17, 19, 21, 23, 25 oraz formularz PIT-28 (pola 63, 74, 97, 98), PIT-36 (pola 210), PIT-37 (pola 87, 126). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		/// <summary>
		/// The limit field only gets the parse check. Its value is used as a cap in both fields 27
		/// and 28.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_27_InternetLimit_Validate()
		{
			if (!string.IsNullOrEmpty(_p_27_InternetLimit_user) && !_p_27_InternetLimit.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_27_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_27_Odliczenie_user) && !_p_27_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_27_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// This is the even-column counterpart of field 27. It uses its own `P_28_Sposob` and
		/// `P_28_Odliczenie` but shares `P_27_InternetLimit`, and it subtracts fields 12 to 26 from
		/// `P_B_DochodUlgi_36m37m`.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_28_Validate()
		{
			if (!string.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (_p_28.hasValue)
			{
				if (_p_28 != new NullableDecimal(FieldType.Currency, APit.IIF(P_28_Sposob==UlgaInternetNowa.NieOdliczam,null,
					
					APit.IIF(P_28_Sposob==UlgaInternetNowa.PoRazPierwszy || P_28_Sposob==UlgaInternetNowa.PoRazDrugi,
					APit.MAX(0,APit.MIN(P_28_Odliczenie,P_B_DochodUlgi_36m37m-P_12-P_14-P_16-P_18-P_20-P_22-P_24-P_26,P_27_InternetLimit)),0))))
				{
					yield return "Pole 28 liczy się samo w oparciu o dane wpisane w pola 12, 14, 16, 18, 20, 22, 24, 26 oraz formularz PIT-36 (pola 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_28_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_28_Odliczenie_user) && !_p_28_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_28_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 29 switches the odd chain's base to `P_B_DochodUlgi_28p36p37p36Lp` and now also
		/// subtracts field 27.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_29_Validate()
		{
			if (!string.IsNullOrEmpty(_p_29_user) && !_p_29.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (_p_29.hasValue)
			{
				// The cap is `P_29_TermomodLimit`, and the argument order of MIN does not affect
				// the result. For example, with a limit of 53000, a remainder of 20000 and a
				// request of 30000, the expected value is 20000.
				if (_p_29 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_29_Odliczenie),null,APit.MAX(0,APit.MIN(P_29_TermomodLimit,P_B_DochodUlgi_28p36p37p36Lp-P_11-P_13-P_15-P_17-P_19-P_21-P_23-P_25-P_27,P_29_Odliczenie)))))
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_29_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_29_Odliczenie_user) && !_p_29_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_29_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_30_Validate()
		{
			if (!string.IsNullOrEmpty(_p_30_user) && !_p_30.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (_p_30.hasValue)
			{
				// Field 30 shares `P_29_TermomodLimit` with field 29 but uses the even base,
				// reduced by fields 12 to 28.
				if (_p_30 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_30_Odliczenie),null,APit.MAX(0,APit.MIN(P_29_TermomodLimit,P_B_DochodUlgi_36m37m-P_12-P_14-P_16-P_18-P_20-P_22-P_24-P_26-P_28,P_30_Odliczenie)))))
				{
					yield return "Pole 30 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, 20, 22, 24, 26, 28 oraz formularz PIT-36 (pola 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_30_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_30_Odliczenie_user) && !_p_30_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_30_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// For field 31, the cap depends on the `P_31_Dzialalnosc` flag.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_31_Validate()
		{
			if (!string.IsNullOrEmpty(_p_31_user) && !_p_31.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (_p_31.hasValue)
			{
				// `IIF` picks `P_31_IkzeLimitDzialalnosc` when `P_31_Dzialalnosc` is true and
				// `P_31_IkzeLimit` otherwise. The chosen limit then competes in MIN with the
				// remaining odd base and the request.
				if (_p_31 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_31_Odliczenie),null,
				APit.MAX(0,APit.MIN(APit.IIF(P_31_Dzialalnosc,P_31_IkzeLimitDzialalnosc,P_31_IkzeLimit),P_B_DochodUlgi_28p36p37p36Lp-P_11-P_13-P_15-P_17-P_19-P_21-P_23-P_25-P_27-P_29,P_31_Odliczenie)))))
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_31_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_31_Odliczenie_user) && !_p_31_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_31_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 32 has its own `P_32_Dzialalnosc` flag but reads both limits from the field-31
		/// properties.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_32_Validate()
		{
			if (!string.IsNullOrEmpty(_p_32_user) && !_p_32.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (_p_32.hasValue)
			{
				if (_p_32 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_32_Odliczenie),null,
				APit.MAX(0,APit.MIN(APit.IIF(P_32_Dzialalnosc,P_31_IkzeLimitDzialalnosc,P_31_IkzeLimit),P_B_DochodUlgi_36m37m-P_12-P_14-P_16-P_18-P_20-P_22-P_24-P_26-P_28-P_30,P_32_Odliczenie)))))
				{
					yield return "Pole 32 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30 oraz formularz PIT-36 (pola 149, 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_32_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_32_Odliczenie_user) && !_p_32_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_32_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 33 runs three independent checks after the parse check: non-negative, within
		/// `P_33_ZwiazkiZawodoweLimit`, and equal to the recalculated value. Nothing between them
		/// stops the sequence, so one bad value can yield several messages.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_33_Validate()
		{
			if (!string.IsNullOrEmpty(_p_33_user) && !_p_33.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_33 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}

			// This check compares the typed value directly with the limit, separately from the
			// recalculation further down. A value above the limit therefore usually yields two
			// messages.
			if (!(P_33 <= P_33_ZwiazkiZawodoweLimit))
			{
				// The limit is formatted with the currency field type so the message shows it the
				// same way the form shows amounts.
				yield return "Kwota wpisana w polu 33 nie może przekroczyć limitu " + (0+P_33_ZwiazkiZawodoweLimit).ToString(FieldType.Currency) + " zł";
			}

			if (_p_33.hasValue)
			{
				// The limit that caps the entered value above also takes part here as one of the
				// three MIN operands.
				if (_p_33 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_33_Odliczenie),null,APit.MAX(0,APit.MIN(P_33_ZwiazkiZawodoweLimit,P_B_DochodUlgi_28p36p37p36Lp-P_11-P_13-P_15-P_17-P_19-P_21-P_23-P_25-P_27-P_29-P_31,P_33_Odliczenie)))))
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_33_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_33_Odliczenie_user) && !_p_33_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_33_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// This mirrors field 33 on the even chain and shares `P_33_ZwiazkiZawodoweLimit` with it.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_34_Validate()
		{
			if (!string.IsNullOrEmpty(_p_34_user) && !_p_34.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_34 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}

			if (!(P_34 <= P_33_ZwiazkiZawodoweLimit))
			{
				yield return "Kwota wpisana w polu 34 nie może przekroczyć limitu " + (0+P_33_ZwiazkiZawodoweLimit).ToString(FieldType.Currency) + " zł";
			}

			if (_p_34.hasValue)
			{
				if (_p_34 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_34_Odliczenie),null,APit.MAX(0,APit.MIN(P_33_ZwiazkiZawodoweLimit,P_B_DochodUlgi_36m37m-P_12-P_14-P_16-P_18-P_20-P_22-P_24-P_26-P_28-P_30-P_32,P_34_Odliczenie)))))
				{
					yield return "Pole 34 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32 oraz formularz PIT-36 (pola 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_34_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_34_Odliczenie_user) && !_p_34_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_34_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 35 has no fixed limit. The expected value is only the request clamped to the
		/// remaining odd base, after fields 11 to 33.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_35_Validate()
		{
			if (!string.IsNullOrEmpty(_p_35_user) && !_p_35.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_35 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}

			if (_p_35.hasValue)
			{
				// For example, with a request of 2000 and a remainder of 1200, the expected value
				// is 1200. If the remainder is negative, it is 0.
				if (_p_35 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_35_Odliczenie),null,APit.MAX(0,APit.MIN(P_B_DochodUlgi_28p36p37p36Lp-P_11-P_13-P_15-P_17-P_19-P_21-P_23-P_25-P_27-P_29-P_31-P_33,P_35_Odliczenie)))))
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_35_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_35_Odliczenie_user) && !_p_35_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_35_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// This is the even counterpart of field 35, with the base reduced by fields 12 to 34.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_36_Validate()
		{
			if (!string.IsNullOrEmpty(_p_36_user) && !_p_36.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_36 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}

			if (_p_36.hasValue)
			{
				if (_p_36 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_36_Odliczenie),null,APit.MAX(0,APit.MIN(P_B_DochodUlgi_36m37m-P_12-P_14-P_16-P_18-P_20-P_22-P_24-P_26-P_28-P_30-P_32-P_34,P_36_Odliczenie)))))
				{
					yield return "Pole 36 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34 oraz formularz PIT-36 (pola 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_36_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_36_Odliczenie_user) && !_p_36_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_36_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 37 adds `P_37_Limit` as a third cap on top of the remaining odd base and the
		/// request.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_37_Validate()
		{
			if (!string.IsNullOrEmpty(_p_37_user) && !_p_37.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_37 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}

			if (_p_37.hasValue)
			{
				// MIN takes three operands here. For example, with a remainder of 10000, a request
				// of 4000 and a limit of 2500, the expected value is 2500.
				if (_p_37 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_37_Odliczenie),null,APit.MAX(0,APit.MIN(P_B_DochodUlgi_28p36p37p36Lp-P_11-P_13-P_15-P_17-P_19-P_21-P_23-P_25-P_27-P_29-P_31-P_33-P_35,P_37_Odliczenie,P_37_Limit)))))
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_37_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_37_Odliczenie_user) && !_p_37_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_37_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 38 uses `P_37_Limit` too, applied to the even base after fields 12 to 36.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_38_Validate()
		{
			if (!string.IsNullOrEmpty(_p_38_user) && !_p_38.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_38 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}

			if (_p_38.hasValue)
			{
				if (_p_38 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_38_Odliczenie),null,APit.MAX(0,APit.MIN(P_B_DochodUlgi_36m37m-P_12-P_14-P_16-P_18-P_20-P_22-P_24-P_26-P_28-P_30-P_32-P_34-P_36,P_38_Odliczenie,P_37_Limit)))))
				{
					yield return "Pole 38 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34, 36 oraz formularz PIT-36 (pola 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_38_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_38_Odliczenie_user) && !_p_38_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_38_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 39 is text, so it has no parse check. Length is validated first, and only when the
		/// field definition sets a maximum.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_39_Validate()
		{
			if (!string.IsNullOrEmpty(P_39))
			{
				if (_field_p_39.MaxLength.HasValue)
				{
					// Exceeding `MaxLength` ends the sequence, so the required-field check below
					// is not reported at the same time.
					if (P_39.Length > _field_p_39.MaxLength.Value)
					{
						yield return "Pole nie może zawierać więcej niż " + _field_p_39.MaxLength.Value.ToString() + " znaków";
						yield break;
					}
				}
			}

			// `P_39` is only required when `P_40` or `P_41` holds something. When both are empty,
			// `IIF` returns true and nothing is yielded.
			if (!(APit.IIF(APit.EMPTY(P_40) && APit.EMPTY(P_41),true,!APit.EMPTY(P_39))))
			{
				yield return "Pole wymaga uzupełnienia";
			}
		}

		/// <summary>
		/// Field 40 pairs with `P_39`. If `P_39` is filled, at least one of `P_40` and `P_41` has
		/// to be filled as well.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_40_Validate()
		{
			if (!string.IsNullOrEmpty(_p_40_user) && !_p_40.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// This is the reverse of the rule in `P_39_Validate`. An empty `P_39` passes
			// trivially. Otherwise either amount field satisfies it, so an empty `P_40` with a
			// filled `P_41` yields nothing here.
			if (!(APit.IIF(APit.EMPTY(P_39),true,!APit.EMPTY(P_40) || !APit.EMPTY(P_41))))
			{
				yield return "Pole 40 lub 41 wymaga uzupełnienia";
			}

			if (_p_40.hasValue)
			{
				// The fallback depends on `P_39`. When `P_4` exceeds 1 or the request is zero or
				// less, the expected value is 0 if `P_39` is filled and null if it is not.
				// Otherwise the request is clamped to the odd base remaining after fields 11 to
				// 37.
				if (_p_40 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_40_Odliczenie <= 0,APit.IIF(!APit.EMPTY(P_39),0,null),APit.MAX(0,APit.MIN(P_40_Odliczenie,P_B_DochodUlgi_28p36p37p36Lp-P_11-P_13-P_15-P_17-P_19-P_21-P_23-P_25-P_27-P_29-P_31-P_33-P_35-P_37)))))
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_40_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_40_Odliczenie_user) && !_p_40_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_40_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 41 is the even-chain counterpart of field 40. Unlike field 40, it does not repeat
		/// the 40-or-41 presence check.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_41_Validate()
		{
			if (!string.IsNullOrEmpty(_p_41_user) && !_p_41.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (_p_41.hasValue)
			{
				// The fallback of 0 needs both a filled `P_39` and `P_39_CzyRazem` to be true, and
				// otherwise it is null. The clamped branch subtracts fields 12 to 38 from
				// `P_B_DochodUlgi_36m37m`.
				if (_p_41 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_41_Odliczenie <= 0,APit.IIF(!APit.EMPTY(P_39) && P_39_CzyRazem,0,null),APit.MAX(0,APit.MIN(P_41_Odliczenie,P_B_DochodUlgi_36m37m-P_12-P_14-P_16-P_18-P_20-P_22-P_24-P_26-P_28-P_30-P_32-P_34-P_36-P_38)))))
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public System.Collections.Generic.IEnumerable<string> P_41_Odliczenie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_41_Odliczenie_user) && !_p_41_Odliczenie.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (!(P_41_Odliczenie >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}

		/// <summary>
		/// Field 42 totals the odd chain. It has no clamping of its own, because each summed field
		/// is already checked against its own cap.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_42_Validate()
		{
			if (!string.IsNullOrEmpty(_p_42_user) && !_p_42.hasValue) 
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			if (_p_42.hasValue)
			{
				// The total is the plain sum of fields 11 to 37 on odd numbers plus field 40.
				// Fields 39 and 41 and all even fields are left out. For example, if only `P_11` =
				// 300 and `P_40` = 150 are non-zero, the expected value is 450. When `P_4` exceeds
				// 1, it is null.
				if (_p_42 != new NullableDecimal(FieldType.Currency, APit.IIF((P_4 > 1),null,P_11+P_13+P_15+P_17+P_19+P_21+P_23+P_25+P_27+P_29+P_31+P_33+P_35+P_37+P_40)))
				{
					yield return "Pole 42 liczy się samo w oparciu o dane wpisane w pola 4, 11, 13, 15, 17, 19, 21, 23, 25, 27, 29, 31, 33, 35, 37, 40. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
	} 
}
