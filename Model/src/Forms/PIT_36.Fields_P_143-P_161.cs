/*
 * Supplies the PIT_36 field properties from P_143 to P_161 as overrides of PIT_36_dummy. Input
 * properties only wrap a backing field. Derived properties build a Currency NullableDecimal from
 * other properties and from the _PIT_Z, _PIT_B, _PIT_ZG and _PIT_DS collections, then store it in
 * _internalCache under a fixed integer key, using keys 108 through 131 once each. Some derived
 * properties also have a setter, and a stored value there replaces the formula. Derived getters
 * read each other, so reading P_145, P_149 or P_157 can fill other cache entries as a side effect.
 */
using Common.Forms;
namespace Model.Forms;

public partial class PIT_36 : PIT_36_dummy
{
    /// <summary>
    /// Plain input: the getter returns exactly what the setter stored, with no cache entry and no
    /// formula behind it.
    /// </summary>
    public override NullableDecimal P_143_zPIT11
    {
        get { return _p_143_zPIT11; }
        set { _p_143_zPIT11 = value; }
    }

    public override NullableDecimal P_143_zPIT11_26
    {
        get { return _p_143_zPIT11_26; }
        set { _p_143_zPIT11_26 = value; }
    }

    public override NullableDecimal P_143_zPIT11_E
    {
        get { return _p_143_zPIT11_E; }
        set { _p_143_zPIT11_E = value; }
    }

    /// <summary>
    /// Read-only. It adds the three P_144 source amounts, subtracts P_68_s3a, and passes the result
    /// through APit.IIF gated by P_145_Autorskie.
    /// </summary>
    public override NullableDecimal P_144
    {
        get
        {
            // The cache is checked first, so once key 108 is filled, later reads return it even
            // after P_145_Autorskie or a source amount changes, because the setters here do not
            // touch _internalCache.
            if (_internalCache.ContainsKey(108)) return _internalCache[108];
            var result = new NullableDecimal(FieldType.Currency, APit.IIF(P_145_Autorskie, P_144_zPIT11 + P_144_zPIT11_26 + P_144_zPIT11_E - P_68_s3a));
            _internalCache[108] = result;
            return result;
        }
    }

    public override NullableDecimal P_144_zPIT11
    {
        get { return _p_144_zPIT11; }
        set { _p_144_zPIT11 = value; }
    }

    public override NullableDecimal P_144_zPIT11_26
    {
        get { return _p_144_zPIT11_26; }
        set { _p_144_zPIT11_26 = value; }
    }

    public override NullableDecimal P_144_zPIT11_E
    {
        get { return _p_144_zPIT11_E; }
        set { _p_144_zPIT11_E = value; }
    }

    public override NullableDecimal P_144_zPIT11_Ez
    {
        get { return _p_144_zPIT11_Ez; }
        set { _p_144_zPIT11_Ez = value; }
    }

