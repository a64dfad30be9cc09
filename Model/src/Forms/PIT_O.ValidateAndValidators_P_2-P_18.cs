/*
 * Builds the validation report for this form page. Validate gathers one message sequence per page
 * field into a dictionary keyed by field number, and each P_x_Validate method yields messages for
 * its field. Most numeric fields follow the same pattern: reject text that did not parse, then
 * recompute the expected value from other fields and report a mismatch. The deduction fields 11 to
 * 18 form two chains in which each later field's cap is reduced by the amounts already claimed in
 * the earlier fields of the same chain. Spouse fields become mandatory once P_2_MalzonekDodany is
 * set.
 */
using Common;
using Common.Forms;
using Common.Helpers;
using System;
using System.Collections.Generic;

namespace Model.Forms
{
    // <FORM_MODEL>
    public partial class PIT_O : PIT_O_dummy
    { // </FORM_MODEL>
        /// <summary>
        /// Returns a map from field id ("2", "11" … "58", "D_r_c", "E_r_c") to that field's
        /// messages; a field with no problems maps to an empty sequence rather than being left out.
        /// </summary>
        public override Dictionary<string, string[]> Validate()
        {
            // The keys added below must stay distinct, because Dictionary.Add throws on a
            // duplicate key. Skipped numbers, such as 48 and the D and E columns 3 and 6, simply
            // get no entry.
            var errors = new Dictionary<string, string[]>(136);
            // Each validator is an iterator method, so calling it here only creates the sequence;
            // its checks run when the caller enumerates that value, and they see the field values
            // at that moment.
            errors.Add("2", P_2_Validate());
            errors.Add("11", P_11_Validate());
            errors.Add("12", P_12_Validate());
            errors.Add("13", P_13_Validate());
            errors.Add("14", P_14_Validate());
            errors.Add("15", P_15_Validate());
            errors.Add("16", P_16_Validate());
            errors.Add("17", P_17_Validate());
            errors.Add("18", P_18_Validate());
            errors.Add("19", P_19_Validate());
            errors.Add("20", P_20_Validate());
            errors.Add("21", P_21_Validate());
            errors.Add("22", P_22_Validate());
            errors.Add("23", P_23_Validate());
            errors.Add("24", P_24_Validate());
            errors.Add("25", P_25_Validate());
            errors.Add("26", P_26_Validate());
            errors.Add("27", P_27_Validate());
            errors.Add("28", P_28_Validate());
            errors.Add("29", P_29_Validate());
            errors.Add("30", P_30_Validate());
            errors.Add("31", P_31_Validate());
            errors.Add("32", P_32_Validate());
            errors.Add("33", P_33_Validate());
            errors.Add("34", P_34_Validate());
            errors.Add("35", P_35_Validate());
            errors.Add("36", P_36_Validate());
            errors.Add("37", P_37_Validate());
            errors.Add("38", P_38_Validate());
            errors.Add("39", P_39_Validate());
            errors.Add("40", P_40_Validate());
            errors.Add("41", P_41_Validate());
            errors.Add("42", P_42_Validate());
            errors.Add("43", P_43_Validate());
            errors.Add("44", P_44_Validate());
            errors.Add("45", P_45_Validate());
            errors.Add("46", P_46_Validate());
            errors.Add("47", P_47_Validate());
            errors.Add("49", P_49_Validate());
            errors.Add("50", P_50_Validate());
            errors.Add("51", P_51_Validate());
            errors.Add("52", P_52_Validate());
            errors.Add("53", P_53_Validate());
            errors.Add("54", P_54_Validate());
            errors.Add("55", P_55_Validate());
            errors.Add("56", P_56_Validate());
            errors.Add("57", P_57_Validate());
            errors.Add("58", P_58_Validate());
            // D and E grid entries are keyed by row then column, e.g. "D_3_4" is row 3, column 4,
            // checked by P_D_3_4_Validate.
            errors.Add("D_1_1", P_D_1_1_Validate());
            errors.Add("D_1_2", P_D_1_2_Validate());
            errors.Add("D_1_4", P_D_1_4_Validate());
            errors.Add("D_1_5", P_D_1_5_Validate());
            errors.Add("D_2_1", P_D_2_1_Validate());
            errors.Add("D_2_2", P_D_2_2_Validate());
            errors.Add("D_2_4", P_D_2_4_Validate());
            errors.Add("D_2_5", P_D_2_5_Validate());
            errors.Add("D_3_1", P_D_3_1_Validate());
            errors.Add("D_3_2", P_D_3_2_Validate());
            errors.Add("D_3_4", P_D_3_4_Validate());
            errors.Add("D_3_5", P_D_3_5_Validate());
            errors.Add("D_4_1", P_D_4_1_Validate());
            errors.Add("D_4_2", P_D_4_2_Validate());
            errors.Add("D_4_4", P_D_4_4_Validate());
            errors.Add("D_4_5", P_D_4_5_Validate());
            errors.Add("D_5_1", P_D_5_1_Validate());
            errors.Add("D_5_2", P_D_5_2_Validate());
            errors.Add("D_5_4", P_D_5_4_Validate());
            errors.Add("D_5_5", P_D_5_5_Validate());
            errors.Add("D_6_1", P_D_6_1_Validate());
            errors.Add("D_6_2", P_D_6_2_Validate());
            errors.Add("D_6_4", P_D_6_4_Validate());
            errors.Add("D_6_5", P_D_6_5_Validate());
            errors.Add("D_7_1", P_D_7_1_Validate());
            errors.Add("D_7_2", P_D_7_2_Validate());
            errors.Add("D_7_4", P_D_7_4_Validate());
            errors.Add("D_7_5", P_D_7_5_Validate());
            errors.Add("D_8_1", P_D_8_1_Validate());
            errors.Add("D_8_2", P_D_8_2_Validate());
            errors.Add("D_8_4", P_D_8_4_Validate());
            errors.Add("D_8_5", P_D_8_5_Validate());
            errors.Add("E_1_1", P_E_1_1_Validate());
            errors.Add("E_1_2", P_E_1_2_Validate());
            errors.Add("E_1_3", P_E_1_3_Validate());
            errors.Add("E_1_4", P_E_1_4_Validate());
            errors.Add("E_1_5", P_E_1_5_Validate());
            errors.Add("E_1_7", P_E_1_7_Validate());
            errors.Add("E_1_8", P_E_1_8_Validate());
            errors.Add("E_2_1", P_E_2_1_Validate());
            errors.Add("E_2_2", P_E_2_2_Validate());
            errors.Add("E_2_3", P_E_2_3_Validate());
            errors.Add("E_2_4", P_E_2_4_Validate());
            errors.Add("E_2_5", P_E_2_5_Validate());
            errors.Add("E_2_7", P_E_2_7_Validate());
            errors.Add("E_2_8", P_E_2_8_Validate());
            errors.Add("E_3_1", P_E_3_1_Validate());
            errors.Add("E_3_2", P_E_3_2_Validate());
            errors.Add("E_3_3", P_E_3_3_Validate());
            errors.Add("E_3_4", P_E_3_4_Validate());
            errors.Add("E_3_5", P_E_3_5_Validate());
            errors.Add("E_3_7", P_E_3_7_Validate());
            errors.Add("E_3_8", P_E_3_8_Validate());
            errors.Add("E_4_1", P_E_4_1_Validate());
            errors.Add("E_4_2", P_E_4_2_Validate());
            errors.Add("E_4_3", P_E_4_3_Validate());
            errors.Add("E_4_4", P_E_4_4_Validate());
            errors.Add("E_4_5", P_E_4_5_Validate());
            errors.Add("E_4_7", P_E_4_7_Validate());
            errors.Add("E_4_8", P_E_4_8_Validate());
            errors.Add("E_5_1", P_E_5_1_Validate());
            errors.Add("E_5_2", P_E_5_2_Validate());
            errors.Add("E_5_3", P_E_5_3_Validate());
            errors.Add("E_5_4", P_E_5_4_Validate());
            errors.Add("E_5_5", P_E_5_5_Validate());
            errors.Add("E_5_7", P_E_5_7_Validate());
            errors.Add("E_5_8", P_E_5_8_Validate());
            errors.Add("E_6_1", P_E_6_1_Validate());
            errors.Add("E_6_2", P_E_6_2_Validate());
            errors.Add("E_6_3", P_E_6_3_Validate());
            errors.Add("E_6_4", P_E_6_4_Validate());
            errors.Add("E_6_5", P_E_6_5_Validate());
            errors.Add("E_6_7", P_E_6_7_Validate());
            errors.Add("E_6_8", P_E_6_8_Validate());
            errors.Add("E_7_1", P_E_7_1_Validate());
            errors.Add("E_7_2", P_E_7_2_Validate());
            errors.Add("E_7_3", P_E_7_3_Validate());
            errors.Add("E_7_4", P_E_7_4_Validate());
            errors.Add("E_7_5", P_E_7_5_Validate());
            errors.Add("E_7_7", P_E_7_7_Validate());
            errors.Add("E_7_8", P_E_7_8_Validate());
            errors.Add("E_8_1", P_E_8_1_Validate());
            errors.Add("E_8_2", P_E_8_2_Validate());
            errors.Add("E_8_3", P_E_8_3_Validate());
            errors.Add("E_8_4", P_E_8_4_Validate());
            errors.Add("E_8_5", P_E_8_5_Validate());
            errors.Add("E_8_7", P_E_8_7_Validate());
            errors.Add("E_8_8", P_E_8_8_Validate());

            // The dictionary is built fresh on each call, so callers can keep or change it without
            // affecting later runs.
            return errors;
        }

