/*
 * Validation routines for the PIT_28 amount fields 26 through 49; each one yields the messages to
 * show for a single field. A field method first compares the raw entered text with the parsed
 * value and stops early if the text did not parse. Otherwise it checks a lower bound, a match
 * against a value rebuilt from other properties, or both. Totals are checked against their parts:
 * 35 against 26–34, 45 against 36–44, and 48 against 46 and 47. A stored total can therefore fail
 * its check after a part changes, until the total is recomputed. Every method except the udzial
 * one is a lazy iterator, so none of its checks run until the caller enumerates the result.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Common.Forms;


namespace Model.Forms
{
    #pragma warning disable

    public partial class PIT_28 : PIT_28_dummy
    {
        /// <summary>
        /// Every derived-value check in this file wraps its expected amount in a NullableDecimal
        /// built with this FieldType, so changing the constant changes how all of those expected
        /// values are built at once.
        /// </summary>
        private const FieldType KwotaFieldType = (FieldType)12;

        /// <summary>
        /// Two stages. If _p_26_user holds text but _p_26 has no value, the entry is treated as
        /// unparsed: the method yields one message and stops with yield break, so it never compares
        /// a missing value. Otherwise, and only when _p_26 has a value, that value is compared with
        /// P_26_kwota minus P_26_zwolniony. For example, 1000 and 200 give an expected 800, and a
        /// stored 800 passes. An empty field yields nothing.
        /// </summary>
        public IEnumerable<string> P_26_Validate() { if (!string.IsNullOrEmpty(_p_26_user) && !_p_26.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_26.hasValue && _p_26 != new NullableDecimal(KwotaFieldType, (P_26_kwota - P_26_zwolniony)) ) yield return "Pole 26 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }
        /// <summary>
        /// Unlike its neighbours, this returns the array from _p_26_44_udzial's own Validate call,
        /// so the result is produced as soon as the method is called rather than when it is
        /// enumerated.
        /// </summary>
        public string[] P_26_44_udzial_Validate() { return _p_26_44_udzial.Validate(); }
        /// <summary>
        /// Same parse-then-range shape as the other kwota checks. The bound is written as the
        /// negation of "&gt;= 0", so any outcome where that comparison is not true yields the
        /// message. A parse failure ends the method before the bound is checked.
        /// </summary>
        public IEnumerable<string> P_26_kwota_Validate() { if (!string.IsNullOrEmpty(_p_26_kwota_user) && !_p_26_kwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_26_kwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Checks the manually entered amount for field 26. An unparsed entry stops the method
        /// early; otherwise the value must satisfy "&gt;= 0".
        /// </summary>
        public IEnumerable<string> P_26_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_26_recznieKwota_user) && !_p_26_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_26_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Field 27 follows the same rule as field 26. A stored value must equal P_27_kwota minus
        /// P_27_zwolniony; for example, 500 minus 0 expects 500.
        /// </summary>
        public IEnumerable<string> P_27_Validate() { if (!string.IsNullOrEmpty(_p_27_user) && !_p_27.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_27.hasValue && _p_27 != new NullableDecimal(KwotaFieldType, (P_27_kwota - P_27_zwolniony)) ) yield return "Pole 27 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }
        /// <summary>
        /// Parse check followed by the "&gt;= 0" bound for the gross amount of field 27, which is
        /// one of the operands that P_27_Validate subtracts from.
        /// </summary>
        public IEnumerable<string> P_27_kwota_Validate() { if (!string.IsNullOrEmpty(_p_27_kwota_user) && !_p_27_kwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_27_kwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 27.
        /// </summary>
        public IEnumerable<string> P_27_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_27_recznieKwota_user) && !_p_27_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_27_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 28: a stored value must equal P_28_kwota minus
        /// P_28_zwolniony. No comparison is made when the field is empty.
        /// </summary>
        public IEnumerable<string> P_28_Validate() { if (!string.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_28.hasValue && _p_28 != new NullableDecimal(KwotaFieldType, (P_28_kwota - P_28_zwolniony)) ) yield return "Pole 28 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the gross amount of field 28.
        /// </summary>
        public IEnumerable<string> P_28_kwota_Validate() { if (!string.IsNullOrEmpty(_p_28_kwota_user) && !_p_28_kwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_28_kwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 28.
        /// </summary>
        public IEnumerable<string> P_28_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_28_recznieKwota_user) && !_p_28_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_28_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 29: a stored value must equal P_29_kwota minus
        /// P_29_zwolniony. For example, 300 minus 300 expects 0.
        /// </summary>
        public IEnumerable<string> P_29_Validate() { if (!string.IsNullOrEmpty(_p_29_user) && !_p_29.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_29.hasValue && _p_29 != new NullableDecimal(KwotaFieldType, (P_29_kwota - P_29_zwolniony)) ) yield return "Pole 29 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the gross amount of field 29.
        /// </summary>
        public IEnumerable<string> P_29_kwota_Validate() { if (!string.IsNullOrEmpty(_p_29_kwota_user) && !_p_29_kwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_29_kwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 29.
        /// </summary>
        public IEnumerable<string> P_29_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_29_recznieKwota_user) && !_p_29_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_29_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 30: a stored value must equal P_30_kwota minus
        /// P_30_zwolniony.
        /// </summary>
        public IEnumerable<string> P_30_Validate() { if (!string.IsNullOrEmpty(_p_30_user) && !_p_30.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_30.hasValue && _p_30 != new NullableDecimal(KwotaFieldType, (P_30_kwota - P_30_zwolniony)) ) yield return "Pole 30 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the gross amount of field 30.
        /// </summary>
        public IEnumerable<string> P_30_kwota_Validate() { if (!string.IsNullOrEmpty(_p_30_kwota_user) && !_p_30_kwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_30_kwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 30.
        /// </summary>
        public IEnumerable<string> P_30_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_30_recznieKwota_user) && !_p_30_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_30_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 31: a stored value must equal P_31_kwota minus
        /// P_31_zwolniony.
        /// </summary>
        public IEnumerable<string> P_31_Validate() { if (!string.IsNullOrEmpty(_p_31_user) && !_p_31.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_31.hasValue && _p_31 != new NullableDecimal(KwotaFieldType, (P_31_kwota - P_31_zwolniony)) ) yield return "Pole 31 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the gross amount of field 31.
        /// </summary>
        public IEnumerable<string> P_31_kwota_Validate() { if (!string.IsNullOrEmpty(_p_31_kwota_user) && !_p_31_kwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_31_kwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 31.
        /// </summary>
        public IEnumerable<string> P_31_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_31_recznieKwota_user) && !_p_31_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_31_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 32: a stored value must equal P_32_kwota minus
        /// P_32_zwolniony.
        /// </summary>
        public IEnumerable<string> P_32_Validate() { if (!string.IsNullOrEmpty(_p_32_user) && !_p_32.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_32.hasValue && _p_32 != new NullableDecimal(KwotaFieldType, (P_32_kwota - P_32_zwolniony)) ) yield return "Pole 32 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the gross amount of field 32.
        /// </summary>
        public IEnumerable<string> P_32_kwota_Validate() { if (!string.IsNullOrEmpty(_p_32_kwota_user) && !_p_32_kwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_32_kwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 32.
        /// </summary>
        public IEnumerable<string> P_32_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_32_recznieKwota_user) && !_p_32_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_32_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 33: a stored value must equal P_33_kwota minus
        /// P_33_zwolniony.
        /// </summary>
        public IEnumerable<string> P_33_Validate() { if (!string.IsNullOrEmpty(_p_33_user) && !_p_33.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_33.hasValue && _p_33 != new NullableDecimal(KwotaFieldType, (P_33_kwota - P_33_zwolniony)) ) yield return "Pole 33 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the gross amount of field 33.
        /// </summary>
        public IEnumerable<string> P_33_kwota_Validate() { if (!string.IsNullOrEmpty(_p_33_kwota_user) && !_p_33_kwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_33_kwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 33.
        /// </summary>
        public IEnumerable<string> P_33_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_33_recznieKwota_user) && !_p_33_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_33_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 34, the last part of the total checked in P_35_Validate: a
        /// stored value must equal P_34_kwota minus P_34_zwolniony.
        /// </summary>
        public IEnumerable<string> P_34_Validate() { if (!string.IsNullOrEmpty(_p_34_user) && !_p_34.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_34.hasValue && _p_34 != new NullableDecimal(KwotaFieldType, (P_34_kwota - P_34_zwolniony)) ) yield return "Pole 34 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pole."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the gross amount of field 34.
        /// </summary>
        public IEnumerable<string> P_34_kwota_Validate() { if (!string.IsNullOrEmpty(_p_34_kwota_user) && !_p_34_kwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_34_kwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 34.
        /// </summary>
        public IEnumerable<string> P_34_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_34_recznieKwota_user) && !_p_34_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_34_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Field 35 is checked as a total. After the parse check, the bound and the sum check are
        /// independent ifs, so a single enumeration can yield both messages. The expected value
        /// adds the P_26 through P_34 properties; for example, nine parts of 100 each expect 900.
        /// </summary>
        public IEnumerable<string> P_35_Validate() { if (!string.IsNullOrEmpty(_p_35_user) && !_p_35.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_35 >= 0)) yield return "Kwota powinna być większa od 0"; if (_p_35.hasValue && _p_35 != new NullableDecimal(KwotaFieldType, (P_26 + P_27 + P_28 + P_29 + P_30 + P_31 + P_32 + P_33 + P_34)) ) yield return "Pole 35 liczy się samo w oparciu o dane wpisane w pola 26, 27, 28, 29, 30, 31, 32, 33, 34. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
        /// <summary>
        /// Field 36 starts the second group, whose message also points at the PIT-28/B attachment.
        /// The arithmetic is the same as in the first group: a stored value must equal P_36_kwota
        /// minus P_36_zwolniony.
        /// </summary>
        public IEnumerable<string> P_36_Validate() { if (!string.IsNullOrEmpty(_p_36_user) && !_p_36.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_36.hasValue && _p_36 != new NullableDecimal(KwotaFieldType, (P_36_kwota - P_36_zwolniony)) ) yield return "Pole 36 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial oraz formularz PIT-28/B (pola 48). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 36. No kwota validator for
        /// fields 36–44 appears in this file, only the manual ones.
        /// </summary>
        public IEnumerable<string> P_36_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_36_recznieKwota_user) && !_p_36_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_36_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 37: a stored value must equal P_37_kwota minus
        /// P_37_zwolniony.
        /// </summary>
        public IEnumerable<string> P_37_Validate() { if (!string.IsNullOrEmpty(_p_37_user) && !_p_37.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_37.hasValue && _p_37 != new NullableDecimal(KwotaFieldType, (P_37_kwota - P_37_zwolniony)) ) yield return "Pole 37 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial oraz formularz PIT-28/B (pola 49). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 37.
        /// </summary>
        public IEnumerable<string> P_37_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_37_recznieKwota_user) && !_p_37_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_37_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 38: a stored value must equal P_38_kwota minus
        /// P_38_zwolniony.
        /// </summary>
        public IEnumerable<string> P_38_Validate() { if (!string.IsNullOrEmpty(_p_38_user) && !_p_38.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_38.hasValue && _p_38 != new NullableDecimal(KwotaFieldType, (P_38_kwota - P_38_zwolniony)) ) yield return "Pole 38 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial oraz formularz PIT-28/B (pola 50). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 38.
        /// </summary>
        public IEnumerable<string> P_38_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_38_recznieKwota_user) && !_p_38_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_38_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 39: a stored value must equal P_39_kwota minus
        /// P_39_zwolniony.
        /// </summary>
        public IEnumerable<string> P_39_Validate() { if (!string.IsNullOrEmpty(_p_39_user) && !_p_39.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_39.hasValue && _p_39 != new NullableDecimal(KwotaFieldType, (P_39_kwota - P_39_zwolniony)) ) yield return "Pole 39 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial oraz formularz PIT-28/B (pola 51). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 39.
        /// </summary>
        public IEnumerable<string> P_39_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_39_recznieKwota_user) && !_p_39_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_39_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 40: a stored value must equal P_40_kwota minus
        /// P_40_zwolniony.
        /// </summary>
        public IEnumerable<string> P_40_Validate() { if (!string.IsNullOrEmpty(_p_40_user) && !_p_40.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_40.hasValue && _p_40 != new NullableDecimal(KwotaFieldType, (P_40_kwota - P_40_zwolniony)) ) yield return "Pole 40 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial oraz formularz PIT-28/B (pola 52). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 40.
        /// </summary>
        public IEnumerable<string> P_40_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_40_recznieKwota_user) && !_p_40_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_40_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 41: a stored value must equal P_41_kwota minus
        /// P_41_zwolniony.
        /// </summary>
        public IEnumerable<string> P_41_Validate() { if (!string.IsNullOrEmpty(_p_41_user) && !_p_41.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_41.hasValue && _p_41 != new NullableDecimal(KwotaFieldType, (P_41_kwota - P_41_zwolniony)) ) yield return "Pole 41 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial oraz formularz PIT-28/B (pola 53). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 41.
        /// </summary>
        public IEnumerable<string> P_41_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_41_recznieKwota_user) && !_p_41_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_41_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 42: a stored value must equal P_42_kwota minus
        /// P_42_zwolniony.
        /// </summary>
        public IEnumerable<string> P_42_Validate() { if (!string.IsNullOrEmpty(_p_42_user) && !_p_42.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_42.hasValue && _p_42 != new NullableDecimal(KwotaFieldType, (P_42_kwota - P_42_zwolniony)) ) yield return "Pole 42 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial oraz formularz PIT-28/B (pola 54). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 42.
        /// </summary>
        public IEnumerable<string> P_42_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_42_recznieKwota_user) && !_p_42_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_42_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 43: a stored value must equal P_43_kwota minus
        /// P_43_zwolniony.
        /// </summary>
        public IEnumerable<string> P_43_Validate() { if (!string.IsNullOrEmpty(_p_43_user) && !_p_43.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_43.hasValue && _p_43 != new NullableDecimal(KwotaFieldType, (P_43_kwota - P_43_zwolniony)) ) yield return "Pole 43 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial oraz formularz PIT-28/B (pola 55). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 43.
        /// </summary>
        public IEnumerable<string> P_43_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_43_recznieKwota_user) && !_p_43_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_43_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Derived-value rule for field 44, the last part of the total checked in P_45_Validate: a
        /// stored value must equal P_44_kwota minus P_44_zwolniony.
        /// </summary>
        public IEnumerable<string> P_44_Validate() { if (!string.IsNullOrEmpty(_p_44_user) && !_p_44.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (_p_44.hasValue && _p_44 != new NullableDecimal(KwotaFieldType, (P_44_kwota - P_44_zwolniony)) ) yield return "Pole 44 liczy się samo w oparciu o dane wpisane w pole 26.44.udzial oraz formularz PIT-28/B (pola 56). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; }
        /// <summary>
        /// Parse and "&gt;= 0" check for the manual amount of field 44.
        /// </summary>
        public IEnumerable<string> P_44_recznieKwota_Validate() { if (!string.IsNullOrEmpty(_p_44_recznieKwota_user) && !_p_44_recznieKwota.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_44_recznieKwota >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// Total for the second group, built like P_35_Validate: the bound and the sum of P_36
        /// through P_44 are checked separately, so both messages can appear together.
        /// </summary>
        public IEnumerable<string> P_45_Validate() { if (!string.IsNullOrEmpty(_p_45_user) && !_p_45.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_45 >= 0)) yield return "Kwota powinna być większa od 0"; if (_p_45.hasValue && _p_45 != new NullableDecimal(KwotaFieldType, (P_36 + P_37 + P_38 + P_39 + P_40 + P_41 + P_42 + P_43 + P_44)) ) yield return "Pole 45 liczy się samo w oparciu o dane wpisane w pola 36, 37, 38, 39, 40, 41, 42, 43, 44. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
        /// <summary>
        /// The expected value is APit.MIN applied to P_46_suma and the limit. The limit is
        /// P_46_limit multiplied by whatever APit.IIF returns for P_46_podwojnyLimit with the
        /// choices 2 and 1. For example, a limit of 3000 becomes 6000 when IIF yields 2.
        /// P_47_Validate uses the same scaled limit, so both must change together.
        /// </summary>
        public IEnumerable<string> P_46_Validate() { if (!string.IsNullOrEmpty(_p_46_user) && !_p_46.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_46 >= 0)) yield return "Kwota powinna być większa od 0"; if (_p_46.hasValue && _p_46 != new NullableDecimal(KwotaFieldType, APit.MIN(P_46_suma, (P_46_limit * APit.IIF(P_46_podwojnyLimit, 2m, 1m)))) ) yield return "Wpisana wartość jest inna niż wyliczona"; }
        /// <summary>
        /// Parse and "&gt;= 0" check for P_46_suma. That sum feeds both the P_46 and the P_47
        /// expectations, so an error here can also show up as mismatches in those two fields.
        /// </summary>
        public IEnumerable<string> P_46_suma_Validate() { if (!string.IsNullOrEmpty(_p_46_suma_user) && !_p_46_suma.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_46_suma >= 0)) yield return "Kwota powinna być większa od 0"; }
        /// <summary>
        /// The expected value is APit.MAX called with null and the difference between P_46_suma and
        /// the same scaled limit used for field 46. For example, a suma of 5000 and a scaled limit
        /// of 6000 pass -1000 as the second argument. This check sits beside the "&gt;= 0" bound,
        /// so both messages can be yielded.
        /// </summary>
        public IEnumerable<string> P_47_Validate() { if (!string.IsNullOrEmpty(_p_47_user) && !_p_47.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_47 >= 0)) yield return "Kwota powinna być większa od 0"; if (_p_47.hasValue && _p_47 != new NullableDecimal(KwotaFieldType, APit.MAX(null, (P_46_suma - (P_46_limit * APit.IIF(P_46_podwojnyLimit, 2m, 1m)))))) yield return "Wpisana wartość jest inna niż wyliczona"; }
        /// <summary>
        /// Field 48 must equal P_46 plus P_47; for example, 3000 and 2000 expect 5000. Because it
        /// reads the P_46 and P_47 properties, a stale value in either part makes this check fail
        /// as well.
        /// </summary>
        public IEnumerable<string> P_48_Validate() { if (!string.IsNullOrEmpty(_p_48_user) && !_p_48.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_48 >= 0)) yield return "Kwota powinna być większa od 0"; if (_p_48.hasValue && _p_48 != new NullableDecimal(KwotaFieldType, (P_46 + P_47)) ) yield return "Pole 48 liczy się samo w oparciu o dane wpisane w pola 46, 47. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
        /// <summary>
        /// Only a parse check and the "&gt;= 0" bound apply to this field. No derived-value
        /// comparison is made here.
        /// </summary>
        public IEnumerable<string> P_49_Validate() { if (!string.IsNullOrEmpty(_p_49_user) && !_p_49.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; } if (!(P_49 >= 0)) yield return "Kwota powinna być większa od 0"; }
    }
}
