/*
 * Computes one block of the PIT_36 form's fields as read-only properties, built from settable
 * backing fields, flags and values defined in other parts of the class. Most computed getters
 * store their NullableDecimal in _internalCache under a fixed integer key (23 to 48 here). A field
 * is therefore calculated once and then reused by every field that depends on it. Many fields
 * split into _s1 and _s3 parts whose sum is the main field. Each part is capped by what remains of
 * a shared pool after earlier fields took their share, so the fields form an ordered chain. P_79,
 * P_80, P_85 and P_87 also accept a typed-in value that is returned instead of the computed one.
 */
using Common.Forms;

namespace Model.Forms
{
  public partial class PIT_36 : PIT_36_dummy
  {
    public override NullableDecimal P_71_s3
    {
      get
      {
        // A hit returns the stored object without reading any inputs again. None of the setters in
        // this file remove entries from _internalCache.
        if (_internalCache.ContainsKey(23))
        {
          return _internalCache[23];
        }

        // Passes two values to APit.MIN: the P_67_50_udzial_s3 income for Praktyki combined with
        // Do26, and the P_67_50_pozostalo_s3 pool left after P_67_s3z, P_67_s3a and P_69_s3.
        // P_73_s3 and P_75_s3 subtract this result in turn, so reading either of them evaluates
        // and caches this field first.
        return _internalCache[23] = new(FieldType.Currency, APit.MIN(P_67_50_udzial_s3.Przychod(Przychod.Praktyki | Przychod.Do26), (P_67_50_pozostalo_s3 - P_67_s3z - P_67_s3a - P_69_s3)));
      }
    }

    public override NullableDecimal P_71_zPIT11
    {
      get
      {
        return _p_71_zPIT11;
      }
      set
      {
        _p_71_zPIT11 = value;
      }
    }
    /// <summary>
    /// Alias with no cache entry of its own. It returns P_72, so it shares the entry under key 24.
    /// </summary>
    public override NullableDecimal MalzonekPrzychodAlt3
    {
      get
      {
        return P_72;
      }
    }

    public override NullableDecimal P_72
    {
      get
      {
        if (_internalCache.ContainsKey(24))
        {
          return _internalCache[24];
        }

        // Each part caches itself under keys 25 and 26, so reading this total fills all three
        // entries.
        return _internalCache[24] = new(FieldType.Currency, (P_72_s1 + P_72_s3));
      }
    }

    public override NullableDecimal P_72_s1
    {
      get
      {
        if (_internalCache.ContainsKey(25))
        {
          return _internalCache[25];
        }

        // When P_60 is set, P_72_zPIT11 is multiplied by P_68_51_udzial_s1 and passed through
        // APit.CEILING with 2. The result is then capped, via APit.MIN, at P_67_50_zwolnione_limit
        // less P_68_s1 and P_70_s1. For example, a limit of 20000 with P_68_s1 plus P_70_s1 at
        // 15000 leaves a cap of 5000.
        return _internalCache[25] = new(FieldType.Currency, APit.MIN(APit.IIF(P_60, APit.CEILING(P_72_zPIT11 * (P_68_51_udzial_s1), 2)), (P_67_50_zwolnione_limit - P_68_s1 - P_70_s1)));
      }
    }

    public override NullableDecimal P_72_s3
    {
      get
      {
        if (_internalCache.ContainsKey(26))
        {
          return _internalCache[26];
        }

        // Same shape as P_71_s3, but on the P_68_51 side: the Praktyki plus Do26 share of
        // P_68_51_udzial_s3, capped at P_68_51_pozostalo_s3 less P_68_s3z, P_68_s3a and P_70_s3.
        return _internalCache[26] = new(FieldType.Currency, APit.MIN(P_68_51_udzial_s3.Przychod(Przychod.Praktyki | Przychod.Do26), (P_68_51_pozostalo_s3 - P_68_s3z - P_68_s3a - P_70_s3)));
      }
    }

