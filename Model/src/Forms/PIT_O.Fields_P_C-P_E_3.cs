/*
 * Holds the stored and derived fields of one annex form: eight gift entries in section D and three
 * child entries in section E, plus the income limits and amounts the child relief uses. Entered
 * values sit in plain backing fields, while derived values are built from sibling fields and from
 * the parent return through ParentAs and ParentIs. Most derived values are memoized in
 * _internalCache through CacheLocal, each under its own integer key from 90 to 110. A cached value
 * stays fixed after its first read, so the parent return and the inputs must be in place before
 * any derived field is read.
 */
using Common.Forms;
using System;
using Model.Forms;
using System.Security;

namespace Model.Forms
{
    public partial class PIT_O : PIT_O_dummy
    {
        /// <summary>
        /// The value cached under key, computed and stored on first use.
        /// </summary>
        private NullableDecimal CacheLocal(int key, Func<NullableDecimal> compute)
        {
            // Returns the entry for key when TryGet finds one; otherwise runs compute once, stores
            // the result and returns it, because a C# assignment yields the assigned value. Every
            // caller in this file constructs a new NullableDecimal, so the stored value is never
            // null and a second read always hits the cache. Keys are shared across the whole
            // partial class: two fields given the same number would both return whichever value
            // was stored first. No member of this file removes an entry, so an input that changes
            // after the first read is not reflected here.
            return _internalCache.TryGet(key) ?? (_internalCache[key] = compute());
        }

        public override NullableDecimal P_C_Podatek_28_36_37_36L
        {
            get
            {
                // Adds this annex's P_C_Podatek_28_36_37 to P_78 read from the parent viewed as
                // PIT_36L_dummy, and tags the sum as currency. For example, 1200 plus 300 gives
                // 1500, which is then kept under key 90.
                return CacheLocal(90, () => new NullableDecimal(FieldType.Currency, P_C_Podatek_28_36_37 + ParentAs<PIT_36L_dummy, NullableDecimal>(p => p.P_78)));
            }
        }


        /// <summary>
        /// The gift entries in section D follow one pattern for slots 1 to 8: the _1 and _2
        /// strings, the _4 and _5 amounts and the _TYP kind are each a plain read and write of a
        /// backing field, with no cache and no validation.
        /// </summary>
        public override string P_D_1_1
        {
            get
            {
                return _p_D_1_1;
            }
            set { _p_D_1_1 = value; }
        }

        public override string P_D_1_2
        {
            get
            {
                return _p_D_1_2;
            }
            set { _p_D_1_2 = value; }
        }

        public override string P_D_1_3
        {
            get
            {
                // Has no setter and no field of its own, so it always mirrors P_D_1_2; writing
                // P_D_1_2 changes this value too. Only slot 1 has this _3 mirror in this file.
                return P_D_1_2;
            }
        }

        public override NullableDecimal P_D_1_4
        {
            get
            {
                return _p_D_1_4;
            }
            set { _p_D_1_4 = value; }
        }

        public override NullableDecimal P_D_1_5
        {
            get
            {
                return _p_D_1_5;
            }
            set { _p_D_1_5 = value; }
        }

        /// <summary>
        /// Stores the gift kind of slot 1 as a TypDarowiznyNowy value, unchanged, like the _TYP
        /// property of each later slot.
        /// </summary>
        public override TypDarowiznyNowy P_D_1_TYP
        {
            get
            {
                return _p_D_1_TYP;
            }
            set { _p_D_1_TYP = value; }
        }

        /// <summary>
        /// Slot 2 starts here, and slots 3 to 8 below repeat it field for field with their own
        /// backing fields.
        /// </summary>
        public override string P_D_2_1
        {
            get
            {
                return _p_D_2_1;
            }
            set { _p_D_2_1 = value; }
        }

        public override string P_D_2_2
        {
            get
            {
                return _p_D_2_2;
            }
            set { _p_D_2_2 = value; }
        }

        public override NullableDecimal P_D_2_4
        {
            get
            {
                return _p_D_2_4;
            }
            set { _p_D_2_4 = value; }
        }

        public override NullableDecimal P_D_2_5
        {
            get
            {
                return _p_D_2_5;
            }
            set { _p_D_2_5 = value; }
        }

