/*
 * Computes a chain of currency fields for PIT_37, from stored per-source amounts through sums,
 * deductions, a bracketed tax amount and credits, down to the final balances P_142 and P_143.
 * Stored inputs are plain get/set wrappers over backing fields. Derived fields are getters that
 * read other properties, so asking for a late field such as P_143 pulls the whole chain on demand.
 * Each derived getter memoises its result in the shared _internalCache under its own integer key,
 * 81 to 109 here. Getters that can be edited first return a value the user entered, and only
 * otherwise compute and cache the formula; several formulas also read other forms reached through
 * _form and the first _PIT_O entry.
 */
using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms
{
    public partial class PIT_37 : PIT_37_dummy
    {
        //♡ wyliczane ♡
        public override NullableDecimal P_113
        {
            get
            {
                // The cache lookup comes first, so once a key is filled the formula is not run
                // again until that key is removed from _internalCache; any change to the inputs
                // feeding it stays invisible until then. Keys must stay distinct, or one property
                // would return another's value.
                if (_internalCache.ContainsKey(81))
                    return _internalCache[81];
                // Stores and returns in one expression. Example: parts of 1000, 250 and 0 give
                // 1250, which P_115, P_116 and P_122 then read.
                return _internalCache[81] = new NullableDecimal(FieldType.Currency, P_113_zPIT11_inne + P_113_zPIT11_czescF + P_113_zPIT40A11A);
            }
        }

        /// <summary>
        /// The properties from here to P_114 only hold values set from outside: P_113 reads the
        /// three parts, and P_114 is read by P_115, P_116 and P_123. Their setters do not clear a
        /// cached result that was computed from them.
        /// </summary>
        public override NullableDecimal P_113_zPIT11_czescF
        {
            get => _p_113_zPIT11_czescF;
            set => _p_113_zPIT11_czescF = value;
        }

        public override NullableDecimal P_113_zPIT11_inne
        {
            get => _p_113_zPIT11_inne;
            set => _p_113_zPIT11_inne = value;
        }

        public override NullableDecimal P_113_zPIT40A11A
        {
            get => _p_113_zPIT40A11A;
            set => _p_113_zPIT40A11A = value;
        }

        public override NullableDecimal P_114
        {
            get => _p_114;
            set => _p_114 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_115
        {
            get
            {
                // Editable pattern: cache first, then the entered value, then the formula. The
                // entered value is returned without being cached. A cached formula result wins
                // over a value set later, because the setter leaves _internalCache untouched.
                if (_internalCache.ContainsKey(82))
                    return _internalCache[82];
                // A backing value counts as entered when it has a value or carries non-empty text,
                // so text alone is enough to override the formula.
                if (_p_115.hasValue || !string.IsNullOrEmpty(_p_115.text))
                    return _p_115;
                // Passes P_113 - P_114 and a null as the two MAX arguments. P_116 passes the same
                // pair in the other order, with P_114 - P_113. Example: P_113 = 5000 and P_114 =
                // 3000 give a difference of 2000 here and -2000 in P_116.
                return _internalCache[82] = new NullableDecimal(FieldType.Currency, MAX(P_113 - P_114, default(NullableDecimal?)));
            }
            set => _p_115 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_116
        {
            get
            {
                if (_internalCache.ContainsKey(83))
                    return _internalCache[83];
                if (_p_116.hasValue || !string.IsNullOrEmpty(_p_116.text))
                    return _p_116;
                return _internalCache[83] = new NullableDecimal(FieldType.Currency, MAX(default(NullableDecimal?), P_114 - P_113));
            }
            set => _p_116 = value;
        }

        //♡ wyliczane ♡
        public override NullableDecimal P_117
        {
            get
            {
                if (_internalCache.ContainsKey(84))
                    return _internalCache[84];
                // Sums all ten stored P_117 parts, and P_125 adds this total to other fields. A
                // change to any part reaches P_117 only once key 84 is no longer cached.
                return _internalCache[84] = new NullableDecimal(FieldType.Currency, P_117_zPIT11_prakt + P_117_zPIT11_prakt_26 + P_117_zPIT11_mac + P_117_zPIT11_mac_26 + P_117_zPIT11_mac_E + P_117_zPIT40A11A_mac_26 + P_117_zPIT40A11A_mac_E + P_117_zPIT40A11A_mac + P_117_zPIT11_inne + P_117_zPIT40A11A);
            }
        }

        public override NullableDecimal P_117_zPIT11_inne
        {
            get => _p_117_zPIT11_inne;
            set => _p_117_zPIT11_inne = value;
        }

        public override NullableDecimal P_117_zPIT11_mac
        {
            get => _p_117_zPIT11_mac;
            set => _p_117_zPIT11_mac = value;
        }

        public override NullableDecimal P_117_zPIT11_mac_26
        {
            get => _p_117_zPIT11_mac_26;
            set => _p_117_zPIT11_mac_26 = value;
        }

        public override NullableDecimal P_117_zPIT11_mac_E
        {
            get => _p_117_zPIT11_mac_E;
            set => _p_117_zPIT11_mac_E = value;
        }

        public override NullableDecimal P_117_zPIT11_prakt
        {
            get => _p_117_zPIT11_prakt;
            set => _p_117_zPIT11_prakt = value;
        }

        public override NullableDecimal P_117_zPIT11_prakt_26
        {
            get => _p_117_zPIT11_prakt_26;
            set => _p_117_zPIT11_prakt_26 = value;
        }

        public override NullableDecimal P_117_zPIT40A11A
        {
            get => _p_117_zPIT40A11A;
            set => _p_117_zPIT40A11A = value;
        }

        public override NullableDecimal P_117_zPIT40A11A_mac
        {
            get => _p_117_zPIT40A11A_mac;
            set => _p_117_zPIT40A11A_mac = value;
        }

        public override NullableDecimal P_117_zPIT40A11A_mac_26
        {
            get => _p_117_zPIT40A11A_mac_26;
            set => _p_117_zPIT40A11A_mac_26 = value;
        }

        public override NullableDecimal P_117_zPIT40A11A_mac_E
        {
            get => _p_117_zPIT40A11A_mac_E;
            set => _p_117_zPIT40A11A_mac_E = value;
        }

        //♡ wyliczane ♡
        public override NullableDecimal P_118
        {
            get
            {
                if (_internalCache.ContainsKey(85))
                    return _internalCache[85];
                // Adds the two stored P_118 parts and P_47_zPIT11, then subtracts P_47_s1 and
                // P_47_s3. Example: 4000 + 1000 + 500 - 300 - 200 = 5000.
                return _internalCache[85] = new NullableDecimal(FieldType.Currency, P_118_zPIT11_prakt + P_118_zPIT11_prakt_26 + P_47_zPIT11 - P_47_s1 - P_47_s3);
            }
        }

        /// <summary>
        /// Stored parts read only by P_118.
        /// </summary>
        public override NullableDecimal P_118_zPIT11_prakt
        {
            get => _p_118_zPIT11_prakt;
            set => _p_118_zPIT11_prakt = value;
        }

        public override NullableDecimal P_118_zPIT11_prakt_26
        {
            get => _p_118_zPIT11_prakt_26;
            set => _p_118_zPIT11_prakt_26 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_119
        {
            get
            {
                if (_internalCache.ContainsKey(86))
                    return _internalCache[86];
                if (_p_119.hasValue || !string.IsNullOrEmpty(_p_119.text))
                    return _p_119;
                // With nothing entered, P_119 copies P_118 and follows it unless the user
                // overrides it. P_124 reads P_119, while P_122 reads P_118 directly.
                return _internalCache[86] = new NullableDecimal(FieldType.Currency, P_118);
            }
            set => _p_119 = value;
        }

        /// <summary>
        /// These stored parts are not read by P_119's getter; P_120 is the field that sums them.
        /// </summary>
        public override NullableDecimal P_119_zPIT11_mac
        {
            get => _p_119_zPIT11_mac;
            set => _p_119_zPIT11_mac = value;
        }

        public override NullableDecimal P_119_zPIT11_mac_26
        {
            get => _p_119_zPIT11_mac_26;
            set => _p_119_zPIT11_mac_26 = value;
        }

        public override NullableDecimal P_119_zPIT11_mac_E
        {
            get => _p_119_zPIT11_mac_E;
            set => _p_119_zPIT11_mac_E = value;
        }

        public override NullableDecimal P_119_zPIT11_mac_Ez
        {
            get => _p_119_zPIT11_mac_Ez;
            set => _p_119_zPIT11_mac_Ez = value;
        }

        public override NullableDecimal P_119_zPIT40A11A_mac
        {
            get => _p_119_zPIT40A11A_mac;
            set => _p_119_zPIT40A11A_mac = value;
        }

        public override NullableDecimal P_119_zPIT40A11A_mac_26
        {
            get => _p_119_zPIT40A11A_mac_26;
            set => _p_119_zPIT40A11A_mac_26 = value;
        }

        public override NullableDecimal P_119_zPIT40A11A_mac_E
        {
            get => _p_119_zPIT40A11A_mac_E;
            set => _p_119_zPIT40A11A_mac_E = value;
        }

        //♡ wyliczane ♡ bez "-P_47_s3" (z wyjątkiem P_119_zPIT11_mac_Ez - bo nie ma)
        public override NullableDecimal P_120
        {
            get
            {
                if (_internalCache.ContainsKey(87))
                    return _internalCache[87];
                // Adds the P_119 parts and the P_49 amounts, then subtracts P_49_s1 and P_49_s3,
                // giving the total that P_121 copies and P_122 adds.
                return _internalCache[87] = new NullableDecimal(FieldType.Currency, P_119_zPIT11_mac + P_119_zPIT11_mac_26 + P_119_zPIT11_mac_E + P_49_zPIT11 + P_49_zPIT11_2 + P_119_zPIT40A11A_mac_26 + P_119_zPIT40A11A_mac + P_119_zPIT40A11A_mac_E + P_49_zPIT40A11A_26 + P_49_zPIT40A11A_P + P_49_zPIT40A11A_4 + P_49_zPIT40A11A_E - P_49_s1 - P_49_s3);
            }
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_121
        {
            get
            {
                if (_internalCache.ContainsKey(88))
                    return _internalCache[88];
                if (_p_121.hasValue || !string.IsNullOrEmpty(_p_121.text))
                    return _p_121;
                // Copies P_120 unless overridden, in the same way that P_119 copies P_118. P_124
                // reads this value.
                return _internalCache[88] = new NullableDecimal(FieldType.Currency, P_120);
            }
            set => _p_121 = value;
        }

        /// <summary>
        /// Another name for P_122, so it goes through P_122's cache and any entered override.
        /// </summary>
        public override NullableDecimal MalzonekPrzychod => P_122;

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_122
        {
            get
            {
                if (_internalCache.ContainsKey(89))
                    return _internalCache[89];
                if (_p_122.hasValue || !string.IsNullOrEmpty(_p_122.text))
                    return _p_122;
                // Adds ten fields, among them P_113, P_118 and P_120. Reading them runs and caches
                // any of those derived getters that are not cached yet.
                return _internalCache[89] = new NullableDecimal(FieldType.Currency, P_89 + P_94 + P_96 + P_99 + P_104 + P_106 + P_111 + P_113 + P_118 + P_120);
            }
            set => _p_122 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_123
        {
            get
            {
                if (_internalCache.ContainsKey(90))
                    return _internalCache[90];
                if (_p_123.hasValue || !string.IsNullOrEmpty(_p_123.text))
                    return _p_123;
                // Sums seven fields; P_114 is the one held in this file.
                return _internalCache[90] = new NullableDecimal(FieldType.Currency, P_90 + P_95 + P_100 + P_105 + P_107 + P_112 + P_114);
            }
            set => _p_123 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_124
        {
            get
            {
                if (_internalCache.ContainsKey(91))
                    return _internalCache[91];
                if (_p_124.hasValue || !string.IsNullOrEmpty(_p_124.text))
                    return _p_124;
                // Reads the editable P_115, P_119 and P_121, so an override entered in any of them
                // flows into P_124 and from there into P_127, P_130 and P_131.
                return _internalCache[91] = new NullableDecimal(FieldType.Currency, P_91 + P_97 + P_101 + P_108 + P_115 + P_119 + P_121);
            }
            set => _p_124 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_125
        {
            get
            {
                if (_internalCache.ContainsKey(92))
                    return _internalCache[92];
                if (_p_125.hasValue || !string.IsNullOrEmpty(_p_125.text))
                    return _p_125;
                // P_125 is added to P_88 in the final comparison made by P_142 and P_143.
                return _internalCache[92] = new NullableDecimal(FieldType.Currency, P_93 + P_98 + P_103 + P_110 + P_117);
            }
            set => _p_125 = value;
        }

        //♡ wyliczane ♡
        public override NullableDecimal P_126
        {
            get
            {
                if (_internalCache.ContainsKey(93))
                    return _internalCache[93];
                // When the two inputs sum to something non-empty, each is scaled by its share from
                // P_42_48_udzial_s3, the total goes to MIN with P_87 and then to MAX with zero.
                // Example: 1000 x 0.4 + 500 x 0.2 = 500; with P_87 = 300, MIN gives 300. The IIF
                // has no second value for the empty case.
                return _internalCache[93] = new NullableDecimal(FieldType.Currency, IIF(!EMPTY(P_126_zPIT11 + P_126_zPIT11_26E), MAX(decimal.Zero, MIN(P_126_zPIT11 * P_42_48_udzial_s3.UdzialPrzychodZwolniony + P_126_zPIT11_26E * P_42_48_udzial_s3.UdzialPrzychodZwolniony26E, P_87))));
            }
        }

        /// <summary>
        /// Stored inputs read by P_126.
        /// </summary>
        public override NullableDecimal P_126_zPIT11
        {
            get => _p_126_zPIT11;
            set => _p_126_zPIT11 = value;
        }

        public override NullableDecimal P_126_zPIT11_26E
        {
            get => _p_126_zPIT11_26E;
            set => _p_126_zPIT11_26E = value;
        }

        public override NullableDecimal P_126_zPIT11_nieodliczane
        {
            get => _p_126_zPIT11_nieodliczane;
            set => _p_126_zPIT11_nieodliczane = value;
        }

        //♡ wyliczane ♡
        public override NullableDecimal P_127
        {
            get
            {
                if (_internalCache.ContainsKey(94))
                    return _internalCache[94];
                // Same rule as P_126, but with the P_43_49_udzial_s3 shares and P_124 in place of
                // P_87 as the MIN bound.
                return _internalCache[94] = new NullableDecimal(FieldType.Currency, IIF(!EMPTY(P_127_zPIT11 + P_127_zPIT11_26E), MAX(decimal.Zero, MIN(P_127_zPIT11 * P_43_49_udzial_s3.UdzialPrzychodZwolniony + P_127_zPIT11_26E * P_43_49_udzial_s3.UdzialPrzychodZwolniony26E, P_124))));
            }
        }

        /// <summary>
        /// Stored inputs read by P_127.
        /// </summary>
        public override NullableDecimal P_127_zPIT11
        {
            get => _p_127_zPIT11;
            set => _p_127_zPIT11 = value;
        }

        public override NullableDecimal P_127_zPIT11_26E
        {
            get => _p_127_zPIT11_26E;
            set => _p_127_zPIT11_26E = value;
        }

        public override NullableDecimal P_127_zPIT11_nieodliczane
        {
            get => _p_127_zPIT11_nieodliczane;
            set => _p_127_zPIT11_nieodliczane = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_128
        {
            get
            {
                if (_internalCache.ContainsKey(95))
                    return _internalCache[95];
                if (_p_128.hasValue || !string.IsNullOrEmpty(_p_128.text))
                    return _p_128;
                // Falls back to P_42 of the first _PIT_O entry, so _PIT_O needs an element at
                // index 0 whenever no override or cache entry exists. P_129 reads P_43 of the same
                // entry.
                return _internalCache[95] = new NullableDecimal(FieldType.Currency, _PIT_O[0].P_42);
            }
            set => _p_128 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_129
        {
            get
            {
                if (_internalCache.ContainsKey(96))
                    return _internalCache[96];
                if (_p_129.hasValue || !string.IsNullOrEmpty(_p_129.text))
                    return _p_129;
                return _internalCache[96] = new NullableDecimal(FieldType.Currency, _PIT_O[0].P_43);
            }
            set => _p_129 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_130
        {
            get
            {
                if (_internalCache.ContainsKey(97))
                    return _internalCache[97];
                if (_p_130.hasValue || !string.IsNullOrEmpty(_p_130.text))
                    return _p_130;
                // MIN takes the smaller of two amounts. The first is the B1 amounts from this
                // form, from PIT_36 and from PIT_28 entries 0 and 1, which must both exist;
                // P_161_KwotaB1malzonka is added only when P_159_MalzonekInne holds, and the
                // spouse B1 amounts only when P_9 is Wspolnie or ZeZmarlym. The second is the room
                // left: P_87 + P_124 minus P_126 to P_129. Example: claims of 2000 against room of
                // 1500 give 1500.
                return _internalCache[97] = new NullableDecimal(FieldType.Currency, MIN(_form._PIT_37._PIT_D.P_B1_DoPit3637melsarela + _form._PIT_36._PIT_D.P_B1_DoPit3637melsarela + _form._PIT_28[0]._PIT_D.P_B1_DoPit3637melsarela + _form._PIT_28[1]._PIT_D.P_B1_DoPit3637melsarela + IIF(P_159_MalzonekInne, P_161_KwotaB1malzonka, default(NullableDecimal?)) + IIF(P_9 == SposobZlozenia.Wspolnie || P_9 == SposobZlozenia.ZeZmarlym, _form._PIT_37._PIT_D.P_B1_DoPit3637malzonka + _form._PIT_36._PIT_D.P_B1_DoPit3637malzonka + _form._PIT_28[0]._PIT_D.P_B1_DoPit3637malzonka + _form._PIT_28[1]._PIT_D.P_B1_DoPit3637malzonka, default(NullableDecimal?)), P_87 + P_124 - (P_126 + P_127 + P_128 + P_129)));
            }
            set => _p_130 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_131
        {
            get
            {
                if (_internalCache.ContainsKey(98))
                    return _internalCache[98];
                if (_p_131.hasValue || !string.IsNullOrEmpty(_p_131.text))
                    return _p_131;
                // Starts from a zero cast to NullableDecimal, so the whole expression runs as
                // NullableDecimal arithmetic. It then subtracts P_126 to P_130 from P_87 + P_124.
                // Example: 60000 + 40000 - 5000 = 95000.
                return _internalCache[98] = new NullableDecimal(FieldType.Currency, (NullableDecimal)decimal.Zero + (P_87 + P_124) - (P_126 + P_127 + P_128 + P_129 + P_130));
            }
            set => _p_131 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_132
        {
            get
            {
                if (_internalCache.ContainsKey(99))
                    return _internalCache[99];
                if (_p_132.hasValue || !string.IsNullOrEmpty(_p_132.text))
                    return _p_132;
                // Gathers the B3 amounts with the same gating as P_130: the P_161 amount only when
                // P_159_MalzonekInne holds, and the spouse amounts only when P_9 is Wspolnie or
                // ZeZmarlym. Unlike P_130, it has no MIN bound.
                return _internalCache[99] = new NullableDecimal(FieldType.Currency, _form._PIT_37._PIT_D.P_B3_DoPit3637melsarela + _form._PIT_36._PIT_D.P_B3_DoPit3637melsarela + _form._PIT_28[0]._PIT_D.P_B3_DoPit3637melsarela + _form._PIT_28[1]._PIT_D.P_B3_DoPit3637melsarela + IIF(P_159_MalzonekInne, P_161_KwotaB3malzonka, default(NullableDecimal?)) + IIF(P_9 == SposobZlozenia.Wspolnie || P_9 == SposobZlozenia.ZeZmarlym, _form._PIT_37._PIT_D.P_B3_DoPit3637malzonka + _form._PIT_36._PIT_D.P_B3_DoPit3637malzonka + _form._PIT_28[0]._PIT_D.P_B3_DoPit3637malzonka + _form._PIT_28[1]._PIT_D.P_B3_DoPit3637malzonka, default(NullableDecimal?)));
            }
            set => _p_132 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡ zaokrąglenie do pełnych złotych ♡
        public override NullableDecimal P_133
        {
            get
            {
                if (_internalCache.ContainsKey(100))
                    return _internalCache[100];
                if (_p_133.hasValue || !string.IsNullOrEmpty(_p_133.text))
                    return _p_133;
                // Applies a factor of 1 for Indywidualnie and 0.5 for any other P_9 value to P_131
                // - P_132, then calls ROUND with 0m. Example: P_131 = 100000 and P_132 = 5000 give
                // 95000 for Indywidualnie and 47500 otherwise.
                return _internalCache[100] = new NullableDecimal(FieldType.Currency, ROUND(IIF(P_9 == SposobZlozenia.Indywidualnie, 1m, 0.5m) * (P_131 - P_132), 0m));
            }
            set => _p_133 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡ zaokrąglenie do 2 miejsc po przecinku ♡
        public override NullableDecimal P_134
        {
            get
            {
                if (_internalCache.ContainsKey(101))
                    return _internalCache[101];
                if (_p_134.hasValue || !string.IsNullOrEmpty(_p_134.text))
                    return _p_134;
                // Three IIF terms cover P_133 up to 30000, above 30000 up to 120000, and above
                // 120000. A given value meets exactly one condition, and each IIF has no false
                // value, so the other two terms add only what IIF yields for false. The middle
                // formula gives 0 at 30000 and 10800 at 120000, so it meets the neighbouring
                // terms. The rounded amount is doubled for any P_9 other than Indywidualnie, the
                // counterpart of the 0.5 factor in P_133. Example: 47500 gives 0.12 x 47500 - 3600
                // = 2100, doubled to 4200, and 150000 gives 10800 + 0.32 x 30000 = 20400.
                return _internalCache[101] = new NullableDecimal(FieldType.Currency, ROUND(IIF(P_133 <= (NullableDecimal)30000m, (NullableDecimal)0m) + IIF(P_133 > (NullableDecimal)30000m && P_133 <= (NullableDecimal)120000m, (NullableDecimal)0.12m * P_133 - (NullableDecimal)3600m) + IIF(P_133 > (NullableDecimal)120000m, (NullableDecimal)10800m + (NullableDecimal)0.32m * (P_133 - (NullableDecimal)120000m)), 2m) * IIF(P_9 == SposobZlozenia.Indywidualnie, 1m, 2m));
            }
            set => _p_134 = value;
        }

        //♡ wyliczane z P_135_zPIT40A11A_P i P_135_zPIT40A11A_M ♡
        public override string P_135 => IIF(!EMPTY(P_135_zPIT40A11A_P) && !EMPTY(P_135_zPIT40A11A_M), "MELSAREL: ") + P_135_zPIT40A11A_P + IIF(!EMPTY(P_135_zPIT40A11A_M), "MAŁŻONEK: ") + P_135_zPIT40A11A_M;

        /// <summary>
        /// P_135 joins the _P text and this text. The _P text gets its label only when both are
        /// non-empty, while this text gets its label whenever it is non-empty.
        /// </summary>
        public override string P_135_zPIT40A11A_M
        {
            get => _p_135_zPIT40A11A_M;
            set => _p_135_zPIT40A11A_M = value;
        }

        public override string P_135_zPIT40A11A_P
        {
            get => _p_135_zPIT40A11A_P;
            set => _p_135_zPIT40A11A_P = value;
        }

        //♡ wyliczane ♡
        public override NullableDecimal P_136
        {
            get
            {
                if (_internalCache.ContainsKey(102))
                    return _internalCache[102];
                // Adds each of the three amounts only when it is above zero, so a negative entry
                // never lowers the total. The last term is 0m whenever P_135 has text and changes
                // no amount. Example: 300, -50 and 100 give 400.
                return _internalCache[102] = new NullableDecimal(FieldType.Currency, IIF(P_136_zPIT40A11A_P > (NullableDecimal)0m, P_136_zPIT40A11A_P) + IIF(P_136_zPIT40A11A_M > (NullableDecimal)0m, P_136_zPIT40A11A_M) + IIF(P_136_inne > (NullableDecimal)0m, P_136_inne) + IIF(!EMPTY(P_135), (NullableDecimal)0m));
            }
        }

        /// <summary>
        /// Stored amounts read by P_136.
        /// </summary>
        public override NullableDecimal P_136_inne
        {
            get => _p_136_inne;
            set => _p_136_inne = value;
        }

        public override NullableDecimal P_136_zPIT40A11A_M
        {
            get => _p_136_zPIT40A11A_M;
            set => _p_136_zPIT40A11A_M = value;
        }

        public override NullableDecimal P_136_zPIT40A11A_P
        {
            get => _p_136_zPIT40A11A_P;
            set => _p_136_zPIT40A11A_P = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_137
        {
            get
            {
                if (_internalCache.ContainsKey(103))
                    return _internalCache[103];
                if (_p_137.hasValue || !string.IsNullOrEmpty(_p_137.text))
                    return _p_137;
                // Bounds P_57 of the first _PIT_O entry by the tax P_134 + P_136. P_138 gets only
                // what remains after it, so P_137 is applied first. Example: a tax of 4200 and
                // P_57 = 3000 give 3000; with P_58 = 2000, P_138 is MIN(2000, 1200) = 1200.
                return _internalCache[103] = new NullableDecimal(FieldType.Currency, MIN(_PIT_O[0].P_57, P_134 + P_136));
            }
            set => _p_137 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_138
        {
            get
            {
                if (_internalCache.ContainsKey(104))
                    return _internalCache[104];
                if (_p_138.hasValue || !string.IsNullOrEmpty(_p_138.text))
                    return _p_138;
                return _internalCache[104] = new NullableDecimal(FieldType.Currency, MIN(_PIT_O[0].P_58, P_134 + P_136 - P_137));
            }
            set => _p_138 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_139
        {
            get
            {
                if (_internalCache.ContainsKey(105))
                    return _internalCache[105];
                if (_p_139.hasValue || !string.IsNullOrEmpty(_p_139.text))
                    return _p_139;
                // Passes the tax minus both credits, together with a null, to MAX. Continuing the
                // P_137 example: 4200 - (3000 + 1200) = 0.
                return _internalCache[105] = new NullableDecimal(FieldType.Currency, MAX(default(NullableDecimal?), P_134 + P_136 - (P_137 + P_138)));
            }
            set => _p_139 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_140
        {
            get
            {
                if (_internalCache.ContainsKey(106))
                    return _internalCache[106];
                if (_p_140.hasValue || !string.IsNullOrEmpty(_p_140.text))
                    return _p_140;
                // Bounds the C2 amounts by P_139, with the same P_159_MalzonekInne and P_9 gating
                // as P_130 and P_132. Example: a C2 total of 800 and P_139 = 500 give 500.
                return _internalCache[106] = new NullableDecimal(FieldType.Currency, MIN(P_139, _form._PIT_37._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_36._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_28[0]._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_28[1]._PIT_D.P_C2_DoPit3637melsarela + IIF(P_159_MalzonekInne, P_161_KwotaC2malzonka, default(NullableDecimal?)) + IIF(P_9 == SposobZlozenia.Wspolnie || P_9 == SposobZlozenia.ZeZmarlym, _form._PIT_37._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_36._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_28[0]._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_28[1]._PIT_D.P_C2_DoPit3637malzonka, default(NullableDecimal?))));
            }
            set => _p_140 = value;
        }

        /// <summary>
        /// Both accessors forward to P_141. Setting this property stores an override in _p_141,
        /// which P_141 returns only while key 107 is not cached.
        /// </summary>
        public NullableDecimal PodatekNalezny
        {
            get => P_141;
            set => P_141 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡ ROUND, bo wynik może wyjść ujemny ♡
        public override NullableDecimal P_141
        {
            get
            {
                if (_internalCache.ContainsKey(107))
                    return _internalCache[107];
                if (_p_141.hasValue || !string.IsNullOrEmpty(_p_141.text))
                    return _p_141;
                // Example: P_139 = 5000.40 and P_140 = 200 give ROUND(4800.40, 0m). P_142 and
                // P_143 compare the result with P_88 + P_125.
                return _internalCache[107] = new NullableDecimal(FieldType.Currency, ROUND((NullableDecimal)decimal.Zero + P_139 - P_140, 0m));
            }
            set => _p_141 = value;
        }

        /// <summary>
        /// Reads P_142, together with its cache and any override.
        /// </summary>
        public override NullableDecimal Doplata => P_142;

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_142
        {
            get
            {
                if (_internalCache.ContainsKey(108))
                    return _internalCache[108];
                if (_p_142.hasValue || !string.IsNullOrEmpty(_p_142.text))
                    return _p_142;
                // The leading zero makes the subtraction NullableDecimal arithmetic. Example:
                // P_141 = 5000 and P_88 + P_125 = 3200 give MAX(1800, null).
                return _internalCache[108] = new NullableDecimal(FieldType.Currency, MAX((NullableDecimal)decimal.Zero + P_141 - (P_88 + P_125), default(NullableDecimal?)));
            }
            set => _p_142 = value;
        }

        //♡ edytowalne ♡ wyliczane ♡
        public override NullableDecimal P_143
        {
            get
            {
                if (_internalCache.ContainsKey(109))
                    return _internalCache[109];
                if (_p_143.hasValue || !string.IsNullOrEmpty(_p_143.text))
                    return _p_143;
                // Uses the same three inputs as P_142 with the difference reversed, so the same
                // example gives MAX(null, -1800).
                return _internalCache[109] = new NullableDecimal(FieldType.Currency, MAX(default(NullableDecimal?), P_88 + P_125 - P_141));
            }
            set => _p_143 = value;
        }
    }
}
