/*
 * Checks the amounts a user typed into fields 50 to 85 of the PIT_28 form. There is one lazy
 * iterator method per field, and each yields Polish messages for the user. Each method reads its
 * own field's raw text (_p_xx_user) and parsed value (_p_xx), and stops after a single message
 * when the text could not be parsed. Most fields also have a derived value, which is recomputed
 * from other fields and compared: 50–62 copy or add earlier fields, 63 and 74 total groups of
 * fields, 65–73 add their zA and zB parts, and 75–85 express fields 51–61 as a percentage of P_63
 * + P_74. Because these are iterators, nothing runs until a caller enumerates the result, and each
 * enumeration reads the field values current at that moment.
 */
using System;
using System.Collections.Generic;
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_28 : PIT_28_dummy
    {
        /// <summary>
        /// P_50 error
        /// </summary>
        public IEnumerable<String> P_50_Validate()
        {
            // The raw text is tested before the parsed value. Non-empty text with no parsed value
            // means the input could not be read as a number. Null or empty text skips this branch,
            // so a blank field is never reported as unreadable.
            if (!String.IsNullOrEmpty(_p_50_user) && !_p_50.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // yield break ends the iterator here, so the caller gets only the parse message.
                // The range and derived-value checks below would otherwise run against a field
                // that holds no parsed value.
                yield break;
            }

            // pole 50 > 0
            if (!(P_50 >= 0))
            {
                // The test negates >= 0, so zero passes and any value for which the comparison
                // comes out false yields this message. Example: P_50 = -5 gives the message and
                // P_50 = 0 gives none. No yield break follows, so the derived check below still
                // runs.
                yield return "Kwota powinna być większa od 0";
            }

            // p_50 = p_49
            if (_p_50.hasValue && _p_50 != new NullableDecimal(FieldType.Currency, P_49))
            {
                // The derived-value check runs only when the field holds a parsed value, so an
                // empty field never gets this message. The expected value goes through
                // NullableDecimal with FieldType.Currency, so both sides are compared after the same
                // money handling. Example: P_49 = 1200 means P_50 must read 1200.
                yield return "Pole 50 liczy się samo w oparciu o dane wpisane w pole 49. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
            }
        }

        /// <summary>
        /// P_51 error
        /// </summary>
        public IEnumerable<String> P_51_Validate()
        {
            // This is the same parse guard as in P_50_Validate. Each validator below repeats the
            // parse, range and derived steps in this order, and only the parse step can end the
            // method early.
            if (!String.IsNullOrEmpty(_p_51_user) && !_p_51.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 51 > 0
            if (!(P_51 >= 0))
            {
                // The range message does not stop the iterator. A negative P_51 that also differs
                // from P_49 therefore yields two messages: the range message first, then the
                // derived one.
                yield return "Kwota powinna być większa od 0";
            }

            // p_51 = p_49
            if (_p_51.hasValue && _p_51 != new NullableDecimal(FieldType.Currency, P_49))
            {
                // P_50 and P_51 are both compared against P_49, so one change to P_49 can make
                // both validators report. Example: P_49 = 800 and P_51 = 750 yields this message.
                yield return "Pole 51 liczy się samo w oparciu o dane wpisane w pole 49. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
            }
        }

        /// <summary>
        /// P_52 error
        /// </summary>
        public IEnumerable<String> P_52_Validate()
        {
            if (!String.IsNullOrEmpty(_p_52_user) && !_p_52.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 52 > 0
            if (!(P_52 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_52 = p_26 + p_36
            if (_p_52.hasValue && _p_52 != new NullableDecimal(FieldType.Currency, P_26 + P_36))
            {
                // The sum P_26 + P_36 is computed first and then wrapped as a currency value. The
                // field is compared against the total, not against either part. Example: P_26 =
                // 1000 and P_36 = 250 means P_52 must read 1250. A blank P_52 fails the hasValue
                // test, so it gets no message here.
                yield return "Pole 52 liczy się samo w oparciu o dane wpisane w pola 26, 36. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_53 error
        /// </summary>
        public IEnumerable<String> P_53_Validate()
        {
            if (!String.IsNullOrEmpty(_p_53_user) && !_p_53.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 53 > 0
            if (!(P_53 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_53 = p_27 + p_37
            if (_p_53.hasValue && _p_53 != new NullableDecimal(FieldType.Currency, P_27 + P_37))
            {
                // The same pairwise sum is used as for field 52, with fields 27 and 37. Example:
                // P_27 = 400 and P_37 = 100 means P_53 must read 500, and 480 yields this message.
                yield return "Pole 53 liczy się samo w oparciu o dane wpisane w pola 27, 37. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_54 error
        /// </summary>
        public IEnumerable<String> P_54_Validate()
        {
            if (!String.IsNullOrEmpty(_p_54_user) && !_p_54.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 54 > 0
            if (!(P_54 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_54 = p_46
            if (_p_54.hasValue && _p_54 != new NullableDecimal(FieldType.Currency, P_46))
            {
                // Field 54 is a single-field copy, like fields 50 and 51, but its source is P_46.
                // Example: P_46 = 320 means P_54 must read 320. The message names one field, so it
                // uses the singular wording.
                yield return "Pole 54 liczy się samo w oparciu o dane wpisane w pole 46. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
            }
        }

        /// <summary>
        /// P_55 error
        /// </summary>
        public IEnumerable<String> P_55_Validate()
        {
            if (!String.IsNullOrEmpty(_p_55_user) && !_p_55.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 55 > 0
            if (!(P_55 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_55 = p_28 + p_38
            if (_p_55.hasValue && _p_55 != new NullableDecimal(FieldType.Currency, P_28 + P_38))
            {
                // P_55 must equal P_28 + P_38. Example: 90 + 10 means P_55 must read 100. P_55 is
                // also the numerator that P_79_Validate divides by P_63 + P_74.
                yield return "Pole 55 liczy się samo w oparciu o dane wpisane w pola 28, 38. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_56 error
        /// </summary>
        public IEnumerable<String> P_56_Validate()
        {
            if (!String.IsNullOrEmpty(_p_56_user) && !_p_56.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 56 > 0
            if (!(P_56 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_56 = p_29 + p_39
            if (_p_56.hasValue && _p_56 != new NullableDecimal(FieldType.Currency, P_29 + P_39))
            {
                // P_56 must equal P_29 + P_39. Example: 150 + 50 = 200. P_56 feeds the percentage
                // check in P_80_Validate.
                yield return "Pole 56 liczy się samo w oparciu o dane wpisane w pola 29, 39. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_57 error
        /// </summary>
        public IEnumerable<String> P_57_Validate()
        {
            if (!String.IsNullOrEmpty(_p_57_user) && !_p_57.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 57 > 0
            if (!(P_57 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_57 = p_30 + p_40
            if (_p_57.hasValue && _p_57 != new NullableDecimal(FieldType.Currency, P_30 + P_40))
            {
                // P_57 must equal P_30 + P_40. Example: 70 + 30 = 100. P_57 is the numerator for
                // P_81_Validate.
                yield return "Pole 57 liczy się samo w oparciu o dane wpisane w pola 30, 40. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_58 error
        /// </summary>
        public IEnumerable<String> P_58_Validate()
        {
            if (!String.IsNullOrEmpty(_p_58_user) && !_p_58.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 58 > 0
            if (!(P_58 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_58 = p_47
            if (_p_58.hasValue && _p_58 != new NullableDecimal(FieldType.Currency, P_47))
            {
                // Like field 54, field 58 copies one field, here P_47. Example: P_47 = 60 means
                // P_58 must read 60. P_58 feeds P_82_Validate.
                yield return "Pole 58 liczy się samo w oparciu o dane wpisane w pole 47. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
            }
        }

        /// <summary>
        /// P_59 error
        /// </summary>
        public IEnumerable<String> P_59_Validate()
        {
            if (!String.IsNullOrEmpty(_p_59_user) && !_p_59.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 59 > 0
            if (!(P_59 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_59 = p_31 + p_41
            if (_p_59.hasValue && _p_59 != new NullableDecimal(FieldType.Currency, P_31 + P_41))
            {
                // P_59 must equal P_31 + P_41. Example: 20 + 5 = 25. P_59 is the numerator for
                // P_83_Validate.
                yield return "Pole 59 liczy się samo w oparciu o dane wpisane w pola 31, 41. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_60 error
        /// </summary>
        public IEnumerable<String> P_60_Validate()
        {
            if (!String.IsNullOrEmpty(_p_60_user) && !_p_60.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 60 > 0
            if (!(P_60 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_60 = p_32 + p_42
            if (_p_60.hasValue && _p_60 != new NullableDecimal(FieldType.Currency, P_32 + P_42))
            {
                // P_60 must equal P_32 + P_42. Example: 300 + 0 = 300. P_60 is the numerator for
                // P_84_Validate.
                yield return "Pole 60 liczy się samo w oparciu o dane wpisane w pola 32, 42. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_61 error
        /// </summary>
        public IEnumerable<String> P_61_Validate()
        {
            if (!String.IsNullOrEmpty(_p_61_user) && !_p_61.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 61 > 0
            if (!(P_61 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_61 = p_33 + p_43
            if (_p_61.hasValue && _p_61 != new NullableDecimal(FieldType.Currency, P_33 + P_43))
            {
                // P_61 must equal P_33 + P_43. Example: 45 + 55 = 100. P_61 is the last field
                // whose share is checked as a percentage, in P_85_Validate.
                yield return "Pole 61 liczy się samo w oparciu o dane wpisane w pola 33, 43. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_62 error
        /// </summary>
        public IEnumerable<String> P_62_Validate()
        {
            if (!String.IsNullOrEmpty(_p_62_user) && !_p_62.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 62 > 0
            if (!(P_62 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_62 = p_34 + p_44
            if (_p_62.hasValue && _p_62 != new NullableDecimal(FieldType.Currency, P_34 + P_44))
            {
                // P_62 must equal P_34 + P_44. Example: 10 + 15 = 25. None of the percentage
                // validators in this class reads P_62.
                yield return "Pole 62 liczy się samo w oparciu o dane wpisane w pola 34, 44. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_63 error
        /// </summary>
        public IEnumerable<String> P_63_Validate()
        {
            if (!String.IsNullOrEmpty(_p_63_user) && !_p_63.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 63 > 0
            if (!(P_63 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_63 = p_35 + p_45 + p_48 + p_50
            if (_p_63.hasValue && _p_63 != new NullableDecimal(FieldType.Currency, P_35 + P_45 + P_48 + P_50))
            {
                // Four fields are added here, including the derived P_50. Example: P_35 = 100,
                // P_45 = 200, P_48 = 50 and P_50 = 1200 means P_63 must read 1550. P_63 also forms
                // half of the divisor used by P_75 through P_85.
                yield return "Pole 63 liczy się samo w oparciu o dane wpisane w pola 35, 45, 48, 50. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_64 error
        /// </summary>
        public IEnumerable<String> P_64_Validate()
        {
            if (!String.IsNullOrEmpty(_p_64_user) && !_p_64.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 64 > 0
            if (!(P_64 >= 0))
            {
                // Field 64 has only the parse and range checks in this method. Its value is still
                // the first term of the P_74 total.
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// P_65 error
        /// </summary>
        public IEnumerable<String> P_65_Validate()
        {
            if (!String.IsNullOrEmpty(_p_65_user) && !_p_65.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 65 > 0
            if (!(P_65 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_65 = p_65_zA + p_65_zB
            if (_p_65.hasValue && _p_65 != new NullableDecimal(FieldType.Currency, P_65_zA + P_65_zB))
            {
                // The expected value adds the zA and zB parts. The message sends the user to
                // PIT-28/B field 57, eight below this field's number. The same offset holds for
                // fields 66 to 73, which point to 58 to 65. Example: P_65_zA = 300 and P_65_zB =
                // 200 means P_65 must read 500.
                yield return "Pole 65 liczy się samo w oparciu o dane wpisane w PIT-28/B (pola 57). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// P_65_zA error
        /// </summary>
        public IEnumerable<String> P_65_zA_Validate()
        {
            if (!String.IsNullOrEmpty(_p_65_zA_user) && !_p_65_zA.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 65a > 0
            if (!(P_65_zA >= 0))
            {
                // The zA part gets only the parse and range checks. A negative zA is reported
                // here, but P_65_Validate still adds it as it is into the expected total.
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_66 error
        /// </summary>
        public IEnumerable<String> P_66_Validate()
        {
            if (!String.IsNullOrEmpty(_p_66_user) && !_p_66.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 66 > 0
            if (!(P_66 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_66 = p_66_zA + p_66_zB
            if (_p_66.hasValue && _p_66 != new NullableDecimal(FieldType.Currency, P_66_zA + P_66_zB))
            {
                // P_66 must equal P_66_zA + P_66_zB, for example 120 + 0 = 120. The message points
                // to PIT-28/B field 58.
                yield return "Pole 66 liczy się samo w oparciu o dane wpisane w PIT-28/B (pola 58). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// P_66_zA error
        /// </summary>
        public IEnumerable<String> P_66_zA_Validate()
        {
            if (!String.IsNullOrEmpty(_p_66_zA_user) && !_p_66_zA.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 66a > 0
            if (!(P_66_zA >= 0))
            {
                // P_66_zA has the same two checks as P_65_zA. It has no derived value of its own,
                // so it can never get the "liczy się samo" message.
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_67 error
        /// </summary>
        public IEnumerable<String> P_67_Validate()
        {
            if (!String.IsNullOrEmpty(_p_67_user) && !_p_67.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 67 > 0
            if (!(P_67 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_67 = p_67_zA + p_67_zB
            if (_p_67.hasValue && _p_67 != new NullableDecimal(FieldType.Currency, P_67_zA + P_67_zB))
            {
                // P_67 must equal P_67_zA + P_67_zB, for example 40 + 60 = 100. The message points
                // to PIT-28/B field 59.
                yield return "Pole 67 liczy się samo w oparciu o dane wpisane w PIT-28/B (pola 59). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// P_67_zA error
        /// </summary>
        public IEnumerable<String> P_67_zA_Validate()
        {
            if (!String.IsNullOrEmpty(_p_67_zA_user) && !_p_67_zA.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 67a > 0
            if (!(P_67_zA >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_68 error
        /// </summary>
        public IEnumerable<String> P_68_Validate()
        {
            if (!String.IsNullOrEmpty(_p_68_user) && !_p_68.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 68 > 0
            if (!(P_68 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_68 = p_68_zA + p_68_zB
            if (_p_68.hasValue && _p_68 != new NullableDecimal(FieldType.Currency, P_68_zA + P_68_zB))
            {
                // P_68 must equal P_68_zA + P_68_zB. The message points to PIT-28/B field 60.
                yield return "Pole 68 liczy się samo w oparciu o dane wpisane w PIT-28/B (pola 60). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// P_68_zA error
        /// </summary>
        public IEnumerable<String> P_68_zA_Validate()
        {
            if (!String.IsNullOrEmpty(_p_68_zA_user) && !_p_68_zA.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 68a > 0
            if (!(P_68_zA >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_69 error
        /// </summary>
        public IEnumerable<String> P_69_Validate()
        {
            if (!String.IsNullOrEmpty(_p_69_user) && !_p_69.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 69 > 0
            if (!(P_69 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_69 = p_69_zA + p_69_zB
            if (_p_69.hasValue && _p_69 != new NullableDecimal(FieldType.Currency, P_69_zA + P_69_zB))
            {
                // P_69 must equal P_69_zA + P_69_zB. The message points to PIT-28/B field 61.
                yield return "Pole 69 liczy się samo w oparciu o dane wpisane w PIT-28/B (pola 61). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// P_69_zA error
        /// </summary>
        public IEnumerable<String> P_69_zA_Validate()
        {
            if (!String.IsNullOrEmpty(_p_69_zA_user) && !_p_69_zA.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 69a > 0
            if (!(P_69_zA >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_70 error
        /// </summary>
        public IEnumerable<String> P_70_Validate()
        {
            if (!String.IsNullOrEmpty(_p_70_user) && !_p_70.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 70 > 0
            if (!(P_70 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_70 = p_70_zA + p_70_zB
            if (_p_70.hasValue && _p_70 != new NullableDecimal(FieldType.Currency, P_70_zA + P_70_zB))
            {
                // P_70 must equal P_70_zA + P_70_zB. The message points to PIT-28/B field 62.
                yield return "Pole 70 liczy się samo w oparciu o dane wpisane w PIT-28/B (pola 62). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// P_70_zA error
        /// </summary>
        public IEnumerable<String> P_70_zA_Validate()
        {
            if (!String.IsNullOrEmpty(_p_70_zA_user) && !_p_70_zA.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 70a > 0
            if (!(P_70_zA >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_71 error
        /// </summary>
        public IEnumerable<String> P_71_Validate()
        {
            if (!String.IsNullOrEmpty(_p_71_user) && !_p_71.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 71 > 0
            if (!(P_71 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_71 = p_71_zA + p_71_zB
            if (_p_71.hasValue && _p_71 != new NullableDecimal(FieldType.Currency, P_71_zA + P_71_zB))
            {
                // P_71 must equal P_71_zA + P_71_zB. The message points to PIT-28/B field 63.
                yield return "Pole 71 liczy się samo w oparciu o dane wpisane w PIT-28/B (pola 63). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// P_71_zA error
        /// </summary>
        public IEnumerable<String> P_71_zA_Validate()
        {
            if (!String.IsNullOrEmpty(_p_71_zA_user) && !_p_71_zA.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 71a > 0
            if (!(P_71_zA >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_72 error
        /// </summary>
        public IEnumerable<String> P_72_Validate()
        {
            if (!String.IsNullOrEmpty(_p_72_user) && !_p_72.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 72 > 0
            if (!(P_72 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_72 = p_72_zA + p_72_zB
            if (_p_72.hasValue && _p_72 != new NullableDecimal(FieldType.Currency, P_72_zA + P_72_zB))
            {
                // P_72 must equal P_72_zA + P_72_zB. The message points to PIT-28/B field 64.
                yield return "Pole 72 liczy się samo w oparciu o dane wpisane w PIT-28/B (pola 64). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// P_72_zA error
        /// </summary>
        public IEnumerable<String> P_72_zA_Validate()
        {
            if (!String.IsNullOrEmpty(_p_72_zA_user) && !_p_72_zA.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 72a > 0
            if (!(P_72_zA >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_73 error
        /// </summary>
        public IEnumerable<String> P_73_Validate()
        {
            if (!String.IsNullOrEmpty(_p_73_user) && !_p_73.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 73 > 0
            if (!(P_73 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }

            // p_73 = p_73_zA + p_73_zB
            if (_p_73.hasValue && _p_73 != new NullableDecimal(FieldType.Currency, P_73_zA + P_73_zB))
            {
                // P_73 must equal P_73_zA + P_73_zB, for example 10 + 20 = 30. The message points
                // to PIT-28/B field 65. P_73 is the last term of the P_74 total.
                yield return "Pole 73 liczy się samo w oparciu o dane wpisane w PIT-28/B (pola 65). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
            }
        }

        /// <summary>
        /// P_73_zA error
        /// </summary>
        public IEnumerable<String> P_73_zA_Validate()
        {
            if (!String.IsNullOrEmpty(_p_73_zA_user) && !_p_73_zA.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 73a > 0
            if (!(P_73_zA >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// P_74 error
        /// </summary>
        public IEnumerable<String> P_74_Validate()
        {
            if (!String.IsNullOrEmpty(_p_74_user) && !_p_74.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // pole 74 > 0
            if (!(P_74 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }


            // p_74 = p_64 + p_65 + p_66 + p_67 + p_68 + p_69 + p_70 + p_71 + p_72 + p_73
            if (_p_74.hasValue && _p_74 != new NullableDecimal(FieldType.Currency, P_64 + P_65 + P_66 + P_67 + P_68 + P_69 + P_70 + P_71 + P_72 + P_73))
            {
                // All ten fields from P_64 to P_73 are added before the comparison. Example: P_64
                // = 100 and P_65 through P_73 at 50 each gives 100 + 9 × 50 = 550, so P_74 must
                // read 550. P_63 + P_74 is the divisor shared by every percentage check below.
                yield return "Pole 74 liczy się samo w oparciu o dane wpisane w pola 64, 65, 66, 67, 68, 69, 70, 71, 72, 73. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_75 error
        /// </summary>
        public IEnumerable<String> P_75_Validate()
        {
            if (!String.IsNullOrEmpty(_p_75_user) && !_p_75.hasValue)
            {
                // Percentage fields skip the range check and go straight from this parse guard to
                // the derived check.
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_75 = p_51 / (p_63 + p_74) * 100
            if (_p_75.hasValue && _p_75 != new NullableDecimal(FieldType.Percent, P_51 / (P_63 + P_74) * 100))
            {
                // The expression runs left to right: P_51 divided by P_63 + P_74, then multiplied
                // by 100. The result is built as FieldType.Percent, not Currency. Example: P_51 =
                // 300, P_63 = 1000 and P_74 = 200 gives 300 / 1200 × 100 = 25, so P_75 must read
                // 25. Because && short-circuits, the division is evaluated only when P_75 holds a
                // parsed value.
                yield return "Pole 75 liczy się samo w oparciu o dane wpisane w pola 51, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_76 error
        /// </summary>
        public IEnumerable<String> P_76_Validate()
        {
            if (!String.IsNullOrEmpty(_p_76_user) && !_p_76.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_76 = p_52 / (p_63 + p_74) * 100
            if (_p_76.hasValue && _p_76 != new NullableDecimal(FieldType.Percent, P_52 / (P_63 + P_74) * 100))
            {
                // Same formula with P_52 as the numerator. Example: P_52 = 1250 and P_63 + P_74 =
                // 5000 gives 25, so P_76 must read 25.
                yield return "Pole 76 liczy się samo w oparciu o dane wpisane w pola 52, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_77 error
        /// </summary>
        public IEnumerable<String> P_77_Validate()
        {
            if (!String.IsNullOrEmpty(_p_77_user) && !_p_77.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_77 = p_53 / (p_63 + p_74) * 100
            if (_p_77.hasValue && _p_77 != new NullableDecimal(FieldType.Percent, P_53 / (P_63 + P_74) * 100))
            {
                // This code applies no rounding of its own. Example: P_53 = 100 and a divisor of
                // 300 gives 33.333…, so whether a typed 33.33 matches depends on how
                // NullableDecimal treats FieldType.Percent.
                yield return "Pole 77 liczy się samo w oparciu o dane wpisane w pola 53, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_78 error
        /// </summary>
        public IEnumerable<String> P_78_Validate()
        {
            if (!String.IsNullOrEmpty(_p_78_user) && !_p_78.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_78 = p_54 / (p_63 + p_74) * 100
            if (_p_78.hasValue && _p_78 != new NullableDecimal(FieldType.Percent, P_54 / (P_63 + P_74) * 100))
            {
                // P_54 divided by P_63 + P_74, times 100. Example: 320 / 1600 × 100 = 20, so P_78
                // must read 20.
                yield return "Pole 78 liczy się samo w oparciu o dane wpisane w pola 54, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_79 error
        /// </summary>
        public IEnumerable<String> P_79_Validate()
        {
            if (!String.IsNullOrEmpty(_p_79_user) && !_p_79.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_79 = p_55 / (p_63 + p_74) * 100
            if (_p_79.hasValue && _p_79 != new NullableDecimal(FieldType.Percent, P_55 / (P_63 + P_74) * 100))
            {
                // P_55 is the numerator. Example: 100 / 400 × 100 = 25.
                yield return "Pole 79 liczy się samo w oparciu o dane wpisane w pola 55, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_80 error
        /// </summary>
        public IEnumerable<String> P_80_Validate()
        {
            if (!String.IsNullOrEmpty(_p_80_user) && !_p_80.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_80 = p_56 / (p_63 + p_74) * 100
            if (_p_80.hasValue && _p_80 != new NullableDecimal(FieldType.Percent, P_56 / (P_63 + P_74) * 100))
            {
                // P_56 is the numerator. Example: 200 / 1000 × 100 = 20.
                yield return "Pole 80 liczy się samo w oparciu o dane wpisane w pola 56, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_81 error
        /// </summary>
        public IEnumerable<String> P_81_Validate()
        {
            if (!String.IsNullOrEmpty(_p_81_user) && !_p_81.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_81 = p_57 / (p_63 + p_74) * 100
            if (_p_81.hasValue && _p_81 != new NullableDecimal(FieldType.Percent, P_57 / (P_63 + P_74) * 100))
            {
                // P_57 is the numerator. Example: 100 / 800 × 100 = 12.5.
                yield return "Pole 81 liczy się samo w oparciu o dane wpisane w pola 57, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_82 error
        /// </summary>
        public IEnumerable<String> P_82_Validate()
        {
            if (!String.IsNullOrEmpty(_p_82_user) && !_p_82.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_82 = p_58 / (p_63 + p_74) * 100
            if (_p_82.hasValue && _p_82 != new NullableDecimal(FieldType.Percent, P_58 / (P_63 + P_74) * 100))
            {
                // P_58 is the numerator. Example: 60 / 600 × 100 = 10.
                yield return "Pole 82 liczy się samo w oparciu o dane wpisane w pola 58, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_83 error
        /// </summary>
        public IEnumerable<String> P_83_Validate()
        {
            if (!String.IsNullOrEmpty(_p_83_user) && !_p_83.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_83 = p_59 / (p_63 + p_74) * 100
            if (_p_83.hasValue && _p_83 != new NullableDecimal(FieldType.Percent, P_59 / (P_63 + P_74) * 100))
            {
                // P_59 is the numerator. Example: 25 / 500 × 100 = 5.
                yield return "Pole 83 liczy się samo w oparciu o dane wpisane w pola 59, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_84 error
        /// </summary>
        public IEnumerable<String> P_84_Validate()
        {
            if (!String.IsNullOrEmpty(_p_84_user) && !_p_84.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_84 = p_60 / (p_63 + p_74) * 100
            if (_p_84.hasValue && _p_84 != new NullableDecimal(FieldType.Percent, P_60 / (P_63 + P_74) * 100))
            {
                // P_60 is the numerator. Example: 300 / 1200 × 100 = 25.
                yield return "Pole 84 liczy się samo w oparciu o dane wpisane w pola 60, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// P_85 error
        /// </summary>
        public IEnumerable<String> P_85_Validate()
        {
            if (!String.IsNullOrEmpty(_p_85_user) && !_p_85.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }


            // p_85 = p_61 / (p_63 + p_74) * 100
            if (_p_85.hasValue && _p_85 != new NullableDecimal(FieldType.Percent, P_61 / (P_63 + P_74) * 100))
            {
                // P_61 is the numerator. Example: 100 / 2000 × 100 = 5. Any change to a field
                // summed into P_63 or P_74 shifts the divisor, so all eleven percentage checks
                // from P_75 to P_85 can report at once.
                yield return "Pole 85 liczy się samo w oparciu o dane wpisane w pola 61, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
    }
}
