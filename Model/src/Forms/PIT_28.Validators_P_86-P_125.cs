/*
 * Checks fields 86 to 125 of PIT_28, with one iterator per field that returns the messages to
 * show. Fields 86 to 96 turn income fields into percentages of the combined income in fields 63
 * and 74. Fields 97 to 107 collect deductions; fields 101 and 103 draw on the PIT/D attachments of
 * this form and of other forms reached through _form. Fields 108 to 125 then spread the totals in
 * fields 104 and 107 over the income rows by those percentages. Some methods yield several
 * messages in turn, so a caller has to read the whole sequence.
 */
using System;
using System.Collections.Generic;
using Common.Forms;

namespace Model.Forms
{
	public partial class PIT_28 : PIT_28_dummy
	{
		/// <summary>
		/// Every validator below starts the same way: text was typed (_user is not empty) but did
		/// not parse, so the user gets the parse message and yield break stops the other checks
		/// from running on a value that is not there.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_86_Validate()
		{
			if (!string.IsNullOrEmpty(_p_86_user) && !_p_86.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The share is this field's amount over the combined income of fields 63 and 74, as a
			// percentage: P_62 = 25000 with P_63 + P_74 = 100000 gives 25. If fields 63 and 74 sum
			// to zero the divisor is zero, so the entered value is only compared when the field
			// has a value.
			if (_p_86.hasValue && _p_86 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_62 / (P_63 + P_74) * 100.0m))
				yield return "Pole 86 liczy się samo w oparciu o dane wpisane w pola 62, 63, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Starts the run of ten percentages, fields 87 to 96, built from fields 64 to 73 in order.
		/// Field 120 here, and boxes 130, 143 and 156 in the later validators, read them.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_87_Validate()
		{
			if (!string.IsNullOrEmpty(_p_87_user) && !_p_87.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Same percentage as field 86, taken from P_64: P_64 = 10000 over a combined 63 + 74
			// of 40000 gives 25.
			if (_p_87.hasValue && _p_87 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_64 / (P_63 + P_74) * 100.0m))
				yield return "Pole 87 liczy się samo w oparciu o dane wpisane w pola 63, 64, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 65 over fields 63 plus 74. For example, 15000 over 60000 gives 25.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_88_Validate()
		{
			if (!string.IsNullOrEmpty(_p_88_user) && !_p_88.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The division comes before the multiplication by 100.0m, as in every percentage field
			// of this run.
			if (_p_88.hasValue && _p_88 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_65 / (P_63 + P_74) * 100.0m))
				yield return "Pole 88 liczy się samo w oparciu o dane wpisane w pola 63, 65, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 66 over fields 63 plus 74.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_89_Validate()
		{
			if (!string.IsNullOrEmpty(_p_89_user) && !_p_89.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_89.hasValue && _p_89 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_66 / (P_63 + P_74) * 100.0m))
				yield return "Pole 89 liczy się samo w oparciu o dane wpisane w pola 63, 66, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 67 over fields 63 plus 74. For example, 8000 over 80000 gives 10.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_90_Validate()
		{
			if (!string.IsNullOrEmpty(_p_90_user) && !_p_90.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_90.hasValue && _p_90 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_67 / (P_63 + P_74) * 100.0m))
				yield return "Pole 90 liczy się samo w oparciu o dane wpisane w pola 63, 67, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 68 over fields 63 plus 74.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_91_Validate()
		{
			if (!string.IsNullOrEmpty(_p_91_user) && !_p_91.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_91.hasValue && _p_91 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_68 / (P_63 + P_74) * 100.0m))
				yield return "Pole 91 liczy się samo w oparciu o dane wpisane w pola 63, 68, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 69 over fields 63 plus 74.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_92_Validate()
		{
			if (!string.IsNullOrEmpty(_p_92_user) && !_p_92.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_92.hasValue && _p_92 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_69 / (P_63 + P_74) * 100.0m))
				yield return "Pole 92 liczy się samo w oparciu o dane wpisane w pola 63, 69, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 70 over fields 63 plus 74.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_93_Validate()
		{
			if (!string.IsNullOrEmpty(_p_93_user) && !_p_93.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_93.hasValue && _p_93 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_70 / (P_63 + P_74) * 100.0m))
				yield return "Pole 93 liczy się samo w oparciu o dane wpisane w pola 63, 70, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 71 over fields 63 plus 74.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_94_Validate()
		{
			if (!string.IsNullOrEmpty(_p_94_user) && !_p_94.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_94.hasValue && _p_94 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_71 / (P_63 + P_74) * 100.0m))
				yield return "Pole 94 liczy się samo w oparciu o dane wpisane w pola 63, 71, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 72 over fields 63 plus 74.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_95_Validate()
		{
			if (!string.IsNullOrEmpty(_p_95_user) && !_p_95.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_95.hasValue && _p_95 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_72 / (P_63 + P_74) * 100.0m))
				yield return "Pole 95 liczy się samo w oparciu o dane wpisane w pola 63, 72, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 73 over fields 63 plus 74. This is the last percentage read by the sums in field
		/// 120 and box 130.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_96_Validate()
		{
			if (!string.IsNullOrEmpty(_p_96_user) && !_p_96.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_96.hasValue && _p_96 != new Common.Forms.NullableDecimal(FieldType.GenericNumber, P_73 / (P_63 + P_74) * 100.0m))
				yield return "Pole 96 liczy się samo w oparciu o dane wpisane w pola 63, 73, 74. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// This method has no parse check, and an empty field 97 passes. The limit is inclusive, so
		/// field 97 equal to fields 63 plus 74 is accepted.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_97_Validate()
		{
			// Despite the message naming 97, 98 and 99, only P_97 is checked against the sum of
			// fields 63 and 74. The 0 + in the message makes the sum print even when both fields
			// are empty.
			if (!APit.EMPTY(P_97) && !(P_97 <= (P_63 + P_74)))
				yield return "Suma odliczeń od przychodów, wykazana w polach 97, 98 oraz 99 nie może przekroczyć sumy przychodów z pól 63 oraz 74 (czyli " + (0 + P_63 + P_74).ToString(FieldType.Currency) + " zł)";
		}

		/// <summary>
		/// Checks only the sign of P_97_Kwota; the amount is not compared with field 97 here.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_97_Kwota_Validate()
		{
			if (!string.IsNullOrEmpty(_p_97_Kwota_user) && !_p_97_Kwota.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Lets zero through; only a negative amount gives a message, whatever the text of the
			// message says.
			if (!(P_97_Kwota >= 0))
				yield return "Kwota powinna być większa od 0";
		}

		/// <summary>
		/// The same sign-only check as P_97_Kwota, applied to P_98_Spoleczne.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_98_Spoleczne_Validate()
		{
			if (!string.IsNullOrEmpty(_p_98_Spoleczne_user) && !_p_98_Spoleczne.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_98_Spoleczne >= 0))
				yield return "Kwota powinna być większa od 0";
		}

		/// <summary>
		/// The expected value is wrapped as Currency, unlike the GenericNumber percentages above
		/// it.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_99_Validate()
		{
			if (!string.IsNullOrEmpty(_p_99_user) && !_p_99.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Field 99 must equal field 42 of the first PIT/O attachment, so a PIT/O at index 0
			// has to be present.
			if (_p_99.hasValue && _p_99 != new Common.Forms.NullableDecimal(FieldType.Currency, _PIT_O[0].P_42))
				yield return "Pole 99 liczy się samo w oparciu o dane wpisane w PIT/O (pola 42). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
		}

		/// <summary>
		/// The result is the upper limit for field 101. It also feeds field 102 through the
		/// difference with field 101.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_100_Validate()
		{
			if (!string.IsNullOrEmpty(_p_100_user) && !_p_100.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Income after deductions, never below zero: 63 + 74 = 50000 with 97 + 98 + 99 = 60000
			// gives 0, not -10000.
			if (_p_100.hasValue && _p_100 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(0, P_63 + P_74 - (P_97 + P_98 + P_99))))
				yield return "Pole 100 liczy się samo w oparciu o dane wpisane w pola 63, 74, 97, 98, 99. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Can yield up to three messages, for sign, upper limit and calculated value, because no
		/// check stops the next. For example, if the PIT/D amounts add up to 12000 and field 100 is
		/// 9000, the expected value is 9000.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_101_Validate()
		{
			if (!string.IsNullOrEmpty(_p_101_user) && !_p_101.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// These checks also run when the field is empty, so the empty value is compared
			// through the NullableDecimal operators rather than skipped.
			if (!(P_101 >= 0))
				yield return "Kwota powinna być większa od 0";
			// Upper limit is field 100, the income left after the deductions in fields 97 to 99.
			if (!(P_101 <= P_100))
				yield return "Kwota nie może by być większa niż kwota z poz 100 (czyli " + (P_100 + 0).ToString(FieldType.Currency) + " zł)";
			// Expected value sums the PIT/D amounts from the PIT-37 and PIT-36 attachments, taking
			// the taxpayer or the spouse columns by P_rodzaj, then adds this form's own PIT/D
			// amount, the spouse amount from each of the two PIT_28 slots whose P_rodzaj differs
			// from this one, and P_265_KwotaB1malzonka when P_263_MalzonekInne is set; the total
			// is capped at P_100.
			if (_p_101.hasValue && _p_101 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, _form._PIT_37._PIT_D.P_B1_DoPit28melsarela + _form._PIT_36._PIT_D.P_B1_DoPit28melsarela, _form._PIT_37._PIT_D.P_B1_DoPit28malzonka + _form._PIT_36._PIT_D.P_B1_DoPit28malzonka) + _PIT_D.P_B1_DoPit28melsarela + APit.IIF(_form._PIT_28[0].P_rodzaj != P_rodzaj, _form._PIT_28[0]._PIT_D.P_B1_DoPit28malzonka) + APit.IIF(_form._PIT_28[1].P_rodzaj != P_rodzaj, _form._PIT_28[1]._PIT_D.P_B1_DoPit28malzonka) + APit.IIF(P_263_MalzonekInne, P_265_KwotaB1malzonka), P_100)))
				yield return "Pole 101 liczy się samo w oparciu o dane wpisane w pole 100 oraz formularz PIT/D (pola 11, 13, 14). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
		}

		/// <summary>
		/// Checks only the calculated value; unlike fields 101 and 103, it has no sign or
		/// upper-limit check. For example, 100 = 50000 and 101 = 8000 give a difference of 42000
		/// before APit.MAX is applied.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_102_Validate()
		{
			if (!string.IsNullOrEmpty(_p_102_user) && !_p_102.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The nested if has the same effect as the combined hasValue test the other methods
			// use.
			if (_p_102.hasValue)
				if (_p_102 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_100 - P_101)))
					yield return "Pole 102 liczy się samo w oparciu o dane wpisane w pola 100, 101. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Like field 101, can yield up to three messages. Here the upper limit is field 102, so
		/// field 103 is held within what is left after field 101.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_103_Validate()
		{
			if (!string.IsNullOrEmpty(_p_103_user) && !_p_103.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The sign check runs on every call, whether or not field 103 has a value.
			if (!(P_103 >= 0))
				yield return "Kwota powinna być większa od 0";
			// The upper limit is inclusive: field 103 equal to field 102 passes. The message
			// prints field 102 plus 0 in Currency format.
			if (!(P_103 <= P_102))
				yield return "Kwota nie może by być większa niż kwota z poz 102 (czyli " + (P_102 + 0).ToString(FieldType.Currency) + " zł)";
			// Same pattern as field 101 but with the B3 amounts, capped at P_102 instead of P_100,
			// so field 103 can never exceed the income left after field 101 is taken off.
			if (_p_103.hasValue && _p_103 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, _form._PIT_37._PIT_D.P_B3_DoPit28melsarela + _form._PIT_36._PIT_D.P_B3_DoPit28melsarela, _form._PIT_37._PIT_D.P_B3_DoPit28malzonka + _form._PIT_36._PIT_D.P_B3_DoPit28malzonka) + _PIT_D.P_B3_DoPit28melsarela + APit.IIF(_form._PIT_28[0].P_rodzaj != P_rodzaj, _form._PIT_28[0]._PIT_D.P_B3_DoPit28malzonka) + APit.IIF(_form._PIT_28[1].P_rodzaj != P_rodzaj, _form._PIT_28[1]._PIT_D.P_B3_DoPit28malzonka) + APit.IIF(P_263_MalzonekInne, P_265_KwotaB3malzonka), P_102)))
				yield return "Pole 103 liczy się samo w oparciu o dane wpisane w pole 102 oraz formularz PIT/D (pola 21, 23, 24). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
		}

		/// <summary>
		/// For example, 97 = 5000, 98 = 3000, 99 = 0, 101 = 2000 and 103 = 1000 give 11000. Fields
		/// 108 to 120, and box 143 in the later validators, spread this total over the rows.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_104_Validate()
		{
			if (!string.IsNullOrEmpty(_p_104_user) && !_p_104.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Field 104 totals every deduction: 97, 98 and 99 plus the PIT/D reliefs in 101 and
			// 103.
			if (_p_104.hasValue && _p_104 != new Common.Forms.NullableDecimal(FieldType.Currency, P_97 + P_98 + P_99 + P_101 + P_103))
				yield return "Pole 104 liczy się samo w oparciu o dane wpisane w pola 97, 98, 99, 101, 103. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Sign-only check on P_105_Zdrowotne; zero passes.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_105_Zdrowotne_Validate()
		{
			if (!string.IsNullOrEmpty(_p_105_Zdrowotne_user) && !_p_105_Zdrowotne.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_105_Zdrowotne >= 0))
				yield return "Kwota powinna być większa od 0";
		}

		/// <summary>
		/// Sign-only check on P_106_Kwota; zero passes.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_106_Kwota_Validate()
		{
			if (!string.IsNullOrEmpty(_p_106_Kwota_user) && !_p_106_Kwota.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_106_Kwota >= 0))
				yield return "Kwota powinna być większa od 0";
		}

		/// <summary>
		/// Fields 121 to 125 here, and boxes 126 to 130 and 143 in the later validators, read field
		/// 107 as it stands. A wrong field 107 therefore moves all their expected values.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_107_Validate()
		{
			if (!string.IsNullOrEmpty(_p_107_user) && !_p_107.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Field 107 is the sum of fields 105 and 106.
			if (_p_107.hasValue && _p_107 != new Common.Forms.NullableDecimal(FieldType.Currency, P_105 + P_106))
				yield return "Pole 107 liczy się samo w oparciu o dane wpisane w pola 105, 106. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// The pairs run one step at a time: percentage field 75 with row 51, 76 with 52, and so on
		/// up to 86 with 62.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_108_Validate()
		{
			if (!string.IsNullOrEmpty(_p_108_user) && !_p_108.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Splits the total deductions in field 104 by the percentage share in field 75, capped
			// at field 51: 104 = 20000, 75 = 30 gives 6000, and if P_51 = 5000 the result is 5000.
			// Fields 109 to 119 repeat this with the next pair of fields.
			if (_p_108.hasValue && _p_108 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_75 / 100.0m, P_51)))
				yield return "Pole 108 liczy się samo w oparciu o dane wpisane w pola 51, 75, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 76 share of field 104, capped at row field 52. For example, 104 = 10000 and 76 =
		/// 40 give 4000; with 52 = 3000 the result is 3000.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_109_Validate()
		{
			if (!string.IsNullOrEmpty(_p_109_user) && !_p_109.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_109.hasValue && _p_109 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_76 / 100.0m, P_52)))
				yield return "Pole 109 liczy się samo w oparciu o dane wpisane w pola 52, 76, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 77 share of field 104, capped at row field 53.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_110_Validate()
		{
			if (!string.IsNullOrEmpty(_p_110_user) && !_p_110.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_110.hasValue && _p_110 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_77 / 100.0m, P_53)))
				yield return "Pole 110 liczy się samo w oparciu o dane wpisane w pola 53, 77, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 78 share of field 104, capped at row field 54. Field 78 is used here but not by
		/// fields 121 to 125.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_111_Validate()
		{
			if (!string.IsNullOrEmpty(_p_111_user) && !_p_111.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_111.hasValue && _p_111 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_78 / 100.0m, P_54)))
				yield return "Pole 111 liczy się samo w oparciu o dane wpisane w pola 54, 78, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 79 share of field 104, capped at row field 55.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_112_Validate()
		{
			if (!string.IsNullOrEmpty(_p_112_user) && !_p_112.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_112.hasValue && _p_112 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_79 / 100.0m, P_55)))
				yield return "Pole 112 liczy się samo w oparciu o dane wpisane w pola 55, 79, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 80 share of field 104, capped at row field 56.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_113_Validate()
		{
			if (!string.IsNullOrEmpty(_p_113_user) && !_p_113.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_113.hasValue && _p_113 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_80 / 100.0m, P_56)))
				yield return "Pole 113 liczy się samo w oparciu o dane wpisane w pola 56, 80, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 81 share of field 104, capped at row field 57.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_114_Validate()
		{
			if (!string.IsNullOrEmpty(_p_114_user) && !_p_114.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_114.hasValue && _p_114 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_81 / 100.0m, P_57)))
				yield return "Pole 114 liczy się samo w oparciu o dane wpisane w pola 57, 81, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 82 share of field 104, capped at row field 58. Like field 78, field 82 gets no
		/// share of field 107 in fields 121 to 125.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_115_Validate()
		{
			if (!string.IsNullOrEmpty(_p_115_user) && !_p_115.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_115.hasValue && _p_115 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_82 / 100.0m, P_58)))
				yield return "Pole 115 liczy się samo w oparciu o dane wpisane w pola 58, 82, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 83 share of field 104, capped at row field 59. Box 126 later caps its field 107
		/// share by field 59 less this result.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_116_Validate()
		{
			if (!string.IsNullOrEmpty(_p_116_user) && !_p_116.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_116.hasValue && _p_116 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_83 / 100.0m, P_59)))
				yield return "Pole 116 liczy się samo w oparciu o dane wpisane w pola 59, 83, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 84 share of field 104, capped at row field 60.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_117_Validate()
		{
			if (!string.IsNullOrEmpty(_p_117_user) && !_p_117.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_117.hasValue && _p_117 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_84 / 100.0m, P_60)))
				yield return "Pole 117 liczy się samo w oparciu o dane wpisane w pola 60, 84, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Field 85 share of field 104, capped at row field 61.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_118_Validate()
		{
			if (!string.IsNullOrEmpty(_p_118_user) && !_p_118.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_118.hasValue && _p_118 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_85 / 100.0m, P_61)))
				yield return "Pole 118 liczy się samo w oparciu o dane wpisane w pola 61, 85, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		public System.Collections.Generic.IEnumerable<string> P_119_Validate()
		{
			if (!string.IsNullOrEmpty(_p_119_user) && !_p_119.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Uses field 86, the percentage computed from field 62, so the cap here is P_62.
			if (_p_119.hasValue && _p_119 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_86 / 100.0m, P_62)))
				yield return "Pole 119 liczy się samo w oparciu o dane wpisane w pola 62, 86, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// For example, with 104 = 20000, 87 = 2 and 64 = 300, the first term is MIN(400, 300) =
		/// 300. The other nine terms are built the same way and added to it.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_120_Validate()
		{
			if (!string.IsNullOrEmpty(_p_120_user) && !_p_120.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Unlike 108 to 119, this is one sum of ten capped shares, fields 87 to 96 each paired
			// with fields 64 to 73, all applied to field 104; a mismatch gives a general message
			// instead of a list of fields.
			if (_p_120.hasValue && _p_120 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_104 * P_87 / 100.0m, P_64) + APit.MIN(P_104 * P_88 / 100.0m, P_65) + APit.MIN(P_104 * P_89 / 100.0m, P_66) + APit.MIN(P_104 * P_90 / 100.0m, P_67) + APit.MIN(P_104 * P_91 / 100.0m, P_68) + APit.MIN(P_104 * P_92 / 100.0m, P_69) + APit.MIN(P_104 * P_93 / 100.0m, P_70) + APit.MIN(P_104 * P_94 / 100.0m, P_71) + APit.MIN(P_104 * P_95 / 100.0m, P_72) + APit.MIN(P_104 * P_96 / 100.0m, P_73)))
				yield return "Wpisana wartość jest inna niż wyliczona";
		}

		/// <summary>
		/// Fields 121 to 125 cover rows 52, 53, 55, 56 and 57. Rows 51, 54 and 58 get no share of
		/// field 107 here, so boxes 131, 134 and 138 subtract only one field.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_121_Validate()
		{
			if (!string.IsNullOrEmpty(_p_121_user) && !_p_121.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Fields 121 to 125 spread field 107 by the same percentages, capped by whatever the
			// matching field 108 to 114 has not used yet: 107 = 1000, 76 = 50 gives 500, but with
			// 52 = 3000 and 109 = 2800 only 200 is left, so the result is 200.
			if (_p_121.hasValue && _p_121 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_107 * P_76 / 100.0m, P_52 - P_109)))
				yield return "Pole 121 liczy się samo w oparciu o dane wpisane w pola 52, 76, 107, 109. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// For example, 107 = 1000 and 77 = 20 give 200; with 53 = 4000 and 110 = 3900 only 100 is
		/// left, so 100 is expected.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_122_Validate()
		{
			if (!string.IsNullOrEmpty(_p_122_user) && !_p_122.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Same as field 121 with the percentage from field 77 and the room left in field 53
			// after field 110.
			if (_p_122.hasValue && _p_122 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_107 * P_77 / 100.0m, P_53 - P_110)))
				yield return "Pole 122 liczy się samo w oparciu o dane wpisane w pola 53, 77, 107, 110. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		public System.Collections.Generic.IEnumerable<string> P_123_Validate()
		{
			if (!string.IsNullOrEmpty(_p_123_user) && !_p_123.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Skips fields 78 and 54: it takes the percentage from field 79 and the room in field
			// 55 after field 112.
			if (_p_123.hasValue && _p_123 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_107 * P_79 / 100.0m, P_55 - P_112)))
				yield return "Pole 123 liczy się samo w oparciu o dane wpisane w pola 55, 79, 107, 112. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Room in field 56 after field 113, with percentage field 80. Box 136 later subtracts both
		/// fields 113 and 124 from field 56.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_124_Validate()
		{
			if (!string.IsNullOrEmpty(_p_124_user) && !_p_124.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_124.hasValue && _p_124 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_107 * P_80 / 100.0m, P_56 - P_113)))
				yield return "Pole 124 liczy się samo w oparciu o dane wpisane w pola 56, 80, 107, 113. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// The last of the five takes the field 81 share of field 107 within field 57 after field
		/// 114. Fields 114 and 125 and box 137 add back up to field 57 when all three match.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> P_125_Validate()
		{
			if (!string.IsNullOrEmpty(_p_125_user) && !_p_125.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_125.hasValue && _p_125 != new Common.Forms.NullableDecimal(FieldType.Currency, APit.MIN(P_107 * P_81 / 100.0m, P_57 - P_114)))
				yield return "Pole 125 liczy się samo w oparciu o dane wpisane w pola 57, 81, 107, 114. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}
}
