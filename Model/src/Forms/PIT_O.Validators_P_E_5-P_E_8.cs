/*
 * Validates the child-relief blocks E.5 to E.8 of the PIT/O form, with one method per field that
 * yields the Polish messages shown to the user for that field's current value. Most methods are C#
 * iterators, so their checks run only when the caller enumerates them. A failed parse or length
 * check ends the sequence with yield break, so the cross-field rules never see unparsable input.
 * The rules share state on the partial class: per-child data, the two deduction amounts per block,
 * P_E_RozliczProrodzinna, P_3_Rok, P_E_LimitPrzychoduUtrzymanka and the parent declaration type
 * read through ParentIs. Block-level checks for E.6 to E.8 are passed to each block object's own
 * Validate.
 */
using System;
using System.Collections.Generic;
using Common.Forms;
using Model.Forms;

namespace Model.Forms
{
    public partial class PIT_O : PIT_O_dummy
    {
        /// <summary>
        /// Checks E.5.4, a date value compared by its Year, for completeness with E.5.2 and E.5.3
        /// and against the tax year. Neither rule ends the sequence, so both messages can be
        /// yielded together.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_5_4_Validate()
        {
            // The completeness rule applies only while E.5.1 is empty, so a filled E.5.1 skips it
            // entirely, as the message's offer to settle by PESEL suggests. ALL_OR_NOTHING
            // receives this field first and then the whole trio E.5.2 to E.5.4.
            if (APit.EMPTY(P_E_5_1) && !(APit.ALL_OR_NOTHING(P_E_5_4, P_E_5_2, P_E_5_3, P_E_5_4)))
            {
                yield return "Podając pierwsze imię lub nazwisko, należy podać również datę urodzenia dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
            if (!(APit.EMPTY(P_E_5_4)))
            {
                // The year is cast to NullableDecimal so it can be compared with P_3_Rok. A birth
                // year equal to P_3_Rok passes, and a year one greater fails. An empty E.5.4 never
                // reaches this comparison.
                if (!((Common.Forms.NullableDecimal)P_E_5_4.Year <= (P_3_Rok)))
                {
                    yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
                }
            }
        }
        /// <summary>
        /// Warns that block E.5's deduction came out as zero although child data was entered. It
        /// yields only this explanatory message and blocks nothing else.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_5_5_Validate()
        {
            // Negated AND: the inner rule runs when at least one of E.5.1 to E.5.4 holds a value.
            // With all four empty, the block counts as unused and nothing is reported.
            if (!(APit.EMPTY(P_E_5_1) && APit.EMPTY(P_E_5_2) && APit.EMPTY(P_E_5_3) && APit.EMPTY(P_E_5_4)))
            {
                // All three conditions must hold: the block is not flagged PominProrodzinna, E.5.5
                // + E.5.6 is zero or less, and P_E_RozliczProrodzinna is true. For example, 0 + 0
                // with the flag false and P_E_RozliczProrodzinna true yields the message, while 0
                // + 0.01 does not.
                if (!(P_E_5.PominProrodzinna) && !((P_E_5_5 + P_E_5_6) > (decimal.Zero)) && P_E_RozliczProrodzinna)
                {
                    // The income limit is inserted by adding P_E_LimitPrzychoduUtrzymanka, as a
                    // NullableDecimal, to decimal.Zero and formatting the result as Integer, so
                    // the text follows that value instead of a fixed number. The last sentence
                    // names E.5.1 as the field to clear.
                    yield return "Odliczenie wynosi 0 zł. Możesz odliczyć ulgę na dziecko jeśli:\r\n" + "- dziecko ma mniej niż 18 lat;\r\n" + "- dziecko ma do 25 lat i uczy się lub studiuje, ale nie zarobiło więcej niż " + ((decimal.Zero) + ((Common.Forms.NullableDecimal)P_E_LimitPrzychoduUtrzymanka)).ToString(Common.Forms.FieldType.Integer) + " zł rocznie;\r\n" + "- dziecko pobiera zasiłek pielęgnacyjny lub rentę socjalną;\r\n\r\n" + "Jeśli chcesz usunąć ten komunikat, kliknij w pole PESEL dziecka (E.5.1) i wyczyść dane dziecka";
                }
            }
        }
        /// <summary>
        /// Validates E.5.7, the first of the block's two computed shares. _p_E_5_7_user holds the
        /// raw typed text, while _p_E_5_7 holds the parsed value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_5_7_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)_p_E_5_7_user)))
            {
                // Text was typed but did not parse, so only the parse message is yielded and the
                // sequence stops before the comparison below could run on an absent value.
                if (!(_p_E_5_7.hasValue))
                {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break;
                }
            }
            if (!(APit.EMPTY(P_E_5_7)))
            {
                // A non-empty amount is allowed only when the parent declaration is PIT_36 or
                // PIT_37. Any other parent yields the message about PIT-28 or PIT-36L.
                if (!(ParentIs<PIT_36>() || ParentIs<PIT_37>()))
                {
                    yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
                }
            }
            // The stored value must equal the computed one. With P_E_RozliczProrodzinna set, that
            // is MelsarelOdliczenie passed through APit.CEILING; otherwise it is whatever APit.IIF
            // gives for the false branch.
            if (_p_E_5_7.hasValue)
            {
                if (_p_E_5_7 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.CEILING(P_E_5.MelsarelOdliczenie, 2m))))
                {
                    yield return "Pole E.5.7 liczy się samo w oparciu o dane wpisane w pole E.5. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                }
            }
        }
        /// <summary>
        /// Runs the same three steps as E.5.7, but the expected value here is MalzonekOdliczenie
        /// rounded with FLOOR rather than MelsarelOdliczenie with CEILING.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_5_8_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)_p_E_5_8_user)))
            {
                if (!(_p_E_5_8.hasValue))
                {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break;
                }
            }
            if (!(APit.EMPTY(P_E_5_8)))
            {
                if (!(ParentIs<PIT_36>() || ParentIs<PIT_37>()))
                {
                    yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
                }
            }
            // Only a parsed value is compared, so an empty E.5.8 is never reported as a mismatch.
            // Both sides are NullableDecimal values of type Currency.
            if (_p_E_5_8.hasValue)
            {
                if (_p_E_5_8 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.FLOOR(P_E_5.MalzonekOdliczenie, 2m))))
                {
                    yield return "Pole E.5.8 liczy się samo w oparciu o dane wpisane w pole E.5. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                }
            }
        }
        /// <summary>
        /// Validates the birth date of block E.5. The raw text on _p_E_5_DataUrodzenia is checked
        /// before the parsed value, so a date that does not parse produces exactly one message.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_5_DataUrodzenia_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)_p_E_5_DataUrodzenia.text)))
            {
                if (!(_p_E_5_DataUrodzenia.hasValue))
                {
                    yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                    yield break;
                }
            }
            // IIF makes this rule conditional. When E.5.5 + E.5.6 is zero or less, the result is
            // true and nothing is reported. When the sum is positive, E.5.1 or this date must be
            // filled. For example, a sum of 100 with both empty gives false and yields the
            // message.
            if (!((APit.IIF(((P_E_5_5 + P_E_5_6) > (decimal.Zero)), (!APit.EMPTY(P_E_5_1) || !APit.EMPTY(P_E_5_DataUrodzenia)), true))))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
            // Applies the same tax-year limit as for E.5.4, this time to the birth date field.
            if (!(APit.EMPTY(P_E_5_DataUrodzenia)))
            {
                if (!((Common.Forms.NullableDecimal)P_E_5_DataUrodzenia.Year <= (P_3_Rok)))
                {
                    yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
                }
            }
        }
        /// <summary>
        /// Checks the length limit first, then the same PESEL-or-data rule as the date, with E.5.2
        /// as the alternative to E.5.1.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_5_Imie_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_5_Imie)))
            {
                // MaxLength is optional on the field descriptor, and without it any length is
                // accepted. Text one character over the limit yields the message with the limit
                // and ends the sequence.
                if (_field_p_E_5_Imie.MaxLength.HasValue)
                {
                    if ((P_E_5_Imie ?? ((System.String)null)).Length > _field_p_E_5_Imie.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_5_Imie.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            // Active only when E.5.5 + E.5.6 is positive, in which case E.5.1 or E.5.2 must hold a
            // value.
            if (!((APit.IIF(((P_E_5_5 + P_E_5_6) > (decimal.Zero)), (!APit.EMPTY(P_E_5_1) || !APit.EMPTY(P_E_5_2)), true))))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
        }
        /// <summary>
        /// Mirrors P_E_5_Imie_Validate, with E.5.3 as the alternative to E.5.1 in the conditional
        /// rule.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_5_Nazwisko_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_5_Nazwisko)))
            {
                if (_field_p_E_5_Nazwisko.MaxLength.HasValue)
                {
                    if ((P_E_5_Nazwisko ?? ((System.String)null)).Length > _field_p_E_5_Nazwisko.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_5_Nazwisko.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            if (!((APit.IIF(((P_E_5_5 + P_E_5_6) > (decimal.Zero)), (!APit.EMPTY(P_E_5_1) || !APit.EMPTY(P_E_5_3)), true))))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
        }
        /// <summary>
        /// An empty value is accepted. A non-empty one must pass PeselHelper.IsValid, and this
        /// method checks nothing further.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_5_Pesel_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_5_Pesel)))
            {
                if (!(Common.Helpers.PeselHelper.IsValid((System.String)P_E_5_Pesel)))
                {
                    yield return "Podany numer PESEL jest nieprawidłowy";
                    yield break;
                }
            }
        }
        /// <summary>
        /// Only a length check is made; this method applies no cross-field rule.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_5_daneDziecka_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_5_daneDziecka)))
            {
                if (_field_p_E_5_daneDziecka.MaxLength.HasValue)
                {
                    if ((P_E_5_daneDziecka ?? ((System.String)null)).Length > _field_p_E_5_daneDziecka.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_5_daneDziecka.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// Passes block-level validation to the block object. Unlike the field methods, it returns
        /// the array from _p_E_6.Validate at the call rather than a lazy sequence.
        /// </summary>
        public System.String[] P_E_6_Validate()
        {
            return _p_E_6.Validate();
        }
        /// <summary>
        /// E.6.1 gets two checks in order: PeselHelper.IsValid on a non-empty value, then
        /// P_E_6.PeselValidate, whose message says the number is already entered for another child.
        /// An invalid number stops before the second check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_1_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_6_1)))
            {
                if (!(Common.Helpers.PeselHelper.IsValid((System.String)P_E_6_1)))
                {
                    yield return "Podany numer PESEL jest nieprawidłowy";
                    yield break;
                }
            }
            // This call sits outside the non-empty guard, so it runs even when E.6.1 is empty.
            // Whatever PeselValidate returns for an empty value decides whether a message appears.
            if (!(P_E_6.PeselValidate((System.String)P_E_6_1)))
            {
                yield return "Podany numer PESEL " + P_E_6_1 + " jest już wpisany w danych innego dziecka";
            }
        }
        /// <summary>
        /// Checks the length limit, then completeness with E.6.3 and E.6.4 when no PESEL is given
        /// in E.6.1.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_2_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_6_2)))
            {
                if (_field_p_E_6_2.MaxLength.HasValue)
                {
                    if ((P_E_6_2 ?? ((System.String)null)).Length > _field_p_E_6_2.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_6_2.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            // (!APit.EMPTY(P_E_6_1) == false) evaluates the same as APit.EMPTY(P_E_6_1), so, as in
            // P_E_5_4_Validate, the rule applies only when E.6.1 is empty. ALL_OR_NOTHING receives
            // this field first, then E.6.2 to E.6.4.
            if ((!APit.EMPTY(P_E_6_1) == false) && !(APit.ALL_OR_NOTHING(P_E_6_2, P_E_6_2, P_E_6_3, P_E_6_4)))
            {
                yield return "Podając nazwisko lub datę urodzenia, nalezy uzupełnić pierwsze imię dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
        /// <summary>
        /// Mirrors P_E_6_2_Validate for E.6.3, with a message asking for the surname.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_3_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_6_3)))
            {
                if (_field_p_E_6_3.MaxLength.HasValue)
                {
                    if ((P_E_6_3 ?? ((System.String)null)).Length > _field_p_E_6_3.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_6_3.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            if ((!APit.EMPTY(P_E_6_1) == false) && !(APit.ALL_OR_NOTHING(P_E_6_3, P_E_6_2, P_E_6_3, P_E_6_4)))
            {
                yield return "Podając pierwsze imię lub datę urodzenia, należy uzupełnić nazwisko dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
        /// <summary>
        /// E.6.4 has no parse check in this method. It applies the completeness rule and then the
        /// tax-year rule, and both can yield.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_4_Validate()
        {
            if ((!APit.EMPTY(P_E_6_1) == false) && !(APit.ALL_OR_NOTHING(P_E_6_4, P_E_6_2, P_E_6_3, P_E_6_4)))
            {
                yield return "Podając pierwsze imię lub nazwisko, należy podać również datę urodzenia dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
            if (!(APit.EMPTY(P_E_6_4)))
            {
                // A birth year later than P_3_Rok is rejected, and an empty date skips this check.
                if (!((Common.Forms.NullableDecimal)P_E_6_4.Year <= (P_3_Rok)))
                {
                    yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
                }
            }
        }
        /// <summary>
        /// Gives the same zero-deduction warning as P_E_5_5_Validate for block E.6, using E.6.5 +
        /// E.6.6 and P_E_6.PominProrodzinna, with the message pointing to E.6.1.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_5_Validate()
        {
            if (!(APit.EMPTY(P_E_6_1) && APit.EMPTY(P_E_6_2) && APit.EMPTY(P_E_6_3) && APit.EMPTY(P_E_6_4)))
            {
                if (!(P_E_6.PominProrodzinna) && !((P_E_6_5 + P_E_6_6) > (decimal.Zero)) && P_E_RozliczProrodzinna)
                {
                    yield return "Odliczenie wynosi 0 zł. Możesz odliczyć ulgę na dziecko jeśli:\r\n" + "- dziecko ma mniej niż 18 lat;\r\n" + "- dziecko ma do 25 lat i uczy się lub studiuje, ale nie zarobiło więcej niż " + ((decimal.Zero) + ((Common.Forms.NullableDecimal)P_E_LimitPrzychoduUtrzymanka)).ToString(Common.Forms.FieldType.Integer) + " zł rocznie;\r\n" + "- dziecko pobiera zasiłek pielęgnacyjny lub rentę socjalną;\r\n\r\n" + "Jeśli chcesz usunąć ten komunikat, kliknij w pole PESEL dziecka (E.6.1) i wyczyść dane dziecka";
                }
            }
        }
        /// <summary>
        /// Runs the parse check, then the parent-type check, then the comparison with the value
        /// computed from block E.6.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_7_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)_p_E_6_7_user)))
            {
                if (!(_p_E_6_7.hasValue))
                {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break;
                }
            }
            if (!(APit.EMPTY(P_E_6_7)))
            {
                if (!(ParentIs<PIT_36>() || ParentIs<PIT_37>()))
                {
                    yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
                }
            }
            if (_p_E_6_7.hasValue)
            {
                // The expected value is MelsarelOdliczenie of block E.6 rounded up with CEILING,
                // paired with FLOOR for the spouse in E.6.8.
                if (_p_E_6_7 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.CEILING(P_E_6.MelsarelOdliczenie, 2m))))
                {
                    yield return "Pole E.6.7 liczy się samo w oparciu o dane wpisane w pole E.6. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                }
            }
        }
        /// <summary>
        /// Pairs with E.6.7. Its expected value is FLOOR of P_E_6.MalzonekOdliczenie when
        /// P_E_RozliczProrodzinna is set.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_8_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)_p_E_6_8_user)))
            {
                if (!(_p_E_6_8.hasValue))
                {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break;
                }
            }
            if (!(APit.EMPTY(P_E_6_8)))
            {
                if (!(ParentIs<PIT_36>() || ParentIs<PIT_37>()))
                {
                    yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
                }
            }
            if (_p_E_6_8.hasValue)
            {
                if (_p_E_6_8 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.FLOOR(P_E_6.MalzonekOdliczenie, 2m))))
                {
                    yield return "Pole E.6.8 liczy się samo w oparciu o dane wpisane w pole E.6. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                }
            }
        }
        /// <summary>
        /// Makes the same three checks as the E.5 birth date, against E.6.1 and E.6.5 + E.6.6.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_DataUrodzenia_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)_p_E_6_DataUrodzenia.text)))
            {
                if (!(_p_E_6_DataUrodzenia.hasValue))
                {
                    yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                    yield break;
                }
            }
            // When E.6.5 + E.6.6 is positive, E.6.1 or this date must be present. A sum of zero or
            // less switches the rule off through IIF.
            if (!((APit.IIF(((P_E_6_5 + P_E_6_6) > (decimal.Zero)), (!APit.EMPTY(P_E_6_1) || !APit.EMPTY(P_E_6_DataUrodzenia)), true))))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
            if (!(APit.EMPTY(P_E_6_DataUrodzenia)))
            {
                if (!((Common.Forms.NullableDecimal)P_E_6_DataUrodzenia.Year <= (P_3_Rok)))
                {
                    yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
                }
            }
        }
        /// <summary>
        /// Checks the length limit, then requires E.6.1 or E.6.2 whenever the block's deduction sum
        /// is positive.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_Imie_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_6_Imie)))
            {
                if (_field_p_E_6_Imie.MaxLength.HasValue)
                {
                    if ((P_E_6_Imie ?? ((System.String)null)).Length > _field_p_E_6_Imie.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_6_Imie.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            if (!((APit.IIF(((P_E_6_5 + P_E_6_6) > (decimal.Zero)), (!APit.EMPTY(P_E_6_1) || !APit.EMPTY(P_E_6_2)), true))))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
        }
        /// <summary>
        /// Checks the length limit, then requires E.6.1 or E.6.3 whenever the block's deduction sum
        /// is positive.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_Nazwisko_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_6_Nazwisko)))
            {
                if (_field_p_E_6_Nazwisko.MaxLength.HasValue)
                {
                    if ((P_E_6_Nazwisko ?? ((System.String)null)).Length > _field_p_E_6_Nazwisko.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_6_Nazwisko.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            if (!((APit.IIF(((P_E_6_5 + P_E_6_6) > (decimal.Zero)), (!APit.EMPTY(P_E_6_1) || !APit.EMPTY(P_E_6_3)), true))))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
        }
        /// <summary>
        /// Accepts an empty value, while a non-empty one must pass PeselHelper.IsValid.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_Pesel_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_6_Pesel)))
            {
                if (!(Common.Helpers.PeselHelper.IsValid((System.String)P_E_6_Pesel)))
                {
                    yield return "Podany numer PESEL jest nieprawidłowy";
                    yield break;
                }
            }
        }
        /// <summary>
        /// Only a length check is made, using the limit on _field_p_E_6_daneDziecka.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_6_daneDziecka_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_6_daneDziecka)))
            {
                if (_field_p_E_6_daneDziecka.MaxLength.HasValue)
                {
                    if ((P_E_6_daneDziecka ?? ((System.String)null)).Length > _field_p_E_6_daneDziecka.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_6_daneDziecka.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// Passes validation to block E.7's own Validate, as P_E_6_Validate does for E.6.
        /// </summary>
        public System.String[] P_E_7_Validate()
        {
            return _p_E_7.Validate();
        }
        /// <summary>
        /// Runs the format check through PeselHelper, then the duplicate check through
        /// P_E_7.PeselValidate, in the same order and with the same early stop as for E.6.1.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_1_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_7_1)))
            {
                if (!(Common.Helpers.PeselHelper.IsValid((System.String)P_E_7_1)))
                {
                    yield return "Podany numer PESEL jest nieprawidłowy";
                    yield break;
                }
            }
            if (!(P_E_7.PeselValidate((System.String)P_E_7_1)))
            {
                yield return "Podany numer PESEL " + P_E_7_1 + " jest już wpisany w danych innego dziecka";
            }
        }
        /// <summary>
        /// When E.7.1 is empty, E.7.2 must be filled together with E.7.3 and E.7.4, as
        /// ALL_OR_NOTHING judges them.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_2_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_7_2)))
            {
                if (_field_p_E_7_2.MaxLength.HasValue)
                {
                    if ((P_E_7_2 ?? ((System.String)null)).Length > _field_p_E_7_2.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_7_2.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            if ((!APit.EMPTY(P_E_7_1) == false) && !(APit.ALL_OR_NOTHING(P_E_7_2, P_E_7_2, P_E_7_3, P_E_7_4)))
            {
                yield return "Podając nazwisko lub datę urodzenia, nalezy uzupełnić pierwsze imię dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
        /// <summary>
        /// Does the same as P_E_7_2_Validate for E.7.3, with a message asking for the surname.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_3_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_7_3)))
            {
                if (_field_p_E_7_3.MaxLength.HasValue)
                {
                    if ((P_E_7_3 ?? ((System.String)null)).Length > _field_p_E_7_3.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_7_3.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            if ((!APit.EMPTY(P_E_7_1) == false) && !(APit.ALL_OR_NOTHING(P_E_7_3, P_E_7_2, P_E_7_3, P_E_7_4)))
            {
                yield return "Podając pierwsze imię lub datę urodzenia, należy uzupełnić nazwisko dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
        /// <summary>
        /// Checks completeness, then requires the birth year in E.7.4 to be no later than P_3_Rok.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_4_Validate()
        {
            if ((!APit.EMPTY(P_E_7_1) == false) && !(APit.ALL_OR_NOTHING(P_E_7_4, P_E_7_2, P_E_7_3, P_E_7_4)))
            {
                yield return "Podając pierwsze imię lub nazwisko, należy podać również datę urodzenia dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
            if (!(APit.EMPTY(P_E_7_4)))
            {
                if (!((Common.Forms.NullableDecimal)P_E_7_4.Year <= (P_3_Rok)))
                {
                    yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
                }
            }
        }
        /// <summary>
        /// Gives the zero-deduction warning for block E.7, pointing to E.7.1, under the same three
        /// conditions as for E.5.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_5_Validate()
        {
            if (!(APit.EMPTY(P_E_7_1) && APit.EMPTY(P_E_7_2) && APit.EMPTY(P_E_7_3) && APit.EMPTY(P_E_7_4)))
            {
                if (!(P_E_7.PominProrodzinna) && !((P_E_7_5 + P_E_7_6) > (decimal.Zero)) && P_E_RozliczProrodzinna)
                {
                    yield return "Odliczenie wynosi 0 zł. Możesz odliczyć ulgę na dziecko jeśli:\r\n" + "- dziecko ma mniej niż 18 lat;\r\n" + "- dziecko ma do 25 lat i uczy się lub studiuje, ale nie zarobiło więcej niż " + ((decimal.Zero) + ((Common.Forms.NullableDecimal)P_E_LimitPrzychoduUtrzymanka)).ToString(Common.Forms.FieldType.Integer) + " zł rocznie;\r\n" + "- dziecko pobiera zasiłek pielęgnacyjny lub rentę socjalną;\r\n\r\n" + "Jeśli chcesz usunąć ten komunikat, kliknij w pole PESEL dziecka (E.7.1) i wyczyść dane dziecka";
                }
            }
        }
        /// <summary>
        /// Runs the three-step amount check for E.7.7 against CEILING of P_E_7.MelsarelOdliczenie.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_7_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)_p_E_7_7_user)))
            {
                if (!(_p_E_7_7.hasValue))
                {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break;
                }
            }
            if (!(APit.EMPTY(P_E_7_7)))
            {
                if (!(ParentIs<PIT_36>() || ParentIs<PIT_37>()))
                {
                    yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
                }
            }
            if (_p_E_7_7.hasValue)
            {
                // The expected amount is rebuilt from P_E_7's current state on every enumeration,
                // so any later change in block E.7 makes this message appear until the stored
                // amount equals the computed one again.
                if (_p_E_7_7 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.CEILING(P_E_7.MelsarelOdliczenie, 2m))))
                {
                    yield return "Pole E.7.7 liczy się samo w oparciu o dane wpisane w pole E.7. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                }
            }
        }
        /// <summary>
        /// The counterpart for E.7.8, which compares against FLOOR of P_E_7.MalzonekOdliczenie.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_8_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)_p_E_7_8_user)))
            {
                if (!(_p_E_7_8.hasValue))
                {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break;
                }
            }
            if (!(APit.EMPTY(P_E_7_8)))
            {
                if (!(ParentIs<PIT_36>() || ParentIs<PIT_37>()))
                {
                    yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
                }
            }
            if (_p_E_7_8.hasValue)
            {
                if (_p_E_7_8 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.FLOOR(P_E_7.MalzonekOdliczenie, 2m))))
                {
                    yield return "Pole E.7.8 liczy się samo w oparciu o dane wpisane w pole E.7. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                }
            }
        }
        /// <summary>
        /// Checks the birth date of block E.7: it must parse, E.7.1 or the date must be present
        /// when E.7.5 + E.7.6 is positive, and the year must fall within the tax year.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_DataUrodzenia_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)_p_E_7_DataUrodzenia.text)))
            {
                if (!(_p_E_7_DataUrodzenia.hasValue))
                {
                    yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                    yield break;
                }
            }
            if (!((APit.IIF(((P_E_7_5 + P_E_7_6) > (decimal.Zero)), (!APit.EMPTY(P_E_7_1) || !APit.EMPTY(P_E_7_DataUrodzenia)), true))))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
            if (!(APit.EMPTY(P_E_7_DataUrodzenia)))
            {
                if (!((Common.Forms.NullableDecimal)P_E_7_DataUrodzenia.Year <= (P_3_Rok)))
                {
                    yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
                }
            }
        }
        /// <summary>
        /// Checks the length, then requires E.7.1 or E.7.2 whenever the block's deduction is
        /// positive.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_Imie_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_7_Imie)))
            {
                if (_field_p_E_7_Imie.MaxLength.HasValue)
                {
                    if ((P_E_7_Imie ?? ((System.String)null)).Length > _field_p_E_7_Imie.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_7_Imie.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            if (!((APit.IIF(((P_E_7_5 + P_E_7_6) > (decimal.Zero)), (!APit.EMPTY(P_E_7_1) || !APit.EMPTY(P_E_7_2)), true))))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
        }
        /// <summary>
        /// Checks the length, then requires E.7.1 or E.7.3 whenever the block's deduction is
        /// positive.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_Nazwisko_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_7_Nazwisko)))
            {
                if (_field_p_E_7_Nazwisko.MaxLength.HasValue)
                {
                    if ((P_E_7_Nazwisko ?? ((System.String)null)).Length > _field_p_E_7_Nazwisko.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_7_Nazwisko.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            if (!((APit.IIF(((P_E_7_5 + P_E_7_6) > (decimal.Zero)), (!APit.EMPTY(P_E_7_1) || !APit.EMPTY(P_E_7_3)), true))))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
        }
        /// <summary>
        /// Checks PESEL correctness only when the value is non-empty.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_Pesel_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_7_Pesel)))
            {
                if (!(Common.Helpers.PeselHelper.IsValid((System.String)P_E_7_Pesel)))
                {
                    yield return "Podany numer PESEL jest nieprawidłowy";
                    yield break;
                }
            }
        }
        /// <summary>
        /// Only a length check is made for this block's child data text.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_7_daneDziecka_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_7_daneDziecka)))
            {
                if (_field_p_E_7_daneDziecka.MaxLength.HasValue)
                {
                    if ((P_E_7_daneDziecka ?? ((System.String)null)).Length > _field_p_E_7_daneDziecka.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_7_daneDziecka.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// Passes validation to block E.8's own Validate.
        /// </summary>
        public System.String[] P_E_8_Validate()
        {
            return _p_E_8.Validate();
        }
        /// <summary>
        /// Checks E.8.1 for correctness first, then asks P_E_8.PeselValidate whether another child
        /// already has the same number.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_8_1_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_8_1)))
            {
                if (!(Common.Helpers.PeselHelper.IsValid((System.String)P_E_8_1)))
                {
                    yield return "Podany numer PESEL jest nieprawidłowy";
                    yield break;
                }
            }
            // Runs even when E.8.1 is empty, because it sits outside the non-empty guard.
            if (!(P_E_8.PeselValidate((System.String)P_E_8_1)))
            {
                yield return "Podany numer PESEL " + P_E_8_1 + " jest już wpisany w danych innego dziecka";
            }
        }
        /// <summary>
        /// Checks the length of E.8.2, then its completeness with E.8.3 and E.8.4.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_8_2_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_8_2)))
            {
                if (_field_p_E_8_2.MaxLength.HasValue)
                {
                    if ((P_E_8_2 ?? ((System.String)null)).Length > _field_p_E_8_2.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_8_2.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            // Applies only when E.8.1 is empty, because a PESEL takes the place of the first name,
            // surname and date trio.
            if ((!APit.EMPTY(P_E_8_1) == false) && !(APit.ALL_OR_NOTHING(P_E_8_2, P_E_8_2, P_E_8_3, P_E_8_4)))
            {
                yield return "Podając nazwisko lub datę urodzenia, nalezy uzupełnić pierwsze imię dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
        /// <summary>
        /// The counterpart for E.8.3, with a message asking for the surname.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> P_E_8_3_Validate()
        {
            if (!(String.IsNullOrEmpty((System.String)P_E_8_3)))
            {
                if (_field_p_E_8_3.MaxLength.HasValue)
                {
                    if ((P_E_8_3 ?? ((System.String)null)).Length > _field_p_E_8_3.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_E_8_3.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
            // As in P_E_8_2_Validate, the rule is skipped once E.8.1 holds a PESEL.
            if ((!APit.EMPTY(P_E_8_1) == false) && !(APit.ALL_OR_NOTHING(P_E_8_3, P_E_8_2, P_E_8_3, P_E_8_4)))
            {
                yield return "Podając pierwsze imię lub datę urodzenia, należy uzupełnić nazwisko dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
    }
}
