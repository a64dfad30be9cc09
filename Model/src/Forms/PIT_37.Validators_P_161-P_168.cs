/*
 * Validates a run of fields on a tax form's partial class. Each public method is a lazy iterator
 * that yields user-facing error messages for one property, and an empty sequence means the field
 * is valid. Text fields are first checked against the MaxLength from their FieldDisplay
 * descriptor. Numeric fields are first checked for raw user text that did not parse. Cross-field
 * rules tie the spouse data, account-owner flags, IBAN and SWIFT fields together, so one field's
 * messages can change when another field is edited. The validators only read instance state.
 * Because they are iterators, nothing runs until enumerated, and each enumeration reads the
 * current values.
 */
using Common;
using Common.Forms;
using Common.Helpers;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using Model;
using System.Linq.Expressions;

namespace Model.Forms
{

    public partial class PIT_37
    {
#nullable disable
        #region ValP_161

        /// <summary>
        /// The required test below reduces to P_159_2 &amp;&amp; EMPTY(P_161), so the field is
        /// mandatory only while that flag is set. Example: P_159_2 true with P_161 empty yields one
        /// message, and P_159_2 false yields none.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_161_Validate()
        {

            FieldDisplay _field;
            // The assignment to _field sits inside the condition, so the descriptor is read only
            // for a non-empty value. A null MaxLength means no length limit is applied.
            if (!string.IsNullOrEmpty(P_161) && (_field = _field_p_161).MaxLength is not null) 
            {
                if (P_161.Length > _field.MaxLength) 
                {
                    yield return "Pole nie może zawierać więcej niż " + _field.MaxLength.Value.ToString() + " znaków";
                    // Stopping here means an over-long value reports only the length message and
                    // never reaches the rules below.
                    yield break;
                }
            }

            if (!((!P_159_2 || ! EMPTY(P_161))))
            {
                yield return "Powyższe pole wymaga uzupełnienia";
            }
            
        }

        #endregion

        #region ValP_161_DaneMalzonka