    public override NullableDecimal P_72_zPIT11
    {
      get
      {
        return _p_72_zPIT11;
      }
      set
      {
        _p_72_zPIT11 = value;
      }
    }
    /// <summary>
    /// Alias with no cache entry of its own. It returns P_73 and shares key 27.
    /// </summary>
    public override NullableDecimal MelsarelPrzychodAlt4
    {
      get
      {
        return P_73;
      }
    }

    public override NullableDecimal P_73
    {
      get
      {
        if (_internalCache.ContainsKey(27))
        {
          return _internalCache[27];
        }

        // Reading this total evaluates and caches P_73_s1 and P_73_s3 under keys 28 and 29.
        return _internalCache[27] = new(FieldType.Currency, (P_73_s1 + P_73_s3));
      }
    }

    public override NullableDecimal P_73_s1
    {
      get
      {
        if (_internalCache.ContainsKey(28))
        {
          return _internalCache[28];
        }

        // Sums nine terms. Each is multiplied by P_67_50_udzial_s1 and passed through APit.CEILING
        // with 2 on its own, so rounding happens per term rather than on the sum. P_59 gates the
        // zPIT11, _26 and mac_26 amounts. P_61, P_63 and P_65 gate the P, 4 and E amounts.
        // P_73_zPIT11_2 counts under any of P_61, P_63 or P_65. P_133_zPIT40A11A_mac counts under
        // P_61 or P_63, and mac_E under P_65. The sum is capped at P_67_50_zwolnione_limit less
        // P_67_s1, P_69_s1 and P_71_s1.
        return _internalCache[28] = new(FieldType.Currency, APit.MIN(APit.IIF(P_59, APit.CEILING(P_73_zPIT11 * (P_67_50_udzial_s1), 2)) + APit.IIF(P_61 || P_63 || P_65, APit.CEILING(P_73_zPIT11_2 * (P_67_50_udzial_s1), 2)) + APit.IIF(P_59, APit.CEILING(P_73_zPIT40A11A_26 * (P_67_50_udzial_s1), 2)) + APit.IIF(P_61, APit.CEILING(P_73_zPIT40A11A_P * (P_67_50_udzial_s1), 2)) + APit.IIF(P_63, APit.CEILING(P_73_zPIT40A11A_4 * (P_67_50_udzial_s1), 2)) + APit.IIF(P_65, APit.CEILING(P_73_zPIT40A11A_E * (P_67_50_udzial_s1), 2)) + APit.IIF(P_59, APit.CEILING(P_133_zPIT40A11A_mac_26 * (P_67_50_udzial_s1), 2)) + APit.IIF(P_61 || P_63, APit.CEILING(P_133_zPIT40A11A_mac * (P_67_50_udzial_s1), 2)) + APit.IIF(P_65, APit.CEILING(P_133_zPIT40A11A_mac_E * (P_67_50_udzial_s1), 2)), (P_67_50_zwolnione_limit - P_67_s1 - P_69_s1 - P_71_s1)));
      }
    }

    public override NullableDecimal P_73_s3
    {
      get
      {
        if (_internalCache.ContainsKey(29))
        {
          return _internalCache[29];
        }

        // Adds three Macierz slices of P_67_50_udzial_s3: combined with Do26, alone, and combined
        // with Emer. It then caps the sum at the pool left after P_67_s3z, P_67_s3a, P_69_s3 and
        // P_71_s3. Example: slices of 2000, 3000 and 0 against a remaining pool of 4000 give 4000.
        return _internalCache[29] = new(FieldType.Currency, APit.MIN((P_67_50_udzial_s3.Przychod(Przychod.Macierz | Przychod.Do26) + P_67_50_udzial_s3.Przychod(Przychod.Macierz) + P_67_50_udzial_s3.Przychod(Przychod.Macierz | Przychod.Emer)), (P_67_50_pozostalo_s3 - P_67_s3z - P_67_s3a - P_69_s3 - P_71_s3)));
      }
    }

