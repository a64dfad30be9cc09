/*
 * Works out the derived amounts of one section of a tax form from values that are entered,
 * imported or summed, and memoises each result in the shared _internalCache under a fixed integer
 * key (75 to 107 here). Plain properties only read and write their backing fields. Computed ones
 * first return a cached entry. An overridable one next returns its backing field if that holds a
 * value or text. Otherwise each one builds a NullableDecimal from other properties, or from SUMA
 * over the _PIT_ZG collection, and stores it. Reading a total such as P_135 therefore pulls in and
 * caches every property it depends on.
 */
using Common.Forms;
namespace Model.Forms{

    public partial class PIT_36 : PIT_36_dummy
    {
        /// <summary>
        /// Shows the pattern every overridable computed property here follows: the cache lookup,
        /// then the stored override, then computation, with only the computed result written to the
        /// cache.
        /// </summary>
        public override NullableDecimal P_106
        {
            get
            {
                // Keys must be unique across the whole class, because _internalCache is shared; if
                // two properties used the same number, each would return whichever result was
                // cached first.
                if (_internalCache.ContainsKey(75))
                    return _internalCache[75];

                // A backing value with a number or any non-empty text is returned as is, so
                // nothing is computed or cached and the stored value is checked again on every
                // read. Because the cache is checked first, a value set after a computed result
                // was cached is returned only once key 75 is gone.
                if (_p_106.hasValue || !string.IsNullOrEmpty(_p_106.text)) return _p_106;

                // Example: P_106_zPL of 1200 and three _PIT_ZG entries whose P_19_kP sum to 300
                // give 1500, stored under key 75.
                return _internalCache[75] = new NullableDecimal(FieldType.Currency, P_106_zPL + P_106_zPITZG);
            }
            set { _p_106 = value; }
        }

        /// <summary>
        /// Read-only and has no override field: it always sums P_19_kP over the _PIT_ZG collection
        /// and caches the total under key 76, which P_106 then adds in.
        /// </summary>
        public override NullableDecimal P_106_zPITZG
        {
            get
            {
                if (_internalCache.ContainsKey(76))
                    return _internalCache[76];

                return _internalCache[76] = new NullableDecimal(FieldType.Currency, SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_19_kP));
            }
        }

        public override NullableDecimal P_106_zPL
        {
            // The setter only stores the field and leaves _internalCache alone, so a P_106 already
            // cached from the old value stays in place while key 75 is present.
            get { return _p_106_zPL; }
            set { _p_106_zPL = value; }
        }

        /// <summary>
        /// P_107 and P_108 form a mirrored pair. Both take the same two sums, P_105 + P_110 and
        /// P_106 + P_111, in opposite order and pass the difference to MAX together with null, with
        /// null as the second argument for P_107 and the first for P_108.
        /// </summary>
        public override NullableDecimal P_107
        {
            get
            {
                if (_internalCache.ContainsKey(77))
                    return _internalCache[77];

                if (_p_107.hasValue || !string.IsNullOrEmpty(_p_107.text)) return _p_107;

                return _internalCache[77] = new NullableDecimal(FieldType.Currency, MAX((P_105 + P_110 - (P_106 + P_111)), null));
            }
            set { _p_107 = value; }
        }

        public override NullableDecimal P_108
        {
            get
            {
                if (_internalCache.ContainsKey(78))
                    return _internalCache[78];

                if (_p_108.hasValue || !string.IsNullOrEmpty(_p_108.text)) return _p_108;

                // P_106 and P_111 are read here a second time, but after P_107's first read they
                // come from the cache or the plain backing field, so they are not worked out
                // again.
                return _internalCache[78] = new NullableDecimal(FieldType.Currency, MAX(null, (P_106 + P_111 - (P_105 + P_110))));
            }
            set { _p_108 = value; }
        }

        public override NullableDecimal P_109
        {
            get { return _p_109; }
            set { _p_109 = value; }
        }

        public override NullableDecimal P_110
        {
            get { return _p_110; }
            set { _p_110 = value; }
        }

        public override NullableDecimal P_111
        {
            get { return _p_111; }
            set { _p_111 = value; }
        }

