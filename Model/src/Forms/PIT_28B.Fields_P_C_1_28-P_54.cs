/*
 * Fills in the PIT_28B form fields from P_C_1_28 to P_54, pairing plainly stored fields with
 * fields that compute a default when left empty. Each computed getter checks _internalCache under
 * its own integer key first. If there is no cached value, it returns the backing field when that
 * field holds a value or non-empty text. Only otherwise does it compute the result, store it in
 * the cache and return it. P_C_1_29 to P_C_1_47 and P_C_2_29 apply a rate as a percentage of an
 * amount, P_C_2_10 totals P_C_2_11 to P_C_2_28, and P_48 to P_54 combine values read through the
 * parent form's _PIT_28B array. Setters only write the backing field and never touch the cache.
 */
namespace Model.Forms{
    /// <summary>
    /// Informacje o dochodzie (przychodzie) wolnym od podatku na podstawie umów o unikaniu podwójnego opodatkowania oraz o uzyskanym prawie do odliczenia od podatku kwoty podatku zapłaconego za granicą i kwoty podatku potrąconego za granicą
    /// Kod formularza: PIT-28B
    /// </summary>
    public partial class PIT_28B : PIT_28B_dummy
    {

        /// <summary>
        /// Stored exactly as entered, with no computed default. P_C_1_47 uses it as its amount, so
        /// changing it after P_C_1_47 has been computed and cached leaves the cached product
        /// unchanged.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_1_28 { get { return _p_C_1_28; } set { _p_C_1_28 = value; } }
        /// <summary>
        /// The checks run in a fixed order: a cached result first, then an entered value, then the
        /// calculation. A field with non-empty text counts as entered even when hasValue is false.
        /// Entered values are returned directly and are never cached. Otherwise the result is
        /// P_C_1_10 * P_C_1_9 / 100, tagged GenericNumber and stored under key 2. For example,
        /// P_C_1_10 = 2500 and P_C_1_9 = 19 give 2500 * 19 / 100 = 475.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_1_29{ get { if (_internalCache.ContainsKey(2)) { return _internalCache[2]; } else if(_p_C_1_29.hasValue || !string.IsNullOrEmpty(_p_C_1_29.text)) { return _p_C_1_29; } else { Common.Forms.NullableDecimal result; _internalCache[2] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_10 * P_C_1_9 /100); return result; } } set { _p_C_1_29 = value; } }
        /// <summary>
        /// Same pattern under key 3, with P_C_1_11 as the amount. Every property in this file uses
        /// a different key. If two properties shared a key, the second would return the first one's
        /// cached value.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_1_30{ get { if (_internalCache.ContainsKey(3)) { return _internalCache[3]; } else if(_p_C_1_30.hasValue || !string.IsNullOrEmpty(_p_C_1_30.text)) { return _p_C_1_30; } else { Common.Forms.NullableDecimal result; _internalCache[3] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_11 * P_C_1_9 /100); return result; } } set { _p_C_1_30 = value; } }
        /// <summary>
        /// Keys and amounts advance together along the group: P_C_1_(29+n) uses key 2+n and amount
        /// P_C_1_(10+n), always with the rate in P_C_1_9. Here n is 2, giving key 4 and P_C_1_12.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_1_31{ get { if (_internalCache.ContainsKey(4)) { return _internalCache[4]; } else if(_p_C_1_31.hasValue || !string.IsNullOrEmpty(_p_C_1_31.text)) { return _p_C_1_31; } else { Common.Forms.NullableDecimal result; _internalCache[4] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_12 * P_C_1_9 /100); return result; } } set { _p_C_1_31 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_32{ get { if (_internalCache.ContainsKey(5)) { return _internalCache[5]; } else if(_p_C_1_32.hasValue || !string.IsNullOrEmpty(_p_C_1_32.text)) { return _p_C_1_32; } else { Common.Forms.NullableDecimal result; _internalCache[5] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_13 * P_C_1_9 /100); return result; } } set { _p_C_1_32 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_33{ get { if (_internalCache.ContainsKey(6)) { return _internalCache[6]; } else if(_p_C_1_33.hasValue || !string.IsNullOrEmpty(_p_C_1_33.text)) { return _p_C_1_33; } else { Common.Forms.NullableDecimal result; _internalCache[6] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_14 * P_C_1_9 /100); return result; } } set { _p_C_1_33 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_34{ get { if (_internalCache.ContainsKey(7)) { return _internalCache[7]; } else if(_p_C_1_34.hasValue || !string.IsNullOrEmpty(_p_C_1_34.text)) { return _p_C_1_34; } else { Common.Forms.NullableDecimal result; _internalCache[7] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_15 * P_C_1_9 /100); return result; } } set { _p_C_1_34 = value; } }
        /// <summary>
        /// Key 8, amount P_C_1_16. For example, P_C_1_16 = 80 with P_C_1_9 = 25 gives 80 * 25 / 100
        /// = 20.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_1_35{ get { if (_internalCache.ContainsKey(8)) { return _internalCache[8]; } else if(_p_C_1_35.hasValue || !string.IsNullOrEmpty(_p_C_1_35.text)) { return _p_C_1_35; } else { Common.Forms.NullableDecimal result; _internalCache[8] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_16 * P_C_1_9 /100); return result; } } set { _p_C_1_35 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_36{ get { if (_internalCache.ContainsKey(9)) { return _internalCache[9]; } else if(_p_C_1_36.hasValue || !string.IsNullOrEmpty(_p_C_1_36.text)) { return _p_C_1_36; } else { Common.Forms.NullableDecimal result; _internalCache[9] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_17 * P_C_1_9 /100); return result; } } set { _p_C_1_36 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_37{ get { if (_internalCache.ContainsKey(10)) { return _internalCache[10]; } else if(_p_C_1_37.hasValue || !string.IsNullOrEmpty(_p_C_1_37.text)) { return _p_C_1_37; } else { Common.Forms.NullableDecimal result; _internalCache[10] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_18 * P_C_1_9 /100); return result; } } set { _p_C_1_37 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_38{ get { if (_internalCache.ContainsKey(11)) { return _internalCache[11]; } else if(_p_C_1_38.hasValue || !string.IsNullOrEmpty(_p_C_1_38.text)) { return _p_C_1_38; } else { Common.Forms.NullableDecimal result; _internalCache[11] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_19 * P_C_1_9 /100); return result; } } set { _p_C_1_38 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_39{ get { if (_internalCache.ContainsKey(12)) { return _internalCache[12]; } else if(_p_C_1_39.hasValue || !string.IsNullOrEmpty(_p_C_1_39.text)) { return _p_C_1_39; } else { Common.Forms.NullableDecimal result; _internalCache[12] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_20 * P_C_1_9 /100); return result; } } set { _p_C_1_39 = value; } }
        /// <summary>
        /// Key 13, amount P_C_1_21. Each computed entry stays in _internalCache after the first
        /// read, so later changes to P_C_1_21 or P_C_1_9 show up only once key 13 is removed.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_1_40{ get { if (_internalCache.ContainsKey(13)) { return _internalCache[13]; } else if(_p_C_1_40.hasValue || !string.IsNullOrEmpty(_p_C_1_40.text)) { return _p_C_1_40; } else { Common.Forms.NullableDecimal result; _internalCache[13] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_21 * P_C_1_9 /100); return result; } } set { _p_C_1_40 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_41{ get { if (_internalCache.ContainsKey(14)) { return _internalCache[14]; } else if(_p_C_1_41.hasValue || !string.IsNullOrEmpty(_p_C_1_41.text)) { return _p_C_1_41; } else { Common.Forms.NullableDecimal result; _internalCache[14] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_22 * P_C_1_9 /100); return result; } } set { _p_C_1_41 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_42{ get { if (_internalCache.ContainsKey(15)) { return _internalCache[15]; } else if(_p_C_1_42.hasValue || !string.IsNullOrEmpty(_p_C_1_42.text)) { return _p_C_1_42; } else { Common.Forms.NullableDecimal result; _internalCache[15] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_23 * P_C_1_9 /100); return result; } } set { _p_C_1_42 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_43{ get { if (_internalCache.ContainsKey(16)) { return _internalCache[16]; } else if(_p_C_1_43.hasValue || !string.IsNullOrEmpty(_p_C_1_43.text)) { return _p_C_1_43; } else { Common.Forms.NullableDecimal result; _internalCache[16] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_24 * P_C_1_9 /100); return result; } } set { _p_C_1_43 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_44{ get { if (_internalCache.ContainsKey(17)) { return _internalCache[17]; } else if(_p_C_1_44.hasValue || !string.IsNullOrEmpty(_p_C_1_44.text)) { return _p_C_1_44; } else { Common.Forms.NullableDecimal result; _internalCache[17] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_25 * P_C_1_9 /100); return result; } } set { _p_C_1_44 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_45{ get { if (_internalCache.ContainsKey(18)) { return _internalCache[18]; } else if(_p_C_1_45.hasValue || !string.IsNullOrEmpty(_p_C_1_45.text)) { return _p_C_1_45; } else { Common.Forms.NullableDecimal result; _internalCache[18] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_26 * P_C_1_9 /100); return result; } } set { _p_C_1_45 = value; } }
        public override Common.Forms.NullableDecimal P_C_1_46{ get { if (_internalCache.ContainsKey(19)) { return _internalCache[19]; } else if(_p_C_1_46.hasValue || !string.IsNullOrEmpty(_p_C_1_46.text)) { return _p_C_1_46; } else { Common.Forms.NullableDecimal result; _internalCache[19] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_27 * P_C_1_9 /100); return result; } } set { _p_C_1_46 = value; } }
        /// <summary>
        /// Last of the 19 rate products: key 20, with P_C_1_28 (the plain field above) as the
        /// amount. All 19 products in this group read the same P_C_1_9, so that one field sets the
        /// rate for every one of them.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_1_47{ get { if (_internalCache.ContainsKey(20)) { return _internalCache[20]; } else if(_p_C_1_47.hasValue || !string.IsNullOrEmpty(_p_C_1_47.text)) { return _p_C_1_47; } else { Common.Forms.NullableDecimal result; _internalCache[20] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_1_28 * P_C_1_9 /100); return result; } } set { _p_C_1_47 = value; } }
        /// <summary>
        /// P_C_2_7 and P_C_2_8 are plain text fields stored as given. No computed field in this
        /// file reads them.
        /// </summary>
        public override string P_C_2_7 { get { return _p_C_2_7; } set { _p_C_2_7 = value; } }
        public override string P_C_2_8 { get { return _p_C_2_8; } set { _p_C_2_8 = value; } }
        /// <summary>
        /// Holds the rate that P_C_2_29 applies to P_C_2_10. It is stored as entered, with no
        /// default.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_2_9 { get { return _p_C_2_9; } set { _p_C_2_9 = value; } }
        /// <summary>
        /// Adds the eighteen fields P_C_2_11 to P_C_2_28, reading each one through its getter. The
        /// result is cached under key 21 unless a value or text has been entered. For example,
        /// P_C_2_11 = 100, P_C_2_12 = 40 and all the others 0 give 140. How an empty operand
        /// affects the total is decided by the + operator of NullableDecimal.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_2_10{ get { if (_internalCache.ContainsKey(21)) { return _internalCache[21]; } else if(_p_C_2_10.hasValue || !string.IsNullOrEmpty(_p_C_2_10.text)) { return _p_C_2_10; } else { Common.Forms.NullableDecimal result; _internalCache[21] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_2_11 + P_C_2_12 + P_C_2_13 + P_C_2_14 + P_C_2_15 + P_C_2_16 + P_C_2_17 + P_C_2_18 + P_C_2_19 + P_C_2_20 + P_C_2_21 + P_C_2_22 + P_C_2_23 + P_C_2_24 + P_C_2_25 + P_C_2_26 + P_C_2_27 + P_C_2_28); return result; } } set { _p_C_2_10 = value; } }
        /// <summary>
        /// P_C_2_11 to P_C_2_28 are plain stored inputs to the P_C_2_10 total. Once that total is
        /// cached, editing any of them does not change it.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_2_11 { get { return _p_C_2_11; } set { _p_C_2_11 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_12 { get { return _p_C_2_12; } set { _p_C_2_12 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_13 { get { return _p_C_2_13; } set { _p_C_2_13 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_14 { get { return _p_C_2_14; } set { _p_C_2_14 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_15 { get { return _p_C_2_15; } set { _p_C_2_15 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_16 { get { return _p_C_2_16; } set { _p_C_2_16 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_17 { get { return _p_C_2_17; } set { _p_C_2_17 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_18 { get { return _p_C_2_18; } set { _p_C_2_18 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_19 { get { return _p_C_2_19; } set { _p_C_2_19 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_20 { get { return _p_C_2_20; } set { _p_C_2_20 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_21 { get { return _p_C_2_21; } set { _p_C_2_21 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_22 { get { return _p_C_2_22; } set { _p_C_2_22 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_23 { get { return _p_C_2_23; } set { _p_C_2_23 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_24 { get { return _p_C_2_24; } set { _p_C_2_24 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_25 { get { return _p_C_2_25; } set { _p_C_2_25 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_26 { get { return _p_C_2_26; } set { _p_C_2_26 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_27 { get { return _p_C_2_27; } set { _p_C_2_27 = value; } }
        public override Common.Forms.NullableDecimal P_C_2_28 { get { return _p_C_2_28; } set { _p_C_2_28 = value; } }
        /// <summary>
        /// Applies the rate in P_C_2_9 to P_C_2_10 and caches the result under key 22. P_C_2_10 is
        /// read through its getter, so an entered total wins over the computed sum. Reading this
        /// property can also compute and cache key 21. For example, a total of 140 with P_C_2_9 =
        /// 15 gives 140 * 15 / 100 = 21.
        /// </summary>
        public override Common.Forms.NullableDecimal P_C_2_29{ get { if (_internalCache.ContainsKey(22)) { return _internalCache[22]; } else if(_p_C_2_29.hasValue || !string.IsNullOrEmpty(_p_C_2_29.text)) { return _p_C_2_29; } else { Common.Forms.NullableDecimal result; _internalCache[22] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, P_C_2_10 * P_C_2_9 /100); return result; } } set { _p_C_2_29 = value; } }
        /// <summary>
        /// IIF is an ordinary method call, so NUMER(this) and both SUMA results are evaluated
        /// before IIF picks one. The parent lookup and the reads of the P_C_1_30 and P_C_2_30
        /// getters therefore run even when the result is discarded. When NUMER(this) is above 1,
        /// the field gets the empty value made from null; otherwise it gets the first SUMA plus the
        /// second. ParentAs reaches the parent as PIT_28_dummy, and its _PIT_28B array supplies the
        /// instances. The lambda parameter named PIT_28B_dummy is only a parameter that hides the
        /// type name inside the lambda. Reading these sibling getters can fill their own caches.
        /// The combined result is cached under key 23.
        /// </summary>
        public override Common.Forms.NullableDecimal P_48{ get { if (_internalCache.ContainsKey(23)) { return _internalCache[23]; } else if(_p_48.hasValue || !string.IsNullOrEmpty(_p_48.text)) { return _p_48; } else { Common.Forms.NullableDecimal result; _internalCache[23] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.IIF(NUMER(this) > 1, null as Common.Forms.NullableDecimal ?, Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_1_30) + Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_2_30)) ); return result; } } set { _p_48 = value; } }
        /// <summary>
        /// Same pattern as P_48 under key 24, combining the P_C_1_31 and P_C_2_31 values across the
        /// parent's _PIT_28B array.
        /// </summary>
        public override Common.Forms.NullableDecimal P_49{ get { if (_internalCache.ContainsKey(24)) { return _internalCache[24]; } else if(_p_49.hasValue || !string.IsNullOrEmpty(_p_49.text)) { return _p_49; } else { Common.Forms.NullableDecimal result; _internalCache[24] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.IIF(NUMER(this) > 1, null as Common.Forms.NullableDecimal ?, Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_1_31) + Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_2_31)) ); return result; } } set { _p_49 = value; } }
        /// <summary>
        /// Key 25, combining P_C_1_32 and P_C_2_32. Like the others, it holds whatever the siblings
        /// contained when it was first read, until key 25 is removed from the cache.
        /// </summary>
        public override Common.Forms.NullableDecimal P_50{ get { if (_internalCache.ContainsKey(25)) { return _internalCache[25]; } else if(_p_50.hasValue || !string.IsNullOrEmpty(_p_50.text)) { return _p_50; } else { Common.Forms.NullableDecimal result; _internalCache[25] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.IIF(NUMER(this) > 1, null as Common.Forms.NullableDecimal ?, Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_1_32) + Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_2_32)) ); return result; } } set { _p_50 = value; } }
        /// <summary>
        /// Key 26, combining P_C_1_33 and P_C_2_33, and empty whenever NUMER(this) is above 1.
        /// </summary>
        public override Common.Forms.NullableDecimal P_51{ get { if (_internalCache.ContainsKey(26)) { return _internalCache[26]; } else if(_p_51.hasValue || !string.IsNullOrEmpty(_p_51.text)) { return _p_51; } else { Common.Forms.NullableDecimal result; _internalCache[26] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.IIF(NUMER(this) > 1, null as Common.Forms.NullableDecimal ?, Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_1_33) + Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_2_33)) ); return result; } } set { _p_51 = value; } }
        /// <summary>
        /// Key 27, combining P_C_1_34 and P_C_2_34 read through the parent's _PIT_28B array.
        /// </summary>
        public override Common.Forms.NullableDecimal P_52{ get { if (_internalCache.ContainsKey(27)) { return _internalCache[27]; } else if(_p_52.hasValue || !string.IsNullOrEmpty(_p_52.text)) { return _p_52; } else { Common.Forms.NullableDecimal result; _internalCache[27] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.IIF(NUMER(this) > 1, null as Common.Forms.NullableDecimal ?, Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_1_34) + Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_2_34)) ); return result; } } set { _p_52 = value; } }
        /// <summary>
        /// Key 28, combining P_C_1_35 and P_C_2_35. An entered value or text in _p_53 takes
        /// precedence over the computed total.
        /// </summary>
        public override Common.Forms.NullableDecimal P_53{ get { if (_internalCache.ContainsKey(28)) { return _internalCache[28]; } else if(_p_53.hasValue || !string.IsNullOrEmpty(_p_53.text)) { return _p_53; } else { Common.Forms.NullableDecimal result; _internalCache[28] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.IIF(NUMER(this) > 1, null as Common.Forms.NullableDecimal ?, Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_1_35) + Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_2_35)) ); return result; } } set { _p_53 = value; } }
        /// <summary>
        /// Last of the totals: key 29, combining P_C_1_36 and P_C_2_36. Keys 23 to 29 follow P_48
        /// to P_54 in order, so a new total needs a key not used anywhere else in this class.
        /// </summary>
        public override Common.Forms.NullableDecimal P_54{ get { if (_internalCache.ContainsKey(29)) { return _internalCache[29]; } else if(_p_54.hasValue || !string.IsNullOrEmpty(_p_54.text)) { return _p_54; } else { Common.Forms.NullableDecimal result; _internalCache[29] = result = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.IIF(NUMER(this) > 1, null as Common.Forms.NullableDecimal ?, Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_1_36) + Common.Forms.APit.SUMA(ParentAs<PIT_28_dummy,PIT_28B_dummy[]>(p => p._PIT_28B), PIT_28B_dummy => PIT_28B_dummy.P_C_2_36)) ); return result; } } set { _p_54 = value; } }
    }
}
