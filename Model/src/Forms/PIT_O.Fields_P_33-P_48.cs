/*
 * Computes the PIT_O deduction lines P_33 to P_48 from amounts the user claims and from figures
 * read off a parent PIT_28, PIT_36, PIT_36L or PIT_37 through ParentAs. Most line getters share
 * one pattern: return the entry stored in _internalCache under the line's integer key, else the
 * backing field when it has a value or text, else compute the line, store it in the cache and
 * return it. Odd lines draw on P_B_DochodUlgi_28p36p37p36Lp and even lines on
 * P_B_DochodUlgi_36m37m, and each subtracts the earlier lines of its column, so reading one line
 * evaluates every line above it. P_44 to P_47 cascade the same way against P_C_Podatek_28_36_37.
 */
using Common.Forms;
using Common;
using static Common.Forms.APit;
#nullable disable

namespace Model.Forms
{
	public partial class PIT_O : PIT_O_dummy
	{	
		// ******************** Z11: Składki na rzecz związków zawodowych
		public override NullableDecimal P_33 
		{ 
			// Cache key 53 is checked before _p_33, so once a computed value is cached it is
			// returned even if _p_33 is set later, for as long as key 53 stays in the cache. A
			// _p_33 holding a value or text is returned without being cached.
			get 
			{ 
				if (_internalCache.ContainsKey(53)) return _internalCache[53];

				// The result is null when P_4 > 1 or nothing is claimed. Otherwise it is the
				// smallest of the 840 cap, the income left after P_11 to P_31, and the claim,
				// floored at 0. For example, income 5000 with 4500 already deducted and a claim of
				// 1000 gives MIN(840, 500, 1000) = 500. Income already used up gives a negative
				// remainder, which MAX turns into 0.
				return (_p_33.hasValue || !string.IsNullOrEmpty(_p_33.text) ? _p_33 : _internalCache[53] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_33_Odliczenie), null, MAX(0, MIN(P_33_ZwiazkiZawodoweLimit, P_B_DochodUlgi_28p36p37p36Lp - P_11 - P_13 - P_15 - P_17 - P_19 - P_21 - P_23 - P_25 - P_27 - P_29 - P_31, P_33_Odliczenie)))));
			} 
			set 
			{
				_p_33 = value;
			} 
		}
		/// <summary>
		/// Alias; reading or writing it reads or writes the same _p_33_Odliczenie as
		/// P_33_Odliczenie.
		/// </summary>
		public NullableDecimal Z11_ZwiazkiZawodowe_P { get => P_33_Odliczenie; set => P_33_Odliczenie = value ; }
		public override NullableDecimal P_33_Odliczenie { get => _p_33_Odliczenie; set => _p_33_Odliczenie = value ; }
		/// <summary>
		/// A new NullableDecimal of 840 is built on each read. P_34 applies this same cap to its
		/// own column.
		/// </summary>
		public override NullableDecimal P_33_ZwiazkiZawodoweLimit => new NullableDecimal(FieldType.Currency, 840);
	

		public override NullableDecimal P_34 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(54)) return _internalCache[54];

				// Even-column twin of P_33. It uses the same 840 cap but takes its income from
				// P_B_DochodUlgi_36m37m, less P_12 to P_32.
				return (_p_34.hasValue || !string.IsNullOrEmpty(_p_34.text) ? _p_34 : _internalCache[54] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_34_Odliczenie), null, MAX(0, MIN(P_33_ZwiazkiZawodoweLimit, P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22 - P_24 - P_26 - P_28 - P_30 - P_32, P_34_Odliczenie)))));
			} 
			set 
			{
				_p_34 = value;
			} 
		}
		public NullableDecimal Z11_ZwiazkiZawodowe_M { get => P_34_Odliczenie; set => P_34_Odliczenie = value ; }
		public override NullableDecimal P_34_Odliczenie { get => _p_34_Odliczenie; set => _p_34_Odliczenie = value ; }

		public override NullableDecimal P_35 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(55)) return _internalCache[55];

				// Has no fixed cap. It is limited only by the claim and by the income left after
				// the earlier odd lines, P_33 included.
				return (_p_35.hasValue || !string.IsNullOrEmpty(_p_35.text) ? _p_35 : _internalCache[55] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_35_Odliczenie), null, MAX(0, MIN(P_B_DochodUlgi_28p36p37p36Lp - P_11 - P_13 - P_15 - P_17 - P_19 - P_21 - P_23 - P_25 - P_27 - P_29 - P_31  - P_33, P_35_Odliczenie)))));
			} 
			set 
			{
				_p_35 = value;
			} 
		}
		public override NullableDecimal P_35_Odliczenie { get => _p_35_Odliczenie; set => _p_35_Odliczenie = value ; }

		public override NullableDecimal P_36 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(56)) return _internalCache[56];

				return (_p_36.hasValue || !string.IsNullOrEmpty(_p_36.text) ? _p_36 : _internalCache[56] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_36_Odliczenie), null, MAX(0, MIN(P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22 - P_24 - P_26 - P_28 - P_30 - P_32 - P_34, P_36_Odliczenie)))));
			} 
			set 
			{
				_p_36 = value;
			} 
		}
		public override NullableDecimal P_36_Odliczenie { get => _p_36_Odliczenie; set => _p_36_Odliczenie = value ; }

		public override NullableDecimal P_37 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(57)) return _internalCache[57];

				// Same chain as P_35 with P_35 also subtracted, plus the 250000 cap from
				// P_37_Limit, so the result is the smallest of the three values, floored at 0.
				return (_p_37.hasValue || !string.IsNullOrEmpty(_p_37.text) ? _p_37 : _internalCache[57] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_37_Odliczenie), null, MAX(0, MIN(P_B_DochodUlgi_28p36p37p36Lp - P_11 - P_13 - P_15 - P_17 - P_19 - P_21 - P_23 - P_25 - P_27 - P_29 - P_31 - P_33 - P_35, P_37_Odliczenie, P_37_Limit)))));
			} 
			set 
			{
				_p_37 = value;
			} 
		}
		/// <summary>
		/// Shared by P_37 and P_38, so changing it moves the cap on both columns.
		/// </summary>
		public override NullableDecimal P_37_Limit => new NullableDecimal(FieldType.Currency, 250000);
		public override NullableDecimal P_37_Odliczenie { get => _p_37_Odliczenie; set => _p_37_Odliczenie = value ; }

		public override NullableDecimal P_38 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(58)) return _internalCache[58];

				// Even-column twin of P_37, subtracting P_12 to P_36 and using the same 250000
				// cap.
				return (_p_38.hasValue || !string.IsNullOrEmpty(_p_38.text) ? _p_38 : _internalCache[58] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_38_Odliczenie), null, MAX(0, MIN(P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22 - P_24 - P_26 - P_28 - P_30 - P_32 - P_34 - P_36, P_38_Odliczenie, P_37_Limit)))));
			} 
			set 
			{
				_p_38 = value;
			} 
		}
		public override NullableDecimal P_38_Odliczenie { get => _p_38_Odliczenie; set => _p_38_Odliczenie = value ; }

		/// <summary>
		/// Plain text. The code here only tests whether it is empty, to choose between 0 and null
		/// in P_40 and P_41.
		/// </summary>
		public override string P_39 { get => _p_39; set => _p_39 = value ; }
		/// <summary>
		/// True when the parent PIT_36's P_6 or the parent PIT_37's P_9 is Wspolnie or ZeZmarlym.
		/// Each ParentAs lookup is made twice, once for each comparison.
		/// </summary>
		public override bool P_39_CzyRazem => base.ParentAs<PIT_36_dummy, SposobZlozenia>(p => p.P_6) == SposobZlozenia.Wspolnie || base.ParentAs<PIT_36_dummy, SposobZlozenia>(p => p.P_6) == SposobZlozenia.ZeZmarlym || base.ParentAs<PIT_37_dummy, SposobZlozenia>(p => p.P_9) == SposobZlozenia.Wspolnie || base.ParentAs<PIT_37_dummy, SposobZlozenia>(p => p.P_9) == SposobZlozenia.ZeZmarlym;
		public override NullableDecimal P_40 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(59)) return _internalCache[59];

				// Unlike the lines above, the fallback is not always null. When P_4 > 1 or the
				// claim is at most 0, the line is 0 if P_39 has text and null otherwise. The MIN
				// caps the claim at the income left after P_11 to P_37.
				return (_p_40.hasValue || !string.IsNullOrEmpty(_p_40.text) ? _p_40 : _internalCache[59] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || P_40_Odliczenie <= 0, IIF(!EMPTY(P_39), 0, null), MAX(0, MIN(P_40_Odliczenie, P_B_DochodUlgi_28p36p37p36Lp - P_11 - P_13 - P_15 - P_17 - P_19 - P_21 - P_23 - P_25 - P_27 - P_29 - P_31 - P_33 - P_35 - P_37)))));
			} 
			set 
			{
				_p_40 = value;
			} 
		}
		public override NullableDecimal P_40_Odliczenie { get => _p_40_Odliczenie; set => _p_40_Odliczenie = value ; }
		public override NullableDecimal P_41 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(60)) return _internalCache[60];

				// Even-column twin of P_40. Its fallback is 0 only when P_39 has text and
				// P_39_CzyRazem is true, and null otherwise.
				return (_p_41.hasValue || !string.IsNullOrEmpty(_p_41.text) ? _p_41 : _internalCache[60] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || P_41_Odliczenie <= 0, IIF(!EMPTY(P_39) && P_39_CzyRazem, 0, null), MAX(0, MIN(P_41_Odliczenie, P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22 - P_24 - P_26 - P_28 - P_30 - P_32 - P_34 - P_36 - P_38)))));
			} 
			set 
			{
				_p_41 = value;
			} 
		}
		public override NullableDecimal P_41_Odliczenie { get => _p_41_Odliczenie; set => _p_41_Odliczenie = value ; }

		public override NullableDecimal P_42 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(61)) return _internalCache[61];

				// Odd-column total: the fifteen odd lines P_11 to P_37 plus P_40. Reading it
				// forces the whole chain to evaluate. It is null when P_4 > 1.
				return (_p_42.hasValue || !string.IsNullOrEmpty(_p_42.text) ? _p_42 : _internalCache[61] = new NullableDecimal(FieldType.Currency, IIF((P_4 > 1), null, P_11 + P_13 + P_15 + P_17 + P_19 + P_21 + P_23 + P_25 + P_27 + P_29 + P_31 + P_33 + P_35 + P_37 + P_40)));
			} 
			set 
			{
				_p_42 = value;
			} 
		}
		public override NullableDecimal P_43 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(62)) return _internalCache[62];

				// Even-column total: P_12 to P_38 plus P_41, with the same P_4 rule as P_42.
				return (_p_43.hasValue || !string.IsNullOrEmpty(_p_43.text) ? _p_43 : _internalCache[62] = new NullableDecimal(FieldType.Currency, IIF((P_4 > 1), null, P_12 + P_14 + P_16 + P_18 + P_20 + P_22 + P_24 + P_26 + P_28 + P_30 + P_32 + P_34 + P_36 + P_38 + P_41)));
			} 
			set 
			{
				_p_43 = value;
			} 
		}
		/// <summary>
		/// Income base from the parent forms: PIT_28 P_63 + P_74 - (P_97 + P_98), plus PIT_36
		/// P_210, plus PIT_37 P_87 - P_126. It is cached under key 63 and has no backing field or
		/// setter.
		/// </summary>
		public override NullableDecimal P_B_DochodUlgi_28p36p37p { get => _internalCache.ContainsKey(63) ? _internalCache[63] : _internalCache[63] = new NullableDecimal(FieldType.Currency, base.ParentAs<PIT_28_dummy, NullableDecimal>(p => p.P_63) + base.ParentAs<PIT_28_dummy, NullableDecimal>(p => p.P_74) - (base.ParentAs<PIT_28_dummy, NullableDecimal>(p => p.P_97) + base.ParentAs<PIT_28_dummy, NullableDecimal>(p => p.P_98)) + base.ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_210) + base.ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_87) - base.ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_126)); }

		/// <summary>
		/// Adds PIT_36L P_30 and P_35 to the base above and subtracts PIT_36L P_39, P_40 and P_41.
		/// The sum is floored at 0, so odd-column lines never start from a negative base.
		/// </summary>
		public override NullableDecimal P_B_DochodUlgi_28p36p37p36Lp => _internalCache.ContainsKey(64) ? _internalCache[64] : _internalCache[64] = new NullableDecimal(FieldType.Currency, MAX(P_B_DochodUlgi_28p36p37p + base.ParentAs<PIT_36L_dummy, NullableDecimal>(p => p.P_30) + base.ParentAs<PIT_36L_dummy, NullableDecimal>(p => p.P_35) - (base.ParentAs<PIT_36L_dummy, NullableDecimal>(p => p.P_39) + base.ParentAs<PIT_36L_dummy, NullableDecimal>(p => p.P_40) + base.ParentAs<PIT_36L_dummy, NullableDecimal>(p => p.P_41)), 0));
		/// <summary>
		/// Unlike the odd-column base, this sum is not floored. A negative result still gives 0 in
		/// each even line through their MAX(0, ...).
		/// </summary>
		public override NullableDecimal P_B_DochodUlgi_36m37m => _internalCache.ContainsKey(65) ? _internalCache[65] : _internalCache[65] = new NullableDecimal(FieldType.Currency, base.ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_211) + base.ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_124) - base.ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_127));
		/// <summary>
		/// Income sums without the subtractions used in the DochodUlgi bases. They use keys 66 to
		/// 68 and the same cache-or-compute pattern.
		/// </summary>
		public override NullableDecimal P_B_Dochod_28p36p37p { get => _internalCache.ContainsKey(66) ? _internalCache[66] : _internalCache[66] = new NullableDecimal(FieldType.Currency, base.ParentAs<PIT_28_dummy, NullableDecimal>(p => p.P_63) + base.ParentAs<PIT_28_dummy, NullableDecimal>(p => p.P_74) + base.ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_87) + base.ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_137)); }
		public override NullableDecimal P_B_Dochod_28p36p37p36Lp => _internalCache.ContainsKey(67) ? _internalCache[67] : _internalCache[67] = new NullableDecimal(FieldType.Currency, P_B_Dochod_28p36p37p + base.ParentAs<PIT_36L_dummy, NullableDecimal>(p => p.P_30) + base.ParentAs<PIT_36L_dummy, NullableDecimal>(p => p.P_35));
		public override NullableDecimal P_B_Dochod_36m37m => _internalCache.ContainsKey(68) ? _internalCache[68] : _internalCache[68] = new NullableDecimal(FieldType.Currency, base.ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_124) + base.ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_199));
		public override NullableDecimal P_44 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(69)) return _internalCache[69];

				// Caps the claim at the tax P_C_Podatek_28_36_37, with no income involved. Each
				// later line takes what tax is left. For example, with tax 1000 and a claim of
				// 300, P_44 is 300; a P_45 claim of 900 gives MIN(900, 700) = 700, and any P_46
				// then gets MAX(0, 0) = 0.
				return (_p_44.hasValue || !string.IsNullOrEmpty(_p_44.text) ? _p_44 : _internalCache[69] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_44_Odliczenie), null, MAX(0, MIN(P_44_Odliczenie, P_C_Podatek_28_36_37)))));
			} 
			set 
			{
				_p_44 = value;
			} 
		}
		public override NullableDecimal P_44_Odliczenie { get => _p_44_Odliczenie; set => _p_44_Odliczenie = value ; }
		public override NullableDecimal P_45 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(70)) return _internalCache[70];

				return (_p_45.hasValue || !string.IsNullOrEmpty(_p_45.text) ? _p_45 : _internalCache[70] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_45_Odliczenie), null, MAX(0, MIN(P_45_Odliczenie, P_C_Podatek_28_36_37 - P_44)))));
			} 
			set 
			{
				_p_45 = value;
			} 
		}
		public override NullableDecimal P_45_Odliczenie { get => _p_45_Odliczenie; set => _p_45_Odliczenie = value ; }
		public override NullableDecimal P_46 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(71)) return _internalCache[71];

				return (_p_46.hasValue || !string.IsNullOrEmpty(_p_46.text) ? _p_46 : _internalCache[71] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_46_Odliczenie), null, MAX(0, MIN(P_46_Odliczenie, P_C_Podatek_28_36_37 - P_44 - P_45)))));
			} 
			set 
			{
				_p_46 = value;
			} 
		}
		public override NullableDecimal P_46_Odliczenie { get => _p_46_Odliczenie; set => _p_46_Odliczenie = value ; }
		public override NullableDecimal P_47 
		{ 
			get 
			{ 
				if (_internalCache.ContainsKey(72)) return _internalCache[72];

				return (_p_47.hasValue || !string.IsNullOrEmpty(_p_47.text) ? _p_47 : _internalCache[72] = new NullableDecimal(FieldType.Currency, IIF(P_4 > 1 || EMPTY(P_47_Odliczenie), null, MAX(0, MIN(P_47_Odliczenie, P_C_Podatek_28_36_37 - P_44 - P_45 - P_46)))));
			} 
			set 
			{
				_p_47 = value;
			} 
		}
		public override NullableDecimal P_47_Odliczenie { get => _p_47_Odliczenie; set => _p_47_Odliczenie = value ; }		
		/// <summary>
		/// Alias read of P_48; it has no setter and no cache entry of its own.
		/// </summary>
		public override NullableDecimal UlgaDzieci => P_48;
		/// <summary>
		/// A count, not an amount, hence FieldType.GenericNumber. It sums P_48_LiczbaDzieci over
		/// the _PIT_O arrays of the parent PIT_36 and PIT_37, and is null when P_4 &gt; 1.
		/// </summary>
		public override NullableDecimal P_48 { get => _internalCache.ContainsKey(73) ? _internalCache[73] : _internalCache[73] = new NullableDecimal(FieldType.GenericNumber, IIF((P_4 > 1), null, SUMA(base.ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_48_LiczbaDzieci) + SUMA(base.ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_48_LiczbaDzieci))); }
		/// <summary>
		/// Exposes P_50_Automatycznie only when it is above 0, else null. P_48B does the same with
		/// P_51_Automatycznie. Neither tests P_4.
		/// </summary>
		public override NullableDecimal P_48A { get => _internalCache.ContainsKey(74) ? _internalCache[74] : _internalCache[74] = new NullableDecimal(FieldType.Currency, IIF(P_50_Automatycznie > 0, P_50_Automatycznie, null)); }
		public override NullableDecimal P_48B { get => _internalCache.ContainsKey(75) ? _internalCache[75] : _internalCache[75] = new NullableDecimal(FieldType.Currency, IIF(P_51_Automatycznie > 0, P_51_Automatycznie, null)); }
		/// <summary>
		/// Counts the set flags among P_E_1_10 to P_E_8_10. Each true flag adds 1, so the result
		/// runs up to 8.
		/// </summary>
		public override NullableDecimal P_48_Dzieci4M => _internalCache.ContainsKey(76) ? _internalCache[76] : _internalCache[76] = new NullableDecimal(FieldType.GenericNumber, IIF(P_E_1_10, 1, null) + IIF(P_E_2_10, 1, null) + IIF(P_E_3_10, 1, null) + IIF(P_E_4_10, 1, null) + IIF(P_E_5_10, 1, null) + IIF(P_E_6_10, 1, null) + IIF(P_E_7_10, 1, null) + IIF(P_E_8_10, 1, null));
	}
}