    public override NullableDecimal P_73_zPIT11
    {
      get
      {
        return _p_73_zPIT11;
      }
      set
      {
        _p_73_zPIT11 = value;
      }
    }
    public override NullableDecimal P_73_zPIT11_2
    {
      get
      {
        return _p_73_zPIT11_2;
      }
      set
      {
        _p_73_zPIT11_2 = value;
      }
    }
    public override NullableDecimal P_73_zPIT40A11A_4
    {
      get
      {
        return _p_73_zPIT40A11A_4;
      }
      set
      {
        _p_73_zPIT40A11A_4 = value;
      }
    }
    public override NullableDecimal P_73_zPIT40A11A_26
    {
      get
      {
        return _p_73_zPIT40A11A_26;
      }
      set
      {
        _p_73_zPIT40A11A_26 = value;
      }
    }
    public override NullableDecimal P_73_zPIT40A11A_E
    {
      get
      {
        return _p_73_zPIT40A11A_E;
      }
      set
      {
        _p_73_zPIT40A11A_E = value;
      }
    }
    public override NullableDecimal P_73_zPIT40A11A_P
    {
      get
      {
        return _p_73_zPIT40A11A_P;
      }
      set
      {
        _p_73_zPIT40A11A_P = value;
      }
    }
    /// <summary>
    /// Alias with no cache entry of its own. It returns P_74 and shares key 30.
    /// </summary>
    public override NullableDecimal MalzonekPrzychodAlt4
    {
      get
      {
        return P_74;
      }
    }

    public override NullableDecimal P_74
    {
      get
      {
        if (_internalCache.ContainsKey(30))
        {
          return _internalCache[30];
        }

        // Reading this total evaluates and caches P_74_s1 and P_74_s3 under keys 31 and 32.
        return _internalCache[30] = new(FieldType.Currency, (P_74_s1 + P_74_s3));
      }
    }

    public override NullableDecimal P_74_s1
    {
      get
      {
        if (_internalCache.ContainsKey(31))
        {
          return _internalCache[31];
        }

        // Mirrors P_73_s1 on the P_68_51 side. It uses P_68_51_udzial_s1, the flags P_60, P_62,
        // P_64 and P_66, and the P_195 mac amounts. The cap is still P_67_50_zwolnione_limit, here
        // less P_68_s1, P_70_s1 and P_72_s1.
        return _internalCache[31] = new(FieldType.Currency, APit.MIN(APit.IIF(P_60, APit.CEILING(P_74_zPIT11 * (P_68_51_udzial_s1), 2)) + APit.IIF(P_62 || P_64 || P_66, APit.CEILING(P_74_zPIT11_2 * (P_68_51_udzial_s1), 2)) + APit.IIF(P_60, APit.CEILING(P_74_zPIT40A11A_26 * (P_68_51_udzial_s1), 2)) + APit.IIF(P_62, APit.CEILING(P_74_zPIT40A11A_P * (P_68_51_udzial_s1), 2)) + APit.IIF(P_64, APit.CEILING(P_74_zPIT40A11A_4 * (P_68_51_udzial_s1), 2)) + APit.IIF(P_66, APit.CEILING(P_74_zPIT40A11A_E * (P_68_51_udzial_s1), 2)) + APit.IIF(P_60, APit.CEILING(P_195_zPIT40A11A_mac_26 * (P_68_51_udzial_s1), 2)) + APit.IIF(P_62 || P_64, APit.CEILING(P_195_zPIT40A11A_mac * (P_68_51_udzial_s1), 2)) + APit.IIF(P_66, APit.CEILING(P_195_zPIT40A11A_mac_E * (P_68_51_udzial_s1), 2)), (P_67_50_zwolnione_limit - P_68_s1 - P_70_s1 - P_72_s1)));
      }
    }

    public override NullableDecimal P_74_s3
    {
      get
      {
        if (_internalCache.ContainsKey(32))
        {
          return _internalCache[32];
        }

        // Mirrors P_73_s3 using P_68_51_udzial_s3. The cap is P_68_51_pozostalo_s3 less P_68_s3z,
        // P_68_s3a, P_70_s3 and P_72_s3.
        return _internalCache[32] = new(FieldType.Currency, APit.MIN((P_68_51_udzial_s3.Przychod(Przychod.Macierz | Przychod.Do26) + P_68_51_udzial_s3.Przychod(Przychod.Macierz) + P_68_51_udzial_s3.Przychod(Przychod.Macierz | Przychod.Emer)), (P_68_51_pozostalo_s3 - P_68_s3z - P_68_s3a - P_70_s3 - P_72_s3)));
      }
    }