        public override NullableDecimal P_112
        {
            get { return _p_112; }
            set { _p_112 = value; }
        }

        public override NullableDecimal P_113
        {
            get { return _p_113; }
            set { _p_113 = value; }
        }

        public override NullableDecimal P_114
        {
            get
            {
                if (_internalCache.ContainsKey(79))
                    return _internalCache[79];

                if (_p_114.hasValue || !string.IsNullOrEmpty(_p_114.text)) return _p_114;

                // The same mirrored split as P_107/P_108, applied to the single pair P_112 and
                // P_113 under keys 79 and 80.
                return _internalCache[79] = new NullableDecimal(FieldType.Currency, MAX((P_112 - P_113), null));
            }
            set { _p_114 = value; }
        }

        public override NullableDecimal P_115
        {
            get
            {
                if (_internalCache.ContainsKey(80))
                    return _internalCache[80];

                if (_p_115.hasValue || !string.IsNullOrEmpty(_p_115.text)) return _p_115;

                return _internalCache[80] = new NullableDecimal(FieldType.Currency, MAX(null, (P_113 - P_112)));
            }
            set { _p_115 = value; }
        }

        public override NullableDecimal P_116
        {
            get { return _p_116; }
            set { _p_116 = value; }
        }

        /// <summary>
        /// Not cached and with no setter, so a new NullableDecimal with this fixed amount is built
        /// on every read.
        /// </summary>
        public override NullableDecimal P_116_Limit
        {
            get
            {
                return new NullableDecimal(FieldType.Currency, 3499.50M); // do wyświetlenia w formularzu
            }
        }

        public override NullableDecimal P_116_LimitRok
        {
            get
            {
                // 41994.00 is exactly twelve times the 3499.50 in P_116_Limit. Like that limit, it
                // is built fresh on each read.
                return new NullableDecimal(FieldType.Currency, 41994.00M); // do wyświetlenia w formularzu
            }
        }

        public override NullableDecimal P_117
        {
            get { return _p_117; }
            set { _p_117 = value; }
        }

        public override NullableDecimal P_118
        {
            get
            {
                if (_internalCache.ContainsKey(81))
                    return _internalCache[81];

                if (_p_118.hasValue || !string.IsNullOrEmpty(_p_118.text)) return _p_118;

                // Mirrored pair over P_116 and P_117 (keys 81 and 82). Neither P_116_Limit nor
                // P_116_LimitRok takes part in this calculation.
                return _internalCache[81] = new NullableDecimal(FieldType.Currency, MAX((P_116 - P_117), null));
            }
            set { _p_118 = value; }
        }

        public override NullableDecimal P_119
        {
            get
            {
                if (_internalCache.ContainsKey(82))
                    return _internalCache[82];

                if (_p_119.hasValue || !string.IsNullOrEmpty(_p_119.text)) return _p_119;

                return _internalCache[82] = new NullableDecimal(FieldType.Currency, MAX(null, (P_117 - P_116)));
            }
            set { _p_119 = value; }
        }

        public override NullableDecimal P_120
        {
            get { return _p_120; }
            set { _p_120 = value; }
        }

        public override NullableDecimal P_121
        {
            get { return _p_121; }
            set { _p_121 = value; }
        }

        public override NullableDecimal P_122
        {
            get
            {
                if (_internalCache.ContainsKey(83))
                    return _internalCache[83];

                if (_p_122.hasValue || !string.IsNullOrEmpty(_p_122.text)) return _p_122;

                // Mirrored pair over P_120 and P_121 under keys 83 and 84, following the same
                // pattern as P_118/P_119.
                return _internalCache[83] = new NullableDecimal(FieldType.Currency, MAX((P_120 - P_121), null));
            }
            set { _p_122 = value; }
        }

        public override NullableDecimal P_123
        {
            get
            {
                if (_internalCache.ContainsKey(84))
                    return _internalCache[84];

                if (_p_123.hasValue || !string.IsNullOrEmpty(_p_123.text)) return _p_123;

                return _internalCache[84] = new NullableDecimal(FieldType.Currency, MAX(null, (P_121 - P_120)));
            }
            set { _p_123 = value; }
        }