    /// <summary>
    /// Under P_145_Autorskie, P_68_51_udzial_s3.Koszty is subtracted from each source amount with
    /// its own flag set: Praca|Autor for zPIT11, plus Do26 for the _26 amount, and plus Emer for
    /// the _E amount. That total goes to APit.MIN with half of P_144 less P_145_UbezpSpol and with
    /// P_83_autorskie_limit. The MIN result then goes to APit.MAX with P_145_Udokumentowane.
    /// Example: P_144 = 10000 and P_145_UbezpSpol = 2000 give a second MIN argument of 4000.
    /// </summary>
    public override NullableDecimal P_145
    {
        get
        {
            if (_internalCache.ContainsKey(109)) return _internalCache[109];
            // Reading P_144 here fills its key 108 as a side effect if it was empty.
            var result = new NullableDecimal(FieldType.Currency, APit.IIF(P_145_Autorskie, APit.MAX(APit.MIN(P_145_zPIT11_26 - P_68_51_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor | Przychod.Do26) + P_145_zPIT11 - P_68_51_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor) + P_145_zPIT11_E - P_68_51_udzial_s3.Koszty(Przychod.Praca | Przychod.Autor | Przychod.Emer), (P_144 - P_145_UbezpSpol) / 2, P_83_autorskie_limit), P_145_Udokumentowane)));
            _internalCache[109] = result;
            return result;
        }
    }

    /// <summary>
    /// This flag gates both P_144 and P_145, and changing it leaves their cached keys 108 and 109
    /// in place.
    /// </summary>
    public override bool P_145_Autorskie
    {
        get { return _p_145_Autorskie; }
        set { _p_145_Autorskie = value; }
    }

    public override NullableDecimal P_145_UbezpSpol
    {
        get { return _p_145_UbezpSpol; }
        set { _p_145_UbezpSpol = value; }
    }

    public override NullableDecimal P_145_Udokumentowane
    {
        get { return _p_145_Udokumentowane; }
        set { _p_145_Udokumentowane = value; }
    }

    public override NullableDecimal P_145_zPIT11
    {
        get { return _p_145_zPIT11; }
        set { _p_145_zPIT11 = value; }
    }

    public override NullableDecimal P_145_zPIT11_26
    {
        get { return _p_145_zPIT11_26; }
        set { _p_145_zPIT11_26 = value; }
    }

    public override NullableDecimal P_145_zPIT11_E
    {
        get { return _p_145_zPIT11_E; }
        set { _p_145_zPIT11_E = value; }
    }

    /// <summary>
    /// When P_147 has no stored value of its own, it defaults to this amount.
    /// </summary>
    public override NullableDecimal P_146
    {
        get { return _p_146; }
        set { _p_146 = value; }
    }

    /// <summary>
    /// Overridable derived field: a stored value counts when hasValue is set or its text is
    /// non-empty, so non-empty text alone blocks the formula.
    /// </summary>
    public override NullableDecimal P_147
    {
        get
        {
            if (_internalCache.ContainsKey(110)) return _internalCache[110];
            // The override is returned before caching, so key 110 stays empty while an override
            // exists. An entry cached earlier is still returned first, by the line above.
            if (_p_147.hasValue || !string.IsNullOrEmpty(_p_147.text))
                return _p_147;
            var result = new NullableDecimal(FieldType.Currency, P_146);
            _internalCache[110] = result;
            return result;
        }
        set { _p_147 = value; }
    }

    /// <summary>
    /// Each rozlicza flag gates only its own term, and the two gated results are then added, so
    /// each source amount depends on its own flag alone.
    /// </summary>
    public override NullableDecimal P_148
    {
        get
        {
            if (_internalCache.ContainsKey(111)) return _internalCache[111];
            var result = new NullableDecimal(FieldType.Currency, APit.IIF(P_148_rozlicza_PIT40A, P_148_zPIT40A) + APit.IIF(P_148_rozlicza_PIT11A, P_148_zPIT11A));
            _internalCache[111] = result;
            return result;
        }
    }

    public override bool P_148_rozlicza_PIT11A
    {
        get { return _p_148_rozlicza_PIT11A; }
        set { _p_148_rozlicza_PIT11A = value; }
    }

    public override bool P_148_rozlicza_PIT40A
    {
        get { return _p_148_rozlicza_PIT40A; }
        set { _p_148_rozlicza_PIT40A = value; }
    }

    public override NullableDecimal P_148_zPIT11A
    {
        get { return _p_148_zPIT11A; }
        set { _p_148_zPIT11A = value; }
    }

    public override NullableDecimal P_148_zPIT40A
    {
        get { return _p_148_zPIT40A; }
        set { _p_148_zPIT40A = value; }
    }

    /// <summary>
    /// Without an override, the result is P_149_zPITB minus P_76 plus P_149_zPITZG. Computing it
    /// fills keys 113 and 114 as a side effect, and an override skips those reads.
    /// </summary>
    public override NullableDecimal P_149
    {
        get
        {
            if (_internalCache.ContainsKey(112)) return _internalCache[112];
            if (_p_149.hasValue || !string.IsNullOrEmpty(_p_149.text))
                return _p_149;
            var result = new NullableDecimal(FieldType.Currency, P_149_zPITB - P_76 + P_149_zPITZG);
            _internalCache[112] = result;
            return result;
        }
        set { _p_149 = value; }
    }

    /// <summary>
    /// Has no setter, unlike P_149, so its value always comes from the formula or from key 113.
    /// </summary>
    public override NullableDecimal P_149_zPITB
    {
        get
        {
            if (_internalCache.ContainsKey(113)) return _internalCache[113];
            // Only for a joint or deceased-spouse settlement with no PIT-36L. If either of the
            // first two PIT_Z entries is the spouse's, PIT_Z sums are used, chosen by P_39. Otherwise
            // the PIT_B sum counts only when some PIT_B month count is positive. _PIT_Z must hold
            // at least two entries, or the indexer fails.
            var result = new NullableDecimal(FieldType.Currency, APit.IIF(!_form._PIT_36L.Exists && P_6_WspolnieLubZeZmarlym,
                                                                APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Malzonek || _PIT_Z[1].P_rodzaj == Rodzaj.Malzonek,
                                                                    APit.IIF(P_39, APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_36_m), APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_22_m)),
                                                                    APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_M) > 0, APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_30_m))
                                                                ))
            );
            _internalCache[113] = result;
            return result;
        }
    }

    /// <summary>
    /// Sums P_13_pM over every _PIT_ZG entry, with no joint-settlement condition, unlike
    /// P_149_zPITB.
    /// </summary>
    public override NullableDecimal P_149_zPITZG
    {
        get
        {
            if (_internalCache.ContainsKey(114)) return _internalCache[114];
            var result = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_13_pM));
            _internalCache[114] = result;
            return result;
        }
    }

    /// <summary>
    /// Same branch structure as P_149_zPITB, but it takes P_37_m or P_23_m from _PIT_Z and P_31_m
    /// from _PIT_B. The _PIT_ZG P_13_kM sum is added outside the outer APit.IIF, so it is added
    /// whichever way that condition falls.
    /// </summary>
    public override NullableDecimal P_150
    {
        get
        {
            if (_internalCache.ContainsKey(115)) return _internalCache[115];
            if (_p_150.hasValue || !string.IsNullOrEmpty(_p_150.text))
                return _p_150;
            // APit.IIF is an ordinary method call, so C# evaluates every argument before the call.
            // Both _PIT_Z indexers and all the sums run even when the outer condition is false.
            var result = new NullableDecimal(FieldType.Currency, APit.IIF(!_form._PIT_36L.Exists && P_6_WspolnieLubZeZmarlym,
                                                            APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Malzonek || _PIT_Z[1].P_rodzaj == Rodzaj.Malzonek,
                                                                APit.IIF(P_39, APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_37_m), APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_23_m)),
                                                                APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_M) > 0, APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_31_m))
                                                            )) + APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_13_kM)
            );
            _internalCache[115] = result;
            return result;
        }
        set { _p_150 = value; }
    }

    /// <summary>
    /// In the PIT_B branch, P_76 is subtracted from the P_32_m sum inside APit.MAX. P_152 takes the
    /// reverse difference. Example: a P_32_m sum of 3000 and P_76 of 1000 pass 2000 to MAX here and
    /// -1000 to MAX in P_152.
    /// </summary>
    public override NullableDecimal P_151
    {
        get
        {
            if (_internalCache.ContainsKey(116)) return _internalCache[116];
            if (_p_151.hasValue || !string.IsNullOrEmpty(_p_151.text))
                return _p_151;
            var result = new NullableDecimal(FieldType.Currency, APit.IIF(!_form._PIT_36L.Exists && P_6_WspolnieLubZeZmarlym,
                                                            APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Malzonek || _PIT_Z[1].P_rodzaj == Rodzaj.Malzonek,
                                                                APit.IIF(P_39, APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_38_m), APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_24_m)),
                                                                APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_M) > 0, APit.MAX(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_32_m) - P_76))
                                                            ))
            );
            _internalCache[116] = result;
            return result;
        }
        set { _p_151 = value; }
    }

    /// <summary>
    /// In the PIT_B branch, the P_33_m sum is added to APit.MAX of P_76 minus the P_32_m sum, which
    /// mirrors the subtraction in P_151. The _PIT_Z branch picks P_39_m or P_26_m by P_39.
    /// </summary>
    public override NullableDecimal P_152
    {
        get
        {
            if (_internalCache.ContainsKey(117)) return _internalCache[117];
            if (_p_152.hasValue || !string.IsNullOrEmpty(_p_152.text))
                return _p_152;
            var result = new NullableDecimal(FieldType.Currency, APit.IIF(!_form._PIT_36L.Exists && P_6_WspolnieLubZeZmarlym,
                                                            APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Malzonek || _PIT_Z[1].P_rodzaj == Rodzaj.Malzonek,
                                                                APit.IIF(P_39, APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_39_m), APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_26_m)),
                                                                APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_M) > 0, APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_33_m) + APit.MAX(P_76 - APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_32_m)))
                                                            ))
            );
            _internalCache[117] = result;
            return result;
        }
        set { _p_152 = value; }
    }

    /// <summary>
    /// Read-only, with no override. Eight of the twelve dg terms are gated on P_153sposob being
    /// Kwartalne. P_364dg, P_367dg, P_388dg and P_391dg are added whatever P_153sposob holds.
    /// </summary>
    public override NullableDecimal P_153
    {
        get
        {
            if (_internalCache.ContainsKey(118)) return _internalCache[118];
            var result = new NullableDecimal(FieldType.Currency,
                                            APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Kwartalne, P_362dg) +
                                            APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Kwartalne, P_363dg) +
                                            P_364dg +
                                            APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Kwartalne, P_365dg) +
                                            APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Kwartalne, P_366dg) +
                                            P_367dg +
                                            APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Kwartalne, P_386dg) +
                                            APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Kwartalne, P_387dg) +
                                            P_388dg +
                                            APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Kwartalne, P_389dg) +
                                            APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Kwartalne, P_390dg) +
                                            P_391dg
            );
            _internalCache[118] = result;
            return result;
        }
    }

    /// <summary>
    /// The &amp;&amp; short-circuits before APit.IIF is called, so a false P_37 skips the P_ILE_M
    /// sum. The P_25_m sum is an argument, though, so it is always evaluated.
    /// </summary>
    public override NullableDecimal P_154
    {
        get
        {
            if (_internalCache.ContainsKey(119)) return _internalCache[119];
            if (_p_154.hasValue || !string.IsNullOrEmpty(_p_154.text))
                return _p_154;
            var result = new NullableDecimal(FieldType.Currency, APit.IIF(P_37 && APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_ILE_M) > 0,
                                                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_25_m)
                                                        )
            );
            _internalCache[119] = result;
            return result;
        }
        set { _p_154 = value; }
    }

    public override NullableDecimal P_161_zPIT11
    {
        get { return _p_161_zPIT11; }
        set { _p_161_zPIT11 = value; }
    }

    /// <summary>
    /// P_153 reads this setting, and P_159 reads its own P_159sposob, so the two sums can use
    /// different choices.
    /// </summary>
    public override MiesięczneKwartalneOptional P_153sposob
    {
        get { return _p_153sposob; }
        set { _p_153sposob = value; }
    }

    /// <summary>
    /// Read-only. Its DS part can be overridden through P_155_PrzychodDS, and its other part comes
    /// straight from the P_155_Przychod input.
    /// </summary>
    public override NullableDecimal P_155
    {
        get
        {
            if (_internalCache.ContainsKey(120)) return _internalCache[120];
            var result = new NullableDecimal(FieldType.Currency, P_155_PrzychodDS + P_155_Przychod);
            _internalCache[120] = result;
            return result;
        }
    }

    /// <summary>
    /// Holds the _PIT_DS P_ILE_M sum wrapped as Currency. P_155_PrzychodDS and P_156 test it only
    /// for &gt; 0, so an override here decides the DS condition in both.
    /// </summary>
    public override NullableDecimal P_155_CzyDS
    {
        get
        {
            if (_internalCache.ContainsKey(121)) return _internalCache[121];
            if (_p_155_CzyDS.hasValue || !string.IsNullOrEmpty(_p_155_CzyDS.text))
                return _p_155_CzyDS;
            var result = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_ILE_M));
            _internalCache[121] = result;
            return result;
        }
        set { _p_155_CzyDS = value; }
    }

    public override NullableDecimal P_155_Przychod
    {
        get { return _p_155_Przychod; }
        set { _p_155_Przychod = value; }
    }

    /// <summary>
    /// Gated on P_155_CzyDS &gt; 0, so computing it may fill key 121 as a side effect.
    /// </summary>
    public override NullableDecimal P_155_PrzychodDS
    {
        get
        {
            if (_internalCache.ContainsKey(122)) return _internalCache[122];
            if (_p_155_PrzychodDS.hasValue || !string.IsNullOrEmpty(_p_155_PrzychodDS.text))
                return _p_155_PrzychodDS;
            var result = new NullableDecimal(FieldType.Currency, APit.IIF((P_155_CzyDS > 0), APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_25M)));
            _internalCache[122] = result;
            return result;
        }
        set { _p_155_PrzychodDS = value; }
    }

    /// <summary>
    /// Mirrors P_155: P_156_KupDS is gated by the same P_155_CzyDS test, while P_156_KUP is added
    /// outside the gate.
    /// </summary>
    public override NullableDecimal P_156
    {
        get
        {
            if (_internalCache.ContainsKey(123)) return _internalCache[123];
            var result = new NullableDecimal(FieldType.Currency, APit.IIF((P_155_CzyDS > 0), P_156_KupDS) + P_156_KUP);
            _internalCache[123] = result;
            return result;
        }
    }

    public override NullableDecimal P_156_KUP
    {
        get { return _p_156_KUP; }
        set { _p_156_KUP = value; }
    }

    /// <summary>
    /// Sums P_26M over _PIT_DS without any condition and has no setter. The CzyDS test is applied
    /// in P_156, not here.
    /// </summary>
    public override NullableDecimal P_156_KupDS
    {
        get
        {
            if (_internalCache.ContainsKey(124)) return _internalCache[124];
            var result = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_26M));
            _internalCache[124] = result;
            return result;
        }
    }

    /// <summary>
    /// P_157 passes P_155 minus P_156 to APit.MAX alone, and P_158 passes the opposite difference
    /// with null as the first argument. Example: P_155 = 8000 and P_156 = 5000 give 3000 to P_157's
    /// MAX and -3000 to P_158's.
    /// </summary>
    public override NullableDecimal P_157
    {
        get
        {
            if (_internalCache.ContainsKey(125)) return _internalCache[125];
            if (_p_157.hasValue || !string.IsNullOrEmpty(_p_157.text))
                return _p_157;
            var result = new NullableDecimal(FieldType.Currency, APit.MAX(P_155 - P_156));
            _internalCache[125] = result;
            return result;
        }
        set { _p_157 = value; }
    }

    /// <summary>
    /// Reading it fills keys 120 and 123 through P_155 and P_156, unless an override is returned
    /// first.
    /// </summary>
    public override NullableDecimal P_158
    {
        get
        {
            if (_internalCache.ContainsKey(126)) return _internalCache[126];
            if (_p_158.hasValue || !string.IsNullOrEmpty(_p_158.text))
                return _p_158;
            var result = new NullableDecimal(FieldType.Currency, APit.MAX(null, P_156 - P_155));
            _internalCache[126] = result;
            return result;
        }
        set { _p_158 = value; }
    }

    /// <summary>
    /// Same term pattern as P_153, applied to the dspr amounts and gated on P_159sposob rather than
    /// P_153sposob.
    /// </summary>
    public override NullableDecimal P_159
    {
        get
        {
            if (_internalCache.ContainsKey(127)) return _internalCache[127];
            var result = new NullableDecimal(FieldType.Currency,
                                            APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Kwartalne, P_362dspr) +
                                            APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Kwartalne, P_363dspr) +
                                            P_364dspr +
                                            APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Kwartalne, P_365dspr) +
                                            APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Kwartalne, P_366dspr) +
                                            P_367dspr +
                                            APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Kwartalne, P_386dspr) +
                                            APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Kwartalne, P_387dspr) +
                                            P_388dspr +
                                            APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Kwartalne, P_389dspr) +
                                            APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Kwartalne, P_390dspr) +
                                            P_391dspr
            );
            _internalCache[127] = result;
            return result;
        }
    }

    public override MiesięczneKwartalneOptional P_159sposob
    {
        get { return _p_159sposob; }
        set { _p_159sposob = value; }
    }

    /// <summary>
    /// Adds the P_160_zPIT11 input to P_160_zPITZG. P_160_zPITZG sums P_16_pM over _PIT_ZG, while
    /// P_161 uses P_16_kM from the same entries.
    /// </summary>
    public override NullableDecimal P_160
    {
        get
        {
            if (_internalCache.ContainsKey(128)) return _internalCache[128];
            if (_p_160.hasValue || !string.IsNullOrEmpty(_p_160.text))
                return _p_160;
            var result = new NullableDecimal(FieldType.Currency, P_160_zPIT11 + P_160_zPITZG);
            _internalCache[128] = result;
            return result;
        }
        set { _p_160 = value; }
    }

    public override NullableDecimal P_160_zPIT11
    {
        get { return _p_160_zPIT11; }
        set { _p_160_zPIT11 = value; }
    }

    public override NullableDecimal P_160_zPITZG
    {
        get
        {
            if (_internalCache.ContainsKey(129)) return _internalCache[129];
            var result = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_16_pM));
            _internalCache[129] = result;
            return result;
        }
    }

    /// <summary>
    /// Each of the three amounts goes through APit.MIN with a limit chosen by its own flag: 2002.05
    /// when the flag is true, and 1335 otherwise. P_161_zPIT11 and P_161_zPITZG are added without a
    /// limit. Example: P_161_Spoleczne = 1500 gives MIN(1500, 1335) with P_161_SpoleczneLimit false
    /// and MIN(1500, 2002.05) with it true.
    /// </summary>
    public override NullableDecimal P_161
    {
        get
        {
            if (_internalCache.ContainsKey(130)) return _internalCache[130];
            var result = new NullableDecimal(FieldType.Currency, APit.MIN(P_161_Spoleczne, APit.IIF(P_161_SpoleczneLimit, 2002.05m, 1335)) +
                                                        APit.MIN(P_161_Zarzady, APit.IIF(P_161_ZarzadyLimit, 2002.05m, 1335)) +
                                                        APit.MIN(P_161_Kontrakty, APit.IIF(P_161_KontraktyLimit, 2002.05m, 1335)) +
                                                        P_161_zPIT11 + P_161_zPITZG
            );
            _internalCache[130] = result;
            return result;
        }
    }

    public override NullableDecimal P_161_Kontrakty
    {
        get { return _p_161_Kontrakty; }
        set { _p_161_Kontrakty = value; }
    }

    /// <summary>
    /// Chooses the limit applied to P_161_Kontrakty in P_161. The other two limit flags work the
    /// same way for their own amounts.
    /// </summary>
    public override bool P_161_KontraktyLimit
    {
        get { return _p_161_KontraktyLimit; }
        set { _p_161_KontraktyLimit = value; }
    }

    public override NullableDecimal P_161_Spoleczne
    {
        get { return _p_161_Spoleczne; }
        set { _p_161_Spoleczne = value; }
    }

    public override bool P_161_SpoleczneLimit
    {
        get { return _p_161_SpoleczneLimit; }
        set { _p_161_SpoleczneLimit = value; }
    }

    public override NullableDecimal P_161_Zarzady
    {
        get { return _p_161_Zarzady; }
        set { _p_161_Zarzady = value; }
    }

    public override bool P_161_ZarzadyLimit
    {
        get { return _p_161_ZarzadyLimit; }
        set { _p_161_ZarzadyLimit = value; }
    }

    /// <summary>
    /// Sums P_16_kM over every _PIT_ZG entry. It has no setter, so P_161 can't be adjusted through
    /// this term.
    /// </summary>
    public override NullableDecimal P_161_zPITZG
    {
        get
        {
            if (_internalCache.ContainsKey(131)) return _internalCache[131];
            var result = new NullableDecimal(FieldType.Currency, APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_16_kM));
            _internalCache[131] = result;
            return result;
        }
    }
}