    public override NullableDecimal P_74_zPIT11
    {
      get
      {
        return _p_74_zPIT11;
      }
      set
      {
        _p_74_zPIT11 = value;
      }
    }
    public override NullableDecimal P_74_zPIT11_2
    {
      get
      {
        return _p_74_zPIT11_2;
      }
      set
      {
        _p_74_zPIT11_2 = value;
      }
    }
    public override NullableDecimal P_74_zPIT40A11A_4
    {
      get
      {
        return _p_74_zPIT40A11A_4;
      }
      set
      {
        _p_74_zPIT40A11A_4 = value;
      }
    }
    public override NullableDecimal P_74_zPIT40A11A_26
    {
      get
      {
        return _p_74_zPIT40A11A_26;
      }
      set
      {
        _p_74_zPIT40A11A_26 = value;
      }
    }
    public override NullableDecimal P_74_zPIT40A11A_E
    {
      get
      {
        return _p_74_zPIT40A11A_E;
      }
      set
      {
        _p_74_zPIT40A11A_E = value;
      }
    }
    public override NullableDecimal P_74_zPIT40A11A_P
    {
      get
      {
        return _p_74_zPIT40A11A_P;
      }
      set
      {
        _p_74_zPIT40A11A_P = value;
      }
    }
    public override NullableDecimal P_75
    {
      get
      {
        if (_internalCache.ContainsKey(33))
        {
          return _internalCache[33];
        }

        // When P_75_recznie is set, the manual amount goes through APit.MIN together with P_75_s3,
        // so it can lower the field but not raise it. Example: with P_75_s3 at 8000, a manual
        // 10000 gives 8000 and a manual 5000 gives 5000. The result is cached, so later reads keep
        // it.
        return _internalCache[33] = new(FieldType.Currency, APit.IIF(P_75_recznie, APit.MIN(P_75_recznieKwota, P_75_s3), P_75_s3));
      }
    }

    public override bool P_75_recznie
    {
      get
      {
        return _p_75_recznie;
      }
      set
      {
        _p_75_recznie = value;
      }
    }
    public override NullableDecimal P_75_recznieKwota
    {
      get
      {
        return _p_75_recznieKwota;
      }
      set
      {
        _p_75_recznieKwota = value;
      }
    }
    public override NullableDecimal P_75_s3
    {
      get
      {
        if (_internalCache.ContainsKey(34))
        {
          return _internalCache[34];
        }

        // The last link of the P_67_50 s3 chain. It takes the Dzialalnosc share and caps it at the
        // pool left after P_67_s3z, P_67_s3a, P_69_s3, P_71_s3 and P_73_s3. Reading it therefore
        // evaluates and caches every one of those fields.
        return _internalCache[34] = new(FieldType.Currency, APit.MIN(P_67_50_udzial_s3.Przychod(Przychod.Dzialalnosc), (P_67_50_pozostalo_s3 - P_67_s3z - P_67_s3a - P_69_s3 - P_71_s3 - P_73_s3)));
      }
    }

    public override NullableDecimal P_76
    {
      get
      {
        if (_internalCache.ContainsKey(35))
        {
          return _internalCache[35];
        }

        // Same manual-cap rule as P_75, applied to P_76_s3 with the P_76_recznie flag and amount.
        return _internalCache[35] = new(FieldType.Currency, APit.IIF(P_76_recznie, APit.MIN(P_76_recznieKwota, P_76_s3), P_76_s3));
      }
    }

