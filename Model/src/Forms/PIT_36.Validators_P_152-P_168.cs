/*
 * Field-level validation for fields 152 to 168 of the PIT_36 form: each method is an iterator that
 * yields Polish error messages, or nothing when the field passes. Most numeric validators first
 * stop with one message when typed text failed to parse. The other rules are non-negative range
 * tests, income/loss exclusion between paired fields, empty spouse fields on individual returns,
 * and comparison with a total rebuilt from other fields or from the PIT/B, PIT/Z and PIT/DS
 * attachments. No method assigns to anything, so they can be called in any order. Iterators run
 * only when enumerated, so each result reflects the form at enumeration time.
 */
namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
        /// <summary>
        /// Validates field 152 against the value derived from field 6, 39 and 76 and the PIT/B and
        /// PIT/Z attachments; each yielded string is one error shown to the user, and an empty
        /// sequence means the field passes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_152_Validate()
        {
            // Raw user text that did not parse into a number is reported alone, because the later
            // checks would compare an empty value and add misleading errors.
            if (!string.IsNullOrEmpty(_p_152_user) && !_p_152.hasValue)
            {
                // This test compares two forms of the same field: _p_152_user holds what was typed
                // and _p_152 the parsed value. Only a non-empty _p_152_user whose parse left
                // _p_152 without a value is caught. An empty string, or text that parsed, falls
                // through to the rules below.
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // yield break ends the iterator, so a caller gets exactly one message for this
                // case, however many of the later rules would also have matched.
                yield break;
            }
            // Income and loss are exclusive: a non-empty value here is only accepted when the sum
            // of fields 151 and 154 is exactly zero.
            if (!Common.Forms.APit.EMPTY(P_152) && !(P_151 + P_154 == (Common.Forms.NullableDecimal)decimal.Zero))
            {
                // This rule and the computed-total rule below are separate ifs with no yield break
                // between them. A filled field 152 can therefore yield this message and the total
                // message in that order, when 151 + 154 is non-zero and the entered value also
                // differs from the rebuilt one.
                yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
            }
            // The computed-total comparison runs only when the field holds a parsed value, so an
            // empty field never fails it.
            if (_p_152.hasValue)
            {
                // When PIT/36L is absent and the return is joint or with a deceased spouse, the
                // PIT/Z branch is taken if either of the first two PIT/Z entries has kind Jan;
                // field 39 then picks P_39_m over P_26_m. Otherwise the PIT/B branch is used when
                // PIT/B counts are above zero: the sum of P_33_m plus field 76 minus the PIT/B
                // P_32_m sum, with MAX against null. For example, with a P_33_m sum of 1000, field
                // 76 at 500 and a P_32_m sum of 200, the expected value is 1000 + 300 = 1300. In
                // every other case the expected value is built from null.
                if (_p_152 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(!_form._PIT_36L.Exists && P_6_WspolnieLubZeZmarlym, Common.Forms.APit.IIF(this._PIT_Z[0].P_rodzaj == Common.Forms.Rodzaj.Melsarel || this._PIT_Z[1].P_rodzaj == Common.Forms.Rodzaj.Melsarel, Common.Forms.APit.IIF(P_39, Common.Forms.APit.SUMA<PIT_Z_dummy>(this._PIT_Z, (_PIT_Z) => _PIT_Z.P_39_m), Common.Forms.APit.SUMA<PIT_Z_dummy>(this._PIT_Z, (_PIT_Z) => _PIT_Z.P_26_m)), Common.Forms.APit.IIF(Common.Forms.APit.SUMA<PIT_B_dummy>(this._PIT_B, (_PIT_B) => _PIT_B.P_ILE_M) > (Common.Forms.NullableDecimal)decimal.Zero, Common.Forms.APit.SUMA<PIT_B_dummy>(this._PIT_B, (_PIT_B) => _PIT_B.P_33_m) + Common.Forms.APit.MAX(P_76 - Common.Forms.APit.SUMA<PIT_B_dummy>(this._PIT_B, (_PIT_B) => _PIT_B.P_32_m), null))))))
                {
                    // The outer IIF has only a condition and a value, with no third argument, so
                    // when PIT/36L exists or field 6 is not joint, the expected value is whatever
                    // that two-argument IIF returns. Only indexes 0 and 1 of _PIT_Z are tested for
                    // Rodzaj.Melsarel, while the sums run over the whole _PIT_Z collection. The
                    // PIT/B branch is the third argument of that PIT/Z test, so PIT/B data is not
                    // used whenever either of those two PIT/Z entries matches.
                    yield return "Pole 152 liczy się samo w oparciu o dane wpisane w pola 6, 39, 76 oraz formularz PIT/B (pola 27, 29), PIT/Z (pola 26, 39). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
                }
            }
        }

        /// <summary>
        /// Field 153 must be given once any PIT/B entry of kind Jan exists, and it must stay empty
        /// on an individual return.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_153_Validate()
        {
            // ILE counts PIT/B entries of kind Jan; any count above zero makes an empty advance
            // payment an error.
            if (Common.Forms.APit.ILE<PIT_B_dummy>(_PIT_B, Common.Forms.Rodzaj.Melsarel) > (Common.Forms.NullableDecimal)decimal.Zero && Common.Forms.APit.EMPTY(P_153))
            {
                // The count here comes from ILE with the Rodzaj.Melsarel kind, not from the SUMA
                // of P_ILE_M over _PIT_B that P_152_Validate uses to choose its PIT/B branch.
                yield return "Rozliczając przychody z pozarolniczej działalności gospodarczej, należy podać należną zaliczkę";
            }
            // Take an individual return with at least one counted PIT/B entry. An empty field 153
            // meets the first rule and a filled one meets this rule, so in that combination one of
            // the two messages is always yielded.
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_153))
            {
                // The same E.2 spouse-section text appears again in the validators for 155, 156,
                // 159, 160, 161, 164, 165, 166, 167 and 168. Each copy is guarded by
                // P_6_IndywidualnieLubSamotneMatki and a non-empty field, so a change to the
                // wording has to be made in every copy.
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
        }

        /// <summary>
        /// Validates field 154 against checkbox 37, against loss/income exclusivity and against its
        /// derived PIT/Z value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_154_Validate()
        {
            if (!string.IsNullOrEmpty(_p_154_user) && !_p_154.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // Stopping here keeps the checkbox-37 rule below from comparing a field that holds
                // no parsed number.
                yield break;
            }
            // With checkbox 37 ticked the value must be above zero, and without it the value must
            // equal zero; the message is yielded whenever that pairing does not hold.
            if (!Common.Forms.APit.IIF<bool>(P_37, P_154 > (Common.Forms.NullableDecimal)decimal.Zero, P_154 == (Common.Forms.NullableDecimal)decimal.Zero))
            {
                // IIF<bool> uses P_37 to pick which comparison is required. Both comparisons are
                // evaluated as arguments before IIF runs, and the result is negated, so the
                // message appears when the chosen comparison is false. Example: P_37 ticked with
                // 154 = 0 picks 0 > 0, which is false, so this message is yielded.
                yield return "Pole 154 wypełniają tylko podatnicy, którzy zaznaczyli kwadrat w poz. 37";
            }
            // A non-empty value here requires field 152 to equal zero, which mirrors the rule in
            // P_152_Validate.
            if (!Common.Forms.APit.EMPTY(P_154) && !(P_152 == (Common.Forms.NullableDecimal)decimal.Zero))
            {
                // P_152_Validate applies the mirror condition on P_151 + P_154. If both fields are
                // filled with non-zero values, each validator yields its own exclusion message.
                yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
            }
            if (_p_154.hasValue)
            {
                // The expected value is the sum of PIT/Z P_25_m, but only when checkbox 37 is
                // ticked and the PIT/Z P_ILE_M sum is above zero; otherwise it is built from null.
                if (_p_154 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_37 && Common.Forms.APit.SUMA<PIT_Z_dummy>(this._PIT_Z, (_PIT_Z) => _PIT_Z.P_ILE_M) > (Common.Forms.NullableDecimal)decimal.Zero, Common.Forms.APit.SUMA<PIT_Z_dummy>(this._PIT_Z, (_PIT_Z) => _PIT_Z.P_25_m))))
                {
                    // The gate sums P_ILE_M over _PIT_Z, while the value summed for the expected
                    // total is P_25_m. A ticked P_37 with a P_ILE_M sum of zero therefore lands in
                    // the same two-argument IIF case as an unticked box. Example: P_37 ticked,
                    // P_ILE_M sum 2, and P_25_m entries 400 and 100 give an expected 500.
                    yield return "Pole 154 liczy się samo w oparciu o dane wpisane w pole 37 oraz formularz PIT/Z (pola 25). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
                }
            }
        }

        /// <summary>
        /// Validates the P_161_zPIT11 amount with one message for text that did not parse, then the
        /// non-negative range test. It reads only its own field.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_161_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_161_zPIT11_user) && !_p_161_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Written as a negated comparison so that a value the comparison does not accept is
            // also reported; zero passes despite the wording of the message.
            if (!(P_161_zPIT11 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 155 has no parse check. It is gated on the identifier choice in P_2_s and on the
        /// return type. Its value feeds the rebuilt totals in P_157_Validate and P_158_Validate and
        /// the advance-payment trigger in P_159_Validate.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_155_Validate()
        {
            // A non-empty field 155 requires P_2_s to be NIP; an empty field always passes through
            // the true branch.
            if (!Common.Forms.APit.IIF<bool>(!Common.Forms.APit.EMPTY(P_155), P_2_s == Common.Forms.MalzonekCheck.NIP, true))
            {
                // The P_2_s comparison is evaluated even for an empty field 155, but its result is
                // then discarded. Example: 155 = 1000 with P_2_s not equal to MalzonekCheck.NIP
                // yields this message.
                yield return "By móc rozliczyć dochody z działów specjalnych produkcji rolnej, należy wybrać rozliczenie za pomocą NIP";
            }
            // Spouse section E.2 fields must stay empty when the return is individual or for a
            // single mother.
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_155))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
        }

        /// <summary>
        /// The value entered here must equal the sum of P_ILE_M over all PIT/DS attachments, built
        /// with FieldType.Currency rather than Suma.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_155_CzyDS_Validate()
        {
            // P_155_CzyDS is also read as a gate by P_155_PrzychodDS_Validate, so the value
            // checked here affects that validator's expected total too.
            if (!string.IsNullOrEmpty(_p_155_CzyDS_user) && !_p_155_CzyDS.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_155_CzyDS.hasValue)
            {
                // Example: two PIT/DS attachments with P_ILE_M of 1 and 2 give an expected 3. An
                // entered 3 passes and an entered 2 yields the mismatch message. An empty field
                // has no value and skips this comparison.
                if (_p_155_CzyDS != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.SUMA<PIT_DS_dummy>(this._PIT_DS, (_PIT_DS) => _PIT_DS.P_ILE_M)))
                {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Only the parse and range checks apply here, and no other validator above or below reads
        /// P_155_Przychod.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_155_Przychod_Validate()
        {
            if (!string.IsNullOrEmpty(_p_155_Przychod_user) && !_p_155_Przychod.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_155_Przychod >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_155_PrzychodDS_Validate()
        {
            if (!string.IsNullOrEmpty(_p_155_PrzychodDS_user) && !_p_155_PrzychodDS.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (_p_155_PrzychodDS.hasValue)
            {
                // The expected value is the sum of PIT/DS P_25M only when field 155_CzyDS is above
                // zero; otherwise it is built from null.
                if (_p_155_PrzychodDS != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_155_CzyDS > (Common.Forms.NullableDecimal)decimal.Zero, Common.Forms.APit.SUMA<PIT_DS_dummy>(this._PIT_DS, (_PIT_DS) => _PIT_DS.P_25M), null)))
                {
                    // P_155_CzyDS is read through its property, so this result depends on that
                    // field as well as on this one. Example: with P_155_CzyDS at 2 and PIT/DS
                    // P_25M values of 300 and 200, the expected value is 500.
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Field 156 gets only the spouse-section rule here. Its value is subtracted in
        /// P_157_Validate, is the minuend in P_158_Validate, and is one trigger in P_159_Validate.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_156_Validate()
        {
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_156))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_156_KUP_Validate()
        {
            if (!string.IsNullOrEmpty(_p_156_KUP_user) && !_p_156_KUP.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_156_KUP >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_156_KupDS_Validate()
        {
            // Unlike its neighbours, this field has no check for unparsed text before the range
            // test.
            if (!(P_156_KupDS >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_157_Validate()
        {
            if (!string.IsNullOrEmpty(_p_157_user) && !_p_157.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 157 (income) may be filled only while field 158 (loss) equals zero.
            if (!Common.Forms.APit.EMPTY(P_157) && !(P_158 == (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
            }
            if (_p_157.hasValue)
            {
                // The income equals field 155 minus field 156, with MAX against null. For example,
                // 155 = 800 and 156 = 300 gives 500.
                if (_p_157 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_155 - P_156, null)))
                {
                    // P_158_Validate uses P_156 - P_155, the negation of the difference here. For
                    // 155 = 800 and 156 = 300 the operand is 500 in this method and −500 there.
                    yield return "Pole 157 liczy się samo w oparciu o dane wpisane w pola 155, 156. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_158_Validate()
        {
            if (!string.IsNullOrEmpty(_p_158_user) && !_p_158.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // This is the mirror of the exclusion rule in P_157_Validate. With 157 = 500 and a
            // filled 158, this message is yielded here, whatever P_157_Validate reports for its
            // own field.
            if (!Common.Forms.APit.EMPTY(P_158) && !(P_157 == (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
            }
            if (_p_158.hasValue)
            {
                // The loss is the mirror of field 157: MAX of null and field 156 minus field 155.
                // For example, 155 = 300 and 156 = 800 gives 500.
                if (_p_158 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_156 - P_155)))
                {
                    yield return "Pole 158 liczy się samo w oparciu o dane wpisane w pola 155, 156. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }

        /// <summary>
        /// An advance payment is required either when field 155 or field 156 is positive or when a
        /// PIT/DS entry of kind Jan exists. Both conditions can yield the same message twice.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_159_Validate()
        {
            // Each field is compared with zero on its own and the two results are joined with ||.
            // A positive value in either one, for example 155 = 0 and 156 = 200, therefore
            // requires field 159.
            if (P_155 > (Common.Forms.NullableDecimal)decimal.Zero || P_156 > (Common.Forms.NullableDecimal)decimal.Zero)
            {
                if (Common.Forms.APit.EMPTY(P_159))
                {
                    yield return "Rozliczając przychody z działów specjalnych produkcji rolnej, należy podać należną zaliczkę";
                }
            }
            // This second trigger counts PIT/DS entries of kind Rodzaj.Melsarel with ILE,
            // independently of fields 155 and 156.
            if (Common.Forms.APit.ILE<PIT_DS_dummy>(_PIT_DS, Common.Forms.Rodzaj.Melsarel) > (Common.Forms.NullableDecimal)decimal.Zero && Common.Forms.APit.EMPTY(P_159))
            {
                yield return "Rozliczając przychody z działów specjalnych produkcji rolnej, należy podać należną zaliczkę";
            }
            // On an individual return with field 155 positive, an empty 159 gets the
            // advance-payment message and a filled one gets this message, so in that combination
            // at least one message is yielded.
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_159))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_160_Validate()
        {
            if (!string.IsNullOrEmpty(_p_160_user) && !_p_160.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_160 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_160))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
            // The entered total must equal P_160_zPIT11 plus P_160_zPITZG; this is checked only
            // when the field parsed.
            if (_p_160.hasValue && _p_160 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_160_zPIT11 + P_160_zPITZG))
            {
                // Example: P_160_zPIT11 = 1200 and P_160_zPITZG = 300 give an expected 1500. An
                // entered 1400 yields this message after any range or spouse-section message above
                // it.
                yield return "Wpisana wartość jest inna niż wyliczona";
            }
        }

        /// <summary>
        /// This amount is one addend of field 160's expected total. After it changes,
        /// P_160_Validate has to be enumerated again to reflect the new sum.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_160_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_160_zPIT11_user) && !_p_160_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_160_zPIT11 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_161_Validate()
        {
            // Field 161 has no check for unparsed text before the range test.
            if (!(P_161 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_161))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
        }

        /// <summary>
        /// The validators for P_161_Kontrakty, P_161_Spoleczne and P_161_Zarzady share one shape: a
        /// parse check, then the non-negative range test. P_161_Validate does not sum them into
        /// field 161.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_161_Kontrakty_Validate()
        {
            if (!string.IsNullOrEmpty(_p_161_Kontrakty_user) && !_p_161_Kontrakty.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_161_Kontrakty >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_161_Spoleczne_Validate()
        {
            if (!string.IsNullOrEmpty(_p_161_Spoleczne_user) && !_p_161_Spoleczne.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_161_Spoleczne >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_161_Zarzady_Validate()
        {
            if (!string.IsNullOrEmpty(_p_161_Zarzady_user) && !_p_161_Zarzady.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_161_Zarzady >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_162_Validate()
        {
            if (!string.IsNullOrEmpty(_p_162_user) && !_p_162.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // 162 and 163 are the second income/loss pair. As with 157 and 158, each may be filled
            // only while the other equals zero.
            if (!Common.Forms.APit.EMPTY(P_162) && !(P_163 == (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
            }
            if (_p_162.hasValue)
            {
                // The income is fields 160 + 165 minus fields 161 + 166, with MAX against null.
                // For example, (1000 + 200) − (300 + 100) gives 800.
                if (_p_162 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_160 + P_165 - (P_161 + P_166), null)))
                {
                    // Fields 160 and 165 are added and fields 161 and 166 are subtracted. The
                    // brackets make 161 + 166 subtracted as a whole: 500 + 0 − (200 + 100) gives
                    // 200, where 500 − 200 + 100 without them would give 400.
                    yield return "Pole 162 liczy się samo w oparciu o dane wpisane w pola 160, 161, 165, 166. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_163_Validate()
        {
            if (!string.IsNullOrEmpty(_p_163_user) && !_p_163.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!Common.Forms.APit.EMPTY(P_163) && !(P_162 == (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
            }
            if (_p_163.hasValue)
            {
                // The loss mirrors field 162: fields 161 + 166 minus fields 160 + 165, with MAX of
                // null first.
                if (_p_163 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_161 + P_166 - (P_160 + P_165))))
                {
                    // Example: 161 = 500, 166 = 100, 160 = 300 and 165 = 100 give an operand of
                    // 600 − 400 = 200 here, while P_162_Validate gets −200 from the same inputs.
                    yield return "Pole 163 liczy się samo w oparciu o dane wpisane w pola 160, 161, 165, 166. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }

        /// <summary>
        /// Field 164 gets only the spouse-section rule. Each of the P_164_zPIT11 validators below
        /// has only parse and range checks, and no rule here ties their amounts to field 164.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_164_Validate()
        {
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_164))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_164_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_164_zPIT11_user) && !_p_164_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_164_zPIT11 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_164_zPIT11_26_Validate()
        {
            if (!string.IsNullOrEmpty(_p_164_zPIT11_26_user) && !_p_164_zPIT11_26.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_164_zPIT11_26 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_164_zPIT11_E_Validate()
        {
            if (!string.IsNullOrEmpty(_p_164_zPIT11_E_user) && !_p_164_zPIT11_E.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_164_zPIT11_E >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_164_zPIT11_Osobiscie_Validate()
        {
            if (!string.IsNullOrEmpty(_p_164_zPIT11_Osobiscie_user) && !_p_164_zPIT11_Osobiscie.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_164_zPIT11_Osobiscie >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_165_Validate()
        {
            // Field 165 has no check for unparsed text before the range test.
            if (!(P_165 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_165))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_165_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_165_zPIT11_user) && !_p_165_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_165_zPIT11 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_165_zPIT11_26_Validate()
        {
            if (!string.IsNullOrEmpty(_p_165_zPIT11_26_user) && !_p_165_zPIT11_26.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_165_zPIT11_26 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_165_zPIT11_E_Validate()
        {
            if (!string.IsNullOrEmpty(_p_165_zPIT11_E_user) && !_p_165_zPIT11_E.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_165_zPIT11_E >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_165_zPIT11_Ez_Validate()
        {
            if (!string.IsNullOrEmpty(_p_165_zPIT11_Ez_user) && !_p_165_zPIT11_Ez.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_165_zPIT11_Ez >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // The exempt part cannot exceed the whole amount it belongs to, P_165_zPIT11_E.
            if (!(P_165_zPIT11_Ez <= P_165_zPIT11_E))
            {
                // There is no yield break after the range test above. Both messages can therefore
                // appear for one value, and this comparison runs even when the range test failed.
                // Example: Ez = 700 with E = 500 yields only this message.
                yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_166_Validate()
        {
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_166))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_166_zPIT11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_166_zPIT11_user) && !_p_166_zPIT11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_166_zPIT11 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_166_zPIT11_26_Validate()
        {
            if (!string.IsNullOrEmpty(_p_166_zPIT11_26_user) && !_p_166_zPIT11_26.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_166_zPIT11_26 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_166_zPIT11_E_Validate()
        {
            if (!string.IsNullOrEmpty(_p_166_zPIT11_E_user) && !_p_166_zPIT11_E.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_166_zPIT11_E >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 167 combines four rules in sequence: parse, range, spouse section, and the rebuilt
        /// total. Only the parse failure stops the others, so up to three messages can follow one
        /// another.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_167_Validate()
        {
            if (!string.IsNullOrEmpty(_p_167_user) && !_p_167.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_167 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_167))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
            // The entered total must equal P_167_zPL plus P_167_zPITZG.
            if (_p_167.hasValue && _p_167 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_167_zPL + P_167_zPITZG))
            {
                // Example: P_167_zPL = 900 and P_167_zPITZG = 100 give an expected 1000. An empty
                // field 167 has no value and skips this comparison.
                yield return "Wpisana wartość jest inna niż wyliczona";
            }
        }

        /// <summary>
        /// This amount is one addend of the total that P_167_Validate rebuilds, so a change here
        /// alters that validator's result.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_167_zPL_Validate()
        {
            if (!string.IsNullOrEmpty(_p_167_zPL_user) && !_p_167_zPL.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_167_zPL >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        public System.Collections.Generic.IEnumerable<string> P_168_Validate()
        {
            if (!string.IsNullOrEmpty(_p_168_user) && !_p_168.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_168 >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (P_6_IndywidualnieLubSamotneMatki && !Common.Forms.APit.EMPTY(P_168))
            {
                yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";
            }
            // The entered total must equal P_168_zPL plus P_168_zPITZG.
            if (_p_168.hasValue && _p_168 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_168_zPL + P_168_zPITZG))
            {
                // This uses the same sum as field 167 with the 168 fields. For example, P_168_zPL
                // = 250 and P_168_zPITZG = 50 give an expected 300.
                yield return "Wpisana wartość jest inna niż wyliczona";
            }
        }

        /// <summary>
        /// This amount is one addend of the total that P_168_Validate rebuilds. The range test here
        /// runs only when the text parsed or the field is empty.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_168_zPL_Validate()
        {
            if (!string.IsNullOrEmpty(_p_168_zPL_user) && !_p_168_zPL.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_168_zPL >= (Common.Forms.NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

    }
}
