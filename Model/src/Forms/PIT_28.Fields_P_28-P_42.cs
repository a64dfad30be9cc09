/*
 * Computes the PIT_28 fields P_28 through P_42. Each field is a gross amount minus an exempt
 * portion, and every derived value is memoized in _internalCache under its own integer key. A net
 * getter returns the cached result first. If there is none, it returns a manually entered value
 * when its backing field has a value or text; otherwise it computes kwota minus zwolniony and
 * caches that. All exempt portions draw on one shared P_21_24_zwolnienie_limit: each zwolniony
 * getter subtracts a fixed set of other exempt portions, so P_34_zwolniony subtracts none and
 * P_36_zwolniony subtracts every other one. Because the getters call each other, the first read of
 * one field can fill cache entries for many others.
 */
using Model.Forms;
using Common.Forms;
using Common;
using Common.Helpers;
namespace Model.Forms;
public partial class PIT_28 : PIT_28_dummy
{
	/// <summary>
	/// Exempt portion for the Ryczalt85 income. The income is
	/// P_26_44_udzial.Przychod(Przychod.Ryczalt85); when P_28_recznie is set, it is first capped by
	/// P_28_recznieKwota. The result is then capped by whatever limit remains after P_29–P_34 and
	/// P_39–P_44 have taken their exempt portions. P_38_zwolniony is not subtracted here, so P_28
	/// claims the limit before P_38.
	/// </summary>
	public override NullableDecimal P_28_zwolniony
	{
		get
		{
			// Every derived property uses a distinct key (10 to 43 in this part). Reusing a key
			// would make two properties return the same stored result.
			if (_internalCache.ContainsKey(10))
			{
				return _internalCache[10];
			}
			// The subtracted fields never subtract P_28_zwolniony in turn, so the recursion ends
			// at P_34_zwolniony. Adding a field here that itself refers back to this one would
			// recurse without end, because the cache entry is written only after the value is
			// computed.
			return _internalCache[10] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_28_recznie, APit.MIN(P_28_recznieKwota, P_26_44_udzial.Przychod(Przychod.Ryczalt85)), P_26_44_udzial.Przychod(Przychod.Ryczalt85)), P_21_24_zwolnienie_limit - P_29_zwolniony - P_30_zwolniony - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_39_zwolniony - P_40_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	/// <summary>
	/// Net P_29: a cached result wins first, then a manual value, then the computed difference.
	/// </summary>
	public override NullableDecimal P_29
	{
		get
		{
			if (_internalCache.ContainsKey(11))
			{
				return _internalCache[11];
			}
			// A manual value counts as present if it has a number or any non-empty text. It is
			// returned without being cached. While a computed result for key 11 is cached, that
			// cached result is returned instead of a manual value set later.
			if (_p_29.hasValue || !string.IsNullOrEmpty(_p_29.text))
			{
				return _p_29;
			}
			// Example: P_29_kwota 500 and P_29_zwolniony 120 give 380, stored under key 11.
			return _internalCache[11] = new NullableDecimal(FieldType.Currency, P_29_kwota - P_29_zwolniony);
		}
		set
		{
			_p_29 = value;
		}
	}
	/// <summary>
	/// Stored input with no caching. Changing it does not clear a cached P_29 or P_29_zwolniony, so
	/// the cached result stays in use while its entry exists.
	/// </summary>
	public override NullableDecimal P_29_kwota
	{
		get
		{
			return _p_29_kwota;
		}
		set
		{
			_p_29_kwota = value;
		}
	}
	/// <summary>
	/// Read only by P_29_zwolniony, where it decides whether P_29_recznieKwota caps the income.
	/// </summary>
	public override bool P_29_recznie
	{
		get
		{
			return _p_29_recznie;
		}
		set
		{
			_p_29_recznie = value;
		}
	}
	public override NullableDecimal P_29_recznieKwota
	{
		get
		{
			return _p_29_recznieKwota;
		}
		set
		{
			_p_29_recznieKwota = value;
		}
	}
	public override NullableDecimal P_29_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(12))
			{
				return _internalCache[12];
			}
			// Same scheme as P_28_zwolniony, for Ryczalt10 income. P_39_zwolniony is absent from
			// the subtractions, while P_39_zwolniony subtracts this value, so P_29 takes its share
			// before P_39. Example: recznie on, recznieKwota 10, income 40, remaining limit 25
			// gives min(min(10, 40), 25) = 10.
			return _internalCache[12] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_29_recznie, APit.MIN(P_29_recznieKwota, P_26_44_udzial.Przychod(Przychod.Ryczalt10)), P_26_44_udzial.Przychod(Przychod.Ryczalt10)), P_21_24_zwolnienie_limit - P_30_zwolniony - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_40_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_30
	{
		get
		{
			if (_internalCache.ContainsKey(13))
			{
				return _internalCache[13];
			}
			// A non-empty text alone also counts as a manual entry, even without a parsed number.
			if (_p_30.hasValue || !string.IsNullOrEmpty(_p_30.text))
			{
				return _p_30;
			}
			return _internalCache[13] = new NullableDecimal(FieldType.Currency, P_30_kwota - P_30_zwolniony);
		}
		set
		{
			_p_30 = value;
		}
	}
	public override NullableDecimal P_30_kwota
	{
		get
		{
			return _p_30_kwota;
		}
		set
		{
			_p_30_kwota = value;
		}
	}
	public override bool P_30_recznie
	{
		get
		{
			return _p_30_recznie;
		}
		set
		{
			_p_30_recznie = value;
		}
	}
	public override NullableDecimal P_30_recznieKwota
	{
		get
		{
			return _p_30_recznieKwota;
		}
		set
		{
			_p_30_recznieKwota = value;
		}
	}
	public override NullableDecimal P_30_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(14))
			{
				return _internalCache[14];
			}
			// Ryczalt12 income, limited by what P_31–P_34 and P_41–P_44 leave. Example: limit 100
			// with those portions totalling 70 leaves 30, so income 50 yields an exempt portion of
			// 30.
			return _internalCache[14] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_30_recznie, APit.MIN(P_30_recznieKwota, P_26_44_udzial.Przychod(Przychod.Ryczalt12)), P_26_44_udzial.Przychod(Przychod.Ryczalt12)), P_21_24_zwolnienie_limit - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_31
	{
		get
		{
			if (_internalCache.ContainsKey(15))
			{
				return _internalCache[15];
			}
			if (_p_31.hasValue || !string.IsNullOrEmpty(_p_31.text))
			{
				return _p_31;
			}
			// A larger P_30_zwolniony lowers the net value; P_30_kwota itself is never changed.
			return _internalCache[15] = new NullableDecimal(FieldType.Currency, P_31_kwota - P_31_zwolniony);
		}
		set
		{
			_p_31 = value;
		}
	}
	public override NullableDecimal P_31_kwota
	{
		get
		{
			return _p_31_kwota;
		}
		set
		{
			_p_31_kwota = value;
		}
	}
	public override bool P_31_recznie
	{
		get
		{
			return _p_31_recznie;
		}
		set
		{
			_p_31_recznie = value;
		}
	}
	public override NullableDecimal P_31_recznieKwota
	{
		get
		{
			return _p_31_recznieKwota;
		}
		set
		{
			_p_31_recznieKwota = value;
		}
	}
	public override NullableDecimal P_31_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(16))
			{
				return _internalCache[16];
			}
			// Ryczalt125 income; the fields subtracted here are P_32–P_34 and P_42–P_44, which
			// rank above P_31 in the chain.
			return _internalCache[16] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_31_recznie, APit.MIN(P_31_recznieKwota, P_26_44_udzial.Przychod(Przychod.Ryczalt125)), P_26_44_udzial.Przychod(Przychod.Ryczalt125)), P_21_24_zwolnienie_limit - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_32
	{
		get
		{
			if (_internalCache.ContainsKey(17))
			{
				return _internalCache[17];
			}
			if (_p_32.hasValue || !string.IsNullOrEmpty(_p_32.text))
			{
				return _p_32;
			}
			// Computed net, cached under key 17.
			return _internalCache[17] = new NullableDecimal(FieldType.Currency, P_32_kwota - P_32_zwolniony);
		}
		set
		{
			_p_32 = value;
		}
	}
	public override NullableDecimal P_32_kwota
	{
		get
		{
			return _p_32_kwota;
		}
		set
		{
			_p_32_kwota = value;
		}
	}
	public override bool P_32_recznie
	{
		get
		{
			return _p_32_recznie;
		}
		set
		{
			_p_32_recznie = value;
		}
	}
	public override NullableDecimal P_32_recznieKwota
	{
		get
		{
			return _p_32_recznieKwota;
		}
		set
		{
			_p_32_recznieKwota = value;
		}
	}
	public override NullableDecimal P_32_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(18))
			{
				return _internalCache[18];
			}
			// Ryczalt14 income. Example: limit 100, P_34_zwolniony 30, P_33_zwolniony 50, P_43 and
			// P_44 at 0 leave 20, so income 40 gives an exempt portion of 20.
			return _internalCache[18] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_32_recznie, APit.MIN(P_32_recznieKwota, P_26_44_udzial.Przychod(Przychod.Ryczalt14)), P_26_44_udzial.Przychod(Przychod.Ryczalt14)), P_21_24_zwolnienie_limit - P_33_zwolniony - P_34_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_33
	{
		get
		{
			if (_internalCache.ContainsKey(19))
			{
				return _internalCache[19];
			}
			if (_p_33.hasValue || !string.IsNullOrEmpty(_p_33.text))
			{
				return _p_33;
			}
			// Computed net, cached under key 19.
			return _internalCache[19] = new NullableDecimal(FieldType.Currency, P_33_kwota - P_33_zwolniony);
		}
		set
		{
			_p_33 = value;
		}
	}
	public override NullableDecimal P_33_kwota
	{
		get
		{
			return _p_33_kwota;
		}
		set
		{
			_p_33_kwota = value;
		}
	}
	public override bool P_33_recznie
	{
		get
		{
			return _p_33_recznie;
		}
		set
		{
			_p_33_recznie = value;
		}
	}
	public override NullableDecimal P_33_recznieKwota
	{
		get
		{
			return _p_33_recznieKwota;
		}
		set
		{
			_p_33_recznieKwota = value;
		}
	}
	public override NullableDecimal P_33_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(20))
			{
				return _internalCache[20];
			}
			// Only P_34_zwolniony and P_44_zwolniony come off the limit before this Ryczalt15
			// portion. Example: limit 100, P_34 30, P_44 0, income 50 gives min(50, 70) = 50.
			return _internalCache[20] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_33_recznie, APit.MIN(P_33_recznieKwota, P_26_44_udzial.Przychod(Przychod.Ryczalt15)), P_26_44_udzial.Przychod(Przychod.Ryczalt15)), P_21_24_zwolnienie_limit - P_34_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_34
	{
		get
		{
			if (_internalCache.ContainsKey(21))
			{
				return _internalCache[21];
			}
			if (_p_34.hasValue || !string.IsNullOrEmpty(_p_34.text))
			{
				return _p_34;
			}
			// Computed net, cached under key 21.
			return _internalCache[21] = new NullableDecimal(FieldType.Currency, P_34_kwota - P_34_zwolniony);
		}
		set
		{
			_p_34 = value;
		}
	}
	public override NullableDecimal P_34_kwota
	{
		get
		{
			return _p_34_kwota;
		}
		set
		{
			_p_34_kwota = value;
		}
	}
	public override bool P_34_recznie
	{
		get
		{
			return _p_34_recznie;
		}
		set
		{
			_p_34_recznie = value;
		}
	}
	public override NullableDecimal P_34_recznieKwota
	{
		get
		{
			return _p_34_recznieKwota;
		}
		set
		{
			_p_34_recznieKwota = value;
		}
	}
	public override NullableDecimal P_34_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(22))
			{
				return _internalCache[22];
			}
			// Top of the chain: the Ryczalt17 portion is capped only by the whole limit and
			// subtracts no other exempt portion. Every other zwolniony getter here ends its
			// recursion on this one.
			return _internalCache[22] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_34_recznie, APit.MIN(P_34_recznieKwota, P_26_44_udzial.Przychod(Przychod.Ryczalt17)), P_26_44_udzial.Przychod(Przychod.Ryczalt17)), P_21_24_zwolnienie_limit));
		}
	}
	public override NullableDecimal P_35
	{
		get
		{
			if (_internalCache.ContainsKey(23))
			{
				return _internalCache[23];
			}
			if (_p_35.hasValue || !string.IsNullOrEmpty(_p_35.text))
			{
				return _p_35;
			}
			// Sums the final net values of P_26–P_34. Any of them may be a manual entry rather
			// than a computed difference, and P_36–P_42 are not part of this total.
			return _internalCache[23] = new NullableDecimal(FieldType.Currency, P_26 + P_27 + P_28 + P_29 + P_30 + P_31 + P_32 + P_33 + P_34);
		}
		set
		{
			_p_35 = value;
		}
	}
	public override NullableDecimal P_36
	{
		get
		{
			if (_internalCache.ContainsKey(24))
			{
				return _internalCache[24];
			}
			if (_p_36.hasValue || !string.IsNullOrEmpty(_p_36.text))
			{
				return _p_36;
			}
			// Same net scheme as P_29, except that the gross amount here is aggregated rather than
			// entered.
			return _internalCache[24] = new NullableDecimal(FieldType.Currency, P_36_kwota - P_36_zwolniony);
		}
		set
		{
			_p_36 = value;
		}
	}
	/// <summary>
	/// Read-only and derived. There is no setter, so the gross amount can only come from the
	/// _PIT_28B items.
	/// </summary>
	public override NullableDecimal P_36_kwota
	{
		get
		{
			if (_internalCache.ContainsKey(25))
			{
				return _internalCache[25];
			}
			// APit.SUMA applies the selector to each item of _PIT_28B, taking P_48 from each. The
			// result is cached under key 25, so items added later are not reflected while that
			// entry exists.
			return _internalCache[25] = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_28B, (PIT_28B_dummy _PIT_28B) => _PIT_28B.P_48));
		}
	}
	public override bool P_36_recznie
	{
		get
		{
			return _p_36_recznie;
		}
		set
		{
			_p_36_recznie = value;
		}
	}
	public override NullableDecimal P_36_recznieKwota
	{
		get
		{
			return _p_36_recznieKwota;
		}
		set
		{
			_p_36_recznieKwota = value;
		}
	}
	public override NullableDecimal P_36_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(26))
			{
				return _internalCache[26];
			}
			// Uses the income for Przychod.Dzialalnosc | Przychod.Ryczalt3. This portion subtracts
			// every exempt portion from P_26 to P_44 other than itself, so it gets only what the
			// whole chain leaves. With limit 100 and all others totalling 100, it is 0.
			return _internalCache[26] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_36_recznie, APit.MIN(P_36_recznieKwota, P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt3)), P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt3)), P_21_24_zwolnienie_limit - P_26_zwolniony - P_27_zwolniony - P_28_zwolniony - P_29_zwolniony - P_30_zwolniony - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_37_zwolniony - P_38_zwolniony - P_39_zwolniony - P_40_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_37
	{
		get
		{
			if (_internalCache.ContainsKey(27))
			{
				return _internalCache[27];
			}
			if (_p_37.hasValue || !string.IsNullOrEmpty(_p_37.text))
			{
				return _p_37;
			}
			// Computed net, cached under key 27.
			return _internalCache[27] = new NullableDecimal(FieldType.Currency, P_37_kwota - P_37_zwolniony);
		}
		set
		{
			_p_37 = value;
		}
	}
	public override NullableDecimal P_37_kwota
	{
		get
		{
			if (_internalCache.ContainsKey(28))
			{
				return _internalCache[28];
			}
			// Aggregates P_49 of each _PIT_28B item, cached under key 28.
			return _internalCache[28] = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_28B, (PIT_28B_dummy _PIT_28B) => _PIT_28B.P_49));
		}
	}
	public override bool P_37_recznie
	{
		get
		{
			return _p_37_recznie;
		}
		set
		{
			_p_37_recznie = value;
		}
	}
	public override NullableDecimal P_37_recznieKwota
	{
		get
		{
			return _p_37_recznieKwota;
		}
		set
		{
			_p_37_recznieKwota = value;
		}
	}
	public override NullableDecimal P_37_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(29))
			{
				return _internalCache[29];
			}
			// Dzialalnosc | Ryczalt55 income. It subtracts P_27–P_34 and P_38–P_44; P_36_zwolniony
			// is left out because P_36 claims after this one.
			return _internalCache[29] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_37_recznie, APit.MIN(P_37_recznieKwota, P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt55)), P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt55)), P_21_24_zwolnienie_limit - P_27_zwolniony - P_28_zwolniony - P_29_zwolniony - P_30_zwolniony - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_38_zwolniony - P_39_zwolniony - P_40_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_38
	{
		get
		{
			if (_internalCache.ContainsKey(30))
			{
				return _internalCache[30];
			}
			if (_p_38.hasValue || !string.IsNullOrEmpty(_p_38.text))
			{
				return _p_38;
			}
			// Computed net, cached under key 30.
			return _internalCache[30] = new NullableDecimal(FieldType.Currency, P_38_kwota - P_38_zwolniony);
		}
		set
		{
			_p_38 = value;
		}
	}
	public override NullableDecimal P_38_kwota
	{
		get
		{
			if (_internalCache.ContainsKey(31))
			{
				return _internalCache[31];
			}
			// Aggregates P_50 of each _PIT_28B item, cached under key 31.
			return _internalCache[31] = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_28B, (PIT_28B_dummy _PIT_28B) => _PIT_28B.P_50));
		}
	}
	public override bool P_38_recznie
	{
		get
		{
			return _p_38_recznie;
		}
		set
		{
			_p_38_recznie = value;
		}
	}
	public override NullableDecimal P_38_recznieKwota
	{
		get
		{
			return _p_38_recznieKwota;
		}
		set
		{
			_p_38_recznieKwota = value;
		}
	}
	public override NullableDecimal P_38_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(32))
			{
				return _internalCache[32];
			}
			// Dzialalnosc | Ryczalt85 income. The subtractions equal P_28_zwolniony's set plus
			// P_28_zwolniony itself, so the plain Ryczalt85 income is served first and this one
			// gets the rest.
			return _internalCache[32] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_38_recznie, APit.MIN(P_38_recznieKwota, P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt85)), P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt85)), P_21_24_zwolnienie_limit - P_28_zwolniony - P_29_zwolniony - P_30_zwolniony - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_39_zwolniony - P_40_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_39
	{
		get
		{
			if (_internalCache.ContainsKey(33))
			{
				return _internalCache[33];
			}
			if (_p_39.hasValue || !string.IsNullOrEmpty(_p_39.text))
			{
				return _p_39;
			}
			// Computed net, cached under key 33.
			return _internalCache[33] = new NullableDecimal(FieldType.Currency, P_39_kwota - P_39_zwolniony);
		}
		set
		{
			_p_39 = value;
		}
	}
	public override NullableDecimal P_39_kwota
	{
		get
		{
			if (_internalCache.ContainsKey(34))
			{
				return _internalCache[34];
			}
			// Aggregates P_51 of each _PIT_28B item, cached under key 34.
			return _internalCache[34] = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_28B, (PIT_28B_dummy _PIT_28B) => _PIT_28B.P_51));
		}
	}
	public override bool P_39_recznie
	{
		get
		{
			return _p_39_recznie;
		}
		set
		{
			_p_39_recznie = value;
		}
	}
	public override NullableDecimal P_39_recznieKwota
	{
		get
		{
			return _p_39_recznieKwota;
		}
		set
		{
			_p_39_recznieKwota = value;
		}
	}
	public override NullableDecimal P_39_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(35))
			{
				return _internalCache[35];
			}
			// Dzialalnosc | Ryczalt10 income, ranked just after P_29_zwolniony. Example: limit
			// 100, P_29 claims 60, the others claim 30, and income 25 gives min(25, 10) = 10.
			return _internalCache[35] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_39_recznie, APit.MIN(P_39_recznieKwota, P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt10)), P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt10)), P_21_24_zwolnienie_limit - P_29_zwolniony - P_30_zwolniony - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_40_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_40
	{
		get
		{
			if (_internalCache.ContainsKey(36))
			{
				return _internalCache[36];
			}
			if (_p_40.hasValue || !string.IsNullOrEmpty(_p_40.text))
			{
				return _p_40;
			}
			// Computed net, cached under key 36.
			return _internalCache[36] = new NullableDecimal(FieldType.Currency, P_40_kwota - P_40_zwolniony);
		}
		set
		{
			_p_40 = value;
		}
	}
	public override NullableDecimal P_40_kwota
	{
		get
		{
			if (_internalCache.ContainsKey(37))
			{
				return _internalCache[37];
			}
			// Aggregates P_52 of each _PIT_28B item, cached under key 37.
			return _internalCache[37] = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_28B, (PIT_28B_dummy _PIT_28B) => _PIT_28B.P_52));
		}
	}
	public override bool P_40_recznie
	{
		get
		{
			return _p_40_recznie;
		}
		set
		{
			_p_40_recznie = value;
		}
	}
	public override NullableDecimal P_40_recznieKwota
	{
		get
		{
			return _p_40_recznieKwota;
		}
		set
		{
			_p_40_recznieKwota = value;
		}
	}
	public override NullableDecimal P_40_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(38))
			{
				return _internalCache[38];
			}
			// Dzialalnosc | Ryczalt12 income. It subtracts P_30_zwolniony, so it ranks after the
			// plain Ryczalt12 portion and before P_39_zwolniony.
			return _internalCache[38] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_40_recznie, APit.MIN(P_40_recznieKwota, P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt12)), P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt12)), P_21_24_zwolnienie_limit - P_30_zwolniony - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_41
	{
		get
		{
			if (_internalCache.ContainsKey(39))
			{
				return _internalCache[39];
			}
			if (_p_41.hasValue || !string.IsNullOrEmpty(_p_41.text))
			{
				return _p_41;
			}
			// Computed net, cached under key 39.
			return _internalCache[39] = new NullableDecimal(FieldType.Currency, P_41_kwota - P_41_zwolniony);
		}
		set
		{
			_p_41 = value;
		}
	}
	public override NullableDecimal P_41_kwota
	{
		get
		{
			if (_internalCache.ContainsKey(40))
			{
				return _internalCache[40];
			}
			// Aggregates P_53 of each _PIT_28B item, cached under key 40.
			return _internalCache[40] = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_28B, (PIT_28B_dummy _PIT_28B) => _PIT_28B.P_53));
		}
	}
	public override bool P_41_recznie
	{
		get
		{
			return _p_41_recznie;
		}
		set
		{
			_p_41_recznie = value;
		}
	}
	public override NullableDecimal P_41_recznieKwota
	{
		get
		{
			return _p_41_recznieKwota;
		}
		set
		{
			_p_41_recznieKwota = value;
		}
	}
	public override NullableDecimal P_41_zwolniony
	{
		get
		{
			if (_internalCache.ContainsKey(41))
			{
				return _internalCache[41];
			}
			// Dzialalnosc | Ryczalt125 income. It subtracts P_31_zwolniony, so it claims after the
			// plain Ryczalt125 portion and before P_40_zwolniony.
			return _internalCache[41] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_41_recznie, APit.MIN(P_41_recznieKwota, P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt125)), P_26_44_udzial.Przychod(Przychod.Dzialalnosc | Przychod.Ryczalt125)), P_21_24_zwolnienie_limit - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony));
		}
	}
	public override NullableDecimal P_42
	{
		get
		{
			if (_internalCache.ContainsKey(42))
			{
				return _internalCache[42];
			}
			// Manual entry check, as in the other net fields; the value is returned as entered and
			// not cached.
			if (_p_42.hasValue || !string.IsNullOrEmpty(_p_42.text))
			{
				return _p_42;
			}
			// P_42_zwolniony is also subtracted in the limits of P_28, P_29, P_30, P_31 and the
			// P_36–P_41 portions. It is computed once and then served from the cache.
			return _internalCache[42] = new NullableDecimal(FieldType.Currency, P_42_kwota - P_42_zwolniony);
		}
		set
		{
			_p_42 = value;
		}
	}
	public override NullableDecimal P_42_kwota
	{
		get
		{
			if (_internalCache.ContainsKey(43))
			{
				return _internalCache[43];
			}
			// Aggregates P_54 of each _PIT_28B item, cached under key 43.
			return _internalCache[43] = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_28B, (PIT_28B_dummy _PIT_28B) => _PIT_28B.P_54));
		}
	}
	/// <summary>
	/// Plain stored flag; setting it does not clear any cached exempt portion.
	/// </summary>
	public override bool P_42_recznie
	{
		get
		{
			return _p_42_recznie;
		}
		set
		{
			_p_42_recznie = value;
		}
	}
	public override NullableDecimal P_42_recznieKwota
	{
		get
		{
			return _p_42_recznieKwota;
		}
		set
		{
			_p_42_recznieKwota = value;
		}
	}
}