    public override bool P_76_recznie
    {
      get
      {
        return _p_76_recznie;
      }
      set
      {
        _p_76_recznie = value;
      }
    }
    public override NullableDecimal P_76_recznieKwota
    {
      get
      {
        return _p_76_recznieKwota;
      }
      set
      {
        _p_76_recznieKwota = value;
      }
    }
    public override NullableDecimal P_76_s3
    {
      get
      {
        if (_internalCache.ContainsKey(36))
        {
          return _internalCache[36];
        }

        // The last link of the P_68_51 s3 chain. It takes the Dzialalnosc share capped at what
        // P_68_s3z, P_68_s3a, P_70_s3, P_72_s3 and P_74_s3 leave of P_68_51_pozostalo_s3.
        return _internalCache[36] = new(FieldType.Currency, APit.MIN(P_68_51_udzial_s3.Przychod(Przychod.Dzialalnosc), (P_68_51_pozostalo_s3 - P_68_s3z - P_68_s3a - P_70_s3 - P_72_s3 - P_74_s3)));
      }
    }

    /// <summary>
    /// A new object is built on each read and never cached. P_83 passes it to APit.MIN as the third
    /// bound.
    /// </summary>
    public override NullableDecimal P_83_autorskie_limit
    {
      get
      {
        return new(FieldType.Currency, new System.Decimal(120000));
      }
    }

    public override NullableDecimal P_77
    {
      get
      {
        if (_internalCache.ContainsKey(37))
        {
          return _internalCache[37];
        }

        // Adds the three P_77 zPIT11 amounts and the two P_67 zPIT11 amounts, removes P_67_s1 and
        // P_67_s3z, then adds the P_77_zPITZG total. Example: 50000 of P_77 amounts plus 10000 of
        // P_67 amounts, less 10000 of P_67_s1 and P_67_s3z, with zPITZG at 0, gives 50000.
        return _internalCache[37] = new(FieldType.Currency, ((P_77_zPIT11 + P_77_zPIT11_26 + P_77_zPIT11_E + P_67_zPIT11 + P_67_zPIT11_2 - P_67_s1 - P_67_s3z) + P_77_zPITZG));
      }
    }

    public override NullableDecimal P_77_zPIT11
    {
      get
      {
        return _p_77_zPIT11;
      }
      set
      {
        _p_77_zPIT11 = value;
      }
    }
    public override NullableDecimal P_77_zPIT11_26
    {
      get
      {
        return _p_77_zPIT11_26;
      }
      set
      {
        _p_77_zPIT11_26 = value;
      }
    }
    public override NullableDecimal P_77_zPIT11_E
    {
      get
      {
        return _p_77_zPIT11_E;
      }
      set
      {
        _p_77_zPIT11_E = value;
      }
    }
    public override NullableDecimal P_77_zPIT11_Ez
    {
      get
      {
        return _p_77_zPIT11_Ez;
      }
      set
      {
        _p_77_zPIT11_Ez = value;
      }
    }
    public override NullableDecimal P_77_zPITZG
    {
      get
      {
        if (_internalCache.ContainsKey(38))
        {
          return _internalCache[38];
        }

        // Sums P_9_pP over the items of _PIT_ZG through APit.SUMA and caches the total under key
        // 38.
        return _internalCache[38] = new(FieldType.Currency, APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_9_pP));
      }
    }

    public override NullableDecimal P_78
    {
      get
      {
        if (_internalCache.ContainsKey(39))
        {
          return _internalCache[39];
        }

        // The three zPIT11 amounts are first capped by one limit picked from two flags.
        // P_78_2umowy with P_78_Dojazd gives 5400, P_78_2umowy alone 4500, P_78_Dojazd alone 3600,
        // and neither 3000. When P_78_BiletyImienne is set, that capped amount goes through
        // APit.MAX with P_78_Bilety. The result is bounded by P_77, and P_78_zPITZG is added after
        // that bound. Example: 4000 reported under one contract without Dojazd gives 3000, and
        // with P_77 at 10000 the field stays at 3000 plus zPITZG.
        return _internalCache[39] = new(FieldType.Currency, APit.MIN(APit.MAX(APit.MIN((P_78_zPIT11_26 + P_78_zPIT11 + P_78_zPIT11_E), APit.IIF(P_78_2umowy, APit.IIF(P_78_Dojazd, P_78_2umowyDojazd_limit, P_78_2umowy_limit), APit.IIF(P_78_Dojazd, P_78_1umowaDojazd_limit, P_78_1umowa_limit))), APit.IIF(P_78_BiletyImienne, P_78_Bilety)), P_77) + P_78_zPITZG);
      }
    }

