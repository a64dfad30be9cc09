/*
 * Works out one attachment's section totals and the derived figures for its three section C rows.
 * Each computed getter first looks in _internalCache under its own integer key. On a miss it
 * computes only when the backing field has neither a value nor text, and it stores that result. An
 * entered value is returned as is and is not cached. Setters write only the backing field and
 * leave _internalCache untouched, so a value already cached keeps being returned. Row column 24
 * builds on columns 20 and 22, the P_26M and P_26P sums read column 22, P_26 sums those across
 * sibling attachments, and P_27 and P_28 compare P_25 with P_26.
 */
using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms
{
    public partial class PIT_DS : PIT_DS_dummy
    {
		#region inputs

		public override NullableDecimal P_26
		{
			get
			{
				// Key 9 belongs to P_26 alone; every computed property in this class uses a
				// distinct key from 9 to 29, and reusing one would make two properties share a
				// result.
				if (_internalCache.ContainsKey(9))
					return _internalCache[9];

				// Only the attachment for which NUMER(this) returns 1 gets a total; the others get
				// Empty. The total adds the chosen per-attachment figure over the PIT_DS arrays
				// that ParentAs returns for a PIT_36_dummy parent and for a PIT_36L_dummy parent.
				// A Melsarel attachment sums P_26P; any other kind sums P_26M.
				return (_p_26.hasValue == false && string.IsNullOrEmpty(_p_26.text))
					? _internalCache[9] = (((this.NUMER(this) == 1)
						? ((this.P_rodzaj == Rodzaj.Melsarel)
							? SUMA(this.ParentAs<PIT_36_dummy, PIT_DS_dummy[]>(p => p._PIT_DS), _PIT_DS => _PIT_DS.P_26P) + SUMA(this.ParentAs<PIT_36L_dummy, PIT_DS_dummy[]>(p => p._PIT_DS), _PIT_DS => _PIT_DS.P_26P)
							: SUMA(this.ParentAs<PIT_36_dummy, PIT_DS_dummy[]>(p => p._PIT_DS), _PIT_DS => _PIT_DS.P_26M) + SUMA(this.ParentAs<PIT_36L_dummy, PIT_DS_dummy[]>(p => p._PIT_DS), _PIT_DS => _PIT_DS.P_26M))
						: ((NullableDecimal.Empty))))
					: _p_26;
			}
			set => _p_26 = value;
		}

		/// <summary>
		/// Expression-bodied, so there is no manual override: it is always computed and cached. It
		/// adds the three B row 12 values to the three C row 22 values, but only when P_rodzaj is
		/// Malzonek.
		/// </summary>
		public override NullableDecimal P_26M
			=> _internalCache.ContainsKey(10)
				? _internalCache[10]
				: _internalCache[10] = ((this.P_rodzaj == Rodzaj.Malzonek)
					? ((this.P_B_1_12 + this.P_B_2_12 + this.P_B_3_12 + this.P_C_1_22 + this.P_C_2_22 + this.P_C_3_22))
					: ((NullableDecimal.Empty)));

		/// <summary>
		/// Same sum as P_26M, gated on Melsarel instead, so for a given P_rodzaj at most one of the
		/// two is non-Empty.
		/// </summary>
		public override NullableDecimal P_26P
			=> _internalCache.ContainsKey(11)
				? _internalCache[11]
				: _internalCache[11] = ((this.P_rodzaj == Rodzaj.Melsarel)
					? ((this.P_B_1_12 + this.P_B_2_12 + this.P_B_3_12 + this.P_C_1_22 + this.P_C_2_22 + this.P_C_3_22))
					: ((NullableDecimal.Empty)));

		public override NullableDecimal P_27
		{
			get
			{
				if (_internalCache.ContainsKey(12))
					return _internalCache[12];

				// The first operand of MAX is 0 only when P_28 equals 0. Example: with P_28 at 0,
				// P_25 = 300 and P_26 = 1000 give MAX(0, -700) = 0, while P_25 = 1000 and P_26 =
				// 300 give 700. P_28 reads only P_25 and P_26, so calling it from here does not
				// loop back into P_27.
				return (_p_27.hasValue == false && string.IsNullOrEmpty(_p_27.text))
					? _internalCache[12] = (((this.NUMER(this) == 1) ? (MAX(((this.P_28 == 0) ? 0 : ((NullableDecimal.Empty))), (this.P_25 - this.P_26))) : ((NullableDecimal.Empty))))
					: _p_27;
			}
			set => _p_27 = value;
		}

		/// <summary>
		/// Copies P_27 for the Malzonek kind and is cached even when P_27 itself was entered by
		/// hand.
		/// </summary>
		public override NullableDecimal P_27M
			=> _internalCache.ContainsKey(13)
				? _internalCache[13]
				: _internalCache[13] = ((this.P_rodzaj == Rodzaj.Malzonek) ? (this.P_27) : ((NullableDecimal.Empty)));

		public override NullableDecimal P_27P
			=> _internalCache.ContainsKey(14)
				? _internalCache[14]
				: _internalCache[14] = ((this.P_rodzaj == Rodzaj.Melsarel)
					? (this.P_27)
					: ((NullableDecimal.Empty)));

		public override NullableDecimal P_28
		{
			get
			{
				if (_internalCache.ContainsKey(15))
					return _internalCache[15];

				// Mirror of P_27: P_26 - P_25 is compared with Empty instead of a zero floor. Only
				// the attachment numbered 1 gets a value.
				return (_p_28.hasValue == false && string.IsNullOrEmpty(_p_28.text))
					? _internalCache[15] = (((this.NUMER(this) == 1) ? (MAX(((NullableDecimal.Empty)), (this.P_26 - this.P_25))) : ((NullableDecimal.Empty))))
					: _p_28;
			}
			set => _p_28 = value;
		}

		/// <summary>
		/// Copies P_28 when P_rodzaj is Malzonek, otherwise Empty.
		/// </summary>
		public override NullableDecimal P_28M
			=> _internalCache.ContainsKey(16)
				? _internalCache[16]
				: _internalCache[16] = ((this.P_rodzaj == Rodzaj.Malzonek)
					? (this.P_28)
					: ((NullableDecimal.Empty)));

		public override NullableDecimal P_28P
			=> _internalCache.ContainsKey(17)
				? _internalCache[17]
				: _internalCache[17] = ((this.P_rodzaj == Rodzaj.Melsarel)
					? (this.P_28)
					: ((NullableDecimal.Empty)));

		/// <summary>
		/// Text columns 14 to 16 of row 1 are plain storage with no formula.
		/// </summary>
		public override string P_C_1_14
		{
			get => _p_C_1_14;
			set => _p_C_1_14 = value;
		}

		public override string P_C_1_15
		{
			get => _p_C_1_15;
			set => _p_C_1_15 = value;
		}

		public override string P_C_1_16
		{
			get => _p_C_1_16;
			set => _p_C_1_16 = value;
		}

		/// <summary>
		/// Columns 17, 18, 19 and 21 of each row are entered amounts that feed the computed columns
		/// below.
		/// </summary>
		public override NullableDecimal P_C_1_17
		{
			get => _p_C_1_17;
			set => _p_C_1_17 = value;
		}

		public override NullableDecimal P_C_1_18
		{
			get => _p_C_1_18;
			set => _p_C_1_18 = value;
		}

		public override NullableDecimal P_C_1_19
		{
			get => _p_C_1_19;
			set => _p_C_1_19 = value;
		}

		public override NullableDecimal P_C_1_20
		{
			get
			{
				if (_internalCache.ContainsKey(18))
					return _internalCache[18];

				// Column 19 scaled by column 18 divided by 100. For example, 2000 with 19 gives
				// 380.
				return (_p_C_1_20.hasValue == false && string.IsNullOrEmpty(_p_C_1_20.text))
					? _internalCache[18] = ((this.P_C_1_19 * this.P_C_1_18 / 100))
					: _p_C_1_20;
			}
			set => _p_C_1_20 = value;
		}

		public override NullableDecimal P_C_1_21
		{
			get => _p_C_1_21;
			set => _p_C_1_21 = value;
		}

		public override NullableDecimal P_C_1_22
		{
			get
			{
				if (_internalCache.ContainsKey(19))
					return _internalCache[19];

				// Column 21 scaled by the same column 18 rate. For example, 500 with 19 gives 95.
				return (_p_C_1_22.hasValue == false && string.IsNullOrEmpty(_p_C_1_22.text))
					? _internalCache[19] = ((this.P_C_1_21 * this.P_C_1_18 / 100))
					: _p_C_1_22;
			}
			set => _p_C_1_22 = value;
		}

		public override NullableDecimal P_C_1_23
		{
			get
			{
				if (_internalCache.ContainsKey(20))
					return _internalCache[20];

				// Column 19 minus column 21. The amounts above give 2000 - 500 = 1500.
				return (_p_C_1_23.hasValue == false && string.IsNullOrEmpty(_p_C_1_23.text))
					? _internalCache[20] = ((this.P_C_1_19 - this.P_C_1_21))
					: _p_C_1_23;
			}
			set => _p_C_1_23 = value;
		}

		public override NullableDecimal P_C_1_24
		{
			get
			{
				if (_internalCache.ContainsKey(21))
					return _internalCache[21];

				// Column 20 minus column 22. This gives 380 - 95 = 285, which matches 1500 * 19 /
				// 100 when neither column was overridden.
				return (_p_C_1_24.hasValue == false && string.IsNullOrEmpty(_p_C_1_24.text))
					? _internalCache[21] = ((this.P_C_1_20 - this.P_C_1_22))
					: _p_C_1_24;
			}
			set => _p_C_1_24 = value;
		}

		public override string P_C_2_14
		{
			get => _p_C_2_14;
			set => _p_C_2_14 = value;
		}

		public override string P_C_2_15
		{
			get => _p_C_2_15;
			set => _p_C_2_15 = value;
		}

		public override string P_C_2_16
		{
			get => _p_C_2_16;
			set => _p_C_2_16 = value;
		}

		public override NullableDecimal P_C_2_17
		{
			get => _p_C_2_17;
			set => _p_C_2_17 = value;
		}

		public override NullableDecimal P_C_2_18
		{
			get => _p_C_2_18;
			set => _p_C_2_18 = value;
		}

		public override NullableDecimal P_C_2_19
		{
			get => _p_C_2_19;
			set => _p_C_2_19 = value;
		}

		public override NullableDecimal P_C_2_20
		{
			get
			{
				if (_internalCache.ContainsKey(22))
					return _internalCache[22];

				// Row 2 repeats the row 1 formulas under cache keys 22 to 25.
				return (_p_C_2_20.hasValue == false && string.IsNullOrEmpty(_p_C_2_20.text))
					? _internalCache[22] = ((this.P_C_2_19 * this.P_C_2_18 / 100))
					: _p_C_2_20;
			}
			set => _p_C_2_20 = value;
		}

		public override NullableDecimal P_C_2_21
		{
			get => _p_C_2_21;
			set => _p_C_2_21 = value;
		}

		public override NullableDecimal P_C_2_22
		{
			get
			{
				if (_internalCache.ContainsKey(23))
					return _internalCache[23];

				// Row 2's column 22 is one of the six terms summed by P_26M and P_26P.
				return (_p_C_2_22.hasValue == false && string.IsNullOrEmpty(_p_C_2_22.text))
					? _internalCache[23] = ((this.P_C_2_21 * this.P_C_2_18 / 100))
					: _p_C_2_22;
			}
			set => _p_C_2_22 = value;
		}

		public override NullableDecimal P_C_2_23
		{
			get
			{
				if (_internalCache.ContainsKey(24))
					return _internalCache[24];

				return (_p_C_2_23.hasValue == false && string.IsNullOrEmpty(_p_C_2_23.text))
					? _internalCache[24] = ((this.P_C_2_19 - this.P_C_2_21))
					: _p_C_2_23;
			}
			set => _p_C_2_23 = value;
		}

		public override NullableDecimal P_C_2_24
		{
			get
			{
				if (_internalCache.ContainsKey(25))
					return _internalCache[25];

				return (_p_C_2_24.hasValue == false && string.IsNullOrEmpty(_p_C_2_24.text))
					? _internalCache[25] = ((this.P_C_2_20 - this.P_C_2_22))
					: _p_C_2_24;
			}
			set => _p_C_2_24 = value;
		}

		public override string P_C_3_14
		{
			get => _p_C_3_14;
			set => _p_C_3_14 = value;
		}

		public override string P_C_3_15
		{
			get => _p_C_3_15;
			set => _p_C_3_15 = value;
		}

		public override string P_C_3_16
		{
			get => _p_C_3_16;
			set => _p_C_3_16 = value;
		}

		public override NullableDecimal P_C_3_17
		{
			get => _p_C_3_17;
			set => _p_C_3_17 = value;
		}

		public override NullableDecimal P_C_3_18
		{
			get => _p_C_3_18;
			set => _p_C_3_18 = value;
		}

		public override NullableDecimal P_C_3_19
		{
			get => _p_C_3_19;
			set => _p_C_3_19 = value;
		}

		public override NullableDecimal P_C_3_20
		{
			get
			{
				if (_internalCache.ContainsKey(26))
					return _internalCache[26];

				// Row 3 repeats the same formulas under cache keys 26 to 29.
				return (_p_C_3_20.hasValue == false && string.IsNullOrEmpty(_p_C_3_20.text))
					? _internalCache[26] = ((this.P_C_3_19 * this.P_C_3_18 / 100))
					: _p_C_3_20;
			}
			set => _p_C_3_20 = value;
		}

		public override NullableDecimal P_C_3_21
		{
			get => _p_C_3_21;
			set => _p_C_3_21 = value;
		}

		public override NullableDecimal P_C_3_22
		{
			get
			{
				if (_internalCache.ContainsKey(27))
					return _internalCache[27];

				return (_p_C_3_22.hasValue == false && string.IsNullOrEmpty(_p_C_3_22.text))
					? _internalCache[27] = ((this.P_C_3_21 * this.P_C_3_18 / 100))
					: _p_C_3_22;
			}
			set => _p_C_3_22 = value;
		}

		public override NullableDecimal P_C_3_23
		{
			get
			{
				if (_internalCache.ContainsKey(28))
					return _internalCache[28];

				return (_p_C_3_23.hasValue == false && string.IsNullOrEmpty(_p_C_3_23.text))
					? _internalCache[28] = ((this.P_C_3_19 - this.P_C_3_21))
					: _p_C_3_23;
			}
			set => _p_C_3_23 = value;
		}

		public override NullableDecimal P_C_3_24
		{
			get
			{
				if (_internalCache.ContainsKey(29))
					return _internalCache[29];

				// Row 3's column 24 has the last cache key, 29. A new computed property needs a
				// key that none of the properties here use.
				return (_p_C_3_24.hasValue == false && string.IsNullOrEmpty(_p_C_3_24.text))
					? _internalCache[29] = ((this.P_C_3_20 - this.P_C_3_22))
					: _p_C_3_24;
			}
			set => _p_C_3_24 = value;
		}

		#endregion
    }
}
