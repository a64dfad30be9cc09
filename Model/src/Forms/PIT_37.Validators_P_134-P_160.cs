/*
 * Checks fields 134 to 160 of the PIT-37 form and reports each problem as a Polish message, with
 * one iterator method per field that yields nothing when the field passes. Most numeric fields
 * follow one pattern. Text the user typed that did not parse ends the check with a single message.
 * Otherwise range and cross-field rules run, and a computed field that holds a value is compared
 * with the value rebuilt from other fields, other forms in the set, and the PIT/O and PIT/D data.
 * Because the methods use yield, no check runs until the caller enumerates the result, each
 * enumeration reads the current values afresh, and none of the methods writes to the form.
 */
using Common.Forms;

namespace Model.Forms
{
    #region PIT-37 class
    public partial class PIT_37 : PIT_37_dummy
    {
        /// <summary>
        /// Rebuilds field 134 from field 133 with a three-band formula, then doubles the result
        /// unless field 9 is Indywidualnie. The bands meet at their borders: at 30000 the middle
        /// band gives 0.12 * 30000 - 3600 = 0, and at 120000 it gives 10800, where the upper band
        /// starts. For P_133 = 50000 the middle band gives 6000 - 3600 = 2400, which becomes 2400
        /// for individual filing and 4800 otherwise.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_134_Validate()
        {
            // A non-empty raw entry with no parsed value means the text was not a number. The
            // yield break stops here, so the later comparisons never run against a missing value.
            if (!string.IsNullOrEmpty(_p_134_user) && !_p_134.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            // The rebuilt value is only compared when the field holds a value, so an empty
            // computed field reports nothing.
            if (_p_134.hasValue)
            { if (_p_134 != new NullableDecimal(FieldType.GenericNumber, APit.ROUND(APit.IIF(P_133 <= 30000, 0) + APit.IIF(P_133 > 30000 && P_133 <= 120000, 0.12m * P_133 - 3600) + APit.IIF(P_133 > 120000, 10800 + 0.32m * (P_133 - 120000)), 2) * APit.IIF(P_9 == SposobZlozenia.Indywidualnie, 1, 2)))
                { yield return @"Pole 134 liczy się samo w oparciu o dane wpisane w pola 9, 133. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
        }

        /// <summary>
        /// Checks the text of field 135 against the length limit of its field definition, then
        /// requires it whenever field 136 is filled.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_135_Validate()
        {
            // The length check applies only when MaxLength is set. A value that is too long yields
            // one message, and yield break skips the pairing rule.
            if (!string.IsNullOrEmpty(P_135))
            { if (_field_p_135.MaxLength.HasValue) { if (P_135.Length > _field_p_135.MaxLength.Value) { yield return @"Pole nie może zawierać więcej niż " + _field_p_135.MaxLength.Value + @" znaków"; yield break; } } }

            // Reads as: if 136 is not empty then 135 must not be empty, otherwise pass.
            // P_136_Validate holds the mirror rule, so a half-filled pair is reported on the field
            // that is still empty.
            if (!APit.IIF(!APit.EMPTY(P_136), !APit.EMPTY(P_135), true))
            { yield return @"Uzupełniając pole 136 należy uzupełnić pole 135"; }
        }

        /// <summary>
        /// Same length check as for field 135, applied to the two zPIT40A11A text variants, neither
        /// of which has a pairing rule.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_135_zPIT40A11A_M_Validate()
        {
            if (!string.IsNullOrEmpty(P_135_zPIT40A11A_M))
            { if (_field_p_135_zPIT40A11A_M.MaxLength.HasValue) { if (P_135_zPIT40A11A_M.Length > _field_p_135_zPIT40A11A_M.MaxLength.Value) { yield return @"Pole nie może zawierać więcej niż " + _field_p_135_zPIT40A11A_M.MaxLength.Value + @" znaków"; yield break; } } }
        }

        public System.Collections.Generic.IEnumerable<string> P_135_zPIT40A11A_P_Validate()
        {
            if (!string.IsNullOrEmpty(P_135_zPIT40A11A_P))
            { if (_field_p_135_zPIT40A11A_P.MaxLength.HasValue) { if (P_135_zPIT40A11A_P.Length > _field_p_135_zPIT40A11A_P.MaxLength.Value) { yield return @"Pole nie może zawierać więcej niż " + _field_p_135_zPIT40A11A_P.MaxLength.Value + @" znaków"; yield break; } } }
        }

        /// <summary>
        /// Field 136 has no parse-error step, only the non-negative check and the pairing rule with
        /// field 135.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_136_Validate()
        {
            if (!(P_136 >= 0))
            { yield return @"Kwota powinna być większa od 0"; }

            if (!APit.IIF(!APit.EMPTY(P_135), !APit.EMPTY(P_136), true))
            { yield return @"Uzupełniając pole 135 należy uzupełnić pole 136"; }
        }

        /// <summary>
        /// These three amount fields share one shape: the parse check, then a non-negative test in
        /// which zero passes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_136_inne_Validate()
        {
            if (!string.IsNullOrEmpty(_p_136_inne_user) && !_p_136_inne.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            if (!(P_136_inne >= 0))
            { yield return @"Kwota powinna być większa od 0"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_136_zPIT40A11A_M_Validate()
        {
            if (!string.IsNullOrEmpty(_p_136_zPIT40A11A_M_user) && !_p_136_zPIT40A11A_M.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            if (!(P_136_zPIT40A11A_M >= 0))
            { yield return @"Kwota powinna być większa od 0"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_136_zPIT40A11A_P_Validate()
        {
            if (!string.IsNullOrEmpty(_p_136_zPIT40A11A_P_user) && !_p_136_zPIT40A11A_P.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            if (!(P_136_zPIT40A11A_P >= 0))
            { yield return @"Kwota powinna być większa od 0"; }
        }

        /// <summary>
        /// Field 137 must be non-negative, and together with field 138 it may not exceed 134 plus
        /// 136. When filled, it must equal the smaller of PIT/O field 57 and that sum.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_137_Validate()
        {
            if (!string.IsNullOrEmpty(_p_137_user) && !_p_137.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            if (!(P_137 >= 0))
            { yield return @"Kwota powinna być większa od 0"; }

            // The same cap is tested in P_138_Validate, so an excess is reported on both fields.
            // The message shows the limit formatted as a GenericNumber.
            if (!(P_137 + P_138 <= P_134 + P_136))
            { yield return @"Suma odliczanych kwot z poz. 137 i 138 nie może być większa niż kwota z poz. 134 i 136 (czyli " + (0 + P_134 + P_136).ToString(FieldType.GenericNumber) + @" zł)"; }

            // Reads the first PIT/O entry. Example: P_134 = 2400, P_136 = 100 and P_57 = 2000 give
            // MIN(2000, 2500) = 2000.
            if (_p_137.hasValue)
            { if (_p_137 != new NullableDecimal(FieldType.GenericNumber, APit.MIN(_PIT_O[0].P_57, P_134 + P_136)))
                { yield return @"Pole 137 liczy się samo w oparciu o dane wpisane w pola 134, 136 oraz formularz PIT/O (pola 57). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia)."; } }
        }

        /// <summary>
        /// Field 138 shares the 137/138 cap and is barred for two filing modes in field 9. When
        /// filled, it must equal PIT/O field 58, limited by what field 137 left over.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_138_Validate()
        {
            if (!string.IsNullOrEmpty(_p_138_user) && !_p_138.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            if (!(P_138 >= 0))
            { yield return @"Kwota powinna być większa od 0"; }

            if (!(P_137 + P_138 <= P_134 + P_136))
            { yield return @"Suma odliczanych kwot z poz. 137 i 138 nie może być większa niż kwota z poz. 134 i 136 (czyli " + (0 + P_134 + P_136).ToString(FieldType.GenericNumber) + @" zł)"; }

            // For Indywidualnie and SamotneMatki filing, field 138 must stay empty whatever its
            // value.
            if (P_9 == SposobZlozenia.Indywidualnie || P_9 == SposobZlozenia.SamotneMatki)
            { if (!APit.EMPTY(P_138))
                { yield return @"Przy rozliczeniu indywidualnym nie można uzupełniać pola 138"; } }

            // Continuing the example above, P_137 = 2000 leaves 2500 - 2000 = 500, so P_58 = 800
            // gives MIN(800, 500) = 500.
            if (_p_138.hasValue)
            { if (_p_138 != new NullableDecimal(FieldType.GenericNumber, APit.MIN(_PIT_O[0].P_58, P_134 + P_136 - P_137)))
                { yield return @"Pole 138 liczy się samo w oparciu o dane wpisane w pola 134, 136, 137 oraz formularz PIT/O (pola 58). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia)."; } }
        }

        /// <summary>
        /// Field 139 gets only the parse check and the comparison with its rebuilt value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_139_Validate()
        {
            if (!string.IsNullOrEmpty(_p_139_user) && !_p_139.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            // The rebuilt value is the remainder 134 + 136 - (137 + 138) passed through MAX with
            // null. With the numbers above it is 2500 - (2000 + 500) = 0.
            if (_p_139.hasValue)
            { if (_p_139 != new NullableDecimal(FieldType.GenericNumber, APit.MAX(null, P_134 + P_136 - (P_137 + P_138))))
                { yield return @"Pole 139 liczy się samo w oparciu o dane wpisane w pola 134, 136, 137, 138. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
        }

        /// <summary>
        /// Field 140 must be non-negative, and when filled must equal field 139 capped by the PIT/D
        /// amounts gathered from the whole form set.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_140_Validate()
        {
            if (!string.IsNullOrEmpty(_p_140_user) && !_p_140.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            if (!(P_140 >= 0))
            { yield return @"Kwota powinna być większa od 0"; }

            // The second MIN term adds the melsarela PIT/D amounts from the PIT-37, the PIT-36 and
            // the first two PIT-28 entries. It adds P_161_KwotaC2malzonka when P_159_MalzonekInne
            // is checked, and the spouse PIT/D amounts when field 9 is Wspolnie or ZeZmarlym.
            // Example: P_139 = 1000 with those amounts totalling 300 gives 300.
            if (_p_140.hasValue)
            { if (_p_140 != new NullableDecimal(FieldType.GenericNumber, APit.MIN(P_139, _form._PIT_37._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_36._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_28[0]._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_28[1]._PIT_D.P_C2_DoPit3637melsarela + APit.IIF(P_159_MalzonekInne, P_161_KwotaC2malzonka, null) + APit.IIF(P_9 == SposobZlozenia.Wspolnie || P_9 == SposobZlozenia.ZeZmarlym, _form._PIT_37._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_36._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_28[0]._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_28[1]._PIT_D.P_C2_DoPit3637malzonka, null))))
                { yield return @"Pole 140 liczy się samo w oparciu o dane wpisane w pola 9, 139 oraz formularz PIT/D (pola 31, 34, 35). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia)."; } }
        }

        /// <summary>
        /// Field 141 is what remains of 139 after 140. Only the parse check and the rebuilt value
        /// apply; there is no sign rule.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_141_Validate()
        {
            if (!string.IsNullOrEmpty(_p_141_user) && !_p_141.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            // Unlike P_134, this value is rounded to whole złoty with FieldType.Integer. For
            // example, P_139 = 1234.50 and P_140 = 100 give ROUND(1134.50, 0).
            if (_p_141.hasValue)
            { if (_p_141 != new NullableDecimal(FieldType.Integer, APit.ROUND(0 + P_139 - P_140, 0)))
                { yield return @"Pole 141 liczy się samo w oparciu o dane wpisane w pola 139, 140. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
        }

        /// <summary>
        /// Field 142 is 141 minus the sum of fields 88 and 125, passed through MAX, and it must not
        /// be filled together with field 143. Example: P_141 = 5000 and P_88 + P_125 = 4200 give
        /// 800 here, and -800 for the mirrored difference in P_143_Validate.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_142_Validate()
        {
            if (!string.IsNullOrEmpty(_p_142_user) && !_p_142.hasValue)
            { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            if (!APit.EMPTY(P_142) && !APit.EMPTY(P_143))
            { if (!APit.EMPTY(P_142) || APit.EMPTY(P_143))
                { yield return @"Nie można jednocześnie uzupełniać kwoty do zapłaty (pole 142) oraz nadpłaty (pole 143)"; } }

            // A zero in field 142 is rejected only while field 143 is also filled.
            if (!APit.EMPTY(P_142) && P_142 == 0 && !APit.EMPTY(P_143))
            { yield return @"Nie można uzupełniać pola 142 wartością zero. Należy pozostawić to pole puste"; }

            if (_p_142.hasValue)
            { if (_p_142 != new NullableDecimal(FieldType.Integer, APit.MAX(0 + P_141 - (P_88 + P_125), null)))
                { yield return @"Pole 142 liczy się samo w oparciu o dane wpisane w pola 88, 125, 141. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
        }

        /// <summary>
        /// Field 143 uses the mirrored difference P_88 + P_125 - P_141, so for any given inputs the
        /// differences of 142 and 143 are opposite in sign.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_143_Validate()
        {
            if (!string.IsNullOrEmpty(_p_143_user) && !_p_143.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Unlike field 142, a zero here is rejected whatever field 142 holds.
            if (!APit.EMPTY(P_143) && P_143 == 0) { yield return @"Nie można uzupełniać pola 143 wartością zero. Należy pozostawić to pole puste"; }
            if (_p_143.hasValue)
            { if (_p_143 != new NullableDecimal(FieldType.Integer, APit.MAX(null, P_88 + P_125 - P_141)))
                { yield return @"Pole 143 liczy się samo w oparciu o dane wpisane w pola 88, 125, 141. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
        }

        /// <summary>
        /// Field 144 gets the parse check and its rebuilt value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_144_Validate()
        {
            if (!string.IsNullOrEmpty(_p_144_user) && !_p_144.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }

            // A value is only rebuilt when P_146_Dodatek or P_147_Dodatek is above zero. It is
            // then P_144_SpolZdrow minus P_144_SpolZdrowInne through MAX, so 900 and 150 give 750.
            if (_p_144.hasValue)
            { if (_p_144 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_146_Dodatek > 0 || P_147_Dodatek > 0, APit.MAX(null, P_144_SpolZdrow - P_144_SpolZdrowInne))))
                { yield return @"Pole 144 liczy się samo w oparciu o dane wpisane w PIT/O (pola 4, 50, 51, E.1.7, E.1.8, E.2.7, E.2.8, E.3.7, E.3.8, E.4.7, E.4.8, E.5.7, E.5.8, E.6.7, E.6.8, E.7.7, E.7.8, E.8.7, E.8.8). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia)."; } }
        }

        /// <summary>
        /// This field and the zPIT11 and zPIT40A11A variants below, for 144 and 145 alike, get only
        /// the parse check and a non-negative test in which zero passes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_144_SpolZdrowInne_Validate()
        {
            if (!string.IsNullOrEmpty(_p_144_SpolZdrowInne_user) && !_p_144_SpolZdrowInne.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_144_SpolZdrowInne >= 0)) { yield return @"Kwota powinna być większa od 0"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_144_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_144_zPIT11_user) && !_p_144_zPIT11.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_144_zPIT11 >= 0)) { yield return @"Kwota powinna być większa od 0"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_144_zPIT40A11A_Validate()
        {
            if (!string.IsNullOrEmpty(_p_144_zPIT40A11A_user) && !_p_144_zPIT40A11A.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_144_zPIT40A11A >= 0)) { yield return @"Kwota powinna być większa od 0"; }
        }

        /// <summary>
        /// Field 145 gets the parse check and its rebuilt value, under the same gate as field 144.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_145_Validate()
        {
            if (!string.IsNullOrEmpty(_p_145_user) && !_p_145.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // P_145_CzyWspolnie chooses between P_145_SpolZdrow minus P_145_SpolZdrowInne and the
            // single amount P_145_SkladkiM, before MAX is applied.
            if (_p_145.hasValue)
            { if (_p_145 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_146_Dodatek > 0 || P_147_Dodatek > 0, APit.MAX(null, APit.IIF(P_145_CzyWspolnie, P_145_SpolZdrow - P_145_SpolZdrowInne, P_145_SkladkiM)))))
                { yield return @"Pole 145 liczy się samo w oparciu o dane wpisane w pole 9 oraz formularz PIT/O (pola 4, 50, 51, E.1.7, E.1.8, E.2.7, E.2.8, E.3.7, E.3.8, E.4.7, E.4.8, E.5.7, E.5.8, E.6.7, E.6.8, E.7.7, E.7.8, E.8.7, E.8.8). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; } }
        }

        public System.Collections.Generic.IEnumerable<string> P_145_SkladkiM_Validate()
        {
            if (!string.IsNullOrEmpty(_p_145_SkladkiM_user) && !_p_145_SkladkiM.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_145_SkladkiM >= 0)) { yield return @"Kwota powinna być większa od 0"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_145_SpolZdrowInne_Validate()
        {
            if (!string.IsNullOrEmpty(_p_145_SpolZdrowInne_user) && !_p_145_SpolZdrowInne.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_145_SpolZdrowInne >= 0)) { yield return @"Kwota powinna być większa od 0"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_145_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_145_zPIT11_user) && !_p_145_zPIT11.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_145_zPIT11 >= 0)) { yield return @"Kwota powinna być większa od 0"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_145_zPIT40A11A_Validate()
        {
            if (!string.IsNullOrEmpty(_p_145_zPIT40A11A_user) && !_p_145_zPIT40A11A.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_145_zPIT40A11A >= 0)) { yield return @"Kwota powinna być większa od 0"; }
        }

        /// <summary>
        /// Field 146 gets the parse check and its rebuilt value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_146_Validate()
        {
            if (!string.IsNullOrEmpty(_p_146_user) && !_p_146.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // The rebuilt value is P_146_Dodatek itself, taken only when it is above zero.
            if (_p_146.hasValue)
            { if (_p_146 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_146_Dodatek > 0, P_146_Dodatek)))
                { yield return @"Pole 146 liczy się samo w oparciu o dane wpisane w PIT/O (pola 4, 50, E.1.7, E.2.7, E.3.7, E.4.7, E.5.7, E.6.7, E.7.7, E.8.7). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia)."; } }
        }

        /// <summary>
        /// Field 147 gets the parse check and its rebuilt value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_147_Validate()
        {
            if (!string.IsNullOrEmpty(_p_147_user) && !_p_147.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // The rebuilt value also requires P_145_CzyWspolnie, so with that unchecked a positive
            // P_147_Dodatek still does not reach field 147.
            if (_p_147.hasValue)
            { if (_p_147 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_147_Dodatek > 0 && P_145_CzyWspolnie, P_147_Dodatek)))
                { yield return @"Pole 147 liczy się samo w oparciu o dane wpisane w pole 9 oraz formularz PIT/O (pola 4, 51, E.1.8, E.2.8, E.3.8, E.4.8, E.5.8, E.6.8, E.7.8, E.8.8). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia)."; } }
        }

        /// <summary>
        /// Field 148 gets the parse check and its rebuilt value. Unlike its neighbours, a mismatch
        /// yields a generic message that names no source fields.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_148_Validate()
        {
            if (!string.IsNullOrEmpty(_p_148_user) && !_p_148.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // The rebuilt value is the smaller of 146 + 147 and 144 + 145, floored at zero and
            // gated like field 144. Example: 500 + 300 against 750 + 0 gives MAX(0, MIN(800, 750))
            // = 750.
            if (_p_148.hasValue)
            { if (_p_148 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_146_Dodatek > 0 || P_147_Dodatek > 0, APit.MAX(0, APit.MIN(P_146 + P_147, P_144 + P_145)))))
                { yield return @"Wpisana wartość jest inna niż wyliczona"; } }
        }

        /// <summary>
        /// Field 149 gets the parse check and its rebuilt value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_149_Validate()
        {
            if (!string.IsNullOrEmpty(_p_149_user) && !_p_149.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // The rebuilt value adds the amount in field 143 to the amount in field 148 and passes
            // the sum through MAX with null.
            if (_p_149.hasValue)
            { if (_p_149 != new NullableDecimal(FieldType.GenericNumber, APit.MAX(null, P_143 + P_148)))
                { yield return @"Pole 149 liczy się samo w oparciu o dane wpisane w pola 143, 148. Proszę w pierwszej kolejności uzupełnić wskazane pola."; } }
        }

        /// <summary>
        /// Field 150 gets only the parse check and the non-negative test.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_150_Validate()
        {
            if (!string.IsNullOrEmpty(_p_150_user) && !_p_150.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_150 >= 0)) { yield return @"Kwota powinna być większa od 0"; }
        }

        /// <summary>
        /// The literal "wybierz" counts as no choice made. Any other value, including an empty one,
        /// passes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_151_Validate()
        { if (P_151 == @"wybierz") { yield return @"Należy wybrać organizacje pożytku publicznego!"; } }

        public System.Collections.Generic.IEnumerable<string> P_151_p_Validate()
        { if (!string.IsNullOrEmpty(P_151_p)) { if (_field_p_151_p.MaxLength.HasValue) { if (P_151_p.Length > _field_p_151_p.MaxLength.Value) { yield return @"Pole nie może zawierać więcej niż " + _field_p_151_p.MaxLength.Value + @" znaków"; yield break; } } } }

        /// <summary>
        /// The length check comes first, and a value that is too long ends the method. The
        /// "wybierz" check therefore runs only for values within the limit.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_153_Validate() { if (!string.IsNullOrEmpty(P_153)) { if (_field_p_153.MaxLength.HasValue) { if (P_153.Length > _field_p_153.MaxLength.Value) { yield return @"Pole nie może zawierać więcej niż " + _field_p_153.MaxLength.Value + @" znaków"; yield break; } } } if (P_153 == @"wybierz") { yield return @"Należy wybrać cel szczegółowy!"; } }

        public System.Collections.Generic.IEnumerable<string> P_153_p_Validate()
        { if (!string.IsNullOrEmpty(P_153_p)) { if (_field_p_153_p.MaxLength.HasValue) { if (P_153_p.Length > _field_p_153_p.MaxLength.Value) { yield return @"Pole nie może zawierać więcej niż " + _field_p_153_p.MaxLength.Value + @" znaków"; yield break; } } } }

        /// <summary>
        /// Field 156 holds a count. It gets the parse check and a non-negative test, with no
        /// rebuilt value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_156_Validate()
        {
            if (!string.IsNullOrEmpty(_p_156_user) && !_p_156.hasValue) { yield return @"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_156 >= 0)) { yield return @"Należy podać liczbę certyfikatów"; }
        }

        /// <summary>
        /// Boxes 159_1 and 159_2 each report their own messages, so one missing or conflicting
        /// choice can appear on several fields.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_159_1_Validate()
        {
            // If any of 160_1, 160_2 or 160_3 is checked, 159_1 or 159_2 must be checked too. The
            // 160 validators hold the reverse rule.
            if (!APit.IIF(P_160_1 || P_160_2 || P_160_3, P_159_1 || P_159_2, true))
            { yield return @"Należy zaznaczyć jedno z dostępnych pól"; }

            // A nonzero P_158 together with a checked box in group 159 or 160 is rejected. Each
            // box's validator tests only its own box.
            if (!(P_158 == 0) && P_159_1)
            { yield return @"Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 159 i 160 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_159_2_Validate()
        {
            // Whenever P_161 is not empty, box 159_2 must be checked.
            if (!APit.IIF(APit.EMPTY(P_161), true, P_159_2))
            { yield return @"Powyższe pole wymaga uzupełnienia"; }

            if (!APit.IIF(P_160_1 || P_160_2 || P_160_3, P_159_1 || P_159_2, true))
            { yield return @"Należy zaznaczyć jedno z dostępnych pól"; }

            if (!(P_158 == 0) && P_159_2)
            { yield return @"Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 159 i 160 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie"; }
        }

        /// <summary>
        /// P_159_MalzonekInne gets two checks: which form the PIT/D went to, and whether a PIT/D is
        /// already present in the set.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_159_MalzonekInne_Validate()
        {
            // With P_159_MalzonekInne checked, P_159_PitDw must name PIT37, PIT36 or PIT28.
            if (!APit.IIF(P_159_MalzonekInne, P_159_PitDw == EdytorPITD.PIT37 || P_159_PitDw == EdytorPITD.PIT36 || P_159_PitDw == EdytorPITD.PIT28 ? true : false, true))
            { yield return @"Należy zaznaczyć do jakiego formularza małżonek dołączył załącznik PIT/D"; }

            // The box is rejected when a PIT/D already exists on the PIT-36, the PIT-37 or either
            // of the first two PIT-28 entries of the form set.
            if (_form._PIT_36._PIT_D.Exists || _form._PIT_37._PIT_D.Exists || _form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1]._PIT_D.Exists)
            { if (P_159_MalzonekInne)
                { yield return @"Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji"; } }
        }

        /// <summary>
        /// P_159_MelsarelInne and P_159_MalzonekInne exclude each other. The conflict is reported
        /// only from this method.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_159_MelsarelInne_Validate()
        {
            if (P_159_MelsarelInne && P_159_MalzonekInne)
            { yield return @"Formularz PIT/D nie może być dołączony dla melsarela i współmałżonka jednocześnie"; }

            // Same existing-PIT/D test as for P_159_MalzonekInne, applied to this box.
            if (_form._PIT_36._PIT_D.Exists || _form._PIT_37._PIT_D.Exists || _form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1]._PIT_D.Exists)
            { if (P_159_MelsarelInne)
                { yield return @"Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji"; } }
        }

        /// <summary>
        /// Boxes 160_1, 160_2 and 160_3 share the reverse of the group rule in P_159_1_Validate:
        /// with 159_1 or 159_2 checked, at least one 160 box is required.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_160_1_Validate()
        {
            if (!APit.IIF(P_159_2 || P_159_1, P_160_1 || P_160_2 || P_160_3, true))
            { yield return @"Należy zaznaczyć jedno z dostępnych pól"; }

            if (!(P_158 == 0) && P_160_1)
            { yield return @"Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 159 i 160 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_160_2_Validate()
        {
            if (!APit.IIF(P_159_2 || P_159_1, P_160_1 || P_160_2 || P_160_3, true))
            { yield return @"Należy zaznaczyć jedno z dostępnych pól"; }

            if (!(P_158 == 0) && P_160_2)
            { yield return @"Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 159 i 160 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie"; }
        }

        public System.Collections.Generic.IEnumerable<string> P_160_3_Validate()
        {
            if (!APit.IIF(P_159_2 || P_159_1, P_160_1 || P_160_2 || P_160_3, true))
            { yield return @"Należy zaznaczyć jedno z dostępnych pól"; }

            if (!(P_158 == 0) && P_160_3)
            { yield return @"Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 159 i 160 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie"; }
        }
    }
    #endregion
}