        // <VALIDATE_P_2>
        public IEnumerable<string> P_2_Validate()
        {
            // The length limit applies only when the value is non-empty and the field definition
            // carries a MaxLength; an over-long value yields one message and stops, so the
            // identity checks below never run on it.
            if (!String.IsNullOrEmpty(P_2) && _field_p_2.MaxLength != null)
                if (P_2.Length > _field_p_2.MaxLength.Value)
                {
                    yield return String.Format("Pole nie może zawierać więcej niż {0} znaków", _field_p_2.MaxLength.Value);
                    yield break;
                }
            // && binds tighter than ||, so this reads as (spouse NIP set and equal to the parent's
            // NIP) or (spouse PESEL set and equal to the parent's PESEL). Empty spouse numbers
            // never count as a match, even if the parent's numbers are empty too.
            if (!APit.EMPTY(this.P_2))
                if (!APit.EMPTY(this.P_2_MalzonekNIP) && this._parent.MelsarelNIP == this.P_2_MalzonekNIP || !APit.EMPTY(this.P_2_MalzonekPESEL) && this._parent.MelsarelPESEL == this.P_2_MalzonekPESEL)
                    yield return "Melsarel i współmałżonek mają wpisany ten sam numer " + APit.IIF(!APit.EMPTY(this._parent.MelsarelNIP) && this._parent.MelsarelNIP == this.P_2_MalzonekNIP, "NIP " + this._parent.MelsarelNIP, "PESEL " + this._parent.MelsarelPESEL) + ". Numery te nie mogą być takie same";
            // P_2 is accepted if either helper accepts it, so a value that passes only as a PESEL
            // or only as a NIP yields no message here. This check runs even after the duplicate
            // message above, so both messages can appear together.
            if ((!APit.EMPTY(this.P_2)) && (!PeselHelper.IsValid(this.P_2)) && (!NipHelper.IsValid(this.P_2)))
                yield return "Podany numer NIP lub PESEL małżonka musi być poprawny";
        }
        // </VALIDATE_P_2>

