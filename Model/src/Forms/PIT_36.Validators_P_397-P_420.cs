/*
 * Validates the PIT-36 amount fields 397 through 420, each through its own lazy iterator that
 * yields Polish messages and yields nothing when the field is acceptable. Every validator first
 * rejects raw user text that did not produce a stored value. It then either checks that an entered
 * amount is non-negative or compares the stored value with a total rebuilt from other fields. The
 * rebuilt totals chain together: the dg and dspr parts of 407–412 feed 413dg and 413dspr, 414–417
 * feed 418, 413 and 406 feed 419, and 399 feeds 420. Each check reads the properties at
 * enumeration time, so results reflect whatever the source fields hold at that moment.
 */
using System.Collections.Generic;

using Newtonsoft.Json.Linq;


using Common.Forms;

using static Common.Forms.APit;

namespace Model.Forms
{
	/// <summary>
	/// PIT-36
	/// </summary>
	public partial class PIT_36 : PIT_36_dummy
	{
		
		/// <summary>
		/// Iterator method: nothing runs until the caller enumerates the result, and each
		/// enumeration reads _p_397_user, _p_397 and P_397 afresh. An empty sequence means the
		/// field passed.
		/// </summary>
		public IEnumerable<string> P_397_Validate()
		{
												// Non-empty raw text with no stored value means the
												// text failed to become a number. The validator
												// reports that alone and stops, so the range check
												// below never sees an unparsed entry. Empty text
												// skips this branch.
												if (!string.IsNullOrEmpty(_p_397_user) && !_p_397.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							// Written as a negated comparison, so the message is yielded whenever
							// P_397 >= 0 does not hold for the NullableDecimal. For example, -5
							// fails and 0 passes.
							if (!(P_397 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// Same two-step shape as P_397_Validate: a parse failure ends validation, otherwise a
		/// negative amount yields the range message.
		/// </summary>
		public IEnumerable<string> P_398_Validate()
		{
												if (!string.IsNullOrEmpty(_p_398_user) && !_p_398.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_398 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_399 is a computed total and gets no range check; only a stored value that differs from
		/// the sum of twelve fields is reported.
		/// </summary>
		public IEnumerable<string> P_399_Validate()
		{
												if (!string.IsNullOrEmpty(_p_399_user) && !_p_399.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																																			// Checked only when _p_399 holds a value, so an
																																			// empty computed field is never flagged. Example:
																																			// with P_368 = 100, P_397 = 50 and the other ten
																																			// summands 0, the expected value is 150, and a
																																			// stored 140 yields the message. The sum is wrapped
																																			// as a Currency-typed NullableDecimal before the !=
																																			// comparison.
																																			if (_p_399.hasValue && (_p_399 != new NullableDecimal(FieldType.Currency, P_368 + P_369 + P_370 + P_371 + P_372 + P_373 + P_393 + P_394 + P_395 + P_396 + P_397 + P_398)))
			{
				yield return "Pole 399 liczy się samo w oparciu o dane wpisane w pola 368, 369, 370, 371, 372, 373, 393, 394, 395, 396, 397, 398. Proszę w pierwszej kolejności uzupełnić wskazane pola.";

			}
						yield break;
		}
																				
		/// <summary>
		/// Entered amount 400 gets the parse check and then the non-negative check; it is one of
		/// the twelve summands of P_406.
		/// </summary>
		public IEnumerable<string> P_400_Validate()
		{
												if (!string.IsNullOrEmpty(_p_400_user) && !_p_400.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_400 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// Like P_400_Validate; P_401 is also a summand of P_406, so a change here can make P_406
		/// fail its own check.
		/// </summary>
		public IEnumerable<string> P_401_Validate()
		{
												if (!string.IsNullOrEmpty(_p_401_user) && !_p_401.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_401 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_402_Validate()
		{
												if (!string.IsNullOrEmpty(_p_402_user) && !_p_402.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_402 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_403_Validate()
		{
												if (!string.IsNullOrEmpty(_p_403_user) && !_p_403.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_403 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_404_Validate()
		{
												if (!string.IsNullOrEmpty(_p_404_user) && !_p_404.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_404 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// Last of the entered summands 400–405 that P_406_Validate adds up.
		/// </summary>
		public IEnumerable<string> P_405_Validate()
		{
												if (!string.IsNullOrEmpty(_p_405_user) && !_p_405.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_405 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_406 is the second computed total of this group, built like P_399 but from fields
		/// 374–379 and 400–405.
		/// </summary>
		public IEnumerable<string> P_406_Validate()
		{
												if (!string.IsNullOrEmpty(_p_406_user) && !_p_406.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																																			// Example: P_374 = 200, P_400 = 30, P_405 = 20 and
																																			// the rest 0 give 250, and any other stored value
																																			// yields the message. An empty _p_406 skips the
																																			// check.
																																			if (_p_406.hasValue && (_p_406 != new NullableDecimal(FieldType.Currency, P_374 + P_375 + P_376 + P_377 + P_378 + P_379 + P_400 + P_401 + P_402 + P_403 + P_404 + P_405)))
			{
				yield return "Pole 406 liczy się samo w oparciu o dane wpisane w pola 374, 375, 376, 377, 378, 379, 400, 401, 402, 403, 404, 405. Proszę w pierwszej kolejności uzupełnić wskazane pola.";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_407 combines its dg and dspr parts, each gated by its own setting, so the two parts
		/// are decided independently.
		/// </summary>
		public IEnumerable<string> P_407_Validate()
		{
												if (!string.IsNullOrEmpty(_p_407_user) && !_p_407.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																											// IIF gates the dg part on P_153sposob being
																											// Miesięczne and the dspr part on P_159sposob being
																											// Miesięczne. With both settings chosen, P_407dg =
																											// 40 and P_407dspr = 60 give an expected 100.
																											if (_p_407.hasValue && (_p_407 != new NullableDecimal(FieldType.Currency, IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_407dg) + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_407dspr))))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		/// <summary>
		/// The dg part of 407. Besides P_407_Validate, it is also a summand, gated by P_153sposob,
		/// in P_413dg_Validate.
		/// </summary>
		public IEnumerable<string> P_407dg_Validate()
		{
												if (!string.IsNullOrEmpty(_p_407dg_user) && !_p_407dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_407dg >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// The dspr counterpart, which P_413dspr_Validate sums under the P_159sposob gate.
		/// </summary>
		public IEnumerable<string> P_407dspr_Validate()
		{
												if (!string.IsNullOrEmpty(_p_407dspr_user) && !_p_407dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_407dspr >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// Mirrors P_407_Validate with the 408 parts and the same two settings.
		/// </summary>
		public IEnumerable<string> P_408_Validate()
		{
												if (!string.IsNullOrEmpty(_p_408_user) && !_p_408.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																											if (_p_408.hasValue && (_p_408 != new NullableDecimal(FieldType.Currency, IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_408dg) + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_408dspr))))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		/// <summary>
		/// Non-negative dg part of 408, feeding both P_408 and P_413dg.
		/// </summary>
		public IEnumerable<string> P_408dg_Validate()
		{
												if (!string.IsNullOrEmpty(_p_408dg_user) && !_p_408dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_408dg >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_408dspr_Validate()
		{
												if (!string.IsNullOrEmpty(_p_408dspr_user) && !_p_408dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_408dspr >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// Unlike 407, 408, 410 and 411, P_409 adds its two parts with no IIF gate, so neither
		/// setting affects its expected value.
		/// </summary>
		public IEnumerable<string> P_409_Validate()
		{
												if (!string.IsNullOrEmpty(_p_409_user) && !_p_409.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
											// Example: P_409dg = 70 and P_409dspr = 30 give 100
											// regardless of P_153sposob and P_159sposob.
											if (_p_409.hasValue && (_p_409 != new NullableDecimal(FieldType.Currency, P_409dg + P_409dspr)))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		/// <summary>
		/// Entered dg part of 409, which P_413dg_Validate adds without a gate.
		/// </summary>
		public IEnumerable<string> P_409dg_Validate()
		{
												if (!string.IsNullOrEmpty(_p_409dg_user) && !_p_409dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_409dg >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_409dspr_Validate()
		{
												if (!string.IsNullOrEmpty(_p_409dspr_user) && !_p_409dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_409dspr >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// Same gated sum as P_407_Validate, over the 410 parts.
		/// </summary>
		public IEnumerable<string> P_410_Validate()
		{
												if (!string.IsNullOrEmpty(_p_410_user) && !_p_410.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																											if (_p_410.hasValue && (_p_410 != new NullableDecimal(FieldType.Currency, IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_410dg) + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_410dspr))))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_410dg_Validate()
		{
												if (!string.IsNullOrEmpty(_p_410dg_user) && !_p_410dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_410dg >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_410dspr_Validate()
		{
												if (!string.IsNullOrEmpty(_p_410dspr_user) && !_p_410dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_410dspr >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// Same gated sum over the 411 parts; P_411dg and P_411dspr also feed the 413 totals under
		/// the same gates.
		/// </summary>
		public IEnumerable<string> P_411_Validate()
		{
												if (!string.IsNullOrEmpty(_p_411_user) && !_p_411.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																											if (_p_411.hasValue && (_p_411 != new NullableDecimal(FieldType.Currency, IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_411dg) + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_411dspr))))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_411dg_Validate()
		{
												if (!string.IsNullOrEmpty(_p_411dg_user) && !_p_411dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_411dg >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_411dspr_Validate()
		{
												if (!string.IsNullOrEmpty(_p_411dspr_user) && !_p_411dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_411dspr >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_412 is another ungated dg-plus-dspr sum, like P_409.
		/// </summary>
		public IEnumerable<string> P_412_Validate()
		{
												if (!string.IsNullOrEmpty(_p_412_user) && !_p_412.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
											if (_p_412.hasValue && (_p_412 != new NullableDecimal(FieldType.Currency, P_412dg + P_412dspr)))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_412dg_Validate()
		{
												if (!string.IsNullOrEmpty(_p_412dg_user) && !_p_412dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_412dg >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_412dspr_Validate()
		{
												if (!string.IsNullOrEmpty(_p_412dspr_user) && !_p_412dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_412dspr >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_413 is the total of its two parts, which are themselves recomputed and checked in
		/// P_413dg_Validate and P_413dspr_Validate.
		/// </summary>
		public IEnumerable<string> P_413_Validate()
		{
												if (!string.IsNullOrEmpty(_p_413_user) && !_p_413.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
											// Compares only against the current P_413dg and
											// P_413dspr, so this check can pass even while those
											// parts fail their own checks.
											if (_p_413.hasValue && (_p_413 != new NullableDecimal(FieldType.Currency, P_413dg + P_413dspr)))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_413dg has no range check; it is validated only against the sum of twelve dg parts.
		/// </summary>
		public IEnumerable<string> P_413dg_Validate()
		{
												if (!string.IsNullOrEmpty(_p_413dg_user) && !_p_413dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																											// The parts 382, 385, 409 and 412 are added without
																											// a gate, while the other eight go through IIF gated
																											// on P_153sposob being Miesięczne. Example with that
																											// setting chosen: P_380dg = 10, P_382dg = 5, P_409dg
																											// = 20 and the rest 0 give 35.
																											if (_p_413dg.hasValue && (_p_413dg != new NullableDecimal(FieldType.Currency, IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_380dg) + IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_381dg) + P_382dg + IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_383dg) + IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_384dg) + P_385dg + IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_407dg) + IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_408dg) + P_409dg + IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_410dg) + IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_411dg) + P_412dg)))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		/// <summary>
		/// Same structure as P_413dg_Validate for the dspr parts, with P_159sposob as the gate.
		/// </summary>
		public IEnumerable<string> P_413dspr_Validate()
		{
												if (!string.IsNullOrEmpty(_p_413dspr_user) && !_p_413dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
											// The ungated dspr parts are again 382, 385, 409 and
											// 412. Any change to the gated list must be made in
											// both this method and P_413dg_Validate to keep the
											// two halves of P_413 consistent.
											if (_p_413dspr.hasValue && (_p_413dspr != new NullableDecimal(FieldType.Currency, IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_380dspr) + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_381dspr) + P_382dspr + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_383dspr) + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_384dspr) + P_385dspr + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_407dspr) + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_408dspr) + P_409dspr + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_410dspr) + IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_411dspr) + P_412dspr)))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_414 is derived from P_414_SpolZdrow and P_414_SpolZdrowInne, under a gate on the two
		/// Dodatek amounts.
		/// </summary>
		public IEnumerable<string> P_414_Validate()
		{
												if (!string.IsNullOrEmpty(_p_414_user) && !_p_414.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																													// IIF gates on P_416_Dodatek > 0 || P_417_Dodatek >
																													// 0; inside it, P_414_SpolZdrowInne is subtracted
																													// from P_414_SpolZdrow and passed to MAX together
																													// with a null NullableDecimal?. The message points
																													// the user to the source fields instead of stating a
																													// value.
																													if (_p_414.hasValue && (_p_414 != new NullableDecimal(FieldType.Currency, IIF(P_416_Dodatek > 0 || P_417_Dodatek > 0, MAX(default(NullableDecimal?), P_414_SpolZdrow - P_414_SpolZdrowInne)))))
			{
				yield return "Pole 414 liczy się samo w oparciu o dane wpisane w PIT/O (pola 4, 50, 51, E.1.7, E.1.8, E.2.7, E.2.8, E.3.7, E.3.8, E.4.7, E.4.8, E.5.7, E.5.8, E.6.7, E.6.8, E.7.7, E.7.8, E.8.7, E.8.8). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";

			}
						yield break;
		}
																				
		/// <summary>
		/// Non-negative source amount that P_414_Validate subtracts.
		/// </summary>
		public IEnumerable<string> P_414_SpolZdrowInne_Validate()
		{
												if (!string.IsNullOrEmpty(_p_414_SpolZdrowInne_user) && !_p_414_SpolZdrowInne.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_414_SpolZdrowInne >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// This and the two following P_414 source amounts only get parse and non-negative checks
		/// here.
		/// </summary>
		public IEnumerable<string> P_414_zDGN_Zdrowotna_Validate()
		{
												if (!string.IsNullOrEmpty(_p_414_zDGN_Zdrowotna_user) && !_p_414_zDGN_Zdrowotna.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_414_zDGN_Zdrowotna >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_414_zPIT11_Validate()
		{
												if (!string.IsNullOrEmpty(_p_414_zPIT11_user) && !_p_414_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_414_zPIT11 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_414_zPIT40A11A_Validate()
		{
												if (!string.IsNullOrEmpty(_p_414_zPIT40A11A_user) && !_p_414_zPIT40A11A.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_414_zPIT40A11A >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_415 chooses between two sources depending on P_415_CzyWspolnie, under the same Dodatek
		/// gate as P_414.
		/// </summary>
		public IEnumerable<string> P_415_Validate()
		{
												if (!string.IsNullOrEmpty(_p_415_user) && !_p_415.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																													// The three-argument IIF selects P_415_SpolZdrow
																													// minus P_415_SpolZdrowInne when P_415_CzyWspolnie
																													// is true, otherwise P_415_SkladkiM. The outer gate
																													// on either Dodatek amount and the MAX wrapper match
																													// P_414_Validate.
																													if (_p_415.hasValue && (_p_415 != new NullableDecimal(FieldType.Currency, IIF(P_416_Dodatek > 0 || P_417_Dodatek > 0, MAX(default(NullableDecimal?), IIF(P_415_CzyWspolnie, P_415_SpolZdrow - P_415_SpolZdrowInne, P_415_SkladkiM))))))
			{
				yield return "Pole 415 liczy się samo w oparciu o dane wpisane w pole 6 oraz formularz PIT/O (pola 4, 50, 51, E.1.7, E.1.8, E.2.7, E.2.8, E.3.7, E.3.8, E.4.7, E.4.8, E.5.7, E.5.8, E.6.7, E.6.8, E.7.7, E.7.8, E.8.7, E.8.8). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";

			}
						yield break;
		}
																				
		/// <summary>
		/// Used by P_415_Validate only in the branch where P_415_CzyWspolnie is false.
		/// </summary>
		public IEnumerable<string> P_415_SkladkiM_Validate()
		{
												if (!string.IsNullOrEmpty(_p_415_SkladkiM_user) && !_p_415_SkladkiM.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_415_SkladkiM >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// Subtracted from P_415_SpolZdrow only when P_415_CzyWspolnie is true.
		/// </summary>
		public IEnumerable<string> P_415_SpolZdrowInne_Validate()
		{
												if (!string.IsNullOrEmpty(_p_415_SpolZdrowInne_user) && !_p_415_SpolZdrowInne.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_415_SpolZdrowInne >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// Like the P_414 source amounts, this and the two following P_415 source amounts only get
		/// parse and non-negative checks.
		/// </summary>
		public IEnumerable<string> P_415_zDGN_Zdrowotna_Validate()
		{
												if (!string.IsNullOrEmpty(_p_415_zDGN_Zdrowotna_user) && !_p_415_zDGN_Zdrowotna.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_415_zDGN_Zdrowotna >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_415_zPIT11_Validate()
		{
												if (!string.IsNullOrEmpty(_p_415_zPIT11_user) && !_p_415_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_415_zPIT11 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		public IEnumerable<string> P_415_zPIT40A11A_Validate()
		{
												if (!string.IsNullOrEmpty(_p_415_zPIT40A11A_user) && !_p_415_zPIT40A11A.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							if (!(P_415_zPIT40A11A >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_416 follows P_416_Dodatek when that amount is positive.
		/// </summary>
		public IEnumerable<string> P_416_Validate()
		{
												if (!string.IsNullOrEmpty(_p_416_user) && !_p_416.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																													// Example: P_416_Dodatek = 250 gives an expected
																													// 250, so a stored 0 with that Dodatek yields the
																													// message.
																													if (_p_416.hasValue && (_p_416 != new NullableDecimal(FieldType.Currency, IIF((P_416_Dodatek > 0), P_416_Dodatek))))
			{
				yield return "Pole 416 liczy się samo w oparciu o dane wpisane w PIT/O (pola 4, 50, E.1.7, E.2.7, E.3.7, E.4.7, E.5.7, E.6.7, E.7.7, E.8.7). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";

			}
						yield break;
		}
																				
		/// <summary>
		/// Unlike P_416, P_417 also requires P_415_CzyWspolnie, so both its Dodatek and that flag
		/// decide its expected value.
		/// </summary>
		public IEnumerable<string> P_417_Validate()
		{
												if (!string.IsNullOrEmpty(_p_417_user) && !_p_417.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																													if (_p_417.hasValue && (_p_417 != new NullableDecimal(FieldType.Currency, IIF(P_417_Dodatek > 0 && P_415_CzyWspolnie, P_417_Dodatek))))
			{
				yield return "Pole 417 liczy się samo w oparciu o dane wpisane w pole 6 oraz formularz PIT/O (pola 4, 51, E.1.8, E.2.8, E.3.8, E.4.8, E.5.8, E.6.8, E.7.8, E.8.8). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_418 takes the smaller of two sums, floored at 0, when either Dodatek amount is
		/// positive.
		/// </summary>
		public IEnumerable<string> P_418_Validate()
		{
												if (!string.IsNullOrEmpty(_p_418_user) && !_p_418.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																													// Example: P_416 = 300, P_417 = 200, P_414 = 400 and
																													// P_415 = 0 give MIN(500, 400) = 400, and MAX with 0
																													// keeps 400. The check reads the properties
																													// P_414–P_417 rather than their sources, so those
																													// fields should be settled first.
																													if (_p_418.hasValue && (_p_418 != new NullableDecimal(FieldType.Currency, IIF(P_416_Dodatek > 0 || P_417_Dodatek > 0, MAX(0, MIN(P_416 + P_417, P_414 + P_415))))))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_419 sums sixteen fields, including the totals P_413 and P_406 checked above.
		/// </summary>
		public IEnumerable<string> P_419_Validate()
		{
												if (!string.IsNullOrEmpty(_p_419_user) && !_p_419.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
																										// The summands are listed in a different order from
																										// the message text, which does not change the sum.
																										// Example: P_413 = 100, P_406 = 250, P_81 = 50 and
																										// the rest 0 give 400.
																										if (_p_419.hasValue && (_p_419 != new NullableDecimal(FieldType.Currency, P_413 + P_406 + P_361 + P_354 + P_81 + P_86 + P_102 + P_109 + P_128 + P_143 + P_148 + P_164 + P_171 + P_190 + P_203 + P_204)))
			{
				yield return "Pole 419 liczy się samo w oparciu o dane wpisane w pola 81, 86, 102, 109, 128, 143, 148, 164, 171, 190, 203, 204, 354, 361, 406, 413. Proszę w pierwszej kolejności uzupełnić wskazane pola.";

			}
						yield break;
		}
																				
		/// <summary>
		/// P_420 is the only field here with both a range check and a formula check.
		/// </summary>
		public IEnumerable<string> P_420_Validate()
		{
												if (!string.IsNullOrEmpty(_p_420_user) && !_p_420.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
							// There is no yield break after this message, so a negative stored
							// value can yield both messages in one enumeration.
							if (!(P_420 >= 0))
			{
				yield return "Kwota powinna być większa od 0";

			}
																					// The expected value is P_347 + P_399 - P_306
																					// floored at 0. With 1000, 200 and 700 it is 500;
																					// with P_306 = 1500 the difference is -300 and the
																					// expected value is 0.
																					if (_p_420.hasValue && (_p_420 != new NullableDecimal(FieldType.Currency, MAX(P_347 + P_399 - P_306, 0))))
			{
				yield return "Pole 420 liczy się samo w oparciu o dane wpisane w pola 306, 347, 399. Proszę w pierwszej kolejności uzupełnić wskazane pola.";

			}
						yield break;
		}
													}
}
