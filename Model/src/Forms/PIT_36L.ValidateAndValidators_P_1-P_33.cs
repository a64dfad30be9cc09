/*
 * Collects field-level validation messages for the PIT_36L form, keyed by field number. Validate
 * pairs each key with the result of that field's P_n_Validate method. Each of these methods is an
 * iterator that yields zero or more Polish messages, reading the form's properties, its backing
 * fields (such as _p_28 and _p_28_user) and the attached schedule objects _PIT_B, _PIT_Z, _PIT_O
 * and _PIT_DS. The same patterns repeat throughout. Input that cannot be parsed yields one message
 * and stops. A computed field is checked against its own formula worked out again. Paired fields
 * or flags are checked against each other, and the exempt amounts share one limit that shrinks
 * from field to field.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Helpers;
namespace Model.Forms
{
    public partial class PIT_36L: PIT_36L_dummy
    {
        public override Dictionary<string, string[]> Validate()
        {
            // The initial capacity of 160 equals the number of Add calls below, so the dictionary
            // never needs to grow while it is filled. Keys are field numbers as strings, with gaps
            // where a field has no validator, plus the two suffixed keys "192_1" and "192_2".
            // Dictionary.Add throws on a duplicate key, so each key may appear only once in this
            // list.
            Dictionary<string, string[]> _Validate = new Dictionary<string, string[]>(160);
            _Validate.Add("1", P_1_Validate());
            _Validate.Add("4", P_4_Validate());
            _Validate.Add("10", P_10_Validate());
            _Validate.Add("15", P_15_Validate());
            _Validate.Add("18", P_18_Validate());
            _Validate.Add("22", P_22_Validate());
            _Validate.Add("23", P_23_Validate());
            _Validate.Add("24", P_24_Validate());
            _Validate.Add("25", P_25_Validate());
            _Validate.Add("26", P_26_Validate());
            _Validate.Add("27", P_27_Validate());
            _Validate.Add("28", P_28_Validate());
            _Validate.Add("29", P_29_Validate());
            _Validate.Add("30", P_30_Validate());
            _Validate.Add("31", P_31_Validate());
            _Validate.Add("32", P_32_Validate());
            _Validate.Add("33", P_33_Validate());
            _Validate.Add("34", P_34_Validate());
            _Validate.Add("35", P_35_Validate());
            _Validate.Add("36", P_36_Validate());
            _Validate.Add("37", P_37_Validate());
            _Validate.Add("38", P_38_Validate());
            _Validate.Add("39", P_39_Validate());
            _Validate.Add("42", P_42_Validate());
            _Validate.Add("48", P_48_Validate());
            _Validate.Add("50", P_50_Validate());
            _Validate.Add("51", P_51_Validate());
            _Validate.Add("52", P_52_Validate());
            _Validate.Add("53", P_53_Validate());
            _Validate.Add("54", P_54_Validate());
            _Validate.Add("55", P_55_Validate());
            _Validate.Add("56", P_56_Validate());
            _Validate.Add("57", P_57_Validate());
            _Validate.Add("58", P_58_Validate());
            _Validate.Add("59", P_59_Validate());
            _Validate.Add("60", P_60_Validate());
            _Validate.Add("61", P_61_Validate());
            _Validate.Add("62", P_62_Validate());
            _Validate.Add("63", P_63_Validate());
            _Validate.Add("64", P_64_Validate());
            _Validate.Add("65", P_65_Validate());
            _Validate.Add("66", P_66_Validate());
            _Validate.Add("67", P_67_Validate());
            _Validate.Add("68", P_68_Validate());
            _Validate.Add("69", P_69_Validate());
            _Validate.Add("70", P_70_Validate());
            _Validate.Add("71", P_71_Validate());
            _Validate.Add("72", P_72_Validate());
            _Validate.Add("73", P_73_Validate());
            _Validate.Add("74", P_74_Validate());
            _Validate.Add("75", P_75_Validate());
            _Validate.Add("76", P_76_Validate());
            _Validate.Add("77", P_77_Validate());
            _Validate.Add("78", P_78_Validate());
            _Validate.Add("79", P_79_Validate());
            _Validate.Add("80", P_80_Validate());
            _Validate.Add("81", P_81_Validate());
            _Validate.Add("82", P_82_Validate());
            _Validate.Add("83", P_83_Validate());
            _Validate.Add("84", P_84_Validate());
            _Validate.Add("85", P_85_Validate());
            _Validate.Add("86", P_86_Validate());
            _Validate.Add("87", P_87_Validate());
            _Validate.Add("88", P_88_Validate());
            _Validate.Add("89", P_89_Validate());
            _Validate.Add("90", P_90_Validate());
            _Validate.Add("91", P_91_Validate());
            _Validate.Add("92", P_92_Validate());
            _Validate.Add("93", P_93_Validate());
            _Validate.Add("94", P_94_Validate());
            _Validate.Add("95", P_95_Validate());
            _Validate.Add("96", P_96_Validate());
            _Validate.Add("97", P_97_Validate());
            _Validate.Add("98", P_98_Validate());
            _Validate.Add("99", P_99_Validate());
            _Validate.Add("100", P_100_Validate());
            _Validate.Add("101", P_101_Validate());
            _Validate.Add("102", P_102_Validate());
            _Validate.Add("103", P_103_Validate());
            _Validate.Add("104", P_104_Validate());
            _Validate.Add("105", P_105_Validate());
            _Validate.Add("106", P_106_Validate());
            _Validate.Add("107", P_107_Validate());
            _Validate.Add("108", P_108_Validate());
            _Validate.Add("109", P_109_Validate());
            _Validate.Add("110", P_110_Validate());
            _Validate.Add("111", P_111_Validate());
            _Validate.Add("112", P_112_Validate());
            _Validate.Add("113", P_113_Validate());
            _Validate.Add("114", P_114_Validate());
            _Validate.Add("115", P_115_Validate());
            _Validate.Add("116", P_116_Validate());
            _Validate.Add("117", P_117_Validate());
            _Validate.Add("118", P_118_Validate());
            _Validate.Add("119", P_119_Validate());
            _Validate.Add("120", P_120_Validate());
            _Validate.Add("121", P_121_Validate());
            _Validate.Add("122", P_122_Validate());
            _Validate.Add("123", P_123_Validate());
            _Validate.Add("124", P_124_Validate());
            _Validate.Add("125", P_125_Validate());
            _Validate.Add("126", P_126_Validate());
            _Validate.Add("127", P_127_Validate());
            _Validate.Add("128", P_128_Validate());
            _Validate.Add("129", P_129_Validate());
            _Validate.Add("130", P_130_Validate());
            _Validate.Add("131", P_131_Validate());
            _Validate.Add("132", P_132_Validate());
            _Validate.Add("133", P_133_Validate());
            _Validate.Add("134", P_134_Validate());
            _Validate.Add("135", P_135_Validate());
            _Validate.Add("136", P_136_Validate());
            _Validate.Add("137", P_137_Validate());
            _Validate.Add("138", P_138_Validate());
            _Validate.Add("139", P_139_Validate());
            _Validate.Add("140", P_140_Validate());
            _Validate.Add("141", P_141_Validate());
            _Validate.Add("142", P_142_Validate());
            _Validate.Add("143", P_143_Validate());
            _Validate.Add("144", P_144_Validate());
            _Validate.Add("145", P_145_Validate());
            _Validate.Add("146", P_146_Validate());
            _Validate.Add("147", P_147_Validate());
            _Validate.Add("148", P_148_Validate());
            _Validate.Add("149", P_149_Validate());
            _Validate.Add("150", P_150_Validate());
            _Validate.Add("151", P_151_Validate());
            _Validate.Add("152", P_152_Validate());
            _Validate.Add("153", P_153_Validate());
            _Validate.Add("154", P_154_Validate());
            _Validate.Add("155", P_155_Validate());
            _Validate.Add("156", P_156_Validate());
            _Validate.Add("157", P_157_Validate());
            _Validate.Add("158", P_158_Validate());
            _Validate.Add("159", P_159_Validate());
            _Validate.Add("160", P_160_Validate());
            _Validate.Add("161", P_161_Validate());
            _Validate.Add("162", P_162_Validate());
            _Validate.Add("163", P_163_Validate());
            _Validate.Add("164", P_164_Validate());
            _Validate.Add("165", P_165_Validate());
            _Validate.Add("166", P_166_Validate());
            _Validate.Add("167", P_167_Validate());
            _Validate.Add("168", P_168_Validate());
            _Validate.Add("169", P_169_Validate());
            _Validate.Add("170", P_170_Validate());
            _Validate.Add("171", P_171_Validate());
            _Validate.Add("172", P_172_Validate());
            _Validate.Add("174", P_174_Validate());
            _Validate.Add("176", P_176_Validate());
            _Validate.Add("177", P_177_Validate());
            _Validate.Add("179", P_179_Validate());
            _Validate.Add("181", P_181_Validate());
            _Validate.Add("184", P_184_Validate());
            _Validate.Add("186", P_186_Validate());
            _Validate.Add("187", P_187_Validate());
            _Validate.Add("188", P_188_Validate());
            _Validate.Add("191", P_191_Validate());
            _Validate.Add("192_1", P_192_1_Validate());
            _Validate.Add("192_2", P_192_2_Validate());
            return _Validate;
        }
        

        /// <summary>
        /// Each P_n_Validate method uses yield, so its body runs only when the result is
        /// enumerated. Each enumeration checks the form's values as they are at that moment.
        /// </summary>
        public IEnumerable<string> P_1_Validate()
        {
            // This check runs before NipHelper.IsValid. A value equal to one of the three listed
            // ten-digit runs gets this message alone and stops, and never reaches the checksum
            // message.
            if (!string.IsNullOrEmpty(P_1) && (P_1 == "0000000000" || P_1 == "1111111111" || P_1 == "9999999999"))
            {
                yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
                yield break;
            }

            // Only a non-empty value outside the three runs reaches here. The yield break keeps an
            // invalid number from also getting the empty-field message below.
            if (!String.IsNullOrEmpty(P_1) && !NipHelper.IsValid(P_1))
            {
                yield return "Podany numer NIP jest nieprawidłowy";
                yield break;
            }

            // Control reaches this line when P_1 is null or empty, or when it passed
            // NipHelper.IsValid. Whether the message appears in the second case is decided by
            // APit.EMPTY.
            if (APit.EMPTY(P_1)) { yield return "By złożyć zeznanie PIT-36L należy rozliczać się za pomocą numeru NIP"; }
        }
        public IEnumerable<string> P_4_Validate()
        {
            // The field has text but no parsed value, so the entry was not accepted as a date. An
            // empty field passes, which leaves the date optional here.
            if (!String.IsNullOrEmpty(_p_4.text) && !_p_4.hasValue)
            {
                yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                yield break;
            }
        }
        /// <summary>
        /// Same text-without-value date check as P_4_Validate, applied to _p_10.
        /// </summary>
        public IEnumerable<string> P_10_Validate()
        {
            if (!String.IsNullOrEmpty(_p_10.text) && !_p_10.hasValue)
            {
                yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                yield break;
            }
        }
        public IEnumerable<string> P_15_Validate() 
        {
            // The two checkboxes exclude each other. The check is registered only under key "15",
            // so field 16 gets no message of its own.
            if (P_15 && P_16)
            {
                yield return "Nie można jednocześnie zaznaczać pola 15 oraz 16";
            }
        }
        public IEnumerable<string> P_18_Validate()
        {
            // Same mutual-exclusion rule for flags 18 and 19, reported under key "18" only.
            if (P_18 && P_19)
            {
                yield return "Nie można jednocześnie zaznaczać pola 18 oraz 19";
            }
        }
        public IEnumerable<string> P_22_Validate() 
        {
            // Setting flag P_22 requires P_28_zPITB to be strictly positive. A value of zero gives
            // the message just as a missing one would.
            if (P_22 && !(P_28_zPITB > 0M))
            {
                yield return "Nie można skorzystać z ulgi na powrót, nie wykazując przychodu z pozarolniczej działalności gospodarczej";
            }
        }
        /// <summary>
        /// Checks the amount entered by hand for P_22. Unparseable input stops at once. After that,
        /// the three remaining checks are independent, so a single value can yield several
        /// messages.
        /// </summary>
        public IEnumerable<string> P_22_recznieKwota_Validate()
        {
            if (!String.IsNullOrEmpty(_p_22_recznieKwota_user) && !_p_22_recznieKwota.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // Written as a negation, so the message appears whenever the comparison is not true.
            // Zero and positive amounts pass.
            if (!(P_22_recznieKwota >= 0M))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // P_22 is checked against the whole P_23_27_zwolnienie_limit. The P_24 and P_26 checks
            // use what is left of that limit after the earlier fields.
            if (!(P_22_recznieKwota <= P_23_27_zwolnienie_limit))
            {
                // The figure shown in the message is the same bound used in the comparison,
                // converted through NullableDecimal and formatted with FieldType.Currency.
                yield return "Podana kwota przychodu zwolnionego nie może przekroczyć pozostałego limitu zwolnienia (" + ((NullableDecimal)0M + P_23_27_zwolnienie_limit).ToString(FieldType.Currency) + " zł)";
            }

            // A second ceiling applies on top of the limit: the amount also may not exceed
            // P_28_zPITB.
            if (!(P_22_recznieKwota <= P_28_zPITB))
            {
                yield return "Podana kwota przychodu zwolnionego nie może przekroczyć przychodu z działalności gospodarczej, wykazanego w załaczniku PIT/B (" + ((NullableDecimal)0M + P_28_zPITB).ToString(FieldType.Currency) + " zł)";
            }
        }
        public IEnumerable<string> P_23_Validate()
        {
            // Only a lower bound is checked. Zero passes, and the value is not compared with the
            // limit here.
            if (!(P_23 >= 0M))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_24_Validate() 
        {
            // Like P_22, the flag requires P_28_zPITB to be strictly positive.
            if (P_24 && !(P_28_zPITB > 0M))
            {
                yield return "Nie można skorzystać z ulgi dla rodzin 4+, nie wykazując przychodu z pozarolniczej działalności gospodarczej";
            }
            // Adds P_48_Dzieci4P across all _PIT_O entries with APit.SUMA. With the flag set and a
            // sum below 4, for example 3, this message appears.
            if (P_24 && !(APit.SUMA<PIT_O_dummy>(_PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4P) >= 4M))
            {
                yield return "W załączniku PIT/O nie wykazano ulgi dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli melsarel posiada uprawnienia do skorzystania z tej ulgi, należy uzupełnić dzieci w załączniku PIT/O lub nie zaznaczać tego pola";
            }
            // This is the reverse case. With the flag clear and a sum of 4 or more, for example 4,
            // the check !(sum < 4) holds and a warning appears. Both this check and the one above
            // can only fire when the flag and the sum disagree.
            if (!P_24 && !(APit.SUMA<PIT_O_dummy>(_PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4P) < 4M))
            {
                yield return "W załączniku PIT/O wykazano ulgę dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli melsarel posiada uprawnienia do skorzystania z tej ulgi, należy zaznaczyć to pole. W innym przypadku zignoruj to ostrzeżenie";
            }
        }
        public IEnumerable<string> P_24_recznieKwota_Validate() 
        {
            // Same structure as P_22_recznieKwota_Validate: a parse failure stops, and the checks
            // after it are independent.
            if (!String.IsNullOrEmpty(_p_24_recznieKwota_user) && !_p_24_recznieKwota.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_24_recznieKwota >= 0M))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // The bound is APit.MAX of the limit minus P_23, and 0M. For example, a limit of 100
            // and P_23 of 30 give a bound of 70. If P_23 were 120, the bound would be 0.
            if (!(P_24_recznieKwota <= APit.MAX(P_23_27_zwolnienie_limit - P_23, 0M)))
            {
                // The message shows the same bound expression as the check, so the displayed
                // figure matches the rule that failed.
                yield return "Podana kwota przychodu zwolnionego nie może przekroczyć pozostałego limitu zwolnienia (" + ((NullableDecimal)0M + APit.MAX(P_23_27_zwolnienie_limit - P_23, 0M)).ToString(FieldType.Currency) + " zł)";
            }

            // Besides the remaining limit, the amount may not exceed P_28_zPITB.
            if (!(P_24_recznieKwota <= P_28_zPITB))
            {
                yield return "Podana kwota przychodu zwolnionego nie może przekroczyć przychodu z działalności gospodarczej, wykazanego w załaczniku PIT/B (" + ((NullableDecimal)0M + P_28_zPITB).ToString(FieldType.Currency) + " zł)";
            }
        }
        public IEnumerable<string> P_25_Validate()
        {
            // Same non-negative check as P_23_Validate. Zero passes.
            if (!(P_25 >= 0M))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_26_Validate()
        {
            // Same requirement of a strictly positive P_28_zPITB as for P_22 and P_24.
            if (P_26 && !(P_28_zPITB > 0M))
            {
                yield return "Nie można skorzystać z ulgi dla pracujących seniorów, nie wykazując przychodu z pozarolniczej działalności gospodarczej";
            }
        }
        /// <summary>
        /// Same structure as the other hand-entered amount validators: a parse failure stops, and
        /// the range checks after it are independent.
        /// </summary>
        public IEnumerable<string> P_26_recznieKwota_Validate()
        {
            if (!String.IsNullOrEmpty(_p_26_recznieKwota_user) && !_p_26_recznieKwota.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_26_recznieKwota >= 0M))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // The limit now shrinks by both P_23 and P_25. For example, a limit of 100 with P_23 =
            // 30 and P_25 = 50 leaves 20. If P_23 + P_25 exceeds the limit, APit.MAX keeps the
            // bound at 0.
            if (!(P_26_recznieKwota <= APit.MAX(P_23_27_zwolnienie_limit - P_23 - P_25, 0M)))
            {
                yield return "Podana kwota przychodu zwolnionego nie może przekroczyć pozostałego limitu zwolnienia (" + ((NullableDecimal)0M + APit.MAX(P_23_27_zwolnienie_limit - P_23 - P_25, 0M)).ToString(FieldType.Currency) + " zł)";
            }

            // The last ceiling is again P_28_zPITB, the same for all three amount fields.
            if (!(P_26_recznieKwota <= P_28_zPITB))
            {
                yield return "Podana kwota przychodu zwolnionego nie może przekroczyć przychodu z działalności gospodarczej, wykazanego w załaczniku PIT/B (" + ((NullableDecimal)0M + P_28_zPITB).ToString(FieldType.Currency) + " zł)";
            }
        }
        public IEnumerable<string> P_27_Validate()
        {
            // Same non-negative check. Zero passes.
            if (!(P_27 >= 0M))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        public IEnumerable<string> P_28_Validate()
        {
            // A non-empty _p_28_user with no parsed _p_28 means the typed text was not a number.
            // Stopping here avoids comparing an unparsed value with the formula below.
            if (!string.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // The expected value is P_28_zPITB minus (P_23 + P_25 + P_27) plus P_28_zPITZG,
            // wrapped as a Currency NullableDecimal before the comparison. For example, 1000 -
            // (100 + 50 + 0) + 200 gives 1050, and any other stored value yields the message. The
            // check is skipped while _p_28 has no value.
            if (_p_28.hasValue && _p_28 != new NullableDecimal(FieldType.Currency, P_28_zPITB - (P_23 + P_25 + P_27) + P_28_zPITZG))
            {
                yield return "Pole 28 liczy się samo w oparciu o dane wpisane w pola 23, 25, 27 oraz formularz PIT/B (pola 30), PIT/Z (pola 36). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }
        public IEnumerable<string> P_29_Validate()
        {
            if (!string.IsNullOrEmpty(_p_29_user) && !_p_29.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // The expected value comes from _PIT_Z.P_37 when _PIT_Z exists. Otherwise, if _PIT_B
            // has entries, it is the APit.SUMA of their P_31. P_29_zPITZG is added in either case,
            // and a stored value that differs yields the message.
            if (_p_29.hasValue && _p_29 != new NullableDecimal(FieldType.Currency, APit.IIF(_PIT_Z.Exists, _PIT_Z.P_37, APit.IIF(APit.ILE(_PIT_B) > 0M, APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_31))) + P_29_zPITZG))
            {
                yield return "Pole 29 liczy się samo w oparciu o dane wpisane w PIT/B (pola 31), PIT/Z (pola 37). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }
        public IEnumerable<string> P_30_Validate()
        {
            if (!string.IsNullOrEmpty(_p_30_user) && !_p_30.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // P_30 and P_31 exclude each other. A non-empty P_30 is accepted only while P_31
            // equals zero, and this check does not stop the formula check that follows.
            if (!APit.EMPTY(P_30) && !(P_31 == 0M))
            {
                yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
            }

            // The _PIT_Z branch takes P_38. The _PIT_B branch takes the APit.SUMA of P_32 minus
            // (P_23 + P_25 + P_27) through APit.MAX. A second APit.MAX term built from P_28_zPITZG
            // - P_29_zPITZG is then added.
            if (_p_30.hasValue && _p_30 != new NullableDecimal(FieldType.Currency, APit.IIF(_PIT_Z.Exists, _PIT_Z.P_38, APit.IIF(APit.ILE(_PIT_B) > 0M, APit.MAX(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_32) - (P_23 + P_25 + P_27), default(NullableDecimal?)))) + APit.MAX(default(NullableDecimal?), P_28_zPITZG - P_29_zPITZG)))
            {
                yield return "Pole 30 liczy się samo w oparciu o dane wpisane w pola 23, 25, 27 oraz formularz PIT/B (pola 32), PIT/Z (pola 38). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }
        public IEnumerable<string> P_31_Validate()
        {
            // Same parse guard as the other amount fields. Stopping here avoids a second message
            // about an unparsed value.
            if (!string.IsNullOrEmpty(_p_31_user) && !_p_31.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // This mirrors the P_30 check. A non-empty loss in P_31 is accepted only while P_30
            // equals zero, so the two messages report the same conflict from either side.
            if (!APit.EMPTY(P_31) && !(P_30 == 0M))
            {
                yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
            }


            // This is the opposite of the P_30 formula. The _PIT_Z branch takes P_39. The _PIT_B
            // branch sums P_33 and adds an APit.MAX term of the exemptions minus the summed P_32,
            // and the second term reverses the order of P_29_zPITZG and P_28_zPITZG. Both formulas
            // use the same inputs with the differences taken the other way.
            if (_p_31.hasValue && _p_31 != new NullableDecimal(FieldType.Currency, APit.IIF(_PIT_Z.Exists, _PIT_Z.P_39, APit.IIF(APit.ILE(_PIT_B) > 0M, APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_33) + APit.MAX(P_23 + P_25 + P_27 - APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_32), default(NullableDecimal?)))) + APit.MAX(default(NullableDecimal?), P_29_zPITZG - P_28_zPITZG)))
            {
                yield return "Pole 31 liczy się samo w oparciu o dane wpisane w pola 23, 25, 27 oraz formularz PIT/B (pola 32, 33), PIT/Z (pola 39). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }
        /// <summary>
        /// The first check finds a P_32 value with no _PIT_B entries. The second finds _PIT_B
        /// entries with an empty P_32. These are two mirrored rules, and at most one of them fires.
        /// P_32 has no parse check or formula check.
        /// </summary>
        public IEnumerable<string> P_32_Validate()
        {
            if (!(APit.ILE(_PIT_B) > 0M) && !APit.EMPTY(P_32))
            {
                yield return "Aby rozliczyć przychody z pozarolniczej działalności gospodarczej, należy załączyć formularz PIT/B";
            }
            if ((APit.ILE(_PIT_B) > 0M) && APit.EMPTY(P_32))
            {
                yield return "Rozliczając przychody z pozarolniczej działalności gospodarczej, należy podać należną zaliczkę";
            }
        }
        public IEnumerable<string> P_33_Validate()
        {
            if (!string.IsNullOrEmpty(_p_33_user) && !_p_33.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // A P_33 value is rejected when _PIT_DS has no entries. This runs after the parse
            // guard, so only a parsed or empty field reaches it.
            if (!(APit.ILE<PIT_DS_dummy>(_PIT_DS) > 0M) && !APit.EMPTY(P_33))
            {
                yield return "Aby rozliczyć przychody z działów specjalnych produkcji rolnej, należy załączyć formularz PIT/DS";
            }

            // The expected value is the APit.SUMA of P_25 over the _PIT_DS entries, taken only
            // when there is at least one entry. A stored value that differs yields the message.
            if (_p_33.hasValue && _p_33 != new NullableDecimal(FieldType.Currency, APit.IIF(APit.ILE<PIT_DS_dummy>(_PIT_DS) > 0M, APit.SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_25))))
            {
                yield return "Pole 33 liczy się samo w oparciu o dane wpisane w PIT/DS (pola 25). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }
    }
}
