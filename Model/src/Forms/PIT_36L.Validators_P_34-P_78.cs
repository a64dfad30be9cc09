/*
 * Validation rules for PIT_36L fields 34 to 78, each an iterator of Polish user-facing messages,
 * where an empty sequence means the field passed. Because they use yield, nothing is checked until
 * a caller enumerates the result, and each enumeration reads the field values current at that
 * moment. Most numeric validators first reject text the user typed that did not parse, then either
 * check a sign or bound, pair the field with another one, or rebuild its expected value from other
 * fields or from the _PIT_DS, _PIT_O, _PIT_WOT and _PIT_ZG members and report a mismatch. The
 * rebuilt values form a chain in which P_50 feeds P_67, which flows through P_70, P_72, P_73 and
 * P_74 into P_78. A stale upstream value can therefore make several downstream validators report
 * at once.
 */
using static System.Math;
using System;
using System.Collections;
using System.Collections.Generic;
using Common;
using Common.Forms;

namespace Model.Forms {
    public partial class PIT_36L : PIT_36L_dummy {

        #region Validation Methods
            /// <summary>
            /// P_34 may hold a value only alongside PIT/DS data, and any stored value must equal
            /// the expected value built from each _PIT_DS entry's P_26. The two checks after
            /// parsing do not end the sequence, so both messages can appear in one enumeration.
            /// </summary>
            public IEnumerable<string> P_34_Validate() {
                // A non-empty _p_34_user with no parsed value in _p_34 means the typed text could
                // not be read as a number. yield break then ends the sequence, so the later checks
                // never compare an unparsed field. Every other numeric validator below opens with
                // this same step for its own _user string and backing field.
                if (!string.IsNullOrEmpty(_p_34_user) && !_p_34.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // This check and the next both depend on ILE(_PIT_DS) > 0. Here the message fires
                // when that test fails while P_34 is not EMPTY.
                if (!(ILE(_PIT_DS) > 0) && !EMPTY(P_34)) {
                    yield return "Aby rozliczyć przychody z działów specjalnych produkcji rolnej, należy załączyć formularz PIT/DS";
                }
                // The comparison runs only when _p_34 has a value, so an empty field is never
                // reported as differing. The expected value is wrapped as a Currency
                // NullableDecimal so that both sides of != share a field type. IIF receives the
                // ILE test and the SUMA of P_26 over _PIT_DS as its two arguments.
                if ((_p_34.hasValue) && _p_34 != new NullableDecimal(FieldType.Currency, IIF((ILE(_PIT_DS) > 0), SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_26)))) {
                    yield return "Pole 34 liczy się samo w oparciu o dane wpisane w PIT/DS (pola 26). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
                }
            }
            /// <summary>
            /// Same pattern as P_34, using PIT/DS field P_27. It adds one rule: P_35 may not be
            /// filled while P_36 is non-zero.
            /// </summary>
            public IEnumerable<string> P_35_Validate() {
                if (!string.IsNullOrEmpty(_p_35_user) && !_p_35.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(ILE(_PIT_DS) > 0) && !EMPTY(P_35)) {
                    yield return "Aby rozliczyć przychody z działów specjalnych produkcji rolnej, należy załączyć formularz PIT/DS";
                }
                // P_35 and P_36 exclude each other, and P_36_Validate mirrors this test. With P_35
                // = 500 and P_36 = 200, both validators report until one field is cleared.
                if (!EMPTY(P_35) && !(P_36 == 0)) {
                    yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
                }
                if ((_p_35.hasValue) && _p_35 != new NullableDecimal(FieldType.Currency, IIF((ILE(_PIT_DS) > 0), SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_27)))) {
                    yield return "Pole 35 liczy się samo w oparciu o dane wpisane w PIT/DS (pola 27). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
                }
            }
            /// <summary>
            /// Mirror of P_35_Validate for P_36. The expected value comes from PIT/DS field P_28,
            /// and the exclusion test looks at P_35.
            /// </summary>
            public IEnumerable<string> P_36_Validate() {
                if (!string.IsNullOrEmpty(_p_36_user) && !_p_36.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(ILE(_PIT_DS) > 0) && !EMPTY(P_36)) {
                    yield return "Aby rozliczyć przychody z działów specjalnych produkcji rolnej, należy załączyć formularz PIT/DS";
                }
                if (!EMPTY(P_36) && !(P_35 == 0)) {
                    yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
                }
                if ((_p_36.hasValue) && _p_36 != new NullableDecimal(FieldType.Currency, IIF((ILE(_PIT_DS) > 0), SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_28)))) {
                    yield return "Pole 36 liczy się samo w oparciu o dane wpisane w PIT/DS (pola 28). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
                }
            }
            /// <summary>
            /// P_37 has no parse step. Its two checks require it to be filled exactly when
            /// ILE(_PIT_DS) &gt; 0, and at most one of them can report because their ILE conditions
            /// are opposite.
            /// </summary>
            public IEnumerable<string> P_37_Validate() {
                if (!(ILE(_PIT_DS) > 0) && !EMPTY(P_37)) {
                    yield return "Aby rozliczyć przychody z działów specjalnych produkcji rolnej, należy załączyć formularz PIT/DS";
                }
                // With PIT/DS data present, an EMPTY P_37 is reported. The check above handles a
                // filled P_37 when that data is absent.
                if ((ILE(_PIT_DS) > 0) && EMPTY(P_37)) {
                    yield return "Rozliczając przychody z działów specjalnych produkcji rolnej, należy podać należną zaliczkę";
                }
            }
            /// <summary>
            /// P_38 is a text field. The length limit applies only when _field_p_38.MaxLength has a
            /// value, and the message embeds that limit through string.Format.
            /// </summary>
            public IEnumerable<string> P_38_Validate() {
                if (!string.IsNullOrEmpty(P_38)) {
                    if (_field_p_38.MaxLength.HasValue) {
                        if (P_38.Length > _field_p_38.MaxLength.Value) {
                            yield return string.Format("Pole nie może zawierać więcej niż {0} znaków", _field_p_38.MaxLength.Value);
                            // A too-long text ends the sequence here, so the pairing check with
                            // P_39 is skipped until the length is fixed.
                            yield break;
                        }
                    }
                }
                // P_38 and P_39 check each other in mirror form. Each passes the other field's
                // EMPTY result as IIF's condition, true as the second argument, and its own
                // non-EMPTY result as the third. The message fires whenever IIF returns false.
                if (!IIF(EMPTY(P_39), true, !EMPTY(P_38))) {
                    yield return "Uzupełniając pole 39 należy wymienić źródła strat";
                }
            }
            public IEnumerable<string> P_39_Validate() {
                // Mirror of the P_38 pairing test, with the roles of the two fields swapped.
                if (!IIF(EMPTY(P_38), true, !EMPTY(P_39))) {
                    yield return "Wymieniając źródła strat, należy uzupełnić pole 39";
                }
            }
            /// <summary>
            /// P_39_Kwota, P_40_Spoleczne, P_41_Zdrowotne, P_43_Kwota to P_47_Kwota, P_49_Kwota and
            /// P_51 to P_54 share one template: a parse check, then a report when the value is not
            /// &gt;= 0. A value of exactly 0 satisfies &gt;= 0 and is not reported.
            /// </summary>
            public IEnumerable<string> P_39_Kwota_Validate() {
                if (!string.IsNullOrEmpty(_p_39_Kwota_user) && !_p_39_Kwota.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_39_Kwota >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            public IEnumerable<string> P_40_Spoleczne_Validate() {
                if (!string.IsNullOrEmpty(_p_40_Spoleczne_user) && !_p_40_Spoleczne.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_40_Spoleczne >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            public IEnumerable<string> P_41_Zdrowotne_Validate() {
                if (!string.IsNullOrEmpty(_p_41_Zdrowotne_user) && !_p_41_Zdrowotne.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_41_Zdrowotne >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            /// <summary>
            /// P_42 has no sign check and is compared only against a stored value.
            /// </summary>
            public IEnumerable<string> P_42_Validate() {
                if (!string.IsNullOrEmpty(_p_42_user) && !_p_42.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // The expected value is read directly from the single _PIT_O object's P_42, not
                // collected over a list as with _PIT_DS.
                if ((_p_42.hasValue) && _p_42 != new NullableDecimal(FieldType.Currency, _PIT_O.P_42)) {
                    yield return "Pole 42 liczy się samo w oparciu o dane wpisane w PIT/O (pola 42). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
                }
            }
            public IEnumerable<string> P_43_Kwota_Validate() {
                if (!string.IsNullOrEmpty(_p_43_Kwota_user) && !_p_43_Kwota.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_43_Kwota >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            public IEnumerable<string> P_44_Kwota_Validate() {
                if (!string.IsNullOrEmpty(_p_44_Kwota_user) && !_p_44_Kwota.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_44_Kwota >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            public IEnumerable<string> P_45_Kwota_Validate() {
                if (!string.IsNullOrEmpty(_p_45_Kwota_user) && !_p_45_Kwota.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_45_Kwota >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            public IEnumerable<string> P_46_Kwota_Validate() {
                if (!string.IsNullOrEmpty(_p_46_Kwota_user) && !_p_46_Kwota.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_46_Kwota >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            public IEnumerable<string> P_47_Kwota_Validate() {
                if (!string.IsNullOrEmpty(_p_47_Kwota_user) && !_p_47_Kwota.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_47_Kwota >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            /// <summary>
            /// P_48 may only repeat the PIT/WOT data.
            /// </summary>
            public IEnumerable<string> P_48_Validate() {
                if (!string.IsNullOrEmpty(_p_48_user) && !_p_48.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // The expected value is the SUMA over the _PIT_WOT entries of P_16P. The message
                // names four PIT/WOT positions, while the code reads only each entry's P_16P.
                if ((_p_48.hasValue) && _p_48 != new NullableDecimal(FieldType.Currency, SUMA(_PIT_WOT, _PIT_WOT => _PIT_WOT.P_16P))) {
                    yield return "Pole 48 liczy się samo w oparciu o dane wpisane w PIT/WOT (pola B.1.15, B.2.15, B.3.15, B.4.15). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
                }
            }
            public IEnumerable<string> P_49_Kwota_Validate() {
                if (!string.IsNullOrEmpty(_p_49_Kwota_user) && !_p_49_Kwota.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_49_Kwota >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            /// <summary>
            /// P_50 is the first link in the chain that ends at P_78; P_67 adds to it later.
            /// </summary>
            public IEnumerable<string> P_50_Validate() {
                if (!string.IsNullOrEmpty(_p_50_user) && !_p_50.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // MAX receives P_30 + P_35 minus the ten fields P_39, P_40 to P_47 and P_49 as its
                // first argument, and 0 as its second. For example, P_30 = 10000, P_35 = 2000 and
                // those ten summing to 3000 give 9000. Raising the ten to 15000 gives -3000, which
                // MAX then compares with 0.
                if ((_p_50.hasValue) && _p_50 != new NullableDecimal(FieldType.Currency, MAX(P_30 + P_35 - (P_39 + P_40 + P_41 + P_42 + P_43 + P_44 + P_45 + P_46 + P_47 + P_49), 0))) {
                    yield return "Pole 50 liczy się samo w oparciu o dane wpisane w pola 30, 35, 39, 40, 41, 42, 43, 44, 45, 46, 47, 49. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_51_Validate() {
                if (!string.IsNullOrEmpty(_p_51_user) && !_p_51.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_51 >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            public IEnumerable<string> P_52_Validate() {
                if (!string.IsNullOrEmpty(_p_52_user) && !_p_52.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_52 >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            public IEnumerable<string> P_53_Validate() {
                if (!string.IsNullOrEmpty(_p_53_user) && !_p_53.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_53 >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            public IEnumerable<string> P_54_Validate() {
                if (!string.IsNullOrEmpty(_p_54_user) && !_p_54.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_54 >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
            }
            /// <summary>
            /// After parsing, P_55 runs two independent checks, so a negative value that also
            /// differs from P_31 - P_53 yields both messages.
            /// </summary>
            public IEnumerable<string> P_55_Validate() {
                if (!string.IsNullOrEmpty(_p_55_user) && !_p_55.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_55 >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
                // Example: P_31 = 4000 and P_53 = 1500 give an expected 2500. P_55 then gates
                // P_57, P_59, P_68 and P_69.
                if ((_p_55.hasValue) && _p_55 != new NullableDecimal(FieldType.Currency, P_31 - P_53)) {
                    yield return "Pole 55 liczy się samo w oparciu o dane wpisane w pola 31, 53. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            /// <summary>
            /// Same structure as P_55 for P_36 - P_54. For example, P_36 = 800 and P_54 = 300 give
            /// 500. P_56 then gates P_62, P_64, P_68 and P_69.
            /// </summary>
            public IEnumerable<string> P_56_Validate() {
                if (!string.IsNullOrEmpty(_p_56_user) && !_p_56.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!(P_56 >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
                if ((_p_56.hasValue) && _p_56 != new NullableDecimal(FieldType.Currency, P_36 - P_54)) {
                    yield return "Pole 56 liczy się samo w oparciu o dane wpisane w pola 36, 54. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_57_Validate() {
                if (!string.IsNullOrEmpty(_p_57_user) && !_p_57.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // IIF is given P_55 == 0 and EMPTY(P_57), and the message fires when it returns
                // false. P_59 uses the same test, and P_62 and P_64 use P_56 instead.
                if (!IIF((P_55 == 0), EMPTY(P_57))) {
                    yield return "Zwiększenie straty uzupełnia się jeżeli kwota w poz 55 jest wieksza od zera";
                }
            }
            public IEnumerable<string> P_58_Validate() {
                if (!string.IsNullOrEmpty(_p_58_user) && !_p_58.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // P_58 = P_55 + P_57, so 2500 + 400 gives 2900. P_58 feeds both P_60 and P_61.
                if ((_p_58.hasValue) && _p_58 != new NullableDecimal(FieldType.Currency, P_55 + P_57)) {
                    yield return "Pole 58 liczy się samo w oparciu o dane wpisane w pola 55, 57. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_59_Validate() {
                if (!string.IsNullOrEmpty(_p_59_user) && !_p_59.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!IIF((P_55 == 0), EMPTY(P_59))) {
                    yield return "Zmniejszenie straty uzupełnia się jeżeli kwota w poz 55 jest wieksza od zera";
                }
            }
            public IEnumerable<string> P_60_Validate() {
                if (!string.IsNullOrEmpty(_p_60_user) && !_p_60.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // P_60 and P_61 are mirror images: P_60 passes P_58 - P_59 to MAX against 0, and
                // P_61 passes P_59 - P_58. With P_58 = 2900 and P_59 = 1000, the differences are
                // 1900 and -1900.
                if ((_p_60.hasValue) && _p_60 != new NullableDecimal(FieldType.Currency, MAX(P_58 - P_59, 0))) {
                    yield return "Pole 60 liczy się samo w oparciu o dane wpisane w pola 58, 59. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_61_Validate() {
                if (!string.IsNullOrEmpty(_p_61_user) && !_p_61.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if ((_p_61.hasValue) && _p_61 != new NullableDecimal(FieldType.Currency, MAX(P_59 - P_58, 0))) {
                    yield return "Pole 61 liczy się samo w oparciu o dane wpisane w pola 58, 59. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_62_Validate() {
                if (!string.IsNullOrEmpty(_p_62_user) && !_p_62.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!IIF((P_56 == 0), EMPTY(P_62))) {
                    yield return "Zwiększenie straty uzupełnia się jeżeli kwota w poz 56 jest wieksza od zera";
                }
            }
            public IEnumerable<string> P_63_Validate() {
                if (!string.IsNullOrEmpty(_p_63_user) && !_p_63.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // P_63 = P_56 + P_62 for the PIT/DS side. P_65 and P_66 then split P_63 and P_64
                // the way P_60 and P_61 split fields 58 and 59.
                if ((_p_63.hasValue) && _p_63 != new NullableDecimal(FieldType.Currency, P_56 + P_62)) {
                    yield return "Pole 63 liczy się samo w oparciu o dane wpisane w pola 56, 62. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_64_Validate() {
                if (!string.IsNullOrEmpty(_p_64_user) && !_p_64.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!IIF((P_56 == 0), EMPTY(P_64))) {
                    yield return "Zmniejszenie straty uzupełnia się jeżeli kwota w poz 56 jest wieksza od zera";
                }
            }
            public IEnumerable<string> P_65_Validate() {
                if (!string.IsNullOrEmpty(_p_65_user) && !_p_65.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // With P_63 = 700 and P_64 = 900, P_65 passes -200 to MAX and P_66 passes 200.
                if ((_p_65.hasValue) && _p_65 != new NullableDecimal(FieldType.Currency, MAX(P_63 - P_64, 0))) {
                    yield return "Pole 65 liczy się samo w oparciu o dane wpisane w pola 63, 64. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_66_Validate() {
                if (!string.IsNullOrEmpty(_p_66_user) && !_p_66.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if ((_p_66.hasValue) && _p_66 != new NullableDecimal(FieldType.Currency, MAX(P_64 - P_63, 0))) {
                    yield return "Pole 66 liczy się samo w oparciu o dane wpisane w pola 63, 64. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_67_Validate() {
                if (!string.IsNullOrEmpty(_p_67_user) && !_p_67.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // P_67 adds P_52, P_61 and P_66 to P_50, reading their stored values. If one of
                // them is out of date, P_67 is judged against the stale figure. Example: P_50 =
                // 9000, P_52 = 100, P_61 = 0 and P_66 = 200 give 9300.
                if ((_p_67.hasValue) && _p_67 != new NullableDecimal(FieldType.Currency, P_50 + (P_52 + P_61 + P_66))) {
                    yield return "Pole 67 liczy się samo w oparciu o dane wpisane w pola 50, 52, 61, 66. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_68_Validate() {
                if (!string.IsNullOrEmpty(_p_68_user) && !_p_68.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // IIF's condition needs both P_55 > 0 and P_56 > 0, with EMPTY(P_68) as its second
                // argument. P_69 below uses the identical condition with EMPTY(P_69).
                if (!IIF(P_55 > 0 && P_56 > 0, EMPTY(P_68))) {
                    yield return "Wartość zobowiązań i wierzytelności zwiększających podstawę obliczenia podatku uzupełnia się jeżeli kwota w poz. 55 jest równa zeru (dla pozarolniczej działalności gospodarczej) bądź kwota w poz. 56 jest równa zeru (dla działów specjalnych produkcji rolnej";
                }
            }
            public IEnumerable<string> P_69_Validate() {
                if (!string.IsNullOrEmpty(_p_69_user) && !_p_69.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                if (!IIF(P_55 > 0 && P_56 > 0, EMPTY(P_69))) {
                    yield return "Wartość wierzytelności i zobowiązań zmniejszających podstawę obliczenia podatku uzupełnia się jeżeli kwota w poz. 55 jest równa zeru (dla pozarolniczej działalności gospodarczej) bądź kwota w poz. 56 jest równa zeru (dla działów specjalnych produkcji rolnej";
                }
            }
            public IEnumerable<string> P_70_Validate() {
                if (!string.IsNullOrEmpty(_p_70_user) && !_p_70.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // MAX receives P_67 + P_68 - P_69 and 0. For example, 9300 + 500 - 800 gives 9000.
                if ((_p_70.hasValue) && _p_70 != new NullableDecimal(FieldType.Currency, MAX(P_67 + P_68 - P_69, 0))) {
                    yield return "Pole 70 liczy się samo w oparciu o dane wpisane w pola 67, 68, 69. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_71_Validate() {
                if (!string.IsNullOrEmpty(_p_71_user) && !_p_71.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // P_71 is bounded above by P_70 only, and the message shows P_70 formatted as
                // Currency. Once this check and P_72's both pass, P_72 = P_70 - P_71 cannot be
                // negative.
                if (!(P_71 <= P_70)) {
                    yield return string.Format("Kwota odliczenia nie może być wyższa od kwoty z poz. 70 (czyli {0} zł)", (0 + P_70).ToString(FieldType.Currency));
                }
            }
            public IEnumerable<string> P_72_Validate() {
                if (!string.IsNullOrEmpty(_p_72_user) && !_p_72.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // Example: P_70 = 9000 and P_71 = 1234.56 give an expected 7765.44.
                if ((_p_72.hasValue) && _p_72 != new NullableDecimal(FieldType.Currency, P_70 - P_71)) {
                    yield return "Pole 72 liczy się samo w oparciu o dane wpisane w pola 70, 71. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
            public IEnumerable<string> P_73_Validate() {
                if (!string.IsNullOrEmpty(_p_73_user) && !_p_73.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // This is the only expected value in the chain built with FieldType.Integer. It
                // comes from ROUND(P_72, 0), so 7765.44 is passed with 0 digits.
                if ((_p_73.hasValue) && _p_73 != new NullableDecimal(FieldType.Integer, ROUND(P_72, 0))) {
                    yield return "Pole 73 liczy się samo w oparciu o dane wpisane w pole 72. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                }
            }
            public IEnumerable<string> P_74_Validate() {
                if (!string.IsNullOrEmpty(_p_74_user) && !_p_74.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // P_73 is multiplied by 0.19 and wrapped as Currency. For example, P_73 = 7765
                // gives 1475.35.
                if ((_p_74.hasValue) && _p_74 != new NullableDecimal(FieldType.Currency, P_73 * (decimal)(0.19M))) {
                    yield return "Pole 74 liczy się samo w oparciu o dane wpisane w pole 73. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                }
            }
            /// <summary>
            /// P_75 is a text field with the same MaxLength handling as P_38. A too-long text ends
            /// the sequence before the pairing test.
            /// </summary>
            public IEnumerable<string> P_75_Validate() {
                if (!string.IsNullOrEmpty(P_75)) {
                    if (_field_p_75.MaxLength.HasValue) {
                        if (P_75.Length > _field_p_75.MaxLength.Value) {
                            yield return string.Format("Pole nie może zawierać więcej niż {0} znaków", _field_p_75.MaxLength.Value);
                            yield break;
                        }
                    }
                }
                // ALL_OR_NOTHING receives the field under validation first, then the pair. Here
                // that is P_75 followed by P_76 and P_75.
                if (!ALL_OR_NOTHING(P_75, P_76, P_75)) {
                    yield return "Uzupełniając pole z kwotą doliczeń do podatku należy również wpisać tytuł doliczeń do podatku";
                }
            }
            public IEnumerable<string> P_76_Validate() {
                if (!string.IsNullOrEmpty(_p_76_user) && !_p_76.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // P_76 runs its sign check and its pairing check independently, so both messages
                // can appear together.
                if (!(P_76 >= 0)) {
                    yield return "Kwota powinna być większa od 0";
                }
                // Counterpart of the P_75 test, with P_76 as the first argument and P_76, P_75 as
                // the pair.
                if (!ALL_OR_NOTHING(P_76, P_76, P_75)) {
                    yield return "Uzupełniając pole z tytułem doliczeń do podatku należy również wpisać kwotę doliczeń do podatku";
                }
            }
            public IEnumerable<string> P_77_Validate() {
                if (!string.IsNullOrEmpty(_p_77_user) && !_p_77.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // The expected value is MIN of P_77_Limit and the SUMA of P_28 over _PIT_ZG. The
                // message also names fields 30, 35, 74 and PIT/ZG field 27, none of which appear
                // in this expression.
                if ((_p_77.hasValue) && _p_77 != new NullableDecimal(FieldType.Currency, MIN(P_77_Limit, SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_28)))) {
                    yield return "Pole 77 liczy się samo w oparciu o dane wpisane w pola 30, 35, 74 oraz formularz PIT/ZG (pola 27, 28). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
                }
            }
            public IEnumerable<string> P_78_Validate() {
                if (!string.IsNullOrEmpty(_p_78_user) && !_p_78.hasValue) {
                    yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                    yield break; 
                }
                // P_78 closes the chain: MAX receives P_74 + P_76 - P_77 and 0. For example,
                // 1475.35 + 100 - 300 gives 1275.35.
                if ((_p_78.hasValue) && _p_78 != new NullableDecimal(FieldType.Currency, MAX(P_74 + P_76 - P_77, 0))) {
                    yield return "Pole 78 liczy się samo w oparciu o dane wpisane w pola 74, 76, 77. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        #endregion Validation Methods
    }
}