        // <VALIDATE_P_2_MalzonekNIP>
        public IEnumerable<string> P_2_MalzonekNIP_Validate()
        {
            // Three fixed digit strings are rejected outright with their own message before the
            // checksum test, and yield break keeps the generic invalid-NIP message from being
            // added as well.
            if (!String.IsNullOrEmpty(P_2_MalzonekNIP))
                if (P_2_MalzonekNIP == "0000000000" || P_2_MalzonekNIP == "1111111111" || P_2_MalzonekNIP == "9999999999")
                {
                    yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
                    yield break;
                }
            // Format and checksum checking is delegated to NipHelper; an empty value skips it and
            // falls through to the required-field rule.
            if (!String.IsNullOrEmpty(P_2_MalzonekNIP) && !NipHelper.IsValid(P_2_MalzonekNIP))
            {
                yield return "Podany numer NIP jest nieprawidłowy";
                yield break;
            }
            // The NIP is required only when a spouse is added and P_2_MalzonekCheck selects NIP.
            // With the PESEL option chosen, an empty NIP yields nothing, and the PESEL validator
            // enforces the requirement instead.
            if (P_2_MalzonekDodany && P_2_MalzonekCheck == MalzonekDodany.NIP && APit.EMPTY(P_2_MalzonekNIP))
                yield return "Pole wymaga uzupełnienia";
        }
        // </VALIDATE_P_2_MalzonekNIP>

