/*
 * Supplies the PIT_37 form's fields 80 to 112, some as plain inputs kept in backing fields and
 * some derived by totalling, capping or netting other fields. Each derived getter first checks
 * _internalCache under its own integer key, 56 through 80 here. Fields that accept manual entry
 * then return their backing value, uncached, if it has a value or text. Only after that is the
 * formula computed, wrapped as a Currency NullableDecimal and stored. Derived getters call one
 * another, so one read fills the cache for its whole dependency chain, and since no setter here
 * touches the cache, changed inputs show only once the entry is gone.
 */
using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms
{
    public partial class PIT_37 : PIT_37_dummy
    {
        /// <summary>
        /// Plain P_80 inputs split by source and suffix, with no cache and no formula; none of them
        /// is read by the formulas below.
        /// </summary>
        public override NullableDecimal P_80_zPIT11_inne { get => _p_80_zPIT11_inne; set => _p_80_zPIT11_inne = value; }
        public override NullableDecimal P_80_zPIT11_mac { get => _p_80_zPIT11_mac; set => _p_80_zPIT11_mac = value; }
        public override NullableDecimal P_80_zPIT11_mac_26 { get => _p_80_zPIT11_mac_26; set => _p_80_zPIT11_mac_26 = value; }
        public override NullableDecimal P_80_zPIT11_mac_E { get => _p_80_zPIT11_mac_E; set => _p_80_zPIT11_mac_E = value; }
        public override NullableDecimal P_80_zPIT11_prakt { get => _p_80_zPIT11_prakt; set => _p_80_zPIT11_prakt = value; }
        public override NullableDecimal P_80_zPIT11_prakt_26 { get => _p_80_zPIT11_prakt_26; set => _p_80_zPIT11_prakt_26 = value; }
        public override NullableDecimal P_80_zPIT40A11A { get => _p_80_zPIT40A11A; set => _p_80_zPIT40A11A = value; }
        public override NullableDecimal P_80_zPIT40A11A_mac { get => _p_80_zPIT40A11A_mac; set => _p_80_zPIT40A11A_mac = value; }
        public override NullableDecimal P_80_zPIT40A11A_mac_26 { get => _p_80_zPIT40A11A_mac_26; set => _p_80_zPIT40A11A_mac_26 = value; }
        public override NullableDecimal P_80_zPIT40A11A_mac_E { get => _p_80_zPIT40A11A_mac_E; set => _p_80_zPIT40A11A_mac_E = value; }

        /// <summary>
        /// Read-only derived value under key 56, with no setter and no override check, so it can't
        /// be entered by hand. P_82 copies it and P_85 adds it in.
        /// </summary>
        public override NullableDecimal P_81
        {
            get
            {
                // Each computed property needs its own cache key; reusing one would make two
                // fields return the same stored value.
                if (_internalCache.ContainsKey(56)) return _internalCache[56];
                // Adds the two P_81 inputs and P_46_zPIT11, then takes off P_46_s1 and P_46_s3;
                // e.g. 5000 + 1000 + 500 - 300 - 200 gives 6000.
                return _internalCache[56] = new NullableDecimal(FieldType.Currency, P_81_zPIT11_prakt + P_81_zPIT11_prakt_26 + P_46_zPIT11 - P_46_s1 - P_46_s3);
            }
        }

        public override NullableDecimal P_81_zPIT11_prakt { get => _p_81_zPIT11_prakt; set => _p_81_zPIT11_prakt = value; }
        public override NullableDecimal P_81_zPIT11_prakt_26 { get => _p_81_zPIT11_prakt_26; set => _p_81_zPIT11_prakt_26 = value; }

        public override NullableDecimal P_82
        {
            get
            {
                // The cache is checked before the manual value. Once the computed copy of P_81
                // sits under key 57, a later manual entry through the setter is not returned until
                // that key is cleared.
                if (_internalCache.ContainsKey(57)) return _internalCache[57];
                // Text without a parsed value also counts as a manual entry and is returned as is,
                // without being cached.
                if (_p_82.hasValue || !string.IsNullOrEmpty(_p_82.text)) return _p_82;
                // With no manual entry, P_82 defaults to the current P_81.
                return _internalCache[57] = new NullableDecimal(FieldType.Currency, P_81);
            }
            set => _p_82 = value;
        }
        public override NullableDecimal P_82_zPIT11_mac { get => _p_82_zPIT11_mac; set => _p_82_zPIT11_mac = value; }
        public override NullableDecimal P_82_zPIT11_mac_26 { get => _p_82_zPIT11_mac_26; set => _p_82_zPIT11_mac_26 = value; }
        public override NullableDecimal P_82_zPIT11_mac_E { get => _p_82_zPIT11_mac_E; set => _p_82_zPIT11_mac_E = value; }
        public override NullableDecimal P_82_zPIT11_mac_Ez { get => _p_82_zPIT11_mac_Ez; set => _p_82_zPIT11_mac_Ez = value; }
        public override NullableDecimal P_82_zPIT40A11A_mac { get => _p_82_zPIT40A11A_mac; set => _p_82_zPIT40A11A_mac = value; }
        public override NullableDecimal P_82_zPIT40A11A_mac_26 { get => _p_82_zPIT40A11A_mac_26; set => _p_82_zPIT40A11A_mac_26 = value; }
        public override NullableDecimal P_82_zPIT40A11A_mac_E { get => _p_82_zPIT40A11A_mac_E; set => _p_82_zPIT40A11A_mac_E = value; }
        public override NullableDecimal P_83
        {
            get
            {
                if (_internalCache.ContainsKey(58)) return _internalCache[58];
                // Adds twelve inputs from the P_82 and P_48 groups, then subtracts P_48_s1 and
                // P_48_s3. P_82_zPIT11_mac_Ez, though declared above, is not part of this sum.
                return _internalCache[58] = new NullableDecimal(FieldType.Currency, P_82_zPIT11_mac + P_82_zPIT11_mac_26 + P_82_zPIT11_mac_E + P_48_zPIT11 + P_48_zPIT11_2 + P_82_zPIT40A11A_mac_26 + P_82_zPIT40A11A_mac + P_82_zPIT40A11A_mac_E + P_48_zPIT40A11A_26 + P_48_zPIT40A11A_P + P_48_zPIT40A11A_4 + P_48_zPIT40A11A_E - P_48_s1 - P_48_s3);
            }
        }

        public override NullableDecimal P_84
        {
            get
            {
                if (_internalCache.ContainsKey(59)) return _internalCache[59];
                // Same override rule as P_82; with no manual entry the value falls through to a
                // copy of P_83.
                if (_p_84.hasValue || !string.IsNullOrEmpty(_p_84.text)) return _p_84;
                return _internalCache[59] = new NullableDecimal(FieldType.Currency, P_83);
            }
            set => _p_84 = value;
        }
        public override NullableDecimal MelsarelPrzychod => P_85;
        public override NullableDecimal P_85
        {
            get
            {
                if (_internalCache.ContainsKey(60)) return _internalCache[60];
                // A manual entry overrides the total revenue, and MelsarelPrzychod returns that
                // override too.
                if (_p_85.hasValue || !string.IsNullOrEmpty(_p_85.text)) return _p_85;
                return _internalCache[60] = new NullableDecimal(FieldType.Currency, P_52 + P_57 + P_59 + P_62 + P_67 + P_69 + P_74 + P_76 + P_81 + P_83);
            }
            set => _p_85 = value;
        }
        public override NullableDecimal P_86
        {
            get
            {
                if (_internalCache.ContainsKey(61)) return _internalCache[61];
                if (_p_86.hasValue || !string.IsNullOrEmpty(_p_86.text)) return _p_86;
                // Same cache-then-override order as P_85. The seven parts are read through their
                // own getters, so any of them may itself be a manual entry or a cached value.
                return _internalCache[61] = new NullableDecimal(FieldType.Currency, P_53 + P_58 + P_63 + P_68 + P_70 + P_75 + P_77);
            }
            set => _p_86 = value;
        }
        public override NullableDecimal P_87
        {
            get
            {
                if (_internalCache.ContainsKey(62)) return _internalCache[62];
                if (_p_87.hasValue || !string.IsNullOrEmpty(_p_87.text)) return _p_87;
                // Takes P_82 and P_84 through their getters, so a manual entry in either of them
                // flows into this total instead of the computed P_81 or P_83.
                return _internalCache[62] = new NullableDecimal(FieldType.Currency, P_54 + P_60 + P_64 + P_71 + P_78 + P_82 + P_84);
            }
            set => _p_87 = value;
        }
        public override NullableDecimal P_88
        {
            get
            {
                if (_internalCache.ContainsKey(63)) return _internalCache[63];
                if (_p_88.hasValue || !string.IsNullOrEmpty(_p_88.text)) return _p_88;
                // Total of P_56, P_61, P_66, P_73 and P_80, overridable by hand like the totals
                // above.
                return _internalCache[63] = new NullableDecimal(FieldType.Currency, P_56 + P_61 + P_66 + P_73 + P_80);
            }
            set => _p_88 = value;
        }
        public override NullableDecimal P_89
        {
            get
            {
                if (_internalCache.ContainsKey(64)) return _internalCache[64];
                // Read-only under key 64. It subtracts P_43_s3z, and P_89_zPIT11_Ez is not part of
                // the sum. P_90 caps against it, and P_91 and P_92 net against it.
                return _internalCache[64] = new NullableDecimal(FieldType.Currency, P_89_zPIT11 + P_89_zPIT11_26 + P_89_zPIT11_E + P_43_zPIT11 + P_43_zPIT11_2 - P_43_s1 - P_43_s3z);
            }
        }
        public override NullableDecimal P_89_zPIT11 { get => _p_89_zPIT11; set => _p_89_zPIT11 = value; }
        public override NullableDecimal P_89_zPIT11_26 { get => _p_89_zPIT11_26; set => _p_89_zPIT11_26 = value; }
        public override NullableDecimal P_89_zPIT11_E { get => _p_89_zPIT11_E; set => _p_89_zPIT11_E = value; }
        public override NullableDecimal P_89_zPIT11_Ez { get => _p_89_zPIT11_Ez; set => _p_89_zPIT11_Ez = value; }
        public override NullableDecimal P_90
        {
            get
            {
                if (_internalCache.ContainsKey(65)) return _internalCache[65];
                // The inner cap is picked by two flags: P_90_2umowy with P_90_Dojazd gives
                // P_53_2umowyDojazd_limit, P_90_2umowy alone gives P_53_2umowy_limit, P_90_Dojazd
                // alone gives P_53_1umowaDojazd_limit, and neither gives P_53_1umowa_limit. Taking
                // MIN and MAX as smaller and larger, parts of 4000 against a 3000 limit give 3000.
                // Named tickets of 3500 (P_90_BiletyImienne set) then lift it to 3500, and a P_89
                // of 3200 brings it back to 3200.
                return _internalCache[65] = new NullableDecimal(FieldType.Currency, MIN(
                  MAX(
                    MIN(P_90_zPIT11_26 + P_90_zPIT11 + P_90_zPIT11_E,
                      IIF(P_90_2umowy, IIF(P_90_Dojazd, P_53_2umowyDojazd_limit, P_53_2umowy_limit), IIF(P_90_Dojazd, P_53_1umowaDojazd_limit, P_53_1umowa_limit))),
                    IIF(P_90_BiletyImienne, P_90_Bilety)
                    ),
                  P_89)
                );
            }
        }
        public override bool P_90_2umowy { get => _p_90_2umowy; set => _p_90_2umowy = value; }

        /// <summary>
        /// True when any of P_89_zPIT11, P_89_zPIT11_26 or P_89_zPIT11_Ez is above zero. It reads
        /// the _Ez input, while the P_89 sum uses _E.
        /// </summary>
        public override bool P_90_zPIT11_hider => P_89_zPIT11 > 0 || P_89_zPIT11_26 > 0 || P_89_zPIT11_Ez > 0;

        /// <summary>
        /// Amount of tickets; the P_90 formula counts it only while P_90_BiletyImienne is set.
        /// </summary>
        public override NullableDecimal P_90_Bilety { get => _p_90_Bilety; set => _p_90_Bilety = value; }
        public override bool P_90_BiletyImienne { get => _p_90_BiletyImienne; set => _p_90_BiletyImienne = value; }
        public override bool P_90_Dojazd { get => _p_90_Dojazd; set => _p_90_Dojazd = value; }

        /// <summary>
        /// Stored and exposed, but not read by any formula in this class part.
        /// </summary>
        public override bool P_90_Rozlaka { get => _p_90_Rozlaka; set => _p_90_Rozlaka = value; }

        public override NullableDecimal P_90_zPIT11 { get => _p_90_zPIT11; set => _p_90_zPIT11 = value; }
        public override NullableDecimal P_90_zPIT11_26 { get => _p_90_zPIT11_26; set => _p_90_zPIT11_26 = value; }

        public override NullableDecimal P_90_zPIT11_E { get => _p_90_zPIT11_E; set => _p_90_zPIT11_E = value; }

        public override NullableDecimal P_91
        {
            get
            {
                if (_internalCache.ContainsKey(66)) return _internalCache[66];
                if (_p_91.hasValue || !string.IsNullOrEmpty(_p_91.text)) return _p_91;
                // Nets revenue (P_89 + P_94) against costs (P_90 + P_95). With revenue 10000 and
                // costs 3000, the argument here is 7000, and the mirrored P_92 gets -7000.
                return _internalCache[66] = new NullableDecimal(FieldType.Currency, MAX(P_89 + P_94 - (P_90 + P_95)));
            }
            set => _p_91 = value;
        }
        public override NullableDecimal P_92
        {
            get
            {
                if (_internalCache.ContainsKey(67)) return _internalCache[67];
                if (_p_92.hasValue || !string.IsNullOrEmpty(_p_92.text)) return _p_92;
                // Mirror of P_91 with the two sides swapped. Here MAX gets a leading null, while
                // P_91 passes a single argument.
                return _internalCache[67] = new NullableDecimal(FieldType.Currency, MAX(null, P_90 + P_95 - (P_89 + P_94)));
            }
            set => _p_92 = value;
        }
        public override NullableDecimal P_93
        {
            get
            {
                if (_internalCache.ContainsKey(68)) return _internalCache[68];
                // Read-only sum of the three P_93 inputs under key 68, with no override and no
                // deductions.
                return _internalCache[68] = new NullableDecimal(FieldType.Currency, P_93_zPIT11 + P_93_zPIT11_26 + P_93_zPIT11_E);
            }
        }

        public override NullableDecimal P_93_zPIT11 { get => _p_93_zPIT11; set => _p_93_zPIT11 = value; }
        public override NullableDecimal P_93_zPIT11_26 { get => _p_93_zPIT11_26; set => _p_93_zPIT11_26 = value; }
        public override NullableDecimal P_93_zPIT11_E { get => _p_93_zPIT11_E; set => _p_93_zPIT11_E = value; }
        public override NullableDecimal P_94
        {
            get
            {
                if (_internalCache.ContainsKey(69)) return _internalCache[69];
                // Gated by P_95_Autorskie, the same flag that gates P_95. The three P_94 inputs
                // are summed and P_43_s3a is taken off.
                return _internalCache[69] = new NullableDecimal(FieldType.Currency, IIF(P_95_Autorskie, P_94_zPIT11 + P_94_zPIT11_26 + P_94_zPIT11_E - P_43_s3a));
            }
        }

        public override NullableDecimal P_94_zPIT11 { get => _p_94_zPIT11; set => _p_94_zPIT11 = value; }
        public override NullableDecimal P_94_zPIT11_26 { get => _p_94_zPIT11_26; set => _p_94_zPIT11_26 = value; }
        public override NullableDecimal P_94_zPIT11_E { get => _p_94_zPIT11_E; set => _p_94_zPIT11_E = value; }
        public override NullableDecimal P_94_zPIT11_Ez { get => _p_94_zPIT11_Ez; set => _p_94_zPIT11_Ez = value; }
        public override NullableDecimal P_95
        {
            get
            {
                if (_internalCache.ContainsKey(70)) return _internalCache[70];
                // Each of the three sources has its share of costs from P_43_49_udzial_s3.Koszty
                // removed, picked by OR-ing the Przychod flags. That net sum is capped by half of
                // (P_94 - P_95_UbezpSpol) and by P_58_autorskie_limit, then raised to at least
                // P_95_Udokumentowane. Reading P_94 here caches key 69 before key 70.
                return _internalCache[70] = new NullableDecimal(FieldType.Currency, IIF(P_95_Autorskie, MAX(MIN(
                  P_95_zPIT11_26 - P_43_49_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor | Przychod.Do26)

                + P_95_zPIT11 - P_43_49_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor)
                + P_95_zPIT11_E - P_43_49_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor | Przychod.Emer)
                , (P_94 - P_95_UbezpSpol) / 2, P_58_autorskie_limit)
                , P_95_Udokumentowane)));
            }
        }
        /// <summary>
        /// The one flag that switches both P_94 and P_95 between their gated formula and the other
        /// IIF outcome.
        /// </summary>
        public override bool P_95_Autorskie { get => _p_95_Autorskie; set => _p_95_Autorskie = value; }
        public override NullableDecimal P_95_UbezpSpol { get => _p_95_UbezpSpol; set => _p_95_UbezpSpol = value; }
        public override NullableDecimal P_95_Udokumentowane { get => _p_95_Udokumentowane; set => _p_95_Udokumentowane = value; }
        public override NullableDecimal P_95_zPIT11 { get => _p_95_zPIT11; set => _p_95_zPIT11 = value; }
        public override NullableDecimal P_95_zPIT11_26 { get => _p_95_zPIT11_26; set => _p_95_zPIT11_26 = value; }
        public override NullableDecimal P_95_zPIT11_E { get => _p_95_zPIT11_E; set => _p_95_zPIT11_E = value; }
        /// <summary>
        /// Plain input that P_97 copies when it has no manual entry of its own.
        /// </summary>
        public override NullableDecimal P_96 { get => _p_96; set => _p_96 = value; }
        public override NullableDecimal P_97
        {
            get
            {
                if (_internalCache.ContainsKey(71)) return _internalCache[71];
                if (_p_97.hasValue || !string.IsNullOrEmpty(_p_97.text)) return _p_97;
                // P_97 defaults to P_96, just as P_82 defaults to P_81.
                return _internalCache[71] = new NullableDecimal(FieldType.Currency, P_96);
            }
            set => _p_97 = value;
        }
        public override NullableDecimal P_98
        {
            get
            {
                if (_internalCache.ContainsKey(72)) return _internalCache[72];
                // Adds the P_98_zPIT40A amount if P_98_rozlicza_PIT40A is set and the P_98_zPIT11A
                // amount if P_98_rozlicza_PIT11A is set; each flag controls only its own term.
                return _internalCache[72] = new NullableDecimal(FieldType.Currency, IIF(P_98_rozlicza_PIT40A, P_98_zPIT40A) + IIF(P_98_rozlicza_PIT11A, P_98_zPIT11A));
            }
        }
        public override bool P_98_rozlicza_PIT11A { get => _p_98_rozlicza_PIT11A; set => _p_98_rozlicza_PIT11A = value; }
        public override bool P_98_rozlicza_PIT40A { get => _p_98_rozlicza_PIT40A; set => _p_98_rozlicza_PIT40A = value; }

        public override NullableDecimal P_98_zPIT11A { get => _p_98_zPIT11A; set => _p_98_zPIT11A = value; }
        public override NullableDecimal P_98_zPIT40A { get => _p_98_zPIT40A; set => _p_98_zPIT40A = value; }

        /// <summary>
        /// Plain input; P_101 and P_102 read it as the first part of their revenue side.
        /// </summary>
        public override NullableDecimal P_99 { get => _p_99; set => _p_99 = value; }
        public override NullableDecimal P_100
        {
            get
            {
                if (_internalCache.ContainsKey(73)) return _internalCache[73];
                // Three inputs are capped one by one, each flag picking the larger of the two
                // literal caps. P_100_Spoleczne of 1800 with P_100_SpoleczneLimit clear is cut to
                // 1335, and with it set stays 1800. P_100_zPIT11 is added with no cap.
                return _internalCache[73] = new NullableDecimal(FieldType.Currency, MIN(P_100_Spoleczne, IIF(P_100_SpoleczneLimit, 2002.05M, 1335))
                  + MIN(P_100_Zarzady, IIF(P_100_ZarzadyLimit, 2002.05M, 1335))
                  + MIN(P_100_Kontrakty, IIF(P_100_KontraktyLimit, 2002.05M, 1335))
                  + P_100_zPIT11);
            }
        }
        /// <summary>
        /// Each amount pairs with the bool that follows it, which only picks its cap in P_100.
        /// </summary>
        public override NullableDecimal P_100_Kontrakty { get => _p_100_Kontrakty; set => _p_100_Kontrakty = value; }
        public override bool P_100_KontraktyLimit { get => _p_100_KontraktyLimit; set => _p_100_KontraktyLimit = value; }
        public override NullableDecimal P_100_Spoleczne { get => _p_100_Spoleczne; set => _p_100_Spoleczne = value; }
        public override bool P_100_SpoleczneLimit { get => _p_100_SpoleczneLimit; set => _p_100_SpoleczneLimit = value; }
        public override NullableDecimal P_100_Zarzady { get => _p_100_Zarzady; set => _p_100_Zarzady = value; }
        public override bool P_100_ZarzadyLimit { get => _p_100_ZarzadyLimit; set => _p_100_ZarzadyLimit = value; }
        public override NullableDecimal P_100_zPIT11 { get => _p_100_zPIT11; set => _p_100_zPIT11 = value; }
        public override NullableDecimal P_101
        {
            get
            {
                if (_internalCache.ContainsKey(74)) return _internalCache[74];
                if (_p_101.hasValue || !string.IsNullOrEmpty(_p_101.text)) return _p_101;
                // Same netting as P_91, on P_99 + P_104 against P_100 + P_105, with manual
                // override under key 74.
                return _internalCache[74] = new NullableDecimal(FieldType.Currency, MAX(P_99 + P_104 - (P_100 + P_105)));
            }
            set => _p_101 = value;
        }
        public override NullableDecimal P_102
        {
            get
            {
                if (_internalCache.ContainsKey(75)) return _internalCache[75];
                if (_p_102.hasValue || !string.IsNullOrEmpty(_p_102.text)) return _p_102;
                // Mirror of P_101 with the sides swapped and a leading null to MAX, like P_92.
                return _internalCache[75] = new NullableDecimal(FieldType.Currency, MAX(null, P_100 + P_105 - (P_99 + P_104)));
            }
            set => _p_102 = value;
        }
        public override NullableDecimal P_103
        {
            get
            {
                if (_internalCache.ContainsKey(76)) return _internalCache[76];
                // Sum of four inputs including P_103_zPIT11_Osobiscie, read-only under key 76.
                return _internalCache[76] = new NullableDecimal(FieldType.Currency, P_103_zPIT11_Osobiscie + P_103_zPIT11 + P_103_zPIT11_26 + P_103_zPIT11_E);
            }
        }
        public override NullableDecimal P_103_zPIT11 { get => _p_103_zPIT11; set => _p_103_zPIT11 = value; }
        public override NullableDecimal P_103_zPIT11_26 { get => _p_103_zPIT11_26; set => _p_103_zPIT11_26 = value; }
        public override NullableDecimal P_103_zPIT11_E { get => _p_103_zPIT11_E; set => _p_103_zPIT11_E = value; }
        public override NullableDecimal P_103_zPIT11_Osobiscie { get => _p_103_zPIT11_Osobiscie; set => _p_103_zPIT11_Osobiscie = value; }
        public override NullableDecimal P_104
        {
            get
            {
                if (_internalCache.ContainsKey(77)) return _internalCache[77];
                // Same shape as P_89: three P_104 inputs plus P_45_zPIT11 and P_45_zPIT11_2, less
                // P_45_s1 and P_45_s3. P_104_zPIT11_Ez is not summed.
                return _internalCache[77] = new NullableDecimal(FieldType.Currency, P_104_zPIT11 + P_104_zPIT11_26 + P_104_zPIT11_E + P_45_zPIT11 + P_45_zPIT11_2 - P_45_s1 - P_45_s3);
            }
        }
        public override NullableDecimal P_104_zPIT11 { get => _p_104_zPIT11; set => _p_104_zPIT11 = value; }
        public override NullableDecimal P_104_zPIT11_26 { get => _p_104_zPIT11_26; set => _p_104_zPIT11_26 = value; }
        public override NullableDecimal P_104_zPIT11_E { get => _p_104_zPIT11_E; set => _p_104_zPIT11_E = value; }
        public override NullableDecimal P_104_zPIT11_Ez { get => _p_104_zPIT11_Ez; set => _p_104_zPIT11_Ez = value; }
        public override NullableDecimal P_105
        {
            get
            {
                if (_internalCache.ContainsKey(78)) return _internalCache[78];
                // Each source is net of its Zlecenie-flagged share from Koszty, then capped by
                // P_104. A net 2500 against a P_104 of 2000 gives 2000. Reading P_104 here caches
                // key 77 before key 78.
                return _internalCache[78] = new NullableDecimal(FieldType.Currency, MIN(
                  P_105_zPIT11_26 - P_43_49_udzial_s3.Koszty(Przychod.Zlecenie | Przychod.Do26)
                  + P_105_zPIT11 - P_43_49_udzial_s3.Koszty(Przychod.Zlecenie)
                  + P_105_zPIT11_E - P_43_49_udzial_s3.Koszty(Przychod.Zlecenie | Przychod.Emer)
                  , P_104));
            }
        }
        public override NullableDecimal P_105_zPIT11 { get => _p_105_zPIT11; set => _p_105_zPIT11 = value; }
        public override NullableDecimal P_105_zPIT11_26 { get => _p_105_zPIT11_26; set => _p_105_zPIT11_26 = value; }
        public override NullableDecimal P_105_zPIT11_E { get => _p_105_zPIT11_E; set => _p_105_zPIT11_E = value; }
        /// <summary>
        /// Plain inputs with no cache; P_106 and P_107 are the base of the P_108 and P_109 netting.
        /// </summary>
        public override NullableDecimal P_106 { get => _p_106; set => _p_106 = value; }
        public override NullableDecimal P_107 { get => _p_107; set => _p_107 = value; }
        public override NullableDecimal P_108
        {
            get
            {
                if (_internalCache.ContainsKey(79)) return _internalCache[79];
                if (_p_108.hasValue || !string.IsNullOrEmpty(_p_108.text)) return _p_108;
                // Same netting as P_91 over plain inputs only: P_106 + P_111 against P_107 +
                // P_112. The cached result does not follow later changes to those four fields.
                return _internalCache[79] = new NullableDecimal(FieldType.Currency, MAX(P_106 + P_111 - (P_107 + P_112)));
            }
            set => _p_108 = value;
        }
        public override NullableDecimal P_109
        {
            get
            {
                if (_internalCache.ContainsKey(80)) return _internalCache[80];
                if (_p_109.hasValue || !string.IsNullOrEmpty(_p_109.text)) return _p_109;
                // Mirror of P_108, with the sides swapped and a leading null to MAX.
                return _internalCache[80] = new NullableDecimal(FieldType.Currency, MAX(null, P_107 + P_112 - (P_106 + P_111)));
            }
            set => _p_109 = value;
        }
        /// <summary>
        /// Plain inputs; P_111 and P_112 feed the P_108 and P_109 netting, while P_110 is not read
        /// by any formula here.
        /// </summary>
        public override NullableDecimal P_110 { get => _p_110; set => _p_110 = value; }
        public override NullableDecimal P_111 { get => _p_111; set => _p_111 = value; }
        public override NullableDecimal P_112 { get => _p_112; set => _p_112 = value; }
    }
}
