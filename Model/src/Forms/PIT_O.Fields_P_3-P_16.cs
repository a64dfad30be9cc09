/*
 * Computes fields P_3 to P_16 of the PIT_O form, mostly as NullableDecimal values that are
 * computed lazily and cached in _internalCache under fixed integer keys 0 to 19. A settable field
 * returns its stored value once that value has a number or text; otherwise it returns a derived
 * default. Personal fields P_5 to P_10 come from _parent, or from values stored on this form when
 * P_2_MalzonekDodany is set. Donation figures are built in three steps. Each _Darowizna field sums
 * the matching rows P_D_1 to P_D_8. Each _Suma field adds that figure over the PIT_O arrays of the
 * PIT_28, PIT_36 and PIT_37 parents. P_11 to P_16 then cap the sum against income, and later
 * fields deduct earlier ones from the same cap.
 */
using System.Runtime.CompilerServices;
using Common.Forms;

namespace Model.Forms;

public partial class PIT_O : PIT_O_dummy
{
	/// <summary>
	/// Resolution order is cache, then stored override, then the year of P_3 as the default.
	/// </summary>
	public override NullableDecimal P_3_Rok
	{
		get
		{
			// The cache is checked before the stored value. Once a default has been cached under
			// key 0, a value assigned later through the setter is not returned while that entry
			// remains.
			if (_internalCache.ContainsKey(0))
			{
				return _internalCache[0];
			}
			// A stored value counts as set when it has a number or any non-empty text. It is
			// returned without being cached, so each read sees the current backing field.
			if (_p_3_Rok.hasValue || !string.IsNullOrEmpty(_p_3_Rok.text))
			{
				return _p_3_Rok;
			}
			// The derived default goes under this property's own key. Every property here uses a
			// distinct key from 0 to 19, so a new property needs an unused one.
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 0;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, P_3.Year);
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
		set
		{
			_p_3_Rok = value;
		}
	}

