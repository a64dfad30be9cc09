/*
 * Validates the PIT_36 amounts numbered 308 to 336. There is one iterator method per field, and
 * each yields Polish messages for a caller to enumerate; nothing is checked until that sequence is
 * enumerated. Each method first tests whether non-empty user text failed to parse into its
 * NullableDecimal, and if so it yields one parse message and stops. The totals 310–315 and 328–336
 * are then compared with a value rebuilt from their dg and dspr parts, some of them passed through
 * APit.IIF according to P_91sposob and P_97sposob. The parts and fields 316–327 only get a
 * non-negative check. Fields 308 and 309 are compared with values derived from P_306 and P_307 and
 * must not both be filled. The methods read shared properties, change no state and never call one
 * another, so they can run in any order.
 */
using Common.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;
using MiesKwC = Common.Forms.MiesięczneKwartalneOptional;

namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
        /// <summary>
        /// Yields at most one parse message, or else up to three rule messages: a clash when 308
        /// and 309 are both non-empty, a zero message, and a mismatch with the derived value. The
        /// derived check runs only when the backing _p_308 holds a value, so a blank 308 is never
        /// reported as a mismatch. Example: P_306 = 1000 and P_307 = 400 pass 600 to APit.MAX. The
        /// result is wrapped as an Integer-typed NullableDecimal, unlike the Currency totals below,
        /// and compared with _p_308 through !=.
        /// </summary>
        public IEnumerable<string> P_308_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_308_user) && !_p_308.hasValue)
            {
                // Reached only when the user typed something into _p_308_user that left _p_308
                // without a value. An empty text skips this branch and falls through to the rule
                // checks below.
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // Ending the sequence here makes the parse message the only one yielded for bad
                // text, so the rule checks never see an unparsed entry.
                yield break;
            }

            // 308 i 309 nie moga byc jednoczesnie uzupelnione
            if (!APit.EMPTY(P_308) && !APit.EMPTY(P_309))
                if (!APit.EMPTY(P_308) || APit.EMPTY(P_309))
                    yield return "Nie można jednocześnie uzupełniać pól 308 oraz 309";

            // 308 nie moze byc zerem
            if (!APit.EMPTY(P_308) && P_308 == 0 && !APit.EMPTY(P_309))
                yield return "Nie można uzupełniać pola 308 wartością zero. Należy pozostawić to pole puste";

            // 308 = max(306 - 307, 0)
            if (_p_308.hasValue)
                if (_p_308 != new NullableDecimal(FieldType.Integer, APit.MAX(P_306 - P_307)))
                    yield return "Pole 308 liczy się samo w oparciu o dane wpisane w pola 306, 307. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

        /// <summary>
        /// Unlike P_308_Validate, this method has no check that 308 and 309 are both filled, so
        /// that clash is reported under 308 only. Its zero message depends on P_309 alone. The
        /// derived value comes from APit.MAX(null, P_307 - P_306). With P_306 = 1000 and P_307 =
        /// 400 the difference passed is -600, and with P_306 = 400 and P_307 = 1000 it is 600. The
        /// result is compared only when _p_309 holds a value.
        /// </summary>
        public IEnumerable<string> P_309_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_309_user) && !_p_309.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                // The early exit also keeps a bad entry from reaching the zero and derived checks
                // for 309.
                yield break;
            }

            // 309 nie moze byc zerem
            if (!APit.EMPTY(P_309) && P_309 == 0)
                yield return "Nie można uzupełniać pola 309 wartością zero. Należy pozostawić to pole puste";

            // 309 = max(307 - 306, 0)
            if (_p_309.hasValue)
                if (_p_309 != new NullableDecimal(FieldType.Integer, APit.MAX(null, P_307 - P_306)))
                    yield return "Pole 309 liczy się samo w oparciu o dane wpisane w pola 306, 307. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

        /// <summary>
        /// Recomputes 310 from its two parts, each passed through APit.IIF with a test against
        /// MiesKwC.Miesięczne: P_91sposob for 310dg and P_97sposob for 310dspr. The flags are read
        /// at validation time, so changing either sposob choice can make an accepted 310 mismatch
        /// without 310 itself being edited. Example: when both flags equal Miesięczne and IIF
        /// passes the amounts through, 310dg = 120 and 310dspr = 30 give 150, and an entered 140
        /// yields the mismatch message. The comparison is skipped while _p_310 has no value.
        /// </summary>
        public IEnumerable<string> P_310_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_310_user) && !_p_310.hasValue)
            {
                // The same parse message text is shared by every validator in this class, so the
                // caller cannot tell from the text alone which field produced it.
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 310 = 310dg (gdy 91sposob miesiecznie) + 310dspr (gdy 97sposob miesiecznie)
            if (_p_310.hasValue)
                if (_p_310 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_310dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_310dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Validates the dg part of 310. After the shared parse check it yields one message when
        /// P_310dg is not &gt;= 0, so 0 passes and -5 fails. It does not read P_91sposob, so the
        /// amount is checked even when the total leaves it out.
        /// </summary>
        public IEnumerable<string> P_310dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_310dg_user) && !_p_310dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 310.dg ≥ 0
            if (!(P_310dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Has the same shape as the dg validator, for the dspr part that 310 includes according to
        /// P_97sposob. A negative amount such as -0.01 produces the message; zero does not.
        /// </summary>
        public IEnumerable<string> P_310dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_310dspr_user) && !_p_310dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 310.dspr ≥ 0
            if (!(P_310dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 311 follows the same rule as 310: the dg part depends on P_91sposob and the dspr
        /// part on P_97sposob being MiesKwC.Miesięczne. The two terms are summed and wrapped as a
        /// Currency NullableDecimal before the != comparison with _p_311. An empty _p_311 skips the
        /// comparison, so a blank total reports no mismatch even when its parts are filled.
        /// </summary>
        public IEnumerable<string> P_311_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_311_user) && !_p_311.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 311 = 311dg (gdy 91sposob miesiecznie) + 311dspr (gdy 97sposob miesiecznie)
            if (_p_311.hasValue)
                if (_p_311 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_311dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_311dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Non-negative check for the dg part of 311. Because of the yield break, the parse message
        /// and the range message never appear together.
        /// </summary>
        public IEnumerable<string> P_311dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_311dg_user) && !_p_311dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 311.dg ≥ 0
            if (!(P_311dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Non-negative check for the dspr part of 311. It runs on the P_311dspr property, and only
        /// after the parse check has passed.
        /// </summary>
        public IEnumerable<string> P_311dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_311dspr_user) && !_p_311dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 311.dspr ≥ 0
            if (!(P_311dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Unlike 310 and 311, total 312 adds P_312dg and P_312dspr with no APit.IIF and no sposob
        /// flags, so both parts always enter the sum. Example: 200 and 50 give 250 as a Currency
        /// NullableDecimal. An entered 240 yields the mismatch message, and a blank _p_312 yields
        /// nothing.
        /// </summary>
        public IEnumerable<string> P_312_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_312_user) && !_p_312.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 312 = 312dg + 312dspr
            if (_p_312.hasValue)
                if (_p_312 != new NullableDecimal(FieldType.Currency, P_312dg + P_312dspr))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 312. Because 312 sums its parts without conditions, a
        /// negative dg here would also lower the expected 312.
        /// </summary>
        public IEnumerable<string> P_312dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_312dg_user) && !_p_312dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 312.dg ≥ 0
            if (!(P_312dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 312. It does not depend on any sposob setting.
        /// </summary>
        public IEnumerable<string> P_312dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_312dspr_user) && !_p_312dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 312.dspr ≥ 0
            if (!(P_312dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 313 uses the same flag-gated sum as 310: P_313dg goes through APit.IIF keyed on
        /// P_91sposob, and P_313dspr goes through it keyed on P_97sposob. If only P_91sposob is
        /// Miesięczne, the dspr term goes to IIF with a false condition. In that case the value IIF
        /// returns, rather than P_313dspr, enters the sum.
        /// </summary>
        public IEnumerable<string> P_313_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_313_user) && !_p_313.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 313 = 313dg (gdy 91sposob miesiecznie) + 313dspr (gdy 97sposob miesiecznie)
            if (_p_313.hasValue)
                if (_p_313 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_313dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_313dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 313. A value of exactly 0 satisfies &gt;= 0 and yields
        /// nothing.
        /// </summary>
        public IEnumerable<string> P_313dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_313dg_user) && !_p_313dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 313.dg ≥ 0
            if (!(P_313dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 313. An unparsable entry stops at the parse message
        /// before this comparison is reached.
        /// </summary>
        public IEnumerable<string> P_313dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_313dspr_user) && !_p_313dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 313.dspr ≥ 0
            if (!(P_313dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 314 is rebuilt like 310 from the flag-gated dg and dspr parts. The mismatch
        /// message does not say which term differs, so it can come from either part or from a
        /// change to a sposob flag.
        /// </summary>
        public IEnumerable<string> P_314_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_314_user) && !_p_314.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 314 = 314dg (gdy 91sposob miesiecznie) + 314dspr (gdy 97sposob miesiecznie)
            if (_p_314.hasValue)
                if (_p_314 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_314dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_314dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 314. It is independent of P_91sposob, which only affects
        /// how the total uses this value.
        /// </summary>
        public IEnumerable<string> P_314dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_314dg_user) && !_p_314dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 314.dg ≥ 0
            if (!(P_314dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 314. It yields at most one message.
        /// </summary>
        public IEnumerable<string> P_314dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_314dspr_user) && !_p_314dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 314.dspr ≥ 0
            if (!(P_314dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 315 is the plain sum P_315dg + P_315dspr, like 312. It is compared only when
        /// _p_315 holds a parsed value; for example, parts 10 and 5 require 15.
        /// </summary>
        public IEnumerable<string> P_315_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_315_user) && !_p_315.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 315 = 315dg + 315dspr
            if (_p_315.hasValue)
                if (_p_315 != new NullableDecimal(FieldType.Currency, P_315dg + P_315dspr))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 315. Since the total uses this value without a flag, a
        /// negative entry here also shows up as a mismatch under 315 when that total is filled.
        /// </summary>
        public IEnumerable<string> P_315dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_315dg_user) && !_p_315dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 315.dg ≥ 0
            if (!(P_315dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 315, run after the parse check.
        /// </summary>
        public IEnumerable<string> P_315dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_315dspr_user) && !_p_315dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 315.dspr ≥ 0
            if (!(P_315dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Fields 316 to 327 have no parts and no derived value in this class, so after the parse
        /// check their only rule is that the amount is &gt;= 0. For example, 0 and 12.50 pass,
        /// while -1 fails.
        /// </summary>
        public IEnumerable<string> P_316_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_316_user) && !_p_316.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 316 ≥ 0
            if (!(P_316 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Uses the same two steps for 317: the parse message with an early exit, then the &gt;= 0
        /// rule.
        /// </summary>
        public IEnumerable<string> P_317_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_317_user) && !_p_317.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 317 ≥ 0
            if (!(P_317 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 318 in two steps: parse first, then non-negative. A blank _p_318_user skips the
        /// parse message.
        /// </summary>
        public IEnumerable<string> P_318_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_318_user) && !_p_318.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 318 ≥ 0
            if (!(P_318 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 319 for parse failure and then for a negative amount. It has no link to any other
        /// field.
        /// </summary>
        public IEnumerable<string> P_319_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_319_user) && !_p_319.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 319 ≥ 0
            if (!(P_319 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 320 with the same parse and &gt;= 0 rules as 316. No other field's value affects
        /// the result.
        /// </summary>
        public IEnumerable<string> P_320_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_320_user) && !_p_320.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 320 ≥ 0
            if (!(P_320 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 321. An amount of 0 is accepted by the &gt;= 0 comparison.
        /// </summary>
        public IEnumerable<string> P_321_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_321_user) && !_p_321.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 321 ≥ 0
            if (!(P_321 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 322. At most one message comes out, either the parse message or the range
        /// message.
        /// </summary>
        public IEnumerable<string> P_322_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_322_user) && !_p_322.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 322 ≥ 0
            if (!(P_322 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 323 with the parse and non-negative rules only.
        /// </summary>
        public IEnumerable<string> P_323_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_323_user) && !_p_323.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 323 ≥ 0
            if (!(P_323 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 324. A negative amount such as -100 yields the range message.
        /// </summary>
        public IEnumerable<string> P_324_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_324_user) && !_p_324.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 324 ≥ 0
            if (!(P_324 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 325 with the same two-step pattern as the other stand-alone amounts.
        /// </summary>
        public IEnumerable<string> P_325_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_325_user) && !_p_325.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 325 ≥ 0
            if (!(P_325 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 326 for parse failure and then for a negative value.
        /// </summary>
        public IEnumerable<string> P_326_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_326_user) && !_p_326.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 326 ≥ 0
            if (!(P_326 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Checks 327, the last of the stand-alone amounts in this range. 328 onward returns to
        /// totals built from parts.
        /// </summary>
        public IEnumerable<string> P_327_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_327_user) && !_p_327.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 327 ≥ 0
            if (!(P_327 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Starts the second block of flag-gated totals. 328 is rebuilt from P_328dg and P_328dspr
        /// exactly as 310 is, with the same P_91sposob and P_97sposob flags, so one change to a
        /// flag can affect 310, 311, 313, 314 and 328 at once.
        /// </summary>
        public IEnumerable<string> P_328_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_328_user) && !_p_328.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 328 = 328dg (gdy 91sposob miesiecznie) + 328dspr (gdy 97sposob miesiecznie)
            if (_p_328.hasValue)
                if (_p_328 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_328dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_328dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 328. It yields nothing for 0 or any positive amount.
        /// </summary>
        public IEnumerable<string> P_328dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_328dg_user) && !_p_328dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 328.dg ≥ 0
            if (!(P_328dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 328.
        /// </summary>
        public IEnumerable<string> P_328dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_328dspr_user) && !_p_328dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 328.dspr ≥ 0
            if (!(P_328dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 329 uses the flag-gated sum. Example: both flags are Miesięczne, IIF passes the
        /// amounts through, and 329dg = 80 and 329dspr = 20 give an expected 100 in Currency form.
        /// </summary>
        public IEnumerable<string> P_329_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_329_user) && !_p_329.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 329 = 329dg (gdy 91sposob miesiecznie) + 329dspr (gdy 97sposob miesiecznie)
            if (_p_329.hasValue)
                if (_p_329 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_329dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_329dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 329, run on the parsed P_329dg after the parse check.
        /// </summary>
        public IEnumerable<string> P_329dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_329dg_user) && !_p_329dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 329.dg ≥ 0
            if (!(P_329dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 329.
        /// </summary>
        public IEnumerable<string> P_329dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_329dspr_user) && !_p_329dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 329.dspr ≥ 0
            if (!(P_329dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 330 is an unconditional sum like 312: P_330dg + P_330dspr are compared with _p_330
        /// only when _p_330 holds a value.
        /// </summary>
        public IEnumerable<string> P_330_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_330_user) && !_p_330.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 330 = 330dg + 330dspr
            if (_p_330.hasValue)
                if (_p_330 != new NullableDecimal(FieldType.Currency, P_330dg + P_330dspr))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 330. Negative values fail and zero passes.
        /// </summary>
        public IEnumerable<string> P_330dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_330dg_user) && !_p_330dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 330.dg ≥ 0
            if (!(P_330dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 330.
        /// </summary>
        public IEnumerable<string> P_330dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_330dspr_user) && !_p_330dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 330.dspr ≥ 0
            if (!(P_330dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 331 repeats the flag-gated formula of 310. The sposob flags are read freshly on
        /// each enumeration of this sequence.
        /// </summary>
        public IEnumerable<string> P_331_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_331_user) && !_p_331.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 331 = 331dg (gdy 91sposob miesiecznie) + 331dspr (gdy 97sposob miesiecznie)
            if (_p_331.hasValue)
                if (_p_331 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_331dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_331dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 331.
        /// </summary>
        public IEnumerable<string> P_331dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_331dg_user) && !_p_331dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 331.dg ≥ 0
            if (!(P_331dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 331. It yields a single message at most.
        /// </summary>
        public IEnumerable<string> P_331dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_331dspr_user) && !_p_331dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 331.dspr ≥ 0
            if (!(P_331dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 332 is built from IIF-gated parts like 310. The comparison runs only when _p_332
        /// parsed to a value.
        /// </summary>
        public IEnumerable<string> P_332_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_332_user) && !_p_332.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 332 = 332dg (gdy 91sposob miesiecznie) + 332dspr (gdy 97sposob miesiecznie)
            if (_p_332.hasValue)
                if (_p_332 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_332dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_332dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 332.
        /// </summary>
        public IEnumerable<string> P_332dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_332dg_user) && !_p_332dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 332.dg ≥ 0
            if (!(P_332dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 332. An unparsable entry yields only the parse message.
        /// </summary>
        public IEnumerable<string> P_332dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_332dspr_user) && !_p_332dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 332.dspr ≥ 0
            if (!(P_332dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 333 adds its two parts with no sposob flags. For example, 300 and 0 require 300.
        /// </summary>
        public IEnumerable<string> P_333_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_333_user) && !_p_333.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 333 = 333dg + 333dspr
            if (_p_333.hasValue)
                if (_p_333 != new NullableDecimal(FieldType.Currency, P_333dg + P_333dspr))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 333.
        /// </summary>
        public IEnumerable<string> P_333dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_333dg_user) && !_p_333dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 333.dg ≥ 0
            if (!(P_333dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 333.
        /// </summary>
        public IEnumerable<string> P_333dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_333dspr_user) && !_p_333dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 333.dspr ≥ 0
            if (!(P_333dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 334 uses the IIF-gated sum keyed on P_91sposob and P_97sposob, and is compared as
        /// a Currency NullableDecimal.
        /// </summary>
        public IEnumerable<string> P_334_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_334_user) && !_p_334.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 334 = 334dg (gdy 91sposob miesiecznie) + 334dspr (gdy 97sposob miesiecznie)
            if (_p_334.hasValue)
                if (_p_334 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_334dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_334dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 334.
        /// </summary>
        public IEnumerable<string> P_334dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_334dg_user) && !_p_334dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 334.dg ≥ 0
            if (!(P_334dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 334.
        /// </summary>
        public IEnumerable<string> P_334dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_334dspr_user) && !_p_334dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 334.dspr ≥ 0
            if (!(P_334dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 335 is the last flag-gated total in this range and is rebuilt in the same way as
        /// 310.
        /// </summary>
        public IEnumerable<string> P_335_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_335_user) && !_p_335.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 335 = 335dg (gdy 91sposob miesiecznie) + 335dspr (gdy 97sposob miesiecznie)
            if (_p_335.hasValue)
                if (_p_335 != new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesKwC.Miesięczne, P_335dg) + APit.IIF(P_97sposob == MiesKwC.Miesięczne, P_335dspr)))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 335.
        /// </summary>
        public IEnumerable<string> P_335dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_335dg_user) && !_p_335dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 335.dg ≥ 0
            if (!(P_335dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Range check for the dspr part of 335.
        /// </summary>
        public IEnumerable<string> P_335dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_335dspr_user) && !_p_335dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 335.dspr ≥ 0
            if (!(P_335dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Total 336 is the last total here: P_336dg + P_336dspr with no flags, Currency-typed like
        /// the other plain sums. For example, 0 and 75 give 75.
        /// </summary>
        public IEnumerable<string> P_336_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_336_user) && !_p_336.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 336 = 336dg + 336dspr
            if (_p_336.hasValue)
                if (_p_336 != new NullableDecimal(FieldType.Currency, P_336dg + P_336dspr))
                    yield return "Wpisana wartość jest inna niż wyliczona";
        }

        /// <summary>
        /// Range check for the dg part of 336.
        /// </summary>
        public IEnumerable<string> P_336dg_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_336dg_user) && !_p_336dg.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 336.dg ≥ 0
            if (!(P_336dg >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// This is the final part check. Like each dg and dspr validator in this class, it yields
        /// at most one message.
        /// </summary>
        public IEnumerable<string> P_336dspr_Validate()
        {
            // Sprawdz czy udalo sie sparsowac
            if (!string.IsNullOrEmpty(_p_336dspr_user) && !_p_336dspr.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }

            // 336.dspr ≥ 0
            if (!(P_336dspr >= 0))
                yield return "Kwota powinna być większa od 0";
        }

    }
}