        public override TypDarowiznyNowy P_D_2_TYP
        {
            get
            {
                return _p_D_2_TYP;
            }
            set { _p_D_2_TYP = value; }
        }

        public override string P_D_3_1
        {
            get
            {
                return _p_D_3_1;
            }
            set { _p_D_3_1 = value; }
        }

        public override string P_D_3_2
        {
            get
            {
                return _p_D_3_2;
            }
            set { _p_D_3_2 = value; }
        }

        public override NullableDecimal P_D_3_4
        {
            get
            {
                return _p_D_3_4;
            }
            set { _p_D_3_4 = value; }
        }

        public override NullableDecimal P_D_3_5
        {
            get
            {
                return _p_D_3_5;
            }
            set { _p_D_3_5 = value; }
        }

        public override TypDarowiznyNowy P_D_3_TYP
        {
            get
            {
                return _p_D_3_TYP;
            }
            set { _p_D_3_TYP = value; }
        }

        public override string P_D_4_1
        {
            get
            {
                return _p_D_4_1;
            }
            set { _p_D_4_1 = value; }
        }

        public override string P_D_4_2
        {
            get
            {
                return _p_D_4_2;
            }
            set { _p_D_4_2 = value; }
        }

        public override NullableDecimal P_D_4_4
        {
            get
            {
                return _p_D_4_4;
            }
            set { _p_D_4_4 = value; }
        }

        public override NullableDecimal P_D_4_5
        {
            get
            {
                return _p_D_4_5;
            }
            set { _p_D_4_5 = value; }
        }

        public override TypDarowiznyNowy P_D_4_TYP
        {
            get
            {
                return _p_D_4_TYP;
            }
            set { _p_D_4_TYP = value; }
        }

        public override string P_D_5_1
        {
            get
            {
                return _p_D_5_1;
            }
            set { _p_D_5_1 = value; }
        }

        public override string P_D_5_2
        {
            get
            {
                return _p_D_5_2;
            }
            set { _p_D_5_2 = value; }
        }

        public override NullableDecimal P_D_5_4
        {
            get
            {
                return _p_D_5_4;
            }
            set { _p_D_5_4 = value; }
        }

        public override NullableDecimal P_D_5_5
        {
            get
            {
                return _p_D_5_5;
            }
            set { _p_D_5_5 = value; }
        }

        public override TypDarowiznyNowy P_D_5_TYP
        {
            get
            {
                return _p_D_5_TYP;
            }
            set { _p_D_5_TYP = value; }
        }

        public override string P_D_6_1
        {
            get
            {
                return _p_D_6_1;
            }
            set { _p_D_6_1 = value; }
        }

        public override string P_D_6_2
        {
            get
            {
                return _p_D_6_2;
            }
            set { _p_D_6_2 = value; }
        }

        public override NullableDecimal P_D_6_4
        {
            get
            {
                return _p_D_6_4;
            }
            set { _p_D_6_4 = value; }
        }

        public override NullableDecimal P_D_6_5
        {
            get
            {
                return _p_D_6_5;
            }
            set { _p_D_6_5 = value; }
        }

        public override TypDarowiznyNowy P_D_6_TYP
        {
            get
            {
                return _p_D_6_TYP;
            }
            set { _p_D_6_TYP = value; }
        }

        public override string P_D_7_1
        {
            get
            {
                return _p_D_7_1;
            }
            set { _p_D_7_1 = value; }
        }

        public override string P_D_7_2
        {
            get
            {
                return _p_D_7_2;
            }
            set { _p_D_7_2 = value; }
        }

        public override NullableDecimal P_D_7_4
        {
            get
            {
                return _p_D_7_4;
            }
            set { _p_D_7_4 = value; }
        }

        public override NullableDecimal P_D_7_5
        {
            get
            {
                return _p_D_7_5;
            }
            set { _p_D_7_5 = value; }
        }

        public override TypDarowiznyNowy P_D_7_TYP
        {
            get
            {
                return _p_D_7_TYP;
            }
            set { _p_D_7_TYP = value; }
        }

        /// <summary>
        /// Slot 8 is the last gift slot in this section.
        /// </summary>
        public override string P_D_8_1
        {
            get
            {
                return _p_D_8_1;
            }
            set { _p_D_8_1 = value; }
        }