    /// <summary>
    /// These four limits are constants rebuilt on every read. Only P_78 chooses among them.
    /// </summary>
    public override NullableDecimal P_78_1umowaDojazd_limit
    {
      get
      {
        return new(FieldType.Currency, new System.Decimal(3600));
      }
    }

    public override NullableDecimal P_78_1umowa_limit
    {
      get
      {
        return new(FieldType.Currency, new System.Decimal(3000));
      }
    }

    public override bool P_78_2umowy
    {
      get
      {
        return _p_78_2umowy;
      }
      set
      {
        _p_78_2umowy = value;
      }
    }
    public override NullableDecimal P_78_2umowyDojazd_limit
    {
      get
      {
        return new(FieldType.Currency, new System.Decimal(5400));
      }
    }

    public override NullableDecimal P_78_2umowy_limit
    {
      get
      {
        return new(FieldType.Currency, new System.Decimal(4500));
      }
    }

    public override NullableDecimal P_78_Bilety
    {
      get
      {
        return _p_78_Bilety;
      }
      set
      {
        _p_78_Bilety = value;
      }
    }
    public override bool P_78_BiletyImienne
    {
      get
      {
        return _p_78_BiletyImienne;
      }
      set
      {
        _p_78_BiletyImienne = value;
      }
    }
    public override bool P_78_Dojazd
    {
      get
      {
        return _p_78_Dojazd;
      }
      set
      {
        _p_78_Dojazd = value;
      }
    }
    public override bool P_78_Rozlaka
    {
      get
      {
        return _p_78_Rozlaka;
      }
      set
      {
        _p_78_Rozlaka = value;
      }
    }
    public override NullableDecimal P_78_zPIT11
    {
      get
      {
        return _p_78_zPIT11;
      }
      set
      {
        _p_78_zPIT11 = value;
      }
    }
    public override NullableDecimal P_78_zPIT11_26
    {
      get
      {
        return _p_78_zPIT11_26;
      }
      set
      {
        _p_78_zPIT11_26 = value;
      }
    }
    public override NullableDecimal P_78_zPIT11_E
    {
      get
      {
        return _p_78_zPIT11_E;
      }
      set
      {
        _p_78_zPIT11_E = value;
      }
    }
    public override bool P_78_zPIT11_hider
    {
      get
      {
        // Evaluated on every read and never cached. It is true when any of P_77_zPIT11,
        // P_77_zPIT11_26 or P_77_zPIT11_Ez is above zero.
        return P_77_zPIT11 > 0M || P_77_zPIT11_26 > 0M || P_77_zPIT11_Ez > 0M;
      }
    }

