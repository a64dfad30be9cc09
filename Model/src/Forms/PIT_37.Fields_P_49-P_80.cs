/*
 * Implements fields P_49 to P_80 of PIT_37 as overriding properties of three kinds: stored inputs
 * that return their backing field, fixed limit amounts built fresh on each read, and totals
 * computed from other fields through APit helpers. Each computed getter memoises its
 * NullableDecimal in the shared _internalCache under its own integer key, 31 to 55 here, one key
 * per field, and returns that entry on later reads instead of recomputing. Some computed fields
 * also have a setter; an entered value (hasValue or non-empty text) then wins over the formula and
 * is returned without caching. Computed fields read one another, so a single read fills the cache
 * along a chain: P_54 pulls P_52, P_53, P_57 and P_58, and P_53 reads P_52 again.
 */
#pragma warning disable 1591

using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_37 : PIT_37_dummy
    {
        /// <summary>
        /// Adds nine shares gated by flags, then passes the sum to APit.MIN with what is left of
        /// P_42_48_zwolnione_limit after P_43_s1, P_45_s1 and P_47_s1. Those three must not read
        /// P_49_s1, because key 31 is only stored after this whole expression returns, so such a
        /// read would recurse without end.
        /// </summary>
        public override Common.Forms.NullableDecimal P_49_s1
        {
            get
            {
                // A hit on key 31 returns the stored result even if an input has been set since,
                // because none of the setters in these properties touch _internalCache.
                if (_internalCache.ContainsKey(31))
                {
                    return _internalCache[31];
                }
                // Each term multiplies one source amount by P_43_49_udzial_s1 and passes it to
                // APit.CEILING with 2, and the APit.IIF flag in front decides whether it counts.
                // P_35 gates zPIT11 and both _26 sources, P_37 gates _P, P_39 gates _4, P_41 gates
                // both _E sources, any of P_37, P_39 or P_41 gates zPIT11_2, and P_37 or P_39
                // gates the P_119 mac amount.
                return _internalCache[31] = new(FieldType.Currency,
                    APit.MIN(APit.IIF(P_35, APit.CEILING(P_49_zPIT11 * P_43_49_udzial_s1, 2)) + APit.IIF((P_37 || P_39 || P_41), APit.CEILING(P_49_zPIT11_2 * P_43_49_udzial_s1, 2)) + APit.IIF(P_35, APit.CEILING(P_49_zPIT40A11A_26 * P_43_49_udzial_s1, 2)) + APit.IIF(P_37, APit.CEILING(P_49_zPIT40A11A_P * P_43_49_udzial_s1, 2)) + APit.IIF(P_39, APit.CEILING(P_49_zPIT40A11A_4 * P_43_49_udzial_s1, 2)) + APit.IIF(P_41, APit.CEILING(P_49_zPIT40A11A_E * P_43_49_udzial_s1, 2)) + APit.IIF(P_35, APit.CEILING(P_119_zPIT40A11A_mac_26 * P_43_49_udzial_s1, 2)) + APit.IIF((P_37 || P_39), APit.CEILING(P_119_zPIT40A11A_mac * P_43_49_udzial_s1, 2)) + APit.IIF(P_41, APit.CEILING(P_119_zPIT40A11A_mac_E * P_43_49_udzial_s1, 2)), P_42_48_zwolnione_limit - P_43_s1 - P_45_s1 - P_47_s1));
            }
        }

        /// <summary>
        /// Computes the s3 share without multiplying: it asks P_43_49_udzial_s3.Przychod for three
        /// amounts and passes their sum to APit.MIN with P_43_49_pozostalo_s3 less P_43_s3z,
        /// P_43_s3a, P_45_s3 and P_47_s3, all read before key 32 is stored.
        /// </summary>
        public override Common.Forms.NullableDecimal P_49_s3
        {
            get
            {
                if (_internalCache.ContainsKey(32))
                {
                    return _internalCache[32];
                }
                // The three Przychod calls differ only in the value passed: Macierz combined with
                // | with Do26, Macierz alone, and Macierz combined with Emer. Covering another
                // combination means adding another call to this sum.
                return _internalCache[32] = new(FieldType.Currency, APit.MIN(P_43_49_udzial_s3.Przychod(Przychod.Macierz | Przychod.Do26) + P_43_49_udzial_s3.Przychod(Przychod.Macierz) + P_43_49_udzial_s3.Przychod(Przychod.Macierz | Przychod.Emer), P_43_49_pozostalo_s3 - P_43_s3z - P_43_s3a - P_45_s3 - P_47_s3));
            }
        }

        /// <summary>
        /// Stored input. P_49_s1 counts it only when P_35 is set, and multiplies it by
        /// P_43_49_udzial_s1 first.
        /// </summary>
        public override Common.Forms.NullableDecimal P_49_zPIT11
        {
            get
            {
                return _p_49_zPIT11;
            }
            set
            {
                _p_49_zPIT11 = value;
            }
        }

        /// <summary>
        /// Stored input. P_49_s1 counts it when any of P_37, P_39 or P_41 is set, which makes it
        /// the most widely gated of the P_49 inputs.
        /// </summary>
        public override Common.Forms.NullableDecimal P_49_zPIT11_2
        {
            get
            {
                return _p_49_zPIT11_2;
            }
            set
            {
                _p_49_zPIT11_2 = value;
            }
        }

        /// <summary>
        /// Stored input that counts in P_49_s1 only under P_39.
        /// </summary>
        public override Common.Forms.NullableDecimal P_49_zPIT40A11A_4
        {
            get
            {
                return _p_49_zPIT40A11A_4;
            }
            set
            {
                _p_49_zPIT40A11A_4 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_49_zPIT40A11A_26
        {
            get
            {
                return _p_49_zPIT40A11A_26;
            }
            set
            {
                _p_49_zPIT40A11A_26 = value;
            }
        }

        /// <summary>
        /// Stored input that counts in P_49_s1 only under P_41, together with the mac_E amount.
        /// </summary>
        public override Common.Forms.NullableDecimal P_49_zPIT40A11A_E
        {
            get
            {
                return _p_49_zPIT40A11A_E;
            }
            set
            {
                _p_49_zPIT40A11A_E = value;
            }
        }

        public override Common.Forms.NullableDecimal P_49_zPIT40A11A_P
        {
            get
            {
                return _p_49_zPIT40A11A_P;
            }
            set
            {
                _p_49_zPIT40A11A_P = value;
            }
        }

        /// <summary>
        /// Editable total: an entered value in _p_50 replaces the formula P_42 + P_44 + P_46 +
        /// P_48.
        /// </summary>
        public override Common.Forms.NullableDecimal P_50
        {
            get
            {
                // The cache is checked before _p_50. Once the formula result is stored under key
                // 33, a value set afterwards is not returned while that entry exists. The other
                // editable totals below share this order.
                if (_internalCache.ContainsKey(33))
                {
                    return _internalCache[33];
                }
                // Text alone counts as entered, so a non-empty text with hasValue false still
                // suppresses the formula and comes back as stored. This branch caches nothing, so
                // _p_50 is read fresh on each call.
                if (_p_50.hasValue || !string.IsNullOrEmpty(_p_50.text))
                {
                    return _p_50;
                }
                return _internalCache[33] = new(FieldType.Currency, P_42 + P_44 + P_46 + P_48);
            }
            set
            {
                _p_50 = value;
            }
        }

        /// <summary>
        /// Editable under key 34, same pattern as P_50, summing P_43, P_45, P_47 and P_49. It adds
        /// P_49 itself, not P_49_s1 or P_49_s3.
        /// </summary>
        public override Common.Forms.NullableDecimal P_51
        {
            get
            {
                if (_internalCache.ContainsKey(34))
                {
                    return _internalCache[34];
                }
                if (_p_51.hasValue || !string.IsNullOrEmpty(_p_51.text))
                {
                    return _p_51;
                }
                return _internalCache[34] = new(FieldType.Currency, P_43 + P_45 + P_47 + P_49);
            }
            set
            {
                _p_51 = value;
            }
        }

        /// <summary>
        /// Adds the three P_52 inputs and P_42_zPIT11 and P_42_zPIT11_2, then subtracts P_42_s1 and
        /// P_42_s3z. Example: P_52_zPIT11 5000, P_42_zPIT11 1000, P_42_s1 400 and the rest zero
        /// give 5600. P_52_zPIT11_Ez is not part of the sum.
        /// </summary>
        public override Common.Forms.NullableDecimal P_52
        {
            get
            {
                if (_internalCache.ContainsKey(35))
                {
                    return _internalCache[35];
                }
                return _internalCache[35] = new(FieldType.Currency, P_52_zPIT11 + P_52_zPIT11_26 + P_52_zPIT11_E + P_42_zPIT11 + P_42_zPIT11_2 - P_42_s1 - P_42_s3z);
            }
        }

        public override Common.Forms.NullableDecimal P_52_zPIT11
        {
            get
            {
                return _p_52_zPIT11;
            }
            set
            {
                _p_52_zPIT11 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_52_zPIT11_26
        {
            get
            {
                return _p_52_zPIT11_26;
            }
            set
            {
                _p_52_zPIT11_26 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_52_zPIT11_E
        {
            get
            {
                return _p_52_zPIT11_E;
            }
            set
            {
                _p_52_zPIT11_E = value;
            }
        }

        /// <summary>
        /// Stored input left out of P_52. Among these properties, only P_53_zPIT11_hider reads it.
        /// </summary>
        public override Common.Forms.NullableDecimal P_52_zPIT11_Ez
        {
            get
            {
                return _p_52_zPIT11_Ez;
            }
            set
            {
                _p_52_zPIT11_Ez = value;
            }
        }

        /// <summary>
        /// Nests three APit calls. The sum of the three P_53_zPIT11 inputs goes into APit.MIN with
        /// one of four limit properties. That result goes into APit.MAX with the P_53_Bilety term,
        /// and the outcome into APit.MIN with P_52. Reading P_53 first therefore also stores key 35
        /// for P_52.
        /// </summary>
        public override Common.Forms.NullableDecimal P_53
        {
            get
            {
                if (_internalCache.ContainsKey(36))
                {
                    return _internalCache[36];
                }
                // For the limit, P_53_2umowy chooses between the 2umowy pair and the 1umowa pair,
                // and P_53_Dojazd chooses the Dojazd member inside that pair. Example: 2umowy set
                // and Dojazd clear select P_53_2umowy_limit, 4500.
                return _internalCache[36] = new(FieldType.Currency, APit.MIN(APit.MAX(APit.MIN(P_53_zPIT11_26 + P_53_zPIT11 + P_53_zPIT11_E, APit.IIF(P_53_2umowy, APit.IIF(P_53_Dojazd, P_53_2umowyDojazd_limit, P_53_2umowy_limit), APit.IIF(P_53_Dojazd, P_53_1umowaDojazd_limit, P_53_1umowa_limit))), APit.IIF(P_53_BiletyImienne, P_53_Bilety)), P_52));
            }
        }

        /// <summary>
        /// Fixed amount built as a new Currency value on each read, with no setter and no cache
        /// key. P_53 reads it when both P_53_2umowy and P_53_Dojazd are clear… wait, when
        /// P_53_2umowy is clear and P_53_Dojazd is set.
        /// </summary>
        public override Common.Forms.NullableDecimal P_53_1umowaDojazd_limit
        {
            get
            {
                return new(FieldType.Currency, 3600);
            }
        }

        /// <summary>
        /// Fixed limit for P_53 when both P_53_2umowy and P_53_Dojazd are clear, rebuilt on every
        /// read.
        /// </summary>
        public override Common.Forms.NullableDecimal P_53_1umowa_limit
        {
            get
            {
                return new(FieldType.Currency, 3000);
            }
        }

        /// <summary>
        /// Stored flag that picks the 2umowy pair of limits in P_53.
        /// </summary>
        public override bool P_53_2umowy
        {
            get
            {
                return _p_53_2umowy;
            }
            set
            {
                _p_53_2umowy = value;
            }
        }

        /// <summary>
        /// Fixed limit for P_53 when both P_53_2umowy and P_53_Dojazd are set.
        /// </summary>
        public override Common.Forms.NullableDecimal P_53_2umowyDojazd_limit
        {
            get
            {
                return new(FieldType.Currency, 5400);
            }
        }

        /// <summary>
        /// Fixed limit for P_53 when P_53_2umowy is set and P_53_Dojazd is clear.
        /// </summary>
        public override Common.Forms.NullableDecimal P_53_2umowy_limit
        {
            get
            {
                return new(FieldType.Currency, 4500);
            }
        }

        /// <summary>
        /// Stored amount that reaches P_53 only through the APit.IIF guarded by P_53_BiletyImienne.
        /// </summary>
        public override Common.Forms.NullableDecimal P_53_Bilety
        {
            get
            {
                return _p_53_Bilety;
            }
            set
            {
                _p_53_Bilety = value;
            }
        }

        public override bool P_53_BiletyImienne
        {
            get
            {
                return _p_53_BiletyImienne;
            }
            set
            {
                _p_53_BiletyImienne = value;
            }
        }

        /// <summary>
        /// Stored flag that picks the Dojazd member of whichever limit pair P_53_2umowy selects.
        /// </summary>
        public override bool P_53_Dojazd
        {
            get
            {
                return _p_53_Dojazd;
            }
            set
            {
                _p_53_Dojazd = value;
            }
        }

        public override bool P_53_Rozlaka
        {
            get
            {
                return _p_53_Rozlaka;
            }
            set
            {
                _p_53_Rozlaka = value;
            }
        }

        public override Common.Forms.NullableDecimal P_53_zPIT11
        {
            get
            {
                return _p_53_zPIT11;
            }
            set
            {
                _p_53_zPIT11 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_53_zPIT11_26
        {
            get
            {
                return _p_53_zPIT11_26;
            }
            set
            {
                _p_53_zPIT11_26 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_53_zPIT11_E
        {
            get
            {
                return _p_53_zPIT11_E;
            }
            set
            {
                _p_53_zPIT11_E = value;
            }
        }

        /// <summary>
        /// Derived flag with no cache key, recomputed on every read. It is true when any of
        /// P_52_zPIT11, P_52_zPIT11_26 or P_52_zPIT11_Ez is above zero. P_52_zPIT11_E plays no
        /// part.
        /// </summary>
        public override bool P_53_zPIT11_hider
        {
            get
            {
                return (P_52_zPIT11 > 0) || (P_52_zPIT11_26 > 0) || (P_52_zPIT11_Ez > 0);
            }
        }

        /// <summary>
        /// Editable under key 37. It passes P_52 + P_57 - (P_53 + P_58) to APit.MAX with null, and
        /// P_55 passes the opposite difference over the same four inputs. Example: P_52 8000, P_53
        /// 3000 and P_57 and P_58 zero give 5000 here and -5000 in P_55.
        /// </summary>
        public override Common.Forms.NullableDecimal P_54
        {
            get
            {
                if (_internalCache.ContainsKey(37))
                {
                    return _internalCache[37];
                }
                if (_p_54.hasValue || !string.IsNullOrEmpty(_p_54.text))
                {
                    return _p_54;
                }
                return _internalCache[37] = new(FieldType.Currency, APit.MAX(P_52 + P_57 - (P_53 + P_58), null));
            }
            set
            {
                _p_54 = value;
            }
        }

        /// <summary>
        /// Mirror of P_54 under key 38, with null as the first APit.MAX argument and the operands
        /// swapped. A change to the inputs of one formula must be made in the other too.
        /// </summary>
        public override Common.Forms.NullableDecimal P_55
        {
            get
            {
                if (_internalCache.ContainsKey(38))
                {
                    return _internalCache[38];
                }
                if (_p_55.hasValue || !string.IsNullOrEmpty(_p_55.text))
                {
                    return _p_55;
                }
                return _internalCache[38] = new(FieldType.Currency, APit.MAX(null, P_53 + P_58 - (P_52 + P_57)));
            }
            set
            {
                _p_55 = value;
            }
        }

        /// <summary>
        /// Sums the three P_56 inputs under key 39. It has no setter, so unlike P_54 it cannot be
        /// overridden by an entered value.
        /// </summary>
        public override Common.Forms.NullableDecimal P_56
        {
            get
            {
                if (_internalCache.ContainsKey(39))
                {
                    return _internalCache[39];
                }
                // Stored as FieldType.Currency instead of Kwota. This type is used by every
                // withheld-advance total: P_56, P_61, P_66 and P_80.
                return _internalCache[39] = new(FieldType.Currency, P_56_zPIT11 + P_56_zPIT11_26 + P_56_zPIT11_E);
            }
        }

        public override Common.Forms.NullableDecimal P_56_zPIT11
        {
            get
            {
                return _p_56_zPIT11;
            }
            set
            {
                _p_56_zPIT11 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_56_zPIT11_26
        {
            get
            {
                return _p_56_zPIT11_26;
            }
            set
            {
                _p_56_zPIT11_26 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_56_zPIT11_E
        {
            get
            {
                return _p_56_zPIT11_E;
            }
            set
            {
                _p_56_zPIT11_E = value;
            }
        }

        /// <summary>
        /// The whole formula sits under APit.IIF on P_58_Autorskie: the three P_57 inputs, less
        /// P_42_s3a, are the value used when that flag is set. P_57_zPIT11_Ez is not included.
        /// </summary>
        public override Common.Forms.NullableDecimal P_57
        {
            get
            {
                if (_internalCache.ContainsKey(40))
                {
                    return _internalCache[40];
                }
                return _internalCache[40] = new(FieldType.Currency, APit.IIF(P_58_Autorskie, P_57_zPIT11 + P_57_zPIT11_26 + P_57_zPIT11_E - P_42_s3a));
            }
        }

        public override Common.Forms.NullableDecimal P_57_zPIT11
        {
            get
            {
                return _p_57_zPIT11;
            }
            set
            {
                _p_57_zPIT11 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_57_zPIT11_26
        {
            get
            {
                return _p_57_zPIT11_26;
            }
            set
            {
                _p_57_zPIT11_26 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_57_zPIT11_E
        {
            get
            {
                return _p_57_zPIT11_E;
            }
            set
            {
                _p_57_zPIT11_E = value;
            }
        }

        public override Common.Forms.NullableDecimal P_57_zPIT11_Ez
        {
            get
            {
                return _p_57_zPIT11_Ez;
            }
            set
            {
                _p_57_zPIT11_Ez = value;
            }
        }

        /// <summary>
        /// Also wrapped in APit.IIF on P_58_Autorskie. It reads P_57, so it stores key 40 if P_57
        /// was not cached yet. Each P_58 input is reduced by the matching P_42_48_udzial_s3.Koszty
        /// amount for Praca | Autor, with Do26, alone, or with Emer.
        /// </summary>
        public override Common.Forms.NullableDecimal P_58
        {
            get
            {
                if (_internalCache.ContainsKey(41))
                {
                    return _internalCache[41];
                }
                // The reduced sum goes into a three-way APit.MIN with (P_57 - P_58_UbezpSpol) / 2
                // and P_58_autorskie_limit, then into APit.MAX with P_58_Udokumentowane. Example:
                // P_57 10000 and P_58_UbezpSpol 2000 make the middle argument 4000, beside the
                // 120000 limit.
                return _internalCache[41] = new(FieldType.Currency, APit.IIF(P_58_Autorskie, APit.MAX(APit.MIN(P_58_zPIT11_26 - P_42_48_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor | Przychod.Do26) + P_58_zPIT11 - P_42_48_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor) + P_58_zPIT11_E - P_42_48_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor | Przychod.Emer), (P_57 - P_58_UbezpSpol) / 2, P_58_autorskie_limit), P_58_Udokumentowane)));
            }
        }

        /// <summary>
        /// Stored flag shared by P_57 and P_58, which both wrap their formula in APit.IIF on it.
        /// </summary>
        public override bool P_58_Autorskie
        {
            get
            {
                return _p_58_Autorskie;
            }
            set
            {
                _p_58_Autorskie = value;
            }
        }

        /// <summary>
        /// Stored amount that P_58 subtracts from P_57 before halving.
        /// </summary>
        public override Common.Forms.NullableDecimal P_58_UbezpSpol
        {
            get
            {
                return _p_58_UbezpSpol;
            }
            set
            {
                _p_58_UbezpSpol = value;
            }
        }

        /// <summary>
        /// Stored amount used as the second argument of P_58's outer APit.MAX.
        /// </summary>
        public override Common.Forms.NullableDecimal P_58_Udokumentowane
        {
            get
            {
                return _p_58_Udokumentowane;
            }
            set
            {
                _p_58_Udokumentowane = value;
            }
        }

        /// <summary>
        /// Fixed third argument of P_58's APit.MIN, built as a new value on each read.
        /// </summary>
        public override Common.Forms.NullableDecimal P_58_autorskie_limit
        {
            get
            {
                return new(FieldType.Currency, 120000);
            }
        }

        public override Common.Forms.NullableDecimal P_58_zPIT11
        {
            get
            {
                return _p_58_zPIT11;
            }
            set
            {
                _p_58_zPIT11 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_58_zPIT11_26
        {
            get
            {
                return _p_58_zPIT11_26;
            }
            set
            {
                _p_58_zPIT11_26 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_58_zPIT11_E
        {
            get
            {
                return _p_58_zPIT11_E;
            }
            set
            {
                _p_58_zPIT11_E = value;
            }
        }

        /// <summary>
        /// Stored input and the default source for P_60.
        /// </summary>
        public override Common.Forms.NullableDecimal P_59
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

        /// <summary>
        /// Editable under key 42. Without an entered value, it copies P_59 into a new Currency
        /// value, so a later change to P_59 is not seen while key 42 is stored.
        /// </summary>
        public override Common.Forms.NullableDecimal P_60
        {
            get
            {
                if (_internalCache.ContainsKey(42))
                {
                    return _internalCache[42];
                }
                if (_p_60.hasValue || !string.IsNullOrEmpty(_p_60.text))
                {
                    return _p_60;
                }
                return _internalCache[42] = new(FieldType.Currency, P_59);
            }
            set
            {
                _p_60 = value;
            }
        }

        /// <summary>
        /// Each amount passes through APit.IIF with its own flag: P_61_rozlicza_PIT40A guards
        /// P_61_zPIT40A, and P_61_rozlicza_PIT11A guards P_61_zPIT11A. The two gated terms are then
        /// added.
        /// </summary>
        public override Common.Forms.NullableDecimal P_61
        {
            get
            {
                if (_internalCache.ContainsKey(43))
                {
                    return _internalCache[43];
                }
                return _internalCache[43] = new(FieldType.Currency, APit.IIF(P_61_rozlicza_PIT40A, P_61_zPIT40A) + APit.IIF(P_61_rozlicza_PIT11A, P_61_zPIT11A));
            }
        }

        public override bool P_61_rozlicza_PIT11A
        {
            get
            {
                return _p_61_rozlicza_PIT11A;
            }
            set
            {
                _p_61_rozlicza_PIT11A = value;
            }
        }

        public override bool P_61_rozlicza_PIT40A
        {
            get
            {
                return _p_61_rozlicza_PIT40A;
            }
            set
            {
                _p_61_rozlicza_PIT40A = value;
            }
        }

        public override Common.Forms.NullableDecimal P_61_zPIT11A
        {
            get
            {
                return _p_61_zPIT11A;
            }
            set
            {
                _p_61_zPIT11A = value;
            }
        }

        public override Common.Forms.NullableDecimal P_61_zPIT40A
        {
            get
            {
                return _p_61_zPIT40A;
            }
            set
            {
                _p_61_zPIT40A = value;
            }
        }

        /// <summary>
        /// Stored input read by both P_64 and P_65.
        /// </summary>
        public override Common.Forms.NullableDecimal P_62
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

        /// <summary>
        /// Three amount and flag pairs each go into APit.MIN with a cap the flag chooses: 2002.05
        /// when set, 1335 when clear. P_63_zPIT11 is then added without a cap. Example:
        /// P_63_Zarzady 1500 with P_63_ZarzadyLimit clear gives APit.MIN(1500, 1335). The caps are
        /// literals written three times, so changing one means editing each pair.
        /// </summary>
        public override Common.Forms.NullableDecimal P_63
        {
            get
            {
                if (_internalCache.ContainsKey(44))
                {
                    return _internalCache[44];
                }
                return _internalCache[44] = new(FieldType.Currency, APit.MIN(P_63_Spoleczne, APit.IIF(P_63_SpoleczneLimit, 2002.05m, 1335m)) + APit.MIN(P_63_Zarzady, APit.IIF(P_63_ZarzadyLimit, 2002.05m, 1335m)) + APit.MIN(P_63_Kontrakty, APit.IIF(P_63_KontraktyLimit, 2002.05m, 1335m)) + P_63_zPIT11);
            }
        }

        public override Common.Forms.NullableDecimal P_63_Kontrakty
        {
            get
            {
                return _p_63_Kontrakty;
            }
            set
            {
                _p_63_Kontrakty = value;
            }
        }

        public override bool P_63_KontraktyLimit
        {
            get
            {
                return _p_63_KontraktyLimit;
            }
            set
            {
                _p_63_KontraktyLimit = value;
            }
        }

        public override Common.Forms.NullableDecimal P_63_Spoleczne
        {
            get
            {
                return _p_63_Spoleczne;
            }
            set
            {
                _p_63_Spoleczne = value;
            }
        }

        /// <summary>
        /// Stored flag choosing the cap for P_63_Spoleczne in P_63. The other two Limit flags do
        /// the same for their amounts.
        /// </summary>
        public override bool P_63_SpoleczneLimit
        {
            get
            {
                return _p_63_SpoleczneLimit;
            }
            set
            {
                _p_63_SpoleczneLimit = value;
            }
        }

        public override Common.Forms.NullableDecimal P_63_Zarzady
        {
            get
            {
                return _p_63_Zarzady;
            }
            set
            {
                _p_63_Zarzady = value;
            }
        }

        public override bool P_63_ZarzadyLimit
        {
            get
            {
                return _p_63_ZarzadyLimit;
            }
            set
            {
                _p_63_ZarzadyLimit = value;
            }
        }

        public override Common.Forms.NullableDecimal P_63_zPIT11
        {
            get
            {
                return _p_63_zPIT11;
            }
            set
            {
                _p_63_zPIT11 = value;
            }
        }

        /// <summary>
        /// Editable under key 45 and mirrored by P_65, built like P_54 but over P_62, P_67, P_63
        /// and P_68. P_67 is read directly and again through P_68, and the second read comes from
        /// key 48.
        /// </summary>
        public override Common.Forms.NullableDecimal P_64
        {
            get
            {
                if (_internalCache.ContainsKey(45))
                {
                    return _internalCache[45];
                }
                if (_p_64.hasValue || !string.IsNullOrEmpty(_p_64.text))
                {
                    return _p_64;
                }
                return _internalCache[45] = new(FieldType.Currency, APit.MAX(P_62 + P_67 - (P_63 + P_68), null));
            }
            set
            {
                _p_64 = value;
            }
        }

        /// <summary>
        /// Mirror of P_64 under key 46, with null first in APit.MAX and the difference reversed.
        /// </summary>
        public override Common.Forms.NullableDecimal P_65
        {
            get
            {
                if (_internalCache.ContainsKey(46))
                {
                    return _internalCache[46];
                }
                if (_p_65.hasValue || !string.IsNullOrEmpty(_p_65.text))
                {
                    return _p_65;
                }
                return _internalCache[46] = new(FieldType.Currency, APit.MAX(null, P_63 + P_68 - (P_62 + P_67)));
            }
            set
            {
                _p_65 = value;
            }
        }

        /// <summary>
        /// Sums four inputs under key 47. One of them, P_66_zPIT11_Osobiscie, has no counterpart
        /// among the P_56 inputs.
        /// </summary>
        public override Common.Forms.NullableDecimal P_66
        {
            get
            {
                if (_internalCache.ContainsKey(47))
                {
                    return _internalCache[47];
                }
                return _internalCache[47] = new(FieldType.Currency, P_66_zPIT11_Osobiscie + P_66_zPIT11 + P_66_zPIT11_26 + P_66_zPIT11_E);
            }
        }

        public override Common.Forms.NullableDecimal P_66_zPIT11
        {
            get
            {
                return _p_66_zPIT11;
            }
            set
            {
                _p_66_zPIT11 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_66_zPIT11_26
        {
            get
            {
                return _p_66_zPIT11_26;
            }
            set
            {
                _p_66_zPIT11_26 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_66_zPIT11_E
        {
            get
            {
                return _p_66_zPIT11_E;
            }
            set
            {
                _p_66_zPIT11_E = value;
            }
        }

        public override Common.Forms.NullableDecimal P_66_zPIT11_Osobiscie
        {
            get
            {
                return _p_66_zPIT11_Osobiscie;
            }
            set
            {
                _p_66_zPIT11_Osobiscie = value;
            }
        }

        /// <summary>
        /// Built like P_52 but for the P_44 fields: the three P_67 inputs plus P_44_zPIT11 and
        /// P_44_zPIT11_2, less P_44_s1 and P_44_s3. P_67_zPIT11_Ez is not included.
        /// </summary>
        public override Common.Forms.NullableDecimal P_67
        {
            get
            {
                if (_internalCache.ContainsKey(48))
                {
                    return _internalCache[48];
                }
                return _internalCache[48] = new(FieldType.Currency, P_67_zPIT11 + P_67_zPIT11_26 + P_67_zPIT11_E + P_44_zPIT11 + P_44_zPIT11_2 - P_44_s1 - P_44_s3);
            }
        }

        public override Common.Forms.NullableDecimal P_67_zPIT11
        {
            get
            {
                return _p_67_zPIT11;
            }
            set
            {
                _p_67_zPIT11 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_67_zPIT11_26
        {
            get
            {
                return _p_67_zPIT11_26;
            }
            set
            {
                _p_67_zPIT11_26 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_67_zPIT11_E
        {
            get
            {
                return _p_67_zPIT11_E;
            }
            set
            {
                _p_67_zPIT11_E = value;
            }
        }

        public override Common.Forms.NullableDecimal P_67_zPIT11_Ez
        {
            get
            {
                return _p_67_zPIT11_Ez;
            }
            set
            {
                _p_67_zPIT11_Ez = value;
            }
        }

        /// <summary>
        /// Built like P_58 but for the Zlecenie amounts of P_42_48_udzial_s3.Koszty, and with no
        /// gating flag. The reduced sum goes into APit.MIN with P_67, so reading P_68 also stores
        /// key 48.
        /// </summary>
        public override Common.Forms.NullableDecimal P_68
        {
            get
            {
                if (_internalCache.ContainsKey(49))
                {
                    return _internalCache[49];
                }
                return _internalCache[49] = new(FieldType.Currency, APit.MIN(P_68_zPIT11_26 - P_42_48_udzial_s3.Koszty(Przychod.Zlecenie | Przychod.Do26) + P_68_zPIT11 - P_42_48_udzial_s3.Koszty(Przychod.Zlecenie) + P_68_zPIT11_E - P_42_48_udzial_s3.Koszty(Przychod.Zlecenie | Przychod.Emer), P_67));
            }
        }

        public override Common.Forms.NullableDecimal P_68_zPIT11
        {
            get
            {
                return _p_68_zPIT11;
            }
            set
            {
                _p_68_zPIT11 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_68_zPIT11_26
        {
            get
            {
                return _p_68_zPIT11_26;
            }
            set
            {
                _p_68_zPIT11_26 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_68_zPIT11_E
        {
            get
            {
                return _p_68_zPIT11_E;
            }
            set
            {
                _p_68_zPIT11_E = value;
            }
        }

        /// <summary>
        /// Stored input read by P_71 and P_72.
        /// </summary>
        public override Common.Forms.NullableDecimal P_69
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

        /// <summary>
        /// Stored input read by P_71 and P_72.
        /// </summary>
        public override Common.Forms.NullableDecimal P_70
        {
            get
            {
                return _p_70;
            }
            set
            {
                _p_70 = value;
            }
        }

        /// <summary>
        /// Editable under key 50 and paired with P_72. It passes P_69 + P_74 - (P_70 + P_75) to
        /// APit.MAX with null. All four inputs are stored properties, so this pair fills no other
        /// cache entries.
        /// </summary>
        public override Common.Forms.NullableDecimal P_71
        {
            get
            {
                if (_internalCache.ContainsKey(50))
                {
                    return _internalCache[50];
                }
                if (_p_71.hasValue || !string.IsNullOrEmpty(_p_71.text))
                {
                    return _p_71;
                }
                return _internalCache[50] = new(FieldType.Currency, APit.MAX(P_69 + P_74 - (P_70 + P_75), null));
            }
            set
            {
                _p_71 = value;
            }
        }

        /// <summary>
        /// Mirror of P_71 under key 51, with the difference reversed and null as the first APit.MAX
        /// argument.
        /// </summary>
        public override Common.Forms.NullableDecimal P_72
        {
            get
            {
                if (_internalCache.ContainsKey(51))
                {
                    return _internalCache[51];
                }
                if (_p_72.hasValue || !string.IsNullOrEmpty(_p_72.text))
                {
                    return _p_72;
                }
                return _internalCache[51] = new(FieldType.Currency, APit.MAX(null, P_70 + P_75 - (P_69 + P_74)));
            }
            set
            {
                _p_72 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_73
        {
            get
            {
                return _p_73;
            }
            set
            {
                _p_73 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_74
        {
            get
            {
                return _p_74;
            }
            set
            {
                _p_74 = value;
            }
        }

        public override Common.Forms.NullableDecimal P_75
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
        /// Sums the three P_76 inputs under key 52. P_78 and P_79 both read it.
        /// </summary>
        public override Common.Forms.NullableDecimal P_76
        {
            get
            {
                if (_internalCache.ContainsKey(52))
                {
                    return _internalCache[52];
                }
                return _internalCache[52] = new(FieldType.Currency, P_76_zPIT11_inne + P_76_zPIT11_czescF + P_76_zPIT40A11A);
            }
        }

        public override Common.Forms.NullableDecimal P_76_zPIT11_czescF
        {
            get
            {
                return _p_76_zPIT11_czescF;
            }
            set
            {
                _p_76_zPIT11_czescF = value;
            }
        }

        public override Common.Forms.NullableDecimal P_76_zPIT11_inne
        {
            get
            {
                return _p_76_zPIT11_inne;
            }
            set
            {
                _p_76_zPIT11_inne = value;
            }
        }

        public override Common.Forms.NullableDecimal P_76_zPIT40A11A
        {
            get
            {
                return _p_76_zPIT40A11A;
            }
            set
            {
                _p_76_zPIT40A11A = value;
            }
        }

        /// <summary>
        /// Stored input set against P_76 by P_78 and P_79.
        /// </summary>
        public override Common.Forms.NullableDecimal P_77
        {
            get
            {
                return _p_77;
            }
            set
            {
                _p_77 = value;
            }
        }

        /// <summary>
        /// Editable under key 53. It passes P_76 - P_77 to APit.MAX with null, and P_79 passes P_77
        /// - P_76. Example: P_76 600 and P_77 900 give -300 here and 300 in P_79.
        /// </summary>
        public override Common.Forms.NullableDecimal P_78
        {
            get
            {
                if (_internalCache.ContainsKey(53))
                {
                    return _internalCache[53];
                }
                if (_p_78.hasValue || !string.IsNullOrEmpty(_p_78.text))
                {
                    return _p_78;
                }
                return _internalCache[53] = new(FieldType.Currency, APit.MAX(P_76 - P_77, null));
            }
            set
            {
                _p_78 = value;
            }
        }

        /// <summary>
        /// Mirror of P_78 under key 54, with null as the first APit.MAX argument.
        /// </summary>
        public override Common.Forms.NullableDecimal P_79
        {
            get
            {
                if (_internalCache.ContainsKey(54))
                {
                    return _internalCache[54];
                }
                if (_p_79.hasValue || !string.IsNullOrEmpty(_p_79.text))
                {
                    return _p_79;
                }
                return _internalCache[54] = new(FieldType.Currency, APit.MAX(null, P_77 - P_76));
            }
            set
            {
                _p_79 = value;
            }
        }

        /// <summary>
        /// Sums ten inputs under key 55, mixing zPIT11 and zPIT40A11A sources. Adding a source
        /// means extending this one expression, because no other property here adds them up.
        /// </summary>
        public override Common.Forms.NullableDecimal P_80
        {
            get
            {
                if (_internalCache.ContainsKey(55))
                {
                    return _internalCache[55];
                }
                return _internalCache[55] = new(FieldType.Currency, P_80_zPIT11_prakt + P_80_zPIT11_prakt_26 + P_80_zPIT11_mac + P_80_zPIT11_mac_26 + P_80_zPIT11_mac_E + P_80_zPIT40A11A_mac_26 + P_80_zPIT40A11A_mac_E + P_80_zPIT40A11A_mac + P_80_zPIT11_inne + P_80_zPIT40A11A);
            }
        }
    }
}
