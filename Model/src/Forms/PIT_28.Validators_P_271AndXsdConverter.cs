/*
 * Validates the bank-account fields of the PIT_28 form and fills a person's identity into the XSD
 * type used for the PIT28 export. Each validator is an iterator that yields error messages lazily.
 * A length overflow or an invalid IBAN yields a single message and ends the sequence, while the
 * later checks can each add their own message. Two field pairs follow the same rule: P_271_1 with
 * P_271_2, and P_271_IBAN with P_271_SWIFT. A SWIFT code is required when the account starts with
 * two capital letters other than PL, and rejected otherwise.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Helpers;

namespace Model.Forms
{
    public partial class PIT_28 : PIT_28_dummy
    {
        /// <summary>
        /// Yields nothing when P_271_2 is valid. If the length limit is exceeded, only that message
        /// is returned and no other rule runs.
        /// </summary>
        public IEnumerable<string> P_271_2_Validate()
        {
            if (!string.IsNullOrEmpty(P_271_2))
            {
                if (_field_p_271_2.MaxLength != null)
                {
                    if (P_271_2.Length > _field_p_271_2.MaxLength.Value)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_271_2.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
            if (!APit.EMPTY(P_271_1))
            {
                // The account counts as domestic if it does not start with two capital letters,
                // for example "12..." or "PL12...". In that case no SWIFT code may be given.
                if (!APit.REGEX_MATCH(P_271_1, @"^[A-Z]{2}") || APit.REGEX_MATCH(P_271_1, @"^PL"))
                {
                    if (!APit.EMPTY(P_271_2))
                            yield return "Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny";
                }
            }
            // This is the inverse case, a foreign prefix such as "DE", which requires a SWIFT
            // code.
            if (!APit.EMPTY(P_271_1) && APit.REGEX_MATCH(P_271_1, @"^[A-Z]{2}") && !APit.REGEX_MATCH(P_271_1, @"^PL"))
            {
                if (APit.EMPTY(P_271_2))
                        yield return "Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT";
            }
            if (!APit.EMPTY(P_271_2))
            {
                // Accepts 8 or 11 characters: six letters, two letters or digits, and an optional
                // block of three. For example, "ABCDEF12" passes and "ABCDEF12X" fails.
                if (!APit.REGEX_MATCH(P_271_2, @"^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}$"))
                        yield return "Podany kod SWIFT jest nieprawidłowy";
            }
        }
        /// <summary>
        /// A failed IBAN check ends the sequence, so the prefix message never appears together with
        /// it.
        /// </summary>
        public IEnumerable<string> P_271_IBAN_Validate()
        {
            if (!string.IsNullOrEmpty(P_271_IBAN))
            {
                if (!IbanHelper.IsValid(P_271_IBAN))
                {
                    yield return "Podany numer rachunku bankowego (IBAN) jest nieprawidłowy";
                    yield break;
                }
            }
            if (!APit.EMPTY(P_271_IBAN))
            {
                if (!APit.REGEX_MATCH(P_271_IBAN, @"^[A-Z]{2}"))
                        yield return "Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL";
            }
            // Entering P_271_1 or P_271_2 without P_271_1 produces the "IBAN required" message.
            // The check looks at P_271_1, not P_271_IBAN.
            if (!APit.EMPTY(P_271_1) || !APit.EMPTY(P_271_2))
            {
                if (APit.EMPTY(P_271_1))
                        yield return "Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN). Jeżeli nie posiadasz lub chcesz kontynuować rozliczenie bez podawania numeru IBAN nie zaznaczaj właściciela rachunku bankowego";
            }
        }
        /// <summary>
        /// Same rule set as P_271_2_Validate, applied to P_271_IBAN and P_271_SWIFT.
        /// </summary>
        public IEnumerable<string> P_271_SWIFT_Validate()
        {
            if (!string.IsNullOrEmpty(P_271_SWIFT))
            {
                if (_field_p_271_SWIFT.MaxLength != null)
                {
                    if (P_271_SWIFT.Length > _field_p_271_SWIFT.MaxLength.Value)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_271_SWIFT.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
            if (!APit.EMPTY(P_271_IBAN))
            {
                if (!APit.REGEX_MATCH(P_271_IBAN, @"^[A-Z]{2}") || APit.REGEX_MATCH(P_271_IBAN, @"^PL"))
                {
                    if (!APit.EMPTY(P_271_SWIFT))
                            yield return "Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny";
                }
            }
            if (!APit.EMPTY(P_271_IBAN) && APit.REGEX_MATCH(P_271_IBAN, @"^[A-Z]{2}") && !APit.REGEX_MATCH(P_271_IBAN, @"^PL"))
            {
                if (APit.EMPTY(P_271_SWIFT))
                        yield return "Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT";
            }
            if (!APit.EMPTY(P_271_SWIFT))
            {
                if (!APit.REGEX_MATCH(P_271_SWIFT, @"^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}$"))
                        yield return "Podany kod SWIFT jest nieprawidłowy";
            }
        }
        private enum Error
        {
            MissingValue_100,
            MissingValue_144,
            MissingValue_224,
            MissingValue_228,
            MissingValue_230,
            MissingValue_232,
            MissingValue_237,
            MissingValue_238,
            MissingValue_260,
            MissingValue_263,
            MissingValue_264,
            Sequence_237_With_238,
            Sequence_260_261_With_263_264_265,
        }

        /// <summary>
        /// Backed by sbyte. None is 0, which is the value an unset field of this enum holds.
        /// </summary>
        public enum P_235_radio : sbyte
        {
            None = 0,
            Option_1 = 1,
            Option_2 = 2,
            Option_3 = 3,
        }
    }

    static class PIT_28_XsdConverter
    {
        /// <summary>
        /// Extension method that returns the same instance, so calls can be chained. The checks run
        /// in a fixed order and only the first missing input is reported.
        /// </summary>
        internal static TIdentyfikator FillIdentyfikator1<TIdentyfikator>(this TIdentyfikator osoba, string identyfikator, string nazwisko, string imie, NullableDateTime data_urodzenia, bool isNip)
            where TIdentyfikator : Model.FormsXsd.PIT28.TIdentyfikatorOsobyFizycznej1
        {
            if (string.IsNullOrEmpty(identyfikator))
                throw new ArgumentException("Nie podano numeru NIP lub PESEL.");
            if (string.IsNullOrEmpty(nazwisko))
                throw new ArgumentException("Nie podano nazwiska.");
            if (string.IsNullOrEmpty(imie))
                throw new ArgumentException("Nie podano imienia.");
            // The birth date must have a value before the cast to DateTime further down.
            if (!data_urodzenia.hasValue)
                throw new ArgumentException("Nie podano daty urodzenia.");

            // isNip selects which one of NIP or PESEL is set. The other property is not touched.
            if (isNip)
                osoba.NIP = XsdConverter.ClearIdent(identyfikator);
            else
                osoba.PESEL = XsdConverter.ClearIdent(identyfikator);
            osoba.ImiePierwsze = imie;
            osoba.Nazwisko = nazwisko;
            osoba.DataUrodzenia = new Model.FormsXsd.PIT28.TIdentyfikatorOsobyFizycznej1DataUrodzenia {
                Value = (DateTime)data_urodzenia.value
            };
            return osoba;
        }
    }
}
