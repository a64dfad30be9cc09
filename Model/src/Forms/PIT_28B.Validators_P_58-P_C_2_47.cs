/*
 * Validates fields 58 to 66 and C.2.30 to C.2.47 of a PIT_28B form. Each method is an iterator
 * that yields Polish error messages, or none when the field passes. Numeric validators first check
 * that any text typed into the matching _user string parsed into a value; if it did not, only that
 * message is returned. Fields 58 to 66 are tied to NUMER(this) through the first-copy rule, and
 * fields 58 to 65 must match a value built from the parent PIT_28_dummy's _PIT_28B array of
 * copies. Fields C.2.30 to C.2.47 must equal a base field times C.2.9 divided by 100, and C.2.40
 * to C.2.47 in turn feed the totals for fields 58 to 65.
 */
using Common.Forms;
using System;
using System.Collections.Generic;
using static Common.Forms.APit;

namespace Model.Forms
{
    public partial class PIT_28B : PIT_28B_dummy
    {
        /// <summary>
        /// Runs three checks in order: the parse check, the first-copy rule and the computed total.
        /// Because this is an iterator, nothing runs until the caller enumerates the result, and
        /// each enumeration reads the current field values again. One enumeration yields at most
        /// two messages.
        /// </summary>
        public IEnumerable<string> P_58_Validate()
        {
            // A non-empty _p_58_user with no parsed value in _p_58 means the typed text did not
            // parse as a number. yield break makes this the only message, so the first-copy and
            // total checks never report against input that failed to parse.
            if (!String.IsNullOrEmpty(_p_58_user) && !_p_58.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // IIF receives NUMER(this) > 1, EMPTY(P_58) and true, so the message appears only when
            // IIF returns false. For example, a copy numbered 2 that has P_58 filled gets the
            // first-copy message.
            if (!(IIF(NUMER(this) > 1, EMPTY(P_58), true)))
                yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";
            // The total is compared only when _p_58 holds a value, so an empty field 58 produces
            // no mismatch message.
            if (_p_58.hasValue)
            {
                // The expected value combines two totals that SUMA produces over the parent
                // PIT_28_dummy's _PIT_28B array, reached through ParentAs: one over C.1.40 and one
                // over C.2.40. The result is wrapped with FieldType.Currency before the !=
                // comparison. On copies numbered above 1, IIF is given null in place of the
                // totals. For example, if SUMA yields 150 for C.1.40 and 50 for C.2.40, field 58
                // must hold 200.
                if (_p_58 != new NullableDecimal(FieldType.Currency,
                    IIF(NUMER(this) > 1, null, ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_1_40) + ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_2_40))))
                    yield return "Pole 58 liczy się samo w oparciu o dane wpisane w pola C.1.40, C.2.40. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Same three steps as field 58, with the totals taken over C.1.41 and C.2.41. Fields 58 to
        /// 65 pair with C.1.40/C.2.40 through C.1.47/C.2.47 in order, so each field number is 18
        /// above its C column number.
        /// </summary>
        public IEnumerable<string> P_59_Validate()
        {
            if (!String.IsNullOrEmpty(_p_59_user) && !_p_59.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(IIF(NUMER(this) > 1, EMPTY(P_59), true)))
                yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";
            if (_p_59.hasValue)
            {
                // ParentAs is called once for each of the two totals, and both calls select the
                // parent's _PIT_28B array.
                if (_p_59 != new NullableDecimal(FieldType.Currency,
                    IIF(NUMER(this) > 1, null, ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_1_41) + ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_2_41))))
                 yield return "Pole 59 liczy się samo w oparciu o dane wpisane w pola C.1.41, C.2.41. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Mirrors field 58, with the totals taken over C.1.42 and C.2.42. The pattern is written
        /// out in full for every field here, so changing the rule means editing each method.
        /// </summary>
        public IEnumerable<string> P_60_Validate()
        {
            if (!String.IsNullOrEmpty(_p_60_user) && !_p_60.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // As for field 58, NUMER(this) decides whether this field may hold a value. Copies
            // numbered above 1 are checked against EMPTY(P_60).
            if (!(IIF(NUMER(this) > 1, EMPTY(P_60), true)))
                yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";
            if (_p_60.hasValue)
            {
                if (_p_60 != new NullableDecimal(FieldType.Currency,
                    IIF(NUMER(this) > 1, null, ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_1_42) + ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_2_42))))
                 yield return "Pole 60 liczy się samo w oparciu o dane wpisane w pola C.1.42, C.2.42. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 61 is compared with the totals of C.1.43 and C.2.43. Neither the first-copy check
        /// nor the total check stops the iterator, so both messages can be yielded in the same
        /// enumeration.
        /// </summary>
        public IEnumerable<string> P_61_Validate()
        {
            if (!String.IsNullOrEmpty(_p_61_user) && !_p_61.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(IIF(NUMER(this) > 1, EMPTY(P_61), true)))
                yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";
            if (_p_61.hasValue)
            {
                if (_p_61 != new NullableDecimal(FieldType.Currency,
                    IIF(NUMER(this) > 1, null, ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_1_43) + ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_2_43))))
                 yield return "Pole 61 liczy się samo w oparciu o dane wpisane w pola C.1.43, C.2.43. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 62 is compared with the totals of C.1.44 and C.2.44, following the same parse,
        /// first-copy and total steps as field 58.
        /// </summary>
        public IEnumerable<string> P_62_Validate()
        {
            if (!String.IsNullOrEmpty(_p_62_user) && !_p_62.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(IIF(NUMER(this) > 1, EMPTY(P_62), true)))
                yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";
            if (_p_62.hasValue)
            {
                if (_p_62 != new NullableDecimal(FieldType.Currency,
                    IIF(NUMER(this) > 1, null, ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_1_44) + ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_2_44))))
                 yield return "Pole 62 liczy się samo w oparciu o dane wpisane w pola C.1.44, C.2.44. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 63 is compared with the totals of C.1.45 and C.2.45, following the same steps as
        /// field 58.
        /// </summary>
        public IEnumerable<string> P_63_Validate()
        {
            if (!String.IsNullOrEmpty(_p_63_user) && !_p_63.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(IIF(NUMER(this) > 1, EMPTY(P_63), true)))
                yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";
            if (_p_63.hasValue)
            {
                if (_p_63 != new NullableDecimal(FieldType.Currency,
                    IIF(NUMER(this) > 1, null, ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_1_45) + ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_2_45))))
                 yield return "Pole 63 liczy się samo w oparciu o dane wpisane w pola C.1.45, C.2.45. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 64 is compared with the totals of C.1.46 and C.2.46, following the same steps as
        /// field 58.
        /// </summary>
        public IEnumerable<string> P_64_Validate()
        {
            if (!String.IsNullOrEmpty(_p_64_user) && !_p_64.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(IIF(NUMER(this) > 1, EMPTY(P_64), true)))
                yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";
            if (_p_64.hasValue)
            {
                if (_p_64 != new NullableDecimal(FieldType.Currency,
                    IIF(NUMER(this) > 1, null, ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_1_46) + ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_2_46))))
                 yield return "Pole 64 liczy się samo w oparciu o dane wpisane w pola C.1.46, C.2.46. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 65 is compared with the totals of C.1.47 and C.2.47. This is the last pair in the
        /// range, and C.2.47 itself is also checked by P_C_2_47_Validate below.
        /// </summary>
        public IEnumerable<string> P_65_Validate()
        {
            if (!String.IsNullOrEmpty(_p_65_user) && !_p_65.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(IIF(NUMER(this) > 1, EMPTY(P_65), true)))
                yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";
            if (_p_65.hasValue)
            {
                if (_p_65 != new NullableDecimal(FieldType.Currency,
                    IIF(NUMER(this) > 1, null, ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_1_47) + ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B).SUMA(_PIT_28B => _PIT_28B.P_C_2_47))))
                 yield return "Pole 65 liczy się samo w oparciu o dane wpisane w pola C.1.47, C.2.47. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 66 is text, not a number, so it has no parse step and no computed total. It is
        /// checked only against the length limit in _field_p_66.MaxLength and the first-copy rule.
        /// </summary>
        public IEnumerable<string> P_66_Validate()
        {
            // The nested ifs skip the length limit when P_66 is null or empty, or when MaxLength
            // is null. For example, with a MaxLength of 10 and 12 characters entered, the message
            // includes 10, and yield break then suppresses the first-copy message.
            if (!String.IsNullOrEmpty(P_66))
                if (_field_p_66.MaxLength !=null)
                    if (P_66.Length > _field_p_66.MaxLength)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_66.MaxLength + " znaków";
                        yield break;
                    }

            // Reached only when the text is within the limit or no limit applies. Copies numbered
            // above 1 are checked against EMPTY(P_66), just as fields 58 to 65 are.
            if (!(IIF(NUMER(this) > 1, EMPTY(P_66), true)))
                yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";
        }
        /// <summary>
        /// Result field: C.2.11 times the percentage in C.2.9, divided by 100. For example, a base
        /// of 2000 at 19 gives 380. Any rounding is left to NullableDecimal with FieldType.Currency,
        /// and the entered value must match that converted result.
        /// </summary>
        public IEnumerable<string> P_C_2_30_Validate()
        {
            // Same parse check as the fields above. The C.2 fields have no first-copy rule, so
            // NUMER(this) plays no part in their validation.
            if (!String.IsNullOrEmpty(_p_C_2_30_user) && !_p_C_2_30.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // The && means the expected value is built only when a value is present, so an empty
            // C.2.30 with no typed text yields no message at all.
            if (_p_C_2_30.hasValue && _p_C_2_30 != new NullableDecimal(FieldType.Currency, P_C_2_11 * P_C_2_9 / 100))
                yield return "Pole C.2.30 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.11. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Same rule as C.2.30, with base C.2.12 instead of C.2.11. Fields C.2.30 to C.2.47 take
        /// bases C.2.11 to C.2.28 in order, so each base number is 19 below the result number, and
        /// all of them share the percentage in C.2.9.
        /// </summary>
        public IEnumerable<string> P_C_2_31_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_31_user) && !_p_C_2_31.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // For example, C.2.12 of 1000 with C.2.9 of 19 gives 1000 × 19 / 100 = 190, which the
            // entered value must match after the Currency conversion.
            if (_p_C_2_31.hasValue && _p_C_2_31 != new NullableDecimal(FieldType.Currency, P_C_2_12 * P_C_2_9 / 100))
                yield return "Pole C.2.31 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.12. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Base C.2.13. Because every result field from C.2.30 to C.2.47 reads C.2.9, changing
        /// C.2.9 changes all of their expected values at once, so filled results can all start
        /// failing together.
        /// </summary>
        public IEnumerable<string> P_C_2_32_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_32_user) && !_p_C_2_32.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_32.hasValue && _p_C_2_32 != new NullableDecimal(FieldType.Currency, P_C_2_13 * P_C_2_9 / 100))
                yield return "Pole C.2.32 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.13. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Base C.2.14. The multiplication happens before the division by 100, so a base of 333 at
        /// 7 gives 2331, then 23.31.
        /// </summary>
        public IEnumerable<string> P_C_2_33_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_33_user) && !_p_C_2_33.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_33.hasValue && _p_C_2_33 != new NullableDecimal(FieldType.Currency, P_C_2_14 * P_C_2_9 / 100))
                yield return "Pole C.2.33 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.14. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Base C.2.15, with the same parse check and percentage rule as C.2.30.
        /// </summary>
        public IEnumerable<string> P_C_2_34_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_34_user) && !_p_C_2_34.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_34.hasValue && _p_C_2_34 != new NullableDecimal(FieldType.Currency, P_C_2_15 * P_C_2_9 / 100))
                yield return "Pole C.2.34 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.15. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Base C.2.16, with the same parse check and percentage rule as C.2.30.
        /// </summary>
        public IEnumerable<string> P_C_2_35_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_35_user) && !_p_C_2_35.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_35.hasValue && _p_C_2_35 != new NullableDecimal(FieldType.Currency, P_C_2_16 * P_C_2_9 / 100))
                yield return "Pole C.2.35 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.16. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Base C.2.17, with the same parse check and percentage rule as C.2.30.
        /// </summary>
        public IEnumerable<string> P_C_2_36_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_36_user) && !_p_C_2_36.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_36.hasValue && _p_C_2_36 != new NullableDecimal(FieldType.Currency, P_C_2_17 * P_C_2_9 / 100))
                yield return "Pole C.2.36 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.17. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Base C.2.18, with the same parse check and percentage rule as C.2.30.
        /// </summary>
        public IEnumerable<string> P_C_2_37_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_37_user) && !_p_C_2_37.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_37.hasValue && _p_C_2_37 != new NullableDecimal(FieldType.Currency, P_C_2_18 * P_C_2_9 / 100))
                yield return "Pole C.2.37 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.18. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Base C.2.19, with the same parse check and percentage rule as C.2.30.
        /// </summary>
        public IEnumerable<string> P_C_2_38_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_38_user) && !_p_C_2_38.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_38.hasValue && _p_C_2_38 != new NullableDecimal(FieldType.Currency, P_C_2_19 * P_C_2_9 / 100))
                yield return "Pole C.2.38 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.19. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Base C.2.20. This is the last result field that is not also summed into fields 58 to 65.
        /// </summary>
        public IEnumerable<string> P_C_2_39_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_39_user) && !_p_C_2_39.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_39.hasValue && _p_C_2_39 != new NullableDecimal(FieldType.Currency, P_C_2_20 * P_C_2_9 / 100))
                yield return "Pole C.2.39 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.20. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// C.2.40 is derived here from C.2.21 and C.2.9. The C.2.40 value of each copy is also one
        /// of the totals that field 58 must match on the first copy, so a change to C.2.21 or C.2.9
        /// can produce messages in both places.
        /// </summary>
        public IEnumerable<string> P_C_2_40_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_40_user) && !_p_C_2_40.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_40.hasValue && _p_C_2_40 != new NullableDecimal(FieldType.Currency, P_C_2_21 * P_C_2_9 / 100))
                yield return "Pole C.2.40 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.21. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// C.2.41 is derived from C.2.22, and its value on each copy feeds the total checked by
        /// P_59_Validate.
        /// </summary>
        public IEnumerable<string> P_C_2_41_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_41_user) && !_p_C_2_41.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_41.hasValue && _p_C_2_41 != new NullableDecimal(FieldType.Currency, P_C_2_22 * P_C_2_9 / 100))
                yield return "Pole C.2.41 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.22. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// C.2.42 is derived from C.2.23, and its value on each copy feeds the total checked by
        /// P_60_Validate.
        /// </summary>
        public IEnumerable<string> P_C_2_42_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_42_user) && !_p_C_2_42.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_42.hasValue && _p_C_2_42 != new NullableDecimal(FieldType.Currency, P_C_2_23 * P_C_2_9 / 100))
                yield return "Pole C.2.42 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.23. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// C.2.43 is derived from C.2.24, and its value on each copy feeds the total checked by
        /// P_61_Validate.
        /// </summary>
        public IEnumerable<string> P_C_2_43_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_43_user) && !_p_C_2_43.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_43.hasValue && _p_C_2_43 != new NullableDecimal(FieldType.Currency, P_C_2_24 * P_C_2_9 / 100))
                yield return "Pole C.2.43 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.24. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// C.2.44 is derived from C.2.25, and its value on each copy feeds the total checked by
        /// P_62_Validate.
        /// </summary>
        public IEnumerable<string> P_C_2_44_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_44_user) && !_p_C_2_44.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_44.hasValue && _p_C_2_44 != new NullableDecimal(FieldType.Currency, P_C_2_25 * P_C_2_9 / 100))
                yield return "Pole C.2.44 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.25. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// C.2.45 is derived from C.2.26, and its value on each copy feeds the total checked by
        /// P_63_Validate.
        /// </summary>
        public IEnumerable<string> P_C_2_45_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_45_user) && !_p_C_2_45.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_45.hasValue && _p_C_2_45 != new NullableDecimal(FieldType.Currency, P_C_2_26 * P_C_2_9 / 100))
                yield return "Pole C.2.45 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.26. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// C.2.46 is derived from C.2.27, and its value on each copy feeds the total checked by
        /// P_64_Validate.
        /// </summary>
        public IEnumerable<string> P_C_2_46_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_46_user) && !_p_C_2_46.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_46.hasValue && _p_C_2_46 != new NullableDecimal(FieldType.Currency, P_C_2_27 * P_C_2_9 / 100))
                yield return "Pole C.2.46 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.27. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// C.2.47 is derived from C.2.28, the last base in the range, and its value on each copy
        /// feeds the total checked by P_65_Validate.
        /// </summary>
        public IEnumerable<string> P_C_2_47_Validate()
        {
            if (!String.IsNullOrEmpty(_p_C_2_47_user) && !_p_C_2_47.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_C_2_47.hasValue && _p_C_2_47 != new NullableDecimal(FieldType.Currency, P_C_2_28 * P_C_2_9 / 100))
                yield return "Pole C.2.47 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.28. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }
}
