/*
 * Validates fields of sections C.1 and C.2, one method per field, yielding Polish error messages
 * lazily. Nothing is checked until the result is enumerated, and each enumeration reads the
 * current field values. Numeric fields keep the raw typed text beside a parsed NullableDecimal,
 * and each numeric validator first reports text that did not parse and then stops. Fields
 * C.1.7–C.1.10 and C.2.7–C.2.10 form groups in which filling any member makes the others required.
 * C.1.10 must equal the sum of C.1.11–C.1.28, and C.1.29–C.1.47 must equal amounts scaled by the
 * C.1.9 percentage. No method writes a field, so call order does not matter.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Model;
using Common.Forms;
using Newtonsoft.Json;

namespace Model.Forms
{
    public partial class PIT_28B : PIT_28B_dummy
{
/// <summary>
/// Validates the NIP of the first partner entry. The placeholder and checksum failures both end the
/// enumeration, and the group message fires only when the field is empty, so at most one message
/// comes back. For example, "1111111111" yields only the placeholder warning. An empty C.1.8 with
/// C.1.9 filled yields only the group message.
/// </summary>
public IEnumerable<string> P_C_1_8_Validate()
{
// The placeholder check applies only to a non-empty value. It stops at the first message, so the
// checksum check below never adds a second error for these three strings.
if (!string.IsNullOrEmpty(P_C_1_8))
if (P_C_1_8 == "0000000000" || P_C_1_8 == "1111111111" || P_C_1_8 == "9999999999")
{
// Ending the iterator here also skips the group rule. No message is lost by that, because a
// placeholder value means C.1.8 itself is filled.
yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL."; yield break;
}
// An empty NIP skips the checksum; whether it is required is decided by the group rule that
// follows.
if (!string.IsNullOrEmpty(P_C_1_8) && !Common.Helpers.NipHelper.IsValid(P_C_1_8)) { yield return "Podany numer NIP jest nieprawidłowy"; yield break; }
// C.1.7 to C.1.10 describe one partner entry and are required together. Entering any one of them
// makes every other field in the group required. Each field's own validator reports only its own
// absence, so a half-filled entry yields one message per missing field.
if (!APit.EMPTY(P_C_1_7) || !APit.EMPTY(P_C_1_8) || !APit.EMPTY(P_C_1_9) || !APit.EMPTY(P_C_1_10))
{
// The outer test is true whenever any group member is filled, including C.1.8 alone. This inner
// test limits the message to the case where C.1.8 is the missing one, so a filled C.1.8 never
// produces it.
if (APit.EMPTY(P_C_1_8))
{
yield return "Uzupełniając pola C.1.7, C.1.9 lub C.1.10 należy uzupełnić również pole C.1.8"; 
}
}
}
/// <summary>
/// Validates the partner's percentage share. A parse failure yields only the parse message. For a
/// parsed value, 25 passes, while 0 or a negative number fails the lower bound and 100 or more
/// fails the upper bound.
/// </summary>
public IEnumerable<string> P_C_1_9_Validate()
{
// A user-entered string that failed to parse leaves the backing value without a value. The method
// stops here so that range and group checks never run on a number the user did not actually enter.
if (!string.IsNullOrEmpty(_p_C_1_9_user) && !_p_C_1_9.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
// The share must lie strictly between 0 and 100, so 0 and 100 are both rejected. Both range
// messages can be returned together, since neither check stops the enumeration.
if (!APit.EMPTY(P_C_1_9) && !(P_C_1_9 > 0)) { yield return "Procentowy udział w dochodach spółki musi być większy od zera"; }
// The comparison is strict, so 100 itself is rejected while 99.99 passes.
if (!APit.EMPTY(P_C_1_9) && !(P_C_1_9 < 100)) { yield return "Procentowy udział w dochodach spółki musi być mniejszy niż 100%"; }
if (!APit.EMPTY(P_C_1_7) || !APit.EMPTY(P_C_1_8) || !APit.EMPTY(P_C_1_9) || !APit.EMPTY(P_C_1_10))
{
// Reached with a message only when C.1.9 is empty, and the range checks above skip an empty value.
// This group message therefore never comes together with a range message from this method.
if (APit.EMPTY(P_C_1_9))
{
yield return "Uzupełniając pola C.1.7, C.1.8 lub C.1.10 należy uzupełnić również pole C.1.9"; 
}
}
}
/// <summary>
/// Validates the partner's total income. After the parse check, two separate rules can each add a
/// message. The group rule tests whether C.1.10 is empty, and the sum rule tests whether its
/// backing value holds a number.
/// </summary>
public IEnumerable<string> P_C_1_10_Validate()
{
// Invalid numeric text ends validation before the group and sum checks. This keeps the sum
// comparison from running against a value the user did not enter.
if (!string.IsNullOrEmpty(_p_C_1_10_user) && !_p_C_1_10.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!APit.EMPTY(P_C_1_7) || !APit.EMPTY(P_C_1_8) || !APit.EMPTY(P_C_1_9) || !APit.EMPTY(P_C_1_10))
{
if (APit.EMPTY(P_C_1_10))
{
yield return "Uzupełniając pola C.1.7, C.1.8 lub C.1.9 należy uzupełnić również jedno z pól od C.1.11 do C.1.28"; 
}
}
// C.1.10 must equal the sum of C.1.11 through C.1.28, e.g. 1000.00 + 250.50 and sixteen empty
// fields give 1250.50. The sum is wrapped as a Money NullableDecimal so both sides are compared as
// the same field type. An empty C.1.10 skips this check, and the group rule above reports it
// instead.
if (_p_C_1_10.hasValue && _p_C_1_10 != new NullableDecimal(FieldType.Currency, P_C_1_11 + P_C_1_12 + P_C_1_13 + P_C_1_14 + P_C_1_15 + P_C_1_16 + P_C_1_17 + P_C_1_18 + P_C_1_19 + P_C_1_20 + P_C_1_21 + P_C_1_22 + P_C_1_23 + P_C_1_24 + P_C_1_25 + P_C_1_26 + P_C_1_27 + P_C_1_28)) { yield return "Pole C.1.10 liczy się samo w oparciu o dane wpisane w pola C.1.11, C.1.12, C.1.13, C.1.14, C.1.15, C.1.16, C.1.17, C.1.18, C.1.19, C.1.20, C.1.21, C.1.22, C.1.23, C.1.24, C.1.25, C.1.26, C.1.27, C.1.28. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
/// <summary>
/// First of the eighteen source amounts C.1.11–C.1.28. Each one feeds the C.1.10 sum and, scaled by
/// the C.1.9 share, one derived field from C.1.30 to C.1.47. Here zero passes the non-negative
/// test, while -0.01 yields the message.
/// </summary>
public IEnumerable<string> P_C_1_11_Validate()
{
// Text that does not parse leaves the backing value empty. Stopping here keeps the sign test from
// judging a value the user did not enter.
if (!string.IsNullOrEmpty(_p_C_1_11_user) && !_p_C_1_11.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
// An empty amount field is not rejected here, only a negative one. C.1.12 through C.1.28 apply the
// same rule.
if (!(P_C_1_11 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.31.
/// </summary>
public IEnumerable<string> P_C_1_12_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_12_user) && !_p_C_1_12.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_12 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.32.
/// </summary>
public IEnumerable<string> P_C_1_13_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_13_user) && !_p_C_1_13.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_13 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.33.
/// </summary>
public IEnumerable<string> P_C_1_14_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_14_user) && !_p_C_1_14.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_14 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.34.
/// </summary>
public IEnumerable<string> P_C_1_15_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_15_user) && !_p_C_1_15.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_15 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.35.
/// </summary>
public IEnumerable<string> P_C_1_16_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_16_user) && !_p_C_1_16.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_16 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.36.
/// </summary>
public IEnumerable<string> P_C_1_17_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_17_user) && !_p_C_1_17.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_17 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.37.
/// </summary>
public IEnumerable<string> P_C_1_18_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_18_user) && !_p_C_1_18.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_18 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.38.
/// </summary>
public IEnumerable<string> P_C_1_19_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_19_user) && !_p_C_1_19.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_19 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.39.
/// </summary>
public IEnumerable<string> P_C_1_20_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_20_user) && !_p_C_1_20.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_20 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.40.
/// </summary>
public IEnumerable<string> P_C_1_21_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_21_user) && !_p_C_1_21.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_21 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.41.
/// </summary>
public IEnumerable<string> P_C_1_22_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_22_user) && !_p_C_1_22.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_22 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.42.
/// </summary>
public IEnumerable<string> P_C_1_23_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_23_user) && !_p_C_1_23.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_23 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.43.
/// </summary>
public IEnumerable<string> P_C_1_24_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_24_user) && !_p_C_1_24.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_24 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.44.
/// </summary>
public IEnumerable<string> P_C_1_25_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_25_user) && !_p_C_1_25.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_25 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.45.
/// </summary>
public IEnumerable<string> P_C_1_26_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_26_user) && !_p_C_1_26.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_26 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Source amount for derived field C.1.46.
/// </summary>
public IEnumerable<string> P_C_1_27_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_27_user) && !_p_C_1_27.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_27 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Last source amount, for derived field C.1.47. Changing the range of amounts means updating both
/// the C.1.10 sum and this pairing.
/// </summary>
public IEnumerable<string> P_C_1_28_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_28_user) && !_p_C_1_28.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (!(P_C_1_28 >= 0)) { yield return "Kwota powinna być większa od 0"; }
}
/// <summary>
/// Derived counterpart of C.1.10. After the parse check, its only rule is the comparison against
/// the computed share of total income.
/// </summary>
public IEnumerable<string> P_C_1_29_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_29_user) && !_p_C_1_29.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
// Expected share is income times percentage over 100, e.g. 20000.00 × 25 / 100 = 5000.00. Building
// it as a Money NullableDecimal before comparing lets the comparison follow whatever normalisation
// that type applies to money values. The check runs only when C.1.29 holds a value, so an empty
// field is never reported as a mismatch.
if (_p_C_1_29.hasValue && _p_C_1_29 != new NullableDecimal(FieldType.Currency, P_C_1_10 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.29 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.10. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
/// <summary>
/// Derived from source amount C.1.11 and the C.1.9 share. With 1000.00 in C.1.11 and 25 in C.1.9,
/// C.1.30 must hold 250.00. As with C.1.29, an empty C.1.30 passes, and C.1.31 to C.1.47 repeat
/// this rule for C.1.12 to C.1.28 in order.
/// </summary>
public IEnumerable<string> P_C_1_30_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_30_user) && !_p_C_1_30.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
// Multiplication happens before division, so 333.33 × 33 / 100 gives 109.9989, which goes into the
// Currency NullableDecimal before comparison. Whether a stored 109.99 matches depends on how that
// type treats the extra digits.
if (_p_C_1_30.hasValue && _p_C_1_30 != new NullableDecimal(FieldType.Currency, P_C_1_11 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.30 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.11. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
/// <summary>
/// Expected value is C.1.12 × C.1.9 / 100. For example, 400.00 at 50 gives 200.00.
/// </summary>
public IEnumerable<string> P_C_1_31_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_31_user) && !_p_C_1_31.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_31.hasValue && _p_C_1_31 != new NullableDecimal(FieldType.Currency, P_C_1_12 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.31 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.12. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_32_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_32_user) && !_p_C_1_32.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_32.hasValue && _p_C_1_32 != new NullableDecimal(FieldType.Currency, P_C_1_13 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.32 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.13. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_33_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_33_user) && !_p_C_1_33.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_33.hasValue && _p_C_1_33 != new NullableDecimal(FieldType.Currency, P_C_1_14 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.33 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.14. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_34_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_34_user) && !_p_C_1_34.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_34.hasValue && _p_C_1_34 != new NullableDecimal(FieldType.Currency, P_C_1_15 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.34 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.15. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_35_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_35_user) && !_p_C_1_35.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_35.hasValue && _p_C_1_35 != new NullableDecimal(FieldType.Currency, P_C_1_16 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.35 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.16. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
/// <summary>
/// Expected value is C.1.17 × C.1.9 / 100, the sixth pair in the sequence.
/// </summary>
public IEnumerable<string> P_C_1_36_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_36_user) && !_p_C_1_36.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_36.hasValue && _p_C_1_36 != new NullableDecimal(FieldType.Currency, P_C_1_17 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.36 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.17. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_37_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_37_user) && !_p_C_1_37.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_37.hasValue && _p_C_1_37 != new NullableDecimal(FieldType.Currency, P_C_1_18 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.37 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.18. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_38_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_38_user) && !_p_C_1_38.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_38.hasValue && _p_C_1_38 != new NullableDecimal(FieldType.Currency, P_C_1_19 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.38 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.19. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_39_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_39_user) && !_p_C_1_39.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_39.hasValue && _p_C_1_39 != new NullableDecimal(FieldType.Currency, P_C_1_20 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.39 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.20. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
/// <summary>
/// Expected value is C.1.21 × C.1.9 / 100.
/// </summary>
public IEnumerable<string> P_C_1_40_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_40_user) && !_p_C_1_40.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_40.hasValue && _p_C_1_40 != new NullableDecimal(FieldType.Currency, P_C_1_21 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.40 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.21. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_41_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_41_user) && !_p_C_1_41.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_41.hasValue && _p_C_1_41 != new NullableDecimal(FieldType.Currency, P_C_1_22 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.41 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.22. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_42_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_42_user) && !_p_C_1_42.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_42.hasValue && _p_C_1_42 != new NullableDecimal(FieldType.Currency, P_C_1_23 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.42 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.23. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_43_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_43_user) && !_p_C_1_43.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_43.hasValue && _p_C_1_43 != new NullableDecimal(FieldType.Currency, P_C_1_24 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.43 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.24. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_44_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_44_user) && !_p_C_1_44.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_44.hasValue && _p_C_1_44 != new NullableDecimal(FieldType.Currency, P_C_1_25 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.44 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.25. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_45_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_45_user) && !_p_C_1_45.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_45.hasValue && _p_C_1_45 != new NullableDecimal(FieldType.Currency, P_C_1_26 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.45 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.26. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
public IEnumerable<string> P_C_1_46_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_46_user) && !_p_C_1_46.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_46.hasValue && _p_C_1_46 != new NullableDecimal(FieldType.Currency, P_C_1_27 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.46 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.27. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
/// <summary>
/// Last derived field, paired with C.1.28. An unparsable entry again stops before the comparison.
/// </summary>
public IEnumerable<string> P_C_1_47_Validate()
{
if (!string.IsNullOrEmpty(_p_C_1_47_user) && !_p_C_1_47.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
if (_p_C_1_47.hasValue && _p_C_1_47 != new NullableDecimal(FieldType.Currency, P_C_1_28 * P_C_1_9 / new decimal(100))) { yield return "Pole C.1.47 liczy się samo w oparciu o dane wpisane w pola C.1.9, C.1.28. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
}
/// <summary>
/// Validates the first member of the second partner's group. With MaxLength 50, a 51-character
/// value yields only the length message naming 50.
/// </summary>
public IEnumerable<string> P_C_2_7_Validate()
{
if (!string.IsNullOrEmpty(P_C_2_7))
{
// A field with no MaxLength set skips the length check entirely. When the limit is exceeded,
// validation stops, so no group message follows a length error.
if (_field_p_C_2_7.MaxLength!=null)
{
// Length is counted as string.Length, that is, in UTF-16 code units.
if (P_C_2_7.Length > _field_p_C_2_7.MaxLength) { yield return "Pole nie może zawierać więcej niż "+_field_p_C_2_7.MaxLength + " znaków"; yield break; }
}
}
// The same group rule as C.1.7–C.1.10, applied to the second entry. C.2.7 becomes required only
// once another member of C.2.7–C.2.10 is filled.
if (!APit.EMPTY(P_C_2_7) || !APit.EMPTY(P_C_2_8) || !APit.EMPTY(P_C_2_9) || !APit.EMPTY(P_C_2_10))
{
if (APit.EMPTY(P_C_2_7))
{
yield return "Uzupełniając pola C.2.8, C.2.9 lub C.2.10 należy uzupełnić również pole C.2.7"; 
}
}
}
public IEnumerable<string> P_C_2_8_Validate()
{
// Same NIP checks as C.1.8: placeholder strings first, then the checksum. Each one stops at its
// first message.
if (!string.IsNullOrEmpty(P_C_2_8))
if (P_C_2_8 == "0000000000" || P_C_2_8 == "1111111111" || P_C_2_8 == "9999999999")
{
yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL."; yield break;
}
// Only a non-empty value that passed the placeholder test reaches the checksum in
// NipHelper.IsValid.
if (!string.IsNullOrEmpty(P_C_2_8) && !Common.Helpers.NipHelper.IsValid(P_C_2_8)) { yield return "Podany numer NIP jest nieprawidłowy"; yield break; }
// Reaches its message only for an empty C.2.8, so it never follows a placeholder or checksum
// message.
if (!APit.EMPTY(P_C_2_7) || !APit.EMPTY(P_C_2_8) || !APit.EMPTY(P_C_2_9) || !APit.EMPTY(P_C_2_10))
{
if (APit.EMPTY(P_C_2_8))
{
yield return "Uzupełniając pola C.2.7, C.2.9 lub C.2.10 należy uzupełnić również pole C.2.8"; 
}
}
}
/// <summary>
/// Validates the second partner's percentage share with the same strict bounds as C.1.9. Both 0 and
/// 100 are rejected, and 50 passes.
/// </summary>
public IEnumerable<string> P_C_2_9_Validate()
{
if (!string.IsNullOrEmpty(_p_C_2_9_user) && !_p_C_2_9.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
// This section checks the upper bound before the lower one, so messages come in the opposite order
// from C.1.9. Any code that depends on message order sees a difference between sections.
if (!APit.EMPTY(P_C_2_9) && !(P_C_2_9 < 100)) { yield return "Procentowy udział w dochodach spółki musi być mniejszy niż 100%"; }
if (!APit.EMPTY(P_C_2_9) && !(P_C_2_9 > 0)) { yield return "Procentowy udział w dochodach spółki musi być większy od zera"; }
// The group rule is evaluated even after a range error, so an out-of-range share can be reported
// along with missing companion fields.
if (!APit.EMPTY(P_C_2_7) || !APit.EMPTY(P_C_2_8) || !APit.EMPTY(P_C_2_9) || !APit.EMPTY(P_C_2_10))
{
// Fires only for an empty C.2.9. The range checks above skip an empty value, so this message never
// comes together with a range message from this method.
if (APit.EMPTY(P_C_2_9))
{
yield return "Uzupełniając pola C.2.7, C.2.8 lub C.2.10 należy uzupełnić również pole C.2.9"; 
}
}
}
}
}