        public override string P_D_8_2
        {
            get
            {
                return _p_D_8_2;
            }
            set { _p_D_8_2 = value; }
        }

        public override NullableDecimal P_D_8_4
        {
            get
            {
                return _p_D_8_4;
            }
            set { _p_D_8_4 = value; }
        }

        public override NullableDecimal P_D_8_5
        {
            get
            {
                return _p_D_8_5;
            }
            set { _p_D_8_5 = value; }
        }

        public override TypDarowiznyNowy P_D_8_TYP
        {
            get
            {
                return _p_D_8_TYP;
            }
            set { _p_D_8_TYP = value; }
        }

        /// <summary>
        /// Read-only handle to the deduction object for child 1. Its month counts and amounts feed
        /// P_E_1_5 to P_E_1_8.
        /// </summary>
        public override OdliczenieDziecko<PIT_O> P_E_1
        {
            get
            {
                return _p_E_1;
            }
        }
        public override string P_E_1_1
        {
            get
            {
                // Returns the PESEL only when P_E_1_BrakPesel is false. Once the flag is set, this
                // field is null even if P_E_1_Pesel still holds digits.
                return IIF(P_E_1_BrakPesel, null, P_E_1_Pesel);
            }
        }

        public override string P_E_1_2
        {
            get
            {
                // The name and surname are exposed only when the flag says there is no PESEL,
                // which makes them the other branch to P_E_1_1.
                return IIF(P_E_1_BrakPesel, P_E_1_Imie, null);
            }
        }

        public override string P_E_1_3
        {
            get
            {
                return IIF(P_E_1_BrakPesel, P_E_1_Nazwisko, null);
            }
        }

        public override NullableDateTime P_E_1_4
        {
            get
            {
                // Picks the birth date in order: decoded from P_E_1_1 when that is not empty, else
                // the typed P_E_1_DataUrodzenia when there is no PESEL, else null. IIF is a
                // method, so FROMPESELTODATE is called on P_E_1_1 even when the first branch is
                // not taken.
                return IIF(!EMPTY(P_E_1_1), FROMPESELTODATE(P_E_1_1), IIF(P_E_1_BrakPesel, P_E_1_DataUrodzenia, null as NullableDateTime?));
            }
        }

        public override NullableDecimal P_E_1_5
        {
            get
            {
                // Month count for the taxpayer's share of child 1, tagged as an integer. The IIF
                // has no else-value, so it yields that method's default when the parent is neither
                // PIT_36 nor PIT_37. Because IIF's arguments are evaluated first,
                // P_E_1.MelsarelMiesiace is read in every case. The result is cached under key 91.
                return CacheLocal(91, () => new NullableDecimal(FieldType.Integer, IIF(P_E_RozliczProrodzinna, P_E_1.MelsarelMiesiace)));
            }
        }

        public override NullableDecimal P_E_1_6
        {
            get
            {
                // The same as P_E_1_5, but it takes the spouse's month count and caches it under
                // key 92.
                return CacheLocal(92, () => new NullableDecimal(FieldType.Integer, IIF(P_E_RozliczProrodzinna, P_E_1.MalzonekMiesiace)));
            }
        }

        public override NullableDecimal P_E_1_7
        {
            get
            {
                // The lookup order decides which value wins. A value already cached under 93 comes
                // first, then a value the user entered (one with a number or non-empty text), and
                // last a fresh computation, which is then cached. Once 93 is filled, a later set
                // is not seen by this getter.
                if (_internalCache.ContainsKey(93))
                    return _internalCache[93];
                if (_p_E_1_7.hasValue || !String.IsNullOrEmpty(_p_E_1_7.text))
                    return _p_E_1_7;
                // The taxpayer's share is rounded up to two decimals by CEILING, so 92.661 becomes
                // 92.67.
                return CacheLocal(93, () => new NullableDecimal(FieldType.Currency, IIF(P_E_RozliczProrodzinna, CEILING(P_E_1.MelsarelOdliczenie, 2))));
            }
            set { _p_E_1_7 = value; }
        }

