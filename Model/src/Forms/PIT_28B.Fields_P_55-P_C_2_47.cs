/*
 * Supplies part of the PIT_28B attachment's field set: eleven currency totals, P_55 to P_65, that
 * add a section 1 and a section 2 column across all attachment copies under the parent PIT_28
 * form. It also holds a plain text field, P_66, and eighteen section-2 shares, P_C_2_30 to
 * P_C_2_47, that scale an amount by a percentage. Every currency getter reads the shared
 * _internalCache dictionary first, then its own backing field, and only when both are empty
 * computes a value and stores it under a fixed integer key. The totals depend on the shares,
 * because each total reads one of P_C_2_37 through P_C_2_47 on every copy. Reading a total can
 * therefore fill the share caches of other copies as a side effect. None of the setters touches
 * _internalCache, so a value assigned after a computed value was cached stays hidden until that
 * entry is removed elsewhere.
 */
namespace Model.Forms
{
    using Common.Forms;
    public partial class PIT_28B : PIT_28B_dummy
    {
        /// <summary>
        /// Each of P_55 through P_65 resolves in the same order: a cached value wins, then a value
        /// the user entered, and only then a computed one. Because the cache is checked first, a
        /// value computed earlier keeps being returned even after the field is set, unless the
        /// cache is cleared elsewhere.
        /// </summary>
        public override NullableDecimal P_55 {
            // The getter never writes a typed value into _internalCache; only the computed branch
            // stores anything. Key 30 therefore exists only after a computed total has been
            // produced, and until then an edit to _p_55 shows on the very next read.
            get {
                // Cache keys 30 to 40 belong to P_55 through P_65 in order, and 41 to 58 belong to
                // P_C_2_30 through P_C_2_47. A new cached field needs a key outside both ranges,
                // or it will return another field's value.
                if (_internalCache.ContainsKey(30)) {
                    // A copy whose NUMER is above 1 also returns its stored empty value from here,
                    // so later copies never recompute or look up the parent again.
                    return _internalCache[30];
                }
                // A field counts as typed in when it holds a number or any non-empty text. Text
                // that does not parse still blocks the computed value, so the raw entry is shown
                // unchanged.
                if (_p_55.hasValue || !string.IsNullOrEmpty(_p_55.text)) {
                    // The backing field is returned exactly as it was set, without the
                    // FieldType.Currency rewrap that the computed branch applies.
                    return _p_55;
                }
                // Only the first copy of the attachment gets a total. For any copy whose NUMER is
                // above 1, IIF yields null and the field is stored empty. On the first copy, SUMA
                // runs over every copy under the parent, so with two copies holding 100 and 50 in
                // P_C_1_37 and 0 and 20 in P_C_2_37, P_55 comes to 170.
                return _internalCache[30] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_37) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_37)));
            }
            // Only _p_55 is replaced. If the assigned value has no number and empty text, and key
            // 30 is not yet cached, the next read falls through to the computed total again.
            set { _p_55 = value; }
        }
        /// <summary>
        /// P_56 is column 38 summed over both sections across all copies; it follows the same rules
        /// as P_55.
        /// </summary>
        public override NullableDecimal P_56 {
            // Same three-step order as P_55, using cache key 31 and the backing field _p_56.
            get {
                if (_internalCache.ContainsKey(31)) {
                    return _internalCache[31];
                }
                if (_p_56.hasValue || !string.IsNullOrEmpty(_p_56.text)) {
                    return _p_56;
                }
                // Each total calls ParentAs twice, once per section, so on a cache miss the
                // parent's _PIT_28B array is fetched and passed to SUMA twice. With three copies
                // holding 10, 20 and 30 in P_C_1_38 and 5, 0 and 5 in P_C_2_38, the first copy
                // stores 60 + 10 = 70 under key 31.
                return _internalCache[31] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_38) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_38)));
            }
            set { _p_56 = value; }
        }
        /// <summary>
        /// P_57 through P_65 each pair with columns 39 through 47 of sections 1 and 2, shifted by
        /// eighteen, so P_60 is the sum of P_C_1_42 and P_C_2_42.
        /// </summary>
        public override NullableDecimal P_57 {
            // Cache key 32, backing field _p_57, columns P_C_1_39 and P_C_2_39.
            get {
                if (_internalCache.ContainsKey(32)) {
                    return _internalCache[32];
                }
                if (_p_57.hasValue || !string.IsNullOrEmpty(_p_57.text)) {
                    return _p_57;
                }
                // On the first copy this sum invokes P_C_2_39 on every copy, and for PIT_28B
                // copies that getter caches the copy's share under key 50 as it goes.
                return _internalCache[32] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_39) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_39)));
            }
            set { _p_57 = value; }
        }
        /// <summary>
        /// Every total's cache key equals its number minus 25, so P_58 uses 58 - 25 = 33, and P_55
        /// and P_65 use 30 and 40.
        /// </summary>
        public override NullableDecimal P_58 {
            get {
                if (_internalCache.ContainsKey(33)) {
                    return _internalCache[33];
                }
                if (_p_58.hasValue || !string.IsNullOrEmpty(_p_58.text)) {
                    return _p_58;
                }
                // SUMA sees each copy's P_C_2_40 after that getter has applied its own cache and
                // typed-value rules, so a typed share in any copy goes into this total as entered.
                return _internalCache[33] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_40) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_40)));
            }
            set { _p_58 = value; }
        }
        public override NullableDecimal P_59 {
            get {
                if (_internalCache.ContainsKey(34)) {
                    return _internalCache[34];
                }
                if (_p_59.hasValue || !string.IsNullOrEmpty(_p_59.text)) {
                    return _p_59;
                }
                return _internalCache[34] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_41) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_41)));
            }
            set { _p_59 = value; }
        }
        /// <summary>
        /// Cache key 35, columns 42 of both sections.
        /// </summary>
        public override NullableDecimal P_60 {
            get {
                if (_internalCache.ContainsKey(35)) {
                    return _internalCache[35];
                }
                if (_p_60.hasValue || !string.IsNullOrEmpty(_p_60.text)) {
                    return _p_60;
                }
                // With a single copy under the parent, the total is that copy's P_C_1_42 plus its
                // own P_C_2_42; for example 400 + 60 = 460.
                return _internalCache[35] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_42) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_42)));
            }
            set { _p_60 = value; }
        }
        /// <summary>
        /// Cache key 36, columns P_C_1_43 and P_C_2_43.
        /// </summary>
        public override NullableDecimal P_61 {
            get {
                if (_internalCache.ContainsKey(36)) {
                    return _internalCache[36];
                }
                if (_p_61.hasValue || !string.IsNullOrEmpty(_p_61.text)) {
                    return _p_61;
                }
                return _internalCache[36] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_43) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_43)));
            }
            set { _p_61 = value; }
        }
        /// <summary>
        /// Cache key 37, columns P_C_1_44 and P_C_2_44.
        /// </summary>
        public override NullableDecimal P_62 {
            get {
                if (_internalCache.ContainsKey(37)) {
                    return _internalCache[37];
                }
                if (_p_62.hasValue || !string.IsNullOrEmpty(_p_62.text)) {
                    return _p_62;
                }
                return _internalCache[37] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_44) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_44)));
            }
            set { _p_62 = value; }
        }
        /// <summary>
        /// Cache key 38, columns P_C_1_45 and P_C_2_45.
        /// </summary>
        public override NullableDecimal P_63 {
            get {
                if (_internalCache.ContainsKey(38)) {
                    return _internalCache[38];
                }
                if (_p_63.hasValue || !string.IsNullOrEmpty(_p_63.text)) {
                    return _p_63;
                }
                return _internalCache[38] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_45) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_45)));
            }
            set { _p_63 = value; }
        }
        /// <summary>
        /// Cache key 39, columns P_C_1_46 and P_C_2_46.
        /// </summary>
        public override NullableDecimal P_64 {
            get {
                if (_internalCache.ContainsKey(39)) {
                    return _internalCache[39];
                }
                if (_p_64.hasValue || !string.IsNullOrEmpty(_p_64.text)) {
                    return _p_64;
                }
                return _internalCache[39] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_46) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_46)));
            }
            set { _p_64 = value; }
        }
        /// <summary>
        /// Last total in the group: key 40, columns 47. Its section-2 input P_C_2_47 uses key 58,
        /// the highest key in this file.
        /// </summary>
        public override NullableDecimal P_65 {
            get {
                if (_internalCache.ContainsKey(40)) {
                    return _internalCache[40];
                }
                if (_p_65.hasValue || !string.IsNullOrEmpty(_p_65.text)) {
                    return _p_65;
                }
                return _internalCache[40] = new NullableDecimal(FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) > (NullableDecimal)1, null, Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_47) + Common.Forms.APit.SUMA(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_47)));
            }
            set { _p_65 = value; }
        }
        /// <summary>
        /// P_66 is plain text with no cache and no computed value; it returns exactly what was set.
        /// </summary>
        public override string P_66 {
            get { return _p_66; }
            // P_66 has no cache entry, so unlike the currency fields, an assignment is always
            // visible on the next read.
            set { _p_66 = value; }
        }
        /// <summary>
        /// P_C_2_30 through P_C_2_47 each take one amount from P_C_2_11 through P_C_2_28 and scale
        /// it by the percentage in P_C_2_9. The source column is always nineteen lower than the
        /// result column, so P_C_2_30 reads P_C_2_11.
        /// </summary>
        public override NullableDecimal P_C_2_30 {
            // Every share key equals its column number plus 11, so P_C_2_30 uses 41 and P_C_2_47
            // uses 58.
            get {
                if (_internalCache.ContainsKey(41)) {
                    return _internalCache[41];
                }
                // A typed share wins over the formula, so an entered share is not rescaled when
                // P_C_2_9 later changes.
                if (_p_C_2_30.hasValue || !string.IsNullOrEmpty(_p_C_2_30.text)) {
                    return _p_C_2_30;
                }
                // The percentage is applied by multiplying and then dividing by 100. For example,
                // an amount of 2000 with P_C_2_9 at 15 gives 2000 * 15 / 100 = 300. If either
                // operand is empty, the outcome depends on how NullableDecimal handles a missing
                // value, and whatever that is gets cached.
                return _internalCache[41] = new NullableDecimal(FieldType.Currency, P_C_2_11 * P_C_2_9 / (NullableDecimal)100);
            }
            // Key 41 is left alone, so a share computed before the user typed one keeps being
            // returned.
            set { _p_C_2_30 = value; }
        }
        public override NullableDecimal P_C_2_31 {
            get {
                if (_internalCache.ContainsKey(42)) {
                    return _internalCache[42];
                }
                if (_p_C_2_31.hasValue || !string.IsNullOrEmpty(_p_C_2_31.text)) {
                    return _p_C_2_31;
                }
                // P_C_2_31 scales P_C_2_12. With 800 and a rate of 12.5 it gives 800 * 12.5 / 100
                // = 100, stored under key 42.
                return _internalCache[42] = new NullableDecimal(FieldType.Currency, P_C_2_12 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_31 = value; }
        }
        public override NullableDecimal P_C_2_32 {
            get {
                if (_internalCache.ContainsKey(43)) {
                    return _internalCache[43];
                }
                if (_p_C_2_32.hasValue || !string.IsNullOrEmpty(_p_C_2_32.text)) {
                    return _p_C_2_32;
                }
                // Cache key 43, source amount P_C_2_13, same rate P_C_2_9.
                return _internalCache[43] = new NullableDecimal(FieldType.Currency, P_C_2_13 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_32 = value; }
        }
        public override NullableDecimal P_C_2_33 {
            get {
                if (_internalCache.ContainsKey(44)) {
                    return _internalCache[44];
                }
                if (_p_C_2_33.hasValue || !string.IsNullOrEmpty(_p_C_2_33.text)) {
                    return _p_C_2_33;
                }
                // Both operands are read through their properties, so P_C_2_14 and P_C_2_9 pass
                // through their own getters' rules before the multiplication.
                return _internalCache[44] = new NullableDecimal(FieldType.Currency, P_C_2_14 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_33 = value; }
        }
        public override NullableDecimal P_C_2_34 {
            get {
                if (_internalCache.ContainsKey(45)) {
                    return _internalCache[45];
                }
                if (_p_C_2_34.hasValue || !string.IsNullOrEmpty(_p_C_2_34.text)) {
                    return _p_C_2_34;
                }
                // A rate of 0 in P_C_2_9 yields 0 for any amount, and a rate of 100 returns the
                // amount itself, so 950 stays 950.
                return _internalCache[45] = new NullableDecimal(FieldType.Currency, P_C_2_15 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_34 = value; }
        }
        public override NullableDecimal P_C_2_35 {
            get {
                if (_internalCache.ContainsKey(46)) {
                    return _internalCache[46];
                }
                if (_p_C_2_35.hasValue || !string.IsNullOrEmpty(_p_C_2_35.text)) {
                    return _p_C_2_35;
                }
                // Cache key 46, source amount P_C_2_16.
                return _internalCache[46] = new NullableDecimal(FieldType.Currency, P_C_2_16 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_35 = value; }
        }
        public override NullableDecimal P_C_2_36 {
            get {
                if (_internalCache.ContainsKey(47)) {
                    return _internalCache[47];
                }
                if (_p_C_2_36.hasValue || !string.IsNullOrEmpty(_p_C_2_36.text)) {
                    return _p_C_2_36;
                }
                // Cache key 47, source amount P_C_2_17. No total in this file reads P_C_2_30
                // through P_C_2_36.
                return _internalCache[47] = new NullableDecimal(FieldType.Currency, P_C_2_17 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_36 = value; }
        }
        /// <summary>
        /// P_C_2_37 through P_C_2_47 feed the totals P_55 through P_65 on the first copy. Because
        /// those totals are cached separately, changing a percentage or an amount here does not
        /// refresh a total that was already computed.
        /// </summary>
        public override NullableDecimal P_C_2_37 {
            // When P_55 runs on the first copy, it calls this getter on every copy, so key 48 can
            // be filled on each copy before that copy's own page is read.
            get {
                if (_internalCache.ContainsKey(48)) {
                    return _internalCache[48];
                }
                if (_p_C_2_37.hasValue || !string.IsNullOrEmpty(_p_C_2_37.text)) {
                    return _p_C_2_37;
                }
                // The result follows the same rule as the other section-2 shares: P_C_2_18 scaled
                // by P_C_2_9 percent, unless the user entered a value.
                return _internalCache[48] = new NullableDecimal(FieldType.Currency, P_C_2_18 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_37 = value; }
        }
        public override NullableDecimal P_C_2_38 {
            get {
                if (_internalCache.ContainsKey(49)) {
                    return _internalCache[49];
                }
                if (_p_C_2_38.hasValue || !string.IsNullOrEmpty(_p_C_2_38.text)) {
                    return _p_C_2_38;
                }
                // Cache key 49, source P_C_2_19. Every copy's value is summed into P_56 of the
                // first copy.
                return _internalCache[49] = new NullableDecimal(FieldType.Currency, P_C_2_19 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_38 = value; }
        }
        public override NullableDecimal P_C_2_39 {
            get {
                if (_internalCache.ContainsKey(50)) {
                    return _internalCache[50];
                }
                if (_p_C_2_39.hasValue || !string.IsNullOrEmpty(_p_C_2_39.text)) {
                    return _p_C_2_39;
                }
                // Cache key 50, source P_C_2_20, summed into P_57.
                return _internalCache[50] = new NullableDecimal(FieldType.Currency, P_C_2_20 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_39 = value; }
        }
        public override NullableDecimal P_C_2_40 {
            get {
                if (_internalCache.ContainsKey(51)) {
                    return _internalCache[51];
                }
                if (_p_C_2_40.hasValue || !string.IsNullOrEmpty(_p_C_2_40.text)) {
                    return _p_C_2_40;
                }
                // Cache key 51, source P_C_2_21. For example 3000 at 20 percent gives 600, which
                // enters P_58 of the first copy alongside P_C_1_40.
                return _internalCache[51] = new NullableDecimal(FieldType.Currency, P_C_2_21 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_40 = value; }
        }
        public override NullableDecimal P_C_2_41 {
            get {
                if (_internalCache.ContainsKey(52)) {
                    return _internalCache[52];
                }
                if (_p_C_2_41.hasValue || !string.IsNullOrEmpty(_p_C_2_41.text)) {
                    return _p_C_2_41;
                }
                // Cache key 52, source P_C_2_22, summed into P_59.
                return _internalCache[52] = new NullableDecimal(FieldType.Currency, P_C_2_22 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_41 = value; }
        }
        public override NullableDecimal P_C_2_42 {
            get {
                if (_internalCache.ContainsKey(53)) {
                    return _internalCache[53];
                }
                if (_p_C_2_42.hasValue || !string.IsNullOrEmpty(_p_C_2_42.text)) {
                    return _p_C_2_42;
                }
                // Cache key 53, source P_C_2_23, summed into P_60.
                return _internalCache[53] = new NullableDecimal(FieldType.Currency, P_C_2_23 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_42 = value; }
        }
        public override NullableDecimal P_C_2_43 {
            get {
                if (_internalCache.ContainsKey(54)) {
                    return _internalCache[54];
                }
                if (_p_C_2_43.hasValue || !string.IsNullOrEmpty(_p_C_2_43.text)) {
                    return _p_C_2_43;
                }
                // Cache key 54, source P_C_2_24, summed into P_61.
                return _internalCache[54] = new NullableDecimal(FieldType.Currency, P_C_2_24 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_43 = value; }
        }
        public override NullableDecimal P_C_2_44 {
            get {
                if (_internalCache.ContainsKey(55)) {
                    return _internalCache[55];
                }
                if (_p_C_2_44.hasValue || !string.IsNullOrEmpty(_p_C_2_44.text)) {
                    return _p_C_2_44;
                }
                // Cache key 55, source P_C_2_25, summed into P_62.
                return _internalCache[55] = new NullableDecimal(FieldType.Currency, P_C_2_25 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_44 = value; }
        }
        public override NullableDecimal P_C_2_45 {
            get {
                if (_internalCache.ContainsKey(56)) {
                    return _internalCache[56];
                }
                if (_p_C_2_45.hasValue || !string.IsNullOrEmpty(_p_C_2_45.text)) {
                    return _p_C_2_45;
                }
                // Cache key 56, source P_C_2_26, summed into P_63.
                return _internalCache[56] = new NullableDecimal(FieldType.Currency, P_C_2_26 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_45 = value; }
        }
        public override NullableDecimal P_C_2_46 {
            get {
                if (_internalCache.ContainsKey(57)) {
                    return _internalCache[57];
                }
                if (_p_C_2_46.hasValue || !string.IsNullOrEmpty(_p_C_2_46.text)) {
                    return _p_C_2_46;
                }
                // Cache key 57, source P_C_2_27, summed into P_64.
                return _internalCache[57] = new NullableDecimal(FieldType.Currency, P_C_2_27 * P_C_2_9 / (NullableDecimal)100);
            }
            set { _p_C_2_46 = value; }
        }
        public override NullableDecimal P_C_2_47 {
            get {
                if (_internalCache.ContainsKey(58)) {
                    return _internalCache[58];
                }
                if (_p_C_2_47.hasValue || !string.IsNullOrEmpty(_p_C_2_47.text)) {
                    return _p_C_2_47;
                }
                // Cache key 58, source P_C_2_28, summed into P_65. For example 1234.56 at 50
                // percent gives 617.28.
                return _internalCache[58] = new NullableDecimal(FieldType.Currency, P_C_2_28 * P_C_2_9 / (NullableDecimal)100);
            }
            // Like every setter here, this replaces only the backing field, so key 58 and any P_65
            // total already cached keep their values.
            set { _p_C_2_47 = value; }
        }
    }
}
