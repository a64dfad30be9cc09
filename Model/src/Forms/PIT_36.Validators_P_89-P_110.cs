/*
 * Supplies the per-field validators for fields 89 to 110 of PIT_36, each an iterator that yields
 * Polish error messages for one field. Most follow one pattern. If the raw text typed into the
 * field (the _user string) is non-empty but produced no parsed value, the parse message is yielded
 * and the iterator stops. Otherwise, range checks and a comparison against a value recomputed from
 * other fields and from the PIT/B, PIT/Z and PIT/DS attachment collections follow. Income and loss
 * pairs (89/90, 95/96, 100/101, 107/108) check each other so that only one side of each pair is
 * filled.
 */
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
        #region Walidacja
        /// <summary>
        /// Because this uses yield, no check runs until a caller enumerates the result, and each
        /// enumeration rereads the current field values and attachments. The early yield break
        /// means a field whose text failed to parse reports only that one message.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_89_Validate() 
        {
            // An empty or null typed text passes this test, so an untouched field goes on to the
            // later checks.
            if (!string.IsNullOrEmpty(_p_89_user) && !_p_89.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Income in field 89 is accepted only when P_90 compares equal to 0. For example, 89 =
            // 5000 with 90 = 200 yields the message, while 89 = 5000 with 90 = 0 passes.
            if (!EMPTY(P_89) && !(P_90==(0))){yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";}
            // The recomputation is guarded by hasValue, so an empty field never receives the
            // mismatch message, only a filled one that differs from the derived amount.
            if(_p_89.hasValue)
            {
                // Without a PIT/36L form, if either of the first two PIT/Z entries has P_rodzaj
                // Melsarel, the expected value is the PIT/Z sum of P_38_p when P_38 is set, else
                // of P_24_p. Otherwise, when the PIT/B P_ILE_P total is above 0, it is MAX of the
                // PIT/B P_32_p total minus P_75; e.g. 8000 and 3000 give MAX(5000). _PIT_Z[0] and
                // _PIT_Z[1] are both read, so both indices must exist.
                if (!(_p_89 == new NullableDecimal(FieldType.Currency, IIF(!_form._PIT_36L.Exists, IIF((_PIT_Z[0].P_rodzaj==Rodzaj.Melsarel || _PIT_Z[1].P_rodzaj==Rodzaj.Melsarel), IIF(P_38, SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_38_p), SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_24_p)), IIF((SUMA(_PIT_B,_PIT_B=>_PIT_B.P_ILE_P)>0), MAX(SUMA(_PIT_B,_PIT_B=>_PIT_B.P_32_p) - P_75))))))){yield return "Pole 89 liczy się samo w oparciu o dane wpisane w pola 38, 75 oraz formularz PIT/B (pola 29), PIT/Z (pola 24, 38). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";}  
            }
        }
        /// <summary>
        /// Mirrors P_89_Validate for the loss side: same parse check and same PIT/36L and Melsarel
        /// branching, with the loss columns of the attachments.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_90_Validate()
        {
            if (!string.IsNullOrEmpty(_p_90_user) && !_p_90.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 90 is allowed only when P_89 + P_92 is 0, so a value in either of those fields
            // blocks it. For example, 89 = 0 with 92 = 1200 gives 1200 and yields the message.
            if (!EMPTY(P_90) && !(P_89+P_92==(0))){yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";}
            if(_p_90.hasValue)
            {
                // Expected loss uses PIT/Z P_39_p (when P_38 is set) or P_26_p in the Melsarel
                // branch. In the PIT/B branch it is the P_33_p total plus MAX of P_75 minus the
                // P_32_p total; e.g. P_33_p 1000, P_75 3000 and P_32_p 2000 give 1000 plus
                // MAX(1000).
                if (!(_p_90 == new NullableDecimal(FieldType.Currency, IIF(!_form._PIT_36L.Exists, IIF((_PIT_Z[0].P_rodzaj==Rodzaj.Melsarel || _PIT_Z[1].P_rodzaj==Rodzaj.Melsarel), IIF(P_38, SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_39_p), SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_26_p)), IIF((SUMA(_PIT_B,_PIT_B=>_PIT_B.P_ILE_P)>0), SUMA(_PIT_B,_PIT_B=>_PIT_B.P_33_p) + MAX(P_75 - SUMA(_PIT_B,_PIT_B=>_PIT_B.P_32_p)))))))){yield return "Pole 90 liczy się samo w oparciu o dane wpisane w pola 38, 75, 87, 88 oraz formularz PIT/B (pola 27, 29), PIT/Z (pola 26, 39). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";}
            }
        }
        /// <summary>
        /// Checks presence only. There is no parse check and no comparison with a computed value
        /// for field 91.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_91_Validate()
        {
            // This counts only PIT/B attachments of type Melsarel. A positive count makes the
            // advance in field 91 required.
            if (ILE(_PIT_B, Rodzaj.Melsarel) > 0 && EMPTY(P_91))
            {
                yield return "Rozliczając przychody z pozarolniczej działalności gospodarczej, należy podać należną zaliczkę";
                yield break;
            }
        }
        /// <summary>
        /// Validates field 92 in four steps. The parse check ends the iterator, while the P_36
        /// rule, the loss rule and the recomputation can each add a message independently.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_92_Validate()
        {
            if (!string.IsNullOrEmpty(_p_92_user) && !_p_92.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // P_36 sets the allowed range. With P_36 set, P_92 must be above 0; without it, P_92
            // must equal 0. So typing 100 without P_36 yields the message, and so does leaving 0
            // with P_36 set.
            if (!IIF(P_36, (P_92 > 0), P_92 == 0))
            {
                yield return "Pole 92 wypełniają podatnicy, którzy zaznaczyli kwadrat w poz. 36";
            }
            // Same income-versus-loss rule as field 89: a filled field 92 needs P_90 to equal 0.
            if (!EMPTY(P_92) && !(P_90==(0))){yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";}
            if(_p_92.hasValue)
            {
                // Expected value is the PIT/Z P_25_p total, used only when P_36 is set and the
                // PIT/Z P_ILE_P total is above 0. IIF gets no third argument for the other case.
                if (!(_p_92 == new NullableDecimal(FieldType.Currency, IIF(P_36 && SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_ILE_P) > 0, SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_25_p)))))
                {
                    yield return "Pole 92 liczy się samo w oparciu o dane wpisane w pole 36 oraz formularz PIT/Z (pola 25). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
                }
            }
        }

        /// <summary>
        /// A non-empty field 93 requires P_1_s to equal MelsarelCheck.NIP. The third IIF argument,
        /// true, lets an empty field pass regardless of P_1_s.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_93_Validate()
        {
            if (!IIF(!EMPTY(P_93), P_1_s == MelsarelCheck.NIP, true))
            {
                yield return "By móc rozliczyć dochody z działów specjalnych produkcji rolnej, należy wybrać rozliczenie za pomocą NIP";
            }
        }
        /// <summary>
        /// Field P_93_CzyDS must equal the sum of P_ILE_P over all PIT/DS attachments, wrapped as a
        /// Currency value. Any difference yields the generic mismatch message, and an empty field
        /// skips the comparison.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_93_CzyDS_Validate()
        {
            if (!string.IsNullOrEmpty(_p_93_CzyDS_user) && !_p_93_CzyDS.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_93_CzyDS.hasValue)
            {
                if (!(_p_93_CzyDS == new NullableDecimal(FieldType.Currency, SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_ILE_P))))
                {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }
        /// <summary>
        /// After the parse check, only a negative amount yields the message; 0 passes the &gt;=
        /// test.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_93_Przychod_Validate()
        {
            if (!string.IsNullOrEmpty(_p_93_Przychod_user) && !_p_93_Przychod.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_93_Przychod >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Expected value is the PIT/DS P_25P total, taken only when P_93_CzyDS is above 0. The
        /// result therefore depends on the current value of P_93_CzyDS, which P_93_CzyDS_Validate
        /// compares against the PIT/DS P_ILE_P total.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_93_PrzychodDS_Validate()
        {
            if (!string.IsNullOrEmpty(_p_93_PrzychodDS_user) && !_p_93_PrzychodDS.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_93_PrzychodDS.hasValue)
            {
                if (!(_p_93_PrzychodDS == new NullableDecimal(FieldType.Currency, IIF(P_93_CzyDS > 0, SUMA(_PIT_DS, _PIT_DS => _PIT_DS.P_25P)))))
                {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }
        /// <summary>
        /// Same parse and non-negative checks as P_93_Przychod, applied to P_94_KUP.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_94_KUP_Validate()
        {
            if (!string.IsNullOrEmpty(_p_94_KUP_user) && !_p_94_KUP.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_94_KUP >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Validates field 95 as the income side of the 93/94 pair. It runs the parse check, then
        /// the rule against a filled field 96, then the recomputed comparison.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_95_Validate()
        {
            if (!string.IsNullOrEmpty(_p_95_user) && !_p_95.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Income in field 95 is refused unless P_96 equals 0.
            if (!EMPTY(P_95) && !(P_96==(0))){yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";}
            if (_p_95.hasValue)
            {
                // Expected value is MAX of P_93 minus P_94; e.g. 93 = 1000 and 94 = 400 pass 600
                // to MAX.
                if (!(_p_95 == new NullableDecimal(FieldType.Currency, MAX(P_93 - P_94))))
                {
                    yield return "Pole 95 liczy się samo w oparciu o dane wpisane w pola 93, 94. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }
        /// <summary>
        /// Loss side of the 93/94 pair. Its checks mirror P_95_Validate with the operands reversed.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_96_Validate()
        {
            if (!string.IsNullOrEmpty(_p_96_user) && !_p_96.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Loss in field 96 is refused unless P_95 equals 0.
            if (!EMPTY(P_96) && !(P_95==(0))){yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";}
            if (_p_96.hasValue)
            {
                // MAX receives null as an extra first argument together with the reverse
                // difference. For 93 = 1000 and 94 = 400 that is MAX(null, -600), the negation of
                // what field 95 uses.
                if (!(_p_96 == new NullableDecimal(FieldType.Currency, MAX(null, P_94 - P_93))))
                {
                    yield return "Pole 96 liczy się samo w oparciu o dane wpisane w pola 93, 94. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }
        /// <summary>
        /// Requires the advance in field 97 in two independent cases, so both conditions can yield
        /// the same text in one enumeration.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_97_Validate()
        {
            // Either field 93 or field 94 above 0 makes field 97 required; 0 in both does not.
            if (P_93 > 0 || P_94 > 0)
            {
                if (EMPTY(P_97))
                {
                    yield return "Rozliczając przychody z działów specjalnych produkcji rolnej, należy podać należną zaliczkę";
                }
            }
            // The advance in field 97 is also required when any PIT/DS attachment of type Melsarel
            // exists. Both checks run, so each can add its own message.
            if (ILE(_PIT_DS, Rodzaj.Melsarel) > 0 && EMPTY(P_97))
            {
                yield return "Rozliczając przychody z działów specjalnych produkcji rolnej, należy podać należną zaliczkę";
            }
        }
        /// <summary>
        /// Field 98 is the total of its two parts. Only a filled value is compared, after the parse
        /// check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_98_Validate()
        {
            if (!string.IsNullOrEmpty(_p_98_user) && !_p_98.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 98 must equal P_98_zPIT11 + P_98_zPITZG; e.g. parts of 3000 and 500 require
            // 3500.
            if (_p_98.hasValue && !(_p_98 == new NullableDecimal(FieldType.Currency, P_98_zPIT11 + P_98_zPITZG)))
            {
                yield return "Wpisana wartość jest inna niż wyliczona";
            }
        }
        /// <summary>
        /// Parse check, then a non-negative check; only a negative part yields the message.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_98_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_98_zPIT11_user) && !_p_98_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_98_zPIT11 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// No parse check here, only the non-negative test on P_99.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_99_Validate()
        {
            if (!(P_99 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Parse check, then rejection of a negative P_99_Kontrakty.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_99_Kontrakty_Validate()
        {
            if (!string.IsNullOrEmpty(_p_99_Kontrakty_user) && !_p_99_Kontrakty.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_99_Kontrakty >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_99_Spoleczne.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_99_Spoleczne_Validate()
        {
            if (!string.IsNullOrEmpty(_p_99_Spoleczne_user) && !_p_99_Spoleczne.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_99_Spoleczne >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_99_Zarzady.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_99_Zarzady_Validate()
        {
            if (!string.IsNullOrEmpty(_p_99_Zarzady_user) && !_p_99_Zarzady.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_99_Zarzady >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Parse check, then rejection of a negative P_99_zPIT11.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_99_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_99_zPIT11_user) && !_p_99_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_99_zPIT11 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Income side of the pair built from fields 98, 99, 103 and 104. It follows the same
        /// three-step order as the other income fields.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_100_Validate()
        {
            if (!string.IsNullOrEmpty(_p_100_user) && !_p_100.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Income in field 100 is refused unless P_101 equals 0.
            if (!EMPTY(P_100) && !(P_101==(0))){yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";}
            if (_p_100.hasValue)
            {
                // Expected value is MAX of (P_98 + P_103) minus (P_99 + P_104); e.g. 98 = 5000,
                // 103 = 1000, 99 = 2000 and 104 = 500 pass 3500 to MAX.
                if (!(_p_100 == new NullableDecimal(FieldType.Currency, MAX(P_98 + P_103 - (P_99 + P_104)))))
                {
                    yield return "Pole 100 liczy się samo w oparciu o dane wpisane w pola 98, 99, 103, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }
        /// <summary>
        /// Loss side of the 98/99/103/104 pair, mirroring P_100_Validate.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_101_Validate()
        {
            if (!string.IsNullOrEmpty(_p_101_user) && !_p_101.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Loss in field 101 is refused unless P_100 equals 0.
            if (!EMPTY(P_101) && !(P_100==(0))){yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";}
            if (_p_101.hasValue)
            {
                // Reverse difference with null as the first MAX argument; the numbers from field
                // 100 give MAX(null, -3500).
                if (!(_p_101 == new NullableDecimal(FieldType.Currency, MAX(null, P_99 + P_104 - (P_98 + P_103)))))
                {
                    yield return "Pole 101 liczy się samo w oparciu o dane wpisane w pola 98, 99, 103, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }

        /// <summary>
        /// Parse check, then rejection of a negative P_102_zPIT11.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_102_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_102_zPIT11_user) && !_p_102_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_102_zPIT11 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_102_zPIT11_26.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_102_zPIT11_26_Validate()
        {
            if (!string.IsNullOrEmpty(_p_102_zPIT11_26_user) && !_p_102_zPIT11_26.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_102_zPIT11_26 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_102_zPIT11_E.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_102_zPIT11_E_Validate()
        {
            if (!string.IsNullOrEmpty(_p_102_zPIT11_E_user) && !_p_102_zPIT11_E.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_102_zPIT11_E >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_102_zPIT11_Osobiscie.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_102_zPIT11_Osobiscie_Validate()
        {
            if (!string.IsNullOrEmpty(_p_102_zPIT11_Osobiscie_user) && !_p_102_zPIT11_Osobiscie.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_102_zPIT11_Osobiscie >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// No parse check here, only the non-negative test on P_103.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_103_Validate()
        {
            if (!(P_103 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_103_zPIT11.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_103_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_103_zPIT11_user) && !_p_103_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_103_zPIT11 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_103_zPIT11_26.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_103_zPIT11_26_Validate()
        {
            if (!string.IsNullOrEmpty(_p_103_zPIT11_26_user) && !_p_103_zPIT11_26.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_103_zPIT11_26 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_103_zPIT11_E.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_103_zPIT11_E_Validate()
        {
            if (!string.IsNullOrEmpty(_p_103_zPIT11_E_user) && !_p_103_zPIT11_E.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_103_zPIT11_E >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Validates the exempt part, P_103_zPIT11_Ez, against its own sign and against the total
        /// in P_103_zPIT11_E.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_103_zPIT11_Ez_Validate()
        {
            if (!string.IsNullOrEmpty(_p_103_zPIT11_Ez_user) && !_p_103_zPIT11_Ez.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_103_zPIT11_Ez >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // This runs even after the negative-amount message, so both can appear together. For
            // example, E = 1000 with Ez = 1200 yields this message.
            if (!(P_103_zPIT11_Ez <= P_103_zPIT11_E))
            {
                yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
            }
        }

        /// <summary>
        /// Parse check, then rejection of a negative P_104_zPIT11.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_104_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_104_zPIT11_user) && !_p_104_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_104_zPIT11 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_104_zPIT11_26.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_104_zPIT11_26_Validate()
        {
            if (!string.IsNullOrEmpty(_p_104_zPIT11_26_user) && !_p_104_zPIT11_26.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_104_zPIT11_26 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_104_zPIT11_E.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_104_zPIT11_E_Validate()
        {
            if (!string.IsNullOrEmpty(_p_104_zPIT11_E_user) && !_p_104_zPIT11_E.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_104_zPIT11_E >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 105 gets a sign check and a sum check; both can yield a message in one
        /// enumeration.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_105_Validate()
        {
            if (!string.IsNullOrEmpty(_p_105_user) && !_p_105.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_105 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Field 105 must equal P_105_zPL + P_105_zPITZG; e.g. 2000 and 300 require 2300. An
            // empty field skips this test.
            if (_p_105.hasValue && !(_p_105 == new NullableDecimal(FieldType.Currency, P_105_zPL + P_105_zPITZG)))
            {
                yield return "Wpisana wartość jest inna niż wyliczona";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_105_zPL.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_105_zPL_Validate()
        {
            if (!string.IsNullOrEmpty(_p_105_zPL_user) && !_p_105_zPL.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_105_zPL >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Same structure as P_105_Validate, for field 106 and its two parts.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_106_Validate()
        {
            if (!string.IsNullOrEmpty(_p_106_user) && !_p_106.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_106 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Field 106 must equal P_106_zPL + P_106_zPITZG whenever it holds a value.
            if (_p_106.hasValue && !(_p_106 == new NullableDecimal(FieldType.Currency, P_106_zPL + P_106_zPITZG)))
            {
                yield return "Wpisana wartość jest inna niż wyliczona";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_106_zPL.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_106_zPL_Validate()
        {
            if (!string.IsNullOrEmpty(_p_106_zPL_user) && !_p_106_zPL.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_106_zPL >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        
        /// <summary>
        /// Income side of the pair built from fields 105, 106, 110 and 111.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_107_Validate()
        {
            if (!string.IsNullOrEmpty(_p_107_user) && !_p_107.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Income in field 107 is refused unless P_108 equals 0.
            if (!EMPTY(P_107) && !(P_108==(0))){yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";}
            if (_p_107.hasValue)
            {
                // Expected value is MAX of (P_105 + P_110) minus (P_106 + P_111); e.g. 105 = 4000,
                // 110 = 500, 106 = 1000 and 111 = 200 pass 3300 to MAX.
                if (!(_p_107 == new NullableDecimal(FieldType.Currency, MAX(P_105 + P_110 - (P_106 + P_111)))))
                {
                    yield return "Pole 107 liczy się samo w oparciu o dane wpisane w pola 105, 106, 110, 111. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }
        /// <summary>
        /// Loss side of the 105/106/110/111 pair, mirroring P_107_Validate.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_108_Validate()
        {
            if (!string.IsNullOrEmpty(_p_108_user) && !_p_108.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Loss in field 108 is refused unless P_107 equals 0.
            if (!EMPTY(P_108) && !(P_107==(0))){yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";}
            if (_p_108.hasValue)
            {
                // Reverse difference with null as the first MAX argument; the numbers from field
                // 107 give MAX(null, -3300).
                if (!(_p_108 == new NullableDecimal(FieldType.Currency, MAX(null, P_106 + P_111 - (P_105 + P_110)))))
                {
                    yield return "Pole 108 liczy się samo w oparciu o dane wpisane w pola 105, 106, 110, 111. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }
       
        /// <summary>
        /// Field 109 gets a parse check, a sign check, and a presence rule tied to the amounts in
        /// fields 105, 106, 110 and 111.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_109_Validate()
        {
            if (!string.IsNullOrEmpty(_p_109_user) && !_p_109.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_109 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // If any of fields 105, 106, 110 or 111 is not EMPTY, field 109 must not be EMPTY
            // either. When all four are EMPTY, the third IIF argument, true, lets field 109 stay
            // blank.
            if (!IIF(!EMPTY(P_105) || !EMPTY(P_106) || !EMPTY(P_110) || !EMPTY(P_111), !EMPTY(P_109), true))
            {
                yield return "Uzupełniając przychód lub koszty uzyskania przychodu z praw autorskich lub innych praw, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// Parse check, then rejection of a negative P_110.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_110_Validate()
        {
            if (!string.IsNullOrEmpty(_p_110_user) && !_p_110.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_110 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }


        #endregion Walidacja


    }
}
