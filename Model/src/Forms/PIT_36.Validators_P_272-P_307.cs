/*
 * Validates the PIT_36 fields numbered 272 to 307 and their variants, with one lazy iterator per
 * field that yields Polish user-facing messages and yields nothing when the field passes. Most
 * numeric validators first catch raw text that did not parse, meaning the _user string is set but
 * the parsed field has no value, and only otherwise check the field's rule. Many fields are
 * derived: their validator recomputes the expected amount from other fields and reports a stored
 * value that differs. Through those formulas, values flow P_272/P_273 → P_276–P_279 → P_280/P_281
 * → P_286/P_287 → P_290–P_292 → P_295/P_296 → P_299–P_306. Because iterators run only when
 * enumerated, each check reads the field values current at that moment.
 */
using System.Collections.Generic;
using Common.Forms;

namespace Model.Forms
{
	public partial class PIT_36 : PIT_36_dummy
	{
		public IEnumerable<string> P_272_Validate()
		{
			// A parse failure takes precedence: when the raw text is non-empty but produced no
			// value, only this message is yielded and the formula check is skipped.
			if (!string.IsNullOrEmpty(_p_272_user) && !_p_272.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// A blank field passes, because only a present value that differs from the sum is
				// reported; P_123 = 800 and P_270 = 200 expect 1000 here.
				if (_p_272.hasValue && _p_272 != new NullableDecimal(FieldType.Currency, P_123 + P_270))
				{
					yield return "Pole 272 liczy się samo w oparciu o dane wpisane w pola 123, 270. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_273_Validate()
		{
			if (!string.IsNullOrEmpty(_p_273_user) && !_p_273.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Same rule as P_272, computed over P_185 and P_271.
				if (_p_273.hasValue && _p_273 != new NullableDecimal(FieldType.Currency, P_185 + P_271))
				{
					yield return "Pole 273 liczy się samo w oparciu o dane wpisane w pola 185, 271. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_274_Validate()
		{
			if (!string.IsNullOrEmpty(_p_274_user) && !_p_274.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// IIF over P_123 == 0 and EMPTY(P_274) decides acceptance; the message states that
				// this amount may be filled only when P_123 is above zero.
				if (!IIF(P_123 == 0, EMPTY(P_274)))
				{
					yield return "Zmniejszenie straty melsarela można uzupełnić jeżeli kwota w poz. 123 jest większa od zera";
				}
			}
		}

		public IEnumerable<string> P_275_Validate()
		{
			if (!string.IsNullOrEmpty(_p_275_user) && !_p_275.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Counterpart of the P_274 rule, keyed on P_185 and P_275; the message names the
				// spouse.
				if (!IIF(P_185 == 0, EMPTY(P_275)))
				{
					yield return "Zmniejszenie straty małżonka można uzupełnić jeżeli kwota w poz. 185 jest większa od zera";
				}
			}
		}

		public IEnumerable<string> P_276_Validate()
		{
			if (!string.IsNullOrEmpty(_p_276_user) && !_p_276.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// MAX clamps the difference at zero, so P_272 = 100 and P_274 = 150 expect 0 here
				// while the excess of 50 is carried by P_278.
				if (_p_276.hasValue && _p_276 != new NullableDecimal(FieldType.Currency, MAX(P_272 - P_274, 0)))
				{
					yield return "Pole 276 liczy się samo w oparciu o dane wpisane w pola 272, 274. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_277_Validate()
		{
			if (!string.IsNullOrEmpty(_p_277_user) && !_p_277.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Same clamped difference as P_276, over P_273 and P_275.
				if (_p_277.hasValue && _p_277 != new NullableDecimal(FieldType.Currency, MAX(P_273 - P_275, 0)))
				{
					yield return "Pole 277 liczy się samo w oparciu o dane wpisane w pola 273, 275. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_278_Validate()
		{
			if (!string.IsNullOrEmpty(_p_278_user) && !_p_278.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Mirror of P_276 with the operands swapped, so at most one of P_276 and P_278 can
				// be positive; with P_272 = 100 and P_274 = 150 this expects 50.
				if (_p_278.hasValue && _p_278 != new NullableDecimal(FieldType.Currency, MAX(P_274 - P_272, 0)))
				{
					yield return "Pole 278 liczy się samo w oparciu o dane wpisane w pola 272, 274. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_279_Validate()
		{
			if (!string.IsNullOrEmpty(_p_279_user) && !_p_279.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Mirror of P_277 with the operands swapped, pairing with it as P_278 pairs with
				// P_276.
				if (_p_279.hasValue && _p_279 != new NullableDecimal(FieldType.Currency, MAX(P_275 - P_273, 0)))
				{
					yield return "Pole 279 liczy się samo w oparciu o dane wpisane w pola 273, 275. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_280_Validate()
		{
			if (!string.IsNullOrEmpty(_p_280_user) && !_p_280.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Subtracts P_234 and P_236 as one group, adds the P_240, P_258, P_268 and P_278
				// group, then clamps: 5000 − (1000 + 500) + (0 + 200 + 0 + 300) = 4000.
				if (_p_280.hasValue && _p_280 != new NullableDecimal(FieldType.Currency, MAX(P_232 - (P_234 + P_236) + (P_240 + P_258 + P_268 + P_278), 0)))
				{
					yield return "Pole 280 liczy się samo w oparciu o dane wpisane w pola 232, 234, 236, 240, 258, 268, 278. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_281_Validate()
		{
			if (!string.IsNullOrEmpty(_p_281_user) && !_p_281.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Same structure as P_280, with each input moved to its odd-numbered sibling.
				if (_p_281.hasValue && _p_281 != new NullableDecimal(FieldType.Currency, MAX(P_233 - (P_235 + P_237) + (P_241 + P_259 + P_269 + P_279), 0)))
				{
					yield return "Pole 281 liczy się samo w oparciu o dane wpisane w pola 233, 235, 237, 241, 259, 269, 279. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_282_Validate()
		{
			if (!string.IsNullOrEmpty(_p_282_user) && !_p_282.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// The IIF condition holds only when P_246, P_248 and P_123 are all positive; its
				// result with EMPTY(P_282) decides whether the message is yielded.
				if (!IIF(P_246 > 0 && P_248 > 0 && P_123 > 0, EMPTY(P_282)))
				{
					yield return "Wartość zobowiązań i wierzytelności zwiększających podstawe obliczenia podatku melsarela można uzupełnić jeżeli kwota w poz. 246 jest równa zeru (dla pozarolniczej działalności gospodarczej) lub kwota w poz. 248 jest równa zeru (dla działów specjalnych produkcji rolnej) lub kwota w poz. 123 jest równa zeru (sprzedaż przetworzonych produktów\u00A0rolnych)";
				}
			}
		}

		public IEnumerable<string> P_283_Validate()
		{
			if (!string.IsNullOrEmpty(_p_283_user) && !_p_283.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Counterpart of the P_282 rule over P_247, P_249 and P_185.
				if (!IIF(P_247 > 0 && P_249 > 0 && P_185 > 0, EMPTY(P_283)))
				{
					yield return "Wartość zobowiązań i wierzytelności zwiększających podstawe obliczenia podatku małżonka można uzupełnić jeżeli kwota w poz. 247 jest równa zeru (dla pozarolniczej działalności gospodarczej) lub kwota w poz. 249 jest równa zeru (dla działów specjalnych produkcji rolnej) lub kwota w poz. 185 jest równa zeru (sprzedaż przetworzonych produktów\u00A0rolnych)";
				}
			}
		}

		public IEnumerable<string> P_284_Validate()
		{
			if (!string.IsNullOrEmpty(_p_284_user) && !_p_284.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Uses the same three-way condition as P_282, applied to P_284.
				if (!IIF(P_246 > 0 && P_248 > 0 && P_123 > 0, EMPTY(P_284)))
				{
					yield return "Wartość wierzytelności i zobowiązań zmniejszających podstawe obliczenia podatku melsarela można uzupełnić jeżeli kwota w poz. 246 jest równa zeru (dla pozarolniczej działalności gospodarczej) lub kwota w poz. 248 jest równa zeru (dla działów specjalnych produkcji rolnej) lub kwota w poz. 123 jest równa zeru (sprzedaż przetworzonych produktów\u00A0rolnych)";
				}
			}
		}

		public IEnumerable<string> P_285_Validate()
		{
			if (!string.IsNullOrEmpty(_p_285_user) && !_p_285.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Uses the same three-way condition as P_283, applied to P_285.
				if (!IIF(P_247 > 0 && P_249 > 0 && P_185 > 0, EMPTY(P_285)))
				{
					yield return "Wartość wierzytelności i zobowiązań zmniejszających podstawe obliczenia podatku małżonka można uzupełnić jeżeli kwota w poz. 247 jest równa zeru (dla pozarolniczej działalności gospodarczej) lub kwota w poz. 249 jest równa zeru (dla działów specjalnych produkcji rolnej) lub kwota w poz. 185 jest równa zeru (sprzedaż przetworzonych produktów\u00A0rolnych)";
				}
			}
		}

		public IEnumerable<string> P_286_Validate()
		{
			if (!string.IsNullOrEmpty(_p_286_user) && !_p_286.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Clamped at zero, so 4000 + 100 − 5000 expects 0 rather than −900.
				if (_p_286.hasValue && _p_286 != new NullableDecimal(FieldType.Currency, MAX(P_280 + P_282 - P_284, 0)))
				{
					yield return "Pole 286 liczy się samo w oparciu o dane wpisane w pola 280, 282, 284. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_287_Validate()
		{
			if (!string.IsNullOrEmpty(_p_287_user) && !_p_287.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Same clamped formula as P_286, over P_281, P_283 and P_285.
				if (_p_287.hasValue && _p_287 != new NullableDecimal(FieldType.Currency, MAX(P_281 + P_283 - P_285, 0)))
				{
					yield return "Pole 287 liczy się samo w oparciu o dane wpisane w pola 281, 283, 285. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_288_Validate()
		{
			if (!string.IsNullOrEmpty(_p_288_user) && !_p_288.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// This is a cap, not a formula: any amount up to and including P_286 passes, and
				// the message embeds P_286 formatted as currency so the user sees the limit.
				if (!(P_288 <= P_286))
				{
					yield return "Kwota odliczenia nie może być wyższa od kwoty z poz. 286 (czyli " + (0+P_286).ToString(FieldType.Currency) + " zł)";
				}
			}
		}

		public IEnumerable<string> P_289_Validate()
		{
			if (!string.IsNullOrEmpty(_p_289_user) && !_p_289.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Same cap as P_288, checked against P_287.
				if (!(P_289 <= P_287))
				{
					yield return "Kwota odliczenia nie może być wyższa od kwoty z poz. 287 (czyli " + (0+P_287).ToString(FieldType.Currency) + " zł)";
				}
			}
		}

		public IEnumerable<string> P_290_Validate()
		{
			if (!string.IsNullOrEmpty(_p_290_user) && !_p_290.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Not clamped, so the expected value stays non-negative only while P_288 passes
				// its own cap against P_286.
				if (_p_290.hasValue && _p_290 != new NullableDecimal(FieldType.Currency, P_286 - P_288))
				{
					yield return "Pole 290 liczy się samo w oparciu o dane wpisane w pola 286, 288. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_291_Validate()
		{
			if (!string.IsNullOrEmpty(_p_291_user) && !_p_291.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Same unclamped difference as P_290, over P_287 and P_289.
				if (_p_291.hasValue && _p_291 != new NullableDecimal(FieldType.Currency, P_287 - P_289))
				{
					yield return "Pole 291 liczy się samo w oparciu o dane wpisane w pola 287, 289. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_292_Validate()
		{
			if (!string.IsNullOrEmpty(_p_292_user) && !_p_292.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Adds the two results after their deductions, P_290 and P_291.
				if (_p_292.hasValue && _p_292 != new NullableDecimal(FieldType.Currency, P_290 + P_291))
				{
					yield return "Pole 292 liczy się samo w oparciu o dane wpisane w pola 290, 291. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_293_Validate()
		{
			if (!string.IsNullOrEmpty(_p_293_user) && !_p_293.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				if (_p_293.hasValue)
				{
					// Checked only when the field holds a value; the expected amount totals P_24_P
					// across the _PIT_ZG collection and clamps a negative total to zero.
					if (_p_293 != new NullableDecimal(FieldType.Currency, MAX(SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_24_P), 0)))
					{
						yield return "Pole 293 liczy się samo w oparciu o dane wpisane w PIT/ZG (pola 24). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
					}
				}
			}
		}

		public IEnumerable<string> P_294_Validate()
		{
			if (!string.IsNullOrEmpty(_p_294_user) && !_p_294.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				if (_p_294.hasValue)
				{
					// Same as P_293, but it totals P_24_M.
					if (_p_294 != new NullableDecimal(FieldType.Currency, MAX(SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_24_M), 0)))
					{
						yield return "Pole 294 liczy się samo w oparciu o dane wpisane w PIT/ZG (pola 24). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
					}
				}
			}
		}

		public IEnumerable<string> P_295_Validate()
		{
			if (!string.IsNullOrEmpty(_p_295_user) && !_p_295.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Halves P_292 unless P_6 is Indywidualnie, then rounds to zero decimals and
				// compares as an Integer-typed value; P_292 = 10000 expects 10000 when filed
				// individually and 5000 otherwise.
				if (_p_295.hasValue && _p_295 != new NullableDecimal(FieldType.Integer, ROUND(P_292 * IIF(P_6 == SposobZlozenia.Indywidualnie, 1, (decimal)0.5), 0)))
				{
					yield return "Pole 295 liczy się samo w oparciu o dane wpisane w pola 6, 292. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_296_Validate()
		{
			if (!string.IsNullOrEmpty(_p_296_user) && !_p_296.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Picks one of two precomputed amounts: P_296_PodatekZG when P_293 + P_294 is
				// positive, otherwise P_296_PodatekPL.
				if (_p_296.hasValue && _p_296 != new NullableDecimal(FieldType.Currency, IIF(P_293 + P_294 > 0, P_296_PodatekZG, P_296_PodatekPL)))
				{
					yield return "Pole 296 liczy się samo w oparciu o dane wpisane w pola 6, 292, 293, 294, 295. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_297_Validate()
		{
			if (!string.IsNullOrEmpty(P_297))
			{
				// The length limit applies only when the field definition carries a MaxLength; on
				// overflow, yield break ends the iterator so the title rule below is not reported
				// as well.
				if (_field_p_297.MaxLength.HasValue && P_297.Length > _field_p_297.MaxLength.Value)
				{
					yield return "Pole nie może zawierać więcej niż " + _field_p_297.MaxLength.Value.ToString() + " znaków";
					yield break;
				}
			}
			// When P_298 is above zero, P_297 must be non-empty; with P_298 not above zero the IIF
			// returns true and nothing is reported.
			if (!IIF(P_298 > 0, !EMPTY(P_297), true))
			{
				yield return "Uzupełniając pole z kwotą doliczeń do podatku należy również wpisać tytuł doliczeń do podatku";
			}
		}

		public IEnumerable<string> P_297_zPIT40A11A_M_Validate()
		{
			// Only the length rule applies to this variant, with the same MaxLength guard and
			// early stop.
			if (!string.IsNullOrEmpty(P_297_zPIT40A11A_M))
			{
				if (_field_p_297_zPIT40A11A_M.MaxLength.HasValue && P_297_zPIT40A11A_M.Length > _field_p_297_zPIT40A11A_M.MaxLength.Value)
				{
					yield return "Pole nie może zawierać więcej niż " + _field_p_297_zPIT40A11A_M.MaxLength.Value.ToString() + " znaków";
					yield break;
				}
			}
		}

		public IEnumerable<string> P_297_zPIT40A11A_P_Validate()
		{
			// Same length-only check as the other P_297 variant.
			if (!string.IsNullOrEmpty(P_297_zPIT40A11A_P))
			{
				if (_field_p_297_zPIT40A11A_P.MaxLength.HasValue && P_297_zPIT40A11A_P.Length > _field_p_297_zPIT40A11A_P.MaxLength.Value)
				{
					yield return "Pole nie może zawierać więcej niż " + _field_p_297_zPIT40A11A_P.MaxLength.Value.ToString() + " znaków";
					yield break;
				}
			}
		}

		public IEnumerable<string> P_298_Validate()
		{
			// Unlike most validators here, no parse-failure check comes first, and the three
			// checks are independent, so one call can yield several messages.
			if (!(P_298 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
			// Pairs with the P_297 rule from the other direction; per the message, a title entered
			// in P_297 requires an amount here.
			if (!ALL_OR_NOTHING(P_298, P_298, P_297))
			{
				yield return "Uzupełniając pole z tytułem doliczeń do podatku należy również wpisać kwotę doliczeń do podatku";
			}
			// An explicitly entered zero with no title is rejected so that the field is left blank
			// instead; a non-empty 0 with an empty P_297 yields this message.
			if (!EMPTY(P_298) && P_298 == 0 && EMPTY(P_297))
			{
				yield return "Nie można uzupełniać pola 298 wartością zero. Należy pozostawić to pole puste";
			}
		}

		public IEnumerable<string> P_298_inne_Validate()
		{
			if (!string.IsNullOrEmpty(_p_298_inne_user) && !_p_298_inne.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Only parse validity and the non-negative bound are checked for this amount.
				if (!(P_298_inne >= 0))
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_298_zPIT40A11A_M_Validate()
		{
			if (!string.IsNullOrEmpty(_p_298_zPIT40A11A_M_user) && !_p_298_zPIT40A11A_M.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Same parse and non-negative checks as P_298_inne.
				if (!(P_298_zPIT40A11A_M >= 0))
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_298_zPIT40A11A_P_Validate()
		{
			if (!string.IsNullOrEmpty(_p_298_zPIT40A11A_P_user) && !_p_298_zPIT40A11A_P.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Same parse and non-negative checks as P_298_inne.
				if (!(P_298_zPIT40A11A_P >= 0))
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_299_Validate()
		{
			if (!string.IsNullOrEmpty(_p_299_user) && !_p_299.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				if (_p_299.hasValue)
				{
					// Prorates P_296 by the PIT_ZG P_25_P total over P_137 + P_199, caps the
					// result at P_296, then caps it at the PIT_ZG P_26_P total: 1000 × 200 / 1000
					// = 200, the minimum with 1000 is 200, and the minimum with 150 gives 150.
					if (_p_299 != new NullableDecimal(FieldType.Currency, MIN(MIN(P_296 * SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_25_P) / (P_137 + P_199), P_296), SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_26_P))))
					{
						yield return "Pole 299 liczy się samo w oparciu o dane wpisane w pola 137, 199, 296 oraz formularz PIT/ZG (pola 25, 26). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
					}
				}
			}
		}

		public IEnumerable<string> P_300_Validate()
		{
			if (!string.IsNullOrEmpty(_p_300_user) && !_p_300.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				if (_p_300.hasValue)
				{
					// Same proration using the _M columns of PIT_ZG, over the same P_137 + P_199
					// denominator and the same cap at P_296.
					if (_p_300 != new NullableDecimal(FieldType.Currency, MIN(MIN(P_296 * SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_25_M) / (P_137 + P_199), P_296), SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_26_M))))
					{
						yield return "Pole 300 liczy się samo w oparciu o dane wpisane w pola 137, 199, 296 oraz formularz PIT/ZG (pola 25, 26). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
					}
				}
			}
		}

		public IEnumerable<string> P_301_Validate()
		{
			if (!string.IsNullOrEmpty(_p_301_user) && !_p_301.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Adds P_298 to P_296, subtracts both PIT_ZG credits and clamps at zero: 1000 + 0
				// − (150 + 50) = 800.
				if (_p_301.hasValue && _p_301 != new NullableDecimal(FieldType.Currency, MAX(P_296 + P_298 - (P_299 + P_300), 0)))
				{
					yield return "Pole 301 liczy się samo w oparciu o dane wpisane w pola 296, 298, 299, 300. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_302_Validate()
		{
			if (!string.IsNullOrEmpty(_p_302_user) && !_p_302.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Takes P_57 from the first _PIT_O entry, capped at P_301.
				if (_p_302.hasValue && _p_302 != new NullableDecimal(FieldType.Currency, MIN(_PIT_O[0].P_57, P_301)))
				{
					yield return "Pole 302 liczy się samo w oparciu o dane wpisane w pole 301 oraz formularz PIT/O (pola 57). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		public IEnumerable<string> P_303_Validate()
		{
			if (!string.IsNullOrEmpty(_p_303_user) && !_p_303.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Consumes only what P_302 left over: P_301 = 1000, P_57 = 300 and P_58 = 900 give
				// P_302 = 300 and P_303 = min(900, 700) = 700.
				if (_p_303.hasValue && _p_303 != new NullableDecimal(FieldType.Currency, MIN(_PIT_O[0].P_58, P_301 - P_302)))
				{
					yield return "Pole 303 liczy się samo w oparciu o dane wpisane w pola 301, 302 oraz formularz PIT/O (pola 58). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
				}
			}
		}

		public IEnumerable<string> P_304_Validate()
		{
			if (!string.IsNullOrEmpty(_p_304_user) && !_p_304.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// When P_302 and P_303 match their formulas and the PIT/O amounts are
				// non-negative, this remainder cannot go below zero; the example above leaves 0.
				if (_p_304.hasValue && _p_304 != new NullableDecimal(FieldType.Currency, P_301 - (P_302 + P_303)))
				{
					yield return "Pole 304 liczy się samo w oparciu o dane wpisane w pola 301, 302, 303. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_305_Validate()
		{
			if (!string.IsNullOrEmpty(_p_305_user) && !_p_305.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				if (_p_305.hasValue)
				{
					// Sums the C2 amounts for one side from the PIT_D of PIT_37, PIT_36 and both
					// PIT_28 entries. It adds P_535_KwotaC2malzonka when P_533_MalzonekInne is set
					// and the four matching malzonka amounts when P_6_WspolnieLubZeZmarlym is set,
					// then caps the total at P_304.
					if (_p_305 != new NullableDecimal(FieldType.Currency, MIN(_form._PIT_37._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_36._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_28[0]._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_28[1]._PIT_D.P_C2_DoPit3637melsarela +
					IIF(P_533_MalzonekInne, P_535_KwotaC2malzonka) +
					IIF(P_6_WspolnieLubZeZmarlym,
					_form._PIT_37._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_36._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_28[0]._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_28[1]._PIT_D.P_C2_DoPit3637malzonka), P_304)))
					{
						yield return "Pole 305 liczy się samo w oparciu o dane wpisane w pola 6, 304 oraz formularz PIT/D (pola 31, 34, 35). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
					}
				}
			}
		}

		public IEnumerable<string> P_306_Validate()
		{
			if (!string.IsNullOrEmpty(_p_306_user) && !_p_306.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// Rounds the remainder to whole units and compares as an Integer-typed value, so
				// 1234.40 − 34.40 expects 1200.
				if (_p_306.hasValue && _p_306 != new NullableDecimal(FieldType.Integer, ROUND(P_304 - P_305, 0)))
				{
					yield return "Pole 306 liczy się samo w oparciu o dane wpisane w pola 304, 305. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		public IEnumerable<string> P_307_Validate()
		{
			if (!string.IsNullOrEmpty(_p_307_user) && !_p_307.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			}
			else
			{
				// A plain sum with no clamp, so a negative input lowers the expected total.
				if (_p_307.hasValue && _p_307 != new NullableDecimal(FieldType.Currency, P_138 + P_200 + P_203 + P_204))
				{
					yield return "Pole 307 liczy się samo w oparciu o dane wpisane w pola 138, 200, 203, 204. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
	}
}