        /// <summary>
        /// Read-only with no override check, so the four-part sum is always computed and only the
        /// cache can hold it back. P_126, P_127 and P_135 all read it.
        /// </summary>
        public override NullableDecimal P_124
        {
            get
            {
                if (_internalCache.ContainsKey(85))
                    return _internalCache[85];

                return _internalCache[85] = new NullableDecimal(FieldType.Currency, P_124_zPIT11_inne + P_124_zPIT11_czescF + P_124_zPIT40A11A + P_124_zPITZG);
            }
        }

        public override NullableDecimal P_124_zPIT11_czescF
        {
            get { return _p_124_zPIT11_czescF; }
            set { _p_124_zPIT11_czescF = value; }
        }

        public override NullableDecimal P_124_zPIT11_inne
        {
            get { return _p_124_zPIT11_inne; }
            set { _p_124_zPIT11_inne = value; }
        }

        public override NullableDecimal P_124_zPIT40A11A
        {
            get { return _p_124_zPIT40A11A; }
            set { _p_124_zPIT40A11A = value; }
        }

        public override NullableDecimal P_124_zPITZG
        {
            get
            {
                if (_internalCache.ContainsKey(86))
                    return _internalCache[86];

                // Sums P_22_pP over _PIT_ZG (key 86). P_125_zPITZG sums P_22_kP over the same
                // collection.
                return _internalCache[86] = new NullableDecimal(FieldType.Currency, SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_22_pP));
            }
        }

        public override NullableDecimal P_125
        {
            get
            {
                if (_internalCache.ContainsKey(87))
                    return _internalCache[87];

                if (_p_125.hasValue || !string.IsNullOrEmpty(_p_125.text)) return _p_125;

                // Unlike P_124, this total can be overridden through _p_125, and the override then
                // also drives P_126, P_127 and P_136.
                return _internalCache[87] = new NullableDecimal(FieldType.Currency, P_125_zPIT11 + P_125_zPITZG);
            }
            set { _p_125 = value; }
        }

        public override NullableDecimal P_125_zPIT11
        {
            get { return _p_125_zPIT11; }
            set { _p_125_zPIT11 = value; }
        }

        public override NullableDecimal P_125_zPITZG
        {
            get
            {
                if (_internalCache.ContainsKey(88))
                    return _internalCache[88];

                return _internalCache[88] = new NullableDecimal(FieldType.Currency, SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_22_kP));
            }
        }

        public override NullableDecimal P_126
        {
            get
            {
                if (_internalCache.ContainsKey(89))
                    return _internalCache[89];

                if (_p_126.hasValue || !string.IsNullOrEmpty(_p_126.text)) return _p_126;

                // Mirrored pair over P_124 and P_125 under keys 89 and 90. P_137 adds P_126 but
                // not P_127.
                return _internalCache[89] = new NullableDecimal(FieldType.Currency, MAX((P_124 - P_125), null));
            }
            set { _p_126 = value; }
        }

        public override NullableDecimal P_127
        {
            get
            {
                if (_internalCache.ContainsKey(90))
                    return _internalCache[90];

                if (_p_127.hasValue || !string.IsNullOrEmpty(_p_127.text)) return _p_127;

                return _internalCache[90] = new NullableDecimal(FieldType.Currency, MAX(null, (P_125 - P_124)));
            }
            set { _p_127 = value; }
        }

        /// <summary>
        /// Read-only and always computed from the ten separately stored parts, with no override
        /// field. P_138 pulls it into its own total.
        /// </summary>
        public override NullableDecimal P_128
        {
            get
            {
                if (_internalCache.ContainsKey(91))
                    return _internalCache[91];

                // This one is tagged FieldType.GenericNumber, unlike the Subject amounts around it. It
                // adds together every PIT-11 and PIT-40A/11A variant entered separately below.
                return _internalCache[91] = new NullableDecimal(FieldType.GenericNumber, P_128_zPIT11_prakt + P_128_zPIT11_prakt_26 + P_128_zPIT11_mac + P_128_zPIT11_mac_26 + P_128_zPIT11_mac_E + P_128_zPIT40A11A_mac_26 + P_128_zPIT40A11A_mac_E + P_128_zPIT40A11A_mac + P_128_zPIT11_inne + P_128_zPIT40A11A);
            }
        }

        public override NullableDecimal P_128_zPIT11_inne
        {
            get { return _p_128_zPIT11_inne; }
            set { _p_128_zPIT11_inne = value; }
        }

        public override NullableDecimal P_128_zPIT11_mac
        {
            get { return _p_128_zPIT11_mac; }
            set { _p_128_zPIT11_mac = value; }
        }

        public override NullableDecimal P_128_zPIT11_mac_26
        {
            get { return _p_128_zPIT11_mac_26; }
            set { _p_128_zPIT11_mac_26 = value; }
        }

        public override NullableDecimal P_128_zPIT11_mac_E
        {
            get { return _p_128_zPIT11_mac_E; }
            set { _p_128_zPIT11_mac_E = value; }
        }

        public override NullableDecimal P_128_zPIT11_prakt
        {
            get { return _p_128_zPIT11_prakt; }
            set { _p_128_zPIT11_prakt = value; }
        }

        public override NullableDecimal P_128_zPIT11_prakt_26
        {
            get { return _p_128_zPIT11_prakt_26; }
            set { _p_128_zPIT11_prakt_26 = value; }
        }

        public override NullableDecimal P_128_zPIT40A11A
        {
            get { return _p_128_zPIT40A11A; }
            set { _p_128_zPIT40A11A = value; }
        }

        public override NullableDecimal P_128_zPIT40A11A_mac
        {
            get { return _p_128_zPIT40A11A_mac; }
            set { _p_128_zPIT40A11A_mac = value; }
        }

        public override NullableDecimal P_128_zPIT40A11A_mac_26
        {
            get { return _p_128_zPIT40A11A_mac_26; }
            set { _p_128_zPIT40A11A_mac_26 = value; }
        }

        public override NullableDecimal P_128_zPIT40A11A_mac_E
        {
            get { return _p_128_zPIT40A11A_mac_E; }
            set { _p_128_zPIT40A11A_mac_E = value; }
        }

        public override NullableDecimal P_129
        {
            get { return _p_129; }
            set { _p_129 = value; }
        }

        public override NullableDecimal P_130
        {
            get
            {
                if (_internalCache.ContainsKey(92))
                    return _internalCache[92];

                if (_p_130.hasValue || !string.IsNullOrEmpty(_p_130.text)) return _p_130;

                // Copies P_129 into a Currency-typed value unless _p_130 holds an override. P_137
                // adds this copy, while P_135 adds P_129 itself.
                return _internalCache[92] = new NullableDecimal(FieldType.Currency, P_129);
            }
            set { _p_130 = value; }
        }

        public override NullableDecimal P_131
        {
            get
            {
                if (_internalCache.ContainsKey(93))
                    return _internalCache[93];

                // Operators run left to right, so both P_71_s1 and P_71_s3 are subtracted from the
                // whole sum. Example: 500 + 0 + 200 - 50 - 30 = 620.
                return _internalCache[93] = new NullableDecimal(FieldType.Currency, P_131_zPIT11_prakt + P_131_zPIT11_prakt_26 + P_71_zPIT11 - P_71_s1 - P_71_s3);
            }
        }

        public override NullableDecimal P_131_zPIT11_prakt
        {
            get { return _p_131_zPIT11_prakt; }
            set { _p_131_zPIT11_prakt = value; }
        }

        public override NullableDecimal P_131_zPIT11_prakt_26
        {
            get { return _p_131_zPIT11_prakt_26; }
            set { _p_131_zPIT11_prakt_26 = value; }
        }

        public override NullableDecimal P_132
        {
            get
            {
                if (_internalCache.ContainsKey(94))
                    return _internalCache[94];

                if (_p_132.hasValue || !string.IsNullOrEmpty(_p_132.text)) return _p_132;

                // Mirrors P_131 into an overridable field, in the same way P_130 mirrors P_129.
                // P_137 uses this copy and P_135 uses P_131.
                return _internalCache[94] = new NullableDecimal(FieldType.Currency, P_131);
            }
            set { _p_132 = value; }
        }

        public override NullableDecimal P_133
        {
            get
            {
                if (_internalCache.ContainsKey(95))
                    return _internalCache[95];

                // Ten additions followed by two subtractions, all done left to right. The P_73_s1
                // and P_73_s3 amounts come off the grand total of the PIT-11 and PIT-40A/11A
                // parts.
                return _internalCache[95] = new NullableDecimal(FieldType.Currency, P_133_zPIT11_mac + P_133_zPIT11_mac_26 + P_133_zPIT11_mac_E + P_73_zPIT11 + P_73_zPIT11_2 + P_133_zPIT40A11A_mac_26 + P_133_zPIT40A11A_mac + P_133_zPIT40A11A_mac_E + P_73_zPIT40A11A_26 + P_73_zPIT40A11A_P + P_73_zPIT40A11A_4 + P_73_zPIT40A11A_E - P_73_s1 - P_73_s3);
            }
        }

        public override NullableDecimal P_133_zPIT11_mac
        {
            get { return _p_133_zPIT11_mac; }
            set { _p_133_zPIT11_mac = value; }
        }

        public override NullableDecimal P_133_zPIT11_mac_26
        {
            get { return _p_133_zPIT11_mac_26; }
            set { _p_133_zPIT11_mac_26 = value; }
        }

        public override NullableDecimal P_133_zPIT11_mac_E
        {
            get { return _p_133_zPIT11_mac_E; }
            set { _p_133_zPIT11_mac_E = value; }
        }

        public override NullableDecimal P_133_zPIT11_mac_Ez
        {
            get { return _p_133_zPIT11_mac_Ez; }
            set { _p_133_zPIT11_mac_Ez = value; }
        }

        public override NullableDecimal P_133_zPIT40A11A_mac
        {
            get { return _p_133_zPIT40A11A_mac; }
            set { _p_133_zPIT40A11A_mac = value; }
        }

        public override NullableDecimal P_133_zPIT40A11A_mac_26
        {
            get { return _p_133_zPIT40A11A_mac_26; }
            set { _p_133_zPIT40A11A_mac_26 = value; }
        }

        public override NullableDecimal P_133_zPIT40A11A_mac_E
        {
            get { return _p_133_zPIT40A11A_mac_E; }
            set { _p_133_zPIT40A11A_mac_E = value; }
        }

        public override NullableDecimal P_134
        {
            get
            {
                if (_internalCache.ContainsKey(96))
                    return _internalCache[96];

                if (_p_134.hasValue || !string.IsNullOrEmpty(_p_134.text)) return _p_134;

                // Overridable copy of P_133 under key 96. It is the value P_137 adds.
                return _internalCache[96] = new NullableDecimal(FieldType.Currency, P_133);
            }
            set { _p_134 = value; }
        }

        /// <summary>
        /// A second name for P_135 that shares its cache entry (key 97) and its override through
        /// _p_135.
        /// </summary>
        public override NullableDecimal MelsarelPrzychod
        {
            get { return P_135; }
        }

        public override NullableDecimal P_135
        {
            get
            {
                if (_internalCache.ContainsKey(97))
                    return _internalCache[97];

                if (_p_135.hasValue || !string.IsNullOrEmpty(_p_135.text)) return _p_135;

                // Reading this total evaluates and caches every computed property it lists,
                // together with their own inputs. Later reads of those properties are then served
                // from the cache.
                return _internalCache[97] = new NullableDecimal(FieldType.Currency, P_77 + P_82 + P_84 + P_87 + P_93 + P_98 + P_103 + P_105 + P_110 + P_112 + P_116 + P_120 + P_124 + P_129 + P_131 + P_133);
            }
            set { _p_135 = value; }
        }

        public override NullableDecimal P_136
        {
            get
            {
                if (_internalCache.ContainsKey(98))
                    return _internalCache[98];

                if (_p_136.hasValue || !string.IsNullOrEmpty(_p_136.text)) return _p_136;

                // Adds a different set of fields from P_135. Among the ones here it includes
                // P_106, P_111, P_113, P_117, P_121 and P_125.
                return _internalCache[98] = new NullableDecimal(FieldType.Currency, P_78 + P_83 + P_88 + P_94 + P_99 + P_104 + P_106 + P_111 + P_113 + P_117 + P_121 + P_125);
            }
            set { _p_136 = value; }
        }

        public override NullableDecimal P_137
        {
            get
            {
                if (_internalCache.ContainsKey(99))
                    return _internalCache[99];

                if (_p_137.hasValue || !string.IsNullOrEmpty(_p_137.text)) return _p_137;

                // P_92 goes in through APit.IIF with the negation of P_36 as the condition, so
                // that single term depends on the flag. Every other term is added unconditionally.
                return _internalCache[99] = new NullableDecimal(FieldType.Currency, P_79 + P_85 + P_89 + APit.IIF((!P_36), P_92) + P_95 + P_100 + P_107 + P_114 + P_118 + P_122 + P_126 + P_130 + P_132 + P_134);
            }
            set { _p_137 = value; }
        }

        public override NullableDecimal P_138
        {
            get
            {
                if (_internalCache.ContainsKey(100))
                    return _internalCache[100];

                if (_p_138.hasValue || !string.IsNullOrEmpty(_p_138.text)) return _p_138;

                // This is tagged FieldType.GenericNumber, like P_128, which it includes.
                return _internalCache[100] = new NullableDecimal(FieldType.GenericNumber, P_81 + P_86 + P_91 + P_97 + P_102 + P_109 + P_128);
            }
            set { _p_138 = value; }
        }

        public override NullableDecimal P_139
        {
            get
            {
                if (_internalCache.ContainsKey(101))
                    return _internalCache[101];

                // The missing space in "P_68_s3z+" does not change parsing: P_68_s3z is subtracted
                // and then P_139_zPITZG is added. This total has no override field, so it is
                // always computed, and P_140 uses it as an upper bound.
                return _internalCache[101] = new NullableDecimal(FieldType.Currency, P_139_zPIT11 + P_139_zPIT11_26 + P_139_zPIT11_E + P_68_zPIT11 + P_68_zPIT11_2 - P_68_s1 - P_68_s3z+ P_139_zPITZG);
            }
        }

        public override NullableDecimal P_139_zPIT11
        {
            get { return _p_139_zPIT11; }
            set { _p_139_zPIT11 = value; }
        }

        public override NullableDecimal P_139_zPIT11_26
        {
            get { return _p_139_zPIT11_26; }
            set { _p_139_zPIT11_26 = value; }
        }

        public override NullableDecimal P_139_zPIT11_E
        {
            get { return _p_139_zPIT11_E; }
            set { _p_139_zPIT11_E = value; }
        }

        public override NullableDecimal P_139_zPIT11_Ez
        {
            get { return _p_139_zPIT11_Ez; }
            set { _p_139_zPIT11_Ez = value; }
        }

        public override NullableDecimal P_139_zPITZG
        {
            get
            {
                if (_internalCache.ContainsKey(102))
                    return _internalCache[102];

                // Sums P_9_pM over _PIT_ZG under key 102. P_140_zPITZG sums P_9_kM over the same
                // entries.
                return _internalCache[102] = new NullableDecimal(FieldType.Currency, SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_9_pM));
            }
        }

        public override NullableDecimal P_140
        {
            get
            {
                if (_internalCache.ContainsKey(103))
                    return _internalCache[103];

                // Works from the inside out. The three PIT-11 parts are summed and passed to MIN
                // with one of four P_78 limits, chosen by nested IIF calls on P_140_2umowy and
                // then P_140_Dojazd. That result goes to MAX with APit.IIF(P_140_BiletyImienne,
                // P_140_Bilety), then to MIN with P_139. P_140_zPITZG is added only after all of
                // that, so it is not subject to any of the limits.
                return _internalCache[103] = new NullableDecimal(FieldType.Currency, MIN(MAX(MIN((P_140_zPIT11_26 + P_140_zPIT11 + P_140_zPIT11_E), APit.IIF(P_140_2umowy, APit.IIF(P_140_Dojazd, P_78_2umowyDojazd_limit, P_78_2umowy_limit), APit.IIF(P_140_Dojazd, P_78_1umowaDojazd_limit, P_78_1umowa_limit))), APit.IIF(P_140_BiletyImienne, P_140_Bilety))
                                            ,P_139) + P_140_zPITZG);
            }
        }

        public override bool P_140_2umowy
        {
            get { return _p_140_2umowy; }
            set { _p_140_2umowy = value; }
        }

        public override NullableDecimal P_140_Bilety
        {
            get { return _p_140_Bilety; }
            set { _p_140_Bilety = value; }
        }

        public override bool P_140_BiletyImienne
        {
            get { return _p_140_BiletyImienne; }
            set { _p_140_BiletyImienne = value; }
        }

        public override bool P_140_Dojazd
        {
            get { return _p_140_Dojazd; }
            set { _p_140_Dojazd = value; }
        }

        public override bool P_140_Rozlaka
        {
            get { return _p_140_Rozlaka; }
            set { _p_140_Rozlaka = value; }
        }

        public override NullableDecimal P_140_zPIT11
        {
            get { return _p_140_zPIT11; }
            set { _p_140_zPIT11 = value; }
        }

        public override NullableDecimal P_140_zPIT11_26
        {
            get { return _p_140_zPIT11_26; }
            set { _p_140_zPIT11_26 = value; }
        }

        public override NullableDecimal P_140_zPIT11_E
        {
            get { return _p_140_zPIT11_E; }
            set { _p_140_zPIT11_E = value; }
        }

        /// <summary>
        /// True when at least one of P_139_zPIT11, P_139_zPIT11_26 or P_139_zPIT11_Ez is above
        /// zero. It is evaluated on every read and not cached.
        /// </summary>
        public override bool P_140_zPIT11_hider
        {
            get { return (P_139_zPIT11 > (NullableDecimal)decimal.Zero) || (P_139_zPIT11_26 > (NullableDecimal)decimal.Zero) || (P_139_zPIT11_Ez > (NullableDecimal)decimal.Zero); }
        }

        public override NullableDecimal P_140_zPITZG
        {
            get
            {
                if (_internalCache.ContainsKey(104))
                    return _internalCache[104];

                // Key 104. This is the term P_140 adds after applying its limits.
                return _internalCache[104] = new NullableDecimal(FieldType.Currency, SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_9_kM));
            }
        }

        public override NullableDecimal P_141
        {
            get
            {
                if (_internalCache.ContainsKey(105))
                    return _internalCache[105];

                if (_p_141.hasValue || !string.IsNullOrEmpty(_p_141.text)) return _p_141;

                // Mirrored pair over P_139 + P_144 and P_140 + P_145 under keys 105 and 106.
                // Reading either one also evaluates and caches P_139 and P_140.
                return _internalCache[105] = new NullableDecimal(FieldType.Currency, MAX((P_139 + P_144 - (P_140 + P_145)), null));
            }
            set { _p_141 = value; }
        }

        public override NullableDecimal P_142
        {
            get
            {
                if (_internalCache.ContainsKey(106))
                    return _internalCache[106];

                if (_p_142.hasValue || !string.IsNullOrEmpty(_p_142.text)) return _p_142;

                return _internalCache[106] = new NullableDecimal(FieldType.Currency, MAX(null, (P_140 + P_145 - (P_139 + P_144))));
            }
            set { _p_142 = value; }
        }

        /// <summary>
        /// Read-only with no backing override. Its three parts are stored in separate fields, and
        /// changing them does not affect a total already cached under key 107.
        /// </summary>
        public override NullableDecimal P_143
        {
            get
            {
                if (_internalCache.ContainsKey(107))
                    return _internalCache[107];

                // This is tagged FieldType.GenericNumber and cannot be overridden; it always sums the
                // three PIT-11 parts.
                return _internalCache[107] = new NullableDecimal(FieldType.GenericNumber, P_143_zPIT11 + P_143_zPIT11_26 + P_143_zPIT11_E);
            }
        }
    }
}