        public override NullableDecimal P_E_1_8
        {
            get
            {
                if (_internalCache.ContainsKey(94))
                    return _internalCache[94];
                // Uses the same override order as P_E_1_7, with key 94.
                if (_p_E_1_8.hasValue || !String.IsNullOrEmpty(_p_E_1_8.text))
                    return _p_E_1_8;
                // The spouse's share is rounded down by FLOOR, so 92.669 becomes 92.66. Rounding
                // one share up and the other down keeps the two from both taking the extra cent.
                return CacheLocal(94, () => new NullableDecimal(FieldType.Currency, IIF(P_E_RozliczProrodzinna, FLOOR(P_E_1.MalzonekOdliczenie, 2))));
            }
            set { _p_E_1_8 = value; }
        }

        /// <summary>
        /// P_E_1_9 and P_E_1_10 are stored flags with no logic attached in this file.
        /// </summary>
        public override bool P_E_1_9
        {
            get
            {
                return _p_E_1_9;
            }
            set { _p_E_1_9 = value; }
        }

        public override bool P_E_1_10
        {
            get
            {
                return _p_E_1_10;
            }
            set { _p_E_1_10 = value; }
        }

        public override NullableDecimal P_E_1_11
        {
            get
            {
                // A fixed integer 1, cached under key 95.
                return CacheLocal(95, () => new NullableDecimal(FieldType.Integer, 1));
            }
        }

        /// <summary>
        /// This switch decides which identity fields P_E_1_1 to P_E_1_4 expose.
        /// </summary>
        public override bool P_E_1_BrakPesel
        {
            get
            {
                return _p_E_1_BrakPesel;
            }
            set { _p_E_1_BrakPesel = value; }
        }

        public override NullableDateTime P_E_1_DataUrodzenia
        {
            get
            {
                return _p_E_1_DataUrodzenia;
            }
            set { _p_E_1_DataUrodzenia = value; }
        }

        public override string P_E_1_Imie
        {
            get
            {
                return _p_E_1_Imie;
            }
            set { _p_E_1_Imie = value; }
        }

        public override string P_E_1_Nazwisko
        {
            get
            {
                return _p_E_1_Nazwisko;
            }
            set { _p_E_1_Nazwisko = value; }
        }

        public override string P_E_1_Pesel
        {
            get
            {
                return _p_E_1_Pesel;
            }
            set { _p_E_1_Pesel = value; }
        }

        public override string P_E_1_daneDziecka
        {
            get
            {
                // Joins up to three parts with ", ": the PESEL part appears whenever P_E_1_1 is
                // not empty, while the name and date parts appear only when there is no PESEL.
                // Each skipped part is passed as an empty string. The date is printed in the
                // Date_dd_mm_yyyy format.
                return CONCAT(", ", IIF(!EMPTY(P_E_1_1), "PESEL: " + P_E_1_1, ""), IIF(!EMPTY(P_E_1_2) && P_E_1_BrakPesel, "Imię: " + P_E_1_2 + " " + P_E_1_3, ""), IIF(!EMPTY(P_E_1_4) && P_E_1_BrakPesel, "Data: " + P_E_1_4.ToString(FieldType.Date_dd_mm_yyyy), ""));
            }
        }

        public override NullableDecimal P_E_1_numer
        {
            get
            {
                // Each annex holds a block of eight child numbers, so annex 1 gives 1, annex 2 gives
                // 9, annex 3 gives 17; child two of the same annex adds 1 instead of 0.
                return CacheLocal(96, () => new NullableDecimal(FieldType.Integer, (((NUMER(this) - 1m)) * 8) + 1));
            }
        }

        public override bool P_E_CzyLimit1DzieckoSpelniony
        {
            get
            {
                // Decides which limit applies. If the parent is filed individually, by PIT_37 P_9
                // or PIT_36 P_6, only the taxpayer's income is tested, against 56000. Otherwise
                // the sum of both spouses' incomes is tested, against 112000. For example, with
                // 50000 and 70000, the individual test gives true (50000 ≤ 56000) but the joint
                // test gives false (120000 > 112000).
                return IIF(
                    (ParentAs<PIT_37_dummy, SposobZlozenia>(p => p.P_9) == SposobZlozenia.Indywidualnie || ParentAs<PIT_36_dummy, SposobZlozenia>(p => p.P_6) == SposobZlozenia.Indywidualnie), 
                    (P_E_DochodBezSpolecznychP <= P_E_LimitIndywidualnie1dziecko), 
                    (P_E_DochodBezSpolecznychP + P_E_DochodBezSpolecznychM <= P_E_LimitWspolnie1dziecko));
            }
        }

