/*
 * Per-field validation rules for rows D.3 to D.8 and for the child entries E.1 and the start of
 * E.2 of the PIT_O form, each method producing the error messages for one field. All but two
 * methods are C# iterators, so nothing runs until the caller enumerates the result, and the checks
 * then read the form's current property values, not those at call time. A pattern recurs: a parse
 * or length check that, on failure, yields a single message and stops with yield break, then
 * cross-field rules comparing a field with its siblings in the same row. P_E_1_Validate and
 * P_E_2_Validate instead return the array from the Validate method of _p_E_1 and _p_E_2.
 */
using static Common.Forms.APit;

namespace Model.Forms
{
    public partial class PIT_O : PIT_O_dummy
    {
        /// <summary>
        /// Runs three checks in order: the typed text must have parsed, the value must pass the
        /// &gt;= 0 comparison, and the row rule on D.3.4 plus D.3.5 must hold.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_3_4_Validate()
        {
            // Text was typed into _p_D_3_4_user but did not parse, so _p_D_3_4.hasValue is false.
            // An empty user string skips this check, so a blank field goes straight to the
            // remaining checks. The yield break makes a bad entry report one message rather than
            // also running the amount checks on an unparsed value.
            if (!string.IsNullOrEmpty(this._p_D_3_4_user) && !this._p_D_3_4.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // Written as a negated comparison, so the message appears whenever the >= operator of
            // NullableDecimal returns false for this value; zero itself passes.
            if (!(this.P_D_3_4 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Row rule: when D.3.1 and D.3.2 are both EMPTY and D.3.4 plus D.3.5 is 0, the row
            // counts as unused and passes; otherwise the sum must be above 0. Example: D.3.1
            // filled in with D.3.4 = 0 and D.3.5 = 0 gives a sum of 0, which is not above 0, so
            // the message is yielded; D.3.4 = 150 with D.3.5 = 0 passes. IIF is a plain method
            // call, so both of its branch values are evaluated before it runs.
            if (!(IIF(EMPTY(this.P_D_3_1) && EMPTY(this.P_D_3_2) && this.P_D_3_4 + this.P_D_3_5 == (Common.Forms.NullableDecimal)0m, true, (this.P_D_3_4 + this.P_D_3_5 > (Common.Forms.NullableDecimal)0m))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }

        /// <summary>
        /// Same parse and &gt;= 0 checks as P_D_3_4_Validate, but with no row rule: the sum
        /// covering this amount is checked only from the D.3.4 validator.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_3_5_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_3_5_user) && !this._p_D_3_5.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_3_5 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Validates the first field of row D.4 in three steps: a length limit, presence once any
        /// other field of the row is filled, and a non-zero P_D_4_TYP once anything in the row is
        /// filled.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_4_1_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_D_4_1))
            {
                // The limit comes from the static _field_p_D_4_1 descriptor; when MaxLength is not
                // set, any length passes. Example: with MaxLength 70, a 71-character entry yields
                // the message containing 70 and ends the sequence, skipping the row rules.
                if (PIT_O._field_p_D_4_1.MaxLength.HasValue && this.P_D_4_1.Length > PIT_O._field_p_D_4_1.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_D_4_1.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            // D.4.1 is required as soon as any of D.4.2, D.4.4 or D.4.5 is not EMPTY; when all
            // three are EMPTY the check passes whatever D.4.1 holds.
            if (!(IIF(EMPTY(this.P_D_4_2) && EMPTY(this.P_D_4_4) && EMPTY(this.P_D_4_5), true, !EMPTY(this.P_D_4_1))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
            // Unlike the rule above, this one includes D.4.1 in the emptiness test, so a row with
            // only D.4.1 filled still needs P_D_4_TYP. That value is cast to int, and 0 fails.
            if (!(IIF(EMPTY(this.P_D_4_1) && EMPTY(this.P_D_4_2) && EMPTY(this.P_D_4_4) && EMPTY(this.P_D_4_5), true, (int)this.P_D_4_TYP != 0)))
            {
                yield return "Po wprowadzeniu kwoty na darowiznę należy wybrać rodzaj przekazanej darowizny";
            }
        }
        /// <summary>
        /// Mirror of the presence rule for D.4.1: D.4.2 is required once D.4.1, D.4.4 or D.4.5 is
        /// filled.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_4_2_Validate()
        {
            if (!(IIF(EMPTY(this.P_D_4_1) && EMPTY(this.P_D_4_4) && EMPTY(this.P_D_4_5), true, !EMPTY(this.P_D_4_2))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        /// <summary>
        /// Same three-step pattern as P_D_3_4_Validate. Here the row rule tests D.4.1 and D.4.2 for
        /// emptiness and otherwise requires D.4.4 plus D.4.5 to be above 0.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_4_4_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_4_4_user) && !this._p_D_4_4.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_4_4 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (!(IIF(EMPTY(this.P_D_4_1) && EMPTY(this.P_D_4_2) && this.P_D_4_4 + this.P_D_4_5 == (Common.Forms.NullableDecimal)0m, true, (this.P_D_4_4 + this.P_D_4_5 > (Common.Forms.NullableDecimal)0m))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        /// <summary>
        /// Parse and &gt;= 0 checks only; the row sum that includes D.4.5 is checked from
        /// P_D_4_4_Validate.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_4_5_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_4_5_user) && !this._p_D_4_5.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_4_5 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Row D.5 repeats the D.4 rules field for field, reading only its own row's fields, the
        /// _field_p_D_5_1 descriptor and P_D_5_TYP.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_5_1_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_D_5_1))
            {
                if (PIT_O._field_p_D_5_1.MaxLength.HasValue && this.P_D_5_1.Length > PIT_O._field_p_D_5_1.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_D_5_1.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            if (!(IIF(EMPTY(this.P_D_5_2) && EMPTY(this.P_D_5_4) && EMPTY(this.P_D_5_5), true, !EMPTY(this.P_D_5_1))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
            if (!(IIF(EMPTY(this.P_D_5_1) && EMPTY(this.P_D_5_2) && EMPTY(this.P_D_5_4) && EMPTY(this.P_D_5_5), true, (int)this.P_D_5_TYP != 0)))
            {
                yield return "Po wprowadzeniu kwoty na darowiznę należy wybrać rodzaj przekazanej darowizny";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_5_2_Validate()
        {
            if (!(IIF(EMPTY(this.P_D_5_1) && EMPTY(this.P_D_5_4) && EMPTY(this.P_D_5_5), true, !EMPTY(this.P_D_5_2))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_5_4_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_5_4_user) && !this._p_D_5_4.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_5_4 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
            // Example: with D.5.1 and D.5.2 EMPTY and D.5.4 = 0 and D.5.5 = 0, the row passes as
            // unused; the same amounts with D.5.2 filled fail, because the sum 0 is not above 0.
            if (!(IIF(EMPTY(this.P_D_5_1) && EMPTY(this.P_D_5_2) && this.P_D_5_4 + this.P_D_5_5 == (Common.Forms.NullableDecimal)0m, true, (this.P_D_5_4 + this.P_D_5_5 > (Common.Forms.NullableDecimal)0m))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_5_5_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_5_5_user) && !this._p_D_5_5.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_5_5 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Row D.6 repeats the D.4 rules with its own fields, the _field_p_D_6_1 descriptor and
        /// P_D_6_TYP.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_6_1_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_D_6_1))
            {
                if (PIT_O._field_p_D_6_1.MaxLength.HasValue && this.P_D_6_1.Length > PIT_O._field_p_D_6_1.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_D_6_1.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            if (!(IIF(EMPTY(this.P_D_6_2) && EMPTY(this.P_D_6_4) && EMPTY(this.P_D_6_5), true, !EMPTY(this.P_D_6_1))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
            if (!(IIF(EMPTY(this.P_D_6_1) && EMPTY(this.P_D_6_2) && EMPTY(this.P_D_6_4) && EMPTY(this.P_D_6_5), true, (int)this.P_D_6_TYP != 0)))
            {
                yield return "Po wprowadzeniu kwoty na darowiznę należy wybrać rodzaj przekazanej darowizny";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_6_2_Validate()
        {
            if (!(IIF(EMPTY(this.P_D_6_1) && EMPTY(this.P_D_6_4) && EMPTY(this.P_D_6_5), true, !EMPTY(this.P_D_6_2))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_6_4_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_6_4_user) && !this._p_D_6_4.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_6_4 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (!(IIF(EMPTY(this.P_D_6_1) && EMPTY(this.P_D_6_2) && this.P_D_6_4 + this.P_D_6_5 == (Common.Forms.NullableDecimal)0m, true, (this.P_D_6_4 + this.P_D_6_5 > (Common.Forms.NullableDecimal)0m))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_6_5_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_6_5_user) && !this._p_D_6_5.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_6_5 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Row D.7 repeats the D.4 rules with its own fields, the _field_p_D_7_1 descriptor and
        /// P_D_7_TYP.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_7_1_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_D_7_1))
            {
                if (PIT_O._field_p_D_7_1.MaxLength.HasValue && this.P_D_7_1.Length > PIT_O._field_p_D_7_1.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_D_7_1.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            if (!(IIF(EMPTY(this.P_D_7_2) && EMPTY(this.P_D_7_4) && EMPTY(this.P_D_7_5), true, !EMPTY(this.P_D_7_1))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
            if (!(IIF(EMPTY(this.P_D_7_1) && EMPTY(this.P_D_7_2) && EMPTY(this.P_D_7_4) && EMPTY(this.P_D_7_5), true, (int)this.P_D_7_TYP != 0)))
            {
                yield return "Po wprowadzeniu kwoty na darowiznę należy wybrać rodzaj przekazanej darowizny";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_7_2_Validate()
        {
            if (!(IIF(EMPTY(this.P_D_7_1) && EMPTY(this.P_D_7_4) && EMPTY(this.P_D_7_5), true, !EMPTY(this.P_D_7_2))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_7_4_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_7_4_user) && !this._p_D_7_4.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_7_4 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (!(IIF(EMPTY(this.P_D_7_1) && EMPTY(this.P_D_7_2) && this.P_D_7_4 + this.P_D_7_5 == (Common.Forms.NullableDecimal)0m, true, (this.P_D_7_4 + this.P_D_7_5 > (Common.Forms.NullableDecimal)0m))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_7_5_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_7_5_user) && !this._p_D_7_5.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_7_5 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Row D.8 repeats the D.4 rules with its own fields, the _field_p_D_8_1 descriptor and
        /// P_D_8_TYP.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_D_8_1_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_D_8_1))
            {
                if (PIT_O._field_p_D_8_1.MaxLength.HasValue && this.P_D_8_1.Length > PIT_O._field_p_D_8_1.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_D_8_1.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            if (!(IIF(EMPTY(this.P_D_8_2) && EMPTY(this.P_D_8_4) && EMPTY(this.P_D_8_5), true, !EMPTY(this.P_D_8_1))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
            if (!(IIF(EMPTY(this.P_D_8_1) && EMPTY(this.P_D_8_2) && EMPTY(this.P_D_8_4) && EMPTY(this.P_D_8_5), true, (int)this.P_D_8_TYP != 0)))
            {
                yield return "Po wprowadzeniu kwoty na darowiznę należy wybrać rodzaj przekazanej darowizny";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_8_2_Validate()
        {
            if (!(IIF(EMPTY(this.P_D_8_1) && EMPTY(this.P_D_8_4) && EMPTY(this.P_D_8_5), true, !EMPTY(this.P_D_8_2))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_8_4_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_8_4_user) && !this._p_D_8_4.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_8_4 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
            if (!(IIF(EMPTY(this.P_D_8_1) && EMPTY(this.P_D_8_2) && this.P_D_8_4 + this.P_D_8_5 == (Common.Forms.NullableDecimal)0m, true, (this.P_D_8_4 + this.P_D_8_5 > (Common.Forms.NullableDecimal)0m))))
            {
                yield return "Pole wymaga uzupełnienia";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_D_8_5_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_D_8_5_user) && !this._p_D_8_5.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(this.P_D_8_5 >= (Common.Forms.NullableDecimal)0m))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Delegates to the Validate method of the _p_E_1 object and returns its array directly,
        /// adding no messages of its own.
        /// </summary>
        public string[] P_E_1_Validate()
        {
            return this._p_E_1.Validate();
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_1_Validate()
        {
            // Runs a format check first through PeselHelper.IsValid, skipped for an empty value. A
            // malformed number yields one message and stops, so the duplicate check below only
            // sees well-formed or empty input.
            if (!string.IsNullOrEmpty(this.P_E_1_1) && !Common.Helpers.PeselHelper.IsValid(this.P_E_1_1))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
            // Uniqueness is decided by P_E_1.PeselValidate, which receives the value even when it
            // is empty. A false result puts the number into the message as already entered for
            // another child.
            if (!this.P_E_1.PeselValidate(this.P_E_1_1))
            {
                yield return "Podany numer PESEL " + this.P_E_1_1 + " jest już wpisany w danych innego dziecka";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_2_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_E_1_2))
            {
                if (PIT_O._field_p_E_1_2.MaxLength.HasValue && this.P_E_1_2.Length > PIT_O._field_p_E_1_2.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_E_1_2.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            // When E.1.1 holds no PESEL, the first name, surname and birth date fields E.1.2 to
            // E.1.4 go through ALL_OR_NOTHING. The three validators pass the same three values and
            // differ only in the first argument, which is the field being validated. When a PESEL
            // is present, this rule is skipped.
            if (EMPTY(this.P_E_1_1) && !ALL_OR_NOTHING(this.P_E_1_2, this.P_E_1_2, this.P_E_1_3, this.P_E_1_4))
            {
                yield return "Podając nazwisko lub datę urodzenia, nalezy uzupełnić pierwsze imię dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_3_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_E_1_3))
            {
                if (PIT_O._field_p_E_1_3.MaxLength.HasValue && this.P_E_1_3.Length > PIT_O._field_p_E_1_3.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_E_1_3.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            // Same ALL_OR_NOTHING call as in P_E_1_2_Validate, with E.1.3 as the first argument.
            if (EMPTY(this.P_E_1_1) && !ALL_OR_NOTHING(this.P_E_1_3, this.P_E_1_2, this.P_E_1_3, this.P_E_1_4))
            {
                yield return "Podając pierwsze imię lub datę urodzenia, należy uzupełnić nazwisko dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_4_Validate()
        {
            if (!EMPTY(this.P_E_1_4))
            {
                // The birth year is cast to decimal and then to NullableDecimal so that it can be
                // compared with P_3_Rok. Example: a birth year one above P_3_Rok fails, while the
                // same year as P_3_Rok passes.
                if (!((Common.Forms.NullableDecimal)(decimal)this.P_E_1_4.Year <= this.P_3_Rok))
                {
                    yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
                }
            }
            if (EMPTY(this.P_E_1_1) && !ALL_OR_NOTHING(this.P_E_1_4, this.P_E_1_2, this.P_E_1_3, this.P_E_1_4))
            {
                yield return "Podając pierwsze imię lub nazwisko, należy podać również datę urodzenia dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_5_Validate()
        {
            // This first rule applies only when at least one of E.1.1 to E.1.4 is filled, that is,
            // once any child data has been entered.
            if (!(EMPTY(this.P_E_1_1) && EMPTY(this.P_E_1_2) && EMPTY(this.P_E_1_3) && EMPTY(this.P_E_1_4)))
            {
                // Yields only when all four conditions hold: P_E_1.PominProrodzinna is false,
                // E.1.5 plus E.1.6 is not above 0, P_E_CzyUlgaNa1dziecko is false, and
                // P_E_RozliczProrodzinna is true. The message embeds P_E_LimitPrzychoduUtrzymanka,
                // added to a NullableDecimal 0 and formatted with FieldType.Currency.
                if (!this.P_E_1.PominProrodzinna && !(this.P_E_1_5 + this.P_E_1_6 > (Common.Forms.NullableDecimal)0m) && !this.P_E_CzyUlgaNa1dziecko && this.P_E_RozliczProrodzinna)
                {
                    yield return "Odliczenie wynosi 0 zł. Możesz odliczyć ulgę na dziecko jeśli:\r\n- dziecko ma mniej niż 18 lat;\r\n- dziecko ma do 25 lat i uczy się lub studiuje, ale nie zarobiło więcej niż " + ((Common.Forms.NullableDecimal)0m + this.P_E_LimitPrzychoduUtrzymanka).ToString(Common.Forms.FieldType.Currency) + " zł rocznie;\r\n- dziecko pobiera zasiłek pielęgnacyjny lub rentę socjalną;\r\n\r\nJeśli chcesz usunąć ten komunikat, kliknij w pole PESEL dziecka (E.1.1) i wyczyść dane dziecka";
                }
            }
            // Written as the negation of != rather than as ==, so the block runs exactly when the
            // != operator reports false for P_48 against 1. Unlike the rule above, this one does
            // not depend on any child data being filled.
            if (!(this.P_48 != (Common.Forms.NullableDecimal)1m))
            {
                if (!this.P_E_CzyUlgaNa1dziecko && !this.P_E_1.PominProrodzinna)
                {
                    yield return "Odliczenie nie przysługuje kiedy rozliczane jest wyłącznie jedno dziecko, oraz dochód przekroczył " + ((Common.Forms.NullableDecimal)0m + this.P_E_LimitIndywidualnie1dziecko).ToString(Common.Forms.FieldType.Currency) + " zł (rozliczenie indywidualne) lub " + ((Common.Forms.NullableDecimal)0m + this.P_E_LimitWspolnie1dziecko).ToString(Common.Forms.FieldType.Currency) + " zł (rozliczenie wspólne). Wypełnij dane kolejnego dziecka, lub kliknij w pole PESEL dziecka (E.1.1) i wyczyść dane dziecka";
                }
            }
        }
        /// <summary>
        /// E.1.7 is a computed field. After the parse check, any value is rejected when the form's
        /// parent, per ParentIs, is neither PIT_36 nor PIT_37, and a parsed value must equal the
        /// amount built from P_E_1.MelsarelOdliczenie.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_E_1_7_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_E_1_7_user) && !this._p_E_1_7.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!EMPTY(this.P_E_1_7) && !this.ParentIs<PIT_36>() && !this.ParentIs<PIT_37>())
            {
                yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
            }
            // The expected value is a Currency NullableDecimal made from IIF over
            // P_E_RozliczProrodzinna and CEILING of P_E_1.MelsarelOdliczenie with 2m. Any parsed
            // entry that differs, including a typed value, yields the message asking the user to
            // fill E.1 first. An empty or unparsed field skips the comparison because hasValue is
            // false.
            if (this._p_E_1_7.hasValue && this._p_E_1_7 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, IIF(this.P_E_RozliczProrodzinna, CEILING(this.P_E_1.MelsarelOdliczenie, 2m))))
            {
                yield return "Pole E.1.7 liczy się samo w oparciu o dane wpisane w pole E.1. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_8_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_E_1_8_user) && !this._p_E_1_8.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!EMPTY(this.P_E_1_8) && !this.ParentIs<PIT_36>() && !this.ParentIs<PIT_37>())
            {
                yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
            }
            // Same comparison as in P_E_1_7_Validate, but built from P_E_1.MalzonekOdliczenie with
            // FLOOR instead of CEILING, so the two computed amounts round their sources through
            // different functions.
            if (this._p_E_1_8.hasValue && this._p_E_1_8 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, IIF(this.P_E_RozliczProrodzinna, FLOOR(this.P_E_1.MalzonekOdliczenie, 2m))))
            {
                yield return "Pole E.1.8 liczy się samo w oparciu o dane wpisane w pole E.1. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_DataUrodzenia_Validate()
        {
            // Date validation uses the text and hasValue members of _p_E_1_DataUrodzenia itself
            // rather than a separate user string.
            if (!string.IsNullOrEmpty(this._p_E_1_DataUrodzenia.text) && !this._p_E_1_DataUrodzenia.hasValue)
            {
                yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                yield break;
            }
            // When E.1.5 plus E.1.6 is above 0, the child needs either a PESEL in E.1.1 or a
            // non-empty birth date here; when the sum is 0 or below, the rule passes. The Imie and
            // Nazwisko validators apply the same test against E.1.2 and E.1.3 respectively and
            // yield the same message.
            if (!(IIF((this.P_E_1_5 + this.P_E_1_6 > (Common.Forms.NullableDecimal)0m), !EMPTY(this.P_E_1_1) || !EMPTY(this.P_E_1_DataUrodzenia), true)))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
            if (!EMPTY(this.P_E_1_DataUrodzenia))
            {
                // Same year rule as in P_E_1_4_Validate, applied to this date field.
                if (!((Common.Forms.NullableDecimal)(decimal)this.P_E_1_DataUrodzenia.Year <= this.P_3_Rok))
                {
                    yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
                }
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_Imie_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_E_1_Imie))
            {
                if (PIT_O._field_p_E_1_Imie.MaxLength.HasValue && this.P_E_1_Imie.Length > PIT_O._field_p_E_1_Imie.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_E_1_Imie.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            // Requires E.1.1 or E.1.2 to be non-empty once E.1.5 plus E.1.6 is above 0; with both
            // EMPTY and a positive sum, the message is yielded.
            if (!(IIF((this.P_E_1_5 + this.P_E_1_6 > (Common.Forms.NullableDecimal)0m), !EMPTY(this.P_E_1_1) || !EMPTY(this.P_E_1_2), true)))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_Nazwisko_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_E_1_Nazwisko))
            {
                if (PIT_O._field_p_E_1_Nazwisko.MaxLength.HasValue && this.P_E_1_Nazwisko.Length > PIT_O._field_p_E_1_Nazwisko.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_E_1_Nazwisko.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            // Requires E.1.1 or E.1.3 to be non-empty once E.1.5 plus E.1.6 is above 0.
            if (!(IIF((this.P_E_1_5 + this.P_E_1_6 > (Common.Forms.NullableDecimal)0m), !EMPTY(this.P_E_1_1) || !EMPTY(this.P_E_1_3), true)))
            {
                yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_Pesel_Validate()
        {
            // Checks the format only; unlike E.1.1, there is no duplicate check against other
            // children.
            if (!string.IsNullOrEmpty(this.P_E_1_Pesel) && !Common.Helpers.PeselHelper.IsValid(this.P_E_1_Pesel))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_1_daneDziecka_Validate()
        {
            // The length limit from _field_p_E_1_daneDziecka is the only rule for this field.
            if (!string.IsNullOrEmpty(this.P_E_1_daneDziecka))
            {
                if (PIT_O._field_p_E_1_daneDziecka.MaxLength.HasValue && this.P_E_1_daneDziecka.Length > PIT_O._field_p_E_1_daneDziecka.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_E_1_daneDziecka.MaxLength.Value + " znaków";
                    yield break;
                }
            }
        }

        /// <summary>
        /// E.2 mirrors E.1: the group check is delegated to _p_E_2, and E.2.1 to E.2.3 repeat the
        /// PESEL and ALL_OR_NOTHING rules using E.2 fields.
        /// </summary>
        public string[] P_E_2_Validate()
        {
            return this._p_E_2.Validate();
        }
        public System.Collections.Generic.IEnumerable<string> P_E_2_1_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_E_2_1) && !Common.Helpers.PeselHelper.IsValid(this.P_E_2_1))
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
            // Duplicate detection goes through P_E_2.PeselValidate rather than P_E_1's, and the
            // value is passed even when it is empty.
            if (!this.P_E_2.PeselValidate(this.P_E_2_1))
            {
                yield return "Podany numer PESEL " + this.P_E_2_1 + " jest już wpisany w danych innego dziecka";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_2_2_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_E_2_2))
            {
                if (PIT_O._field_p_E_2_2.MaxLength.HasValue && this.P_E_2_2.Length > PIT_O._field_p_E_2_2.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_E_2_2.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            // When E.2.1 holds no PESEL, E.2.2 to E.2.4 go through ALL_OR_NOTHING with E.2.2 as
            // the first argument.
            if (EMPTY(this.P_E_2_1) && !ALL_OR_NOTHING(this.P_E_2_2, this.P_E_2_2, this.P_E_2_3, this.P_E_2_4))
            {
                yield return "Podając nazwisko lub datę urodzenia, nalezy uzupełnić pierwsze imię dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
        public System.Collections.Generic.IEnumerable<string> P_E_2_3_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_E_2_3))
            {
                if (PIT_O._field_p_E_2_3.MaxLength.HasValue && this.P_E_2_3.Length > PIT_O._field_p_E_2_3.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + PIT_O._field_p_E_2_3.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            // Same ALL_OR_NOTHING call with E.2.3 as the first argument; a PESEL in E.2.1 skips
            // it.
            if (EMPTY(this.P_E_2_1) && !ALL_OR_NOTHING(this.P_E_2_3, this.P_E_2_2, this.P_E_2_3, this.P_E_2_4))
            {
                yield return "Podając pierwsze imię lub datę urodzenia, należy uzupełnić nazwisko dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
            }
        }
    }
}