    public override NullableDecimal P_78_zPITZG
    {
      get
      {
        if (_internalCache.ContainsKey(40))
        {
          return _internalCache[40];
        }

        // Sums P_9_kP over the items of _PIT_ZG. P_78 adds this total after its bound by P_77, so
        // it can lift P_78 above P_77.
        return _internalCache[40] = new(FieldType.Currency, APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_9_kP));
      }
    }

    public override NullableDecimal P_79
    {
      get
      {
        if (_internalCache.ContainsKey(41))
        {
          return _internalCache[41];
        }

        // The cache is checked before the typed-in value. A _p_79 with a value or non-empty text
        // is returned without being cached. Only when neither is present is the computed amount
        // stored.
        if (_p_79.hasValue || !string.IsNullOrEmpty(_p_79.text))
        {
          return _p_79;
        }

        // Passes P_77 plus P_82, less P_78 and P_83, to APit.MAX with null. P_80 gets the same
        // difference with the opposite sign. Example: P_77 at 60000, P_78 at 3000 and P_82 and
        // P_83 at 0 give 57000 here and -57000 in P_80.
        return _internalCache[41] = new(FieldType.Currency, APit.MAX(P_77 + P_82 - (P_78 + P_83), null));
      }
      set
      {
        _p_79 = value;
      }
    }

    public override NullableDecimal P_80
    {
      get
      {
        if (_internalCache.ContainsKey(42))
        {
          return _internalCache[42];
        }

        // Same precedence as P_79: cache first, then a typed-in _p_80, then the computed amount.
        if (_p_80.hasValue || !string.IsNullOrEmpty(_p_80.text))
        {
          return _p_80;
        }

        return _internalCache[42] = new(FieldType.Currency, APit.MAX(null, P_78 + P_83 - (P_77 + P_82)));
      }
      set
      {
        _p_80 = value;
      }
    }

    public override NullableDecimal P_81
    {
      get
      {
        if (_internalCache.ContainsKey(43))
        {
          return _internalCache[43];
        }

        // Built as FieldType.Integer rather than Currency. It sums the three P_81 zPIT11 amounts.
        return _internalCache[43] = new(FieldType.Integer, P_81_zPIT11 + P_81_zPIT11_26 + P_81_zPIT11_E);
      }
    }

    public override NullableDecimal P_81_zPIT11
    {
      get
      {
        return _p_81_zPIT11;
      }
      set
      {
        _p_81_zPIT11 = value;
      }
    }
    public override NullableDecimal P_81_zPIT11_26
    {
      get
      {
        return _p_81_zPIT11_26;
      }
      set
      {
        _p_81_zPIT11_26 = value;
      }
    }
    public override NullableDecimal P_81_zPIT11_E
    {
      get
      {
        return _p_81_zPIT11_E;
      }
      set
      {
        _p_81_zPIT11_E = value;
      }
    }
    public override NullableDecimal P_82
    {
      get
      {
        if (_internalCache.ContainsKey(44))
        {
          return _internalCache[44];
        }

        // Set only through P_83_Autorskie. It sums the three P_82 zPIT11 amounts and removes
        // P_67_s3a. Example: 40000 + 0 + 0 - 5000 gives 35000.
        return _internalCache[44] = new(FieldType.Currency, APit.IIF(P_83_Autorskie, P_82_zPIT11 + P_82_zPIT11_26 + P_82_zPIT11_E - P_67_s3a));
      }
    }

    public override NullableDecimal P_82_zPIT11
    {
      get
      {
        return _p_82_zPIT11;
      }
      set
      {
        _p_82_zPIT11 = value;
      }
    }
    public override NullableDecimal P_82_zPIT11_26
    {
      get
      {
        return _p_82_zPIT11_26;
      }
      set
      {
        _p_82_zPIT11_26 = value;
      }
    }
    public override NullableDecimal P_82_zPIT11_E
    {
      get
      {
        return _p_82_zPIT11_E;
      }
      set
      {
        _p_82_zPIT11_E = value;
      }
    }
    public override NullableDecimal P_82_zPIT11_Ez
    {
      get
      {
        return _p_82_zPIT11_Ez;
      }
      set
      {
        _p_82_zPIT11_Ez = value;
      }
    }
    public override NullableDecimal P_83
    {
      get
      {
        if (_internalCache.ContainsKey(45))
        {
          return _internalCache[45];
        }

        // Gated by P_83_Autorskie. APit.MIN takes three bounds: the reported zPIT11 costs, each
        // less the matching P_67_50_udzial_s3 Koszty share; half of P_82 after P_83_UbezpSpol; and
        // the 120000 limit. APit.MAX then compares that result with P_83_Udokumentowane. Example:
        // P_82 at 100000 and UbezpSpol at 10000 give a half of 45000. With net costs of 50000 the
        // minimum is 45000, and Udokumentowane at 30000 leaves 45000.
        return _internalCache[45] = new(FieldType.Currency, APit.IIF(P_83_Autorskie, APit.MAX(APit.MIN((P_83_zPIT11_26 - P_67_50_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor | Przychod.Do26) + P_83_zPIT11 - P_67_50_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor) + P_83_zPIT11_E - P_67_50_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor | Przychod.Emer)), (P_82 - P_83_UbezpSpol) / 2, P_83_autorskie_limit), P_83_Udokumentowane)));
      }
    }

    public override bool P_83_Autorskie
    {
      get
      {
        return _p_83_Autorskie;
      }
      set
      {
        _p_83_Autorskie = value;
      }
    }
    public override NullableDecimal P_83_UbezpSpol
    {
      get
      {
        return _p_83_UbezpSpol;
      }
      set
      {
        _p_83_UbezpSpol = value;
      }
    }
    public override NullableDecimal P_83_Udokumentowane
    {
      get
      {
        return _p_83_Udokumentowane;
      }
      set
      {
        _p_83_Udokumentowane = value;
      }
    }
    public override NullableDecimal P_83_zPIT11
    {
      get
      {
        return _p_83_zPIT11;
      }
      set
      {
        _p_83_zPIT11 = value;
      }
    }
    public override NullableDecimal P_83_zPIT11_26
    {
      get
      {
        return _p_83_zPIT11_26;
      }
      set
      {
        _p_83_zPIT11_26 = value;
      }
    }
    public override NullableDecimal P_83_zPIT11_E
    {
      get
      {
        return _p_83_zPIT11_E;
      }
      set
      {
        _p_83_zPIT11_E = value;
      }
    }
    public override NullableDecimal P_84
    {
      get
      {
        return _p_84;
      }
      set
      {
        _p_84 = value;
      }
    }

    public override NullableDecimal P_85
    {
      get
      {
        if (_internalCache.ContainsKey(46))
        {
          return _internalCache[46];
        }

        // Same precedence as P_79: a typed-in _p_85 wins unless the cache already holds key 46.
        // Otherwise P_84 is wrapped as Currency and cached.
        if (_p_85.hasValue || !string.IsNullOrEmpty(_p_85.text))
        {
          return _p_85;
        }

        return _internalCache[46] = new(FieldType.Currency, P_84);
      }
      set
      {
        _p_85 = value;
      }
    }

    public override NullableDecimal P_86
    {
      get
      {
        if (_internalCache.ContainsKey(47))
        {
          return _internalCache[47];
        }

        // FieldType.Integer. Each of P_86_zPIT40A and P_86_zPIT11A counts only when its own
        // rozlicza flag is set.
        return _internalCache[47] = new(FieldType.Integer, (APit.IIF(P_86_rozlicza_PIT40A, P_86_zPIT40A) + APit.IIF(P_86_rozlicza_PIT11A, P_86_zPIT11A)));
      }
    }

    public override bool P_86_rozlicza_PIT11A
    {
      get
      {
        return _p_86_rozlicza_PIT11A;
      }
      set
      {
        _p_86_rozlicza_PIT11A = value;
      }
    }
    public override bool P_86_rozlicza_PIT40A
    {
      get
      {
        return _p_86_rozlicza_PIT40A;
      }
      set
      {
        _p_86_rozlicza_PIT40A = value;
      }
    }
    public override NullableDecimal P_86_zPIT11A
    {
      get
      {
        return _p_86_zPIT11A;
      }
      set
      {
        _p_86_zPIT11A = value;
      }
    }
    public override NullableDecimal P_86_zPIT40A
    {
      get
      {
        return _p_86_zPIT40A;
      }
      set
      {
        _p_86_zPIT40A = value;
      }
    }

    public override NullableDecimal P_87
    {
      get
      {
        if (_internalCache.ContainsKey(48))
        {
          return _internalCache[48];
        }

        // A typed-in _p_87 takes precedence unless key 48 is already cached.
        if (_p_87.hasValue || !string.IsNullOrEmpty(_p_87.text))
        {
          return _p_87;
        }

        // Subtracts P_75 from P_87_zPITB and adds P_87_zPITZG. Reading this field evaluates the
        // whole P_67_50 s3 chain through P_75_s3. Example: 1000 - 300 + 0 gives 700.
        return _internalCache[48] = new(FieldType.Currency, P_87_zPITB - P_75 + P_87_zPITZG);
      }
      set
      {
        _p_87 = value;
      }
    }
  }
}