        public override bool P_E_CzyUlgaNa1dziecko
        {
            get
            {
                // Relief for a single child is allowed when the income limit is met, or in any
                // case when P_49 is true.
                return P_E_CzyLimit1DzieckoSpelniony || P_49;
            }
        }

        public override NullableDecimal P_E_DochodBezSpolecznychM
        {
            get
            {
                // The spouse's income is P_124 minus P_127 from a PIT_37 parent, plus P_199 minus
                // P_209 from a PIT_36 parent. Both pairs are always summed. For instance, 60000
                // minus 5000 gives 55000 if the PIT_36 terms add zero. The result is cached under
                // key 97.
                return CacheLocal(97, () => new NullableDecimal(
                    FieldType.Currency,
                    ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_124) - ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_127) + ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_199) - ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_209)));
            }
        }

        public override NullableDecimal P_E_DochodBezSpolecznychP
        {
            get
            {
                // The taxpayer's income uses the same shape with PIT_37 P_87 and P_126 and PIT_36
                // P_137 and P_208, and is cached under key 98.
                return CacheLocal(98, () => new NullableDecimal(
                    FieldType.Currency,
                    ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_87) - ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_126) + ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_137) - ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_208)));
            }
        }

        public override NullableDecimal P_E_KwotaDziecko1i2
        {
            get
            {
                // P_E_KwotaDziecko1i2, P_E_KwotaDziecko3 and P_E_KwotaDzieckoNastepne are fixed
                // currency amounts, cached under keys 99, 100 and 101.
                return CacheLocal(99, () => new NullableDecimal(FieldType.Currency, 92.67m));
            }
        }

        public override NullableDecimal P_E_KwotaDziecko3
        {
            get
            {
                return CacheLocal(100, () => new NullableDecimal(FieldType.Currency, 166.67m));
            }
        }

        public override NullableDecimal P_E_KwotaDzieckoNastepne
        {
            get
            {
                return CacheLocal(101, () => new NullableDecimal(FieldType.Currency, 225m));
            }
        }

        public override NullableDecimal P_E_LimitIndywidualnie1dziecko
        {
            get
            {
                // Unlike the amounts above, the three limits are not cached: each read builds a
                // new NullableDecimal.
                return new NullableDecimal(FieldType.Currency, 56000);
            }
        }

        public override NullableDecimal P_E_LimitPrzychoduUtrzymanka
        {
            get
            {
                return new NullableDecimal(FieldType.Currency, 22546.92m);
            }
        }

        public override NullableDecimal P_E_LimitWspolnie1dziecko
        {
            get
            {
                return new NullableDecimal(FieldType.Currency, 112000);
            }
        }

        public override bool P_E_RozliczProrodzinna
        {
            get
            {
                // Tests the concrete PIT_36 and PIT_37 types, not their _dummy bases. This flag
                // gates every month and amount field in section E, and a value read while it is
                // false stays cached as that result.
                return ParentIs<PIT_36>() || ParentIs<PIT_37>();
            }
        }

        /// <summary>
        /// Child 2 starts here, and it repeats child 1 with its own backing fields. Its cache keys
        /// run from 102 to 106.
        /// </summary>
        public override OdliczenieDziecko<PIT_O> P_E_2
        {
            get
            {
                return _p_E_2;
            }
        }
        public override string P_E_2_1
        {
            get
            {
                return IIF(P_E_2_BrakPesel, null, P_E_2_Pesel);
            }
        }

        public override string P_E_2_2
        {
            get
            {
                return IIF(P_E_2_BrakPesel, P_E_2_Imie, null);
            }
        }

        public override string P_E_2_3
        {
            get
            {
                return IIF(P_E_2_BrakPesel, P_E_2_Nazwisko, null);
            }
        }

        public override NullableDateTime P_E_2_4
        {
            get
            {
                // Follows the same birth-date order as P_E_1_4: a date decoded from the PESEL
                // first, then the typed date when there is no PESEL.
                return IIF(!EMPTY(P_E_2_1), FROMPESELTODATE(P_E_2_1), IIF(P_E_2_BrakPesel, P_E_2_DataUrodzenia, null as NullableDateTime?));
            }
        }

        public override NullableDecimal P_E_2_5
        {
            get
            {
                return CacheLocal(102, () => new NullableDecimal(FieldType.Integer, IIF(P_E_RozliczProrodzinna, P_E_2.MelsarelMiesiace)));
            }
        }

        public override NullableDecimal P_E_2_6
        {
            get
            {
                return CacheLocal(103, () => new NullableDecimal(FieldType.Integer, IIF(P_E_RozliczProrodzinna, P_E_2.MalzonekMiesiace)));
            }
        }

        public override NullableDecimal P_E_2_7
        {
            get
            {
                // Uses the same cached, then entered, then computed order as P_E_1_7, with key 104
                // and rounding up.
                if (_internalCache.ContainsKey(104))
                    return _internalCache[104];
                if (_p_E_2_7.hasValue || !String.IsNullOrEmpty(_p_E_2_7.text))
                    return _p_E_2_7;
                return CacheLocal(104, () => new NullableDecimal(FieldType.Currency, IIF(P_E_RozliczProrodzinna, CEILING(P_E_2.MelsarelOdliczenie, 2))));
            }
            set { _p_E_2_7 = value; }
        }

        public override NullableDecimal P_E_2_8
        {
            get
            {
                // Uses the same order with key 105, and rounds the spouse's share down with FLOOR.
                if (_internalCache.ContainsKey(105))
                    return _internalCache[105];
                if (_p_E_2_8.hasValue || !String.IsNullOrEmpty(_p_E_2_8.text))
                    return _p_E_2_8;
                return CacheLocal(105, () => new NullableDecimal(FieldType.Currency, IIF(P_E_RozliczProrodzinna, FLOOR(P_E_2.MalzonekOdliczenie, 2))));
            }
            set { _p_E_2_8 = value; }
        }

        public override bool P_E_2_9
        {
            get
            {
                return _p_E_2_9;
            }
            set { _p_E_2_9 = value; }
        }

        public override bool P_E_2_10
        {
            get
            {
                return _p_E_2_10;
            }
            set { _p_E_2_10 = value; }
        }

        public override bool P_E_2_BrakPesel
        {
            get
            {
                return _p_E_2_BrakPesel;
            }
            set { _p_E_2_BrakPesel = value; }
        }

        public override NullableDateTime P_E_2_DataUrodzenia
        {
            get
            {
                return _p_E_2_DataUrodzenia;
            }
            set { _p_E_2_DataUrodzenia = value; }
        }

        public override string P_E_2_Imie
        {
            get
            {
                return _p_E_2_Imie;
            }
            set { _p_E_2_Imie = value; }
        }

        public override string P_E_2_Nazwisko
        {
            get
            {
                return _p_E_2_Nazwisko;
            }
            set { _p_E_2_Nazwisko = value; }
        }

        public override string P_E_2_Pesel
        {
            get
            {
                return _p_E_2_Pesel;
            }
            set { _p_E_2_Pesel = value; }
        }

        public override string P_E_2_daneDziecka
        {
            get
            {
                // Builds the same three-part summary as P_E_1_daneDziecka, from child 2's fields.
                return CONCAT(", ", IIF(!EMPTY(P_E_2_1), "PESEL: " + P_E_2_1, ""), IIF(!EMPTY(P_E_2_2) && P_E_2_BrakPesel, "Imię: " + P_E_2_2 + " " + P_E_2_3, ""), IIF(!EMPTY(P_E_2_4) && P_E_2_BrakPesel, "Data: " + P_E_2_4.ToString(FieldType.Date_dd_mm_yyyy), ""));
            }
        }

        public override NullableDecimal P_E_2_numer
        {
            get
            {
                // Second slot in the block of eight per annex, for example 10 on the second annex.
                return CacheLocal(106, () => new NullableDecimal(FieldType.Integer, (((NUMER(this) - 1m)) * 8) + 2));
            }
        }

        /// <summary>
        /// Child 3 repeats the pattern with cache keys 107 to 110. It has no _numer or _11 field in
        /// this file.
        /// </summary>
        public override OdliczenieDziecko<PIT_O> P_E_3
        {
            get
            {
                return _p_E_3;
            }
        }
        public override string P_E_3_1
        {
            get
            {
                return IIF(P_E_3_BrakPesel, null, P_E_3_Pesel);
            }
        }

        public override string P_E_3_2
        {
            get
            {
                return IIF(P_E_3_BrakPesel, P_E_3_Imie, null);
            }
        }

        public override string P_E_3_3
        {
            get
            {
                return IIF(P_E_3_BrakPesel, P_E_3_Nazwisko, null);
            }
        }

        public override NullableDateTime P_E_3_4
        {
            get
            {
                // The PESEL date wins whenever P_E_3_1 is not empty. The typed date is used only
                // when the no-PESEL flag is set.
                return IIF(!EMPTY(P_E_3_1), FROMPESELTODATE(P_E_3_1), IIF(P_E_3_BrakPesel, P_E_3_DataUrodzenia, null as NullableDateTime?));
            }
        }

        public override NullableDecimal P_E_3_5
        {
            get
            {
                return CacheLocal(107, () => new NullableDecimal(FieldType.Integer, IIF(P_E_RozliczProrodzinna, P_E_3.MelsarelMiesiace)));
            }
        }

        public override NullableDecimal P_E_3_6
        {
            get
            {
                return CacheLocal(108, () => new NullableDecimal(FieldType.Integer, IIF(P_E_RozliczProrodzinna, P_E_3.MalzonekMiesiace)));
            }
        }

        public override NullableDecimal P_E_3_7
        {
            get
            {
                if (_internalCache.ContainsKey(109))
                    return _internalCache[109];
                // A value the user entered is returned only while key 109 is still empty. After
                // the first computed read, the cached value takes precedence.
                if (_p_E_3_7.hasValue || !String.IsNullOrEmpty(_p_E_3_7.text))
                    return _p_E_3_7;
                return CacheLocal(109, () => new NullableDecimal(FieldType.Currency, IIF(P_E_RozliczProrodzinna, CEILING(P_E_3.MelsarelOdliczenie, 2))));
            }
            set { _p_E_3_7 = value; }
        }

        public override NullableDecimal P_E_3_8
        {
            get
            {
                if (_internalCache.ContainsKey(110))
                    return _internalCache[110];
                if (_p_E_3_8.hasValue || !String.IsNullOrEmpty(_p_E_3_8.text))
                    return _p_E_3_8;
                // The spouse's amount for child 3 is rounded down to two decimals and kept under
                // key 110.
                return CacheLocal(110, () => new NullableDecimal(FieldType.Currency, IIF(P_E_RozliczProrodzinna, FLOOR(P_E_3.MalzonekOdliczenie, 2))));
            }
            set { _p_E_3_8 = value; }
        }

        public override bool P_E_3_9
        {
            get
            {
                return _p_E_3_9;
            }
            set { _p_E_3_9 = value; }
        }

        public override bool P_E_3_10
        {
            get
            {
                return _p_E_3_10;
            }
            set { _p_E_3_10 = value; }
        }

        public override bool P_E_3_BrakPesel
        {
            get
            {
                return _p_E_3_BrakPesel;
            }
            set { _p_E_3_BrakPesel = value; }
        }

        public override NullableDateTime P_E_3_DataUrodzenia
        {
            get
            {
                return _p_E_3_DataUrodzenia;
            }
            set { _p_E_3_DataUrodzenia = value; }
        }

        public override string P_E_3_Imie
        {
            get
            {
                return _p_E_3_Imie;
            }
            set { _p_E_3_Imie = value; }
        }

        public override string P_E_3_Nazwisko
        {
            get
            {
                return _p_E_3_Nazwisko;
            }
            set { _p_E_3_Nazwisko = value; }
        }

        public override string P_E_3_Pesel
        {
            get
            {
                return _p_E_3_Pesel;
            }
            set { _p_E_3_Pesel = value; }
        }

        public override string P_E_3_daneDziecka
        {
            get
            {
                // Gives the same summary format as the other children, with parts separated by ",
                // ".
                return CONCAT(", ", IIF(!EMPTY(P_E_3_1), "PESEL: " + P_E_3_1, ""), IIF(!EMPTY(P_E_3_2) && P_E_3_BrakPesel, "Imię: " + P_E_3_2 + " " + P_E_3_3, ""), IIF(!EMPTY(P_E_3_4) && P_E_3_BrakPesel, "Data: " + P_E_3_4.ToString(FieldType.Date_dd_mm_yyyy), ""));
            }
        }
    }
}
