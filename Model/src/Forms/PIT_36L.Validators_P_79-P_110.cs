/*
 * Checks the numeric fields 79 to 110 of the PIT_36L form and yields a Polish error message for
 * each problem it finds. Every method is a lazy iterator: it first tests whether the raw text
 * typed into its field failed to parse, and only if it did not does it go on to a rule check.
 * Fields 79 to 84 and the totals 85 to 90 and 103 to 110 are compared with a value rebuilt from
 * other fields through the APit helpers. For most of those totals, P_32sposob and P_37sposob
 * decide which dg and dspr parts feed the sum. Part fields and fields 91 to 102 are only compared
 * with zero. Because the checks read other properties when the result is enumerated, the messages
 * reflect the form's state at that moment, not when the method was called.
 */
#pragma warning disable 1591

using System;

namespace Model.Forms
{
    
    
    /// <summary>
    /// Partial verification(s) implementation
    /// </summary>
    public partial class PIT_36L : PIT_36L_dummy {

        /// <summary>
        /// Checks field 79 against P_57 of the linked PIT/O object held in _PIT_O. At most one
        /// message comes out, either the parse error or the mismatch, because the mismatch check
        /// sits in the else branch.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_79_Validate()
        {
            // The raw text in _p_79_user is non-empty but the parsed _p_79 holds no value, so the
            // entry did not parse as a number. A field left empty passes this test, and so does
            // one whose text parsed.
            if (!String.IsNullOrEmpty(this._p_79_user) && !this._p_79.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // An empty field 79 is never reported as a mismatch because hasValue must be true
                // first. The expected value is _PIT_O.P_57 wrapped in a Currency-typed
                // NullableDecimal before the inequality test.
                if (((this._p_79.hasValue 
                            && (this._p_79 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _PIT_O.P_57))))) {
                    // This message names field 57 of PIT/O as the source, so a user can correct
                    // the attachment rather than this field.
                    yield return "Pole 79 liczy się samo w oparciu o dane wpisane w PIT/O (pola 57). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
                }
            }
        }

