/*
 * Holds a fixed Polish help text with HTML bold tags that tells a user which field of the previous
 * year's tax form to copy an amount from. The year is interpolated once, when the class
 * initializes. Trim drops the leading empty line and the whitespace at both ends, while the single
 * leading space on the inner lines stays.
 */
namespace Common.Helpers;

public static class FormAuthorizationInfoHelper
{
	/// <summary>
	/// Read once during type initialization, so the text keeps the same year for the life of the
	/// process.
	/// </summary>
	private static readonly int last_tax_year = YearConstans.LastTaxYear;

	public static string FormAuthorizationInfoStatic { get; } =
		$"""

		 Jaką kwotę wpisać?
		 Znajdź swój formularz za {last_tax_year} rok i przepisz kwotę z <b>jednego</b> konkretnego pola:
		 	• <b>PIT-37</b>
		 		⸰ jeżeli występujesz jako Melsarel (Twój PESEL jest w polu nr 1) → <b>pole 83</b>
		 		⸰ jeżeli występujesz jako Małżonek (Twój PESEL jest w polu nr 2) → <b>pole 118</b>
		 		⸰ jeżeli tam jest „0” → wpisz kwotę z pól ulg (42, 44, 46, 48 lub 43, 45, 47, 49)
		 	• PIT-36
		 		⸰ jeżeli występujesz jako Melsarel (Twój PESEL jest w polu nr 1) → pole 131
		 		⸰ jeżeli występujesz jako Małżonek (Twój PESEL jest w polu nr 2) → pole 189
		 		⸰ jeżeli tam jest „0” → wpisz kwotę z pól ulg (67, 69, 71, 73, 75 lub 68, 70, 72, 74, 76)
		 	• PIT-36L → pole 28 albo 33
		 	• PIT-38 → pole 24
		 	• PIT-39 → pole 20
		 	• PIT-28 → pole 62

		 Najważniejsze zasady:
		 1. Wartość przepisujesz z <b>PIT za poprzedni rok podatkowy {last_tax_year}</b> (nie z tego, który obecnie rozliczasz)
		 2. Nie sumuj przychodów z kilku PIT-ów – wybierz jeden
		 3. Wspólne rozliczenie → wpisujesz tylko swój przychód
		 4. Wartość przepisz tylko z jednego pola
		 5. Wpisujesz kwotę co do grosza (np. 5240,50). Nie zaokrąglaj!
		 6. Jeśli to Twoje pierwsze rozliczenie w życiu → wpisz 0

		 """.Trim();
}
