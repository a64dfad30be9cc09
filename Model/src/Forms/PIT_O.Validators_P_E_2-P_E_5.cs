/*
 * Validates the per-child entries of the E.2 to E.5 blocks of PIT_O and reports problems as Polish
 * messages for the user. Most methods are iterators, so none of their checks run until a caller
 * enumerates the result, and each checks one field. Inside a method, a parse or length failure
 * comes first and ends the sequence, because the later rules would read a value that never parsed.
 * Cross-field rules then compare the child's PESEL, name, birth date and deduction amounts with
 * the shared flag P_E_RozliczProrodzinna, the tax year P_3_Rok and the parent form type.
 */
using Common;
using Common.Forms;
using Common.Helpers;
using System.Collections.Generic;

namespace Model.Forms;

public partial class PIT_O : PIT_O_dummy
{
    /// <summary>
    /// Checks the E.2 birth date against the other identity fields and the tax year; it can yield
    /// both messages, because the two checks are independent and neither ends the sequence.
    /// </summary>
    public IEnumerable<string> P_E_2_4_Validate()
    {
        // Applies only when P_E_2_1 is empty; ALL_OR_NOTHING then receives P_E_2_4 as its first
        // argument and also among the three following values.
        if (APit.EMPTY(P_E_2_1) && !APit.ALL_OR_NOTHING(P_E_2_4, P_E_2_2, P_E_2_3, P_E_2_4))
            yield return "Podając pierwsze imię lub nazwisko, należy podać również datę urodzenia dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";

        // Year is cast to NullableDecimal so it can be compared with P_3_Rok; if Year is one
        // greater than P_3_Rok, the comparison is false and the message is yielded.
        if (!APit.EMPTY(P_E_2_4) && !((NullableDecimal)P_E_2_4.Year <= P_3_Rok))
            yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
        yield break;
    }

    /// <summary>
    /// Warns that the deduction came out as zero, but only for a child block in which some data has
    /// been entered.
    /// </summary>
    public IEnumerable<string> P_E_2_5_Validate()
    {
        // If all four of P_E_2_1 to P_E_2_4 are empty, the block counts as unused and nothing is
        // yielded.
        if (!(APit.EMPTY(P_E_2_1) && APit.EMPTY(P_E_2_2) && APit.EMPTY(P_E_2_3) && APit.EMPTY(P_E_2_4)))
        {
            // By De Morgan the message appears only when PominProrodzinna is false, P_E_2_5 +
            // P_E_2_6 is not above zero and P_E_RozliczProrodzinna is true; for example, entered
            // data, a sum of 0 and the flag set yields it. The income limit is added to a
            // NullableDecimal zero so it can be formatted with FieldType.Currency.
            if (!(P_E_2.PominProrodzinna || (P_E_2_5 + P_E_2_6 > (NullableDecimal)0) || !P_E_RozliczProrodzinna))
                yield return $"Odliczenie wynosi 0 zł. Możesz odliczyć ulgę na dziecko jeśli:\r\n" +
                    $"- dziecko ma mniej niż 18 lat;\r\n" +
                    $"- dziecko ma do 25 lat i uczy się lub studiuje, ale nie zarobiło więcej niż {((NullableDecimal)0 + P_E_LimitPrzychoduUtrzymanka).ToString(FieldType.Currency)} zł rocznie;\r\n" +
                    $"- dziecko pobiera zasiłek pielęgnacyjny lub rentę socjalną;\r\n\r\n" +
                    $"Jeśli chcesz usunąć ten komunikat, kliknij w pole PESEL dziecka (E.2.1) i wyczyść dane dziecka";
        }
    }

