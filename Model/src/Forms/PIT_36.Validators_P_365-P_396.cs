/*
 * Validates one block of numeric form fields, one method per field, each returning a lazy sequence
 * of message strings where an empty sequence means the field passed. Every method first checks
 * that typed text could be parsed as a number, and stops after that one message if it could not.
 * The remaining fields fall into three groups: standalone amounts that must not be negative, dg
 * and dspr parts with the same rule, and totals that must equal the sum of their two parts. Some
 * totals add a part only when the matching choice, P_153sposob for dg or P_159sposob for dspr,
 * equals MiesięczneKwartalneOptional.Miesięczne, while other totals add both parts regardless, and
 * P_392 is compared with P_153 plus P_159. These methods only read state, so their results depend
 * on the current field values when the sequence is enumerated, not on the order in which they are
 * called.
 */
using Common.Forms;

namespace Model.Forms;

public partial class PIT_36 : PIT_36_dummy
{
    #region P_365 validations
    public IEnumerable<string?> P_365_Validate()
    {
        // The typed text and the parsed value are stored apart, so input that failed to parse
        // shows up as non-empty text with no value. Empty or null text skips this message
        // entirely. The yield break right after keeps the total or range check from also running
        // on the same bad input, so each method yields at most one message.
        if (!String.IsNullOrEmpty(this._p_365_user) && _p_365.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // The total is checked only when it holds a value, so an empty P_365 never gets this
        // message. Each part is added through APit.IIF, and only when its own payment-method
        // choice equals MiesięczneKwartalneOptional.Miesięczne. P_153sposob controls the business-activity
        // part P_365dg, and P_159sposob controls the special-branch part P_365dspr. The two
        // choices are independent, so either part can count on its own.
        if (_p_365.hasValue && _p_365 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob== MiesięczneKwartalneOptional.Miesięczne, P_365dg) + APit.IIF(P_159sposob== MiesięczneKwartalneOptional.Miesięczne, P_365dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_365dg validations
    /// <summary>
    /// The business-activity part of P_365. It feeds the P_365 total only when P_153sposob equals
    /// MiesięczneKwartalneOptional.Miesięczne, but the non-negative rule applies to it regardless of that
    /// choice.
    /// </summary>
    public IEnumerable<string?> P_365dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_365dg_user) && _p_365dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Zero is accepted here. A negative amount such as -5 yields the message, whatever
        // P_153sposob holds.
        if (!(P_365dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_365dspr validations
    /// <summary>
    /// The special-branch part of P_365. It feeds the total only when P_159sposob equals
    /// MiesięczneKwartalneOptional.Miesięczne, and the non-negative rule applies regardless of that choice.
    /// </summary>
    public IEnumerable<string?> P_365dspr_Validate()
    {
        // This guard works like the one on the dg part, but the dspr amount has its own typed-text
        // field, so a bad entry here is reported even when the dg part parsed fine.
        if (!String.IsNullOrEmpty(this._p_365dspr_user) && _p_365dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This rule is independent of P_159sposob. A dspr amount that is excluded from the P_365
        // total is still rejected when it is negative.
        if (!(P_365dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_366 validations
    public IEnumerable<string?> P_366_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_366_user) && _p_366.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the same rule as P_365, applied to the P_366 pair. P_366dg is tied to
        // P_153sposob and P_366dspr to P_159sposob, and each counts only when its choice equals
        // MiesięczneKwartalneOptional.Miesięczne. If a choice is changed after the total was entered, this
        // check can start failing even though no amount was edited.
        if (_p_366.hasValue && _p_366 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_366dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_366dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_366dg validations
    /// <summary>
    /// The business-activity part of P_366. It is counted in the P_366 total under P_153sposob, but
    /// its own non-negative check ignores that choice.
    /// </summary>
    public IEnumerable<string?> P_366dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_366dg_user) && _p_366dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Zero passes and a value below zero is reported. The sign is checked here and nowhere in
        // the P_366 total check.
        if (!(P_366dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_366dspr validations
    /// <summary>
    /// The special-branch part of P_366, which is gated into the total by P_159sposob.
    /// </summary>
    public IEnumerable<string?> P_366dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_366dspr_user) && _p_366dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        if (!(P_366dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_367 validations
    /// <summary>
    /// Checks the P_367 total against its two parts. Unlike P_365 and P_366, the sum here does not
    /// look at P_153sposob or P_159sposob, so both parts count regardless of those choices.
    /// </summary>
    public IEnumerable<string?> P_367_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_367_user) && _p_367.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Example: P_367dg = 120 and P_367dspr = 30 give an expected 150. An entered 150 passes,
        // and 140 yields the mismatch message. An empty P_367 is not compared at all.
        if (_p_367.hasValue && _p_367 != new NullableDecimal(FieldType.GenericNumber, P_367dg + P_367dspr)) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_367dg validations
    public IEnumerable<string?> P_367dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_367dg_user) && _p_367dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // The total check above only compares sums and would accept a negative part if the total
        // matched it. This rule is what rejects a negative P_367dg.
        if (!(P_367dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_367dspr validations
    public IEnumerable<string?> P_367dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_367dspr_user) && _p_367dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the same non-negative rule for the other addend of the unconditional P_367 sum.
        if (!(P_367dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_368 validations
    /// <summary>
    /// P_368 through P_379 stand alone in this file. Nothing is summed into them and they feed no
    /// total here, so each has only the parse guard and the non-negative rule.
    /// </summary>
    public IEnumerable<string?> P_368_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_368_user) && _p_368.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Zero is accepted. An amount such as -1 produces the message.
        if (!(P_368 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_369 validations
    public IEnumerable<string?> P_369_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_369_user) && _p_369.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the same standalone rule as P_368, with zero allowed and negatives reported.
        if (!(P_369 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_370 validations
    public IEnumerable<string?> P_370_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_370_user) && _p_370.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // P_370 has no link to the payment-method choices or to any total, so only its own value
        // matters.
        if (!(P_370 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_371 validations
    public IEnumerable<string?> P_371_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_371_user) && _p_371.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // The check reads the property P_371 rather than the field _p_371 used in the guard above,
        // which is the same pattern the other range checks follow.
        if (!(P_371 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_372 validations
    public IEnumerable<string?> P_372_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_372_user) && _p_372.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the standalone non-negative rule for P_372.
        if (!(P_372 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_373 validations
    public IEnumerable<string?> P_373_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_373_user) && _p_373.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the standalone non-negative rule for P_373, run only after the parse guard has
        // passed.
        if (!(P_373 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_374 validations
    public IEnumerable<string?> P_374_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_374_user) && _p_374.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the standalone non-negative rule for P_374.
        if (!(P_374 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_375 validations
    public IEnumerable<string?> P_375_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_375_user) && _p_375.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // P_375 is checked the same way as P_368, with no dependence on other fields.
        if (!(P_375 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_376 validations
    public IEnumerable<string?> P_376_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_376_user) && _p_376.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the standalone non-negative rule for P_376.
        if (!(P_376 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_377 validations
    public IEnumerable<string?> P_377_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_377_user) && _p_377.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the standalone non-negative rule for P_377.
        if (!(P_377 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_378 validations
    public IEnumerable<string?> P_378_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_378_user) && _p_378.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the standalone non-negative rule for P_378.
        if (!(P_378 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_379 validations
    public IEnumerable<string?> P_379_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_379_user) && _p_379.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the last of the standalone amounts before the next group of totals and parts
        // begins at P_380.
        if (!(P_379 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_380 validations
    /// <summary>
    /// Applies the same gated total as P_365 to the P_380 pair, with P_380dg under P_153sposob and
    /// P_380dspr under P_159sposob.
    /// </summary>
    public IEnumerable<string?> P_380_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_380_user) && _p_380.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Example: when P_153sposob is Miesięczne and P_159sposob holds another choice, P_380dg =
        // 200 and P_380dspr = 50 give an expected 200, because the dspr part is left out. An
        // entered 250 is therefore reported as different.
        if (_p_380.hasValue && _p_380 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_380dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_380dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_380dg validations
    public IEnumerable<string?> P_380dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_380dg_user) && _p_380dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This part is rejected when negative even when its choice keeps it out of the P_380
        // total.
        if (!(P_380dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_380dspr validations
    public IEnumerable<string?> P_380dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_380dspr_user) && _p_380dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the same non-negative rule for the special-branch part of P_380.
        if (!(P_380dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_381 validations
    /// <summary>
    /// A gated total like P_380: each part counts only when its own choice equals Miesięczne.
    /// </summary>
    public IEnumerable<string?> P_381_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_381_user) && _p_381.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // If neither P_153sposob nor P_159sposob equals Miesięczne, neither part is added. A
        // filled-in P_381 is then compared with a sum that includes neither P_381dg nor P_381dspr.
        if (_p_381.hasValue && _p_381 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_381dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_381dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_381dg validations
    public IEnumerable<string?> P_381dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_381dg_user) && _p_381dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the business-activity part of P_381.
        if (!(P_381dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_381dspr validations
    public IEnumerable<string?> P_381dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_381dspr_user) && _p_381dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the special-branch part of P_381.
        if (!(P_381dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_382 validations
    /// <summary>
    /// Like P_367, this total adds both parts without consulting the payment-method choices.
    /// </summary>
    public IEnumerable<string?> P_382_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_382_user) && _p_382.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Example: P_382dg = 0 and P_382dspr = 75 give 75. Entering 75 passes, and entering 0 is
        // reported.
        if (_p_382.hasValue && _p_382 != new NullableDecimal(FieldType.GenericNumber, P_382dg + P_382dspr)) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_382dg validations
    public IEnumerable<string?> P_382dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_382dg_user) && _p_382dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the first addend of the unconditional P_382 sum.
        if (!(P_382dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_382dspr validations
    public IEnumerable<string?> P_382dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_382dspr_user) && _p_382dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the second addend of the unconditional P_382 sum.
        if (!(P_382dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_383 validations
    /// <summary>
    /// A gated total: P_383dg follows P_153sposob and P_383dspr follows P_159sposob.
    /// </summary>
    public IEnumerable<string?> P_383_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_383_user) && _p_383.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Example: with both choices set to Miesięczne, P_383dg = 10 and P_383dspr = 15 give 25,
        // so the gating changes nothing. Changing either choice later can make an unchanged P_383
        // fail this check.
        if (_p_383.hasValue && _p_383 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_383dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_383dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_383dg validations
    public IEnumerable<string?> P_383dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_383dg_user) && _p_383dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the business-activity part of P_383.
        if (!(P_383dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_383dspr validations
    public IEnumerable<string?> P_383dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_383dspr_user) && _p_383dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the special-branch part of P_383.
        if (!(P_383dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_384 validations
    /// <summary>
    /// Another gated total, built the same way as P_380 but for the P_384 pair.
    /// </summary>
    public IEnumerable<string?> P_384_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_384_user) && _p_384.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Only the dg part is tied to P_153sposob and only the dspr part to P_159sposob. Swapping
        // which choice controls which part would change the expected total whenever the two
        // choices differ.
        if (_p_384.hasValue && _p_384 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_384dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_384dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_384dg validations
    public IEnumerable<string?> P_384dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_384dg_user) && _p_384dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the business-activity part of P_384.
        if (!(P_384dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_384dspr validations
    public IEnumerable<string?> P_384dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_384dspr_user) && _p_384dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the special-branch part of P_384.
        if (!(P_384dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_385 validations
    /// <summary>
    /// This is an unconditional total, in the same pattern as P_367 and P_382.
    /// </summary>
    public IEnumerable<string?> P_385_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_385_user) && _p_385.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Example: P_385dg = 40 and P_385dspr = 60 give 100 whatever the payment-method choices
        // hold.
        if (_p_385.hasValue && _p_385 != new NullableDecimal(FieldType.GenericNumber, P_385dg + P_385dspr)) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_385dg validations
    public IEnumerable<string?> P_385dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_385dg_user) && _p_385dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the first addend of the P_385 sum.
        if (!(P_385dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_385dspr validations
    public IEnumerable<string?> P_385dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_385dspr_user) && _p_385dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the second addend of the P_385 sum.
        if (!(P_385dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_386 validations
    /// <summary>
    /// A gated total over the P_386 pair, built like P_380.
    /// </summary>
    public IEnumerable<string?> P_386_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_386_user) && _p_386.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // When only P_159sposob equals Miesięczne, the expected total is P_386dspr alone. For
        // example, P_386dg = 30 and P_386dspr = 70 give 70.
        if (_p_386.hasValue && _p_386 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_386dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_386dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_386dg validations
    public IEnumerable<string?> P_386dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_386dg_user) && _p_386dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the business-activity part of P_386.
        if (!(P_386dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_386dspr validations
    public IEnumerable<string?> P_386dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_386dspr_user) && _p_386dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the special-branch part of P_386.
        if (!(P_386dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_387 validations
    /// <summary>
    /// A gated total over the P_387 pair.
    /// </summary>
    public IEnumerable<string?> P_387_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_387_user) && _p_387.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // The expected value is rebuilt from the parts each time the sequence is enumerated, so it
        // always reflects the current parts and choices at that moment.
        if (_p_387.hasValue && _p_387 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_387dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_387dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_387dg validations
    public IEnumerable<string?> P_387dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_387dg_user) && _p_387dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the business-activity part of P_387.
        if (!(P_387dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_387dspr validations
    public IEnumerable<string?> P_387dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_387dspr_user) && _p_387dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the special-branch part of P_387.
        if (!(P_387dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_388 validations
    /// <summary>
    /// This is an unconditional total over the P_388 pair.
    /// </summary>
    public IEnumerable<string?> P_388_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_388_user) && _p_388.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Example: P_388dg = 5.50 and P_388dspr = 4.50 give 10.00, and an entered 10 is expected
        // to match.
        if (_p_388.hasValue && _p_388 != new NullableDecimal(FieldType.GenericNumber, P_388dg + P_388dspr)) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_388dg validations
    public IEnumerable<string?> P_388dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_388dg_user) && _p_388dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the first addend of the P_388 sum.
        if (!(P_388dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_388dspr validations
    public IEnumerable<string?> P_388dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_388dspr_user) && _p_388dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the second addend of the P_388 sum.
        if (!(P_388dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_389 validations
    /// <summary>
    /// A gated total over the P_389 pair.
    /// </summary>
    public IEnumerable<string?> P_389_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_389_user) && _p_389.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This follows the same gating as P_380: the dg part counts under P_153sposob and the dspr
        // part under P_159sposob.
        if (_p_389.hasValue && _p_389 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_389dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_389dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_389dg validations
    public IEnumerable<string?> P_389dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_389dg_user) && _p_389dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the business-activity part of P_389.
        if (!(P_389dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_389dspr validations
    public IEnumerable<string?> P_389dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_389dspr_user) && _p_389dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the special-branch part of P_389.
        if (!(P_389dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_390 validations
    /// <summary>
    /// This is the last gated total in this file, over the P_390 pair.
    /// </summary>
    public IEnumerable<string?> P_390_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_390_user) && _p_390.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // If the choices differ, only the part whose choice equals Miesięczne counts toward P_390.
        if (_p_390.hasValue && _p_390 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_390dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_390dspr))) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_390dg validations
    public IEnumerable<string?> P_390dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_390dg_user) && _p_390dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the business-activity part of P_390.
        if (!(P_390dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_390dspr validations
    public IEnumerable<string?> P_390dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_390dspr_user) && _p_390dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the special-branch part of P_390.
        if (!(P_390dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_391 validations
    /// <summary>
    /// This is the last unconditional total in this file, over the P_391 pair.
    /// </summary>
    public IEnumerable<string?> P_391_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_391_user) && _p_391.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Example: P_391dg = 300 and P_391dspr = 0 give 300, so an entered 300 passes.
        if (_p_391.hasValue && _p_391 != new NullableDecimal(FieldType.GenericNumber, P_391dg + P_391dspr)) yield return "Wpisana wartość jest inna niż wyliczona";

    }
    #endregion

    #region P_391dg validations
    public IEnumerable<string?> P_391dg_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_391dg_user) && _p_391dg.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the first addend of the P_391 sum.
        if (!(P_391dg >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_391dspr validations
    public IEnumerable<string?> P_391dspr_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_391dspr_user) && _p_391dspr.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the non-negative rule for the second addend of the P_391 sum.
        if (!(P_391dspr >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_392 validations
    /// <summary>
    /// Compares P_392 with P_153 plus P_159 directly. Neither the dg or dspr parts nor the
    /// payment-method choices take part in this sum.
    /// </summary>
    public IEnumerable<string?> P_392_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_392_user) && _p_392.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // The mismatch message here tells the user that field 392 is computed from fields 153 and
        // 159 and that those must be filled in first, instead of the generic mismatch text.
        // Example: P_153 = 800 and P_159 = 200 give 1000.
        if (_p_392.hasValue && _p_392 != new NullableDecimal(FieldType.GenericNumber, P_153 + P_159)) yield return "Pole 392 liczy się samo w oparciu o dane wpisane w pola 153, 159. Proszę w pierwszej kolejności uzupełnić wskazane pola.";

    }
    #endregion

    #region P_393 validations
    /// <summary>
    /// P_393 through P_396 stand alone again, each with only the parse guard and the non-negative
    /// rule.
    /// </summary>
    public IEnumerable<string?> P_393_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_393_user) && _p_393.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Zero is accepted and a negative amount is reported.
        if (!(P_393 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_394 validations
    public IEnumerable<string?> P_394_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_394_user) && _p_394.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the standalone non-negative rule for P_394.
        if (!(P_394 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_395 validations
    public IEnumerable<string?> P_395_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_395_user) && _p_395.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the standalone non-negative rule for P_395.
        if (!(P_395 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }

    #endregion

    #region P_396 validations
    public IEnumerable<string?> P_396_Validate()
    {
        if (!String.IsNullOrEmpty(this._p_396_user) && _p_396.hasValue == false)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // This is the last field in the block, with the same zero-allowed, negative-rejected rule
        // as the other standalone amounts.
        if (!(P_396 >= 0))
        {
            yield return "Kwota powinna być większa od 0";

        }
    }
    #endregion
}
