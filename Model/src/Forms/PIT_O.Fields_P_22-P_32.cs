using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms
{
	public partial class PIT_O : PIT_O_dummy
	{
		/// <summary>
		/// Adds three SUMA terms of P_22_Darowizna, one for each parent type PIT_28, PIT_36 and
		/// PIT_37, each taken over the _PIT_O array that ParentAs reaches through that parent. The
		/// sum is cached under key 38.
		/// </summary>
		public override NullableDecimal P_22_Suma
		{
			get
			{
				var key = 38;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				return _internalCache[key] = new NullableDecimal
					(
						FieldType.Currency,
						SUMA<PIT_O_dummy>(this.ParentAs<PIT_28_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_22_Darowizna) +
						SUMA<PIT_O_dummy>(this.ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_22_Darowizna) +
						SUMA<PIT_O_dummy>(this.ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_22_Darowizna)
					);
			}
		}
		/// <summary>
		/// Empty when P_4 &gt; 1 or P_23_Suma is empty; otherwise P_23_Suma is clamped to the
		/// income left after P_11 to P_21 and floored at 0. Example: Suma 3000, income 5000 and
		/// earlier lines totalling 4000 give MIN(3000, 1000) = 1000. Earlier lines totalling 6000
		/// give a negative remainder, so the result is 0.
		/// </summary>
		public override NullableDecimal P_23
		{
			get
			{
				var key = 39;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				// A value set through the setter is returned as it is, without the clamp, and it
				// is not written to the cache.
				if (_p_23.hasValue || !string.IsNullOrEmpty(_p_23.text))
					return _p_23;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_4 > 1 || EMPTY(P_23_Suma),
							default(NullableDecimal),
							MAX(0,
								MIN(
									P_23_Suma,
									P_B_DochodUlgi_28p36p37p - P_11 - P_13 - P_15 - P_17 - P_19 - P_21))
							)
						);
			}

			// The getter checks the cache before this field, so a value set after key 39 has been
			// cached is only seen once that entry is gone.
			set
			{
				_p_23 = value;
			}
		}
		public override NullableDecimal P_23_BezLimitu
		{
			get => _p_23_BezLimitu;
			set => _p_23_BezLimitu = value;
		}

		public override NullableDecimal P_23_I
		{
			get => _p_23_I;
			set => _p_23_I = value;
		}

		public override NullableDecimal P_23_II
		{
			get => _p_23_II;
			set => _p_23_II = value;
		}

		public override NullableDecimal P_23_III
		{
			get => _p_23_III;
			set => _p_23_III = value;
		}

		public override NullableDecimal P_23_IV
		{
			get => _p_23_IV;
			set => _p_23_IV = value;
		}

		public override NullableDecimal P_23_IX
		{
			get => _p_23_IX;
			set => _p_23_IX = value;
		}

		/// <summary>
		/// Fixed cap of 2280 applied to each of the four single items in P_23_Suma, and reused by
		/// P_24_Suma.
		/// </summary>
		public override NullableDecimal P_23_Limit => new NullableDecimal(FieldType.Currency, 2280);
		public override NullableDecimal P_23_Pieluchomajtki
		{
			get => _p_23_Pieluchomajtki;
			set => _p_23_Pieluchomajtki = value;
		}

		public override NullableDecimal P_23_Pies
		{
			get => _p_23_Pies;
			set => _p_23_Pies = value;
		}

		public override NullableDecimal P_23_Przewodnik
		{
			get => _p_23_Przewodnik;
			set => _p_23_Przewodnik = value;
		}

		public override NullableDecimal P_23_Samochod
		{
			get => _p_23_Samochod;
			set => _p_23_Samochod = value;
		}

		/// <summary>
		/// The monthly total and P_23_BezLimitu are added in full, while each of the four single
		/// items is cut to P_23_Limit. For example, P_23_Pies of 3000 contributes only 2280.
		/// </summary>
		public override NullableDecimal P_23_Suma
		{
			get
			{
				var key = 40;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				return _internalCache[key] = new NullableDecimal(
					FieldType.Currency,
					P_23_SumaMiesiecy +
					MIN(P_23_Pies, P_23_Limit) +
					MIN(P_23_Przewodnik, P_23_Limit) +
					MIN(P_23_Pieluchomajtki, P_23_Limit) +
					MIN(P_23_Samochod, P_23_Limit) +
					P_23_BezLimitu
					);
			}
		}

		/// <summary>
		/// For each of the twelve months only the part above 100 counts, and a month under 100 adds
		/// 0. Example: I = 250 and II = 80 give 150 + 0 = 150.
		/// </summary>
		public override NullableDecimal P_23_SumaMiesiecy
		{
			get
			{
				var key = 41;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];

				return _internalCache[key] = new NullableDecimal(
					FieldType.Currency,
					MAX(
						default(NullableDecimal),
						IIF(
							P_23_I >= 100,
							P_23_I - 100, 0) +
						IIF(
							P_23_II >= 100,
							P_23_II - 100, 0) +
						IIF(
							P_23_III >= 100,
							P_23_III - 100, 0) +
						IIF(
							P_23_IV >= 100,
							P_23_IV - 100, 0) +
						IIF(
							P_23_V >= 100,
							P_23_V - 100, 0) +
						IIF(
							P_23_VI >= 100,
							P_23_VI - 100, 0) +
						IIF(
							P_23_VII >= 100,
							P_23_VII - 100, 0) +
						IIF(
							P_23_VIII >= 100,
							P_23_VIII - 100, 0) +
						IIF(
							P_23_IX >= 100,
							P_23_IX - 100, 0) +
						IIF(
							P_23_X >= 100,
							P_23_X - 100, 0) +
						IIF(
							P_23_XI >= 100,
							P_23_XI - 100, 0) +
						IIF(
							P_23_XII >= 100,
							P_23_XII - 100, 0)
					)
				);
			}
		}

		public override NullableDecimal P_23_V
		{
			get => _p_23_V;
			set => _p_23_V = value;
		}

		public override NullableDecimal P_23_VI
		{
			get => _p_23_VI;
			set => _p_23_VI = value;
		}

		public override NullableDecimal P_23_VII
		{
			get => _p_23_VII;
			set => _p_23_VII = value;
		}

		public override NullableDecimal P_23_VIII
		{
			get => _p_23_VIII;
			set => _p_23_VIII = value;
		}

		public override NullableDecimal P_23_X
		{
			get => _p_23_X;
			set => _p_23_X = value;
		}

		public override NullableDecimal P_23_XI
		{
			get => _p_23_XI;
			set => _p_23_XI = value;
		}

		public override NullableDecimal P_23_XII
		{
			get => _p_23_XII;
			set => _p_23_XII = value;
		}
		/// <summary>
		/// Same scheme as P_23 for the even column: P_24_Suma is clamped to P_B_DochodUlgi_36m37m
		/// minus P_12 to P_22, floored at 0, and it is empty when P_4 &gt; 1. It is cached under
		/// key 42.
		/// </summary>
		public override NullableDecimal P_24
		{
			get
			{
				var key = 42;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				if (_p_24.hasValue || !string.IsNullOrEmpty(_p_24.text))
					return _p_24;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_4 > 1 || EMPTY(P_24_Suma),
							default(NullableDecimal),
							MAX(0, MIN(P_24_Suma, P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22))
							)
						);
			}

			set
			{
				_p_24 = value;
			}
		}
		public override NullableDecimal P_24_BezLimitu
		{
			get => _p_24_BezLimitu;
			set => _p_24_BezLimitu = value;
		}

		public override NullableDecimal P_24_I
		{
			get => _p_24_I;
			set => _p_24_I = value;
		}

		public override NullableDecimal P_24_II
		{
			get => _p_24_II;
			set => _p_24_II = value;
		}

		public override NullableDecimal P_24_III
		{
			get => _p_24_III;
			set => _p_24_III = value;
		}

		public override NullableDecimal P_24_IV
		{
			get => _p_24_IV;
			set => _p_24_IV = value;
		}

		public override NullableDecimal P_24_IX
		{
			get => _p_24_IX;
			set => _p_24_IX = value;
		}

		public override NullableDecimal P_24_Pieluchomajtki
		{
			get => _p_24_Pieluchomajtki;
			set => _p_24_Pieluchomajtki = value;
		}

		public override NullableDecimal P_24_Pies
		{
			get => _p_24_Pies;
			set => _p_24_Pies = value;
		}

		public override NullableDecimal P_24_Przewodnik
		{
			get => _p_24_Przewodnik;
			set => _p_24_Przewodnik = value;
		}

		public override NullableDecimal P_24_Samochod
		{
			get => _p_24_Samochod;
			set => _p_24_Samochod = value;
		}

		/// <summary>
		/// There is no separate P_24 limit; the four single items are capped by P_23_Limit, just as
		/// in P_23_Suma.
		/// </summary>
		public override NullableDecimal P_24_Suma
		{
			get
			{
				var key = 43;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];

				return _internalCache[key] = new NullableDecimal(
					FieldType.Currency,
					P_24_SumaMiesiecy +
					MIN(P_24_Pies, P_23_Limit) +
					MIN(P_24_Przewodnik, P_23_Limit) +
					MIN(P_24_Pieluchomajtki, P_23_Limit) +
					MIN(P_24_Samochod, P_23_Limit) +
					P_24_BezLimitu
					);
			}
		}

		public override NullableDecimal P_24_SumaMiesiecy
		{
			get
			{
				var key = 44;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];

				// The same 100-per-month threshold as P_23_SumaMiesiecy, but the result uses
				// FieldType.Currency rather than Wote.
				return _internalCache[key] = new NullableDecimal(
					FieldType.Currency,
					MAX(
						default(NullableDecimal),
						IIF(
							P_24_I >= 100,
							P_24_I - 100, 0) +
						IIF(
							P_24_II >= 100,
							P_24_II - 100, 0) +
						IIF(
							P_24_III >= 100,
							P_24_III - 100, 0) +
						IIF(
							P_24_IV >= 100,
							P_24_IV - 100, 0) +
						IIF(
							P_24_V >= 100,
							P_24_V - 100, 0) +
						IIF(
							P_24_VI >= 100,
							P_24_VI - 100, 0) +
						IIF(
							P_24_VII >= 100,
							P_24_VII - 100, 0) +
						IIF(
							P_24_VIII >= 100,
							P_24_VIII - 100, 0) +
						IIF(
							P_24_IX >= 100,
							P_24_IX - 100, 0) +
						IIF(
							P_24_X >= 100,
							P_24_X - 100, 0) +
						IIF(
							P_24_XI >= 100,
							P_24_XI - 100, 0) +
						IIF(
							P_24_XII >= 100,
							P_24_XII - 100, 0)
					)
				);
			}
		}

		public override NullableDecimal P_24_V
		{
			get => _p_24_V;
			set => _p_24_V = value;
		}

		public override NullableDecimal P_24_VI
		{
			get => _p_24_VI;
			set => _p_24_VI = value;
		}

		public override NullableDecimal P_24_VII
		{
			get => _p_24_VII;
			set => _p_24_VII = value;
		}

		public override NullableDecimal P_24_VIII
		{
			get => _p_24_VIII;
			set => _p_24_VIII = value;
		}

		public override NullableDecimal P_24_X
		{
			get => _p_24_X;
			set => _p_24_X = value;
		}

		public override NullableDecimal P_24_XI
		{
			get => _p_24_XI;
			set => _p_24_XI = value;
		}

		public override NullableDecimal P_24_XII
		{
			get => _p_24_XII;
			set => _p_24_XII = value;
		}
		/// <summary>
		/// The amount is P_25_Odliczenie rather than a sum. The remaining-income cap now also
		/// subtracts P_23, so P_23 is computed before P_25 can be.
		/// </summary>
		public override NullableDecimal P_25
		{
			get
			{
				var key = 45;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				if (_p_25.hasValue || !string.IsNullOrEmpty(_p_25.text))
					return _p_25;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_4 > 1 || EMPTY(P_25_Odliczenie),
							default(NullableDecimal),
							MAX(
								0,
								MIN(
									P_25_Odliczenie,
									P_B_DochodUlgi_28p36p37p - P_11 - P_13 - P_15 - P_17 - P_19 - P_21 - P_23)))
						);
			}

			set
			{
				_p_25 = value;
			}
		}

		/// <summary>
		/// Reads and writes the same backing field as P_25_Odliczenie, so both names always show
		/// the same value.
		/// </summary>
		public NullableDecimal Z11_ZwrotSwiadczen_P
		{
			get
			{
				return
					P_25_Odliczenie;
			}
			set
			{
				P_25_Odliczenie =
					value;
			}
		}
		public override NullableDecimal P_25_Odliczenie
		{
			get => _p_25_Odliczenie;
			set => _p_25_Odliczenie = value;
		}

		/// <summary>
		/// Always reports P_25_Rodzaj; the setter discards what it is given.
		/// </summary>
		public override Rodzaj Rodzaj
		{
			get => P_25_Rodzaj;
			set { }
		}
		/// <summary>
		/// Gives Malzonek only when the parent is a PIT_28 whose P_rodzaj is Malzonek, and Melsarel
		/// in every other case. It is not cached, so it follows the parent each time it is read.
		/// </summary>
		public override Rodzaj P_25_Rodzaj
		{
			get
			{
				return
					IIF<Rodzaj>(
						this.ParentIs<PIT_28>() && this.ParentAs<PIT_28_dummy, Rodzaj>(p => p.P_rodzaj) == Rodzaj.Malzonek,
						Rodzaj.Malzonek,
						Rodzaj.Melsarel
					);
			}
		}
		/// <summary>
		/// Mirror of P_25 for the even column: P_26_Odliczenie is capped by P_B_DochodUlgi_36m37m
		/// less P_12 to P_24, floored at 0, and cached under key 46.
		/// </summary>
		public override NullableDecimal P_26
		{
			get
			{
				var key = 46;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				if (_p_26.hasValue || !string.IsNullOrEmpty(_p_26.text))
					return _p_26;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_4 > 1 || EMPTY(P_26_Odliczenie),
							default(NullableDecimal),
							MAX(
								0,
								MIN(
									P_26_Odliczenie,
									P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22 - P_24
									)
								)
							)
						);
			}

			set
			{
				_p_26 = value;
			}
		}
		/// <summary>
		/// Reads and writes the same backing field as P_26_Odliczenie.
		/// </summary>
		public NullableDecimal Z11_ZwrotSwiadczen_M
		{
			get
			{
				return
					P_26_Odliczenie;
			}
			set
			{
				P_26_Odliczenie =
					value;
			}
		}
		public override NullableDecimal P_26_Odliczenie
		{
			get => _p_26_Odliczenie;
			set => _p_26_Odliczenie = value;
		}

		/// <summary>
		/// Unlike the other lines, this one does not test P_4. NieOdliczam gives an empty value,
		/// and PoRazPierwszy or PoRazDrugi gives the smallest of the claimed amount, the remaining
		/// income and P_27_InternetLimit, floored at 0. Any other P_27_Sposob gives 0. Example: a
		/// claim of 900, a remainder of 5000 and a limit of 760 give 760.
		/// </summary>
		public override NullableDecimal P_27
		{
			get
			{
				var key = 47;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				if (_p_27.hasValue || !string.IsNullOrEmpty(_p_27.text))
					return _p_27;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_27_Sposob == UlgaInternetNowa.NieOdliczam,
							default(NullableDecimal),
							IIF(
								P_27_Sposob == UlgaInternetNowa.PoRazPierwszy || P_27_Sposob == UlgaInternetNowa.PoRazDrugi,
								MAX(
									0,
									MIN(
										P_27_Odliczenie,
										P_B_DochodUlgi_28p36p37p - P_11 - P_13 - P_15 - P_17 - P_19 - P_21 - P_23 - P_25,
										P_27_InternetLimit
									)
								),
								0
							))
						);
			}

			set
			{
				_p_27 = value;
			}
		}
		/// <summary>
		/// Entered rather than fixed; P_28 also uses it as its cap.
		/// </summary>
		public override NullableDecimal P_27_InternetLimit
		{
			get => _p_27_InternetLimit;
			set => _p_27_InternetLimit = value;
		}

		public override NullableDecimal P_27_Odliczenie
		{
			get => _p_27_Odliczenie;
			set => _p_27_Odliczenie = value;
		}

		public override UlgaInternetNowa P_27_Sposob
		{
			get => _p_27_Sposob;
			set => _p_27_Sposob = value;
		}

		/// <summary>
		/// Same rules as P_27, but on the even column with P_28_Sposob and P_28_Odliczenie, while
		/// still capped by P_27_InternetLimit.
		/// </summary>
		public override NullableDecimal P_28
		{
			get
			{
				var key = 48;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				if (_p_28.hasValue || !string.IsNullOrEmpty(_p_28.text))
					return _p_28;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_28_Sposob == UlgaInternetNowa.NieOdliczam,
							default(NullableDecimal),
							IIF(
								P_28_Sposob == UlgaInternetNowa.PoRazPierwszy || P_28_Sposob == UlgaInternetNowa.PoRazDrugi,
								MAX(0,
									MIN(
										P_28_Odliczenie,
										P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22 - P_24 - P_26,
										P_27_InternetLimit
									)
								),
								0
							))
						);
			}

			set
			{
				_p_28 = value;
			}
		}
		public override NullableDecimal P_28_Odliczenie
		{
			get => _p_28_Odliczenie;
			set => _p_28_Odliczenie = value;
		}

		public override UlgaInternetNowa P_28_Sposob
		{
			get => _p_28_Sposob;
			set => _p_28_Sposob = value;
		}

		/// <summary>
		/// Uses the 36Lp income base and subtracts the odd lines up to P_27. The result is the
		/// smallest of the 53000 cap, that remainder and P_29_Odliczenie, floored at 0. Example: a
		/// claim of 60000 with a remainder of 80000 gives 53000.
		/// </summary>
		public override NullableDecimal P_29
		{
			get
			{
				var key = 49;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				if (_p_29.hasValue || !string.IsNullOrEmpty(_p_29.text))
					return _p_29;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_4 > 1 || EMPTY(P_29_Odliczenie),
							default(NullableDecimal),
							MAX(0,
								MIN(
									P_29_TermomodLimit,
									P_B_DochodUlgi_28p36p37p36Lp - P_11 - P_13 - P_15 - P_17 - P_19 - P_21 - P_23 - P_25 - P_27,
									P_29_Odliczenie
									)
								)
							)
						);
			}

			set
			{
				_p_29 = value;
			}
		}
		public override NullableDecimal P_29_Odliczenie
		{
			get => _p_29_Odliczenie;
			set => _p_29_Odliczenie = value;
		}

		/// <summary>
		/// Fixed cap shared by P_29 and P_30.
		/// </summary>
		public override NullableDecimal P_29_TermomodLimit => new NullableDecimal(FieldType.Currency, 53000);
		/// <summary>
		/// Even-column counterpart of P_29, capped by P_B_DochodUlgi_36m37m less P_12 to P_28 and
		/// by P_29_TermomodLimit; cached under key 50.
		/// </summary>
		public override NullableDecimal P_30
		{
			get
			{
				var key = 50;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				if (_p_30.hasValue || !string.IsNullOrEmpty(_p_30.text))
					return _p_30;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_4 > 1 || EMPTY(P_30_Odliczenie),
							default(NullableDecimal),
							MAX(0,
								MIN(
									P_29_TermomodLimit,
									P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22 - P_24 - P_26 - P_28,
									P_30_Odliczenie
									)
								)
							)
						);
			}

			set
			{
				_p_30 = value;
			}
		}
		public override NullableDecimal P_30_Odliczenie
		{
			get => _p_30_Odliczenie;
			set => _p_30_Odliczenie = value;
		}

		/// <summary>
		/// The cap is P_31_IkzeLimitDzialalnosc when P_31_Dzialalnosc is true and P_31_IkzeLimit
		/// otherwise. It is then combined with the 36Lp remainder after the odd lines up to P_29
		/// and with P_31_Odliczenie.
		/// </summary>
		public override NullableDecimal P_31
		{
			get
			{
				var key = 51;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				if (_p_31.hasValue || !string.IsNullOrEmpty(_p_31.text))
					return _p_31;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_4 > 1 || EMPTY(P_31_Odliczenie),
							default(NullableDecimal),
							MAX(0,
								MIN(
									IIF(P_31_Dzialalnosc, P_31_IkzeLimitDzialalnosc, P_31_IkzeLimit),
									P_B_DochodUlgi_28p36p37p36Lp - P_11 - P_13 - P_15 - P_17 - P_19 - P_21 - P_23 - P_25 - P_27 - P_29,
									P_31_Odliczenie
									)
								)
							)
						);
			}

			set
			{
				_p_31 = value;
			}
		}
		/// <summary>
		/// True when the parent PIT_36 has P_87 &gt; 0, when the parent PIT_36L has P_28 &gt; 0, or
		/// whenever the parent is a PIT_28.
		/// </summary>
		public override bool P_31_Dzialalnosc =>
			this.ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_87) > 0 ||
			this.ParentAs<PIT_36L_dummy, NullableDecimal>(p => p.P_28) > 0 ||
			this.ParentIs<PIT_28>();
		/// <summary>
		/// Cap for P_31 and P_32 when their activity flag is false.
		/// </summary>
		public override NullableDecimal P_31_IkzeLimit => new NullableDecimal(FieldType.Currency, 10407.60m);
		/// <summary>
		/// Cap for P_31 and P_32 when their activity flag is true.
		/// </summary>
		public override NullableDecimal P_31_IkzeLimitDzialalnosc => new NullableDecimal(FieldType.Currency, 15611.40m);
		public override NullableDecimal P_31_Odliczenie
		{
			get => _p_31_Odliczenie;
			set => _p_31_Odliczenie = value;
		}

		/// <summary>
		/// Same as P_31 on the even column, but the cap depends on P_32_Dzialalnosc, and the
		/// remainder subtracts P_12 to P_30 from P_B_DochodUlgi_36m37m.
		/// </summary>
		public override NullableDecimal P_32
		{
			get
			{
				var key = 52;
				if (_internalCache.ContainsKey(key))
					return _internalCache[key];
				if (_p_32.hasValue || !string.IsNullOrEmpty(_p_32.text))
					return _p_32;
				return _internalCache[key] =
					new NullableDecimal(
						FieldType.Currency,
						IIF(
							P_4 > 1 || EMPTY(P_32_Odliczenie),
							default(NullableDecimal),
							MAX(0,
								MIN(
									IIF(P_32_Dzialalnosc, P_31_IkzeLimitDzialalnosc, P_31_IkzeLimit),
									P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22 - P_24 - P_26 - P_28 - P_30,
									P_32_Odliczenie
									)
								)
							)
						);
			}

			set
			{
				_p_32 = value;
			}
		}
		/// <summary>
		/// True only when the parent PIT_36 has P_149 &gt; 0, so a PIT_28 or PIT_36L parent alone
		/// does not raise this line's cap.
		/// </summary>
		public override bool P_32_Dzialalnosc => this.ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_149) > 0;
		public override NullableDecimal P_32_Odliczenie
		{
			get => _p_32_Odliczenie;
			set => _p_32_Odliczenie = value;
		}
	}
}