    /// <summary>
    /// Checks the computed amount E.2.7: first that the raw text parsed, then that the parent form
    /// type permits it, then that it equals the value derived from P_E_2.
    /// </summary>
    public IEnumerable<string> P_E_2_7_Validate()
    {
        // _p_E_2_7_user holds the raw text; non-empty text with no parsed value means a bad
        // number, and yield break stops the later rules from comparing an unparsed value.
        if (!string.IsNullOrEmpty(_p_E_2_7_user) && !_p_E_2_7.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }

        // Any non-empty value is rejected unless the parent form is PIT_36 or PIT_37.
        if (!APit.EMPTY(P_E_2_7) && !ParentIs<PIT_36>() && !ParentIs<PIT_37>())
            yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";

        // The expected value is P_E_2.MelsarelOdliczenie passed through CEILING with 2, selected
        // by IIF on P_E_RozliczProrodzinna, and wrapped as a Currency NullableDecimal. Any
        // difference yields the message saying the field is computed from E.2.
        if (_p_E_2_7.hasValue && (_p_E_2_7 != new NullableDecimal(FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.CEILING(P_E_2.MelsarelOdliczenie, 2)))))
            yield return "Pole E.2.7 liczy się samo w oparciu o dane wpisane w pole E.2. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
    }

    /// <summary>
    /// Mirrors P_E_2_7_Validate for E.2.8, with MalzonekOdliczenie as the source.
    /// </summary>
    public IEnumerable<string> P_E_2_8_Validate()
    {
        if (!string.IsNullOrEmpty(_p_E_2_8_user) && !_p_E_2_8.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }

        if (!APit.EMPTY(P_E_2_8) && !ParentIs<PIT_36>() && !ParentIs<PIT_37>())
            yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";

        // This check uses FLOOR, whereas E.2.7 uses CEILING, so the two fields are rounded in
        // opposite directions from their sources.
        if (_p_E_2_8.hasValue && (_p_E_2_8 != new NullableDecimal(FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.FLOOR(P_E_2.MalzonekOdliczenie, 2)))))
            yield return "Pole E.2.8 liczy się samo w oparciu o dane wpisane w pole E.2. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
    }

    /// <summary>
    /// Validates the alternative birth-date field of E.2; text that cannot be parsed ends the
    /// sequence before the cross-field rules run.
    /// </summary>
    public IEnumerable<string> P_E_2_DataUrodzenia_Validate()
    {
        // The date wrapper keeps its raw text separately from the parsed value, so text that fails
        // to parse is detectable here.
        if (!string.IsNullOrEmpty(_p_E_2_DataUrodzenia.text) && !_p_E_2_DataUrodzenia.hasValue)
        {
            yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
            yield break;
        }

        // The rule can fail only when P_E_2_5 + P_E_2_6 is above zero; IIF's third argument is the
        // constant true, so a zero sum never yields this message. With a positive sum, a filled
        // P_E_2_1 or a filled birth date satisfies it.
        if (!APit.IIF(P_E_2_5 + P_E_2_6 > (NullableDecimal)0, !APit.EMPTY(P_E_2_1) || !APit.EMPTY(P_E_2_DataUrodzenia), true))
            yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";

        // Uses the same year comparison as P_E_2_4_Validate, applied to P_E_2_DataUrodzenia
        // instead.
        if (!APit.EMPTY(P_E_2_DataUrodzenia) && !((NullableDecimal)P_E_2_DataUrodzenia.Year <= P_3_Rok))
            yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
        yield break;
    }

    /// <summary>
    /// Limits the first name to the field's MaxLength and then requires identification when a
    /// deduction exists.
    /// </summary>
    public IEnumerable<string> P_E_2_Imie_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_2_Imie))
        {
            // A null MaxLength means no length limit is applied, and execution goes straight on to
            // the identification rule.
            if (_field_p_E_2_Imie.MaxLength.HasValue)
            {
                if (P_E_2_Imie.Length > _field_p_E_2_Imie.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_2_Imie.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
        }

        // With P_E_2_5 + P_E_2_6 above zero, either P_E_2_1 or P_E_2_2 must be non-empty;
        // otherwise IIF's third argument, true, passes the check.
        if (!APit.IIF(P_E_2_5 + P_E_2_6 > (NullableDecimal)0, !APit.EMPTY(P_E_2_1) || !APit.EMPTY(P_E_2_2), true))
            yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
        yield break;
    }

    /// <summary>
    /// Same shape as P_E_2_Imie_Validate, for the surname field.
    /// </summary>
    public IEnumerable<string> P_E_2_Nazwisko_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_2_Nazwisko))
        {
            if (_field_p_E_2_Nazwisko.MaxLength.HasValue)
            {
                if (P_E_2_Nazwisko.Length > _field_p_E_2_Nazwisko.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_2_Nazwisko.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
        }

        // With a positive deduction sum, either P_E_2_1 or P_E_2_3 must be non-empty.
        if (!APit.IIF(P_E_2_5 + P_E_2_6 > (NullableDecimal)0, !APit.EMPTY(P_E_2_1) || !APit.EMPTY(P_E_2_3), true))
            yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
        yield break;
    }

    /// <summary>
    /// Only non-empty input is checked, so an empty PESEL yields nothing here.
    /// </summary>
    public IEnumerable<string> P_E_2_Pesel_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_2_Pesel))
        {
            // PeselHelper.IsValid decides whether the number is accepted; this method applies no
            // other rule.
            if (!PeselHelper.IsValid(P_E_2_Pesel))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
       }
    }

    /// <summary>
    /// Only length is checked; a null MaxLength or empty text yields nothing.
    /// </summary>
    public IEnumerable<string> P_E_2_daneDziecka_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_2_daneDziecka))
        {
            if (_field_p_E_2_daneDziecka.MaxLength.HasValue)
            {
                if (P_E_2_daneDziecka.Length > _field_p_E_2_daneDziecka.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_2_daneDziecka.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
        }
    }

    /// <summary>
    /// Returns whatever the E.3 block object reports as an array, without the lazy evaluation the
    /// per-field methods have.
    /// </summary>
    public string[] P_E_3_Validate()
    {
        return _p_E_3.Validate();
    }
    /// <summary>
    /// Reports a malformed PESEL first and stops; otherwise it asks the E.3 block whether the
    /// number repeats another child's.
    /// </summary>
    public IEnumerable<string> P_E_3_1_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_3_1))
        {
            if (!PeselHelper.IsValid(P_E_3_1))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
        }

        // This runs whether or not P_E_3_1 is empty, so PeselValidate decides how an empty value
        // is treated.
        if (!P_E_3.PeselValidate(P_E_3_1))
        {
	         yield return $"Podany numer PESEL {P_E_3_1} jest już wpisany w danych innego dziecka";
        }
    }

    /// <summary>
    /// Length check on P_E_3_2, then the all-or-nothing rule for the name and date fields when no
    /// PESEL is given.
    /// </summary>
    public IEnumerable<string> P_E_3_2_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_3_2))
        {
            if (_field_p_E_3_2.MaxLength.HasValue)
            {
                if (P_E_3_2.Length > _field_p_E_3_2.MaxLength.Value)
                {
	                 yield return "Pole nie może zawierać więcej niż " + _field_p_E_3_2.MaxLength.Value.ToString() + " znaków";
	                 yield break;
                }
            }
        }

        // Applies only when P_E_3_1 is empty; ALL_OR_NOTHING receives P_E_3_2 twice, as its first
        // and second arguments.
        if (APit.EMPTY(P_E_3_1) && !APit.ALL_OR_NOTHING(P_E_3_2, P_E_3_2, P_E_3_3, P_E_3_4))
            yield return "Podając nazwisko lub datę urodzenia, nalezy uzupełnić pierwsze imię dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
        yield break;
    }

    /// <summary>
    /// Same structure as P_E_3_2_Validate, for P_E_3_3.
    /// </summary>
    public IEnumerable<string> P_E_3_3_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_3_3))
        {
            if (_field_p_E_3_3.MaxLength.HasValue)
            {
                if (P_E_3_3.Length > _field_p_E_3_3.MaxLength.Value)
                {
	                 yield return "Pole nie może zawierać więcej niż " + _field_p_E_3_3.MaxLength.Value.ToString() + " znaków";
	                 yield break;
                }
            }
        }

        // The leading argument is P_E_3_3, and it is also repeated in the group of three.
        if (APit.EMPTY(P_E_3_1) && !APit.ALL_OR_NOTHING(P_E_3_3, P_E_3_2, P_E_3_3, P_E_3_4))
            yield return "Podając pierwsze imię lub datę urodzenia, należy uzupełnić nazwisko dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
        yield break;
    }

    /// <summary>
    /// Has no length or parse step, so both of its rules can be yielded together.
    /// </summary>
    public IEnumerable<string> P_E_3_4_Validate()
    {
        if (APit.EMPTY(P_E_3_1) && !APit.ALL_OR_NOTHING(P_E_3_4, P_E_3_2, P_E_3_3, P_E_3_4))
            yield return "Podając pierwsze imię lub nazwisko, należy podać również datę urodzenia dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";

        // A birth year one greater than P_3_Rok yields the message.
        if (!APit.EMPTY(P_E_3_4) && !((NullableDecimal)P_E_3_4.Year <= P_3_Rok))
            yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
        yield break;
    }

    /// <summary>
    /// Zero-deduction warning for E.3; the message names E.3.1 as the field to clear.
    /// </summary>
    public IEnumerable<string> P_E_3_5_Validate()
    {
        if (!(APit.EMPTY(P_E_3_1) && APit.EMPTY(P_E_3_2) && APit.EMPTY(P_E_3_3) && APit.EMPTY(P_E_3_4)))
        {
            // Yields when PominProrodzinna is false, P_E_3_5 + P_E_3_6 is not above zero and
            // P_E_RozliczProrodzinna is true.
            if (!(P_E_3.PominProrodzinna || (P_E_3_5 + P_E_3_6 > (NullableDecimal)0) || !P_E_RozliczProrodzinna))
                yield return $"Odliczenie wynosi 0 zł. Możesz odliczyć ulgę na dziecko jeśli:\r\n" +
                    $"- dziecko ma mniej niż 18 lat;\r\n" +
                    $"- dziecko ma do 25 lat i uczy się lub studiuje, ale nie zarobiło więcej niż {((NullableDecimal)0 + P_E_LimitPrzychoduUtrzymanka).ToString(FieldType.Currency)} zł rocznie;\r\n" +
                    $"- dziecko pobiera zasiłek pielęgnacyjny lub rentę socjalną;\r\n\r\n" +
                    $"Jeśli chcesz usunąć ten komunikat, kliknij w pole PESEL dziecka (E.3.1) i wyczyść dane dziecka";
        }
    }

    /// <summary>
    /// Parse check, then the parent-form rule, then a comparison with the value derived from P_E_3.
    /// </summary>
    public IEnumerable<string> P_E_3_7_Validate()
    {
        if (!string.IsNullOrEmpty(_p_E_3_7_user) && !_p_E_3_7.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }

        if (!APit.EMPTY(P_E_3_7) && !ParentIs<PIT_36>() && !ParentIs<PIT_37>())
            yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";

        // The expected value is CEILING of P_E_3.MelsarelOdliczenie at 2, selected by IIF on the
        // flag and wrapped as a Currency NullableDecimal.
        if (_p_E_3_7.hasValue && (_p_E_3_7 != new NullableDecimal(FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.CEILING(P_E_3.MelsarelOdliczenie, 2)))))
            yield return "Pole E.3.7 liczy się samo w oparciu o dane wpisane w pole E.3. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
    }

    /// <summary>
    /// Counterpart of P_E_3_7_Validate for E.3.8.
    /// </summary>
    public IEnumerable<string> P_E_3_8_Validate()
    {
        if (!string.IsNullOrEmpty(_p_E_3_8_user) && !_p_E_3_8.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }

        if (!APit.EMPTY(P_E_3_8) && !ParentIs<PIT_36>() && !ParentIs<PIT_37>())
            yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";

        // Rounds MalzonekOdliczenie with FLOOR before the comparison.
        if (_p_E_3_8.hasValue && (_p_E_3_8 != new NullableDecimal(FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.FLOOR(P_E_3.MalzonekOdliczenie, 2)))))
            yield return "Pole E.3.8 liczy się samo w oparciu o dane wpisane w pole E.3. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
    }

    /// <summary>
    /// Birth-date validation for E.3; an unparseable date ends the sequence.
    /// </summary>
    public IEnumerable<string> P_E_3_DataUrodzenia_Validate()
    {
        if (!string.IsNullOrEmpty(_p_E_3_DataUrodzenia.text) && !_p_E_3_DataUrodzenia.hasValue)
        {
            yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
            yield break;
        }

        // Fails only for a positive P_E_3_5 + P_E_3_6 when both P_E_3_1 and the birth date are
        // empty.
        if (!APit.IIF(P_E_3_5 + P_E_3_6 > (NullableDecimal)0, !APit.EMPTY(P_E_3_1) || !APit.EMPTY(P_E_3_DataUrodzenia), true))
            yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";

        if (!APit.EMPTY(P_E_3_DataUrodzenia) && !((NullableDecimal)P_E_3_DataUrodzenia.Year <= P_3_Rok))
            yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
        yield break;
    }

    /// <summary>
    /// Length check against _field_p_E_3_Imie.MaxLength, then the identification rule.
    /// </summary>
    public IEnumerable<string> P_E_3_Imie_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_3_Imie))
        {
            if (_field_p_E_3_Imie.MaxLength.HasValue)
            {
                if (P_E_3_Imie.Length > _field_p_E_3_Imie.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_3_Imie.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
        }

        // Needs P_E_3_1 or P_E_3_2 whenever the deduction sum is above zero.
        if (!APit.IIF(P_E_3_5 + P_E_3_6 > (NullableDecimal)0, !APit.EMPTY(P_E_3_1) || !APit.EMPTY(P_E_3_2), true))
            yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
        yield break;
    }

    /// <summary>
    /// Length check and identification rule for the E.3 surname.
    /// </summary>
    public IEnumerable<string> P_E_3_Nazwisko_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_3_Nazwisko))
        {
            if (_field_p_E_3_Nazwisko.MaxLength.HasValue)
            {
                if (P_E_3_Nazwisko.Length > _field_p_E_3_Nazwisko.MaxLength.Value)
                {
	                 yield return "Pole nie może zawierać więcej niż " + _field_p_E_3_Nazwisko.MaxLength.Value.ToString() + " znaków";
	                 yield break;
                }
            }
        }

        // Needs P_E_3_1 or P_E_3_3 whenever the deduction sum is above zero.
        if (!APit.IIF(P_E_3_5 + P_E_3_6 > (NullableDecimal)0, !APit.EMPTY(P_E_3_1) || !APit.EMPTY(P_E_3_3), true))
            yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
        yield break;
    }

    /// <summary>
    /// Format check only; an empty value passes.
    /// </summary>
    public IEnumerable<string> P_E_3_Pesel_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_3_Pesel))
        {
            if (!PeselHelper.IsValid(P_E_3_Pesel))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
        }
    }

    /// <summary>
    /// Length-only check for P_E_3_daneDziecka.
    /// </summary>
    public IEnumerable<string> P_E_3_daneDziecka_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_3_daneDziecka))
        {
            if (_field_p_E_3_daneDziecka.MaxLength.HasValue)
            {
                if (P_E_3_daneDziecka.Length > _field_p_E_3_daneDziecka.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_3_daneDziecka.MaxLength.Value.ToString() + " znaków";
                     yield break;
                }
            }
        }
    }

    /// <summary>
    /// Delegates the whole-block check for E.4 to _p_E_4.
    /// </summary>
    public string[] P_E_4_Validate()
    {
        return _p_E_4.Validate();
    }
    /// <summary>
    /// A malformed PESEL ends the sequence; otherwise the block checks it for duplicates.
    /// </summary>
    public IEnumerable<string> P_E_4_1_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_4_1))
        {
            if (!PeselHelper.IsValid(P_E_4_1))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
        }

        // Runs even when P_E_4_1 is empty, leaving that case to PeselValidate.
        if (!P_E_4.PeselValidate(P_E_4_1))
        {
	         yield return $"Podany numer PESEL {P_E_4_1} jest już wpisany w danych innego dziecka";
        }
    }

    /// <summary>
    /// Length check, then all-or-nothing with P_E_4_2 as the leading argument.
    /// </summary>
    public IEnumerable<string> P_E_4_2_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_4_2))
        {
            if (_field_p_E_4_2.MaxLength.HasValue)
            {
                if (P_E_4_2.Length > _field_p_E_4_2.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_4_2.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
        }

        // Applies only without a PESEL in P_E_4_1.
        if (APit.EMPTY(P_E_4_1) && !APit.ALL_OR_NOTHING(P_E_4_2, P_E_4_2, P_E_4_3, P_E_4_4))
            yield return "Podając nazwisko lub datę urodzenia, nalezy uzupełnić pierwsze imię dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
        yield break;
    }

    /// <summary>
    /// Same pattern for P_E_4_3.
    /// </summary>
    public IEnumerable<string> P_E_4_3_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_4_3))
        {
            if (_field_p_E_4_3.MaxLength.HasValue)
            {
                if (P_E_4_3.Length > _field_p_E_4_3.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_4_3.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
        }

        // Applies only without a PESEL; the leading argument is P_E_4_3.
        if (APit.EMPTY(P_E_4_1) && !APit.ALL_OR_NOTHING(P_E_4_3, P_E_4_2, P_E_4_3, P_E_4_4))
            yield return "Podając pierwsze imię lub datę urodzenia, należy uzupełnić nazwisko dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
        yield break;
    }

    /// <summary>
    /// Both rules can be yielded together because nothing here ends the sequence early.
    /// </summary>
    public IEnumerable<string> P_E_4_4_Validate()
    {
        if (APit.EMPTY(P_E_4_1) && !APit.ALL_OR_NOTHING(P_E_4_4, P_E_4_2, P_E_4_3, P_E_4_4))
            yield return "Podając pierwsze imię lub nazwisko, należy podać również datę urodzenia dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";

        // A birth year later than P_3_Rok yields the message.
        if (!APit.EMPTY(P_E_4_4) && !((NullableDecimal)P_E_4_4.Year <= P_3_Rok))
            yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
        yield break;
    }

    /// <summary>
    /// Zero-deduction warning for E.4, shown only when the block has any data.
    /// </summary>
    public IEnumerable<string> P_E_4_5_Validate()
    {
        if (!(APit.EMPTY(P_E_4_1) && APit.EMPTY(P_E_4_2) && APit.EMPTY(P_E_4_3) && APit.EMPTY(P_E_4_4)))
        {
            // Yields when PominProrodzinna is false, the sum is not above zero and the flag is
            // true.
            if (!(P_E_4.PominProrodzinna || (P_E_4_5 + P_E_4_6 > (NullableDecimal)0) || !P_E_RozliczProrodzinna))
                yield return $"Odliczenie wynosi 0 zł. Możesz odliczyć ulgę na dziecko jeśli:\r\n" +
                    $"- dziecko ma mniej niż 18 lat;\r\n" +
                    $"- dziecko ma do 25 lat i uczy się lub studiuje, ale nie zarobiło więcej niż {((NullableDecimal)0 + P_E_LimitPrzychoduUtrzymanka).ToString(FieldType.Currency)} zł rocznie;\r\n" +
                    $"- dziecko pobiera zasiłek pielęgnacyjny lub rentę socjalną;\r\n\r\n" +
                    $"Jeśli chcesz usunąć ten komunikat, kliknij w pole PESEL dziecka (E.4.1) i wyczyść dane dziecka";
        }
    }

    /// <summary>
    /// Parse check, parent-form rule and derived-value comparison for E.4.7.
    /// </summary>
    public IEnumerable<string> P_E_4_7_Validate()
    {
        if (!string.IsNullOrEmpty(_p_E_4_7_user) && !_p_E_4_7.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }

        if (!APit.EMPTY(P_E_4_7) && !ParentIs<PIT_36>() && !ParentIs<PIT_37>())
            yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";

        // CEILING of P_E_4.MelsarelOdliczenie at 2 gives the expected value.
        if (_p_E_4_7.hasValue && (_p_E_4_7 != new NullableDecimal(FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.CEILING(P_E_4.MelsarelOdliczenie, 2)))))
            yield return "Pole E.4.7 liczy się samo w oparciu o dane wpisane w pole E.4. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
    }

    /// <summary>
    /// Counterpart of the E.4.7 method for E.4.8.
    /// </summary>
    public IEnumerable<string> P_E_4_8_Validate()
    {
        if (!string.IsNullOrEmpty(_p_E_4_8_user) && !_p_E_4_8.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }

        if (!APit.EMPTY(P_E_4_8) && !ParentIs<PIT_36>() && !ParentIs<PIT_37>())
            yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";

        // FLOOR of P_E_4.MalzonekOdliczenie at 2 gives the expected value.
        if (_p_E_4_8.hasValue && (_p_E_4_8 != new NullableDecimal(FieldType.Currency, APit.IIF(P_E_RozliczProrodzinna, APit.FLOOR(P_E_4.MalzonekOdliczenie, 2)))))
            yield return "Pole E.4.8 liczy się samo w oparciu o dane wpisane w pole E.4. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
    }

    /// <summary>
    /// Birth-date check for E.4; unparseable text ends the sequence.
    /// </summary>
    public IEnumerable<string> P_E_4_DataUrodzenia_Validate()
    {
        if (!string.IsNullOrEmpty(_p_E_4_DataUrodzenia.text) && !_p_E_4_DataUrodzenia.hasValue)
        {
            yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
            yield break;
        }

        // Fails only with a positive deduction sum and neither a PESEL nor a birth date entered.
        if (!APit.IIF(P_E_4_5 + P_E_4_6 > (NullableDecimal)0, !APit.EMPTY(P_E_4_1) || !APit.EMPTY(P_E_4_DataUrodzenia), true))
            yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";

        if (!APit.EMPTY(P_E_4_DataUrodzenia) && !((NullableDecimal)P_E_4_DataUrodzenia.Year <= P_3_Rok))
            yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
        yield break;
    }

    /// <summary>
    /// Length check, then P_E_4_1 or P_E_4_2 is required for a positive deduction sum.
    /// </summary>
    public IEnumerable<string> P_E_4_Imie_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_4_Imie))
        {
            if (_field_p_E_4_Imie.MaxLength.HasValue)
            {
                if (P_E_4_Imie.Length > _field_p_E_4_Imie.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_4_Imie.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
        }

        // IIF's third argument, true, lets a zero sum pass.
        if (!APit.IIF(P_E_4_5 + P_E_4_6 > (NullableDecimal)0, !APit.EMPTY(P_E_4_1) || !APit.EMPTY(P_E_4_2), true))
            yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
        yield break;
    }

    /// <summary>
    /// Length check, then P_E_4_1 or P_E_4_3 is required for a positive deduction sum.
    /// </summary>
    public IEnumerable<string> P_E_4_Nazwisko_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_4_Nazwisko))
        {
            if (_field_p_E_4_Nazwisko.MaxLength.HasValue)
            {
                if (P_E_4_Nazwisko.Length > _field_p_E_4_Nazwisko.MaxLength.Value)
                {
	                 yield return "Pole nie może zawierać więcej niż " + _field_p_E_4_Nazwisko.MaxLength.Value.ToString() + " znaków";
	                 yield break;
                }
            }
        }

        // The requirement applies only when P_E_4_5 + P_E_4_6 is above zero.
        if (!APit.IIF(P_E_4_5 + P_E_4_6 > (NullableDecimal)0, !APit.EMPTY(P_E_4_1) || !APit.EMPTY(P_E_4_3), true))
            yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
        yield break;
    }

    /// <summary>
    /// Format check only; an empty value passes.
    /// </summary>
    public IEnumerable<string> P_E_4_Pesel_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_4_Pesel))
        {
            if (!PeselHelper.IsValid(P_E_4_Pesel))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
        }
    }

    /// <summary>
    /// Length-only check for P_E_4_daneDziecka.
    /// </summary>
    public IEnumerable<string> P_E_4_daneDziecka_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_4_daneDziecka))
        {
            if (_field_p_E_4_daneDziecka.MaxLength.HasValue)
            {
                if (P_E_4_daneDziecka.Length > _field_p_E_4_daneDziecka.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_4_daneDziecka.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
        }
    }

    /// <summary>
    /// Delegates the whole-block check for E.5 to _p_E_5.
    /// </summary>
    public string[] P_E_5_Validate()
    {
        return _p_E_5.Validate();
    }
    /// <summary>
    /// A malformed PESEL ends the sequence; otherwise the block checks it for duplicates.
    /// </summary>
    public IEnumerable<string> P_E_5_1_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_5_1))
        {
            if (!PeselHelper.IsValid(P_E_5_1))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
        }

        // Runs even when P_E_5_1 is empty.
        if (!P_E_5.PeselValidate(P_E_5_1))
        {
	         yield return $"Podany numer PESEL {P_E_5_1} jest już wpisany w danych innego dziecka";
        }
    }

    /// <summary>
    /// Length check, then all-or-nothing with P_E_5_2 as the leading argument.
    /// </summary>
    public IEnumerable<string> P_E_5_2_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_5_2))
        {
            if (_field_p_E_5_2.MaxLength.HasValue)
            {
                if (P_E_5_2.Length > _field_p_E_5_2.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_E_5_2.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
        }

        // Applies only when P_E_5_1 is empty.
        if (APit.EMPTY(P_E_5_1) && !APit.ALL_OR_NOTHING(P_E_5_2, P_E_5_2, P_E_5_3, P_E_5_4))
            yield return "Podając nazwisko lub datę urodzenia, nalezy uzupełnić pierwsze imię dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
        yield break;
    }

    /// <summary>
    /// Same pattern for P_E_5_3; an overlong value stops before the cross-field rule.
    /// </summary>
    public IEnumerable<string> P_E_5_3_Validate()
    {
        if (!string.IsNullOrEmpty(P_E_5_3))
        {
            if (_field_p_E_5_3.MaxLength.HasValue)
            {
                if (P_E_5_3.Length > _field_p_E_5_3.MaxLength.Value)
                {
	                 yield return "Pole nie może zawierać więcej niż " + _field_p_E_5_3.MaxLength.Value.ToString() + " znaków";
	                 yield break;
                }
            }
        }

        // Applies only without a PESEL; the leading argument is P_E_5_3.
        if (APit.EMPTY(P_E_5_1) && !APit.ALL_OR_NOTHING(P_E_5_3, P_E_5_2, P_E_5_3, P_E_5_4))
            yield return "Podając pierwsze imię lub datę urodzenia, należy uzupełnić nazwisko dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
        yield break;
    }
}
