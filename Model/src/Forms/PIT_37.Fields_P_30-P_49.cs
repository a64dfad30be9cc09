/*
 * Holds PIT_37 fields P_30 to P_49: a set of address strings whose Malzonek names alias numbered
 * fields, paired boolean flags, and two parallel chains of derived amounts that share out one
 * fixed limit. The first chain (P_42, P_44, P_46, P_48, switched by P_34, P_36, P_38, P_40) and
 * the second (P_43, P_45, P_47, P_49, switched by P_35, P_37, P_39, P_41) are built the same way,
 * and each subtracts from its own copy of the limit. In each chain a ratio scales the zPIT11 and
 * zPIT40A11A inputs into _s1 amounts, which claim the limit in field order. The _s3 amounts, read
 * from a PrzychodZwolniony breakdown, then claim whatever the _s1 amounts left, in a fixed order.
 * Each derived NullableDecimal is stored in _internalCache under its own integer key on first
 * read, and later reads return the stored value.
 */
using System.Xml.Serialization;

using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_37 : PIT_37_dummy
    {
        public override string P_30 { get => _p_30; set => _p_30 = value; }

        /// <summary>
        /// The Malzonek properties only forward to the numbered fields, so writing through either
        /// name changes the same backing field.
        /// </summary>
        public override string MalzonekNrLokalu { get => P_31; set => P_31 = value; }
        public override string P_31 { get => _p_31; set => _p_31 = value; }
        public override string MalzonekMiejscowosc { get => P_32; set => P_32 = value; }
        public override string P_32 { get => _p_32; set => _p_32 = value; }
        public override string MalzonekKodPocztowy { get => P_33; set => P_33 = value; }
        public override string P_33 { get => _p_33; set => _p_33 = value; }
        public override string MalzonekPoczta { get => P_33_poczta; set => P_33_poczta = value; }
        public override string P_33_poczta { get => _p_33_poczta; set => _p_33_poczta = value; }

        /// <summary>
        /// The even flags (P_34, P_36, P_38, P_40) select which inputs count in the P_42 to P_48
        /// chain, and the odd flags (P_35 to P_41) do the same for P_43 to P_49.
        /// </summary>
        public override bool P_34 { get => _p_34; set => _p_34 = value; }
        /// <summary>
        /// Setting a cb property to true also raises its plain flag, but setting it to false leaves
        /// the plain flag as it was, so a cb can switch its flag on and never off.
        /// </summary>
        public override bool P_34cb { get => _p_34cb; set { _p_34cb = value; if (_p_34cb) { P_34 = true; } } }
        public override bool P_35 { get => _p_35; set => _p_35 = value; }
        public override bool P_35cb { get => _p_35cb; set { _p_35cb = value; if (_p_35cb) { P_35 = true; } } }
        public override bool P_36 { get => _p_36; set => _p_36 = value; }
        public override bool P_36cb { get => _p_36cb; set { _p_36cb = value; if (_p_36cb) { P_36 = true; } } }
        public override bool P_37 { get => _p_37; set => _p_37 = value; }
        public override bool P_37cb { get => _p_37cb; set { _p_37cb = value; if (_p_37cb) { P_37 = true; } } }
        public override bool P_38 { get => _p_38; set => _p_38 = value; }
        public override bool P_38cb { get => _p_38cb; set { _p_38cb = value; if (_p_38cb) { P_38 = true; } } }
        public override bool P_39 { get => _p_39; set => _p_39 = value; }
        public override bool P_39cb { get => _p_39cb; set { _p_39cb = value; if (_p_39cb) { P_39 = true; } } }
        public override bool P_40 { get => _p_40; set => _p_40 = value; }
        public override bool P_40cb { get => _p_40cb; set { _p_40cb = value; if (_p_40cb) { P_40 = true; } } }
        public override bool P_41 { get => _p_41; set => _p_41 = value; }
        public override bool P_41cb { get => _p_41cb; set { _p_41cb = value; if (_p_41cb) { P_41 = true; } } }

        /// <summary>
        /// Read-only alias, so P_42 can be read under this name but not assigned through it.
        /// </summary>
        public override NullableDecimal MelsarelPrzychodAlt1 => P_42;
        public override NullableDecimal P_42
        {
            get
            {
                // Cache pattern used by every derived amount here: key 1 belongs only to P_42 and
                // keys 1 to 30 each map to one property. Reusing a key would make two properties
                // return each other's stored value. The setters in this file only assign backing
                // fields and leave _internalCache as it is, so a stored value keeps the inputs it
                // was first computed from.
                if (_internalCache.ContainsKey(1)) { return _internalCache[1]; }
                // The total is the scaled PIT-11 part plus the two _s3 parts that come from the
                // Praca entries of the breakdown (s3z, then s3a).
                return _internalCache[1] = new NullableDecimal(FieldType.Currency, P_42_s1 + P_42_s3z + P_42_s3a);
            }
        }
        
        /// <summary>
        /// True when any even flag that feeds the P_42 to P_48 chain is set.
        /// </summary>
        public override bool P_42_48_Zwolnienie => P_34 || P_36 || P_38 || P_40;

        public override NullableDecimal P_42_48_pozostalo
        {
            get
            {
                if (_internalCache.ContainsKey(2)) { return _internalCache[2]; }
                // What is left of the limit once every _s1 amount and every _s3 amount of this
                // chain has been taken. With the _s1 amounts at 0, s3z at 50,000 and P_44_s3 at
                // 35,528, it is 85,528 − 50,000 − 35,528 = 0.
                return _internalCache[2] = new NullableDecimal(FieldType.Currency, MAX(null, P_42_48_pozostalo_s3 - P_42_s3z - P_42_s3a - P_44_s3 - P_46_s3 - P_48_s3));
            }
        }

        public override NullableDecimal P_42_48_pozostalo_s3
        {
            get
            {
                if (_internalCache.ContainsKey(3)) { return _internalCache[3]; }
                // Pool left for the _s3 amounts: the limit less all four _s1 amounts of this
                // chain. Every _s3 cap below starts from this value, so the _s1 amounts always
                // take their share of the limit first.
                return _internalCache[3] = new NullableDecimal(FieldType.Currency, MAX(null, P_42_48_zwolnione_limit - P_42_s1 - P_44_s1 - P_46_s1 - P_48_s1));
            }
        }

        /// <summary>
        /// Scaling factor for the PIT-11 and PIT-40A/11A inputs. The divisor is the sum of the
        /// inputs whose flags are set, but never less than the limit, so the ratio is at most 1.
        /// For example, with P_34 set, P_42_zPIT11 = 60,000 and P_44_zPIT11 = 40,000, the ratio is
        /// 85,528 / 100,000 = 0.85528. If those inputs summed to 50,000, the divisor would be
        /// 85,528 and the ratio 1. The IIF fallback to 1 keeps the divisor non-zero when no inputs
        /// are set.
        /// </summary>
        public override NullableDecimal P_42_48_udzial_s1
        {
            get
            {
                if (_internalCache.ContainsKey(4)) { return _internalCache[4]; }
                return _internalCache[4] = new NullableDecimal(FieldType.Currency, P_42_48_zwolnione_limit / 
                                                               MAX( IIF(P_34, P_42_zPIT11 + P_44_zPIT11 + P_46_zPIT11 + P_48_zPIT11)
                                                                  + IIF(P_36 || P_38 || P_40, P_42_zPIT11_2 + P_44_zPIT11_2 + P_48_zPIT11_2)
                                                                  + IIF(P_34, P_48_zPIT40A11A_26)
                                                                  + IIF(P_36, P_48_zPIT40A11A_P)
                                                                  + IIF(P_38, P_48_zPIT40A11A_4)
                                                                  + IIF(P_40, P_48_zPIT40A11A_E)
                                                                  + IIF(P_34, P_82_zPIT40A11A_mac_26)
                                                                  + IIF(P_36 || P_38, P_82_zPIT40A11A_mac)
                                                                  + IIF(P_40, P_82_zPIT40A11A_mac_E)
                                                                  , IIF(P_42_48_zwolnione_limit>0, P_42_48_zwolnione_limit, 1)));
            }
        }

        /// <summary>
        /// Breakdown that the _s3 amounts query with combinations of Przychod flags; this file only
        /// reads it.
        /// </summary>
        public override PrzychodZwolniony<PIT_37> P_42_48_udzial_s3 => _p_42_48_udzial_s3;
        /// <summary>
        /// Fixed cap shared by both chains. It is built anew on each read and not cached, so each
        /// chain's subtractions start from the same 85,528.
        /// </summary>
        public override NullableDecimal P_42_48_zwolnione_limit => new NullableDecimal(FieldType.Currency, 85_528M);

        /// <summary>
        /// First claim on the limit: each selected input is scaled by P_42_48_udzial_s1 and rounded
        /// up to two decimals. With the example inputs, 60,000 × 0.85528 = 51,316.80, well under
        /// the 85,528 cap.
        /// </summary>
        public override NullableDecimal P_42_s1
        {
            get
            {
                if (_internalCache.ContainsKey(5)) { return _internalCache[5]; }
                return _internalCache[5] = new NullableDecimal(FieldType.Currency, MIN(  IIF(P_34, CEILING(P_42_zPIT11 * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_36 || P_38 || P_40, CEILING(P_42_zPIT11_2 * P_42_48_udzial_s1, 2))
                                                                  , P_42_48_zwolnione_limit));
            }
        }

        /// <summary>
        /// Third claim in the _s3 order. It counts the Praca|Autor entries only when P_58_Autorskie
        /// is set, and is capped by what s3z left of the _s3 pool.
        /// </summary>
        public override NullableDecimal P_42_s3a
        {
            get
            {
                if (_internalCache.ContainsKey(6)) { return _internalCache[6]; }
                return _internalCache[6] = new NullableDecimal(FieldType.Currency, MIN( IIF(P_58_Autorskie, P_42_48_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor | Przychod.Do26)
                                                                                     + P_42_48_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor)
                                                                                     + P_42_48_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor | Przychod.Emer))
                                                                 , P_42_48_pozostalo_s3 - P_42_s3z));
            }
        }

        /// <summary>
        /// First claim on the _s3 pool: the Praca entries (plain, Do26, Emer), cut down to
        /// P_42_48_pozostalo_s3. With no _s1 amounts and 50,000 of Praca entries, it is 50,000.
        /// </summary>
        public override NullableDecimal P_42_s3z
        {
            get
            {
                if (_internalCache.ContainsKey(7)) { return _internalCache[7]; }
                return _internalCache[7] = new NullableDecimal(FieldType.Currency, MIN( P_42_48_udzial_s3.Przychod(Przychod.Praca | Przychod.Do26)
                                                                 + P_42_48_udzial_s3.Przychod(Przychod.Praca)
                                                                 + P_42_48_udzial_s3.Przychod(Przychod.Praca | Przychod.Emer), P_42_48_pozostalo_s3));
            }
        }

        /// <summary>
        /// Inputs that P_42_48_udzial_s1 and P_42_s1 read; P_34 gates the plain one and P_36, P_38
        /// or P_40 gate the _2 one.
        /// </summary>
        public override NullableDecimal P_42_zPIT11 { get => _p_42_zPIT11; set => _p_42_zPIT11 = value; }
        public override NullableDecimal P_42_zPIT11_2 { get => _p_42_zPIT11_2; set => _p_42_zPIT11_2 = value; }

        public override NullableDecimal MalzonekPrzychodAlt1 => P_43;
        /// <summary>
        /// Same structure as P_42, but for the second chain, which uses the odd flags and its own
        /// _s1 and _s3 amounts.
        /// </summary>
        public override NullableDecimal P_43
        {
            get
            {
                if (_internalCache.ContainsKey(8)) { return _internalCache[8]; }
                return _internalCache[8] = new NullableDecimal(FieldType.Currency, P_43_s1 + P_43_s3z + P_43_s3a);
            }
        }

        /// <summary>
        /// True when any odd flag that feeds the P_43 to P_49 chain is set.
        /// </summary>
        public override bool P_43_49_Zwolnienie => P_35 || P_37 || P_39 || P_41;

        public override NullableDecimal P_43_49_pozostalo
        {
            get
            {
                if (_internalCache.ContainsKey(9)) { return _internalCache[9]; }
                // Counterpart of P_42_48_pozostalo: what is left of this chain's limit after all
                // its _s1 and _s3 amounts.
                return _internalCache[9] = new NullableDecimal(FieldType.Currency, MAX(null, P_43_49_pozostalo_s3 - P_43_s3z - P_43_s3a - P_45_s3 - P_47_s3 - P_49_s3));
            }
        }

        public override NullableDecimal P_43_49_pozostalo_s3
        {
            get
            {
                if (_internalCache.ContainsKey(10)) { return _internalCache[10]; }
                // This chain starts again from the full P_42_48_zwolnione_limit and ignores the
                // first chain's amounts, so each chain can use the whole cap.
                return _internalCache[10] = new NullableDecimal(FieldType.Currency, MAX(null, P_42_48_zwolnione_limit - P_43_s1 - P_45_s1 - P_47_s1 - P_49_s1));
            }
        }

        /// <summary>
        /// Same ratio as P_42_48_udzial_s1, built from the P_43 to P_49 inputs and the P_119
        /// values, and never above 1 because its divisor is at least the limit.
        /// </summary>
        public override NullableDecimal P_43_49_udzial_s1
        {
            get
            {
                if (_internalCache.ContainsKey(11)) { return _internalCache[11]; }
                return _internalCache[11] = new NullableDecimal(FieldType.Currency, P_42_48_zwolnione_limit / 
                                                               MAX( IIF(P_35, P_43_zPIT11 + P_45_zPIT11 + P_47_zPIT11 + P_49_zPIT11)
                                                                  + IIF(P_37 || P_39 || P_41, P_43_zPIT11_2 + P_45_zPIT11_2 + P_49_zPIT11_2)
                                                                  + IIF(P_35, P_49_zPIT40A11A_26)
                                                                  + IIF(P_37, P_49_zPIT40A11A_P)
                                                                  + IIF(P_39, P_49_zPIT40A11A_4)
                                                                  + IIF(P_41, P_49_zPIT40A11A_E)
                                                                  + IIF(P_35, P_119_zPIT40A11A_mac_26)
                                                                  + IIF(P_37 || P_39, P_119_zPIT40A11A_mac)
                                                                  + IIF(P_41, P_119_zPIT40A11A_mac_E)
                                                                  , IIF(P_42_48_zwolnione_limit>0, P_42_48_zwolnione_limit, 1)));
            }
        }

        /// <summary>
        /// Breakdown queried by the _s3 amounts of the second chain.
        /// </summary>
        public override PrzychodZwolniony<PIT_37> P_43_49_udzial_s3 => _p_43_49_udzial_s3;

        /// <summary>
        /// First claim on this chain's limit; it is rounded up to two decimals per term and capped
        /// at the full limit.
        /// </summary>
        public override NullableDecimal P_43_s1
        {
            get
            {
                if (_internalCache.ContainsKey(12)) { return _internalCache[12]; }
                return _internalCache[12] = new NullableDecimal(FieldType.Currency, MIN(  IIF(P_35, CEILING(P_43_zPIT11 * P_43_49_udzial_s1, 2))
                                                                   + IIF(P_37 || P_39 || P_41, CEILING(P_43_zPIT11_2 * P_43_49_udzial_s1, 2))
                                                                   , P_42_48_zwolnione_limit));
            }
        }

        /// <summary>
        /// Counts the Praca|Autor entries only when P_95_Autorskie is set, and is capped by the
        /// pool that P_43_s3z left.
        /// </summary>
        public override NullableDecimal P_43_s3a
        {
            get
            {
                if (_internalCache.ContainsKey(13)) { return _internalCache[13]; }
                return _internalCache[13] = new NullableDecimal(FieldType.Currency, MIN( IIF(P_95_Autorskie, P_43_49_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor | Przychod.Do26)
                                                                                       + P_43_49_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor)
                                                                                       + P_43_49_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor | Przychod.Emer))
                                                                  , P_43_49_pozostalo_s3 - P_43_s3z));
            }
        }

        /// <summary>
        /// First claim on this chain's _s3 pool, taken from the Praca entries.
        /// </summary>
        public override NullableDecimal P_43_s3z
        {
            get
            {
                if (_internalCache.ContainsKey(14)) { return _internalCache[14]; }
                return _internalCache[14] =
                   new NullableDecimal(FieldType.Currency, MIN(  P_43_49_udzial_s3.Przychod(Przychod.Praca | Przychod.Do26)
                                                     + P_43_49_udzial_s3.Przychod(Przychod.Praca)
                                                     + P_43_49_udzial_s3.Przychod(Przychod.Praca | Przychod.Emer), P_43_49_pozostalo_s3));
            }
        }

        /// <summary>
        /// Inputs that P_43_49_udzial_s1 and P_43_s1 read, gated by P_35 and by P_37, P_39 or P_41
        /// respectively.
        /// </summary>
        public override NullableDecimal P_43_zPIT11 { get => _p_43_zPIT11; set => _p_43_zPIT11 = value; }
        public override NullableDecimal P_43_zPIT11_2 { get => _p_43_zPIT11_2; set => _p_43_zPIT11_2 = value; }

        public override NullableDecimal MelsarelPrzychodAlt2 => P_44;
        /// <summary>
        /// Total of the scaled PIT-11 part and the Zlecenie part of the breakdown.
        /// </summary>
        public override NullableDecimal P_44
        {
            get
            {
                if (_internalCache.ContainsKey(15)) { return _internalCache[15]; }
                return _internalCache[15] = new NullableDecimal(FieldType.Currency, P_44_s1 + P_44_s3);
            }
        }

        /// <summary>
        /// Second claim on the limit. The cap subtracts P_42_s1, so the rounded-up shares cannot
        /// push the chain past the limit. In the example, 40,000 × 0.85528 = 34,211.20 and the cap
        /// is 85,528 − 51,316.80 = 34,211.20, which leaves 0 for the _s3 pool.
        /// </summary>
        public override NullableDecimal P_44_s1
        {
            get
            {
                if (_internalCache.ContainsKey(16)) { return _internalCache[16]; }
                return _internalCache[16] = new NullableDecimal(FieldType.Currency, MIN(  IIF(P_34, CEILING(P_44_zPIT11 * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_36 || P_38 || P_40, CEILING(P_44_zPIT11_2 * P_42_48_udzial_s1, 2)) 
                                                                  , P_42_48_zwolnione_limit - P_42_s1));
            }
        }

        /// <summary>
        /// Fourth claim in the _s3 order: the Zlecenie entries, capped by the pool less s3z and
        /// s3a. With an 85,528 pool, s3z at 50,000, s3a at 0 and 40,000 of Zlecenie entries, it is
        /// 35,528.
        /// </summary>
        public override NullableDecimal P_44_s3
        {
            get
            {
                if (_internalCache.ContainsKey(17)) { return _internalCache[17]; }
                return _internalCache[17] = new NullableDecimal(FieldType.Currency, MIN( P_42_48_udzial_s3.Przychod(Przychod.Zlecenie | Przychod.Do26)
                                                                 + P_42_48_udzial_s3.Przychod(Przychod.Zlecenie)
                                                                 + P_42_48_udzial_s3.Przychod(Przychod.Zlecenie | Przychod.Emer)
                                                                , P_42_48_pozostalo_s3 - P_42_s3z - P_42_s3a));
            }
        }

        /// <summary>
        /// Inputs that P_42_48_udzial_s1 and P_44_s1 read.
        /// </summary>
        public override NullableDecimal P_44_zPIT11 { get => _p_44_zPIT11; set => _p_44_zPIT11 = value; }
        public override NullableDecimal P_44_zPIT11_2 { get => _p_44_zPIT11_2; set => _p_44_zPIT11_2 = value; }

        public override NullableDecimal MalzonekPrzychodAlt2 => P_45;
        /// <summary>
        /// Second-chain counterpart of P_44.
        /// </summary>
        public override NullableDecimal P_45
        {
            get
            {
                if (_internalCache.ContainsKey(18)) { return _internalCache[18]; }
                return _internalCache[18] = new NullableDecimal(FieldType.Currency, P_45_s1 + P_45_s3);
            }
        }

        /// <summary>
        /// Capped by the limit less P_43_s1, so the second _s1 amount only gets what the first
        /// left.
        /// </summary>
        public override NullableDecimal P_45_s1
        {
            get
            {
                if (_internalCache.ContainsKey(19)) { return _internalCache[19]; }
                return _internalCache[19] = new NullableDecimal(FieldType.Currency, MIN( IIF(P_35, CEILING(P_45_zPIT11 * P_43_49_udzial_s1, 2))
                                                                  + IIF(P_37 || P_39 || P_41, CEILING(P_45_zPIT11_2 * P_43_49_udzial_s1, 2))
                                                                  , P_42_48_zwolnione_limit - P_43_s1));
            }
        }

        /// <summary>
        /// Zlecenie entries for the second chain, capped after P_43_s3z and P_43_s3a.
        /// </summary>
        public override NullableDecimal P_45_s3
        {
            get
            {
                if (_internalCache.ContainsKey(20)) { return _internalCache[20]; }
                return _internalCache[20] = new NullableDecimal(FieldType.Currency, MIN( P_43_49_udzial_s3.Przychod(Przychod.Zlecenie | Przychod.Do26)
                                                                 + P_43_49_udzial_s3.Przychod(Przychod.Zlecenie)
                                                                 + P_43_49_udzial_s3.Przychod(Przychod.Zlecenie | Przychod.Emer)
                                                                , P_43_49_pozostalo_s3 - P_43_s3z - P_43_s3a));
            }
        }

        /// <summary>
        /// Inputs that P_43_49_udzial_s1 and P_45_s1 read.
        /// </summary>
        public override NullableDecimal P_45_zPIT11 { get => _p_45_zPIT11; set => _p_45_zPIT11 = value; }
        public override NullableDecimal P_45_zPIT11_2 { get => _p_45_zPIT11_2; set => _p_45_zPIT11_2 = value; }

        public override NullableDecimal MelsarelPrzychodAlt3 => P_46;
        /// <summary>
        /// Total of the scaled PIT-11 part and the Praktyki part.
        /// </summary>
        public override NullableDecimal P_46
        {
            get
            {
                if (_internalCache.ContainsKey(21)) { return _internalCache[21]; }
                return _internalCache[21] = new NullableDecimal(FieldType.Currency, P_46_s1 + P_46_s3);
            }
        }

        /// <summary>
        /// Only the P_34-gated input counts here, because P_46 has no _2 counterpart. The cap
        /// removes the two earlier _s1 amounts.
        /// </summary>
        public override NullableDecimal P_46_s1
        {
            get
            {
                if (_internalCache.ContainsKey(22)) { return _internalCache[22]; }
                return _internalCache[22] = new NullableDecimal(FieldType.Currency, MIN(IIF(P_34, CEILING(P_46_zPIT11 * P_42_48_udzial_s1, 2)),
                                                                   P_42_48_zwolnione_limit - P_42_s1 - P_44_s1));
            }
        }

        /// <summary>
        /// Reads just the Praktyki|Do26 combination and takes what is left after s3z, s3a and
        /// P_44_s3.
        /// </summary>
        public override NullableDecimal P_46_s3
        {
            get
            {
                if (_internalCache.ContainsKey(23)) { return _internalCache[23]; }
                return _internalCache[23] = new NullableDecimal(FieldType.Currency, MIN(  P_42_48_udzial_s3.Przychod(Przychod.Praktyki | Przychod.Do26),
                                                                    P_42_48_pozostalo_s3 - P_42_s3z - P_42_s3a - P_44_s3));
            }
        }

        /// <summary>
        /// Input that P_42_48_udzial_s1 and P_46_s1 read, counted only under P_34.
        /// </summary>
        public override NullableDecimal P_46_zPIT11 { get => _p_46_zPIT11; set => _p_46_zPIT11 = value; }

        public override NullableDecimal MalzonekPrzychodAlt3 => P_47;
        /// <summary>
        /// Second-chain counterpart of P_46.
        /// </summary>
        public override NullableDecimal P_47
        {
            get
            {
                if (_internalCache.ContainsKey(24)) { return _internalCache[24]; }
                return _internalCache[24] = new NullableDecimal(FieldType.Currency, P_47_s1 + P_47_s3);
            }
        }

        /// <summary>
        /// Only the P_35-gated input counts, and the cap removes P_43_s1 and P_45_s1.
        /// </summary>
        public override NullableDecimal P_47_s1
        {
            get
            {
                if (_internalCache.ContainsKey(25)) { return _internalCache[25]; }
                return _internalCache[25] = new NullableDecimal(FieldType.Currency, MIN(IIF(P_35, CEILING(P_47_zPIT11 * P_43_49_udzial_s1, 2)),
                                                                   P_42_48_zwolnione_limit - P_43_s1 - P_45_s1));
            }
        }

        /// <summary>
        /// Praktyki|Do26 entries for the second chain, taken after the Praca and Zlecenie parts.
        /// </summary>
        public override NullableDecimal P_47_s3
        {
            get
            {
                if (_internalCache.ContainsKey(26)) { return _internalCache[26]; }
                return _internalCache[26] = new NullableDecimal(FieldType.Currency, MIN(P_43_49_udzial_s3.Przychod(Przychod.Praktyki | Przychod.Do26),
                                                                 P_43_49_pozostalo_s3 - P_43_s3z - P_43_s3a - P_45_s3));
            }
        }

        /// <summary>
        /// Input that P_43_49_udzial_s1 and P_47_s1 read, counted only under P_35.
        /// </summary>
        public override NullableDecimal P_47_zPIT11 { get => _p_47_zPIT11; set => _p_47_zPIT11 = value; }

        public override NullableDecimal MelsarelPrzychodAlt4 => P_48;
        /// <summary>
        /// Total of the scaled PIT-11 and PIT-40A/11A part and the Macierz part.
        /// </summary>
        public override NullableDecimal P_48
        {
            get
            {
                if (_internalCache.ContainsKey(27)) { return _internalCache[27]; }
                return _internalCache[27] = new NullableDecimal(FieldType.Currency, P_48_s1 + P_48_s3);
            }
        }

        /// <summary>
        /// Last claim on the limit. It scales all nine sources that enter the ratio's divisor,
        /// under the same flags, so if every earlier cap holds, the _s1 amounts of the chain add up
        /// to at most the limit. Its cap removes all three earlier _s1 amounts.
        /// </summary>
        public override NullableDecimal P_48_s1
        {
            get
            {
                if (_internalCache.ContainsKey(28)) { return _internalCache[28]; }
                return _internalCache[28] = new NullableDecimal(FieldType.Currency, MIN(  IIF(P_34, CEILING(P_48_zPIT11 * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_36 || P_38 || P_40, CEILING(P_48_zPIT11_2 * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_34, CEILING(P_48_zPIT40A11A_26 * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_36, CEILING(P_48_zPIT40A11A_P * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_38, CEILING(P_48_zPIT40A11A_4 * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_40, CEILING(P_48_zPIT40A11A_E * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_34, CEILING(P_82_zPIT40A11A_mac_26 * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_36 || P_38, CEILING(P_82_zPIT40A11A_mac * P_42_48_udzial_s1, 2))
                                                                  + IIF(P_40, CEILING(P_82_zPIT40A11A_mac_E * P_42_48_udzial_s1, 2))
                                                                  , P_42_48_zwolnione_limit - P_42_s1 - P_44_s1 - P_46_s1));
            }
        }

        /// <summary>
        /// Last claim on the _s3 pool: the Macierz entries, after every other _s3 amount of this
        /// chain has been taken.
        /// </summary>
        public override NullableDecimal P_48_s3
        {
            get
            {
                if (_internalCache.ContainsKey(29)) { return _internalCache[29]; }
                return _internalCache[29] = new NullableDecimal(FieldType.Currency, MIN( P_42_48_udzial_s3.Przychod(Przychod.Macierz | Przychod.Do26)
                                                                 + P_42_48_udzial_s3.Przychod(Przychod.Macierz)
                                                                 + P_42_48_udzial_s3.Przychod(Przychod.Macierz | Przychod.Emer)
                                                                , P_42_48_pozostalo_s3 - P_42_s3z - P_42_s3a - P_44_s3 - P_46_s3));
            }
        }

        /// <summary>
        /// Inputs for P_42_48_udzial_s1 and P_48_s1, each gated by its own flag: _26 by P_34, _P by
        /// P_36, _4 by P_38 and _E by P_40.
        /// </summary>
        public override NullableDecimal P_48_zPIT11 { get => _p_48_zPIT11; set => _p_48_zPIT11 = value; }
        public override NullableDecimal P_48_zPIT11_2 { get => _p_48_zPIT11_2; set => _p_48_zPIT11_2 = value; }
        public override NullableDecimal P_48_zPIT40A11A_4 { get => _p_48_zPIT40A11A_4; set => _p_48_zPIT40A11A_4 = value; }
        public override NullableDecimal P_48_zPIT40A11A_26 { get => _p_48_zPIT40A11A_26; set => _p_48_zPIT40A11A_26 = value; }
        public override NullableDecimal P_48_zPIT40A11A_E { get => _p_48_zPIT40A11A_E; set => _p_48_zPIT40A11A_E = value; }
        public override NullableDecimal P_48_zPIT40A11A_P { get => _p_48_zPIT40A11A_P; set => _p_48_zPIT40A11A_P = value; }

        public override NullableDecimal MalzonekPrzychodAlt4 => P_49;
        /// <summary>
        /// Second-chain counterpart of P_48, stored under key 30.
        /// </summary>
        public override NullableDecimal P_49
        {
            get
            {
                if (_internalCache.ContainsKey(30)) { return _internalCache[30]; }
                return _internalCache[30] = new NullableDecimal(FieldType.Currency, P_49_s1 + P_49_s3);
            }
        }
    }
}
