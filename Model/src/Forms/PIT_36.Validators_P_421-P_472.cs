/*
 * Per-field validators for the PIT_36 form fields P_421 through P_472. Each one returns a lazily
 * produced sequence of Polish error messages, and the sequence is empty when the field passes.
 * Every validator first checks that non-empty entered text parsed into a value, and stops there if
 * it did not. Most then require the amount not to be negative. P_421 to P_424 must also equal the
 * sum of their _zGroszami and _Calkowity parts, P_425 and P_426 are capped by P_423 and P_424, and
 * P_427, P_428 and P_433 to P_436 are compared against values recomputed from other fields, so
 * those cross-field results depend on the other fields already holding their final values.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms;
public partial class PIT_36 : PIT_36_dummy
{
	#region field validation
	/// <summary>
	/// Yields at most a parse error alone, or any of the sign and part-sum messages. Because this
	/// is an iterator, none of the checks runs until the caller enumerates the result, and each
	/// enumeration reads the current field values afresh.
	/// </summary>
	public IEnumerable<string> P_421_Validate()
	{
		// A non-empty raw string whose parsed _p_421 has no value means the text did not parse.
		// yield break ends the sequence here, so the later checks, which would see an empty
		// amount, add no further messages. Empty text skips this check entirely.
		if (!string.IsNullOrEmpty(_p_421_user) && !_p_421.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		// Yields its message whenever P_421 >= 0m is not true, so a negative amount such as -5 is
		// rejected. What an empty field does here rests on how the property's type compares with
		// 0m.
		if (!(this.P_421 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
		// The stored amount must equal the sum of its two part fields, P_421_zGroszami plus
		// P_421_Calkowity. The comparison wraps that sum in NullableDecimal with FieldType.Currency,
		// so equality follows that type's rules rather than raw decimal equality. It runs only
		// when _p_421 holds a parsed value.
		if (_p_421.hasValue && this._p_421 != new NullableDecimal(FieldType.Currency, this.P_421_zGroszami + this.P_421_Calkowity)) { yield return "Wpisana wartość jest inna niż wyliczona"; }
	}

	/// <summary>
	/// Validates P_421_Calkowity, one of the two parts that P_421_Validate adds together. It has
	/// only the parse and sign checks, and it is not compared against P_421 itself.
	/// </summary>
	public IEnumerable<string> P_421_Calkowity_Validate()
	{
		if (!string.IsNullOrEmpty(_p_421_Calkowity_user) && !_p_421_Calkowity.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_421_Calkowity >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// The other summed part. A negative part fails here even when the sum still matches P_421:
	/// parts of 150 and -50 give 100, which passes the sum check for a P_421 of 100, but this part
	/// is still reported.
	/// </summary>
	public IEnumerable<string> P_421_zGroszami_Validate()
	{
		if (!string.IsNullOrEmpty(_p_421_zGroszami_user) && !_p_421_zGroszami.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_421_zGroszami >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// Same three checks as P_421_Validate, applied to P_422 and its own two parts.
	/// </summary>
	public IEnumerable<string> P_422_Validate()
	{
		if (!string.IsNullOrEmpty(_p_422_user) && !_p_422.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_422 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
		// For example, parts of 120.50 and 300 give 420.50, so a stored P_422 of 400 yields the
		// mismatch message. An empty P_422 skips this check even when its parts hold values.
		if (_p_422.hasValue && this._p_422 != new NullableDecimal(FieldType.Currency, this.P_422_zGroszami + this.P_422_Calkowity)) { yield return "Wpisana wartość jest inna niż wyliczona"; }
	}

	/// <summary>
	/// Parse and sign checks only, as for the P_421 parts; the P_422 sum check reads this value
	/// through P_422_Calkowity.
	/// </summary>
	public IEnumerable<string> P_422_Calkowity_Validate()
	{
		if (!string.IsNullOrEmpty(_p_422_Calkowity_user) && !_p_422_Calkowity.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_422_Calkowity >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_422_zGroszami_Validate()
	{
		if (!string.IsNullOrEmpty(_p_422_zGroszami_user) && !_p_422_zGroszami.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_422_zGroszami >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// P_423 follows the same three-check pattern. Its value is also the upper bound in
	/// P_425_Validate and an input to the P_427 recomputation, so changing it can make those fields
	/// fail.
	/// </summary>
	public IEnumerable<string> P_423_Validate()
	{
		if (!string.IsNullOrEmpty(_p_423_user) && !_p_423.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_423 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
		if (_p_423.hasValue && this._p_423 != new NullableDecimal(FieldType.Currency, this.P_423_zGroszami + this.P_423_Calkowity)) { yield return "Wpisana wartość jest inna niż wyliczona"; }
	}

	public IEnumerable<string> P_423_Calkowity_Validate()
	{
		if (!string.IsNullOrEmpty(_p_423_Calkowity_user) && !_p_423_Calkowity.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_423_Calkowity >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_423_zGroszami_Validate()
	{
		if (!string.IsNullOrEmpty(_p_423_zGroszami_user) && !_p_423_zGroszami.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_423_zGroszami >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// P_424 follows the same pattern. It bounds P_426 and feeds the P_428 recomputation.
	/// </summary>
	public IEnumerable<string> P_424_Validate()
	{
		if (!string.IsNullOrEmpty(_p_424_user) && !_p_424.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_424 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
		if (_p_424.hasValue && this._p_424 != new NullableDecimal(FieldType.Currency, this.P_424_zGroszami + this.P_424_Calkowity)) { yield return "Wpisana wartość jest inna niż wyliczona"; }
	}

	public IEnumerable<string> P_424_Calkowity_Validate()
	{
		if (!string.IsNullOrEmpty(_p_424_Calkowity_user) && !_p_424_Calkowity.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_424_Calkowity >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_424_zGroszami_Validate()
	{
		if (!string.IsNullOrEmpty(_p_424_zGroszami_user) && !_p_424_zGroszami.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_424_zGroszami >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// Sign check plus a cap against P_423, and both can be yielded in one pass. With P_423 at 1000
	/// and P_425 at 1200, the cap message is yielded.
	/// </summary>
	public IEnumerable<string> P_425_Validate()
	{
		if (!string.IsNullOrEmpty(_p_425_user) && !_p_425.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_425 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
		// P_425 may not exceed P_423. The message shows P_423 formatted as an amount, and adding
		// 0m makes it a number before ToString(FieldType.Currency) is called.
		if (!(this.P_425 <= this.P_423)) { yield return "Wpisana kwota nie może przekroczyć kwoty z poz. 423 (czyli " + (0m + this.P_423).ToString(FieldType.Currency) + " zł)"; }
	}

	/// <summary>
	/// Mirror of P_425_Validate with P_424 as the cap. If either field is empty, the outcome of the
	/// &lt;= comparison rests on how that type compares empty values.
	/// </summary>
	public IEnumerable<string> P_426_Validate()
	{
		if (!string.IsNullOrEmpty(_p_426_user) && !_p_426.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_426 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
		if (!(this.P_426 <= this.P_424)) { yield return "Wpisana kwota nie może przekroczyć kwoty z poz. 424 (czyli " + (0m + this.P_424).ToString(FieldType.Currency) + " zł)"; }
	}

	/// <summary>
	/// Checks a calculated field. There is no sign check, only that a stored value matches the
	/// value recomputed from P_423 and P_425; an empty P_427 passes.
	/// </summary>
	public IEnumerable<string> P_427_Validate()
	{
		if (!string.IsNullOrEmpty(_p_427_user) && !_p_427.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		// The expected value is MAX(P_423 - P_425, 0), kept as is when P_427_CzyZGroszami is true
		// and passed through ROUND(..., 0) otherwise. With P_423 at 500 and P_425 at 200 the
		// difference is 300; with P_425 at 700 the difference of -200 gives way to 0 through MAX.
		if (_p_427.hasValue && this._p_427 != new NullableDecimal(FieldType.Currency, IIF(P_427_CzyZGroszami, MAX(this.P_423 - this.P_425, 0), ROUND(MAX(this.P_423 - this.P_425, 0), 0)))) { yield return "Pole 427 liczy się samo w oparciu o dane wpisane w pola 423, 425. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
	}

	/// <summary>
	/// Checks calculated field P_428 the same way as P_427, using P_424 and P_426 as inputs.
	/// </summary>
	public IEnumerable<string> P_428_Validate()
	{
		if (!string.IsNullOrEmpty(_p_428_user) && !_p_428.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		// The rounding choice here reads P_427_CzyZGroszami, so changing that flag changes the
		// expected value of both P_427 and P_428.
		if (_p_428.hasValue && this._p_428 != new NullableDecimal(FieldType.Currency, IIF(P_427_CzyZGroszami, MAX(this.P_424 - this.P_426, 0), ROUND(MAX(this.P_424 - this.P_426, 0), 0)))) { yield return "Pole 428 liczy się samo w oparciu o dane wpisane w pola 424, 426. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
	}

	/// <summary>
	/// P_429 to P_432 have only the parse and sign checks. Each is also a term in the P_433 and
	/// P_435 recomputations, so changing any of them can make those fields fail.
	/// </summary>
	public IEnumerable<string> P_429_Validate()
	{
		if (!string.IsNullOrEmpty(_p_429_user) && !_p_429.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_429 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_430_Validate()
	{
		if (!string.IsNullOrEmpty(_p_430_user) && !_p_430.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_430 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_431_Validate()
	{
		if (!string.IsNullOrEmpty(_p_431_user) && !_p_431.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_431 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_432_Validate()
	{
		if (!string.IsNullOrEmpty(_p_432_user) && !_p_432.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_432 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// Runs up to four checks on P_433: parse, exclusivity with P_435, a zero rule, and the
	/// recomputed balance. Apart from the parse failure, none of them stops the sequence.
	/// </summary>
	public IEnumerable<string> P_433_Validate()
	{
		if (!string.IsNullOrEmpty(_p_433_user) && !_p_433.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		// P_433 and P_435 may not both be filled; EMPTY tests each field, so this fires only when
		// both hold something.
		if (!EMPTY(this.P_433) && !EMPTY(this.P_435)) { yield return "Nie można jednocześnie uzupełniać kwoty do zapłaty (pole 433) oraz nadpłaty (pole 435)"; }
		// Only reachable when P_435 is also filled, so the exclusivity condition above holds too,
		// and both messages are yielded together for a zero P_433.
		if (!EMPTY(this.P_433) && this.P_433 == 0m && !EMPTY(this.P_435)) { yield return "Nie można uzupełniać pola 433 wartością zero. Należy pozostawić to pole puste"; }
		// The recomputation runs only for a stored value; an empty P_433 passes it.
		if (_p_433.hasValue)
		{
			// The expected value is the sum of P_306, P_420, P_421, P_422 and P_427 to P_432,
			// minus P_419, passed to MAX with a null second argument. With a sum of 5000 and P_419
			// at 3000, the balance is 2000. P_435_Validate builds the same balance with the
			// opposite sign, so the two term lists must be changed together.
			if (_p_433 != new NullableDecimal(FieldType.Currency, MAX(this.P_306 + this.P_420 + this.P_421 + this.P_422 + this.P_427 + this.P_428 + this.P_429 + this.P_430 + this.P_431 + this.P_432 - this.P_419, (NullableDecimal?)null))) { yield return "Pole 433 liczy się samo w oparciu o dane wpisane w pola 306, 419, 420, 421, 422, 427, 428, 429, 430, 431, 432. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
		}
	}

	/// <summary>
	/// Checks calculated field P_434 against P_433 and P_418. P_433 is itself a checked calculated
	/// field, so a wrong P_433 can make both fields fail at once.
	/// </summary>
	public IEnumerable<string> P_434_Validate()
	{
		if (!string.IsNullOrEmpty(_p_434_user) && !_p_434.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		// The expected value is MAX(P_433 - P_418, 0). With P_433 at 2000 and P_418 at 500 that is
		// 1500; with P_418 at 2500 the negative difference gives way to 0.
		if (_p_434.hasValue && this._p_434 != new NullableDecimal(FieldType.Currency, MAX(this.P_433 - this.P_418, 0))) { yield return "Pole 434 liczy się samo w oparciu o dane wpisane w pola 418, 433. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
	}

	/// <summary>
	/// Counterpart of P_433_Validate. The exclusivity check exists only there, so this method does
	/// not report both fields being filled.
	/// </summary>
	public IEnumerable<string> P_435_Validate()
	{
		if (!string.IsNullOrEmpty(_p_435_user) && !_p_435.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		// Unlike the P_433 zero rule, this one fires for a zero P_435 whether or not P_433 is
		// filled.
		if (!EMPTY(this.P_435) && this.P_435 == 0m) { yield return "Nie można uzupełniać pola 435 wartością zero. Należy pozostawić to pole puste"; }
		// As for P_433, an empty P_435 skips the recomputation and passes.
		if (_p_435.hasValue)
		{
			// The expected value is P_419 minus the same sum used for P_433, with the null
			// argument now first in MAX. With P_419 at 3000 and a sum of 2000, the balance is
			// 1000. The terms here and in P_433_Validate must stay identical for the two fields to
			// split one balance.
			if (_p_435 != new NullableDecimal(FieldType.Currency, MAX((NullableDecimal?)null, this.P_419 - (this.P_306 + this.P_420 + this.P_421 + this.P_422 + this.P_427 + this.P_428 + this.P_429 + this.P_430 + this.P_431 + this.P_432)))) { yield return "Pole 435 liczy się samo w oparciu o dane wpisane w pola 306, 419, 420, 421, 422, 427, 428, 429, 430, 431, 432. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
		}
	}

	/// <summary>
	/// Checks calculated field P_436, which combines P_418 with both sides of the P_433/P_435
	/// balance.
	/// </summary>
	public IEnumerable<string> P_436_Validate()
	{
		if (!string.IsNullOrEmpty(_p_436_user) && !_p_436.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		// The expected value is MAX(P_418 + P_435 - P_433, 0). Values of 300, 200 and 100 give
		// 400; if P_433 exceeded P_418 + P_435, the negative result gives way to 0.
		if (_p_436.hasValue && this._p_436 != new NullableDecimal(FieldType.Currency, MAX(this.P_418 + this.P_435 - this.P_433, 0))) { yield return "Pole 436 liczy się samo w oparciu o dane wpisane w pola 418, 433, 435. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }
	}

	/// <summary>
	/// From P_437 to P_472, every validator has the same two checks, parse failure then sign, with
	/// no cross-field rules. A parse failure ends the sequence before the sign check runs.
	/// </summary>
	public IEnumerable<string> P_437_Validate()
	{
		if (!string.IsNullOrEmpty(_p_437_user) && !_p_437.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_437 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_438_Validate()
	{
		if (!string.IsNullOrEmpty(_p_438_user) && !_p_438.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_438 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_439_Validate()
	{
		if (!string.IsNullOrEmpty(_p_439_user) && !_p_439.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_439 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_440_Validate()
	{
		if (!string.IsNullOrEmpty(_p_440_user) && !_p_440.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_440 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// P_441 follows the same parse-then-sign shape. At most one message comes back, because the
	/// sign check only runs after a successful parse or an empty entry.
	/// </summary>
	public IEnumerable<string> P_441_Validate()
	{
		if (!string.IsNullOrEmpty(_p_441_user) && !_p_441.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_441 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_442_Validate()
	{
		if (!string.IsNullOrEmpty(_p_442_user) && !_p_442.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_442 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_443_Validate()
	{
		if (!string.IsNullOrEmpty(_p_443_user) && !_p_443.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_443 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_444_Validate()
	{
		if (!string.IsNullOrEmpty(_p_444_user) && !_p_444.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_444 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_445_Validate()
	{
		if (!string.IsNullOrEmpty(_p_445_user) && !_p_445.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_445 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// P_446 has only the two checks, so it reads no other field and its result never changes when
	/// other fields are edited.
	/// </summary>
	public IEnumerable<string> P_446_Validate()
	{
		if (!string.IsNullOrEmpty(_p_446_user) && !_p_446.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_446 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_447_Validate()
	{
		if (!string.IsNullOrEmpty(_p_447_user) && !_p_447.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_447 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_448_Validate()
	{
		if (!string.IsNullOrEmpty(_p_448_user) && !_p_448.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_448 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_449_Validate()
	{
		if (!string.IsNullOrEmpty(_p_449_user) && !_p_449.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_449 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_450_Validate()
	{
		if (!string.IsNullOrEmpty(_p_450_user) && !_p_450.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_450 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// P_451 follows the same shape; its raw string and parsed value are read from _p_451_user and
	/// _p_451.
	/// </summary>
	public IEnumerable<string> P_451_Validate()
	{
		if (!string.IsNullOrEmpty(_p_451_user) && !_p_451.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_451 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_452_Validate()
	{
		if (!string.IsNullOrEmpty(_p_452_user) && !_p_452.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_452 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_453_Validate()
	{
		if (!string.IsNullOrEmpty(_p_453_user) && !_p_453.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_453 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_454_Validate()
	{
		if (!string.IsNullOrEmpty(_p_454_user) && !_p_454.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_454 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_455_Validate()
	{
		if (!string.IsNullOrEmpty(_p_455_user) && !_p_455.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_455 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// P_456 follows the same parse-then-sign shape as its neighbours.
	/// </summary>
	public IEnumerable<string> P_456_Validate()
	{
		if (!string.IsNullOrEmpty(_p_456_user) && !_p_456.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_456 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_457_Validate()
	{
		if (!string.IsNullOrEmpty(_p_457_user) && !_p_457.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_457 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_458_Validate()
	{
		if (!string.IsNullOrEmpty(_p_458_user) && !_p_458.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_458 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_459_Validate()
	{
		if (!string.IsNullOrEmpty(_p_459_user) && !_p_459.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_459 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_460_Validate()
	{
		if (!string.IsNullOrEmpty(_p_460_user) && !_p_460.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_460 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// P_461 follows the same shape; no other validator here reads P_461.
	/// </summary>
	public IEnumerable<string> P_461_Validate()
	{
		if (!string.IsNullOrEmpty(_p_461_user) && !_p_461.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_461 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_462_Validate()
	{
		if (!string.IsNullOrEmpty(_p_462_user) && !_p_462.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_462 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_463_Validate()
	{
		if (!string.IsNullOrEmpty(_p_463_user) && !_p_463.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_463 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_464_Validate()
	{
		if (!string.IsNullOrEmpty(_p_464_user) && !_p_464.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_464 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_465_Validate()
	{
		if (!string.IsNullOrEmpty(_p_465_user) && !_p_465.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_465 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// P_466 follows the same parse-then-sign shape.
	/// </summary>
	public IEnumerable<string> P_466_Validate()
	{
		if (!string.IsNullOrEmpty(_p_466_user) && !_p_466.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_466 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_467_Validate()
	{
		if (!string.IsNullOrEmpty(_p_467_user) && !_p_467.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_467 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_468_Validate()
	{
		if (!string.IsNullOrEmpty(_p_468_user) && !_p_468.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_468 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_469_Validate()
	{
		if (!string.IsNullOrEmpty(_p_469_user) && !_p_469.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_469 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_470_Validate()
	{
		if (!string.IsNullOrEmpty(_p_470_user) && !_p_470.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_470 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	public IEnumerable<string> P_471_Validate()
	{
		if (!string.IsNullOrEmpty(_p_471_user) && !_p_471.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		if (!(this.P_471 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	/// <summary>
	/// Last validator in this set: the same parse check on _p_472_user and _p_472, then the sign
	/// check.
	/// </summary>
	public IEnumerable<string> P_472_Validate()
	{
		if (!string.IsNullOrEmpty(_p_472_user) && !_p_472.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
		// As in every sign check here, the message is yielded without yield break, so the sequence
		// ends naturally after it.
		if (!(this.P_472 >= 0m)) { yield return "Kwota powinna być większa od 0"; }
	}

	#endregion field validation

}
