/*
 * Validates the PIT_11 form's fields P_12 to P_79 one field at a time, each method returning a
 * lazily built sequence of Polish messages where an empty sequence means the field passed. The
 * identifier fields go through NipHelper and PeselHelper, the text fields through a length check
 * against their own field metadata, and the date field through a readable-date check. Each amount
 * field first checks that its raw typed text parsed, then applies a sign check, a match against a
 * total built from other fields, or a rule that filling some fields makes this one required. The
 * methods only read form state, and because they are iterators their bodies run only when the
 * result is enumerated, so they reflect the values held at that moment.
 */
using Common.Forms;
using Common.Helpers;
using System;
using System.Collections.Generic;

namespace Model.Forms
{
    public partial class PIT_11 : PIT_11_dummy, IOcrable
    {
        /// <summary>
        /// Returns at most one message for the NIP field. Nothing is reported when the field is
        /// null or empty.
        /// </summary>
        public IEnumerable<string> P_12_NIP_Validate()
        {
            // A null or empty NIP skips both this block and the helper check below, so the method
            // then yields nothing at all.
            if (!String.IsNullOrEmpty(this.P_12_NIP))
            {
                // These repeated-digit numbers are rejected before the checksum runs, and yield
                // break stops the checksum message from appearing as well.
                if (this.P_12_NIP == "0000000000" || this.P_12_NIP == "1111111111" || this.P_12_NIP == "9999999999")
                {
                    // The message tells the user that the digits typed into the NIP field may be
                    // treated as an error and that the proper NIP or PESEL number should be given
                    // instead.
                    yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
                    yield break;
                }
            }
            // Runs only when the sentinel check above has not already ended the sequence. An empty
            // NIP is allowed here.
            if (!String.IsNullOrEmpty(this.P_12_NIP) && !NipHelper.IsValid(this.P_12_NIP))
            {
                // Reached for any non-empty NIP other than the three listed values that
                // NipHelper.IsValid rejects, so this method yields at most one message in total.
                yield return "Podany numer NIP jest nieprawidłowy";
                yield break;
            }
        }
        /// <summary>
        /// An empty PESEL is accepted. Only a filled value goes through the PESEL helper check.
        /// </summary>
        public IEnumerable<string> P_12_PESEL_Validate()
        {
            // The && short-circuits, so PeselHelper.IsValid is only ever called with a non-empty
            // string and never sees null.
            if (!String.IsNullOrEmpty(this.P_12_PESEL) && !PeselHelper.IsValid(this.P_12_PESEL))
            {
                // The message says the given PESEL number is invalid, and it is the only message
                // this method can produce.
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
        }
        /// <summary>
        /// This is a length check against the field's configured limit. When no MaxLength is set,
        /// any length is accepted, and an empty value is never checked.
        /// </summary>
        public IEnumerable<string> P_13_Validate()
        {
            if (!String.IsNullOrEmpty(this.P_13))
            {
                // The limit comes from the field's metadata rather than a constant, so changing
                // the metadata changes this rule.
                if (_field_p_13.MaxLength.HasValue)
                {
                    // Length counts string characters, so with a MaxLength of 3 the value "abcd"
                    // (length 4) fails and "abc" (length 3) passes, because the test is strictly
                    // greater than.
                    if (this.P_13.Length > _field_p_13.MaxLength.Value)
                    {
                        // The number shown to the user is read from the same MaxLength value that
                        // was tested, so the message always states the limit that was actually
                        // applied.
                        yield return "Pole nie może zawierać więcej niż " + _field_p_13.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// Same length rule as P_13, but it reads _field_p_14's metadata, so each text field has
        /// its own independent limit and a missing limit here turns off only this field's check.
        /// </summary>
        public IEnumerable<string> P_14_Validate()
        {
            if (!String.IsNullOrEmpty(this.P_14))
            {
                if (_field_p_14.MaxLength.HasValue)
                {
                    if (this.P_14.Length > _field_p_14.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_14.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// Same length rule again, driven by _field_p_15's MaxLength and producing at most one
        /// message.
        /// </summary>
        public IEnumerable<string> P_15_Validate()
        {
            if (!String.IsNullOrEmpty(this.P_15))
            {
                if (_field_p_15.MaxLength.HasValue)
                {
                    if (this.P_15.Length > _field_p_15.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_15.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// Validates only that a filled date is readable. An empty date produces no message.
        /// </summary>
        public IEnumerable<string> P_18_Validate()
        {
            // The raw text is kept separately from the parsed value. Text that is present but did
            // not parse into a date is reported, while an empty field passes.
            if (!String.IsNullOrEmpty(_p_18.text) && (!_p_18.hasValue))
            {
                // The message asks the user to enter the date again because the one entered is not
                // a valid date, and it is the only outcome besides an empty sequence.
                yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                yield break;
            }
        }
        /// <summary>
        /// Length check for the P_26_poczta text field, using its own metadata limit in the same
        /// way as P_13.
        /// </summary>
        public IEnumerable<string> P_26_poczta_Validate()
        {
            if (!String.IsNullOrEmpty(this.P_26_poczta))
            {
                if (_field_p_26_poczta.MaxLength.HasValue)
                {
                    if (this.P_26_poczta.Length > _field_p_26_poczta.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_26_poczta.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// Length check for P_28, which skips null or empty values and fields without a MaxLength.
        /// </summary>
        public IEnumerable<string> P_28_Validate()
        {
            if (!String.IsNullOrEmpty(this.P_28))
            {
                if (_field_p_28.MaxLength.HasValue)
                {
                    if (this.P_28.Length > _field_p_28.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_28.MaxLength.Value.ToString() + " znaków";
                        yield break;
                    }
                }
            }
        }
        /// <summary>
        /// This method follows the pattern used by every amount field. First it checks that the raw
        /// user text parsed, then that the value is not negative. Both checks can report at most
        /// one message each.
        /// </summary>
        public IEnumerable<string> P_29_Validate()
        {
            // Text typed into the field that did not parse into a number is reported. yield break
            // then skips the sign check, because the parsed value is not usable.
            if (!String.IsNullOrEmpty(this._p_29_user) && (!_p_29.hasValue))
            {
                // The message says the typed number is not valid and asks for it to be entered
                // again. Because _p_29_user holds the raw text, a field that was never typed into
                // passes this step even when _p_29 has no value.
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // The comparison is written with a negation, so any value that fails ">= 0" produces
            // the message. Zero passes.
            if (!(P_29 >= 0))
            {
                // With the parse failure handled by yield break above, P_29 yields at most one
                // message, either the parse message or this one. P_29 is also added into field
                // 31's total and its entry makes field 33 required.
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse-then-sign check for P_30. P_30 is subtracted in field 31's total, and filling it
        /// makes field 33 required.
        /// </summary>
        public IEnumerable<string> P_30_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_30_user) && (!_p_30.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_30 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// This method checks the computed total for field 31. It has no sign check, so a negative
        /// total is accepted as long as it matches the sum.
        /// </summary>
        public IEnumerable<string> P_31_Validate()
        {
            // A parse failure ends the sequence here, so a field 31 whose text did not parse is
            // never compared against the total.
            if (!String.IsNullOrEmpty(this._p_31_user) && (!_p_31.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 31 is a derived total that must equal P_29 + P_34 - (P_30 + P_35). For
            // example, 1000 + 200 - (300 + 50) gives 850. A typed value that differs fails, but an
            // empty field 31 is never checked.
            if (_p_31.hasValue && (_p_31 != new NullableDecimal(FieldType.Currency, P_29 + P_34 - (P_30 + P_35))))
            {
                // The message tells the user that field 31 is worked out from fields 29, 30, 34
                // and 35 and asks them to fill those fields first.
                yield return "Pole 31 liczy się samo w oparciu o dane wpisane w pola 29, 30, 34, 35. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Plain parse-then-sign check. No other validator in this file reads P_32.
        /// </summary>
        public IEnumerable<string> P_32_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_32_user) && (!_p_32.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_32 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 33 may report both the sign message and the required-field message in the same
        /// pass, because neither check ends the sequence.
        /// </summary>
        public IEnumerable<string> P_33_Validate()
        {
            // A parse failure yields this one message and ends the sequence, which also skips the
            // sign check and the required-field rule below.
            if (!String.IsNullOrEmpty(this._p_33_user) && (!_p_33.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Because the iterator is lazy, a caller that stops at the first message (for example
            // with First()) sees only this sign message even when the required-field rule below
            // would also fail.
            if (!(P_33 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // When any of fields 29, 30, 34 or 35 is filled, field 33 must be filled too. When
            // none of them is filled, IIF yields true and nothing is reported. A zero counts as an
            // entry only if EMPTY treats zero as filled, which is why the message asks the user to
            // type 0.
            if (!(APit.IIF((!APit.EMPTY(P_29)) || (!APit.EMPTY(P_30)) || (!APit.EMPTY(P_34)) || (!APit.EMPTY(P_35)), !APit.EMPTY(P_33), true)))
            {
                // The message says that filling fields 29, 30, 34 or 35 means field 33 must be
                // filled too, and that 0 should be entered if the payer did not collect the
                // advance.
                yield return "Uzupełniając pola 29. 30, 34 lub 35, należy uzupełnić również pole 33. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_34 is added into field 31's total and its entry makes field 33 required, besides the
        /// parse-then-sign check here.
        /// </summary>
        public IEnumerable<string> P_34_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_34_user) && (!_p_34.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_34 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_35 is subtracted in field 31's total and its entry makes field 33 required.
        /// </summary>
        public IEnumerable<string> P_35_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_35_user) && (!_p_35.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_35 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 36 follows the same parse-then-sign pattern used by the other amount fields.
        /// </summary>
        public IEnumerable<string> P_36_Validate()
        {
            // P_36 is added into field 38's total and filling it makes field 40 required.
            if (!String.IsNullOrEmpty(this._p_36_user) && (!_p_36.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_36 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_37 is subtracted in field 38's total and filling it makes field 40 required.
        /// </summary>
        public IEnumerable<string> P_37_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_37_user) && (!_p_37.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_37 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check for the computed field 38. It has no sign check, so a negative value passes
        /// as long as it equals the total.
        /// </summary>
        public IEnumerable<string> P_38_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_38_user) && (!_p_38.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 38 must equal P_36 + P_41 - (P_37 + P_42). For example, 500 + 100 - (200 + 0)
            // gives 400. The check runs only when field 38 holds a parsed value.
            if (_p_38.hasValue && (_p_38 != new NullableDecimal(FieldType.Currency, P_36 + P_41 - (P_37 + P_42))))
            {
                // The message says field 38 is worked out from fields 36, 37, 41 and 42 and asks
                // the user to fill those fields first.
                yield return "Pole 38 liczy się samo w oparciu o dane wpisane w pola 36, 37, 41, 42. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Plain parse-then-sign check. No other validator in this file reads P_39.
        /// </summary>
        public IEnumerable<string> P_39_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_39_user) && (!_p_39.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_39 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 40 can yield the sign message and the required-field message together, as field 33
        /// does. Only a parse failure stops it early.
        /// </summary>
        public IEnumerable<string> P_40_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_40_user) && (!_p_40.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_40 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Filling any of fields 36, 37, 41 or 42 makes field 40 required. With all of them
            // empty, the rule is satisfied.
            if (!(APit.IIF((!APit.EMPTY(P_36)) || (!APit.EMPTY(P_37)) || (!APit.EMPTY(P_41)) || (!APit.EMPTY(P_42)), !APit.EMPTY(P_40), true)))
            {
                // The message says filling field 36, 37, 41 or 42 means field 40 must be filled
                // too, and 0 should be entered if no advance was collected.
                yield return "Uzupełniając pole 36, 37, 41 lub 42, należy uzupełnić również pole 40. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_41 is added into field 38's total and filling it makes field 40 required.
        /// </summary>
        public IEnumerable<string> P_41_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_41_user) && (!_p_41.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_41 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_42 is subtracted in field 38's total and filling it makes field 40 required.
        /// </summary>
        public IEnumerable<string> P_42_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_42_user) && (!_p_42.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_42 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_43 is added into field 45's total and filling it makes field 47 required.
        /// </summary>
        public IEnumerable<string> P_43_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_43_user) && (!_p_43.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_43 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_44 is subtracted in field 45's total and filling it makes field 47 required.
        /// </summary>
        public IEnumerable<string> P_44_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_44_user) && (!_p_44.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_44 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check for the computed field 45, which has no sign check of its own.
        /// </summary>
        public IEnumerable<string> P_45_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_45_user) && (!_p_45.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 45 must equal P_43 + P_48 - (P_44 + P_49). For example, 700 + 0 - (100 + 100)
            // gives 500.
            if (_p_45.hasValue && (_p_45 != new NullableDecimal(FieldType.Currency, P_43 + P_48 - (P_44 + P_49))))
            {
                // The message says field 45 is worked out from fields 43, 44, 48 and 49 and asks
                // for those to be filled first.
                yield return "Pole 45 liczy się samo w oparciu o dane wpisane w pola 43, 44, 48, 49. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Plain parse-then-sign check. No other validator in this file reads P_46.
        /// </summary>
        public IEnumerable<string> P_46_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_46_user) && (!_p_46.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_46 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 47 runs the parse, sign and required-field checks. Only the parse failure ends the
        /// sequence, so up to two messages can come out.
        /// </summary>
        public IEnumerable<string> P_47_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_47_user) && (!_p_47.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_47 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Filling any of fields 43, 44, 48 or 49 makes field 47 required.
            if (!(APit.IIF((!APit.EMPTY(P_43)) || (!APit.EMPTY(P_44)) || (!APit.EMPTY(P_48)) || (!APit.EMPTY(P_49)), !APit.EMPTY(P_47), true)))
            {
                // The message says filling field 43, 44, 48 or 49 means field 47 must be filled
                // too, and 0 should be entered if no advance was collected.
                yield return "Uzupełniając pole 43, 44, 48 lub 49, należy uzupełnić również pole 47. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_48 is added into field 45's total and filling it makes field 47 required.
        /// </summary>
        public IEnumerable<string> P_48_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_48_user) && (!_p_48.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_48 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_49 is subtracted in field 45's total and filling it makes field 47 required.
        /// </summary>
        public IEnumerable<string> P_49_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_49_user) && (!_p_49.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_49 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// No parse check is made for field 50, only the sign check. The same holds for fields 52
        /// and 53.
        /// </summary>
        public IEnumerable<string> P_50_Validate()
        {
            // P_50 is tested for its sign without any look at what the user typed, and filling it
            // makes field 53 required.
            if (!(P_50 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Sign check only. P_52 takes part in no total or required-field rule in this file.
        /// </summary>
        public IEnumerable<string> P_52_Validate()
        {
            if (!(P_52 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Without a parse check, field 53 can yield both the sign message and the required-field
        /// message on any run.
        /// </summary>
        public IEnumerable<string> P_53_Validate()
        {
            if (!(P_53 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Only field 50 triggers the requirement for field 53. Field 52 plays no part in this
            // rule.
            if (!(APit.IIF((!APit.EMPTY(P_50)), !APit.EMPTY(P_53), true)))
            {
                // The message says filling field 50 means field 53 must be filled too, and 0
                // should be entered if no advance was collected.
                yield return "Uzupełniając pole 50, należy uzupełnić również pole 53. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_54 is added into field 56's value and filling it makes field 57 required.
        /// </summary>
        public IEnumerable<string> P_54_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_54_user) && (!_p_54.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_54 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_55 is subtracted in field 56's value and filling it makes field 57 required.
        /// </summary>
        public IEnumerable<string> P_55_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_55_user) && (!_p_55.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_55 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check for the computed field 56. A parse failure ends the sequence before the
        /// comparison.
        /// </summary>
        public IEnumerable<string> P_56_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_56_user) && (!_p_56.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 56 must equal P_54 - P_55. For example, 5000 - 1000 gives 4000. The result may
            // be negative, because this field has no sign check.
            if (_p_56.hasValue && (_p_56 != new NullableDecimal(FieldType.Currency, P_54 - P_55)))
            {
                // The message says field 56 is worked out from fields 54 and 55 and asks for those
                // to be filled first.
                yield return "Pole 56 liczy się samo w oparciu o dane wpisane w pola 54, 55. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Parse, sign and required-field checks for field 57, which can yield up to two messages
        /// after a successful parse.
        /// </summary>
        public IEnumerable<string> P_57_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_57_user) && (!_p_57.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_57 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Filling either field 54 or field 55 makes field 57 required.
            if (!(APit.IIF((!APit.EMPTY(P_54)) || (!APit.EMPTY(P_55)), !APit.EMPTY(P_57), true)))
            {
                // The message says filling field 54 or 55 means field 57 must be filled too, and 0
                // should be entered if no advance was collected.
                yield return "Uzupełniając pole 54 lub 55, należy uzupełnić również pole 57. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_58 is added into field 60's value and filling it makes field 61 required.
        /// </summary>
        public IEnumerable<string> P_58_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_58_user) && (!_p_58.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_58 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_59 is subtracted in field 60's value and filling it makes field 61 required.
        /// </summary>
        public IEnumerable<string> P_59_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_59_user) && (!_p_59.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_59 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check for the computed field 60, which has no sign check, so 500 - 3000 giving
        /// -2500 is accepted when typed exactly.
        /// </summary>
        public IEnumerable<string> P_60_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_60_user) && (!_p_60.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 60 must equal P_58 - P_59. For example, 3000 - 500 gives 2500.
            if (_p_60.hasValue && (_p_60 != new NullableDecimal(FieldType.Currency, P_58 - P_59)))
            {
                yield return "Pole 60 liczy się samo w oparciu o dane wpisane w pola 58, 59. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 61 follows the same three-step pattern as field 57, with fields 58 and 59 as
        /// triggers.
        /// </summary>
        public IEnumerable<string> P_61_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_61_user) && (!_p_61.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_61 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Filling either field 58 or field 59 makes field 61 required.
            if (!(APit.IIF((!APit.EMPTY(P_58)) || (!APit.EMPTY(P_59)), !APit.EMPTY(P_61), true)))
            {
                yield return "Uzupełniając pola 58 lub 59, należy uzupełnić również pole 61. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_62 is added into field 64's value and filling it makes field 65 required.
        /// </summary>
        public IEnumerable<string> P_62_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_62_user) && (!_p_62.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_62 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_63 is subtracted in field 64's value and filling it makes field 65 required.
        /// </summary>
        public IEnumerable<string> P_63_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_63_user) && (!_p_63.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_63 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check for the computed field 64. An empty field 64 skips the comparison because
        /// _p_64.hasValue is false.
        /// </summary>
        public IEnumerable<string> P_64_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_64_user) && (!_p_64.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 64 must equal P_62 - P_63. For example, 1200 - 200 gives 1000.
            if (_p_64.hasValue && (_p_64 != new NullableDecimal(FieldType.Currency, P_62 - P_63)))
            {
                yield return "Pole 64 liczy się samo w oparciu o dane wpisane w pola 62, 63. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 65 follows the same three-step pattern, with fields 62 and 63 as triggers.
        /// </summary>
        public IEnumerable<string> P_65_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_65_user) && (!_p_65.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_65 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Filling either field 62 or field 63 makes field 65 required.
            if (!(APit.IIF((!APit.EMPTY(P_62)) || (!APit.EMPTY(P_63)), !APit.EMPTY(P_65), true)))
            {
                yield return "Uzupełniając pola 62 lub 63, należy uzupełnić również pole 65. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_66 is added into field 68's value and filling it makes field 69 required.
        /// </summary>
        public IEnumerable<string> P_66_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_66_user) && (!_p_66.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_66 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_67 is subtracted in field 68's value and filling it makes field 69 required.
        /// </summary>
        public IEnumerable<string> P_67_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_67_user) && (!_p_67.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_67 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check for the computed field 68, which has no sign check.
        /// </summary>
        public IEnumerable<string> P_68_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_68_user) && (!_p_68.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 68 must equal P_66 - P_67. For example, 900 - 100 gives 800.
            if (_p_68.hasValue && (_p_68 != new NullableDecimal(FieldType.Currency, P_66 - P_67)))
            {
                yield return "Pole 68 liczy się samo w oparciu o dane wpisane w pola 66, 67. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 69 follows the same three-step pattern, with fields 66 and 67 as triggers.
        /// </summary>
        public IEnumerable<string> P_69_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_69_user) && (!_p_69.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_69 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Filling either field 66 or field 67 makes field 69 required.
            if (!(APit.IIF((!APit.EMPTY(P_66)) || (!APit.EMPTY(P_67)), !APit.EMPTY(P_69), true)))
            {
                yield return "Uzupełniając pola 66 lub 67, należy uzupełnić również pole 69. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_70 is the base of field 71's value and filling it makes field 72 required.
        /// </summary>
        public IEnumerable<string> P_70_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_70_user) && (!_p_70.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_70 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Parse check for the computed field 71. Unlike the other totals it takes three inputs
        /// with one subtraction, P_70 + P_73 - P_74.
        /// </summary>
        public IEnumerable<string> P_71_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_71_user) && (!_p_71.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 71 adds field 73 and subtracts field 74. For example, 800 + 100 - 50 gives
            // 850.
            if (_p_71.hasValue && (_p_71 != new NullableDecimal(FieldType.Currency, P_70 + P_73 - P_74)))
            {
                // The message says field 71 is worked out from fields 70, 73 and 74 and asks for
                // those to be filled first.
                yield return "Pole 71 liczy się samo w oparciu o dane wpisane w pola 70, 73, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }
        /// <summary>
        /// Field 72 can yield both the sign message and the required-field message, because only a
        /// parse failure ends its sequence.
        /// </summary>
        public IEnumerable<string> P_72_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_72_user) && (!_p_72.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_72 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Filling any of fields 70, 73 or 74 makes field 72 required.
            if (!(APit.IIF((!APit.EMPTY(P_70)) || (!APit.EMPTY(P_73)) || (!APit.EMPTY(P_74)), !APit.EMPTY(P_72), true)))
            {
                // The message says filling field 70, 73 or 74 means field 72 must be filled too,
                // and 0 should be entered if no advance was collected.
                yield return "Uzupełniając pola 70, 73 lub 74, należy uzupełnić również pole 72. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_73 is added into field 71's value and filling it makes field 72 required.
        /// </summary>
        public IEnumerable<string> P_73_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_73_user) && (!_p_73.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_73 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 74 is subtracted in field 71 and also triggers the requirement on field 72.
        /// </summary>
        public IEnumerable<string> P_74_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_74_user) && (!_p_74.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_74 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// P_75 is mirrored by field 76 and filling it makes field 77 required.
        /// </summary>
        public IEnumerable<string> P_75_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_75_user) && (!_p_75.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_75 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Field 76 has no sign check of its own, so it accepts exactly what P_75 holds, including
        /// a value that P_75's own sign check reports.
        /// </summary>
        public IEnumerable<string> P_76_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_76_user) && (!_p_76.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 76 is a plain copy of field 75, so any typed value that differs from P_75
            // fails.
            if (_p_76.hasValue && (_p_76 != new NullableDecimal(FieldType.Currency, P_75)))
            {
                // The message says field 76 is worked out from field 75 and asks for that field to
                // be filled first.
                yield return "Pole 76 liczy się samo w oparciu o dane wpisane w pole 75. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
            }
        }
        /// <summary>
        /// Field 77 follows the three-step pattern, with field 75 as the only trigger.
        /// </summary>
        public IEnumerable<string> P_77_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_77_user) && (!_p_77.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_77 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Filling field 75 makes field 77 required.
            if (!(APit.IIF((!APit.EMPTY(P_75)), !APit.EMPTY(P_77), true)))
            {
                // The message says filling field 75 means field 77 must be filled too, and 0
                // should be entered if no advance was collected.
                yield return "Uzupełniając pole 75, należy uzupełnić również pole 77. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
            }
        }
        /// <summary>
        /// P_78 is mirrored by field 79. No required-field rule in this file uses it as a trigger.
        /// </summary>
        public IEnumerable<string> P_78_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_78_user) && (!_p_78.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_78 >= 0))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }
        /// <summary>
        /// Like field 76, field 79 has no sign check and passes whenever it is empty or matches
        /// P_78 under NullableDecimal's != operator.
        /// </summary>
        public IEnumerable<string> P_79_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_79_user) && (!_p_79.hasValue))
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Field 79 must equal P_78 exactly.
            if (_p_79.hasValue && (_p_79 != new NullableDecimal(FieldType.Currency, P_78)))
            {
                yield return "Pole 79 liczy się samo w oparciu o dane wpisane w pole 78. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
            }
        }
    }
}