        /// <summary>
        /// Field 80 must equal APit.MAX applied to the difference P_78 − P_79 and an empty
        /// NullableDecimal. The P_78 and P_79 properties are read when the result is enumerated, so
        /// editing either one can change whether this message appears.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_80_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_80_user) && !this._p_80.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // The second argument to MAX is default(NullableDecimal?), which is null; how MAX
                // treats it is defined in APit. The result is wrapped as Currency, while fields 81
                // to 84 use the Integer field type.
                if ((this._p_80.hasValue 
                            && (this._p_80 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX((P_78 - P_79), default(Common.Forms.@NullableDecimal?)))))) {
                    yield return "Pole 80 liczy się samo w oparciu o dane wpisane w pola 78, 79. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }

        /// <summary>
        /// Field 81 is expected to be P_80 passed through APit.ROUND with 0m decimal places and
        /// wrapped as an Integer field. It therefore checks a rounded counterpart of field 80, not
        /// field 80 copied as it is.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_81_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_81_user) && !this._p_81.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // A blank field 81 is accepted. Only a parsed value that differs from the rounded
                // P_80 yields the message that names field 80.
                if (((this._p_81.hasValue 
                            && (this._p_81 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, Common.Forms.APit.ROUND(P_80, 0m)))))) {
                    yield return "Pole 81 liczy się samo w oparciu o dane wpisane w pole 80. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                }
            }
        }

        /// <summary>
        /// Field 82 is expected to equal the plain sum P_32 + P_37, with no rounding or MAX step,
        /// wrapped as an Integer field.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_82_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_82_user) && !this._p_82.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // For example, P_32 = 500 and P_37 = 200 give an expected 700. An entered 700
                // yields nothing, while 650 yields the message naming fields 32 and 37.
                if (((this._p_82.hasValue 
                            && (this._p_82 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (P_32 + P_37)))))) {
                    yield return "Pole 82 liczy się samo w oparciu o dane wpisane w pola 32, 37. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }

        /// <summary>
        /// Unlike the other methods here, field 83 can yield two messages in one enumeration. The
        /// two ifs inside the else branch are independent, so the message about 83 and 84 being
        /// filled together and the mismatch message can both appear.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_83_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_83_user) && !this._p_83.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // Both fields are tested with APit.EMPTY. This is the only place the rule that 83
                // and 84 may not both be filled is checked, so a form with both filled reports it
                // under field 83 only.
                if (((Common.Forms.APit.EMPTY(P_83) == false) 
                            && (Common.Forms.APit.EMPTY(P_84) == false))) {
                    yield return "Nie można jednocześnie uzupełniać pól 83 oraz 84";
                }
                // The expected value is APit.MAX(P_81 − P_82, empty). P_84_Validate uses the
                // reverse difference P_82 − P_81 and passes the empty argument first.
                if (((this._p_83.hasValue 
                            && (this._p_83 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, Common.Forms.APit.MAX((P_81 - P_82), default(Common.Forms.@NullableDecimal?))))))) {
                    yield return "Pole 83 liczy się samo w oparciu o dane wpisane w pola 81, 82. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }

        /// <summary>
        /// Field 84 is compared, as an Integer field, with APit.MAX of an empty NullableDecimal and
        /// P_82 − P_81, the difference opposite to the one used for field 83.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_84_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_84_user) && !this._p_84.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // This uses the same hasValue gate as the other fields, so leaving 84 blank never
                // yields the mismatch, whatever fields 81 and 82 hold.
                if ((this._p_84.hasValue 
                            && (this._p_84 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, Common.Forms.APit.MAX(default(Common.Forms.@NullableDecimal?), (P_82 - P_81)))))) {
                    yield return "Pole 84 liczy się samo w oparciu o dane wpisane w pola 81, 82. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                }
            }
        }

        /// <summary>
        /// Field 85 is a total built from the parts P_85dg and P_85dspr. Each part enters the
        /// expected sum through APit.IIF, which tests whether P_32sposob (for dg) or P_37sposob
        /// (for dspr) equals MiesięczneKwartalneOptional.Miesięczne.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_85_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_85_user) && !this._p_85.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // The two IIF results are added and wrapped as an Integer field. The outcome for a
                // selector that is not Miesięczne depends on what IIF returns when its condition
                // is false, which is defined in APit.
                if ((this._p_85.hasValue 
                            && (this._p_85 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_85dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_85dspr)))))) {
                    // Unlike the messages for fields 79 to 84, this mismatch message does not name
                    // the fields the total is built from.
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Checks the dg part of field 85. After the parse test, it flags any value for which the
        /// P_85dg property compared &gt;= with a NullableDecimal cast of 0 does not give true.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_85dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_85dg_user) && !this._p_85dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_85dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Checks the dspr part of field 85 the same way. It runs independently of P_85_Validate,
        /// so a negative part can be reported here and can also change whether the total check for
        /// field 85 passes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_85dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_85dspr_user) && !this._p_85dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_85dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// The total for field 86 follows the same rule as field 85. P_86dg counts when P_32sposob
        /// is Miesięczne, P_86dspr counts when P_37sposob is Miesięczne, and the result is compared
        /// as an Integer.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_86_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_86_user) && !this._p_86.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // A blank field 86 is never compared, so the selectors only matter once a value
                // has been entered in field 86.
                if ((this._p_86.hasValue 
                            && (this._p_86 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_86dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_86dspr)))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 86. The zero test is reached only when the
        /// raw text parsed or was left empty.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_86dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_86dg_user) && !this._p_86dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_86dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 86, which feeds the total only through the
        /// P_37sposob condition.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_86dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_86dspr_user) && !this._p_86dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_86dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 87 differs from fields 85, 86 and 88. Its expected value is the plain sum P_87dg +
        /// P_87dspr and does not depend on P_32sposob or P_37sposob.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_87_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_87_user) && !this._p_87.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // For example, P_87dg = 120 and P_87dspr = 30 give an expected 150. Entering 150
                // yields nothing, while 140 yields the mismatch message.
                if ((this._p_87.hasValue 
                            && (this._p_87 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (this.P_87dg + this.P_87dspr))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Checks the dg part of field 87. Because of the else if, a value that fails to parse
        /// produces only the parse message and never the zero message.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_87dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_87dg_user) && !this._p_87dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_87dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Checks the dspr part of field 87. Both parts always count toward the total for field 87,
        /// whatever the selectors say.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_87dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_87dspr_user) && !this._p_87dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_87dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 88 uses the conditional sum again. P_88dg counts only under the Miesięczne value
        /// of P_32sposob, and P_88dspr only under the Miesięczne value of P_37sposob.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_88_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_88_user) && !this._p_88.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // Same shape as field 85: the two IIF results are added and wrapped as an Integer
                // field before the inequality test.
                if ((this._p_88.hasValue 
                            && (this._p_88 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_88dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_88dspr)))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 88.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_88dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_88dg_user) && !this._p_88dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_88dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 88.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_88dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_88dspr_user) && !this._p_88dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_88dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 89 is a conditional total with the same shape as 88. Each part counts only when
        /// its selector is Miesięczne.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_89_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_89_user) && !this._p_89.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // A mismatch is reported only when field 89 holds a parsed value that differs from
                // the sum rebuilt from P_89dg and P_89dspr.
                if ((this._p_89.hasValue 
                            && (this._p_89 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_89dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_89dspr)))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 89.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_89dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_89dg_user) && !this._p_89dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_89dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 89.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_89dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_89dspr_user) && !this._p_89dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_89dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 90 is a plain sum like field 87. P_90dg and P_90dspr are always added, with no
        /// dependency on the selectors.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_90_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_90_user) && !this._p_90.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // For example, P_90dg = 0 and P_90dspr = 75 give an expected 75, so any other
                // parsed entry in field 90 yields the mismatch.
                if ((this._p_90.hasValue 
                            && (this._p_90 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (this.P_90dg + this.P_90dspr))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 90.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_90dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_90dg_user) && !this._p_90dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_90dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 90.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_90dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_90dspr_user) && !this._p_90dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_90dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Fields 91 to 102 have no derived value. Each is checked only for a failed parse and for
        /// a value whose &gt;= 0 comparison does not give true.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_91_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_91_user) && !this._p_91.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_91 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 92: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_92_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_92_user) && !this._p_92.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_92 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 93: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_93_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_93_user) && !this._p_93.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_93 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 94: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_94_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_94_user) && !this._p_94.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_94 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 95: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_95_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_95_user) && !this._p_95.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_95 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 96: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_96_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_96_user) && !this._p_96.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_96 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 97: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_97_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_97_user) && !this._p_97.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_97 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 98: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_98_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_98_user) && !this._p_98.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_98 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 99: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_99_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_99_user) && !this._p_99.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_99 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 100: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_100_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_100_user) && !this._p_100.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_100 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 101: parse check, then the non-negative check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_101_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_101_user) && !this._p_101.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_101 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 102 is the last field in this set with only a parse check and a zero check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_102_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_102_user) && !this._p_102.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_102 >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 103 uses the conditional sum again. P_103dg counts under the Miesięczne value of
        /// P_32sposob, and P_103dspr under the Miesięczne value of P_37sposob.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_103_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_103_user) && !this._p_103.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // The parts are read through their properties, so the expected total follows any
                // later edits to P_103dg or P_103dspr.
                if ((this._p_103.hasValue 
                            && (this._p_103 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_103dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_103dspr)))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 103.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_103dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_103dg_user) && !this._p_103dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_103dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 103.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_103dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_103dspr_user) && !this._p_103dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_103dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 104 is a conditional total with the same pattern as 103.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_104_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_104_user) && !this._p_104.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // When field 104 is blank, this test is skipped whatever its parts hold.
                if ((this._p_104.hasValue 
                            && (this._p_104 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_104dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_104dspr)))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 104.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_104dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_104dg_user) && !this._p_104dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_104dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 104.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_104dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_104dspr_user) && !this._p_104dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_104dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 105 is a plain sum, like fields 87 and 90. Both parts are always added.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_105_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_105_user) && !this._p_105.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // For example, P_105dg = 10 and P_105dspr = 5 give an expected 15.
                if ((this._p_105.hasValue 
                            && (this._p_105 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (this.P_105dg + this.P_105dspr))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 105.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_105dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_105dg_user) && !this._p_105dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_105dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 105.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_105dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_105dspr_user) && !this._p_105dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_105dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 106 is a conditional total. Each part is included through IIF under its own
        /// selector.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_106_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_106_user) && !this._p_106.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                if ((this._p_106.hasValue 
                            && (this._p_106 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_106dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_106dspr)))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 106.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_106dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_106dg_user) && !this._p_106dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_106dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 106.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_106dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_106dspr_user) && !this._p_106dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_106dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 107 is a conditional total with the same pattern as 106.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_107_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_107_user) && !this._p_107.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                if ((this._p_107.hasValue 
                            && (this._p_107 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_107dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_107dspr)))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 107.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_107dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_107dg_user) && !this._p_107dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_107dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 107.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_107dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_107dspr_user) && !this._p_107dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_107dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 108 is a plain sum of P_108dg and P_108dspr, independent of the selectors.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_108_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_108_user) && !this._p_108.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // For example, 200 + 0 gives an expected 200, so an entered 210 yields the
                // mismatch message.
                if ((this._p_108.hasValue 
                            && (this._p_108 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (this.P_108dg + this.P_108dspr))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 108.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_108dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_108dg_user) && !this._p_108dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_108dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 108.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_108dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_108dspr_user) && !this._p_108dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_108dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 109 is a conditional total. P_109dg counts under P_32sposob and P_109dspr under
        /// P_37sposob.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_109_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_109_user) && !this._p_109.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                if ((this._p_109.hasValue 
                            && (this._p_109 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_109dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_109dspr)))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on the dg part of field 109.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_109dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_109dg_user) && !this._p_109dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_109dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Non-negative check on the dspr part of field 109.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_109dspr_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_109dspr_user) && !this._p_109dspr.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_109dspr >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// Field 110 is a conditional total built from P_110dg and P_110dspr, with the same
        /// selectors as the other conditional totals.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_110_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_110_user) && !this._p_110.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else {
                // As everywhere else, the mismatch is tested only when field 110 holds a parsed
                // value, never when it is blank.
                if ((this._p_110.hasValue 
                            && (this._p_110 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, (Common.Forms.APit.IIF((this.P_32sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_110dg) 
                                    + Common.Forms.APit.IIF((this.P_37sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne), this.P_110dspr)))))) {
                    yield return "Wpisana wartość jest inna niż wyliczona";
                }
            }
        }

        /// <summary>
        /// Non-negative check on P_110dg, which feeds the total for field 110 when P_32sposob is
        /// Miesięczne.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> P_110dg_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_110dg_user) && !this._p_110dg.hasValue) {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            }
            else if ((this.P_110dg >= (Common.Forms.@NullableDecimal)0)== false) {
                yield return "Kwota powinna być większa od 0";
            }
        }
    }
}