        // <VALIDATE_P_2_MalzonekPESEL>
        public IEnumerable<string> P_2_MalzonekPESEL_Validate()
        {
            // Mirrors the NIP validator without the fixed-value pre-check: a non-empty value that
            // PeselHelper rejects yields one message and stops.
            if (!String.IsNullOrEmpty(P_2_MalzonekPESEL) && !PeselHelper.IsValid(P_2_MalzonekPESEL))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
            // The PESEL is required only when a spouse is added and MalzonekDodany.Pesel is the
            // selected identifier.
            if (P_2_MalzonekDodany && P_2_MalzonekCheck == MalzonekDodany.Pesel && APit.EMPTY(P_2_MalzonekPESEL))
                yield return "Pole wymaga uzupełnienia";
        }
        // </VALIDATE_P_2_MalzonekPESEL>

        // <VALIDATE_P_3_Rok>
        public IEnumerable<string> P_3_Rok_Validate()
        {
            // _p_3_Rok_user holds the raw typed text, and _p_3_Rok holds its parsed value.
            // Non-empty text with no value means the input did not parse, and stopping here avoids
            // also comparing a value that does not exist.
            if (!String.IsNullOrEmpty(_p_3_Rok_user) && _p_3_Rok.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            if (_p_3_Rok.hasValue)
            {
                // The year is not free input. It must equal the year part of the P_3 date,
                // compared as an integer-typed NullableDecimal; an empty field passes because the
                // comparison runs only when a value is present.
                if (_p_3_Rok != new NullableDecimal(FieldType.Integer, (decimal)P_3.Year))
                    yield return "Wpisana wartość jest inna niż wyliczona";
            }
        }
        // </VALIDATE_P_3_Rok>

        // <VALIDATE_P_4_Strona>
        public IEnumerable<string> P_4_Strona_Validate()
        {
            // Same parse-failure gate as the year field: typed text that produced no value yields
            // one message, and the computed comparison is skipped.
            if (!String.IsNullOrEmpty(_p_4_Strona_user) && _p_4_Strona.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // The page field must equal P_4 wrapped as an integer NullableDecimal; when no value
            // is present, nothing is reported.
            if (_p_4_Strona.hasValue && _p_4_Strona != new NullableDecimal(FieldType.Integer, P_4))
                yield return "Wpisana wartość jest inna niż wyliczona";
        }
        // </VALIDATE_P_4_Strona>

        // <VALIDATE_P_8_MalzonekNazwisko>
        public IEnumerable<string> P_8_MalzonekNazwisko_Validate()
        {
            // Same length rule as for P_2: checked only for non-empty text with a configured
            // MaxLength, and an over-long value ends validation of this field.
            if (!String.IsNullOrEmpty(P_8_MalzonekNazwisko) && _field_p_8_MalzonekNazwisko.MaxLength != null)
                if (P_8_MalzonekNazwisko.Length > _field_p_8_MalzonekNazwisko.MaxLength.Value)
                {
                    yield return String.Format("Pole nie może zawierać więcej niż {0} znaków", _field_p_8_MalzonekNazwisko.MaxLength.Value);
                    yield break;
                }
            // The surname becomes mandatory once a spouse is added; with no spouse, an empty value
            // is accepted.
            if ((P_2_MalzonekDodany && APit.EMPTY(P_8_MalzonekNazwisko)))
                yield return "Pole wymaga uzupełnienia";
        }
        // </VALIDATE_P_8_MalzonekNazwisko>

        // <VALIDATE_P_9_MalzonekImie>
        public IEnumerable<string> P_9_MalzonekImie_Validate()
        {
            // Length limit for the first name, applied the same way as for the surname.
            if (!String.IsNullOrEmpty(P_9_MalzonekImie) && _field_p_9_MalzonekImie.MaxLength != null)
                if (P_9_MalzonekImie.Length > _field_p_9_MalzonekImie.MaxLength.Value)
                {
                    yield return String.Format("Pole nie może zawierać więcej niż {0} znaków", _field_p_9_MalzonekImie.MaxLength.Value);
                    yield break;
                }
            // The first name is required under the same condition as the surname,
            // P_2_MalzonekDodany.
            if ((P_2_MalzonekDodany && APit.EMPTY(P_9_MalzonekImie)))
                yield return "Pole wymaga uzupełnienia";
        }
        // </VALIDATE_P_9_MalzonekImie>

        // <VALIDATE_P_10_MalzonekDataUrodzenia>
        public IEnumerable<string> P_10_MalzonekDataUrodzenia_Validate()
        {
            // Dates use the raw .text of the wrapper rather than a separate _user field, but the
            // rule is the same: text that did not parse as a date yields one message and stops.
            if (!String.IsNullOrEmpty(_p_10_MalzonekDataUrodzenia.text) && _p_10_MalzonekDataUrodzenia.hasValue == false)
            {
                yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                yield break;
            }

            // A birth date is required only when a spouse is added; a date that parsed is not
            // checked against any other field.
            if ((P_2_MalzonekDodany && APit.EMPTY(P_10_MalzonekDataUrodzenia)))
                yield return "Pole wymaga uzupełnienia";
        }
        // </VALIDATE_P_10_MalzonekDataUrodzenia>

        // <VALIDATE_P_11>
        public IEnumerable<string> P_11_Validate()
        {
            // Parse-failure gate: typed text that did not parse yields one message and skips the
            // recomputation below.
            if (!String.IsNullOrEmpty(_p_11_user) && _p_11.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Expected value: empty when P_4 > 1 or P_11_Suma is empty; otherwise APit.MIN of the
            // sum, 6% of the 28p36p37p income and the relief-income figure, then passed through
            // APit.MAX with null. Example: with a sum of 1000, income of 10000 (6% gives 600) and
            // relief income of 800, APit.MIN receives 1000, 600 and 800. An empty P_11 passes, so
            // only a stored value that differs is reported.
            if (_p_11.hasValue)
                if (_p_11 != new NullableDecimal(FieldType.Currency, P_4 > 1 || APit.EMPTY(P_11_Suma) ? NullableDecimal.Empty : APit.MAX(null, APit.MIN(P_11_Suma, P_B_Dochod_28p36p37p * 6 / 100, P_B_DochodUlgi_28p36p37p))))
                    yield return @"Pole 11 liczy się samo w oparciu o dane wpisane w pola 4, D.1.4, D.2.4, D.3.4, D.4.4, D.5.4, D.6.4, D.7.4, D.8.4 oraz formularz PIT-28 (pola 63, 74, 97, 98), PIT-36 (pola 137, 210), PIT-37 (pola 87, 126). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
        }
        // </VALIDATE_P_11>

        // <VALIDATE_P_12>
        public IEnumerable<string> P_12_Validate()
        {
            if (!String.IsNullOrEmpty(_p_12_user) && _p_12.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Same rule as field 11, but on the 36m37m income pair: P_12_Suma capped by 6% of
            // P_B_Dochod_36m37m and by P_B_DochodUlgi_36m37m, and empty when P_4 > 1.
            if (_p_12.hasValue)
                if (_p_12 != new NullableDecimal(FieldType.Currency, P_4 > 1 || APit.EMPTY(P_12_Suma) ? NullableDecimal.Empty : APit.MAX(null, APit.MIN(P_12_Suma, P_B_Dochod_36m37m * 6 / 100, P_B_DochodUlgi_36m37m))))
                    yield return @"Pole 12 liczy się samo w oparciu o dane wpisane w pola 4, D.1.5, D.2.5, D.3.5, D.4.5, D.5.5, D.6.5, D.7.5, D.8.5 oraz formularz PIT-36 (pola 199, 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
        }
        // </VALIDATE_P_12>

        // <VALIDATE_P_13>
        public IEnumerable<string> P_13_Validate()
        {
            if (!String.IsNullOrEmpty(_p_13_user) && _p_13.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Second step of the 28p36p37p chain. Both caps are reduced by P_11, so what field 11
            // already took is not claimed twice. Example: income of 10000 gives 600, and with P_11
            // at 600 the 6% cap becomes 0 before APit.MIN and APit.MAX are applied.
            if (_p_13.hasValue)
                if (_p_13 != new NullableDecimal(FieldType.Currency, P_4 > 1 || APit.EMPTY(P_13_Suma) ? NullableDecimal.Empty : APit.MAX(null, APit.MIN(P_13_Suma, P_B_Dochod_28p36p37p * 6 / 100 - P_11, P_B_DochodUlgi_28p36p37p - P_11))))
                    yield return @"Pole 13 liczy się samo w oparciu o dane wpisane w pola 4, 11, D.1.4, D.2.4, D.3.4, D.4.4, D.5.4, D.6.4, D.7.4, D.8.4 oraz formularz PIT-28 (pola 63, 74, 97, 98), PIT-36 (pola 137, 210), PIT-37 (pola 87, 126). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
        }
        // </VALIDATE_P_13>

        // <VALIDATE_P_14>
        public IEnumerable<string> P_14_Validate()
        {
            if (!String.IsNullOrEmpty(_p_14_user) && _p_14.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Second step of the 36m37m chain: the caps of field 12 minus P_12, so this field and
            // field 12 draw on the same 6% and relief-income limits.
            if (_p_14.hasValue)
                if (_p_14 != new NullableDecimal(FieldType.Currency, P_4 > 1 || APit.EMPTY(P_14_Suma) ? NullableDecimal.Empty : APit.MAX(null, APit.MIN(P_14_Suma, P_B_Dochod_36m37m * 6 / 100 - P_12, P_B_DochodUlgi_36m37m - P_12))))
                    yield return @"Pole 14 liczy się samo w oparciu o dane wpisane w pola 4, 12, D.1.5, D.2.5, D.3.5, D.4.5, D.5.5, D.6.5, D.7.5, D.8.5 oraz formularz PIT-36 (pola 199, 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
        }
        // </VALIDATE_P_14>

        // <VALIDATE_P_15>
        public IEnumerable<string> P_15_Validate()
        {
            if (!String.IsNullOrEmpty(_p_15_user) && _p_15.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Third step of the 28p36p37p chain: both caps are reduced by P_11 and P_13. Example:
            // a cap of 600 with P_11 = 200 and P_13 = 300 leaves 100 for this field.
            if (_p_15.hasValue)
                if (_p_15 != new NullableDecimal(FieldType.Currency, P_4 > 1 || APit.EMPTY(P_15_Suma) ? NullableDecimal.Empty : APit.MAX(null, APit.MIN(P_15_Suma, P_B_Dochod_28p36p37p * 6 / 100 - P_11 - P_13, P_B_DochodUlgi_28p36p37p - P_11 - P_13))))
                    yield return @"Pole 15 liczy się samo w oparciu o dane wpisane w pola 4, 11, 13, D.1.4, D.2.4, D.3.4, D.4.4, D.5.4, D.6.4, D.7.4, D.8.4 oraz formularz PIT-28 (pola 63, 74, 97, 98), PIT-36 (pola 137, 210), PIT-37 (pola 87, 126). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
        }
        // </VALIDATE_P_15>

        // <VALIDATE_P_16>
        public IEnumerable<string> P_16_Validate()
        {
            if (!String.IsNullOrEmpty(_p_16_user) && _p_16.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Third step of the 36m37m chain: both caps are reduced by P_12 and P_14, following
            // the pattern of field 15.
            if (_p_16.hasValue)
                if (_p_16 != new NullableDecimal(FieldType.Currency, P_4 > 1 || APit.EMPTY(P_16_Suma) ? NullableDecimal.Empty : APit.MAX(null, APit.MIN(P_16_Suma, P_B_Dochod_36m37m * 6 / 100 - P_12 - P_14, P_B_DochodUlgi_36m37m - P_12 - P_14))))
                    yield return @"Pole 16 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, D.1.5, D.2.5, D.3.5, D.4.5, D.5.5, D.6.5, D.7.5, D.8.5 oraz formularz PIT-36 (pola 199, 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
        }
        // </VALIDATE_P_16>

        // <VALIDATE_P_17>
        public IEnumerable<string> P_17_Validate()
        {
            if (!String.IsNullOrEmpty(_p_17_user) && _p_17.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // Fourth step, on the wider 28p36p37p36Lp income pair: its 6% and relief-income caps
            // are reduced by fields 11, 13 and 15. A mismatch yields the short computed-value
            // message rather than a list of source fields.
            if (_p_17.hasValue)
                if (_p_17 != new NullableDecimal(FieldType.Currency, P_4 > 1 || APit.EMPTY(P_17_Suma) ? NullableDecimal.Empty : APit.MAX(null, APit.MIN(P_17_Suma, P_B_Dochod_28p36p37p36Lp * 6 / 100 - P_11 - P_13 - P_15, P_B_DochodUlgi_28p36p37p36Lp - P_11 - P_13 - P_15))))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }
        // </VALIDATE_P_17>

        // <VALIDATE_P_18>
        public IEnumerable<string> P_18_Validate()
        {
            if (!String.IsNullOrEmpty(_p_18_user) && _p_18.hasValue == false)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Fourth step of the 36m37m chain: the caps are reduced by fields 12, 14 and 16. As
            // elsewhere, the expected value is empty when P_4 > 1 or P_18_Suma is empty.
            if (_p_18.hasValue)
                if (_p_18 != new NullableDecimal(FieldType.Currency, P_4 > 1 || APit.EMPTY(P_18_Suma) ? NullableDecimal.Empty : APit.MAX(null, APit.MIN(P_18_Suma, P_B_Dochod_36m37m * 6 / 100 - P_12 - P_14 - P_16, P_B_DochodUlgi_36m37m - P_12 - P_14 - P_16))))
                    yield return @"Pole 18 liczy się samo w oparciu o dane wpisane w pola 4, 12, 14, 16, D.1.5, D.2.5, D.3.5, D.4.5, D.5.5, D.6.5, D.7.5, D.8.5 oraz formularz PIT-36 (pola 199, 211), PIT-37 (pola 124, 127). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
        }
        // </VALIDATE_P_18>
    }
}
