/*
 * Computes the derived currency fields of PIT_O numbered 16 to 22. Each is built on first read and
 * memoized in _internalCache under its own integer key. Darowizna properties pick amounts from the
 * eight P_D slots whose type matches a given TypDarowiznyNowy value. Suma properties add those
 * per-instance totals over the PIT_O items reached through the parent forms. P_17 to P_22 then cap
 * each sum against income-based limits, after subtracting earlier fields. Getters call each other,
 * so reading P_21 first resolves P_17, P_19 and their sums.
 */
using System;
using System.Data.Common;
using Common.Forms;


namespace Model.Forms
{
	public partial class PIT_O : PIT_O_dummy
	{
		#region ObliczonePola
		/// <summary>
		/// Adds P_16_Darowizna over the PIT_O items under PIT_28, PIT_36 and PIT_37 parents, each
		/// resolved through ParentAs. There is no PIT_36L term.
		/// </summary>
		public override NullableDecimal P_16_Suma
		{
			get
			{
				// Each property in this file uses a distinct cache key from 20 to 37; reusing a
				// key would make two fields return the same stored value. While key 20 stays
				// cached, later changes to the underlying items are not seen.
				return this._internalCache.ContainsKey(20) ? this._internalCache[20] : this._internalCache[20] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_O_dummy>(ParentAs<PIT_28_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_16_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_16_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_16_Darowizna));
		}
		}
		public override NullableDecimal P_17
		{
			get
			{
				// A manual entry counts when it has a value or any non-empty text, and it is
				// returned without being cached. Once key 21 is cached this branch is skipped, so
				// a value assigned later through the setter stays hidden while that entry remains.
				if (!this._internalCache.ContainsKey(21) && (this._p_17.hasValue || !string.IsNullOrEmpty(this._p_17.text)))
					return this._p_17;
				// Empty when P_4 exceeds 1 or P_17_Suma is empty. Otherwise it takes the smallest
				// of three candidates: the sum, 6% of P_B_Dochod_28p36p37p36Lp, and
				// P_B_DochodUlgi_28p36p37p36Lp, with the last two each reduced by P_11, P_13 and
				// P_15. That result then goes through APit.MAX with an empty value. Example: sum
				// 1000, income 10000, ulgi base 800 and P_11+P_13+P_15 = 150 give candidates 1000,
				// 450 and 650, so 450.
				return this._internalCache.ContainsKey(21) ? this._internalCache[21] : this._internalCache[21] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_4>(NullableDecimal)1||APit.EMPTY(this.P_17_Suma),default(Nullable<NullableDecimal>),APit.MAX(default(Nullable<NullableDecimal>), APit.MIN(this.P_17_Suma, this.P_B_Dochod_28p36p37p36Lp*(NullableDecimal)6/(NullableDecimal)100-this.P_11-this.P_13-this.P_15,this.P_B_DochodUlgi_28p36p37p36Lp-this.P_11-this.P_13-this.P_15))));
		}
			// Only stores the manual value and leaves _internalCache untouched, so it affects the
			// getter only while key 21 is absent.
			set 
			{
				this._p_17 = value;
			}
		}
		public override NullableDecimal P_17_Darowizna
		{
			get
			{
				// Adds the _4 amount of each of the eight donation slots whose type equals 5.
				// Slots of any other type contribute an empty value through IIF. P_18_Darowizna
				// uses the same type test but reads the _5 amounts.
				return this._internalCache.ContainsKey(22) ? this._internalCache[22] : this._internalCache[22] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_D_1_TYP==(TypDarowiznyNowy)5,this.P_D_1_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_2_TYP==(TypDarowiznyNowy)5,this.P_D_2_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_3_TYP==(TypDarowiznyNowy)5,this.P_D_3_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_4_TYP==(TypDarowiznyNowy)5,this.P_D_4_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_5_TYP==(TypDarowiznyNowy)5,this.P_D_5_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_6_TYP==(TypDarowiznyNowy)5,this.P_D_6_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_7_TYP==(TypDarowiznyNowy)5,this.P_D_7_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_8_TYP==(TypDarowiznyNowy)5,this.P_D_8_4,default(Nullable<NullableDecimal>)));
		}
		}
		public override NullableDecimal P_17_Suma
		{
			get
			{
				// Same parent aggregation as P_16_Suma, plus a fourth term for a PIT_36L parent.
				// For that parent, ParentAs yields a single PIT_O_dummy rather than an array.
				return this._internalCache.ContainsKey(23) ? this._internalCache[23] : this._internalCache[23] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_O_dummy>(ParentAs<PIT_28_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_17_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_17_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_17_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_36L_dummy, PIT_O_dummy>(p => p._PIT_O), _PIT_O => _PIT_O.P_17_Darowizna));
		}
		}
		public override NullableDecimal P_18
		{
			get
			{
				if (!this._internalCache.ContainsKey(24) && (this._p_18.hasValue || !string.IsNullOrEmpty(this._p_18.text)))
					return this._p_18;
				// Even-numbered counterpart of P_17. It caps P_18_Suma against P_B_Dochod_36m37m
				// and P_B_DochodUlgi_36m37m and subtracts P_12, P_14 and P_16. The odd and even
				// fields therefore draw on separate limits.
				return this._internalCache.ContainsKey(24) ? this._internalCache[24] : this._internalCache[24] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_4>(NullableDecimal)1||APit.EMPTY(this.P_18_Suma),default(Nullable<NullableDecimal>),APit.MAX(default(Nullable<NullableDecimal>), APit.MIN(this.P_18_Suma, this.P_B_Dochod_36m37m*(NullableDecimal)6/(NullableDecimal)100-this.P_12-this.P_14-this.P_16,this.P_B_DochodUlgi_36m37m-this.P_12-this.P_14-this.P_16))));
		}
			set 
			{
				this._p_18 = value;
			}
		}
		public override NullableDecimal P_18_Darowizna
		{
			get
			{
				// Same type-5 selection as P_17_Darowizna, but it sums the _5 amounts.
				return this._internalCache.ContainsKey(25) ? this._internalCache[25] : this._internalCache[25] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_D_1_TYP==(TypDarowiznyNowy)5,this.P_D_1_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_2_TYP==(TypDarowiznyNowy)5,this.P_D_2_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_3_TYP==(TypDarowiznyNowy)5,this.P_D_3_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_4_TYP==(TypDarowiznyNowy)5,this.P_D_4_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_5_TYP==(TypDarowiznyNowy)5,this.P_D_5_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_6_TYP==(TypDarowiznyNowy)5,this.P_D_6_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_7_TYP==(TypDarowiznyNowy)5,this.P_D_7_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_8_TYP==(TypDarowiznyNowy)5,this.P_D_8_5,default(Nullable<NullableDecimal>)));
		}
		}
		public override NullableDecimal P_18_Suma
		{
			get
			{
				// Only P_17_Suma and P_19_Suma add a PIT_36L term; this sum covers the three
				// array-valued parent types.
				return this._internalCache.ContainsKey(26) ? this._internalCache[26] : this._internalCache[26] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_O_dummy>(ParentAs<PIT_28_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_18_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_18_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_18_Darowizna));
		}
		}
		public override NullableDecimal P_19
		{
			get
			{
				if (!this._internalCache.ContainsKey(27) && (this._p_19.hasValue || !string.IsNullOrEmpty(this._p_19.text)))
					return this._p_19;
				// Same caps as P_17, but it also subtracts P_17, so P_17 is resolved first and
				// consumes the shared limits. With the earlier example, P_17 = 450 cuts both
				// bounds by 450 (to 0 and 200), leaving 0 before MAX.
				return this._internalCache.ContainsKey(27) ? this._internalCache[27] : this._internalCache[27] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_4>(NullableDecimal)1||APit.EMPTY(this.P_19_Suma),default(Nullable<NullableDecimal>),APit.MAX(default(Nullable<NullableDecimal>), APit.MIN(this.P_19_Suma, this.P_B_Dochod_28p36p37p36Lp*(NullableDecimal)6/(NullableDecimal)100-this.P_11-this.P_13-this.P_15-this.P_17,this.P_B_DochodUlgi_28p36p37p36Lp-this.P_11-this.P_13-this.P_15-this.P_17))));
		}
			set 
			{
				this._p_19 = value;
			}
		}
		public override NullableDecimal P_19_Darowizna
		{
			get
			{
				// Selects slots of type 8 and reads the _4 amounts; P_20_Darowizna uses the same
				// type with the _5 amounts.
				return this._internalCache.ContainsKey(28) ? this._internalCache[28] : this._internalCache[28] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_D_1_TYP==(TypDarowiznyNowy)8,this.P_D_1_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_2_TYP==(TypDarowiznyNowy)8,this.P_D_2_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_3_TYP==(TypDarowiznyNowy)8,this.P_D_3_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_4_TYP==(TypDarowiznyNowy)8,this.P_D_4_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_5_TYP==(TypDarowiznyNowy)8,this.P_D_5_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_6_TYP==(TypDarowiznyNowy)8,this.P_D_6_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_7_TYP==(TypDarowiznyNowy)8,this.P_D_7_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_8_TYP==(TypDarowiznyNowy)8,this.P_D_8_4,default(Nullable<NullableDecimal>)));
		}
		}
		public override NullableDecimal P_19_Suma
		{
			get
			{
				// Like P_17_Suma, this includes the PIT_36L parent term. Keys 28 and 29 keep the
				// per-instance and aggregated values apart.
				return this._internalCache.ContainsKey(29) ? this._internalCache[29] : this._internalCache[29] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_O_dummy>(ParentAs<PIT_28_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_19_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_19_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_19_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_36L_dummy, PIT_O_dummy>(p => p._PIT_O), _PIT_O => _PIT_O.P_19_Darowizna));
		}
		}
		public override NullableDecimal P_20
		{
			get
			{
				if (!this._internalCache.ContainsKey(30) && (this._p_20.hasValue || !string.IsNullOrEmpty(this._p_20.text)))
					return this._p_20;
				// Even-side version of P_19. It subtracts P_12, P_14, P_16 and P_18 from both the
				// 6% bound on P_B_Dochod_36m37m and the P_B_DochodUlgi_36m37m bound.
				return this._internalCache.ContainsKey(30) ? this._internalCache[30] : this._internalCache[30] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_4>(NullableDecimal)1||APit.EMPTY(this.P_20_Suma),default(Nullable<NullableDecimal>),APit.MAX(default(Nullable<NullableDecimal>), APit.MIN(this.P_20_Suma, this.P_B_Dochod_36m37m*(NullableDecimal)6/(NullableDecimal)100-this.P_12-this.P_14-this.P_16-this.P_18,this.P_B_DochodUlgi_36m37m-this.P_12-this.P_14-this.P_16-this.P_18))));
		}
			set 
			{
				this._p_20 = value;
			}
		}
		public override NullableDecimal P_20_Darowizna
		{
			get
			{
				// Type 8 with the _5 amounts, feeding P_20_Suma.
				return this._internalCache.ContainsKey(31) ? this._internalCache[31] : this._internalCache[31] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_D_1_TYP==(TypDarowiznyNowy)8,this.P_D_1_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_2_TYP==(TypDarowiznyNowy)8,this.P_D_2_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_3_TYP==(TypDarowiznyNowy)8,this.P_D_3_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_4_TYP==(TypDarowiznyNowy)8,this.P_D_4_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_5_TYP==(TypDarowiznyNowy)8,this.P_D_5_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_6_TYP==(TypDarowiznyNowy)8,this.P_D_6_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_7_TYP==(TypDarowiznyNowy)8,this.P_D_7_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_8_TYP==(TypDarowiznyNowy)8,this.P_D_8_5,default(Nullable<NullableDecimal>)));
		}
		}
		public override NullableDecimal P_20_Suma
		{
			get
			{
				// Sums only the PIT_28, PIT_36 and PIT_37 parents.
				return this._internalCache.ContainsKey(32) ? this._internalCache[32] : this._internalCache[32] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_O_dummy>(ParentAs<PIT_28_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_20_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_20_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_20_Darowizna));
		}
		}
		public override NullableDecimal P_21
		{
			get
			{
				if (!this._internalCache.ContainsKey(33) && (this._p_21.hasValue || !string.IsNullOrEmpty(this._p_21.text)))
					return this._p_21;
				// MIN has only two candidates here: there is no 6% bound. The second candidate is
				// P_B_DochodUlgi_28p36p37p minus every earlier odd field from P_11 to P_19. Unlike
				// P_17 and P_19, the income base name has no 36L part. Example: ulgi base 800 with
				// earlier fields totalling 600 gives 200, so a sum of 300 yields 200.
				return this._internalCache.ContainsKey(33) ? this._internalCache[33] : this._internalCache[33] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_4>(NullableDecimal)1||APit.EMPTY(this.P_21_Suma),default(Nullable<NullableDecimal>),APit.MAX(default(Nullable<NullableDecimal>), APit.MIN(this.P_21_Suma, this.P_B_DochodUlgi_28p36p37p-this.P_11-this.P_13-this.P_15-this.P_17-this.P_19))));
		}
			set 
			{
				this._p_21 = value;
			}
		}
		public override NullableDecimal P_21_Darowizna
		{
			get
			{
				// Selects slots of type 4 and reads the _4 amounts.
				return this._internalCache.ContainsKey(34) ? this._internalCache[34] : this._internalCache[34] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_D_1_TYP==(TypDarowiznyNowy)4,this.P_D_1_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_2_TYP==(TypDarowiznyNowy)4,this.P_D_2_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_3_TYP==(TypDarowiznyNowy)4,this.P_D_3_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_4_TYP==(TypDarowiznyNowy)4,this.P_D_4_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_5_TYP==(TypDarowiznyNowy)4,this.P_D_5_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_6_TYP==(TypDarowiznyNowy)4,this.P_D_6_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_7_TYP==(TypDarowiznyNowy)4,this.P_D_7_4,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_8_TYP==(TypDarowiznyNowy)4,this.P_D_8_4,default(Nullable<NullableDecimal>)));
		}
		}
		public override NullableDecimal P_21_Suma
		{
			get
			{
				// Aggregates P_21_Darowizna over the three array-valued parent types, cached under
				// key 35.
				return this._internalCache.ContainsKey(35) ? this._internalCache[35] : this._internalCache[35] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_O_dummy>(ParentAs<PIT_28_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_21_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_21_Darowizna) + APit.SUMA<PIT_O_dummy>(ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O), _PIT_O => _PIT_O.P_21_Darowizna));
		}
		}
		public override NullableDecimal P_22
		{
			get
			{
				if (!this._internalCache.ContainsKey(36) && (this._p_22.hasValue || !string.IsNullOrEmpty(this._p_22.text)))
					return this._p_22;
				// Even-side counterpart of P_21, with a single bound: P_B_DochodUlgi_36m37m minus
				// P_12, P_14, P_16, P_18 and P_20. Reading it resolves the whole even chain first.
				return this._internalCache.ContainsKey(36) ? this._internalCache[36] : this._internalCache[36] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_4>(NullableDecimal)1||APit.EMPTY(this.P_22_Suma),default(Nullable<NullableDecimal>),APit.MAX(default(Nullable<NullableDecimal>), APit.MIN(this.P_22_Suma, this.P_B_DochodUlgi_36m37m-this.P_12-this.P_14-this.P_16-this.P_18-this.P_20))));
		}
			set 
			{
				this._p_22 = value;
			}
		}
		public override NullableDecimal P_22_Darowizna
		{
			get
			{
				// Type 4 with the _5 amounts. This is the last computed field here, cached under
				// key 37.
				return this._internalCache.ContainsKey(37) ? this._internalCache[37] : this._internalCache[37] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_D_1_TYP==(TypDarowiznyNowy)4,this.P_D_1_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_2_TYP==(TypDarowiznyNowy)4,this.P_D_2_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_3_TYP==(TypDarowiznyNowy)4,this.P_D_3_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_4_TYP==(TypDarowiznyNowy)4,this.P_D_4_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_5_TYP==(TypDarowiznyNowy)4,this.P_D_5_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_6_TYP==(TypDarowiznyNowy)4,this.P_D_6_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_7_TYP==(TypDarowiznyNowy)4,this.P_D_7_5,default(Nullable<NullableDecimal>))+APit.IIF(this.P_D_8_TYP==(TypDarowiznyNowy)4,this.P_D_8_5,default(Nullable<NullableDecimal>)));
		}
		}
		#endregion
		#region CzyNiepuste
		#endregion
	}
}
