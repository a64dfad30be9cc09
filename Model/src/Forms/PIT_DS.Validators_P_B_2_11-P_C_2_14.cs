/*
 * Yields validation messages for fields of parts B.2, B.3 and C of the PIT_DS form and for fields
 * 25 to 28, with one lazy iterator per field that reads the form's current values each time it is
 * enumerated. Fields fall into three kinds. A typed number first checks that the entered text
 * parsed. A text field first checks its length against the field's MaxLength. A computed field
 * compares its stored value with a formula rebuilt from other properties. Input fields in one row
 * also share an all-or-nothing rule, and fields 25 to 28 draw totals from PIT_DS items held by
 * parent PIT_36 and PIT_36L forms.
 */
using Common.Forms;
using System.Collections.Generic;
using static Common.Forms.APit;

namespace Model.Forms
{
    public partial class PIT_DS
    {
        #region Dochód z działalności rolniczej - Część B.2
        /// <summary>
        /// Fixes the order that every typed amount in this file follows: parse check, then the row
        /// rule, then the sign check. Because the parse failure ends the iterator, at most one
        /// message comes back for an unparsed entry. A parsed but empty field can get both the
        /// required message and the sign message.
        /// </summary>
        public IEnumerable<string> P_B_2_11_Validate()
        {
            // A typed entry that did not parse is reported alone. The yield break stops the
            // emptiness and sign rules from running on a field whose number is unknown.
            if (!string.IsNullOrEmpty(_p_B_2_11_user) && !_p_B_2_11.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            //B.2.11
            if (EMPTY(P_B_2_11))
            {
                // A row is all or nothing. The field is required once any other input field of the
                // row is filled, and a fully empty row raises nothing. The computed B.2.13 is not
                // in this list, so filling it alone does not make the row required.
                if (!EMPTY(P_B_2_7) || !EMPTY(P_B_2_8) || !EMPTY(P_B_2_9) || !EMPTY(P_B_2_10) || !EMPTY(P_B_2_12))
                    yield return "To pole wymaga uzupełnienia";
            }
            // The test is written as a negation, so any value for which ">= 0" does not hold is
            // reported. Zero passes.
            if (!(P_B_2_11 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        /// <summary>
        /// The mirror of B.2.11. B.2.12 becomes required once any of B.2.7 to B.2.11 is filled, and
        /// it gets the same sign check that lets zero through.
        /// </summary>
        public IEnumerable<string> P_B_2_12_Validate()
        {
            if (!string.IsNullOrEmpty(_p_B_2_12_user) && !_p_B_2_12.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //B.2.12
            if (EMPTY(P_B_2_12))
            {
                if (!EMPTY(P_B_2_7) || !EMPTY(P_B_2_8) || !EMPTY(P_B_2_9) || !EMPTY(P_B_2_10) || !EMPTY(P_B_2_11))
                    yield return "To pole wymaga uzupełnienia";
            }
            if (!(P_B_2_12 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        /// <summary>
        /// B.2.13 is only compared, never required. When its backing field holds no value, nothing
        /// is yielded. Otherwise it must equal B.2.11 minus B.2.12 wrapped as a currency
        /// NullableDecimal. For example, 5000 and 3000 expect 2000, and a stored 2100 yields the
        /// message.
        /// </summary>
        public IEnumerable<string> P_B_2_13_Validate()
        {
            if (!string.IsNullOrEmpty(_p_B_2_13_user) && !_p_B_2_13.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //B.2.13
            if (_p_B_2_13.hasValue)
                if (_p_B_2_13 != new NullableDecimal(FieldType.Currency, P_B_2_11 - P_B_2_12))
                    yield return "Pole B.2.13 liczy się samo w oparciu o dane wpisane w pola B.2.11, B.2.12. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        #endregion
        #region Dochód z działalności rolniczej - Część B.3
        /// <summary>
        /// B.3.7 is a text field, so a length check replaces the parse check. Its row rule covers
        /// B.3.7 to B.3.12, and the computed B.3.13 takes no part in it.
        /// </summary>
        public IEnumerable<string> P_B_3_7_Validate()
        {
            //B.3.7
            if (P_B_3_7 != null) if (_field_p_B_3_7.MaxLength.HasValue) if (P_B_3_7.Length > _field_p_B_3_7.MaxLength.Value) { yield return $"Pole nie może zawierać więcej niż {_field_p_B_3_7.MaxLength.Value} znaków"; yield break; } // max znaków
            if (EMPTY(P_B_3_7))
                if (!EMPTY(P_B_3_8) || !EMPTY(P_B_3_9) || !EMPTY(P_B_3_10) || !EMPTY(P_B_3_11) || !EMPTY(P_B_3_12))
                    yield return "To pole wymaga uzupełnienia";
        }
        public IEnumerable<string> P_B_3_8_Validate()
        {
            //B.3.8
            if (P_B_3_8 != null) if (_field_p_B_3_8.MaxLength.HasValue) if (P_B_3_8.Length > _field_p_B_3_8.MaxLength.Value) { yield return $"Pole nie może zawierać więcej niż {_field_p_B_3_8.MaxLength.Value} znaków"; yield break; } // max znaków
            if (EMPTY(P_B_3_8))
                if (!EMPTY(P_B_3_7) || !EMPTY(P_B_3_9) || !EMPTY(P_B_3_10) || !EMPTY(P_B_3_11) || !EMPTY(P_B_3_12))
                    yield return "To pole wymaga uzupełnienia";
        }
        /// <summary>
        /// After the row rule, a filled B.3.9 must match one of the listed codes exactly. The
        /// string comparison is ordinal, so "08" passes while "8" or " 08" is rejected. An empty
        /// B.3.9 skips this check and is left to the row rule.
        /// </summary>
        public IEnumerable<string> P_B_3_9_Validate()
        {
            //B.3.9
            if (P_B_3_9 != null) if (_field_p_B_3_9.MaxLength.HasValue) if (P_B_3_9.Length > _field_p_B_3_9.MaxLength.Value) { yield return $"Pole nie może zawierać więcej niż {_field_p_B_3_9.MaxLength.Value} znaków"; yield break; } // max znaków
            if (EMPTY(P_B_3_9))
                if (!EMPTY(P_B_3_7) || !EMPTY(P_B_3_8) || !EMPTY(P_B_3_10) || !EMPTY(P_B_3_11) || !EMPTY(P_B_3_12))
                    yield return "To pole wymaga uzupełnienia";
            // 01 - 08
            // 21 - 23
            // 31 - 34
            // 41 - 42
            // 51 - 64
            // 71 - 85
            if (!EMPTY(P_B_3_9) && P_B_3_9 != "01" && P_B_3_9 != "02" && P_B_3_9 != "03" && P_B_3_9 != "04" && P_B_3_9 != "05" && P_B_3_9 != "06" && P_B_3_9 != "07" && P_B_3_9 != "08" && P_B_3_9 != "21" && P_B_3_9 != "22" && P_B_3_9 != "23" && P_B_3_9 != "31" && P_B_3_9 != "32" && P_B_3_9 != "33" && P_B_3_9 != "34" && P_B_3_9 != "41" && P_B_3_9 != "42" && P_B_3_9 != "51" && P_B_3_9 != "52" && P_B_3_9 != "53" && P_B_3_9 != "54" && P_B_3_9 != "55" && P_B_3_9 != "56" && P_B_3_9 != "57" && P_B_3_9 != "58" && P_B_3_9 != "59" && P_B_3_9 != "60" && P_B_3_9 != "61" && P_B_3_9 != "62" && P_B_3_9 != "63" && P_B_3_9 != "64" && P_B_3_9 != "71" && P_B_3_9 != "72" && P_B_3_9 != "73" && P_B_3_9 != "74" && P_B_3_9 != "75" && P_B_3_9 != "76" && P_B_3_9 != "77" && P_B_3_9 != "78" && P_B_3_9 != "79" && P_B_3_9 != "80" && P_B_3_9 != "81" && P_B_3_9 != "82" && P_B_3_9 != "83" && P_B_3_9 != "84" && P_B_3_9 != "85")
                yield return "Podany numer działu specjalnego produkcji rolnej jest nieprawidłowy. Sprawdź część E i wpisz prawidłowy dział";
        }
        public IEnumerable<string> P_B_3_10_Validate()
        {
            // The parse check comes first here as in every numeric field, so an unparsed entry
            // never counts as empty for the row rule.
            if (!string.IsNullOrEmpty(_p_B_3_10_user) && !_p_B_3_10.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //B.3.10
            if (EMPTY(P_B_3_10))
                if (!EMPTY(P_B_3_7) || !EMPTY(P_B_3_8) || !EMPTY(P_B_3_9) || !EMPTY(P_B_3_11) || !EMPTY(P_B_3_12))
                    yield return "To pole wymaga uzupełnienia";
        }
        /// <summary>
        /// B.3.11 repeats the B.2.11 pattern with the B.3 row. It is also one of the two inputs of
        /// B.3.13.
        /// </summary>
        public IEnumerable<string> P_B_3_11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_B_3_11_user) && !_p_B_3_11.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //B.3.11
            if (EMPTY(P_B_3_11))
            {
                if (!EMPTY(P_B_3_7) || !EMPTY(P_B_3_8) || !EMPTY(P_B_3_9) || !EMPTY(P_B_3_10) || !EMPTY(P_B_3_12))
                    yield return "To pole wymaga uzupełnienia";
            }
            if (!(P_B_3_11 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        /// <summary>
        /// B.3.12 is the second input of B.3.13. Like B.3.11, it accepts zero but reports a value
        /// that fails the "&gt;= 0" test.
        /// </summary>
        public IEnumerable<string> P_B_3_12_Validate()
        {
            if (!string.IsNullOrEmpty(_p_B_3_12_user) && !_p_B_3_12.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //B.3.12
            if (EMPTY(P_B_3_12))
            {
                if (!EMPTY(P_B_3_7) || !EMPTY(P_B_3_8) || !EMPTY(P_B_3_9) || !EMPTY(P_B_3_10) || !EMPTY(P_B_3_11))
                    yield return "To pole wymaga uzupełnienia";
            }
            if (!(P_B_3_12 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        /// <summary>
        /// B.3.13 is checked against B.3.11 minus B.3.12. No sign rule applies here, so 1200 and
        /// 1500 expect a stored -300, and that value passes.
        /// </summary>
        public IEnumerable<string> P_B_3_13_Validate()
        {
            if (!string.IsNullOrEmpty(_p_B_3_13_user) && !_p_B_3_13.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //B.3.13
            if (_p_B_3_13.hasValue)
                if (_p_B_3_13 != new NullableDecimal(FieldType.Currency, P_B_3_11 - P_B_3_12))
                    yield return "Pole B.3.13 liczy się samo w oparciu o dane wpisane w pola B.3.11, B.3.12. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        #endregion
        #region Podatek należny od dochodów
        /// <summary>
        /// The expected value of field 25 is non-null only on the instance where NUMER(this) is 1,
        /// and on every other instance it is null. On that first instance, P_rodzaj decides which
        /// values are gathered from the PIT_DS items under the PIT_36 and PIT_36L parents.
        /// Rodzaj.Melsarel takes P_25P, and any other kind takes P_25M. The two SUMA results are
        /// then added.
        /// </summary>
        public IEnumerable<string> P_25_Validate()
        {
            if (!string.IsNullOrEmpty(_p_25_user) && !_p_25.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //25
            if (_p_25.hasValue)
                if (_p_25 != new NullableDecimal(FieldType.Currency, APit.IIF(NUMER(this) == 1m, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.SUMA(ParentAs<PIT_36_dummy, PIT_DS_dummy[]>(item => item._PIT_DS), _PIT_DS => _PIT_DS.P_25P) + APit.SUMA(ParentAs<PIT_36L_dummy, PIT_DS_dummy[]>(item => item._PIT_DS), _PIT_DS => _PIT_DS.P_25P), APit.SUMA(ParentAs<PIT_36_dummy, PIT_DS_dummy[]>(item => item._PIT_DS), _PIT_DS => _PIT_DS.P_25M) + APit.SUMA(ParentAs<PIT_36L_dummy, PIT_DS_dummy[]>(item => item._PIT_DS), _PIT_DS => _PIT_DS.P_25M)), null)))
                    yield return "Pole 25 liczy się samo w oparciu o dane wpisane w pola B.1.11, B.2.11, B.3.11, C.1.20, C.2.20, C.3.20. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Field 26 follows the same shape as field 25 but draws on P_26P or P_26M. Fields 27 and
        /// 28 in turn read P_25 and P_26 through their properties, so a change here moves both of
        /// them.
        /// </summary>
        public IEnumerable<string> P_26_Validate()
        {
            if (!string.IsNullOrEmpty(_p_26_user) && !_p_26.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //26
            if (_p_26.hasValue)
                if (_p_26 != new NullableDecimal(FieldType.Currency, APit.IIF(NUMER(this) == 1m, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.SUMA(ParentAs<PIT_36_dummy, PIT_DS_dummy[]>(item => item._PIT_DS), _PIT_DS => _PIT_DS.P_26P) + APit.SUMA(ParentAs<PIT_36L_dummy, PIT_DS_dummy[]>(item => item._PIT_DS), _PIT_DS => _PIT_DS.P_26P), APit.SUMA(ParentAs<PIT_36_dummy, PIT_DS_dummy[]>(item => item._PIT_DS), _PIT_DS => _PIT_DS.P_26M) + APit.SUMA(ParentAs<PIT_36L_dummy, PIT_DS_dummy[]>(item => item._PIT_DS), _PIT_DS => _PIT_DS.P_26M)), null)))
                    yield return "Pole 26 liczy się samo w oparciu o dane wpisane w pola B.1.12, B.2.12, B.3.12, C.1.22, C.2.22, C.3.22. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// On the first instance, field 27 is MAX of two arguments. The first is 0m when P_28
        /// equals 0 and null otherwise, and the second is P_25 minus P_26. For example, P_25 = 900,
        /// P_26 = 400 and P_28 = 0 give MAX(0m, 500). Field 27 therefore depends on field 28 as
        /// well as on 25 and 26.
        /// </summary>
        public IEnumerable<string> P_27_Validate()
        {
            if (!string.IsNullOrEmpty(_p_27_user) && !_p_27.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //27
            if (_p_27.hasValue)
                if (_p_27 != new NullableDecimal(FieldType.Currency, APit.IIF(NUMER(this) == 1m, APit.MAX(APit.IIF(P_28 == 0, 0m, null), P_25 - P_26), null)))
                    yield return "Pole 27 liczy się samo w oparciu o dane wpisane w pola 25, 26, 28. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Field 28 uses the reverse difference, P_26 minus P_25, with a null first argument to
        /// MAX. The same 900 and 400 give MAX(null, -500). Its value then feeds the P_28 == 0 test
        /// in field 27.
        /// </summary>
        public IEnumerable<string> P_28_Validate()
        {
            if (!string.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //28
            if (_p_28.hasValue)
                if (_p_28 != new NullableDecimal(FieldType.Currency, APit.IIF(NUMER(this) == 1m, APit.MAX(null, P_26 - P_25), null)))
                    yield return "Pole 28 liczy się samo w oparciu o dane wpisane w pola 25, 26. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        #endregion
        #region Źródła dochodów - Część C tab 1
        #region Część C tab 1
        public IEnumerable<string> P_C_1_14_Validate()
        {
            // The length check runs only when the value is not null and the field defines a
            // MaxLength, so a field without MaxLength has no limit. An over-long entry returns
            // that single message and skips the row rule.
            if (P_C_1_14 != null) if (_field_p_C_1_14.MaxLength.HasValue) if (P_C_1_14.Length > _field_p_C_1_14.MaxLength.Value) { yield return $"Pole nie może zawierać więcej niż {_field_p_C_1_14.MaxLength.Value} znaków"; yield break; } // max znaków
            // In table C the row inputs are 14 to 19 and 21. Fields 20, 22, 23 and 24 are
            // computed, so they neither trigger nor need the row rule.
            if (EMPTY(P_C_1_14))
                if (!EMPTY(P_C_1_15) || !EMPTY(P_C_1_16) || !EMPTY(P_C_1_17) || !EMPTY(P_C_1_18) || !EMPTY(P_C_1_19) || !EMPTY(P_C_1_21))
                    yield return "To pole wymaga uzupełnienia";
        }
        /// <summary>
        /// C.1.15 is required under the same table 1 row rule, with only the length check ahead of
        /// it.
        /// </summary>
        public IEnumerable<string> P_C_1_15_Validate()
        {
            if (P_C_1_15 != null) if (_field_p_C_1_15.MaxLength.HasValue) if (P_C_1_15.Length > _field_p_C_1_15.MaxLength.Value) { yield return $"Pole nie może zawierać więcej niż {_field_p_C_1_15.MaxLength.Value} znaków"; yield break; } // max znaków
            if (EMPTY(P_C_1_15))
                if (!EMPTY(P_C_1_14) || !EMPTY(P_C_1_16) || !EMPTY(P_C_1_17) || !EMPTY(P_C_1_18) || !EMPTY(P_C_1_19) || !EMPTY(P_C_1_21))
                    yield return "To pole wymaga uzupełnienia";
        }
        /// <summary>
        /// The code list and its exact ordinal matching are the same as for B.3.9, applied to table
        /// 1. An empty C.1.16 is judged only by the row rule.
        /// </summary>
        public IEnumerable<string> P_C_1_16_Validate()
        {
            if (P_C_1_16 != null) if (_field_p_C_1_16.MaxLength.HasValue) if (P_C_1_16.Length > _field_p_C_1_16.MaxLength.Value) { yield return $"Pole nie może zawierać więcej niż {_field_p_C_1_16.MaxLength.Value} znaków"; yield break; } // max znaków
            if (EMPTY(P_C_1_16))
                if (!EMPTY(P_C_1_14) || !EMPTY(P_C_1_15) || !EMPTY(P_C_1_17) || !EMPTY(P_C_1_18) || !EMPTY(P_C_1_19) || !EMPTY(P_C_1_21))
                    yield return "To pole wymaga uzupełnienia";
            // 01 - 08
            // 21 - 23
            // 31 - 34
            // 41 - 42
            // 51 - 64
            // 71 - 85

            if (!EMPTY(P_C_1_16) && P_C_1_16 != "01" && P_C_1_16 != "02" && P_C_1_16 != "03" && P_C_1_16 != "04" && P_C_1_16 != "05" && P_C_1_16 != "06" && P_C_1_16 != "07" && P_C_1_16 != "08" && P_C_1_16 != "21" && P_C_1_16 != "22" && P_C_1_16 != "23" && P_C_1_16 != "31" && P_C_1_16 != "32" && P_C_1_16 != "33" && P_C_1_16 != "34" && P_C_1_16 != "41" && P_C_1_16 != "42" && P_C_1_16 != "51" && P_C_1_16 != "52" && P_C_1_16 != "53" && P_C_1_16 != "54" && P_C_1_16 != "55" && P_C_1_16 != "56" && P_C_1_16 != "57" && P_C_1_16 != "58" && P_C_1_16 != "59" && P_C_1_16 != "60" && P_C_1_16 != "61" && P_C_1_16 != "62" && P_C_1_16 != "63" && P_C_1_16 != "64" && P_C_1_16 != "71" && P_C_1_16 != "72" && P_C_1_16 != "73" && P_C_1_16 != "74" && P_C_1_16 != "75" && P_C_1_16 != "76" && P_C_1_16 != "77" && P_C_1_16 != "78" && P_C_1_16 != "79" && P_C_1_16 != "80" && P_C_1_16 != "81" && P_C_1_16 != "82" && P_C_1_16 != "83" && P_C_1_16 != "84" && P_C_1_16 != "85")
                yield return "Podany numer działu specjalnego produkcji rolnej jest nieprawidłowy. Sprawdź część E i wpisz prawidłowy dział";
        }
        /// <summary>
        /// C.1.17 has only the parse check and the row rule. No sign or range check follows, so any
        /// parsed number is accepted.
        /// </summary>
        public IEnumerable<string> P_C_1_17_Validate()
        {
            if (!string.IsNullOrEmpty(_p_C_1_17_user) && !_p_C_1_17.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //C.1.17
            if (EMPTY(P_C_1_17))
                if (!EMPTY(P_C_1_14) || !EMPTY(P_C_1_15) || !EMPTY(P_C_1_16) || !EMPTY(P_C_1_18) || !EMPTY(P_C_1_19) || !EMPTY(P_C_1_21))
                    yield return "To pole wymaga uzupełnienia";
        }
        /// <summary>
        /// C.1.18 is the percentage used as the multiplier over 100 in C.1.20 and C.1.22. Its range
        /// checks therefore bound those two computed fields to at most the full amounts.
        /// </summary>
        public IEnumerable<string> P_C_1_18_Validate()
        {
            if (!string.IsNullOrEmpty(_p_C_1_18_user) && !_p_C_1_18.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //C.1.18
            if (EMPTY(P_C_1_18))
                if (!EMPTY(P_C_1_14) || !EMPTY(P_C_1_15) || !EMPTY(P_C_1_16) || !EMPTY(P_C_1_17) || !EMPTY(P_C_1_19) || !EMPTY(P_C_1_21))
                    yield return "To pole wymaga uzupełnienia";
            // Only a filled share must be above zero. An empty share is left to the row rule
            // above.
            if (!EMPTY(P_C_1_18) && !(P_C_1_18 > 0)) yield return "Udział powinien być większy od zera";
            // 100 itself is allowed, because the upper bound is inclusive.
            if (!(P_C_1_18 <= 100)) yield return "Udział nie może przekroczyć 100%";
        }
        /// <summary>
        /// C.1.19 is the amount scaled by the share in C.1.20. It is also used unscaled in C.1.23.
        /// </summary>
        public IEnumerable<string> P_C_1_19_Validate()
        {
            if (!string.IsNullOrEmpty(_p_C_1_19_user) && !_p_C_1_19.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //C.1.19
            if (EMPTY(P_C_1_19))
                if (!EMPTY(P_C_1_14) || !EMPTY(P_C_1_15) || !EMPTY(P_C_1_16) || !EMPTY(P_C_1_17) || !EMPTY(P_C_1_18) || !EMPTY(P_C_1_21))
                    yield return "To pole wymaga uzupełnienia";
            if (!(P_C_1_19 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        /// <summary>
        /// The expected value multiplies before dividing by 100. For example, C.1.19 = 2000 and
        /// C.1.18 = 25 give 50000 / 100 = 500. A value is compared only when one is stored.
        /// </summary>
        public IEnumerable<string> P_C_1_20_Validate()
        {
            if (!string.IsNullOrEmpty(_p_C_1_20_user) && !_p_C_1_20.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //C.1.20
            if (_p_C_1_20.hasValue)
                if (_p_C_1_20 != new NullableDecimal(FieldType.Currency, P_C_1_19 * P_C_1_18 / 100))
                    yield return "Pole C.1.20 liczy się samo w oparciu o dane wpisane w pola C.1.18, C.1.19. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// C.1.21 is required like the other row inputs. Its list leaves out the computed C.1.20,
        /// so a filled C.1.20 alone never makes it required.
        /// </summary>
        public IEnumerable<string> P_C_1_21_Validate()
        {
            if (!string.IsNullOrEmpty(_p_C_1_21_user) && !_p_C_1_21.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //C.1.21
            if (EMPTY(P_C_1_21))
                if (!EMPTY(P_C_1_14) || !EMPTY(P_C_1_15) || !EMPTY(P_C_1_16) || !EMPTY(P_C_1_17) || !EMPTY(P_C_1_18) || !EMPTY(P_C_1_19))
                    yield return "To pole wymaga uzupełnienia";
            if (!(P_C_1_21 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        /// <summary>
        /// Works like C.1.20 but scales C.1.21. For example, 800 at a share of 25 gives 200.
        /// </summary>
        public IEnumerable<string> P_C_1_22_Validate()
        {
            if (!string.IsNullOrEmpty(_p_C_1_22_user) && !_p_C_1_22.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //C.1.22
            if (_p_C_1_22.hasValue)
                if (_p_C_1_22 != new NullableDecimal(FieldType.Currency, P_C_1_21 * P_C_1_18 / 100))
                    yield return "Pole C.1.22 liczy się samo w oparciu o dane wpisane w pola C.1.18, C.1.21. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Subtracts the unscaled amounts, so 2000 and 800 expect 1200 whatever the share in C.1.18
        /// is.
        /// </summary>
        public IEnumerable<string> P_C_1_23_Validate()
        {
            if (!string.IsNullOrEmpty(_p_C_1_23_user) && !_p_C_1_23.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //C.1.23
            if (_p_C_1_23.hasValue)
                if (_p_C_1_23 != new NullableDecimal(FieldType.Currency, P_C_1_19 - P_C_1_21))
                    yield return "Pole C.1.23 liczy się samo w oparciu o dane wpisane w pola C.1.19, C.1.21. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Subtracts the share-scaled results read through the P_C_1_20 and P_C_1_22 properties.
        /// With the figures above, 500 minus 200 expects 300, which equals C.1.23 times the share
        /// over 100.
        /// </summary>
        public IEnumerable<string> P_C_1_24_Validate()
        {
            if (!string.IsNullOrEmpty(_p_C_1_24_user) && !_p_C_1_24.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            //C.1.24
            if (_p_C_1_24.hasValue)
                if (_p_C_1_24 != new NullableDecimal(FieldType.Currency, P_C_1_20 - P_C_1_22))
                    yield return "Pole C.1.24 liczy się samo w oparciu o dane wpisane w pola C.1.20, C.1.22. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        #endregion
        #region Część C tab 2
        public IEnumerable<string> P_C_2_14_Validate()
        {
            // Table 2 repeats the table 1 row rule with its own fields 14 to 19 and 21.
            if (P_C_2_14 != null) if (_field_p_C_2_14.MaxLength.HasValue) if (P_C_2_14.Length > _field_p_C_2_14.MaxLength.Value) { yield return $"Pole nie może zawierać więcej niż {_field_p_C_2_14.MaxLength.Value} znaków"; yield break; } // max znaków
            // In this table the row rule reads only C.2 fields, so filling a table 1 row never
            // makes C.2.14 required.
            if (EMPTY(P_C_2_14))
                if (!EMPTY(P_C_2_15) || !EMPTY(P_C_2_16) || !EMPTY(P_C_2_17) || !EMPTY(P_C_2_18) || !EMPTY(P_C_2_19) || !EMPTY(P_C_2_21))
                    yield return "To pole wymaga uzupełnienia";
        }
        #endregion
        #endregion
    }
}
