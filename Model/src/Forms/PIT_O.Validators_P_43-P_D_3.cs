/*
 * Checks the numeric, text and flag fields of one part of a form, one lazily evaluated iterator
 * per field, each yielding Polish messages for the user. Numeric fields use a shared pattern: text
 * the user typed but that did not parse gives a parse message and ends the check. Otherwise, for a
 * field the form computes itself, the stored value is compared with one rebuilt from other fields.
 * The deduction fields 44–47 and 52–56 form a chain where each one is capped by the tax left after
 * the earlier ones, so their stored values must be kept in step in that order. Fields 57 and 58
 * total two sets from that chain, and the D groups require their text, amount and type parts to be
 * filled together.
 */
using Common.Forms;
using System;
using System.Collections.Generic;

namespace Model.Forms
{
    public partial class PIT_O : PIT_O_dummy
    {
        /// <summary>
        /// Because this is an iterator, nothing is checked until the caller enumerates it, and the
        /// field values are read at that moment rather than when the method is called.
        /// </summary>
        public IEnumerable<string> P_43_Validate()
        {
            // The raw text (_p_43_user) is kept apart from the parsed value (_p_43), so non-empty
            // text with no parsed value means the input could not be read as a number.
            if (!String.IsNullOrEmpty(_p_43_user) && _p_43.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // Stops the sequence so the parse message is the only one; the computed-value
                // check below would otherwise compare an empty value.
                yield break;
            }

            // An empty field is not compared, so leaving a computed field blank never produces the
            // mismatch message.
            if (_p_43.hasValue)
            {
                // The expected value is built as a currency NullableDecimal: null when P_4 > 1,
                // otherwise the sum of fields 12 through 41 as listed. Any difference between the
                // stored value and this rebuilt one yields the message.
                if (_p_43 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1, null, P_12 + P_14 + P_16 + P_18 + P_20 + P_22 + P_24 + P_26 + P_28 + P_30 + P_32 + P_34 + P_36 + P_38 + P_41)))
               {
                   yield return "Pole 43 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 41. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
               }
            }
        }
        /// <summary>
        /// First link of the deduction chain: field 44 must equal its deduction amount capped by
        /// the whole tax figure P_C_Podatek_28_36_37.
        /// </summary>
        public IEnumerable<string> P_44_Validate()
        {
            if (!String.IsNullOrEmpty(_p_44_user) && _p_44.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (_p_44.hasValue)
            {
                // Expected value is null when P_4 > 1 or no deduction amount is entered; otherwise
                // MAX(0, MIN(deduction, tax)). For example, with a deduction of 300 and tax of
                // 1000 the field must hold 300, and with a deduction of 1500 it must hold 1000.
                if (_p_44 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_44_Odliczenie.EMPTY(), null, APit.MAX(0, APit.MIN(P_44_Odliczenie, P_C_Podatek_28_36_37)))))
               {
                   yield return "Pole 44 liczy się samo w oparciu o dane wpisane w pole 4 oraz formularz PIT-28 (pola 228), PIT-36 (pola 301), PIT-37 (pola 134, 136). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
               }
            }
        }
        /// <summary>
        /// Checks the amount feeding field 44: first the shared parse check, then a sign check.
        /// </summary>
        public IEnumerable<string> P_44_Odliczenie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_44_Odliczenie_user) && _p_44_Odliczenie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // The negated comparison yields the message whenever P_44_Odliczenie >= 0 does not
            // hold, so negative amounts are reported.
            if (!(P_44_Odliczenie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 45 is capped by the tax left after the stored field 44, which is why field 44 has
        /// to be correct before this comparison means anything.
        /// </summary>
        public IEnumerable<string> P_45_Validate()
        {
            if (!String.IsNullOrEmpty(_p_45_user) && _p_45.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (_p_45.hasValue)
            {
                // Continuing the example above, with tax 1000, field 44 at 300 and a deduction of
                // 900, the expected value is MAX(0, MIN(900, 700)) = 700. If field 44 already used
                // up the tax, the MAX keeps the result at 0 rather than negative.
                if (_p_45 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_45_Odliczenie.EMPTY(), null, APit.MAX(0, APit.MIN(P_45_Odliczenie, P_C_Podatek_28_36_37 - P_44)))))
               {
                   yield return "Pole 45 liczy się samo w oparciu o dane wpisane w pola 4, 44 oraz formularz PIT-28 (pola 228), PIT-36 (pola 301), PIT-37 (pola 134, 136). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
               }
            }
        }
        public IEnumerable<string> P_45_Odliczenie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_45_Odliczenie_user) && _p_45_Odliczenie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_45_Odliczenie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Same pattern as field 45, with the remaining tax reduced by fields 44 and 45.
        /// </summary>
        public IEnumerable<string> P_46_Validate()
        {
            if (!String.IsNullOrEmpty(_p_46_user) && _p_46.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (_p_46.hasValue)
            {
                // In the running example, fields 44 and 45 together used the whole 1000, so any
                // deduction here gives MIN(x, 0) = 0 as the expected value.
                if (_p_46 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_46_Odliczenie.EMPTY(), null, APit.MAX(0, APit.MIN(P_46_Odliczenie, P_C_Podatek_28_36_37 - P_44 - P_45)))))
               {
                   yield return "Pole 46 liczy się samo w oparciu o dane wpisane w pola 4, 44, 45 oraz formularz PIT-28 (pola 228), PIT-36 (pola 301), PIT-37 (pola 134, 136). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
               }
            }
        }
        public IEnumerable<string> P_46_Odliczenie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_46_Odliczenie_user) && _p_46_Odliczenie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_46_Odliczenie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Last link of the first part of the chain: the cap is the tax minus fields 44, 45 and 46.
        /// </summary>
        public IEnumerable<string> P_47_Validate()
        {
            if (!String.IsNullOrEmpty(_p_47_user) && _p_47.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (_p_47.hasValue)
            {
                // The three earlier fields are read through their properties, so a stale stored
                // value in any of them shifts the expected value here.
                if (_p_47 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_47_Odliczenie.EMPTY(), null, APit.MAX(0, APit.MIN(P_47_Odliczenie, P_C_Podatek_28_36_37 - P_44 - P_45 - P_46)))))
               {
                   yield return "Pole 47 liczy się samo w oparciu o dane wpisane w pola 4, 44, 45, 46 oraz formularz PIT-28 (pola 228), PIT-36 (pola 301), PIT-37 (pola 134, 136). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
               }
            }
        }
        public IEnumerable<string> P_47_Odliczenie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_47_Odliczenie_user) && _p_47_Odliczenie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_47_Odliczenie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Length check only. A null MaxLength means no limit is applied; an empty or null text is
        /// never checked.
        /// </summary>
        public IEnumerable<string> P_48_Parent_Validate()
        {
            if (!String.IsNullOrEmpty(P_48_Parent))
            {
                if (_field_p_48_Parent.MaxLength != null)
                {
                    // Only the first over-length message is produced and the iterator stops there.
                    if (P_48_Parent.Length > _field_p_48_Parent.MaxLength)
                    {
                        yield return "Pole nie może zawierać więcej niż " + (_field_p_48_Parent.MaxLength).ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// P_49 being set is accepted only when P_48 is greater than 0; nothing is reported when
        /// P_49 is not set.
        /// </summary>
        public IEnumerable<string> P_49_Validate()
        {
            if (!(P_48 > 0) &&  P_49)
            {
                yield return "Zaznaczając opcję odliczenia jednego dziecka posiadającego orzeczenie o niepełnosprawności należy uzupełnić dane dziecka w części E.1";
            }
        }
        /// <summary>
        /// Field 50 is tied to P_48: it may hold a value only when P_48 is filled, and its value
        /// must match the manual or automatic amount capped by what is left of the tax.
        /// </summary>
        public IEnumerable<string> P_50_Validate()
        {
            if (!String.IsNullOrEmpty(_p_50_user) && _p_50.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // This presence rule is checked before the computed-value comparison, so a value
            // entered while P_48 is empty can give both messages.
            if (P_48.EMPTY() && !P_50.EMPTY())
            {
                yield return "Nie można uzupełniać pól 7 w sekcji E ani pola 50, jeżeli nie jest dokonywane odliczenie dzieci";
            }
            if (_p_50.hasValue)
            {
                // The source amount is P_50_Recznie when P_50_CzyAutomatycznie is NIE, otherwise
                // P_50_Automaticznie. The cap is the tax minus 44–47, 52, 53, 55 and 56, then
                // clamped at 0 by MAX. For example, with an amount of 500 and 200 left, the field
                // must hold 200. The expected value is null when P_4 > 1 or P_48 is empty.
                if (_p_50 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_48.EMPTY(), null, APit.MAX(APit.MIN(P_50_CzyAutomatycznie == CzyAutomatycznie.NIE ? P_50_Recznie : P_50_Automatycznie , P_C_Podatek_28_36_37 - P_44 - P_45 - P_46 - P_47 - P_52 - P_53 - P_55 - P_56), 0)))  )
               {
                   yield return "Wpisana wartość jest inna niż wyliczona";
               }
            }
        }
        /// <summary>
        /// Validates the manual amount used by field 50 when the automatic mode is off.
        /// </summary>
        public IEnumerable<string> P_50_Recznie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_50_Recznie_user) && _p_50_Recznie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_50_Recznie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Mirrors field 50, but its cap also subtracts the stored field 50, so field 50 takes its
        /// share of the remaining tax first.
        /// </summary>
        public IEnumerable<string> P_51_Validate()
        {
            if (!String.IsNullOrEmpty(_p_51_user) && _p_51.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (P_48.EMPTY() && !P_51.EMPTY())
            {
                yield return "Nie można uzupełniać pól 8 w sekcji E ani pola 51, jeżeli nie jest dokonywane odliczenie dzieci";
            }
            if (_p_51.hasValue)
            {
                // Same choice between the manual and automatic amount, driven by
                // P_51_CzyAutomatycznie. Example: with 200 left before field 50, and field 50
                // holding 200, field 51 must be 0.
                if (_p_51 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_48.EMPTY(), null, APit.MAX(APit.MIN(P_51_CzyAutomatycznie == CzyAutomatycznie.NIE ? P_51_Recznie : P_51_Automatycznie , P_C_Podatek_28_36_37 - P_44 - P_45 - P_46 - P_47 - P_52 - P_53 - P_55 - P_56 - P_50), 0)))  )
               {
                   yield return "Wpisana wartość jest inna niż wyliczona";
               }
            }
        }
        /// <summary>
        /// Validates the manual amount used by field 51.
        /// </summary>
        public IEnumerable<string> P_51_Recznie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_51_Recznie_user) && _p_51_Recznie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_51_Recznie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 52 uses a different tax base, P_C_Podatek_28_36_37_36L. It also takes a third
        /// bound in its MIN, P_52_56_limit, so the result is the smallest of the deduction, the
        /// remaining tax and that limit, clamped at 0.
        /// </summary>
        public IEnumerable<string> P_52_Validate()
        {
            if (!String.IsNullOrEmpty(_p_52_user) && _p_52.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (_p_52.hasValue)
            {
                // Example: with a deduction of 800, remaining tax of 600 and a limit of 400, the
                // field must hold 400.
                if (_p_52 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_52_Odliczenie.EMPTY(), null, APit.MAX(0, APit.MIN(P_52_Odliczenie, P_C_Podatek_28_36_37_36L - P_44 - P_45 - P_46 - P_47, P_52_56_limit)))))
               {
                   yield return "Pole 52 liczy się samo w oparciu o dane wpisane w pola 4, 44, 45, 46, 47 oraz formularz PIT-28 (pola 228), PIT-36 (pola 301), PIT-36L (pola 78), PIT-37 (pola 134, 136). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
               }
            }
        }
        /// <summary>
        /// Validates the deduction amount feeding field 52.
        /// </summary>
        public IEnumerable<string> P_52_Odliczenie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_52_Odliczenie_user) && _p_52_Odliczenie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_52_Odliczenie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 53 subtracts field 52 as well, and it shares P_52_56_limit with field 52. Unlike
        /// 52, it uses the P_C_Podatek_28_36_37 base.
        /// </summary>
        public IEnumerable<string> P_53_Validate()
        {
            if (!String.IsNullOrEmpty(_p_53_user) && _p_53.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (_p_53.hasValue)
            {
                // The limit is applied to field 53 on its own value, not to the sum of fields 52
                // and 53.
                if (_p_53 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_53_Odliczenie.EMPTY(), null, APit.MAX(0, APit.MIN(P_53_Odliczenie, P_C_Podatek_28_36_37 - P_44 - P_45 - P_46 - P_47 - P_52, P_52_56_limit)))))
               {
                   yield return "Pole 53 liczy się samo w oparciu o dane wpisane w pola 4, 44, 45, 46, 47, 52 oraz formularz PIT-28 (pola 228), PIT-36 (pola 301), PIT-37 (pola 134, 136). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
               }
            }
        }
        /// <summary>
        /// Validates the deduction amount feeding field 53.
        /// </summary>
        public IEnumerable<string> P_53_Odliczenie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_53_Odliczenie_user) && _p_53_Odliczenie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_53_Odliczenie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Besides the length limit, field 54 becomes required once field 55 or 56 has any value.
        /// </summary>
        public IEnumerable<string> P_54_Validate()
        {
            if (!String.IsNullOrEmpty(P_54))
            {
                if (_field_p_54.MaxLength != null)
                {
                    if (P_54.Length > _field_p_54.MaxLength)
                    {
                        yield return "Pole nie może zawierać więcej niż " + (_field_p_54.MaxLength).ToString() + " znaków";
                        yield break;
                    }
                }
            }
            // The length check above ends the iterator with yield break, so this requirement is
            // reported only when the text fits.
            if ((!P_55.EMPTY() || !P_56.EMPTY()) && P_54.EMPTY())
            {
                yield return "Po uzupełnieniu pola 55 lub 56 należy uzupełnić pole 54";
            }
        }
        /// <summary>
        /// Fields 54, 55 and 56 are validated as a group: text in 54 requires an amount in 55 or
        /// 56. The same rule is repeated in the field 56 validator, so the message can appear on
        /// both fields.
        /// </summary>
        public IEnumerable<string> P_55_Validate()
        {
            if (!String.IsNullOrEmpty(_p_55_user) && _p_55.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // The message is given only when both 55 and 56 are empty; one filled amount satisfies
            // it.
            if (!P_54.EMPTY() && (P_55.EMPTY() && P_56.EMPTY()) )
            {
                yield return "Uzupełniając pole 54 należy uzupełnić pole 55 lub 56";
            }
            if (_p_55.hasValue)
            {
                // When P_4 > 1 or the deduction is zero or below, the expected value is 0 if field
                // 54 has text, otherwise null. In any other case it is the deduction capped by the
                // P_C_Podatek_28_36_37_36L base after fields 44–47, 52 and 53, clamped at 0.
                if (_p_55 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_55_Odliczenie <= 0, !P_54.EMPTY() ? 0: null , APit.MAX(0, APit.MIN(P_55_Odliczenie, P_C_Podatek_28_36_37_36L - P_44 - P_45 - P_46 - P_47 - P_52 - P_53)))) )
               {
                   yield return "Pole 55 liczy się samo w oparciu o dane wpisane w pola 4, 44, 45, 46, 47, 52, 53, 54 oraz formularz PIT-28 (pola 228), PIT-36 (pola 301), PIT-36L (pola 78), PIT-37 (pola 134, 136). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
               }
            }
        }
        /// <summary>
        /// Validates the deduction amount feeding field 55.
        /// </summary>
        public IEnumerable<string> P_55_Odliczenie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_55_Odliczenie_user) && _p_55_Odliczenie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_55_Odliczenie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Last link of the deduction chain, capped by the tax remaining after every earlier
        /// deduction including field 55.
        /// </summary>
        public IEnumerable<string> P_56_Validate()
        {
            if (!String.IsNullOrEmpty(_p_56_user) && _p_56.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!P_54.EMPTY() && (P_55.EMPTY() && P_56.EMPTY()) )
            {
                yield return "Uzupełniając pole 54 należy uzupełnić pole 55 lub 56";
            }
            if (_p_56.hasValue)
            {
                // The fallback 0 here needs both text in field 54 and P_39_CzyRazem; if either is
                // missing the fallback is null. The main branch uses the P_C_Podatek_28_36_37
                // base, not the 36L one.
                if (_p_56 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1 || P_56_Odliczenie <= 0, !P_54.EMPTY() && P_39_CzyRazem ? 0: null , APit.MAX(0, APit.MIN(P_56_Odliczenie, P_C_Podatek_28_36_37 - P_44 - P_45 - P_46 - P_47 - P_52 - P_53 - P_55)))) )
               {
                   yield return "Pole 56 liczy się samo w oparciu o dane wpisane w pola 4, 44, 45, 46, 47, 52, 53, 54, 55 oraz formularz PIT-28 (pola 228), PIT-36 (pola 6, 301), PIT-37 (pola 9, 134, 136). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
               }
            }
        }
        /// <summary>
        /// Validates the deduction amount feeding field 56.
        /// </summary>
        public IEnumerable<string> P_56_Odliczenie_Validate()
        {
            if (!String.IsNullOrEmpty(_p_56_Odliczenie_user) && _p_56_Odliczenie.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_56_Odliczenie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 57 totals one set of the chain's fields; it is null when P_4 &gt; 1.
        /// </summary>
        public IEnumerable<string> P_57_Validate()
        {
            if (!String.IsNullOrEmpty(_p_57_user) && _p_57.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (_p_57.hasValue)
            {
                // The five summed fields come from their properties, so they must already hold
                // their corrected values for this total to match. Example: 300 + 0 + 200 + 400 + 0
                // gives 900.
                if (_p_57 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1, null, P_44 + P_46 + P_50 + P_52 + P_55)))
               {
                   yield return "Pole 57 liczy się samo w oparciu o dane wpisane w pola 4, 44, 46, 50, 52, 55. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
               }
            }
        }
        /// <summary>
        /// Field 58 totals the other set, 45, 47, 51, 53 and 56; together with 57 it covers every
        /// deduction field in the chain.
        /// </summary>
        public IEnumerable<string> P_58_Validate()
        {
            if (!String.IsNullOrEmpty(_p_58_user) && _p_58.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (_p_58.hasValue)
            {
                // Same rule as field 57: null when P_4 > 1, otherwise the plain sum with no
                // clamping.
                if (_p_58 != new NullableDecimal(FieldType.Currency, APit.IIF(P_4 > 1, null, P_45 + P_47 + P_51 + P_53 + P_56)))
               {
                   yield return "Pole 58 liczy się samo w oparciu o dane wpisane w pola 4, 45, 47, 51, 53, 56. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
               }
            }
        }
        /// <summary>
        /// First D group (fields 1, 2, 4, 5 and a type): after the length limit, this checks that
        /// field 1 is present when any other part is filled, and that a type is chosen once
        /// anything is entered.
        /// </summary>
        public IEnumerable<string> P_D_1_1_Validate()
        {
            if (!String.IsNullOrEmpty(P_D_1_1))
            {
                if (_field_p_D_1_1.MaxLength != null)
                {
                    if (P_D_1_1.Length > _field_p_D_1_1.MaxLength)
                    {
                        yield return "Pole nie może zawierać więcej niż " + (_field_p_D_1_1.MaxLength).ToString() + " znaków";
                        yield break;
                    }
                }
            }

            // Field 1 is required as soon as any of fields 2, 4 or 5 is not empty.
            if (!(P_D_1_2.EMPTY() && P_D_1_4.EMPTY() && P_D_1_5.EMPTY()) && P_D_1_1.EMPTY())
            {
                yield return "Pole wymaga uzupełnienia";
            }
            // Any one filled part of the group, field 1 included, requires P_D_1_TYP to be
            // something other than None.
            if ((!P_D_1_1.EMPTY() || !P_D_1_2.EMPTY() || !P_D_1_4.EMPTY() || !P_D_1_5.EMPTY()) && (P_D_1_TYP == TypDarowiznyNowy.None))
            {
                yield return "Po wprowadzeniu kwoty na darowiznę należy wybrać rodzaj przekazanej darowizny";
            }
        }
        /// <summary>
        /// Field 2 of the first group is required whenever field 1, 4 or 5 is filled; it has no own
        /// format check.
        /// </summary>
        public IEnumerable<string> P_D_1_2_Validate()
        {

            if (!(P_D_1_1.EMPTY() && P_D_1_4.EMPTY() && P_D_1_5.EMPTY()) && P_D_1_2.EMPTY())
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        /// <summary>
        /// Field 3 of the first group has only a length limit and takes no part in the group's
        /// presence rules.
        /// </summary>
        public IEnumerable<string> P_D_1_3_Validate()
        {
            if (!String.IsNullOrEmpty(P_D_1_3))
            {
                if (_field_p_D_1_3.MaxLength != null)
                {
                    if (P_D_1_3.Length > _field_p_D_1_3.MaxLength)
                    {
                        yield return "Pole nie może zawierać więcej niż " + (_field_p_D_1_3.MaxLength).ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// Amount field of the first group, with the parse and sign checks, and then a rule that
        /// the group's two amounts must add up to more than 0.
        /// </summary>
        public IEnumerable<string> P_D_1_4_Validate()
        {
            if (!String.IsNullOrEmpty(_p_D_1_4_user) && _p_D_1_4.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_D_1_4 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // The sum rule is skipped only when fields 1 and 2 are empty and the amounts total 0;
            // otherwise 4 + 5 must be above 0. For example, text in field 1 with both amounts at 0
            // yields the message.
            if (!(P_D_1_1.EMPTY() && P_D_1_2.EMPTY() && P_D_1_4 + P_D_1_5 == 0) && !(P_D_1_4 + P_D_1_5 > 0))
            {
                yield return "Należy podać kwotę darowizny melsarela lub małżonka (przy rozliczeniu wspólnym)";
            }
        }
        /// <summary>
        /// Second amount of the first group: only the parse and sign checks; the sum rule is
        /// reported through field 4.
        /// </summary>
        public IEnumerable<string> P_D_1_5_Validate()
        {
            if (!String.IsNullOrEmpty(_p_D_1_5_user) && _p_D_1_5.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_D_1_5 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Second D group, the same rules as the first group applied to the P_D_2 fields and
        /// P_D_2_TYP.
        /// </summary>
        public IEnumerable<string> P_D_2_1_Validate()
        {
            if (!String.IsNullOrEmpty(P_D_2_1))
            {
                if (_field_p_D_2_1.MaxLength != null)
                {
                    if (P_D_2_1.Length > _field_p_D_2_1.MaxLength)
                    {
                        yield return "Pole nie może zawierać więcej niż " + (_field_p_D_2_1.MaxLength).ToString() + " znaków";
                        yield break;
                    }
                }
            }

            // Field 1 of the second group is required when any of its fields 2, 4 or 5 is filled.
            if (!(P_D_2_2.EMPTY() && P_D_2_4.EMPTY() && P_D_2_5.EMPTY()) && P_D_2_1.EMPTY())
            {
                yield return "Pole wymaga uzupełnienia";
            }
            if ((!P_D_2_1.EMPTY() || !P_D_2_2.EMPTY() || !P_D_2_4.EMPTY() || !P_D_2_5.EMPTY()) && (P_D_2_TYP == TypDarowiznyNowy.None))
            {
                yield return "Po wprowadzeniu kwoty na darowiznę należy wybrać rodzaj przekazanej darowizny";
            }
        }
        /// <summary>
        /// Field 2 of the second group is required when any of fields 1, 4 or 5 is filled.
        /// </summary>
        public IEnumerable<string> P_D_2_2_Validate()
        {

            if (!(P_D_2_1.EMPTY() && P_D_2_4.EMPTY() && P_D_2_5.EMPTY()) && P_D_2_2.EMPTY())
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        /// <summary>
        /// Amount of the second group with the same parse, sign and sum rules as the first group's
        /// field 4.
        /// </summary>
        public IEnumerable<string> P_D_2_4_Validate()
        {
            if (!String.IsNullOrEmpty(_p_D_2_4_user) && _p_D_2_4.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_D_2_4 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // Same condition as in the first group: unless the group is empty, the two amounts
            // must add up to more than 0.
            if (!(P_D_2_1.EMPTY() && P_D_2_2.EMPTY() && P_D_2_4 + P_D_2_5 == 0) && !(P_D_2_4 + P_D_2_5 > 0))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        /// <summary>
        /// Second amount of the second group, with the parse and sign checks only.
        /// </summary>
        public IEnumerable<string> P_D_2_5_Validate()
        {
            if (!String.IsNullOrEmpty(_p_D_2_5_user) && _p_D_2_5.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (!(P_D_2_5 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Third D group: length limit, field 1 required when fields 2, 4 or 5 hold data, and a
        /// type required once anything is entered.
        /// </summary>
        public IEnumerable<string> P_D_3_1_Validate()
        {
            if (!String.IsNullOrEmpty(P_D_3_1))
            {
                if (_field_p_D_3_1.MaxLength != null)
                {
                    if (P_D_3_1.Length > _field_p_D_3_1.MaxLength)
                    {
                        yield return "Pole nie może zawierać więcej niż " + (_field_p_D_3_1.MaxLength).ToString() + " znaków";
                        yield break;
                    }
                }
            }

            // Mirrors the rule for the earlier groups, using the third group's fields 2, 4 and 5.
            if (!(P_D_3_2.EMPTY() && P_D_3_4.EMPTY() && P_D_3_5.EMPTY()) && P_D_3_1.EMPTY())
            {
                yield return "Pole wymaga uzupełnienia";
            }
            if ((!P_D_3_1.EMPTY() || !P_D_3_2.EMPTY() || !P_D_3_4.EMPTY() || !P_D_3_5.EMPTY()) && (P_D_3_TYP == TypDarowiznyNowy.None))
            {
                yield return "Po wprowadzeniu kwoty na darowiznę należy wybrać rodzaj przekazanej darowizny";
            }
        }
        /// <summary>
        /// Field 2 of the third group is required whenever field 1, 4 or 5 of that group is filled.
        /// </summary>
        public IEnumerable<string> P_D_3_2_Validate()
        {

            if (!(P_D_3_1.EMPTY() && P_D_3_4.EMPTY() && P_D_3_5.EMPTY()) && P_D_3_2.EMPTY())
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
    }
}