        public System.Collections.Generic.IEnumerable<string> P_161_DaneMalzonka_Validate()
        {

            FieldDisplay _field;
            if (!string.IsNullOrEmpty(P_161_DaneMalzonka) && (_field = _field_p_161_DaneMalzonka).MaxLength is not null) 
            {
                if (P_161_DaneMalzonka.Length > _field.MaxLength) 
                {
                    yield return "Pole nie może zawierać więcej niż " + _field.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }

            // Same shape as P_161_Validate, but the requirement is switched on by
            // P_159_MalzonekInne instead of P_159_2.
            if (!((!P_159_MalzonekInne || ! EMPTY(P_161_DaneMalzonka))))
            {
                yield return "Należy wpisać dane małżonka";
            }
            
        }

        #endregion

        #region ValP_161_KwotaB1malzonka

        public System.Collections.Generic.IEnumerable<string> P_161_KwotaB1malzonka_Validate()
        {

            // The _user field holds the raw typed text, and hasValue on the backing value shows
            // whether it parsed. Text such as "12,a" is non-empty but unparsed, so only the parse
            // message is yielded.
            if (!string.IsNullOrEmpty(_p_161_KwotaB1malzonka_user) && ! _p_161_KwotaB1malzonka.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            

            if (!((P_161_KwotaB1malzonka >= ((NullableDecimal)(0)))))
            {
                yield return "Kwota powinna być większa od 0";
            }
            

            // At least one of the three spouse amounts must be positive. The rule lives only in
            // this validator, so the message is attached to the B1 field even when B3 or C2 is the
            // one left empty. Example: B1 = 0, B3 = 0, C2 = 150 passes.
            if (!((P_161_KwotaB1malzonka > ((NullableDecimal)(0))) || P_161_KwotaB3malzonka > ((NullableDecimal)(0)) || P_161_KwotaC2malzonka > ((NullableDecimal)(0))))
            {
                yield return "Należy uzupełnić jedno z pól";
            }
            
        }

        #endregion

        #region ValP_161_KwotaB3malzonka

        public System.Collections.Generic.IEnumerable<string> P_161_KwotaB3malzonka_Validate()
        {

            // Same parse-then-sign pattern as the B1 amount, without the one-of-three rule.
            if (!string.IsNullOrEmpty(_p_161_KwotaB3malzonka_user) && ! _p_161_KwotaB3malzonka.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            

            if (!((P_161_KwotaB3malzonka >= ((NullableDecimal)(0)))))
            {
                yield return "Kwota powinna być większa od 0";
            }
            
        }

        #endregion

        #region ValP_161_KwotaC2malzonka

        public System.Collections.Generic.IEnumerable<string> P_161_KwotaC2malzonka_Validate()
        {

            // Same parse-then-sign pattern as the B1 amount, without the one-of-three rule.
            if (!string.IsNullOrEmpty(_p_161_KwotaC2malzonka_user) && ! _p_161_KwotaC2malzonka.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            

            if (!((P_161_KwotaC2malzonka >= ((NullableDecimal)(0)))))
            {
                yield return "Kwota powinna być większa od 0";
            }
            
        }

        #endregion

        #region ValP_162_2

        public System.Collections.Generic.IEnumerable<string> P_162_2_Validate()
        {

            // The message appears only when P_162_2 is set while P_9 is anything other than
            // SposobZlozenia.Wspolnie.
            if (!((P_9 == SposobZlozenia.Wspolnie || !P_162_2)))
            {
                yield return "Wskazanie rachunku którego posiadaczem (współposiadaczem) jest tylko małżonek jest możliwe tylko w przypadku rozliczenia wspólnie z małżonkiem";
            }
            
        }

        #endregion

        #region ValP_163A

        public System.Collections.Generic.IEnumerable<string> P_163A_Validate()
        {

            FieldDisplay _field;
            if (!string.IsNullOrEmpty(P_163A) && (_field = _field_p_163A).MaxLength is not null) 
            {
                if (P_163A.Length > _field.MaxLength) 
                {
                    yield return "Pole nie może zawierać więcej niż " + _field.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
            
        }

        #endregion

        #region ValP_164

        public System.Collections.Generic.IEnumerable<string> P_164_Validate()
        {

            FieldDisplay _field;
            if (!string.IsNullOrEmpty(P_164) && (_field = _field_p_164).MaxLength is not null) 
            {
                if (P_164.Length > _field.MaxLength) 
                {
                    yield return "Pole nie może zawierać więcej niż " + _field.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }

            // An empty currency code is accepted here. A non-empty value must pass
            // JEST_KOD_WALUTY.
            if (! ((EMPTY(P_164) || JEST_KOD_WALUTY(P_164))))
            {
                yield return "Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN";
            }
            
        }

        #endregion

        #region ValP_164_Waluta

        public System.Collections.Generic.IEnumerable<string> P_164_Waluta_Validate()
        {

            FieldDisplay _field;
            if (!string.IsNullOrEmpty(P_164_Waluta) && (_field = _field_p_164_Waluta).MaxLength is not null) 
            {
                if (P_164_Waluta.Length > _field.MaxLength) 
                {
                    yield return "Pole nie może zawierać więcej niż " + _field.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }

            // Unlike P_164, there is no emptiness exemption. The value goes straight to
            // JEST_KOD_WALUTY, so whether an empty value passes depends on that helper.
            if (!(JEST_KOD_WALUTY(P_164_Waluta)))
            {
                yield return "Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN";
            }
            
        }

        #endregion

        #region ValP_165_1

        public System.Collections.Generic.IEnumerable<string> P_165_1_Validate()
        {

            // The checksum and format test is delegated to IbanHelper.IsValid. On failure the
            // method stops, so the prefix and requirement messages are not added on top.
            if (! ((string.IsNullOrEmpty(P_165_1) || IbanHelper.IsValid(P_165_1))))
            {
                yield return "Podany numer rachunku bankowego (IBAN) jest nieprawidłowy";
                yield break;
            }
            
            // Any owner flag, or any filled field of the refund-account group, makes the IBAN
            // mandatory.
            if (P_162_1 || P_162_2 || ! EMPTY(P_161) || ! EMPTY(P_165_1) || ! EMPTY(P_165_2))
            {
                if (EMPTY(P_165_1))
                {
                    yield return "Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN)";
                }
            }

            // A value that reaches this check must begin with two uppercase letters. A number
            // typed without a country prefix, such as one beginning with digits, gets the hint to
            // prefix it with PL.
            if (! ((EMPTY(P_165_1) || REGEX_MATCH(P_165_1, "^[A-Z]{2}"))))
            {
                yield return "Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL";
            }
        }

        #endregion

        #region ValP_165_2

        public System.Collections.Generic.IEnumerable<string> P_165_2_Validate()
        {

            FieldDisplay _field;
            if (!string.IsNullOrEmpty(P_165_2) && (_field = _field_p_165_2).MaxLength is not null) 
            {
                if (P_165_2.Length > _field.MaxLength) 
                {
                    yield return "Pole nie może zawierać więcej niż " + _field.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }

            if (!(EMPTY(P_165_1)))
            {
                // An account counts as domestic when it lacks a two-letter prefix or starts with
                // PL, and a domestic account must leave SWIFT empty.
                if (! REGEX_MATCH(P_165_1, "^[A-Z]{2}") || REGEX_MATCH(P_165_1, "^PL"))
                {
                    if (! EMPTY(P_165_2))
                    {
                        yield return "Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny";
                    }
                }

                // The foreign case, for example an IBAN starting with DE, requires a SWIFT code.
                // These two rules are exclusive, so at most one of their messages appears.
                if (REGEX_MATCH(P_165_1, "^[A-Z]{2}") && ! REGEX_MATCH(P_165_1, "^PL") && EMPTY(P_165_2))
                {
                    yield return "Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT";
                }
            }

            // The anchored pattern takes six letters, then two letters or digits, then an optional
            // group of three, so only 8- or 11-character codes pass. The match is case-sensitive,
            // so "ABCDEFG1" passes and lowercase input fails.
            if (! ((EMPTY(P_165_2) || REGEX_MATCH(P_165_2, "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$"))))
            {
                yield return "Podany kod SWIFT jest nieprawidłowy";
            }
        }

        #endregion
        
        #region ValP_165_IBAN

        public System.Collections.Generic.IEnumerable<string> P_165_IBAN_Validate()
        {

            // Mirrors P_165_1_Validate for P_165_IBAN. Here the prefix check runs before the
            // requirement check, which only changes the order in which messages are yielded.
            if (! ((string.IsNullOrEmpty(P_165_IBAN) || IbanHelper.IsValid(P_165_IBAN))))
            {
                yield return "Podany numer rachunku bankowego (IBAN) jest nieprawidłowy";
                yield break;
            }

            if (! ((EMPTY(P_165_IBAN) || REGEX_MATCH(P_165_IBAN, "^[A-Z]{2}"))))
            {
                yield return "Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL";
            }
            
            // The trigger uses P_161 and P_165_1 as well; the emptiness test checks P_165_IBAN,
            // the value validated above.
            if (P_162_1 || P_162_2 || ! EMPTY(P_161) || ! EMPTY(P_165_1) || ! EMPTY(P_165_2))
            {
                if (EMPTY(P_165_IBAN))
                {
                    yield return "Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN). Jeżeli nie posiadasz lub chcesz kontynuować rozliczenie bez podawania numeru IBAN nie zaznaczaj właściciela rachunku bankowego";
                }
            }
        }

        #endregion

        #region ValP_165_SWIFT

        public System.Collections.Generic.IEnumerable<string> P_165_SWIFT_Validate()
        {

            FieldDisplay _field;
            if (!string.IsNullOrEmpty(P_165_SWIFT) && (_field = _field_p_165_SWIFT).MaxLength is not null) 
            {
                if (P_165_SWIFT.Length > _field.MaxLength) 
                {
                    yield return "Pole nie może zawierać więcej niż " + _field.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }

            // Mirrors the SWIFT rules of P_165_2_Validate, but is driven by P_165_IBAN and
            // P_165_SWIFT.
            if (!(EMPTY(P_165_IBAN)))
            {
                if (! REGEX_MATCH(P_165_IBAN, "^[A-Z]{2}") || REGEX_MATCH(P_165_IBAN, "^PL"))
                {
                    if (! EMPTY(P_165_SWIFT))
                    {
                        yield return "Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny";
                    }
                }

                if (REGEX_MATCH(P_165_IBAN, "^[A-Z]{2}") && ! REGEX_MATCH(P_165_IBAN, "^PL") && EMPTY(P_165_SWIFT))
                {
                    yield return "Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT";
                }
            }

            // Same 8-or-11-character SWIFT pattern as P_165_2, applied to P_165_SWIFT.
            if (! ((EMPTY(P_165_SWIFT) || REGEX_MATCH(P_165_SWIFT, "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$"))))
            {
                yield return "Podany kod SWIFT jest nieprawidłowy";
            }
            
        }
        #endregion

        #region ValP_167

        public System.Collections.Generic.IEnumerable<string> P_167_Validate()
        {

            FieldDisplay _field;
            // Only a length limit applies to this field.
            if (!string.IsNullOrEmpty(P_167) && (_field = _field_p_167).MaxLength is not null) 
            {
                if (P_167.Length > _field.MaxLength) 
                {
                    yield return "Pole nie może zawierać więcej niż " + _field.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
            
        }

        #endregion

        #region ValP_167_telefonM

        public System.Collections.Generic.IEnumerable<string> P_167_telefonM_Validate()
        {

            FieldDisplay _field;
            // Only a length limit applies to this field.
            if (!string.IsNullOrEmpty(P_167_telefonM) && (_field = _field_p_167_telefonM).MaxLength is not null) 
            {
                if (P_167_telefonM.Length > _field.MaxLength) 
                {
                    yield return "Pole nie może zawierać więcej niż " + _field.MaxLength.Value.ToString() + " znaków";
                    yield break;
                }
            }
            
        }

        #endregion

        #region ValP_168

        public System.Collections.Generic.IEnumerable<string> P_168_Validate()
        {
            // The backing field _p_168 is read directly. The unanchored pattern only needs one
            // character on each side of an @, so "a@b" passes and "@b" fails.
            if (! (string.IsNullOrEmpty(_p_168) || Regex.IsMatch(_p_168, @".+@.+")))
            {
                yield return "Podany adres e-mail jest nieprawidłowy";
                yield break;
            }

            // The 255-character cap is tested only after the format check passes. Both checks end
            // the method, so at most one message is yielded.
            if (! ((string.IsNullOrEmpty(_p_168) ||  _p_168.Length <= 255)))
            {
                yield return "Adres e-mail nie może mieć więcej niż 255 znaków";
                yield break;
            }
            
        }

        #endregion

#nullable enable
        #region ValP_168_emailM

        public System.Collections.Generic.IEnumerable<string> P_168_emailM_Validate()
        {
            // Same two email checks as P_168_Validate, applied to _p_168_emailM.
            if (! (string.IsNullOrEmpty(_p_168_emailM) || Regex.IsMatch(_p_168_emailM, @".+@.+")))
            {
                yield return "Podany adres e-mail jest nieprawidłowy";
                yield break;
            }

            if (! ((string.IsNullOrEmpty(_p_168_emailM) ||  _p_168_emailM.Length <= 255)))
            {
                yield return "Adres e-mail nie może mieć więcej niż 255 znaków";
                yield break;
            }
            
        }

        #endregion

        internal static PIT_11_dummy Pit11OrEmpty(PIT_11_dummy _PIT_11) 
        {
            // Returns the argument unchanged when it is not null, otherwise PIT_11_dummy.Empty, so
            // callers can read members without a null check.
            return _PIT_11 ?? PIT_11_dummy.Empty;
        }

        internal static PIT_40A_11A_dummy Pit40A11AOrEmpty(PIT_40A_11A_dummy _PIT_40A_11A) 
        {
            // Same null fallback as Pit11OrEmpty, returning PIT_40A_11A_dummy.Empty for a null
            // argument.
            return _PIT_40A_11A ?? PIT_40A_11A_dummy.Empty;
        }
	}
}
