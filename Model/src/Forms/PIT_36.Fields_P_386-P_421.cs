/*
 * Supplies the values of PIT_36 form fields from P_386dspr through P_421: some are stored as
 * entered and the rest are computed from other fields. Plain properties just read and write a
 * backing field. Computed getters share one scheme over _internalCache. A cached result under the
 * member's integer key is returned first. Next comes a backing field that carries a value or text.
 * Only otherwise is the result computed as a Currency NullableDecimal and stored under that key.
 * Totals build upward: dg and dspr pairs feed P_413dg and P_413dspr, which feed P_413 and then
 * P_419, while P_414 to P_418 draw on the first _PIT_O entry through the two Dodatek members.
 */
using System;
using Common.Forms;
using Model.Forms;

#nullable enable


namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
		#region P_386dspr

		/// <summary>
		/// Stored members like this one have no cache entry, so a new value is seen by the next
		/// read of the property itself. Computed totals that already cached a result built from the
		/// old value keep returning that result until their cache entry is removed.
		/// </summary>
		public override NullableDecimal P_386dspr {
            get => _p_386dspr; 
            set => _p_386dspr = value;
        }

		#endregion

		#region P_387

		public override NullableDecimal P_387 {
            get {
                // The cache is checked before the entered value. Once key 288 holds a result, a
                // value later set through the setter is not returned until that entry is removed,
                // because the setter writes only _p_387 and leaves the cache alone.
                if (_internalCache.ContainsKey(288)) return _internalCache[288]!;
				// A field counts as entered when it has a numeric value or non-empty text. Such a
				// value is returned directly and is never put into the cache.
				if (_p_387.hasValue || !String.IsNullOrEmpty(_p_387.text)) return _p_387;
				// Otherwise the sum is built from P_387dg passed through APit.IIF with P_153sposob
				// tested against Miesięczne, and P_387dspr with P_159sposob tested against
				// Miesięczne. The two tests are independent, so each side is judged by its own
				// method field; the result is stored under key 288.
				return _internalCache[288] = new NullableDecimal(FieldType.Currency, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_387dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_387dspr));
			}
			set => _p_387 = value;
		}

		#endregion

		#region P_387dg

		public override NullableDecimal P_387dg {
            get => _p_387dg; 
            set => _p_387dg = value;
        }

		#endregion

		#region P_387dspr

		public override NullableDecimal P_387dspr {
            get => _p_387dspr; 
            set => _p_387dspr = value;
        }

		#endregion

		#region P_388

		public override NullableDecimal P_388 {
            get {
                if (_internalCache.ContainsKey(289)) return _internalCache[289]!;
				if (_p_388.hasValue || !String.IsNullOrEmpty(_p_388.text)) return _p_388;
				// Unlike P_387, this adds P_388dg and P_388dspr with no test on P_153sposob or
				// P_159sposob, so both parts count whatever method is chosen; key 289.
				return _internalCache[289] = new NullableDecimal(FieldType.Currency, P_388dg + P_388dspr);
			}
			set => _p_388 = value;
		}

		#endregion

		#region P_388dg

		public override NullableDecimal P_388dg {
            get => _p_388dg; 
            set => _p_388dg = value;
        }

		#endregion

		#region P_388dspr

		public override NullableDecimal P_388dspr {
            get => _p_388dspr; 
            set => _p_388dspr = value;
        }

		#endregion

		#region P_389

		public override NullableDecimal P_389 {
            get {
                if (_internalCache.ContainsKey(290)) return _internalCache[290]!;
				if (_p_389.hasValue || !String.IsNullOrEmpty(_p_389.text)) return _p_389;
				// Same gating as P_387: the dg side is tested on P_153sposob and the dspr side on
				// P_159sposob; key 290.
				return _internalCache[290] = new NullableDecimal(FieldType.Currency, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_389dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_389dspr));
			}
			set => _p_389 = value;
		}

		#endregion

		#region P_389dg

		public override NullableDecimal P_389dg {
            get => _p_389dg; 
            set => _p_389dg = value;
        }

		#endregion

		#region P_389dspr

		public override NullableDecimal P_389dspr {
            get => _p_389dspr; 
            set => _p_389dspr = value;
        }

		#endregion

		#region P_390

		public override NullableDecimal P_390 {
            get {
                if (_internalCache.ContainsKey(291)) return _internalCache[291]!;
				if (_p_390.hasValue || !String.IsNullOrEmpty(_p_390.text)) return _p_390;
				// Gated like P_387 on P_153sposob and P_159sposob; key 291.
				return _internalCache[291] = new NullableDecimal(FieldType.Currency, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_390dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_390dspr));
			}
			set => _p_390 = value;
		}

		#endregion

		#region P_390dg

		public override NullableDecimal P_390dg {
            get => _p_390dg; 
            set => _p_390dg = value;
        }

		#endregion

		#region P_390dspr

		public override NullableDecimal P_390dspr {
            get => _p_390dspr; 
            set => _p_390dspr = value;
        }

		#endregion

		#region P_391

		public override NullableDecimal P_391 {
            get {
                if (_internalCache.ContainsKey(292)) return _internalCache[292]!;
				if (_p_391.hasValue || !String.IsNullOrEmpty(_p_391.text)) return _p_391;
				// Ungated like P_388, plain dg plus dspr; key 292.
				return _internalCache[292] = new NullableDecimal(FieldType.Currency, P_391dg + P_391dspr);
			}
			set => _p_391 = value;
		}

		#endregion

		#region P_391dg

		public override NullableDecimal P_391dg {
            get => _p_391dg; 
            set => _p_391dg = value;
        }

		#endregion

		#region P_391dspr

		public override NullableDecimal P_391dspr {
            get => _p_391dspr; 
            set => _p_391dspr = value;
        }

		#endregion

		#region P_392

		public override NullableDecimal P_392 {
            get {
                if (_internalCache.ContainsKey(293)) return _internalCache[293]!;
				if (_p_392.hasValue || !String.IsNullOrEmpty(_p_392.text)) return _p_392;
				// Adds P_153 and P_159 as whole fields rather than any dg/dspr parts; key 293.
				return _internalCache[293] = new NullableDecimal(FieldType.Currency, P_153 + P_159);
			}
			set => _p_392 = value;
		}

		#endregion

		#region P_393

		/// <summary>
		/// P_393 to P_398 are stored only and are six of the twelve addends of P_399. A change to
		/// them after P_399 has been cached does not show in P_399 until its key 294 entry is
		/// removed.
		/// </summary>
		public override NullableDecimal P_393 {
            get => _p_393; 
            set => _p_393 = value;
        }

		#endregion

		#region P_394

		public override NullableDecimal P_394 {
            get => _p_394; 
            set => _p_394 = value;
        }

		#endregion

		#region P_395

		public override NullableDecimal P_395 {
            get => _p_395; 
            set => _p_395 = value;
        }

		#endregion

		#region P_396

		public override NullableDecimal P_396 {
            get => _p_396; 
            set => _p_396 = value;
        }

		#endregion

		#region P_397

		public override NullableDecimal P_397 {
            get => _p_397; 
            set => _p_397 = value;
        }

		#endregion

		#region P_398

		public override NullableDecimal P_398 {
            get => _p_398; 
            set => _p_398 = value;
        }

		#endregion

		#region P_399

		public override NullableDecimal P_399 {
            get {
                if (_internalCache.ContainsKey(294)) return _internalCache[294]!;
				if (_p_399.hasValue || !String.IsNullOrEmpty(_p_399.text)) return _p_399;
				// Twelve addends: the six fields P_368 to P_373, then the six stored fields P_393
				// to P_398; key 294.
				return _internalCache[294] = new NullableDecimal(FieldType.Currency, P_368 + P_369 + P_370 + P_371 + P_372 + P_373 + P_393 + P_394 + P_395 + P_396 + P_397 + P_398);
			}
			set => _p_399 = value;
		}

		#endregion

		#region P_400

		/// <summary>
		/// P_400 to P_405 play the same role for P_406 that P_393 to P_398 play for P_399.
		/// </summary>
		public override NullableDecimal P_400 {
            get => _p_400; 
            set => _p_400 = value;
        }

		#endregion

		#region P_401

		public override NullableDecimal P_401 {
            get => _p_401; 
            set => _p_401 = value;
        }

		#endregion

		#region P_402

		public override NullableDecimal P_402 {
            get => _p_402; 
            set => _p_402 = value;
        }

		#endregion

		#region P_403

		public override NullableDecimal P_403 {
            get => _p_403; 
            set => _p_403 = value;
        }

		#endregion

		#region P_404

		public override NullableDecimal P_404 {
            get => _p_404; 
            set => _p_404 = value;
        }

		#endregion

		#region P_405

		public override NullableDecimal P_405 {
            get => _p_405; 
            set => _p_405 = value;
        }

		#endregion

		#region P_406

		public override NullableDecimal P_406 {
            get {
                if (_internalCache.ContainsKey(295)) return _internalCache[295]!;
				if (_p_406.hasValue || !String.IsNullOrEmpty(_p_406.text)) return _p_406;
				// Mirrors P_399 with P_374 to P_379 and P_400 to P_405; key 295.
				return _internalCache[295] = new NullableDecimal(FieldType.Currency, P_374 + P_375 + P_376 + P_377 + P_378 + P_379 + P_400 + P_401 + P_402 + P_403 + P_404 + P_405);
			}
			set => _p_406 = value;
		}

		#endregion

		#region P_407

		public override NullableDecimal P_407 {
            get {
                if (_internalCache.ContainsKey(296)) return _internalCache[296]!;
				if (_p_407.hasValue || !String.IsNullOrEmpty(_p_407.text)) return _p_407;
				// Gated like P_387 on P_153sposob and P_159sposob; key 296.
				return _internalCache[296] = new NullableDecimal(FieldType.Currency, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_407dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_407dspr));
			}
			set => _p_407 = value;
		}

		#endregion

		#region P_407dg

		public override NullableDecimal P_407dg {
            get => _p_407dg; 
            set => _p_407dg = value;
        }

		#endregion

		#region P_407dspr

		public override NullableDecimal P_407dspr {
            get => _p_407dspr; 
            set => _p_407dspr = value;
        }

		#endregion

		#region P_408

		public override NullableDecimal P_408 {
            get {
                if (_internalCache.ContainsKey(297)) return _internalCache[297]!;
				if (_p_408.hasValue || !String.IsNullOrEmpty(_p_408.text)) return _p_408;
				// Gated like P_387; key 297.
				return _internalCache[297] = new NullableDecimal(FieldType.Currency, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_408dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_408dspr));
			}
			set => _p_408 = value;
		}

		#endregion

		#region P_408dg

		public override NullableDecimal P_408dg {
            get => _p_408dg; 
            set => _p_408dg = value;
        }

		#endregion

		#region P_408dspr

		public override NullableDecimal P_408dspr {
            get => _p_408dspr; 
            set => _p_408dspr = value;
        }

		#endregion

		#region P_409

		public override NullableDecimal P_409 {
            get {
                if (_internalCache.ContainsKey(298)) return _internalCache[298]!;
				if (_p_409.hasValue || !String.IsNullOrEmpty(_p_409.text)) return _p_409;
				// Ungated dg plus dspr, matching the untested P_409dg and P_409dspr terms in
				// P_413dg and P_413dspr; key 298.
				return _internalCache[298] = new NullableDecimal(FieldType.Currency, P_409dg + P_409dspr);
			}
			set => _p_409 = value;
		}

		#endregion

		#region P_409dg

		public override NullableDecimal P_409dg {
            get => _p_409dg; 
            set => _p_409dg = value;
        }

		#endregion

		#region P_409dspr

		public override NullableDecimal P_409dspr {
            get => _p_409dspr; 
            set => _p_409dspr = value;
        }

		#endregion

		#region P_410

		public override NullableDecimal P_410 {
            get {
                if (_internalCache.ContainsKey(299)) return _internalCache[299]!;
				if (_p_410.hasValue || !String.IsNullOrEmpty(_p_410.text)) return _p_410;
				// Gated like P_387; key 299.
				return _internalCache[299] = new NullableDecimal(FieldType.Currency, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_410dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_410dspr));
			}
			set => _p_410 = value;
		}

		#endregion

		#region P_410dg

		public override NullableDecimal P_410dg {
            get => _p_410dg; 
            set => _p_410dg = value;
        }

		#endregion

		#region P_410dspr

		public override NullableDecimal P_410dspr {
            get => _p_410dspr; 
            set => _p_410dspr = value;
        }

		#endregion

		#region P_411

		public override NullableDecimal P_411 {
            get {
                if (_internalCache.ContainsKey(300)) return _internalCache[300]!;
				if (_p_411.hasValue || !String.IsNullOrEmpty(_p_411.text)) return _p_411;
				// Gated like P_387; key 300.
				return _internalCache[300] = new NullableDecimal(FieldType.Currency, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_411dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_411dspr));
			}
			set => _p_411 = value;
		}

		#endregion

		#region P_411dg

		public override NullableDecimal P_411dg {
            get => _p_411dg; 
            set => _p_411dg = value;
        }

		#endregion

		#region P_411dspr

		public override NullableDecimal P_411dspr {
            get => _p_411dspr; 
            set => _p_411dspr = value;
        }

		#endregion

		#region P_412

		public override NullableDecimal P_412 {
            get {
                if (_internalCache.ContainsKey(301)) return _internalCache[301]!;
				if (_p_412.hasValue || !String.IsNullOrEmpty(_p_412.text)) return _p_412;
				// Ungated dg plus dspr, like P_409; key 301.
				return _internalCache[301] = new NullableDecimal(FieldType.Currency, P_412dg + P_412dspr);
			}
			set => _p_412 = value;
		}

		#endregion

		#region P_412dg

		public override NullableDecimal P_412dg {
            get => _p_412dg; 
            set => _p_412dg = value;
        }

		#endregion

		#region P_412dspr

		public override NullableDecimal P_412dspr {
            get => _p_412dspr; 
            set => _p_412dspr = value;
        }

		#endregion

		#region P_413

		public override NullableDecimal P_413 {
            get {
                if (_internalCache.ContainsKey(302)) return _internalCache[302]!;
				if (_p_413.hasValue || !String.IsNullOrEmpty(_p_413.text)) return _p_413;
				// Adds the two column totals below. Each of these is itself cached and can be
				// entered, so an entered P_413dg flows into this sum at the moment it is computed;
				// key 302.
				return _internalCache[302] = new NullableDecimal(FieldType.Currency, P_413dg + P_413dspr);
			}
			set => _p_413 = value;
		}

		#endregion

		#region P_413dg

		public override NullableDecimal P_413dg {
            get {
                if (_internalCache.ContainsKey(303)) return _internalCache[303]!;
				if (_p_413dg.hasValue || !String.IsNullOrEmpty(_p_413dg.text)) return _p_413dg;
				// Twelve addends. Eight pass through APit.IIF on P_153sposob being Miesięczne:
				// P_380dg, P_381dg, P_383dg, P_384dg, P_407dg, P_408dg, P_410dg and P_411dg. Four
				// are added as they stand: P_382dg, P_385dg, P_409dg and P_412dg. This matches
				// which of the row totals P_407 to P_412 test the method and which do not; key
				// 303.
				return _internalCache[303] = new NullableDecimal(FieldType.Currency, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_380dg) + APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_381dg) + P_382dg + APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_383dg) + APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_384dg) + P_385dg + APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_407dg) + APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_408dg) + P_409dg + APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_410dg) + APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_411dg) + P_412dg);
			}
			set => _p_413dg = value;
		}

		#endregion

		#region P_413dspr

		public override NullableDecimal P_413dspr {
            get {
                if (_internalCache.ContainsKey(304)) return _internalCache[304]!;
				if (_p_413dspr.hasValue || !String.IsNullOrEmpty(_p_413dspr.text)) return _p_413dspr;
				// The same twelve rows on the dspr side, with the eight tested rows checked
				// against P_159sposob instead of P_153sposob; key 304.
				return _internalCache[304] = new NullableDecimal(FieldType.Currency, APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_380dspr) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_381dspr) + P_382dspr + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_383dspr) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_384dspr) + P_385dspr + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_407dspr) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_408dspr) + P_409dspr + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_410dspr) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_411dspr) + P_412dspr);
			}
			set => _p_413dspr = value;
		}

		#endregion

		#region P_414

		public override NullableDecimal P_414 {
            get {
                if (_internalCache.ContainsKey(305)) return _internalCache[305]!;
				if (_p_414.hasValue || !String.IsNullOrEmpty(_p_414.text)) return _p_414;
				// Passes through APit.IIF on either P_416_Dodatek or P_417_Dodatek being above
				// zero. The amount is P_414_SpolZdrow minus P_414_SpolZdrowInne, given to APit.MAX
				// with null as the other operand; for example 1200 less 200 gives 1000. Reading
				// this computes and caches both Dodatek members; key 305.
				return _internalCache[305] = new NullableDecimal(FieldType.Currency, APit.IIF(P_416_Dodatek > 0 || P_417_Dodatek > 0, APit.MAX(null, P_414_SpolZdrow - P_414_SpolZdrowInne)));
			}
			set => _p_414 = value;
		}

		#endregion

		#region P_414_SpolZdrow

		public override NullableDecimal P_414_SpolZdrow {
			// Has no setter and no entered-value check: it is always the key-306 cached sum of
			// seven sources, the four P_208 inputs and the three P_414 inputs. Changes to those
			// inputs after the first read do not show until the entry is removed.
			get => _internalCache.ContainsKey(306) ? _internalCache[306]! : (_internalCache[306] = new NullableDecimal(FieldType.Currency, P_208_zPIT11 + P_208_zPIT11_26E + P_208_zPIT11_nieodliczane + P_208_zDG + P_414_zPIT11 + P_414_zPIT40A11A + P_414_zDGN_Zdrowotna));
		}

		#endregion

		#region P_414_SpolZdrowInne

		/// <summary>
		/// Entered amount subtracted from P_414_SpolZdrow in P_414.
		/// </summary>
		public override NullableDecimal P_414_SpolZdrowInne {
            get => _p_414_SpolZdrowInne; 
            set => _p_414_SpolZdrowInne = value;
        }

		#endregion

		#region P_414_zDGN_Zdrowotna

		public override NullableDecimal P_414_zDGN_Zdrowotna {
            get => _p_414_zDGN_Zdrowotna; 
            set => _p_414_zDGN_Zdrowotna = value;
        }

		#endregion

		#region P_414_zPIT11

		public override NullableDecimal P_414_zPIT11 {
            get => _p_414_zPIT11; 
            set => _p_414_zPIT11 = value;
        }

		#endregion

		#region P_414_zPIT40A11A

		public override NullableDecimal P_414_zPIT40A11A {
            get => _p_414_zPIT40A11A; 
            set => _p_414_zPIT40A11A = value;
        }

		#endregion

		#region P_415

		public override NullableDecimal P_415 {
            get {
                if (_internalCache.ContainsKey(307)) return _internalCache[307]!;
				if (_p_415.hasValue || !String.IsNullOrEmpty(_p_415.text)) return _p_415;
				// Same Dodatek test as P_414. When P_415_CzyWspolnie holds, the amount is
				// P_415_SpolZdrow minus P_415_SpolZdrowInne; otherwise it is P_415_SkladkiM.
				// Either is then given to APit.MAX with null; key 307.
				return _internalCache[307] = new NullableDecimal(FieldType.Currency, APit.IIF(P_416_Dodatek > 0 || P_417_Dodatek > 0, APit.MAX(null, APit.IIF(P_415_CzyWspolnie, P_415_SpolZdrow - P_415_SpolZdrowInne, P_415_SkladkiM))));
			}
			set => _p_415 = value;
		}

		#endregion

		#region P_415_CzyWspolnie

		public override bool P_415_CzyWspolnie {
			// Read-only alias of P_6_WspolnieLubZeZmarlym that is not cached, so it follows that
			// flag on every read. It picks the formula in P_415 and gates P_417, although those
			// two results, once cached, do not follow later flag changes.
			get => P_6_WspolnieLubZeZmarlym;
		}

		#endregion

		#region P_415_SkladkiM

		/// <summary>
		/// Used by P_415 in place of the P_415_SpolZdrow difference when P_415_CzyWspolnie is
		/// false.
		/// </summary>
		public override NullableDecimal P_415_SkladkiM {
            get => _p_415_SkladkiM; 
            set => _p_415_SkladkiM = value;
        }

		#endregion

		#region P_415_SpolZdrow

		public override NullableDecimal P_415_SpolZdrow {
			// Counterpart of P_414_SpolZdrow built from the four P_209 inputs and the three P_415
			// inputs; cached under key 308, with no setter.
			get => _internalCache.ContainsKey(308) ? _internalCache[308]! : (_internalCache[308] = new NullableDecimal(FieldType.Currency, P_209_zPIT11 + P_209_zPIT11_26E + P_209_zPIT11_nieodliczane + P_209_zDG + P_415_zPIT11 + P_415_zPIT40A11A + P_415_zDGN_Zdrowotna));
		}

		#endregion

		#region P_415_SpolZdrowInne

		public override NullableDecimal P_415_SpolZdrowInne {
            get => _p_415_SpolZdrowInne; 
            set => _p_415_SpolZdrowInne = value;
        }

		#endregion

		#region P_415_zDGN_Zdrowotna

		public override NullableDecimal P_415_zDGN_Zdrowotna {
            get => _p_415_zDGN_Zdrowotna; 
            set => _p_415_zDGN_Zdrowotna = value;
        }

		#endregion

		#region P_415_zPIT11

		public override NullableDecimal P_415_zPIT11 {
            get => _p_415_zPIT11; 
            set => _p_415_zPIT11 = value;
        }

		#endregion

		#region P_415_zPIT40A11A

		public override NullableDecimal P_415_zPIT40A11A {
            get => _p_415_zPIT40A11A; 
            set => _p_415_zPIT40A11A = value;
        }

		#endregion

		#region P_416

		public override NullableDecimal P_416 {
            get {
                if (_internalCache.ContainsKey(309)) return _internalCache[309]!;
				if (_p_416.hasValue || !String.IsNullOrEmpty(_p_416.text)) return _p_416;
				// Passes P_416_Dodatek through only when it is above zero. Unlike P_417, it does
				// not depend on P_415_CzyWspolnie; key 309.
				return _internalCache[309] = new NullableDecimal(FieldType.Currency, APit.IIF((P_416_Dodatek > 0), P_416_Dodatek));
			}
			set => _p_416 = value;
		}

		#endregion

		#region P_416_Dodatek

		public override NullableDecimal P_416_Dodatek {
            get {
                if (_internalCache.ContainsKey(310)) return _internalCache[310]!;
				// Reads only _PIT_O[0], so _PIT_O must hold an element at index 0 before this is
				// first read. It takes P_50_Recznie or P_50_Automatycznie depending on whether
				// P_50_CzyAutomatycznie is NIE, then subtracts P_50. For example, a chosen 800
				// with P_50 of 500 gives 300. There is no entered-value path, and the key-310
				// result stays fixed until removed.
				return _internalCache[310] = new NullableDecimal(FieldType.Currency, APit.IIF(_PIT_O[0].P_50_CzyAutomatycznie == CzyAutomatycznie.NIE, _PIT_O[0].P_50_Recznie, _PIT_O[0].P_50_Automatycznie) - _PIT_O[0].P_50);
			}
		}

		#endregion

		#region P_417

		public override NullableDecimal P_417 {
            get {
                if (_internalCache.ContainsKey(311)) return _internalCache[311]!;
				if (_p_417.hasValue || !String.IsNullOrEmpty(_p_417.text)) return _p_417;
				// Needs both a positive P_417_Dodatek and P_415_CzyWspolnie, so the second Dodatek
				// counts only in the joint case; key 311.
				return _internalCache[311] = new NullableDecimal(FieldType.Currency, APit.IIF(P_417_Dodatek > 0 && P_415_CzyWspolnie, P_417_Dodatek));
			}
			set => _p_417 = value;
		}

		#endregion

		#region P_417_Dodatek

		public override NullableDecimal P_417_Dodatek {
            get {
                if (_internalCache.ContainsKey(312)) return _internalCache[312]!;
				// Same scheme as P_416_Dodatek over the P_51 fields of _PIT_O[0], with the same
				// need for an element at index 0; key 312.
				return _internalCache[312] = new NullableDecimal(FieldType.Currency, APit.IIF(_PIT_O[0].P_51_CzyAutomatycznie == CzyAutomatycznie.NIE, _PIT_O[0].P_51_Recznie, _PIT_O[0].P_51_Automatycznie) - _PIT_O[0].P_51);
			}
		}

		#endregion

		#region P_418

		public override NullableDecimal P_418 {
            get {
                if (_internalCache.ContainsKey(313)) return _internalCache[313]!;
				if (_p_418.hasValue || !String.IsNullOrEmpty(_p_418.text)) return _p_418;
				// Under the Dodatek test, takes APit.MIN of the Dodatek total P_416 + P_417 and
				// the contribution total P_414 + P_415, then APit.MAX against 0. Example: 300 +
				// 200 = 500 and 350 + 100 = 450, so MIN gives 450 and MAX(0, 450) leaves 450.
				// Computing it reads P_414 to P_417 and caches each that is not entered; key 313.
				return _internalCache[313] = new NullableDecimal(FieldType.Currency, APit.IIF(P_416_Dodatek > 0 || P_417_Dodatek > 0, APit.MAX(0, APit.MIN(P_416 + P_417, P_414 + P_415))));
			}
			set => _p_418 = value;
		}

		#endregion

		#region P_419

		public override NullableDecimal P_419 {
            get {
                if (_internalCache.ContainsKey(314)) return _internalCache[314]!;
				if (_p_419.hasValue || !String.IsNullOrEmpty(_p_419.text)) return _p_419;
				// Sixteen addends: P_413, P_406, P_361, P_354 and twelve fields from P_81 to
				// P_204. Computing it also computes and caches P_413 and P_406 unless they are
				// entered or already cached; key 314.
				return _internalCache[314] = new NullableDecimal(FieldType.Currency, P_413 + P_406 + P_361 + P_354 + P_81 + P_86 + P_102 + P_109 + P_128 + P_143 + P_148 + P_164 + P_171 + P_190 + P_203 + P_204);
			}
			set => _p_419 = value;
		}

		#endregion

		#region P_420

		public override NullableDecimal P_420 {
            get {
                if (_internalCache.ContainsKey(315)) return _internalCache[315]!;
				if (_p_420.hasValue || !String.IsNullOrEmpty(_p_420.text)) return _p_420;
				// P_347 plus P_399 less P_306, given to APit.MAX against 0. For example, 1000 +
				// 200 - 1500 = -300 becomes 0, while 1000 + 600 - 1500 = 100 stays 100; key 315.
				return _internalCache[315] = new NullableDecimal(FieldType.Currency, APit.MAX(P_347 + P_399 - P_306, 0));
			}
			set => _p_420 = value;
		}

		#endregion

		#region P_421

		public override NullableDecimal P_421 {
            get {
                if (_internalCache.ContainsKey(316)) return _internalCache[316]!;
				if (_p_421.hasValue || !String.IsNullOrEmpty(_p_421.text)) return _p_421;
				// Adds the two stored parts P_421_zGroszami and P_421_Calkowity; since both are
				// plain fields, only this total is cached, under key 316.
				return _internalCache[316] = new NullableDecimal(FieldType.Currency, P_421_zGroszami + P_421_Calkowity);
			}
			set => _p_421 = value;
		}

		#endregion

		#region P_421_Calkowity

		public override NullableDecimal P_421_Calkowity {
            get => _p_421_Calkowity; 
            set => _p_421_Calkowity = value;
        }

		#endregion

		#region P_421_zGroszami

		public override NullableDecimal P_421_zGroszami {
            get => _p_421_zGroszami; 
            set => _p_421_zGroszami = value;
        }

		#endregion

	}
}