	/// <summary>
	/// This property has no setter. Its value comes from NUMER(this) and is cached under key 1.
	/// P_4_Strona defaults to it, and P_11 to P_16 test it against 1.
	/// </summary>
	public override NullableDecimal P_4
	{
		get
		{
			if (_internalCache.ContainsKey(1))
			{
				return _internalCache[1];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 1;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, NUMER(this));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Follows the same cache, override, default order as P_3_Rok, with P_4 as the default, so an
	/// unset page number repeats the P_4 value.
	/// </summary>
	public override NullableDecimal P_4_Strona
	{
		get
		{
			if (_internalCache.ContainsKey(2))
			{
				return _internalCache[2];
			}
			if (_p_4_Strona.hasValue || !string.IsNullOrEmpty(_p_4_Strona.text))
			{
				return _p_4_Strona;
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 2;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, P_4);
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
		set
		{
			_p_4_Strona = value;
		}
	}

	/// <summary>
	/// P_5 to P_7 read straight from _parent on every access and are never cached.
	/// </summary>
	public override string P_5 => _parent.MelsarelNazwisko;

	public override string P_6 => _parent.MelsarelImie;

	public override NullableDateTime P_7 => _parent.MelsarelDataUrodzenia;

	/// <summary>
	/// When P_2_MalzonekDodany is true, the surname stored on this form is used; otherwise the
	/// parent's MalzonekNazwisko is used. P_9 applies the same rule to the first name.
	/// </summary>
	public override string P_8 => APit.IIF(P_2_MalzonekDodany, P_8_MalzonekNazwisko, _parent.MalzonekNazwisko);

	public override string P_8_MalzonekNazwisko
	{
		get
		{
			return _p_8_MalzonekNazwisko;
		}
		set
		{
			_p_8_MalzonekNazwisko = value;
		}
	}

	public override string P_9 => APit.IIF(P_2_MalzonekDodany, P_9_MalzonekImie, _parent.MalzonekImie);

	public override string P_9_MalzonekImie
	{
		get
		{
			return _p_9_MalzonekImie;
		}
		set
		{
			_p_9_MalzonekImie = value;
		}
	}

	/// <summary>
	/// With P_2_MalzonekDodany set, a stored date that is not EMPTY wins, and an EMPTY one falls
	/// back to the date derived from P_2_MalzonekPESEL. Without the flag, the parent's
	/// MalzonekDataUrodzenia is used.
	/// </summary>
	public override NullableDateTime P_10 => APit.IIF(P_2_MalzonekDodany, APit.IIF(APit.EMPTY(P_10_MalzonekDataUrodzenia), P_10_MalzonekDataUrodzeniaPesel, P_10_MalzonekDataUrodzenia), _parent.MalzonekDataUrodzenia);

	public override NullableDateTime P_10_MalzonekDataUrodzenia
	{
		get
		{
			return _p_10_MalzonekDataUrodzenia;
		}
		set
		{
			_p_10_MalzonekDataUrodzenia = value;
		}
	}

	/// <summary>
	/// Recomputed on every read from P_2_MalzonekPESEL, with no cache entry, so it follows changes
	/// to that field.
	/// </summary>
	public override NullableDateTime P_10_MalzonekDataUrodzeniaPesel => APit.FROMPESELTODATE(P_2_MalzonekPESEL);

	/// <summary>
	/// First of the limits tied to P_B_Dochod_28p36p37p. Unless overridden, it takes the smallest
	/// of P_11_Suma, 6 percent of that income and P_B_DochodUlgi_28p36p37p, wrapped in APit.MAX
	/// with null.
	/// </summary>
	public override NullableDecimal P_11
	{
		get
		{
			if (_internalCache.ContainsKey(3))
			{
				return _internalCache[3];
			}
			if (_p_11.hasValue || !string.IsNullOrEmpty(_p_11.text))
			{
				return _p_11;
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 3;
			// Null results when P_4 is above 1 or P_11_Suma is EMPTY, so only a form with P_4 of 1
			// or less carries the amount. Example: Suma 500, income 10000 (6 percent is 600),
			// DochodUlgi 800 gives MIN 500; with income 5000 the cap is 300, so the result is 300.
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF((P_4 > 1m) || APit.EMPTY(P_11_Suma), null, APit.MAX(null, APit.MIN(P_11_Suma, P_B_Dochod_28p36p37p * 6m / (NullableDecimal)100m, P_B_DochodUlgi_28p36p37p))));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
		set
		{
			_p_11 = value;
		}
	}

	/// <summary>
	/// Adds column 4 of each donation row P_D_1 to P_D_8 whose type is OPP; rows of any other type
	/// contribute null to the addition. P_13_Darowizna and P_15_Darowizna read the same column for
	/// KultReligijny and Krwiodawstwo.
	/// </summary>
	public override NullableDecimal P_11_Darowizna
	{
		get
		{
			if (_internalCache.ContainsKey(4))
			{
				return _internalCache[4];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 4;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_D_1_TYP == TypDarowiznyNowy.OPP, P_D_1_4, null) + APit.IIF(P_D_2_TYP == TypDarowiznyNowy.OPP, P_D_2_4, null) + APit.IIF(P_D_3_TYP == TypDarowiznyNowy.OPP, P_D_3_4, null) + APit.IIF(P_D_4_TYP == TypDarowiznyNowy.OPP, P_D_4_4, null) + APit.IIF(P_D_5_TYP == TypDarowiznyNowy.OPP, P_D_5_4, null) + APit.IIF(P_D_6_TYP == TypDarowiznyNowy.OPP, P_D_6_4, null) + APit.IIF(P_D_7_TYP == TypDarowiznyNowy.OPP, P_D_7_4, null) + APit.IIF(P_D_8_TYP == TypDarowiznyNowy.OPP, P_D_8_4, null));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Totals P_11_Darowizna over the PIT_O arrays reached through ParentAs for PIT_28, PIT_36 and
	/// PIT_37 parents, adding the three results. This combined figure, not the local one, is what
	/// P_11 limits.
	/// </summary>
	public override NullableDecimal P_11_Suma
	{
		get
		{
			if (_internalCache.ContainsKey(5))
			{
				return _internalCache[5];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 5;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_O_dummy[]>((PIT_28_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_11_Darowizna) + APit.SUMA(base.ParentAs<PIT_36_dummy, PIT_O_dummy[]>((PIT_36_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_11_Darowizna) + APit.SUMA(base.ParentAs<PIT_37_dummy, PIT_O_dummy[]>((PIT_37_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_11_Darowizna));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Mirrors P_11, but for the P_B_Dochod_36m37m and P_B_DochodUlgi_36m37m pair, fed from
	/// P_12_Suma. P_14 and P_16 deduct this value from the same caps.
	/// </summary>
	public override NullableDecimal P_12
	{
		get
		{
			if (_internalCache.ContainsKey(6))
			{
				return _internalCache[6];
			}
			if (_p_12.hasValue || !string.IsNullOrEmpty(_p_12.text))
			{
				return _p_12;
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 6;
			// Same null rule and MIN of three as P_11. Example: income 20000 gives a cap of 1200;
			// with Suma 1500 and DochodUlgi 1000, the result is 1000.
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF((P_4 > 1m) || APit.EMPTY(P_12_Suma), null, APit.MAX(null, APit.MIN(P_12_Suma, P_B_Dochod_36m37m * 6m / (NullableDecimal)100m, P_B_DochodUlgi_36m37m))));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
		set
		{
			_p_12 = value;
		}
	}

	/// <summary>
	/// Column 5 of the OPP rows, paired with P_12. The even-numbered _Darowizna fields use column
	/// 5, and the odd-numbered ones use column 4.
	/// </summary>
	public override NullableDecimal P_12_Darowizna
	{
		get
		{
			if (_internalCache.ContainsKey(7))
			{
				return _internalCache[7];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 7;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_D_1_TYP == TypDarowiznyNowy.OPP, P_D_1_5, null) + APit.IIF(P_D_2_TYP == TypDarowiznyNowy.OPP, P_D_2_5, null) + APit.IIF(P_D_3_TYP == TypDarowiznyNowy.OPP, P_D_3_5, null) + APit.IIF(P_D_4_TYP == TypDarowiznyNowy.OPP, P_D_4_5, null) + APit.IIF(P_D_5_TYP == TypDarowiznyNowy.OPP, P_D_5_5, null) + APit.IIF(P_D_6_TYP == TypDarowiznyNowy.OPP, P_D_6_5, null) + APit.IIF(P_D_7_TYP == TypDarowiznyNowy.OPP, P_D_7_5, null) + APit.IIF(P_D_8_TYP == TypDarowiznyNowy.OPP, P_D_8_5, null));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Cross-form total of P_12_Darowizna, built like P_11_Suma.
	/// </summary>
	public override NullableDecimal P_12_Suma
	{
		get
		{
			if (_internalCache.ContainsKey(8))
			{
				return _internalCache[8];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 8;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_O_dummy[]>((PIT_28_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_12_Darowizna) + APit.SUMA(base.ParentAs<PIT_36_dummy, PIT_O_dummy[]>((PIT_36_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_12_Darowizna) + APit.SUMA(base.ParentAs<PIT_37_dummy, PIT_O_dummy[]>((PIT_37_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_12_Darowizna));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Second claim on the 6 percent cap of P_B_Dochod_28p36p37p. It reads P_11 through its getter,
	/// so a value stored in P_11 also shrinks the room left here.
	/// </summary>
	public override NullableDecimal P_13
	{
		get
		{
			if (_internalCache.ContainsKey(9))
			{
				return _internalCache[9];
			}
			if (_p_13.hasValue || !string.IsNullOrEmpty(_p_13.text))
			{
				return _p_13;
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 9;
			// Both caps lose P_11. Example: income 10000 (cap 600), P_11 500, Suma 300, DochodUlgi
			// 800 gives MIN(300, 100, 300) = 100.
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF((P_4 > 1m) || APit.EMPTY(P_13_Suma), null, APit.MAX(null, APit.MIN(P_13_Suma, P_B_Dochod_28p36p37p * 6m / (NullableDecimal)100m - P_11, P_B_DochodUlgi_28p36p37p - P_11))));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
		set
		{
			_p_13 = value;
		}
	}

	/// <summary>
	/// Column 4 of the rows typed KultReligijny.
	/// </summary>
	public override NullableDecimal P_13_Darowizna
	{
		get
		{
			if (_internalCache.ContainsKey(10))
			{
				return _internalCache[10];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 10;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_D_1_TYP == TypDarowiznyNowy.KultReligijny, P_D_1_4, null) + APit.IIF(P_D_2_TYP == TypDarowiznyNowy.KultReligijny, P_D_2_4, null) + APit.IIF(P_D_3_TYP == TypDarowiznyNowy.KultReligijny, P_D_3_4, null) + APit.IIF(P_D_4_TYP == TypDarowiznyNowy.KultReligijny, P_D_4_4, null) + APit.IIF(P_D_5_TYP == TypDarowiznyNowy.KultReligijny, P_D_5_4, null) + APit.IIF(P_D_6_TYP == TypDarowiznyNowy.KultReligijny, P_D_6_4, null) + APit.IIF(P_D_7_TYP == TypDarowiznyNowy.KultReligijny, P_D_7_4, null) + APit.IIF(P_D_8_TYP == TypDarowiznyNowy.KultReligijny, P_D_8_4, null));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Cross-form total of P_13_Darowizna across the three parent kinds.
	/// </summary>
	public override NullableDecimal P_13_Suma
	{
		get
		{
			if (_internalCache.ContainsKey(11))
			{
				return _internalCache[11];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 11;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_O_dummy[]>((PIT_28_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_13_Darowizna) + APit.SUMA(base.ParentAs<PIT_36_dummy, PIT_O_dummy[]>((PIT_36_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_13_Darowizna) + APit.SUMA(base.ParentAs<PIT_37_dummy, PIT_O_dummy[]>((PIT_37_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_13_Darowizna));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Second claim on the 36m37m caps, after P_12.
	/// </summary>
	public override NullableDecimal P_14
	{
		get
		{
			if (_internalCache.ContainsKey(12))
			{
				return _internalCache[12];
			}
			if (_p_14.hasValue || !string.IsNullOrEmpty(_p_14.text))
			{
				return _p_14;
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 12;
			// Both caps lose P_12. Example: income 20000 (cap 1200), P_12 1000, Suma 400,
			// DochodUlgi 1000 gives MIN(400, 200, 0) = 0.
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF((P_4 > 1m) || APit.EMPTY(P_14_Suma), null, APit.MAX(null, APit.MIN(P_14_Suma, P_B_Dochod_36m37m * 6m / (NullableDecimal)100m - P_12, P_B_DochodUlgi_36m37m - P_12))));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
		set
		{
			_p_14 = value;
		}
	}

	/// <summary>
	/// Column 5 of the rows typed KultReligijny.
	/// </summary>
	public override NullableDecimal P_14_Darowizna
	{
		get
		{
			if (_internalCache.ContainsKey(13))
			{
				return _internalCache[13];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 13;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_D_1_TYP == TypDarowiznyNowy.KultReligijny, P_D_1_5, null) + APit.IIF(P_D_2_TYP == TypDarowiznyNowy.KultReligijny, P_D_2_5, null) + APit.IIF(P_D_3_TYP == TypDarowiznyNowy.KultReligijny, P_D_3_5, null) + APit.IIF(P_D_4_TYP == TypDarowiznyNowy.KultReligijny, P_D_4_5, null) + APit.IIF(P_D_5_TYP == TypDarowiznyNowy.KultReligijny, P_D_5_5, null) + APit.IIF(P_D_6_TYP == TypDarowiznyNowy.KultReligijny, P_D_6_5, null) + APit.IIF(P_D_7_TYP == TypDarowiznyNowy.KultReligijny, P_D_7_5, null) + APit.IIF(P_D_8_TYP == TypDarowiznyNowy.KultReligijny, P_D_8_5, null));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Cross-form total of P_14_Darowizna.
	/// </summary>
	public override NullableDecimal P_14_Suma
	{
		get
		{
			if (_internalCache.ContainsKey(14))
			{
				return _internalCache[14];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 14;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_O_dummy[]>((PIT_28_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_14_Darowizna) + APit.SUMA(base.ParentAs<PIT_36_dummy, PIT_O_dummy[]>((PIT_36_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_14_Darowizna) + APit.SUMA(base.ParentAs<PIT_37_dummy, PIT_O_dummy[]>((PIT_37_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_14_Darowizna));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Last claim on the 28p36p37p caps, taking what is left after P_11 and P_13.
	/// </summary>
	public override NullableDecimal P_15
	{
		get
		{
			if (_internalCache.ContainsKey(15))
			{
				return _internalCache[15];
			}
			if (_p_15.hasValue || !string.IsNullOrEmpty(_p_15.text))
			{
				return _p_15;
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 15;
			// Continuing the P_13 example, 600 - 500 - 100 leaves 0 of income room, so P_15 is
			// MIN(Suma, 0, 800 - 600), which is 0 whatever the donation.
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF((P_4 > 1m) || APit.EMPTY(P_15_Suma), null, APit.MAX(null, APit.MIN(P_15_Suma, P_B_Dochod_28p36p37p * 6m / (NullableDecimal)100m - P_11 - P_13, P_B_DochodUlgi_28p36p37p - P_11 - P_13))));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
		set
		{
			_p_15 = value;
		}
	}

	/// <summary>
	/// Column 4 of the rows typed Krwiodawstwo.
	/// </summary>
	public override NullableDecimal P_15_Darowizna
	{
		get
		{
			if (_internalCache.ContainsKey(16))
			{
				return _internalCache[16];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 16;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_D_1_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_1_4, null) + APit.IIF(P_D_2_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_2_4, null) + APit.IIF(P_D_3_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_3_4, null) + APit.IIF(P_D_4_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_4_4, null) + APit.IIF(P_D_5_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_5_4, null) + APit.IIF(P_D_6_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_6_4, null) + APit.IIF(P_D_7_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_7_4, null) + APit.IIF(P_D_8_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_8_4, null));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Cross-form total of P_15_Darowizna.
	/// </summary>
	public override NullableDecimal P_15_Suma
	{
		get
		{
			if (_internalCache.ContainsKey(17))
			{
				return _internalCache[17];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 17;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_O_dummy[]>((PIT_28_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_15_Darowizna) + APit.SUMA(base.ParentAs<PIT_36_dummy, PIT_O_dummy[]>((PIT_36_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_15_Darowizna) + APit.SUMA(base.ParentAs<PIT_37_dummy, PIT_O_dummy[]>((PIT_37_dummy p) => p._PIT_O), (PIT_O_dummy _PIT_O) => _PIT_O.P_15_Darowizna));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}

	/// <summary>
	/// Last claim on the 36m37m caps, after P_12 and P_14. Reading it evaluates P_12 and P_14
	/// first, along with their sums, if they are not already cached.
	/// </summary>
	public override NullableDecimal P_16
	{
		get
		{
			if (_internalCache.ContainsKey(18))
			{
				return _internalCache[18];
			}
			if (_p_16.hasValue || !string.IsNullOrEmpty(_p_16.text))
			{
				return _p_16;
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 18;
			// Both caps lose P_12 and P_14. Example: cap 1200, P_12 600, P_14 200, Suma 500,
			// DochodUlgi 1500 gives MIN(500, 400, 700) = 400.
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF((P_4 > 1m) || APit.EMPTY(P_16_Suma), null, APit.MAX(null, APit.MIN(P_16_Suma, P_B_Dochod_36m37m * 6m / (NullableDecimal)100m - P_12 - P_14, P_B_DochodUlgi_36m37m - P_12 - P_14))));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
		set
		{
			_p_16 = value;
		}
	}

	/// <summary>
	/// Column 5 of the rows typed Krwiodawstwo, summed into P_16_Suma.
	/// </summary>
	public override NullableDecimal P_16_Darowizna
	{
		get
		{
			if (_internalCache.ContainsKey(19))
			{
				return _internalCache[19];
			}
			ref InternalCache137 internalCache = ref _internalCache;
			int key = 19;
			NullableDecimal nullableDecimal = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_D_1_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_1_5, null) + APit.IIF(P_D_2_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_2_5, null) + APit.IIF(P_D_3_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_3_5, null) + APit.IIF(P_D_4_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_4_5, null) + APit.IIF(P_D_5_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_5_5, null) + APit.IIF(P_D_6_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_6_5, null) + APit.IIF(P_D_7_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_7_5, null) + APit.IIF(P_D_8_TYP == TypDarowiznyNowy.Krwiodawstwo, P_D_8_5, null));
			internalCache[key] = nullableDecimal;
			return nullableDecimal;
		}
	}
}
