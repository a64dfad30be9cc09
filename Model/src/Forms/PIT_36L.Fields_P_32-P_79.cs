/*
 * Computes the second block of PIT_36L form fields. Most amounts are derived from other fields of
 * this form, from the _PIT_DS, _PIT_WOT and _PIT_ZG collections, or from the _PIT_O object; the
 * rest are plain stored values. Computed getters share _internalCache, and each one uses its own
 * integer key from 18 to 52, so a value is worked out once and reused by later reads while its
 * entry stays present. Many computed fields also take an override through their setter: a stored
 * NullableDecimal with a value or non-empty text is returned in place of the formula and is not
 * cached. Data flows downward: P_30 plus P_35 forms a base, P_39 to P_49 take capped deductions
 * from it in order, P_50 is what remains, and P_55 to P_74 combine that with other entries into a
 * rounded amount taxed at 0.19, from which P_77 and P_78 follow.
 */
using Common.Forms;
using Newtonsoft.Json;
namespace Model.Forms
{
    public partial class PIT_36L : PIT_36L_dummy
    {
        /// <summary>
        /// Typed FieldType.Integer, unlike the currency fields below. It sums the dg variants of
        /// P_85 to P_114 and has no setter, so it cannot be overridden; once computed it stays
        /// under cache key 18.
        /// </summary>
        public override NullableDecimal P_32
        {
            get
            {
                if (_internalCache.ContainsKey(18)) return _internalCache[18];
                // Only the P_90, P_87, P_111 and P_114 terms count regardless of P_32sposob; the
                // other eight terms are included only when it is MiesięczneKwartalneOptional.Miesięczne,
                // so switching the option drops them from the sum rather than zeroing the whole
                // total.
                return (_internalCache[18] = new NullableDecimal(FieldType.Integer, APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_85dg, null) + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_86dg, null) + P_87dg + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_88dg, null) + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_89dg, null) + P_90dg + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_109dg, null) + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_110dg, null) + P_111dg + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_112dg, null) + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_113dg, null) + P_114dg));
            }
        }
        /// <summary>
        /// Plain stored choice read only by P_32. The setter leaves the cache alone, so changing it
        /// does not refresh a P_32 value already cached under key 18.
        /// </summary>
        public override MiesięczneKwartalneOptional P_32sposob
        {
            get
            {
                return _p_32sposob;
            }
            set
            {
                _p_32sposob = value;
            }
        }
        /// <summary>
        /// Read-only alias that returns whatever P_33 returns, including its override or cached
        /// sum.
        /// </summary>
        public override NullableDecimal MelsarelPrzychodAlt
        {
            get
            {
                return P_33;
            }
        }
        public override NullableDecimal P_33
        {
            get
            {
                // The cache is consulted before the override field. A value already cached under
                // key 19 is therefore returned even after a later assignment to _p_33, for as long
                // as that entry exists.
                if (_internalCache.ContainsKey(19)) return _internalCache[19];
                // An override counts as set when it holds a number or any non-empty text. It is
                // returned as is and never written to the cache.
                if (_p_33.hasValue || !string.IsNullOrEmpty(_p_33.text)) return _p_33;
                // Sums P_25 over the _PIT_DS entries, but only when ILE counts at least one of
                // them. With two entries holding 100 and 250, the field becomes 350 as currency.
                return (_internalCache[19] = new NullableDecimal(FieldType.Currency, APit.IIF(APit.ILE(_PIT_DS) > 0, APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_25))));
            }
            set
            {
                _p_33 = value;
            }
        }
        public override NullableDecimal P_34
        {
            get
            {
                if (_internalCache.ContainsKey(20)) return _internalCache[20];
                if (_p_34.hasValue || !string.IsNullOrEmpty(_p_34.text)) return _p_34;
                // Same pattern as P_33, summing P_26 of each _PIT_DS entry under key 20.
                return (_internalCache[20] = new NullableDecimal(FieldType.Currency, APit.IIF(APit.ILE(_PIT_DS) > 0, APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_26))));
            }
            set
            {
                _p_34 = value;
            }
        }
        public override NullableDecimal P_35
        {
            get
            {
                if (_internalCache.ContainsKey(21)) return _internalCache[21];
                if (_p_35.hasValue || !string.IsNullOrEmpty(_p_35.text)) return _p_35;
                // Same pattern, summing P_27 under key 21; the result also enters the base P_30 +
                // P_35 used by every deduction below.
                return (_internalCache[21] = new NullableDecimal(FieldType.Currency, APit.IIF(APit.ILE(_PIT_DS) > 0, APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_27))));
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
                if (_internalCache.ContainsKey(22)) return _internalCache[22];
                if (_p_36.hasValue || !string.IsNullOrEmpty(_p_36.text)) return _p_36;
                // Same pattern, summing P_28 under key 22; the result feeds P_56.
                return (_internalCache[22] = new NullableDecimal(FieldType.Currency, APit.IIF(APit.ILE(_PIT_DS) > 0, APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_28))));
            }
            set
            {
                _p_36 = value;
            }
        }
        /// <summary>
        /// Same twelve-term sum as P_32, but over the dspr variants and gated by P_37sposob. When
        /// P_37sposob is not Miesięczne, only P_87dspr, P_90dspr, P_111dspr and P_114dspr
        /// contribute.
        /// </summary>
        public override NullableDecimal P_37
        {
            get
            {
                if (_internalCache.ContainsKey(23)) return _internalCache[23];
                return (_internalCache[23] = new NullableDecimal(FieldType.Integer, APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_85dspr, null) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_86dspr, null) + P_87dspr + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_88dspr, null) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_89dspr, null) + P_90dspr + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_109dspr, null) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_110dspr, null) + P_111dspr + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_112dspr, null) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_113dspr, null) + P_114dspr));
            }
        }
        /// <summary>
        /// Read only by P_37. Setting it does not clear a value already cached under key 23.
        /// </summary>
        public override MiesięczneKwartalneOptional P_37sposob
        {
            get
            {
                return _p_37sposob;
            }
            set
            {
                _p_37sposob = value;
            }
        }
        /// <summary>
        /// Text whose emptiness P_39 tests through APit.EMPTY.
        /// </summary>
        public override string P_38
        {
            get
            {
                return _p_38;
            }
            set
            {
                _p_38 = value;
            }
        }
        public override NullableDecimal P_39
        {
            get
            {
                if (_internalCache.ContainsKey(24)) return _internalCache[24];
                // Caps the P_39_Kwota claim, counted only when positive, at the base P_30 + P_35
                // floored at zero. For example, with P_38 non-empty, a claim of 800 against a base
                // of 500 gives 500, and a negative base gives 0.
                return (_internalCache[24] = new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_39_Kwota > 0, P_39_Kwota) + APit.IIF(!APit.EMPTY(P_38), 0), APit.MAX(0, P_30 + P_35))));
            }
        }
        /// <summary>
        /// Raw claimed amount. Only the capped P_39 reaches later totals.
        /// </summary>
        public override NullableDecimal P_39_Kwota
        {
            get
            {
                return _p_39_Kwota;
            }
            set
            {
                _p_39_Kwota = value;
            }
        }
        public override NullableDecimal P_40
        {
            get
            {
                if (_internalCache.ContainsKey(25)) return _internalCache[25];
                // Each deduction takes from what earlier ones left. P_40 is the P_40_Spoleczne
                // claim limited to P_30 + P_35 - P_39, never below zero. With a base of 12000,
                // P_39 of 500 and a claim of 3000, the result is min(3000, 11500) = 3000.
                return (_internalCache[25] = new NullableDecimal(FieldType.Currency, APit.MIN(P_40_Spoleczne, APit.MAX(0, P_30 + P_35 - P_39))));
            }
        }
        public override NullableDecimal P_40_Spoleczne
        {
            get
            {
                return _p_40_Spoleczne;
            }
            set
            {
                _p_40_Spoleczne = value;
            }
        }
        public override NullableDecimal P_41
        {
            get
            {
                if (_internalCache.ContainsKey(26)) return _internalCache[26];
                // Three-way minimum of the P_41_Zdrowotne claim, the fixed P_41_limit and the base
                // left after P_39 and P_40. With a base of 12000, P_39 of 500, P_40 of 3000 and a
                // claim of 20000, it is min(20000, 12900, 8500) = 8500.
                return (_internalCache[26] = new NullableDecimal(FieldType.Currency, APit.MIN(P_41_Zdrowotne, P_41_limit, APit.MAX(0, P_30 + P_35 - (P_39 + P_40)))));
            }
        }
        public override NullableDecimal P_41_Zdrowotne
        {
            get
            {
                return _p_41_Zdrowotne;
            }
            set
            {
                _p_41_Zdrowotne = value;
            }
        }
        /// <summary>
        /// Fixed cap built anew on each read and not cached. Changing the constant changes P_41 and
        /// every field derived from it.
        /// </summary>
        public override NullableDecimal P_41_limit
        {
            get
            {
                return new NullableDecimal(FieldType.Currency, 12900M);
            }
        }
        public override NullableDecimal P_42
        {
            get
            {
                if (_internalCache.ContainsKey(27)) return _internalCache[27];
                if (_p_42.hasValue || !string.IsNullOrEmpty(_p_42.text)) return _p_42;
                // Unless an override is set, P_42 is copied from P_42 of _PIT_O rather than summed
                // from a collection.
                return (_internalCache[27] = new NullableDecimal(FieldType.Currency, _PIT_O.P_42));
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
                if (_internalCache.ContainsKey(28)) return _internalCache[28];
                // From P_43 on, each deduction has a second ceiling: P_30 minus the earlier
                // deductions from P_43 onward, so these draw only on the P_30 part of the base.
                // With P_30 of 10000, P_35 of 2000, P_39 to P_42 totalling 11000 and a claim of
                // 5000, P_43 is min(5000, 1000, 10000) = 1000.
                return (_internalCache[28] = new NullableDecimal(FieldType.Currency, APit.MIN(P_43_Kwota, APit.MAX(0, P_30 + P_35 - (P_39 + P_40 + P_41 + P_42)), P_30)));
            }
        }
        public override NullableDecimal P_43_Kwota
        {
            get
            {
                return _p_43_Kwota;
            }
            set
            {
                _p_43_Kwota = value;
            }
        }
        public override NullableDecimal P_44
        {
            get
            {
                if (_internalCache.ContainsKey(29)) return _internalCache[29];
                // Adds P_43 to both running subtractions. A deduction inserted between P_43 and
                // P_49 has to appear in both chains of every later field to keep the caps
                // consistent.
                return (_internalCache[29] = new NullableDecimal(FieldType.Currency, APit.MIN(P_44_Kwota, APit.MAX(0, P_30 + P_35 - (P_39 + P_40 + P_41 + P_42 + P_43)), P_30 - P_43)));
            }
        }
        public override NullableDecimal P_44_Kwota
        {
            get
            {
                return _p_44_Kwota;
            }
            set
            {
                _p_44_Kwota = value;
            }
        }
        public override NullableDecimal P_45
        {
            get
            {
                if (_internalCache.ContainsKey(30)) return _internalCache[30];
                // The same two remaining-base ceilings plus the fixed P_45_Limit give a four-way
                // minimum.
                return (_internalCache[30] = new NullableDecimal(FieldType.Currency, APit.MIN(P_45_Kwota, APit.MAX(0, P_30 + P_35 - (P_39 + P_40 + P_41 + P_42 + P_43 + P_44)), P_30 - (P_43 + P_44), P_45_Limit)));
            }
        }
        public override NullableDecimal P_45_Kwota
        {
            get
            {
                return _p_45_Kwota;
            }
            set
            {
                _p_45_Kwota = value;
            }
        }
        public override NullableDecimal P_45_Limit
        {
            get
            {
                return new NullableDecimal(FieldType.Currency, 1000000M);
            }
        }
        public override NullableDecimal P_46
        {
            get
            {
                if (_internalCache.ContainsKey(31)) return _internalCache[31];
                // No fixed limit here; only the claim and the two remaining-base ceilings apply.
                return (_internalCache[31] = new NullableDecimal(FieldType.Currency, APit.MIN(P_46_Kwota, APit.MAX(0, P_30 + P_35 - (P_39 + P_40 + P_41 + P_42 + P_43 + P_44 + P_45)), P_30 - (P_43 + P_44 + P_45))));
            }
        }
        public override NullableDecimal P_46_Kwota
        {
            get
            {
                return _p_46_Kwota;
            }
            set
            {
                _p_46_Kwota = value;
            }
        }
        public override NullableDecimal P_47
        {
            get
            {
                if (_internalCache.ContainsKey(32)) return _internalCache[32];
                // Fixed cap P_47_Limit applied alongside the two remaining-base ceilings.
                return (_internalCache[32] = new NullableDecimal(FieldType.Currency, APit.MIN(P_47_Kwota, APit.MAX(0, P_30 + P_35 - (P_39 + P_40 + P_41 + P_42 + P_43 + P_44 + P_45 + P_46)), P_30 - (P_43 + P_44 + P_45 + P_46), P_47_Limit)));
            }
        }
        public override NullableDecimal P_47_Kwota
        {
            get
            {
                return _p_47_Kwota;
            }
            set
            {
                _p_47_Kwota = value;
            }
        }
        public override NullableDecimal P_47_Limit
        {
            get
            {
                return new NullableDecimal(FieldType.Currency, 2500M);
            }
        }
        public override NullableDecimal P_48
        {
            get
            {
                if (_internalCache.ContainsKey(33)) return _internalCache[33];
                if (_p_48.hasValue || !string.IsNullOrEmpty(_p_48.text)) return _p_48;
                // Sums P_16P over _PIT_WOT with no count check, unlike P_33 to P_36. P_48 is not
                // among the amounts subtracted in P_49 or P_50.
                return (_internalCache[33] = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_WOT, _PIT_WOT => _PIT_WOT.P_16P)));
            }
            set
            {
                _p_48 = value;
            }
        }
        public override NullableDecimal P_49
        {
            get
            {
                if (_internalCache.ContainsKey(34)) return _internalCache[34];
                // Last capped deduction. Its ceilings subtract P_39 through P_47 and skip P_48.
                return (_internalCache[34] = new NullableDecimal(FieldType.Currency, APit.MIN(P_49_Kwota, APit.MAX(0, P_30 + P_35 - (P_39 + P_40 + P_41 + P_42 + P_43 + P_44 + P_45 + P_46 + P_47)), P_30 - (P_43 + P_44 + P_45 + P_46 + P_47))));
            }
        }
        public override NullableDecimal P_49_Kwota
        {
            get
            {
                return _p_49_Kwota;
            }
            set
            {
                _p_49_Kwota = value;
            }
        }
        public override NullableDecimal P_50
        {
            get
            {
                if (_internalCache.ContainsKey(35)) return _internalCache[35];
                if (_p_50.hasValue || !string.IsNullOrEmpty(_p_50.text)) return _p_50;
                // The base left after all ten subtracted deductions, floored at zero and
                // overridable. With a base of 12000 and deductions totalling 12500, it is 0 rather
                // than -500.
                return (_internalCache[35] = new NullableDecimal(FieldType.Currency, APit.MAX(P_30 + P_35 - (P_39 + P_40 + P_41 + P_42 + P_43 + P_44 + P_45 + P_46 + P_47 + P_49), 0)));
            }
            set
            {
                _p_50 = value;
            }
        }
        /// <summary>
        /// P_51 to P_54 are plain stored amounts. Here P_52 feeds P_67, P_53 feeds P_55 and P_54
        /// feeds P_56.
        /// </summary>
        public override NullableDecimal P_51
        {
            get
            {
                return _p_51;
            }
            set
            {
                _p_51 = value;
            }
        }
        public override NullableDecimal P_52
        {
            get
            {
                return _p_52;
            }
            set
            {
                _p_52 = value;
            }
        }
        public override NullableDecimal P_53
        {
            get
            {
                return _p_53;
            }
            set
            {
                _p_53 = value;
            }
        }
        public override NullableDecimal P_54
        {
            get
            {
                return _p_54;
            }
            set
            {
                _p_54 = value;
            }
        }
        public override NullableDecimal P_55
        {
            get
            {
                if (_internalCache.ContainsKey(36)) return _internalCache[36];
                if (_p_55.hasValue || !string.IsNullOrEmpty(_p_55.text)) return _p_55;
                // P_31 less P_53, with no floor, so it can be negative.
                return (_internalCache[36] = new NullableDecimal(FieldType.Currency, P_31 - P_53));
            }
            set
            {
                _p_55 = value;
            }
        }
        public override NullableDecimal P_56
        {
            get
            {
                if (_internalCache.ContainsKey(37)) return _internalCache[37];
                if (_p_56.hasValue || !string.IsNullOrEmpty(_p_56.text)) return _p_56;
                // P_36 less P_54, also with no floor. P_36 is the _PIT_DS sum or its override.
                return (_internalCache[37] = new NullableDecimal(FieldType.Currency, P_36 - P_54));
            }
            set
            {
                _p_56 = value;
            }
        }
        public override NullableDecimal P_57
        {
            get
            {
                return _p_57;
            }
            set
            {
                _p_57 = value;
            }
        }
        public override NullableDecimal P_58
        {
            get
            {
                if (_internalCache.ContainsKey(38)) return _internalCache[38];
                if (_p_58.hasValue || !string.IsNullOrEmpty(_p_58.text)) return _p_58;
                // P_55 plus the stored P_57; both P_60 and P_61 read this total.
                return (_internalCache[38] = new NullableDecimal(FieldType.Currency, P_55 + P_57));
            }
            set
            {
                _p_58 = value;
            }
        }
        public override NullableDecimal P_59
        {
            get
            {
                return _p_59;
            }
            set
            {
                _p_59 = value;
            }
        }
        public override NullableDecimal P_60
        {
            get
            {
                if (_internalCache.ContainsKey(39)) return _internalCache[39];
                if (_p_60.hasValue || !string.IsNullOrEmpty(_p_60.text)) return _p_60;
                // Unless overridden, P_60 and P_61 split P_58 - P_59 into its positive and
                // negative parts, so at most one is non-zero. For example, P_58 of 300 and P_59 of
                // 500 give P_60 = 0 and P_61 = 200.
                return (_internalCache[39] = new NullableDecimal(FieldType.Currency, APit.MAX(P_58 - P_59, 0)));
            }
            set
            {
                _p_60 = value;
            }
        }
        public override NullableDecimal P_61
        {
            get
            {
                if (_internalCache.ContainsKey(40)) return _internalCache[40];
                if (_p_61.hasValue || !string.IsNullOrEmpty(_p_61.text)) return _p_61;
                // Mirror of P_60. Of the two, only P_61 is added into P_67.
                return (_internalCache[40] = new NullableDecimal(FieldType.Currency, APit.MAX(P_59 - P_58, 0)));
            }
            set
            {
                _p_61 = value;
            }
        }
        public override NullableDecimal P_62
        {
            get
            {
                return _p_62;
            }
            set
            {
                _p_62 = value;
            }
        }
        public override NullableDecimal P_63
        {
            get
            {
                if (_internalCache.ContainsKey(41)) return _internalCache[41];
                if (_p_63.hasValue || !string.IsNullOrEmpty(_p_63.text)) return _p_63;
                // P_56 plus the stored P_62, which P_65 and P_66 split the same way P_60 and P_61
                // split P_58.
                return (_internalCache[41] = new NullableDecimal(FieldType.Currency, P_56 + P_62));
            }
            set
            {
                _p_63 = value;
            }
        }
        public override NullableDecimal P_64
        {
            get
            {
                return _p_64;
            }
            set
            {
                _p_64 = value;
            }
        }
        public override NullableDecimal P_65
        {
            get
            {
                if (_internalCache.ContainsKey(42)) return _internalCache[42];
                if (_p_65.hasValue || !string.IsNullOrEmpty(_p_65.text)) return _p_65;
                return (_internalCache[42] = new NullableDecimal(FieldType.Currency, APit.MAX(P_63 - P_64, 0)));
            }
            set
            {
                _p_65 = value;
            }
        }
        public override NullableDecimal P_66
        {
            get
            {
                if (_internalCache.ContainsKey(43)) return _internalCache[43];
                if (_p_66.hasValue || !string.IsNullOrEmpty(_p_66.text)) return _p_66;
                // As with P_61, only this excess of P_64 over P_63 goes into P_67.
                return (_internalCache[43] = new NullableDecimal(FieldType.Currency, APit.MAX(P_64 - P_63, 0)));
            }
            set
            {
                _p_66 = value;
            }
        }
        public override NullableDecimal P_67
        {
            get
            {
                if (_internalCache.ContainsKey(44)) return _internalCache[44];
                if (_p_67.hasValue || !string.IsNullOrEmpty(_p_67.text)) return _p_67;
                // Adds the remaining base P_50 to P_52 and to the two excess parts P_61 and P_66.
                // For example, 5000 + 100 + 200 + 0 = 5300.
                return (_internalCache[44] = new NullableDecimal(FieldType.Currency, P_50 + (P_52 + P_61 + P_66)));
            }
            set
            {
                _p_67 = value;
            }
        }
        public override NullableDecimal P_68
        {
            get
            {
                return _p_68;
            }
            set
            {
                _p_68 = value;
            }
        }
        public override NullableDecimal P_69
        {
            get
            {
                return _p_69;
            }
            set
            {
                _p_69 = value;
            }
        }
        public override NullableDecimal P_70
        {
            get
            {
                if (_internalCache.ContainsKey(45)) return _internalCache[45];
                if (_p_70.hasValue || !string.IsNullOrEmpty(_p_70.text)) return _p_70;
                // P_67 plus P_68 less P_69, floored at zero.
                return (_internalCache[45] = new NullableDecimal(FieldType.Currency, APit.MAX(P_67 + P_68 - P_69, 0)));
            }
            set
            {
                _p_70 = value;
            }
        }
        public override NullableDecimal P_71
        {
            get
            {
                return _p_71;
            }
            set
            {
                _p_71 = value;
            }
        }
        public override NullableDecimal P_72
        {
            get
            {
                if (_internalCache.ContainsKey(46)) return _internalCache[46];
                if (_p_72.hasValue || !string.IsNullOrEmpty(_p_72.text)) return _p_72;
                // P_70 less the stored P_71, with no floor, so a P_71 larger than P_70 makes this
                // negative.
                return (_internalCache[46] = new NullableDecimal(FieldType.Currency, P_70 - P_71));
            }
            set
            {
                _p_72 = value;
            }
        }
        public override NullableDecimal P_73
        {
            get
            {
                if (_internalCache.ContainsKey(47)) return _internalCache[47];
                if (_p_73.hasValue || !string.IsNullOrEmpty(_p_73.text)) return _p_73;
                // Rounded to zero decimal places through APit.ROUND and typed FieldType.Integer,
                // so P_74 always works from a whole amount.
                return (_internalCache[47] = new NullableDecimal(FieldType.Integer, APit.ROUND(P_72, 0)));
            }
            set
            {
                _p_73 = value;
            }
        }
        public override NullableDecimal P_74
        {
            get
            {
                if (_internalCache.ContainsKey(48)) return _internalCache[48];
                if (_p_74.hasValue || !string.IsNullOrEmpty(_p_74.text)) return _p_74;
                // A rate of 0.19 on the rounded P_73; for example, 5300 gives 1007.
                return (_internalCache[48] = new NullableDecimal(FieldType.Currency, P_73 * 0.19M));
            }
            set
            {
                _p_74 = value;
            }
        }
        public override string P_75
        {
            get
            {
                return _p_75;
            }
            set
            {
                _p_75 = value;
            }
        }
        /// <summary>
        /// Stored amount that P_78 adds to P_74.
        /// </summary>
        public override NullableDecimal P_76
        {
            get
            {
                return _p_76;
            }
            set
            {
                _p_76 = value;
            }
        }
        public override NullableDecimal P_77
        {
            get
            {
                if (_internalCache.ContainsKey(49)) return _internalCache[49];
                if (_p_77.hasValue || !string.IsNullOrEmpty(_p_77.text)) return _p_77;
                // Sums P_28 over _PIT_ZG, with no count check, and caps the total at P_77_Limit.
                return (_internalCache[49] = new NullableDecimal(FieldType.Currency, APit.MIN(P_77_Limit, APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_28))));
            }
            set
            {
                _p_77 = value;
            }
        }
        public override NullableDecimal P_77_Limit
        {
            get
            {
                if (_internalCache.ContainsKey(50)) return _internalCache[50];
                // A share of P_74 in proportion to P_30_zPITZG within the base P_30 + P_35. With
                // 3000 of a 12000 base and P_74 of 1900, the limit is 3000 / 12000 * 1900 = 475.
                // It is cached separately under key 50, so repeated reads by P_77 reuse it.
                return (_internalCache[50] = new NullableDecimal(FieldType.Currency, P_30_zPITZG / (P_30 + P_35) * P_74));
            }
        }
        public override NullableDecimal P_78
        {
            get
            {
                if (_internalCache.ContainsKey(51)) return _internalCache[51];
                if (_p_78.hasValue || !string.IsNullOrEmpty(_p_78.text)) return _p_78;
                // P_74 plus P_76 less the capped P_77, floored at zero; for example, 1007 + 0 -
                // 475 = 532.
                return (_internalCache[51] = new NullableDecimal(FieldType.Currency, APit.MAX(P_74 + P_76 - P_77, 0)));
            }
            set
            {
                _p_78 = value;
            }
        }
        public override NullableDecimal P_79
        {
            get
            {
                if (_internalCache.ContainsKey(52)) return _internalCache[52];
                if (_p_79.hasValue || !string.IsNullOrEmpty(_p_79.text)) return _p_79;
                // Unless overridden, copied from P_57 of _PIT_O, not from P_57 of this form.
                return (_internalCache[52] = new NullableDecimal(FieldType.Currency, _PIT_O.P_57));
            }
            set
            {
                _p_79 = value;
            }
        }
    }
}
