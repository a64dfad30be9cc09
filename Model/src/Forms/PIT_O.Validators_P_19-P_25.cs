/*
 * Validates the PIT_O form's fields 19 to 25 and their itemised sub-fields, with each method
 * returning a lazy sequence of user-facing error messages. Each validator reads a raw text field
 * (_x_user) and its parsed backing field, and reads other form properties on the same partial
 * class. Fields 19 to 25 recompute an expected amount from income bases, deduction totals and
 * earlier fields and compare it with the entry. Odd fields chain 19, 21, 23, 25, and even fields
 * chain 20, 22, 24, so an earlier field must be correct before a later check can pass. Itemised
 * fields get either a sign-and-limit rule against P_23_Limit or a 100 minimum that allows zero or
 * empty.
 */
using System.Collections.Generic;
using Common.Forms;
using Model;

#nullable disable

namespace Model.Forms
{
    public partial class PIT_O : PIT_O_dummy
    {
        /// <summary>
        /// Every field validator follows one pattern: if the raw user text is non-empty but did not
        /// parse into a value, only the parse error is reported and the remaining checks are
        /// skipped, so a later rule never runs against a value that failed to parse.
        /// </summary>
        public IEnumerable<string> P_19_Validate()
        {
            // The raw text check comes first because an empty field is valid, while text that does
            // not parse is an error.
            if (!string.IsNullOrEmpty(_p_19_user) && !_p_19.hasValue)
            {
                // Because the method is an iterator, this guard runs only when a caller enumerates
                // the result, and every enumeration reads the current field values again, so
                // results are never cached between calls.
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // Ending the iterator here means the caller gets exactly one message for
                // unparseable text, whatever the other fields hold.
                yield break;
            }
            // The expected value is null, meaning no deduction, when P_4 is greater than 1 or
            // P_19_Suma is empty. Otherwise it is the smallest of the sum, 6% of income minus
            // P_11, P_13, P_15 and P_17, and the relief income minus the same fields. Example: sum
            // 5000, income 40000, relief income 30000, earlier fields 1000 gives min(5000, 2400 -
            // 1000, 29000) = 1400.
            if (_p_19.hasValue && _p_19 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_19_Suma), (NullableDecimal?)null, APit.MAX((NullableDecimal?)null, APit.MIN(P_19_Suma, P_B_Dochod_28p36p37p36Lp * 6 / 100 - P_11 - P_13 - P_15 - P_17, P_B_DochodUlgi_28p36p37p36Lp - P_11 - P_13 - P_15 - P_17)))))
            {
                // This is reached only when _p_19.hasValue is true, so a blank field 19 is never
                // reported even when the formula yields a nonzero amount. Only a parsed entry that
                // differs from the recomputed currency value produces this message.
                yield return "Wpisana wartość jest inna niż wyliczona";
            }
        }

        /// <summary>
        /// This mirrors P_19 but uses the second income base (36m37m) with the even-numbered
        /// earlier fields 12, 14, 16 and 18.
        /// </summary>
        public IEnumerable<string> P_20_Validate()
        {
            // The guard pairs the raw text _p_20_user with the parsed _p_20. Non-empty text with
            // no parsed value is the only case that stops the method here.
            if (!string.IsNullOrEmpty(_p_20_user) && !_p_20.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // An empty _p_20_user skips this branch, and the comparison below then does
                // nothing because _p_20.hasValue is false.
                yield break;
            }
            // Example: sum 3000, income 20000, relief income 15000, earlier fields 500 gives
            // min(3000, 1200 - 500, 14500) = 700.
            if (_p_20.hasValue && _p_20 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_20_Suma), (NullableDecimal?)null, APit.MAX((NullableDecimal?)null, APit.MIN(P_20_Suma, P_B_Dochod_36m37m * 6 / 100 - P_12 - P_14 - P_16 - P_18, P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18)))))
            {
                // Unlike field 19, the mismatch text for field 20 lists the fields and attachments
                // the amount is built from, so the user knows which inputs to complete first. When
                // P_4 is 2, the IIF picks null, and none of the income terms affect the expected
                // value.
                yield return "Pole 20 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, D.1.5, D.2.5, D.3.5, D.4.5, D.5.5, D.6.5, D.7.5, D.8.5 oraz formularz PIT-36 (pola 199, 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// Field 21 has no 6% cap. It is bounded only by the relief income left after fields 11 to
        /// 19, with the odd-numbered fields subtracted.
        /// </summary>
        public IEnumerable<string> P_21_Validate()
        {
            // Field 21 has the same two-stage shape: first the parse guard, then the comparison
            // with a value recomputed from the current form state.
            if (!string.IsNullOrEmpty(_p_21_user) && !_p_21.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // Stopping here also keeps the comparison from reading P_19, which field 21
                // subtracts and which may itself be invalid.
                yield break;
            }
            // Example: sum 2000, relief income 10000, earlier odd fields 9500 gives min(2000, 500)
            // = 500.
            if (_p_21.hasValue && _p_21 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_21_Suma), (NullableDecimal?)null, APit.MAX((NullableDecimal?)null, APit.MIN(P_21_Suma, P_B_DochodUlgi_28p36p37p - P_11 - P_13 - P_15 - P_17 - P_19)))))
            {
                // A stale P_19 shifts the expected value of field 21 by the same amount. For
                // example, P_19 entered as 600 where 500 is expected lowers field 21's expected
                // value by 100. Field 19 should therefore be corrected first.
                yield return "Wpisana wartość jest inna niż wyliczona";
            }
        }

        /// <summary>
        /// This is the even-numbered counterpart of field 21. It subtracts field 20, which is
        /// itself derived, so a wrong P_20 also makes this check fail.
        /// </summary>
        public IEnumerable<string> P_22_Validate()
        {
            // Field 22 reads the 36m37m relief income, the same base that field 20 uses in its
            // second MIN term.
            if (!string.IsNullOrEmpty(_p_22_user) && !_p_22.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // After an unparseable entry, no comparison is made and no dependency on P_20 is
                // evaluated.
                yield break;
            }
            // There is no 6% term here. The MIN takes only the sum and the relief income left
            // after fields 12 to 20. Example: sum 800, relief income 5000 and fields 12 to 20
            // totalling 4600 give min(800, 400) = 400.
            if (_p_22.hasValue && _p_22 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_22_Suma), (NullableDecimal?)null, APit.MAX((NullableDecimal?)null, APit.MIN(P_22_Suma, P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20)))))
            {
                // The message lists field 20 among its inputs because P_20 is subtracted in the
                // expression above.
                yield return "Pole 22 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, 20, D.1.5, D.2.5, D.3.5, D.4.5, D.5.5, D.6.5, D.7.5, D.8.5 oraz formularz PIT-36 (pola 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// Field 23 is clamped at 0 by MAX(0, ...). When earlier deductions already use up all the
        /// relief income, the expected value is 0 rather than negative.
        /// </summary>
        public IEnumerable<string> P_23_Validate()
        {
            // Field 23 continues the odd chain and subtracts P_19 and P_21, so errors in either
            // carry forward into this check.
            if (!string.IsNullOrEmpty(_p_23_user) && !_p_23.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // A parse failure ends the sequence, so the clamp and the comparison never run on
                // an unparsed value.
                yield break;
            }
            // Example: sum 4000, relief income 3000, earlier fields 3500 gives max(0, min(4000,
            // -500)) = 0.
            if (_p_23.hasValue && _p_23 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_23_Suma), (NullableDecimal?)null, APit.MAX(0, APit.MIN(P_23_Suma, P_B_DochodUlgi_28p36p37p - P_11 - P_13 - P_15 - P_17 - P_19 - P_21)))))
            {
                // The fields named in the message match the terms subtracted in the expression,
                // plus P_4, which decides whether an expected amount exists at all.
                yield return "Pole 23 liczy się samo w oparciu o dane wpisane w pola 4, 11, 13, 15, 17, 19, 21 oraz formularz PIT-28 (pola 63, 74, 97, 98), PIT-36 (pola 210), PIT-37 (pola 87, 126). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// The field without a limit has only a sign rule. Zero passes, even though the message
        /// speaks of "greater than 0".
        /// </summary>
        public IEnumerable<string> P_23_BezLimitu_Validate()
        {
            // Only the parse guard and the sign rule apply to this field. It is not compared with
            // P_23_Limit and has no 100 minimum.
            if (!string.IsNullOrEmpty(_p_23_BezLimitu_user) && !_p_23_BezLimitu.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // Once past this point, only the sign check can add a message, so the sequence
                // holds at most one item.
                yield break;
            }
            // The negated comparison is kept as written. If comparing an empty value yields false,
            // negating it reports the error, so the result for an empty field depends on how
            // NullableDecimal compares.
            if (!(P_23_BezLimitu >= 0))
            {
                // With an entry of -1 this message is returned, and with 0 or 250 it is not.
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// The roman-numeral sub-fields of 23 share one rule, repeated in each method: a parsed
        /// amount must be 0, empty, or at least 100.
        /// </summary>
        public IEnumerable<string> P_23_I_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_I_user) && !_p_23_I.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // Skipping the rest here means an unparseable entry is not also judged against the
                // 100 minimum.
                yield break;
            }
            // An error is reported only when all three guards fail. Example: 50 is reported, while
            // 0, 100 and an empty field are not.
            if (!(P_23_I >= (decimal)100) && !(P_23_I == 0) && !APit.EMPTY(P_23_I))
            {
                // The message states the 100 minimum. An entry of 99.99 is reported, while 100.00
                // passes because the comparison is greater-than-or-equal.
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_II applies the same minimum rule as P_23_I, with its own raw and parsed pair.
        /// </summary>
        public IEnumerable<string> P_23_II_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_II_user) && !_p_23_II.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 30 fails all three guards (not at least 100, not 0, not empty) and is
            // reported. 0 passes through the second guard.
            if (!(P_23_II >= (decimal)100) && !(P_23_II == 0) && !APit.EMPTY(P_23_II))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_III checks the same minimum against its own field.
        /// </summary>
        public IEnumerable<string> P_23_III_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_III_user) && !_p_23_III.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // An empty value passes through APit.EMPTY, so leaving a month blank never produces
            // the minimum message.
            if (!(P_23_III >= (decimal)100) && !(P_23_III == 0) && !APit.EMPTY(P_23_III))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_IV follows the same pattern. The parse guard uses _p_23_IV_user, not the property
        /// read by the minimum check.
        /// </summary>
        public IEnumerable<string> P_23_IV_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_IV_user) && !_p_23_IV.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 150 passes the first guard. -20 fails all three and is reported, because
            // there is no separate sign rule for these fields.
            if (!(P_23_IV >= (decimal)100) && !(P_23_IV == 0) && !APit.EMPTY(P_23_IV))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_IX sits between IV and V here, but each validator is independent, so their order in
        /// the class does not affect results.
        /// </summary>
        public IEnumerable<string> P_23_IX_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_IX_user) && !_p_23_IX.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Same 100 minimum. 100 passes, and 99 is reported.
            if (!(P_23_IX >= (decimal)100) && !(P_23_IX == 0) && !APit.EMPTY(P_23_IX))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// The capped fields must fall between 0 and P_23_Limit. Both checks run, so a value can
        /// produce more than one message.
        /// </summary>
        public IEnumerable<string> P_23_Pieluchomajtki_Validate()
        {
            // For the capped sub-fields, both the sign check and the limit check run in one pass,
            // and neither stops the iterator early.
            if (!string.IsNullOrEmpty(_p_23_Pieluchomajtki_user) && !_p_23_Pieluchomajtki.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // Only here does the method stop early. The two checks below both run whenever the
                // entry parsed.
                yield break;
            }
            // With P_23_Limit at 2000, an entry of -5 gives only the sign message and 2500 gives
            // only the limit message.
            if (!(P_23_Pieluchomajtki >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // P_23_Limit appears in the message as well, formatted as an amount, so the user sees
            // the limit they exceeded.
            if (!(P_23_Pieluchomajtki <= P_23_Limit))
            {
                // The limit is read again and formatted each time this message is built, so the
                // text always shows the P_23_Limit value current at enumeration time.
                yield return "Odliczenie nie może przekroczyć kwoty " + P_23_Limit.ToString(FieldType.Currency) + " zł";
            }
        }

        /// <summary>
        /// P_23_Pies uses the same bounds as the other capped sub-fields: non-negative and no more
        /// than P_23_Limit.
        /// </summary>
        public IEnumerable<string> P_23_Pies_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_Pies_user) && !_p_23_Pies.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // A parse failure returns only the parse message, and neither bound is tested.
                yield break;
            }
            // Here the limit is checked before the sign, the reverse of the Pieluchomajtki order.
            // That changes only the order of the messages returned, not which messages are
            // returned.
            if (!(P_23_Pies <= P_23_Limit))
            {
                // The limit message comes first in this method, so callers that show only the
                // first message see the limit error for an entry that breaks both rules.
                yield return "Odliczenie nie może przekroczyć kwoty " + P_23_Limit.ToString(FieldType.Currency) + " zł";
            }
            if (!(P_23_Pies >= 0))
            {
                // Zero passes this check, because the comparison is greater-than-or-equal.
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// P_23_Przewodnik follows the limit-then-sign order used by P_23_Pies.
        /// </summary>
        public IEnumerable<string> P_23_Przewodnik_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_Przewodnik_user) && !_p_23_Przewodnik.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: with P_23_Limit at 2280, 2280 passes and 2280.01 is reported.
            if (!(P_23_Przewodnik <= P_23_Limit))
            {
                yield return "Odliczenie nie może przekroczyć kwoty " + P_23_Limit.ToString(FieldType.Currency) + " zł";
            }
            if (!(P_23_Przewodnik >= 0))
            {
                // The sign message is independent of the limit check above, so both can be
                // returned for the same entry only if P_23_Limit is below zero.
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// P_23_Samochod checks the same two bounds as the other capped sub-fields of field 23.
        /// </summary>
        public IEnumerable<string> P_23_Samochod_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_Samochod_user) && !_p_23_Samochod.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // P_23_Limit is shared with every capped sub-field of both fields 23 and 24, so
            // changing it affects all of these checks.
            if (!(P_23_Samochod <= P_23_Limit))
            {
                yield return "Odliczenie nie może przekroczyć kwoty " + P_23_Limit.ToString(FieldType.Currency) + " zł";
            }
            if (!(P_23_Samochod >= 0))
            {
                // A negative entry within the limit returns just this message.
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// P_23_V applies the monthly 100 minimum.
        /// </summary>
        public IEnumerable<string> P_23_V_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_V_user) && !_p_23_V.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 75 is reported, and 0 or an empty field is accepted.
            if (!(P_23_V >= (decimal)100) && !(P_23_V == 0) && !APit.EMPTY(P_23_V))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_VI has the same rule with its own raw and parsed pair.
        /// </summary>
        public IEnumerable<string> P_23_VI_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_VI_user) && !_p_23_VI.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Amounts such as 100 or 1000 pass the first guard immediately.
            if (!(P_23_VI >= (decimal)100) && !(P_23_VI == 0) && !APit.EMPTY(P_23_VI))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_VII follows the same pattern.
        /// </summary>
        public IEnumerable<string> P_23_VII_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_VII_user) && !_p_23_VII.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Negative amounts such as -100 are reported here as below the minimum, not through a
            // sign message.
            if (!(P_23_VII >= (decimal)100) && !(P_23_VII == 0) && !APit.EMPTY(P_23_VII))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_VIII has the same minimum rule.
        /// </summary>
        public IEnumerable<string> P_23_VIII_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_VIII_user) && !_p_23_VIII.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 0.50 fails all three guards and is reported.
            if (!(P_23_VIII >= (decimal)100) && !(P_23_VIII == 0) && !APit.EMPTY(P_23_VIII))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_X has the same minimum rule.
        /// </summary>
        public IEnumerable<string> P_23_X_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_X_user) && !_p_23_X.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // The cast to decimal makes the comparison against the literal 100 explicit.
            if (!(P_23_X >= (decimal)100) && !(P_23_X == 0) && !APit.EMPTY(P_23_X))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_XI has the same minimum rule.
        /// </summary>
        public IEnumerable<string> P_23_XI_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_XI_user) && !_p_23_XI.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // An empty field and 0 are both accepted. Only a nonzero amount under 100 fails.
            if (!(P_23_XI >= (decimal)100) && !(P_23_XI == 0) && !APit.EMPTY(P_23_XI))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_23_XII closes the set of roman-numeral sub-fields of field 23.
        /// </summary>
        public IEnumerable<string> P_23_XII_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_XII_user) && !_p_23_XII.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 120 passes, and 60 is reported.
            if (!(P_23_XII >= (decimal)100) && !(P_23_XII == 0) && !APit.EMPTY(P_23_XII))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// Field 24 is the even-numbered counterpart of field 23. It is clamped at 0 and reduced by
        /// fields 12 to 22.
        /// </summary>
        public IEnumerable<string> P_24_Validate()
        {
            // Field 24 subtracts P_20 and P_22, so the even chain must be correct from field 20
            // onward for this check to pass.
            if (!string.IsNullOrEmpty(_p_24_user) && !_p_24.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // After a parse failure, the clamp and the subtractions below are never evaluated.
                yield break;
            }
            // Example: sum 1500, relief income 8000, earlier even fields 7000 gives max(0,
            // min(1500, 1000)) = 1000.
            if (_p_24.hasValue && _p_24 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_24_Suma), (NullableDecimal?)null, APit.MAX(0, APit.MIN(P_24_Suma, P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16 - P_18 - P_20 - P_22)))))
            {
                // This message lists the fields subtracted in the expression together with P_4.
                // For example, with P_4 equal to 1 and P_24_Suma empty, the IIF still yields null.
                yield return "Pole 24 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, 20, 22 oraz formularz PIT-36 (pola 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// Field 24's uncapped sub-field has only the sign rule, like field 23's. It is compared
        /// with neither P_23_Limit nor 100.
        /// </summary>
        public IEnumerable<string> P_24_BezLimitu_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_BezLimitu_user) && !_p_24_BezLimitu.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_24_BezLimitu >= 0))
            {
                // With an entry of -0.01 this message is returned, and with 0 it is not.
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// The roman-numeral sub-fields of field 24 repeat the 100 minimum rule of field 23's.
        /// </summary>
        public IEnumerable<string> P_24_I_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_I_user) && !_p_24_I.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 40 is reported, and 0, empty or 140 are accepted.
            if (!(P_24_I >= (decimal)100) && !(P_24_I == 0) && !APit.EMPTY(P_24_I))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_II follows the same rule.
        /// </summary>
        public IEnumerable<string> P_24_II_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_II_user) && !_p_24_II.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // The three guards combine with AND, so a value is reported only if it is nonzero,
            // non-empty and under 100.
            if (!(P_24_II >= (decimal)100) && !(P_24_II == 0) && !APit.EMPTY(P_24_II))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_III follows the same rule.
        /// </summary>
        public IEnumerable<string> P_24_III_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_III_user) && !_p_24_III.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 99.99 is reported, and 100 passes.
            if (!(P_24_III >= (decimal)100) && !(P_24_III == 0) && !APit.EMPTY(P_24_III))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_IV follows the same rule.
        /// </summary>
        public IEnumerable<string> P_24_IV_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_IV_user) && !_p_24_IV.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // A negative amount is caught by this minimum check, since these fields have no
            // separate sign rule.
            if (!(P_24_IV >= (decimal)100) && !(P_24_IV == 0) && !APit.EMPTY(P_24_IV))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_IX follows the same rule, independently of the other months.
        /// </summary>
        public IEnumerable<string> P_24_IX_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_IX_user) && !_p_24_IX.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 250 passes and 10 is reported.
            if (!(P_24_IX >= (decimal)100) && !(P_24_IX == 0) && !APit.EMPTY(P_24_IX))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// The field 24 capped items are checked against P_23_Limit as well, so both columns share
        /// one limit.
        /// </summary>
        public IEnumerable<string> P_24_Pieluchomajtki_Validate()
        {
            // Only this guard can stop the method. Both bounds are checked after it.
            if (!string.IsNullOrEmpty(_p_24_Pieluchomajtki_user) && !_p_24_Pieluchomajtki.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // The sign check comes first here, matching P_23_Pieluchomajtki.
            if (!(P_24_Pieluchomajtki >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (!(P_24_Pieluchomajtki <= P_23_Limit))
            {
                // The text shows P_23_Limit, the same value used in the comparison above.
                yield return "Odliczenie nie może przekroczyć kwoty " + P_23_Limit.ToString(FieldType.Currency) + " zł";
            }
        }

        /// <summary>
        /// P_24_Pies checks the limit before the sign, like P_23_Pies.
        /// </summary>
        public IEnumerable<string> P_24_Pies_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_Pies_user) && !_p_24_Pies.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // With P_23_Limit at 1000, an entry of 1200 returns only this message.
            if (!(P_24_Pies <= P_23_Limit))
            {
                yield return "Odliczenie nie może przekroczyć kwoty " + P_23_Limit.ToString(FieldType.Currency) + " zł";
            }
            if (!(P_24_Pies >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// P_24_Przewodnik checks the same bounds in the same order.
        /// </summary>
        public IEnumerable<string> P_24_Przewodnik_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_Przewodnik_user) && !_p_24_Przewodnik.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // P_24_Przewodnik is bounded by P_23_Limit, not by any limit of field 24's own.
            if (!(P_24_Przewodnik <= P_23_Limit))
            {
                yield return "Odliczenie nie może przekroczyć kwoty " + P_23_Limit.ToString(FieldType.Currency) + " zł";
            }
            if (!(P_24_Przewodnik >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// P_24_Samochod checks the same bounds in the same order.
        /// </summary>
        public IEnumerable<string> P_24_Samochod_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_Samochod_user) && !_p_24_Samochod.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_24_Samochod <= P_23_Limit))
            {
                yield return "Odliczenie nie może przekroczyć kwoty " + P_23_Limit.ToString(FieldType.Currency) + " zł";
            }
            // Zero passes, and any negative amount is reported here.
            if (!(P_24_Samochod >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// P_24_V applies the monthly 100 minimum.
        /// </summary>
        public IEnumerable<string> P_24_V_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_V_user) && !_p_24_V.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 55 is reported, and 0 or empty is accepted.
            if (!(P_24_V >= (decimal)100) && !(P_24_V == 0) && !APit.EMPTY(P_24_V))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_VI follows the same rule.
        /// </summary>
        public IEnumerable<string> P_24_VI_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_VI_user) && !_p_24_VI.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // An amount of exactly 100 passes because the comparison is greater-than-or-equal.
            if (!(P_24_VI >= (decimal)100) && !(P_24_VI == 0) && !APit.EMPTY(P_24_VI))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_VII follows the same rule.
        /// </summary>
        public IEnumerable<string> P_24_VII_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_VII_user) && !_p_24_VII.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 300 passes and 90 is reported.
            if (!(P_24_VII >= (decimal)100) && !(P_24_VII == 0) && !APit.EMPTY(P_24_VII))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_VIII follows the same rule.
        /// </summary>
        public IEnumerable<string> P_24_VIII_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_VIII_user) && !_p_24_VIII.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // A blank month is accepted through APit.EMPTY.
            if (!(P_24_VIII >= (decimal)100) && !(P_24_VIII == 0) && !APit.EMPTY(P_24_VIII))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_X follows the same rule.
        /// </summary>
        public IEnumerable<string> P_24_X_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_X_user) && !_p_24_X.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 1 is reported, and 0 is accepted.
            if (!(P_24_X >= (decimal)100) && !(P_24_X == 0) && !APit.EMPTY(P_24_X))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_XI follows the same rule.
        /// </summary>
        public IEnumerable<string> P_24_XI_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_XI_user) && !_p_24_XI.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // The rule is the same as field 23's matching month, applied to field 24's value.
            if (!(P_24_XI >= (decimal)100) && !(P_24_XI == 0) && !APit.EMPTY(P_24_XI))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// P_24_XII closes the roman-numeral sub-fields of field 24.
        /// </summary>
        public IEnumerable<string> P_24_XII_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_XII_user) && !_p_24_XII.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Example: 100 passes and 99 is reported.
            if (!(P_24_XII >= (decimal)100) && !(P_24_XII == 0) && !APit.EMPTY(P_24_XII))
            {
                yield return "Kwota wydana w miesiącu nie może być mniejsza niż 100 zł by można było ją odliczyć";
            }
        }

        /// <summary>
        /// Field 25 uses P_25_Odliczenie rather than a _Suma total, and it subtracts every
        /// odd-numbered field through 23, so it depends on every derived field before it.
        /// </summary>
        public IEnumerable<string> P_25_Validate()
        {
            // Field 25 ends the odd chain. Its parse guard works like those of fields 19 to 24.
            if (!string.IsNullOrEmpty(_p_25_user) && !_p_25.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // After a parse failure, no dependency on fields 11 to 23 is evaluated.
                yield break;
            }
            // Example: deduction 2000, relief income 12000, earlier fields 11000 gives max(0,
            // min(2000, 1000)) = 1000.
            if (_p_25.hasValue && _p_25 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || APit.EMPTY(P_25_Odliczenie), (NullableDecimal?)null, APit.MAX(0, APit.MIN(P_25_Odliczenie, P_B_DochodUlgi_28p36p37p - P_11 - P_13 - P_15 - P_17 - P_19 - P_21 - P_23)))))
            {
                // The message names the subtracted fields 11 to 23 plus P_4. A mismatch here often
                // traces back to an earlier field in that chain rather than to field 25 itself.
                yield return "Pole 25 liczy się samo w oparciu o dane wpisane w pola 4, 11, 13, 15, 17, 19, 21, 23 oraz formularz PIT-28 (pola 63, 74, 97, 98), PIT-36 (pola 210), PIT-37 (pola 87, 126). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
            }
        }
    }
}
