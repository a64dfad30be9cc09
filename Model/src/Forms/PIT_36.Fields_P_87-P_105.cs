/*
 * Computes a run of currency fields for one partial form class, each from other fields of the same
 * form and from sums over the attached collections _PIT_Z, _PIT_B, _PIT_ZG and _PIT_DS. Computed
 * getters share _internalCache, each under its own fixed integer key (49 to 74), so a result is
 * built on first read and returned from the cache after that. Computed getters that also have a
 * setter return the stored value when it has a value or non-empty text. Fields chain: P_95 and
 * P_96 read P_93 and P_94, P_100 and P_101 read P_98, P_99, P_103 and P_104, and P_104 reads
 * P_103.
 */
using Common.Forms;

namespace Model.Forms;

public partial class PIT_36 : PIT_36_dummy
{
    public override NullableDecimal P_87_zPITB
    {
        get
        {
            // Slot 49 belongs to this property alone; each computed property uses a distinct key,
            // so reusing a key for a new field would make two properties return each other's
            // values.
            if (_internalCache.ContainsKey(49))
                return _internalCache[49];
            // When _form._PIT_36L does not exist and either of the first two _PIT_Z entries has
            // rodzaj Melsarel, the _PIT_Z sums are used: P_36_p when P_38 is true, P_22_p
            // otherwise. If neither entry matches, the _PIT_B P_30_p total is used only when the
            // _PIT_B P_ILE_P total is above zero. Indexing [0] and [1] needs at least two _PIT_Z
            // entries.
            var result = new NullableDecimal(FieldType.Currency,
                APit.IIF(!_form._PIT_36L.Exists,
                    APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Melsarel
                        || _PIT_Z[1].P_rodzaj == Rodzaj.Melsarel,
                        APit.IIF(P_38,
                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_36_p),
                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_22_p)),
                        APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_P) > 0,
                            APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_30_p)))));
            _internalCache[49] = result;
            return result;
        }
    }
    public override NullableDecimal P_87_zPITZG
    {
        get
        {
            if (_internalCache.ContainsKey(50))
                return _internalCache[50];
            // Kept apart from P_87_zPITB, whereas P_88 folds its _PIT_ZG part (P_13_kP,
            // counterpart of the P_13_pP read here) into one total.
            var result = new NullableDecimal(FieldType.Currency,
                APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_13_pP));
            _internalCache[50] = result;
            return result;
        }
    }
    public override NullableDecimal P_88
    {
        get
        {
            if (_internalCache.ContainsKey(51))
                return _internalCache[51];
            // The stored value is checked only after the cache, and the setter does not touch
            // _internalCache, so once slot 51 holds a result a later set is not seen here. A
            // stored value is returned without being cached, so this check runs on each read.
            if (_p_88.hasValue || !string.IsNullOrEmpty(_p_88.text))
                return _p_88;
            // Same branch choice as P_87_zPITB with columns P_37_p, P_23_p and P_31_p; the _PIT_ZG
            // P_13_kP sum is added outside the IIF, so it counts whichever branch is taken.
            var result = new NullableDecimal(FieldType.Currency,
                APit.IIF(!_form._PIT_36L.Exists,
                    APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Melsarel
                        || _PIT_Z[1].P_rodzaj == Rodzaj.Melsarel,
                        APit.IIF(P_38,
                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_37_p),
                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_23_p)),
                        APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_P) > 0,
                            APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_31_p))))
                + APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_13_kP));
            _internalCache[51] = result;
            return result;
        }
        set => _p_88 = value;
    }
    public override NullableDecimal P_89
    {
        get
        {
            if (_internalCache.ContainsKey(52))
                return _internalCache[52];
            if (_p_89.hasValue || !string.IsNullOrEmpty(_p_89.text))
                return _p_89;
            // In the _PIT_B branch P_75 is subtracted from the P_32_p total: with a total of 500
            // and P_75 of 700, -200 is handed to APit.MAX, while P_90 receives the mirrored 200.
            var result = new NullableDecimal(FieldType.Currency,
                APit.IIF(!_form._PIT_36L.Exists,
                    APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Melsarel
                        || _PIT_Z[1].P_rodzaj == Rodzaj.Melsarel,
                        APit.IIF(P_38,
                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_38_p),
                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_24_p)),
                        APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_P) > 0,
                            APit.MAX(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_32_p) - P_75, null)))));
            _internalCache[52] = result;
            return result;
        }
        set => _p_89 = value;
    }
    public override NullableDecimal P_90
    {
        get
        {
            if (_internalCache.ContainsKey(53))
                return _internalCache[53];
            if (_p_90.hasValue || !string.IsNullOrEmpty(_p_90.text))
                return _p_90;
            // Pairs with P_89: P_75 minus the _PIT_B P_32_p total goes to APit.MAX and that result
            // is added to the P_33_p total. Example: P_33_p 300, P_32_p 500, P_75 700 gives 300
            // plus the result of MAX(200, null).
            var result = new NullableDecimal(FieldType.Currency,
                APit.IIF(!_form._PIT_36L.Exists,
                    APit.IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Melsarel
                        || _PIT_Z[1].P_rodzaj == Rodzaj.Melsarel,
                        APit.IIF(P_38,
                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_39_p),
                            APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_26_p)),
                        APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_P) > 0,
                            APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_33_p) + APit.MAX(P_75 - APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_32_p), null)))));
            _internalCache[53] = result;
            return result;
        }
        set => _p_90 = value;
    }
    public override NullableDecimal P_91
    {
        get
        {
            if (_internalCache.ContainsKey(54))
                return _internalCache[54];
            // Of the twelve terms, P_312dg, P_315dg, P_336dg and P_339dg are always added and the
            // other eight only when P_91sposob is Miesięczne. Because the sum is cached, changing
            // P_91sposob afterwards does not alter a value already in slot 54.
            var result = new NullableDecimal(FieldType.Currency,
                APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_310dg, null) +
                APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_311dg, null) +
                P_312dg +
                APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_313dg, null) +
                APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_314dg, null) +
                P_315dg +
                APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_334dg, null) +
                APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_335dg, null) +
                P_336dg +
                APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_337dg, null) +
                APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_338dg, null) +
                P_339dg);
            _internalCache[54] = result;
            return result;
        }
    }
    public override MiesięczneKwartalneOptional P_91sposob
    {
        get => _p_91sposob;
        set => _p_91sposob = value;
    }
    public override NullableDecimal P_92
    {
        get
        {
            if (_internalCache.ContainsKey(55))
                return _internalCache[55];
            if (_p_92.hasValue || !string.IsNullOrEmpty(_p_92.text))
                return _p_92;
            // Both must hold, P_36 true and a positive _PIT_Z P_ILE_P total, before the P_25_p
            // total is used.
            var result = new NullableDecimal(FieldType.Currency,
                APit.IIF(P_36 && APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_ILE_P) > 0,
                    APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_25_p)));
            _internalCache[55] = result;
            return result;
        }
        set => _p_92 = value;
    }
    public override NullableDecimal P_93
    {
        get
        {
            if (_internalCache.ContainsKey(56))
                return _internalCache[56];
            // Adds the gated _PIT_DS amount to the manual P_93_Przychod; there is no setter, so
            // the total itself cannot be overridden.
            var result = new NullableDecimal(FieldType.Currency,
                P_93_PrzychodDS + P_93_Przychod);
            _internalCache[56] = result;
            return result;
        }
    }
    public override NullableDecimal P_93_CzyDS
    {
        get
        {
            if (_internalCache.ContainsKey(57))
                return _internalCache[57];
            if (_p_93_CzyDS.hasValue || !string.IsNullOrEmpty(_p_93_CzyDS.text))
                return _p_93_CzyDS;
            // The _PIT_DS P_ILE_P total is held as a currency value; P_93_PrzychodDS and P_94
            // compare it with zero to decide whether _PIT_DS sums count, so a stored 0 makes both
            // skip them.
            var result = new NullableDecimal(FieldType.Currency,
                APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_ILE_P));
            _internalCache[57] = result;
            return result;
        }
        set => _p_93_CzyDS = value;
    }
    public override NullableDecimal P_93_Przychod
    {
        // Plain input added to P_93 without any gate.
        get => _p_93_Przychod;
        set => _p_93_Przychod = value;
    }
    public override NullableDecimal P_93_PrzychodDS
    {
        get
        {
            if (_internalCache.ContainsKey(58))
                return _internalCache[58];
            if (_p_93_PrzychodDS.hasValue || !string.IsNullOrEmpty(_p_93_PrzychodDS.text))
                return _p_93_PrzychodDS;
            // The gate reads P_93_CzyDS, including any stored override, not the raw _PIT_DS count.
            var result = new NullableDecimal(FieldType.Currency,
                APit.IIF(P_93_CzyDS > 0,
                    APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_25P), null));
            _internalCache[58] = result;
            return result;
        }
        set => _p_93_PrzychodDS = value;
    }
    public override NullableDecimal P_94
    {
        get
        {
            if (_internalCache.ContainsKey(59))
                return _internalCache[59];
            // The gate sits here rather than inside P_94_KupDS, so P_94_KupDS read on its own
            // still returns the ungated _PIT_DS P_26P total.
            var result = new NullableDecimal(FieldType.Currency,
                APit.IIF(P_93_CzyDS > 0, P_94_KupDS) + P_94_KUP);
            _internalCache[59] = result;
            return result;
        }
    }
    public override NullableDecimal P_94_KUP
    {
        // Plain input added to P_94 whether or not the _PIT_DS gate holds.
        get => _p_94_KUP;
        set => _p_94_KUP = value;
    }
    public override NullableDecimal P_94_KupDS
    {
        get
        {
            if (_internalCache.ContainsKey(60))
                return _internalCache[60];
            var result = new NullableDecimal(FieldType.Currency,
                APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_26P));
            _internalCache[60] = result;
            return result;
        }
    }
    public override NullableDecimal P_95
    {
        get
        {
            if (_internalCache.ContainsKey(61))
                return _internalCache[61];
            if (_p_95.hasValue || !string.IsNullOrEmpty(_p_95.text))
                return _p_95;
            // P_95 and P_96 pass opposite differences to APit.MAX with null on the other side;
            // with P_93 100 and P_94 60, 40 goes in here and -40 in P_96.
            var result = new NullableDecimal(FieldType.Currency,
                APit.MAX(P_93 - P_94, null));
            _internalCache[61] = result;
            return result;
        }
        set => _p_95 = value;
    }
    public override NullableDecimal P_96
    {
        get
        {
            if (_internalCache.ContainsKey(62))
                return _internalCache[62];
            if (_p_96.hasValue || !string.IsNullOrEmpty(_p_96.text))
                return _p_96;
            // Mirror of P_95, with operands swapped in both the subtraction and the MAX call.
            var result = new NullableDecimal(FieldType.Currency,
                APit.MAX(null, P_94 - P_93));
            _internalCache[62] = result;
            return result;
        }
        set => _p_96 = value;
    }
    public override NullableDecimal P_97
    {
        get
        {
            if (_internalCache.ContainsKey(63))
                return _internalCache[63];
            // Same twelve-term layout as P_91 over the dspr fields, gated by P_97sposob instead.
            var result = new NullableDecimal(FieldType.Currency,
                APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_310dspr, null) +
                APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_311dspr, null) +
                P_312dspr +
                APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_313dspr, null) +
                APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_314dspr, null) +
                P_315dspr +
                APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_334dspr, null) +
                APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_335dspr, null) +
                P_336dspr +
                APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_337dspr, null) +
                APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_338dspr, null) +
                P_339dspr);
            _internalCache[63] = result;
            return result;
        }
    }
    public override MiesięczneKwartalneOptional P_97sposob
    {
        get => _p_97sposob;
        set => _p_97sposob = value;
    }
    public override NullableDecimal P_98
    {
        get
        {
            if (_internalCache.ContainsKey(64))
                return _internalCache[64];
            if (_p_98.hasValue || !string.IsNullOrEmpty(_p_98.text))
                return _p_98;
            // Overridable total of manual P_98_zPIT11 and the _PIT_ZG P_16_pP sum; P_100 and P_101
            // read this value, so an override flows into both.
            var result = new NullableDecimal(FieldType.Currency,
                P_98_zPIT11 + P_98_zPITZG);
            _internalCache[64] = result;
            return result;
        }
        set => _p_98 = value;
    }
    public override NullableDecimal P_98_zPIT11
    {
        get => _p_98_zPIT11;
        set => _p_98_zPIT11 = value;
    }
    public override NullableDecimal P_98_zPITZG
    {
        get
        {
            if (_internalCache.ContainsKey(65))
                return _internalCache[65];
            var result = new NullableDecimal(FieldType.Currency,
                APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_16_pP));
            _internalCache[65] = result;
            return result;
        }
    }
    public override NullableDecimal P_99
    {
        get
        {
            if (_internalCache.ContainsKey(66))
                return _internalCache[66];
            // Each of the three entered amounts goes to APit.MIN against a cap picked by its own
            // flag, 2002.05 when set and 1335 when clear; the zPIT11 and zPITZG parts are added
            // uncapped. Example: P_99_Spoleczne 1500 is compared with 2002.05 when
            // P_99_SpoleczneLimit is set, with 1335 otherwise.
            var result = new NullableDecimal(FieldType.Currency,
                APit.MIN(P_99_Spoleczne, APit.IIF(P_99_SpoleczneLimit, 2002.05m, 1335m))
                + APit.MIN(P_99_Zarzady, APit.IIF(P_99_ZarzadyLimit, 2002.05m, 1335m))
                + APit.MIN(P_99_Kontrakty, APit.IIF(P_99_KontraktyLimit, 2002.05m, 1335m))
                + P_99_zPIT11 + P_99_zPITZG);
            _internalCache[66] = result;
            return result;
        }
    }
    public override NullableDecimal P_99_Kontrakty
    {
        get => _p_99_Kontrakty;
        set => _p_99_Kontrakty = value;
    }
    public override bool P_99_KontraktyLimit
    {
        get => _p_99_KontraktyLimit;
        set => _p_99_KontraktyLimit = value;
    }
    public override NullableDecimal P_99_Spoleczne
    {
        get => _p_99_Spoleczne;
        set => _p_99_Spoleczne = value;
    }
    public override bool P_99_SpoleczneLimit
    {
        get => _p_99_SpoleczneLimit;
        set => _p_99_SpoleczneLimit = value;
    }
    public override NullableDecimal P_99_Zarzady
    {
        get => _p_99_Zarzady;
        set => _p_99_Zarzady = value;
    }
    public override bool P_99_ZarzadyLimit
    {
        get => _p_99_ZarzadyLimit;
        set => _p_99_ZarzadyLimit = value;
    }
    public override NullableDecimal P_99_zPIT11
    {
        get => _p_99_zPIT11;
        set => _p_99_zPIT11 = value;
    }
    public override NullableDecimal P_99_zPITZG
    {
        get
        {
            if (_internalCache.ContainsKey(67))
                return _internalCache[67];
            // Sums P_16_kP, the counterpart of the P_16_pP column summed by P_98_zPITZG.
            var result = new NullableDecimal(FieldType.Currency,
                APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_16_kP));
            _internalCache[67] = result;
            return result;
        }
    }
    public override NullableDecimal P_100
    {
        get
        {
            if (_internalCache.ContainsKey(68))
                return _internalCache[68];
            if (_p_100.hasValue || !string.IsNullOrEmpty(_p_100.text))
                return _p_100;
            // P_100 and P_101 pass opposite balances to APit.MAX. Example: P_98 1000, P_103 200,
            // P_99 300, P_104 100 give 1200 - 400 = 800 here and -800 in P_101. Reading it also
            // fills the cache slots of P_103 and P_104.
            var result = new NullableDecimal(FieldType.Currency,
                APit.MAX(P_98 + P_103 - (P_99 + P_104), null));
            _internalCache[68] = result;
            return result;
        }
        set => _p_100 = value;
    }
    public override NullableDecimal P_101
    {
        get
        {
            if (_internalCache.ContainsKey(69))
                return _internalCache[69];
            if (_p_101.hasValue || !string.IsNullOrEmpty(_p_101.text))
                return _p_101;
            // Mirror of P_100 with the two sides swapped.
            var result = new NullableDecimal(FieldType.Currency,
                APit.MAX(null, P_99 + P_104 - (P_98 + P_103)));
            _internalCache[69] = result;
            return result;
        }
        set => _p_101 = value;
    }
    public override NullableDecimal P_102
    {
        get
        {
            if (_internalCache.ContainsKey(70))
                return _internalCache[70];
            var result = new NullableDecimal(FieldType.Currency,
                P_102_zPIT11_Osobiscie + P_102_zPIT11 + P_102_zPIT11_26 + P_102_zPIT11_E);
            _internalCache[70] = result;
            return result;
        }
    }
    public override NullableDecimal P_102_zPIT11
    {
        get => _p_102_zPIT11;
        set => _p_102_zPIT11 = value;
    }
    public override NullableDecimal P_102_zPIT11_26
    {
        get => _p_102_zPIT11_26;
        set => _p_102_zPIT11_26 = value;
    }
    public override NullableDecimal P_102_zPIT11_E
    {
        get => _p_102_zPIT11_E;
        set => _p_102_zPIT11_E = value;
    }
    public override NullableDecimal P_102_zPIT11_Osobiscie
    {
        get => _p_102_zPIT11_Osobiscie;
        set => _p_102_zPIT11_Osobiscie = value;
    }
    public override NullableDecimal P_103
    {
        get
        {
            if (_internalCache.ContainsKey(71))
                return _internalCache[71];
            // Adds three P_103 inputs and P_69_zPIT11 and P_69_zPIT11_2, then subtracts P_69_s1
            // and P_69_s3. P_104 passes this result to APit.MIN, so this getter must not read
            // P_104 or the two would recurse.
            var result = new NullableDecimal(FieldType.Currency,
                P_103_zPIT11 + P_103_zPIT11_26 + P_103_zPIT11_E +
                P_69_zPIT11 + P_69_zPIT11_2
                - P_69_s1 - P_69_s3);
            _internalCache[71] = result;
            return result;
        }
    }
    public override NullableDecimal P_103_zPIT11
    {
        get => _p_103_zPIT11;
        set => _p_103_zPIT11 = value;
    }
    public override NullableDecimal P_103_zPIT11_26
    {
        get => _p_103_zPIT11_26;
        set => _p_103_zPIT11_26 = value;
    }
    public override NullableDecimal P_103_zPIT11_E
    {
        get => _p_103_zPIT11_E;
        set => _p_103_zPIT11_E = value;
    }
    public override NullableDecimal P_103_zPIT11_Ez
    {
        get => _p_103_zPIT11_Ez;
        set => _p_103_zPIT11_Ez = value;
    }
    public override NullableDecimal P_104
    {
        get
        {
            if (_internalCache.ContainsKey(72))
                return _internalCache[72];
            // Each input is reduced by P_67_50_udzial_s3.Koszty for its Przychod flag combination
            // (Zlecenie with Do26, Zlecenie alone, Zlecenie with Emer) before the total meets
            // P_103 in APit.MIN. Example: inputs 100, 200, 50 with deductions 10, 20, 5 give 315.
            var result = new NullableDecimal(FieldType.Currency,
                APit.MIN(
                    P_104_zPIT11_26 - P_67_50_udzial_s3.Koszty(Przychod.Zlecenie | Przychod.Do26)
                    + P_104_zPIT11 - P_67_50_udzial_s3.Koszty(Przychod.Zlecenie)
                    + P_104_zPIT11_E - P_67_50_udzial_s3.Koszty(Przychod.Zlecenie | Przychod.Emer),
                    P_103));
            _internalCache[72] = result;
            return result;
        }
    }
    public override NullableDecimal P_104_zPIT11
    {
        get => _p_104_zPIT11;
        set => _p_104_zPIT11 = value;
    }
    public override NullableDecimal P_104_zPIT11_26
    {
        get => _p_104_zPIT11_26;
        set => _p_104_zPIT11_26 = value;
    }
    public override NullableDecimal P_104_zPIT11_E
    {
        get => _p_104_zPIT11_E;
        set => _p_104_zPIT11_E = value;
    }
    public override NullableDecimal P_105
    {
        get
        {
            if (_internalCache.ContainsKey(73))
                return _internalCache[73];
            if (_p_105.hasValue || !string.IsNullOrEmpty(_p_105.text))
                return _p_105;
            // Overridable sum of manual P_105_zPL and the _PIT_ZG P_19_pP total from P_105_zPITZG.
            var result = new NullableDecimal(FieldType.Currency,
                P_105_zPL + P_105_zPITZG);
            _internalCache[73] = result;
            return result;
        }
        set => _p_105 = value;
    }
    public override NullableDecimal P_105_zPITZG
    {
        get
        {
            if (_internalCache.ContainsKey(74))
                return _internalCache[74];
            var result = new NullableDecimal(FieldType.Currency,
                APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_19_pP));
            _internalCache[74] = result;
            return result;
        }
    }
    public override NullableDecimal P_105_zPL
    {
        get => _p_105_zPL;
        set => _p_105_zPL = value;
    }
}
