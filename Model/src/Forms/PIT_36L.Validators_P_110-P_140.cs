/*
 * Validates the numeric fields P_110 through P_140 of the PIT_36L form. Each method is an iterator
 * that yields zero or more message strings and runs only when enumerated, so it reads whatever
 * field values are current at that moment. Every method first checks the string in the field's
 * _user member against its parsed NullableDecimal: non-empty text with no parsed value yields the
 * invalid-number message and ends the sequence, so later checks never see an unparsed field. The
 * remaining checks either reject amounts below zero or, when the field holds a value, compare it
 * with a total rebuilt from other fields. Because those totals read other properties, one
 * validator's result depends on the current state of every field it sums, and these methods keep
 * no state of their own.
 */
using System.Collections.Generic;
using Common.Forms;

namespace Model.Forms
{
	public partial class PIT_36L : PIT_36L_dummy
	{
		/// <summary>
		/// Checks one dspr component: first that its text parsed, then its sign. An empty string in
		/// _p_110dspr_user never triggers the parse message and falls through to the range check.
		/// </summary>
		public IEnumerable<string> P_110dspr_Validate()
		{
			// Non-empty text with no parsed value means the entry could not be read as a number. A
			// blank entry is not treated as a parse error here.
			if (!string.IsNullOrEmpty(_p_110dspr_user) && !_p_110dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				// yield break stops the sequence, so the range check below never runs against a
				// field whose text failed to parse. The caller gets exactly one message in that
				// case.
				yield break;
			}
			// The test is written as the negation of ">= 0m", so zero passes and an amount such as
			// -0.01 yields the amount message.
			if (!(P_110dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Checks that P_111, when filled in, matches the sum of its dg and dspr parts. An empty
		/// P_111 is never compared.
		/// </summary>
		public IEnumerable<string> P_111_Validate()
		{
			if (!string.IsNullOrEmpty(_p_111_user) && !_p_111.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The hasValue test comes first, so only an entered value is compared. Example:
			// P_111dg 1200 and P_111dspr 300 give an expected 1500, so an entered 1450 yields the
			// mismatch message and 1500 yields nothing.
			if (_p_111.hasValue && _p_111 != new NullableDecimal(FieldType.GenericNumber, P_111dg + P_111dspr))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		/// <summary>
		/// The dg half of the P_111 pair. Only its sign is checked here; its sum with P_111dspr is
		/// checked by P_111_Validate.
		/// </summary>
		public IEnumerable<string> P_111dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_111dg_user) && !_p_111dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_111dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// The dspr half of the P_111 pair, checked the same way as P_111dg_Validate.
		/// </summary>
		public IEnumerable<string> P_111dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_111dspr_user) && !_p_111dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_111dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// The expected total here depends on two selections. The dg term goes through APit.IIF
		/// with the test P_32sposob == Miesięczne, and the dspr term with P_37sposob == Miesięczne,
		/// so the two halves are governed independently.
		/// </summary>
		public IEnumerable<string> P_112_Validate()
		{
			if (!string.IsNullOrEmpty(_p_112_user) && !_p_112.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Changing P_32sposob or P_37sposob changes the expected value without touching P_112
			// itself. An entry that passed earlier can therefore yield the mismatch message after
			// either selection changes.
			if (_p_112.hasValue && _p_112 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_112dg) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_112dspr)))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		/// <summary>
		/// Sign check for the dg part that P_112_Validate adds under the P_32sposob condition.
		/// </summary>
		public IEnumerable<string> P_112dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_112dg_user) && !_p_112dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_112dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Sign check for the dspr part that P_112_Validate adds under the P_37sposob condition.
		/// </summary>
		public IEnumerable<string> P_112dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_112dspr_user) && !_p_112dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_112dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Same rule as P_112_Validate, applied to the P_113dg and P_113dspr pair with the same two
		/// selection tests.
		/// </summary>
		public IEnumerable<string> P_113_Validate()
		{
			if (!string.IsNullOrEmpty(_p_113_user) && !_p_113.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_113.hasValue && _p_113 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_113dg) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_113dspr)))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public IEnumerable<string> P_113dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_113dg_user) && !_p_113dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_113dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_113dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_113dspr_user) && !_p_113dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_113dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Unlike P_112 and P_113, this total adds P_114dg and P_114dspr directly, with no
		/// condition on P_32sposob or P_37sposob.
		/// </summary>
		public IEnumerable<string> P_114_Validate()
		{
			if (!string.IsNullOrEmpty(_p_114_user) && !_p_114.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_114.hasValue && _p_114 != new NullableDecimal(FieldType.GenericNumber, P_114dg + P_114dspr))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public IEnumerable<string> P_114dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_114dg_user) && !_p_114dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_114dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_114dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_114dspr_user) && !_p_114dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_114dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Compares an entered P_115 with P_32 + P_37. The message names fields 32 and 37, so any
		/// change to the formula needs the same change in that text.
		/// </summary>
		public IEnumerable<string> P_115_Validate()
		{
			if (!string.IsNullOrEmpty(_p_115_user) && !_p_115.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Example: P_32 400 and P_37 250 give an expected 650; an entered 600 yields the
			// message, which asks for the source fields to be filled first.
			if (_p_115.hasValue && _p_115 != new NullableDecimal(FieldType.GenericNumber, P_32 + P_37))
			{
				{
					yield return "Pole 115 liczy się samo w oparciu o dane wpisane w pola 32, 37. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		/// <summary>
		/// A range-only field. P_116 through P_121 are six of the twelve terms that P_122_Validate
		/// sums.
		/// </summary>
		public IEnumerable<string> P_116_Validate()
		{
			if (!string.IsNullOrEmpty(_p_116_user) && !_p_116.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_116 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Range-only. The value also enters the P_122 total.
		/// </summary>
		public IEnumerable<string> P_117_Validate()
		{
			if (!string.IsNullOrEmpty(_p_117_user) && !_p_117.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_117 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_118_Validate()
		{
			if (!string.IsNullOrEmpty(_p_118_user) && !_p_118.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_118 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_119_Validate()
		{
			if (!string.IsNullOrEmpty(_p_119_user) && !_p_119.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_119 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_120_Validate()
		{
			if (!string.IsNullOrEmpty(_p_120_user) && !_p_120.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_120 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Last of the six fields, starting at P_116, that enter the P_122 total.
		/// </summary>
		public IEnumerable<string> P_121_Validate()
		{
			if (!string.IsNullOrEmpty(_p_121_user) && !_p_121.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_121 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Runs a range check and a sum check with no yield break between them. A negative entry
		/// that also differs from the sum therefore yields two messages.
		/// </summary>
		public IEnumerable<string> P_122_Validate()
		{
			if (!string.IsNullOrEmpty(_p_122_user) && !_p_122.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_122 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
			// The expected value is the sum of twelve fields: P_91 to P_96 and P_116 to P_121. The
			// message lists the same twelve numbers and must stay in step with this expression.
			if (_p_122.hasValue && _p_122 != new NullableDecimal(FieldType.GenericNumber, P_91 + P_92 + P_93 + P_94 + P_95 + P_96 + P_116 + P_117 + P_118 + P_119 + P_120 + P_121))
			{
				{
					yield return "Pole 122 liczy się samo w oparciu o dane wpisane w pola 91, 92, 93, 94, 95, 96, 116, 117, 118, 119, 120, 121. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		/// <summary>
		/// Range-only. P_123 through P_128 are six of the twelve terms that P_129_Validate sums.
		/// </summary>
		public IEnumerable<string> P_123_Validate()
		{
			if (!string.IsNullOrEmpty(_p_123_user) && !_p_123.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_123 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_124_Validate()
		{
			if (!string.IsNullOrEmpty(_p_124_user) && !_p_124.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_124 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_125_Validate()
		{
			if (!string.IsNullOrEmpty(_p_125_user) && !_p_125.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_125 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_126_Validate()
		{
			if (!string.IsNullOrEmpty(_p_126_user) && !_p_126.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_126 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_127_Validate()
		{
			if (!string.IsNullOrEmpty(_p_127_user) && !_p_127.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_127 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_128_Validate()
		{
			if (!string.IsNullOrEmpty(_p_128_user) && !_p_128.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_128 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Same two-check shape as P_122_Validate, so one call can yield both the amount message
		/// and the computed-field message.
		/// </summary>
		public IEnumerable<string> P_129_Validate()
		{
			if (!string.IsNullOrEmpty(_p_129_user) && !_p_129.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_129 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
			// Twelve terms: P_97 to P_102 and P_123 to P_128. The message text repeats this list
			// and must be edited together with it.
			if (_p_129.hasValue && _p_129 != new NullableDecimal(FieldType.GenericNumber, P_97 + P_98 + P_99 + P_100 + P_101 + P_102 + P_123 + P_124 + P_125 + P_126 + P_127 + P_128))
			{
				{
					yield return "Pole 129 liczy się samo w oparciu o dane wpisane w pola 97, 98, 99, 100, 101, 102, 123, 124, 125, 126, 127, 128. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		/// <summary>
		/// Conditional total like P_112: the dg part depends on P_32sposob and the dspr part on
		/// P_37sposob. P_130dg is also one of the conditional terms in P_136dg.
		/// </summary>
		public IEnumerable<string> P_130_Validate()
		{
			if (!string.IsNullOrEmpty(_p_130_user) && !_p_130.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_130.hasValue && _p_130 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_130dg) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_130dspr)))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public IEnumerable<string> P_130dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_130dg_user) && !_p_130dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_130dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_130dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_130dspr_user) && !_p_130dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_130dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Same conditional pattern for the P_131 pair, whose parts also feed the P_136dg and
		/// P_136dspr totals.
		/// </summary>
		public IEnumerable<string> P_131_Validate()
		{
			if (!string.IsNullOrEmpty(_p_131_user) && !_p_131.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_131.hasValue && _p_131 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_131dg) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_131dspr)))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public IEnumerable<string> P_131dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_131dg_user) && !_p_131dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_131dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_131dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_131dspr_user) && !_p_131dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_131dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// A plain sum with no selection test, unlike P_130, P_131, P_133 and P_134. P_132dg and
		/// P_132dspr enter the P_136 part totals unconditionally.
		/// </summary>
		public IEnumerable<string> P_132_Validate()
		{
			if (!string.IsNullOrEmpty(_p_132_user) && !_p_132.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_132.hasValue && _p_132 != new NullableDecimal(FieldType.GenericNumber, P_132dg + P_132dspr))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public IEnumerable<string> P_132dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_132dg_user) && !_p_132dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_132dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_132dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_132dspr_user) && !_p_132dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_132dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Conditional pair like P_130, using the same P_32sposob and P_37sposob tests.
		/// </summary>
		public IEnumerable<string> P_133_Validate()
		{
			if (!string.IsNullOrEmpty(_p_133_user) && !_p_133.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_133.hasValue && _p_133 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_133dg) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_133dspr)))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public IEnumerable<string> P_133dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_133dg_user) && !_p_133dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_133dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_133dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_133dspr_user) && !_p_133dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_133dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Conditional pair like P_130. Its parts are the last conditional terms in the P_136dg and
		/// P_136dspr sums.
		/// </summary>
		public IEnumerable<string> P_134_Validate()
		{
			if (!string.IsNullOrEmpty(_p_134_user) && !_p_134.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_134.hasValue && _p_134 != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_134dg) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_134dspr)))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public IEnumerable<string> P_134dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_134dg_user) && !_p_134dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_134dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_134dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_134dspr_user) && !_p_134dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_134dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// A plain sum like P_132. Its dg and dspr parts are added unconditionally into the P_136
		/// part totals.
		/// </summary>
		public IEnumerable<string> P_135_Validate()
		{
			if (!string.IsNullOrEmpty(_p_135_user) && !_p_135.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_135.hasValue && _p_135 != new NullableDecimal(FieldType.GenericNumber, P_135dg + P_135dspr))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		public IEnumerable<string> P_135dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_135dg_user) && !_p_135dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_135dg >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		public IEnumerable<string> P_135dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_135dspr_user) && !_p_135dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_135dspr >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Checks P_136 against the current P_136dg and P_136dspr values, not against the twelve
		/// underlying fields. Those two parts are checked against their own sums by the next two
		/// methods.
		/// </summary>
		public IEnumerable<string> P_136_Validate()
		{
			if (!string.IsNullOrEmpty(_p_136_user) && !_p_136.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_136.hasValue && _p_136 != new NullableDecimal(FieldType.GenericNumber, P_136dg + P_136dspr))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		/// <summary>
		/// Recomputes the dg total from twelve dg fields. The terms for 103, 104, 106, 107, 130,
		/// 131, 133 and 134 go through APit.IIF on P_32sposob; 105, 108, 132 and 135 are added
		/// unconditionally.
		/// </summary>
		public IEnumerable<string> P_136dg_Validate()
		{
			if (!string.IsNullOrEmpty(_p_136dg_user) && !_p_136dg.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Only an entered P_136dg is compared. A wrong component value can make this check,
			// P_136_Validate and P_137_Validate report at the same time, because each total is
			// built from the one below it.
			if (_p_136dg.hasValue && _p_136dg != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_103dg) + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_104dg) + P_105dg + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_106dg) + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_107dg) + P_108dg + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_130dg) + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_131dg) + P_132dg + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_133dg) + APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_134dg) + P_135dg))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		/// <summary>
		/// Mirrors P_136dg_Validate for the dspr column, with every condition on P_37sposob instead
		/// of P_32sposob. The same four fields, 105, 108, 132 and 135, are added unconditionally.
		/// </summary>
		public IEnumerable<string> P_136dspr_Validate()
		{
			if (!string.IsNullOrEmpty(_p_136dspr_user) && !_p_136dspr.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_136dspr.hasValue && _p_136dspr != new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_103dspr) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_104dspr) + P_105dspr + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_106dspr) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_107dspr) + P_108dspr + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_130dspr) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_131dspr) + P_132dspr + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_133dspr) + APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_134dspr) + P_135dspr))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		/// <summary>
		/// Builds on two computed totals, P_129 and P_136. Example: P_129 800 and P_136 200 give an
		/// expected 1000. The message names fields 129 and 136.
		/// </summary>
		public IEnumerable<string> P_137_Validate()
		{
			if (!string.IsNullOrEmpty(_p_137_user) && !_p_137.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Reads the properties P_129 and P_136, not their backing fields, so the expected
			// value follows whatever those properties currently return.
			if (_p_137.hasValue && _p_137 != new NullableDecimal(FieldType.GenericNumber, P_129 + P_136))
			{
				{
					yield return "Pole 137 liczy się samo w oparciu o dane wpisane w pola 129, 136. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		/// <summary>
		/// The expected value comes from APit.MAX applied to P_122 - P_81 and 0m. Example: P_122
		/// 900 and P_81 600 give a difference of 300 passed to APit.MAX.
		/// </summary>
		public IEnumerable<string> P_138_Validate()
		{
			if (!string.IsNullOrEmpty(_p_138_user) && !_p_138.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The message names fields 81 and 122, the two inputs to the subtraction, and must
			// change if this expression does.
			if (_p_138.hasValue && _p_138 != new NullableDecimal(FieldType.GenericNumber, APit.MAX(P_122 - P_81, 0m)))
			{
				{
					yield return "Pole 138 liczy się samo w oparciu o dane wpisane w pola 81, 122. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}

		/// <summary>
		/// Combines a range check with a check against the sum of P_139_zGroszami and
		/// P_139_Calkowity. Both checks can report in one call, because there is no yield break
		/// between them.
		/// </summary>
		public IEnumerable<string> P_139_Validate()
		{
			if (!string.IsNullOrEmpty(_p_139_user) && !_p_139.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_139 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
			// The expected value is built with FieldType.Currency, unlike the GenericNumber totals
			// above. Example: P_139_Calkowity 100 and P_139_zGroszami 25.50 give 125.50.
			if (_p_139.hasValue && _p_139 != new NullableDecimal(FieldType.Currency, P_139_zGroszami + P_139_Calkowity))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}

		/// <summary>
		/// Sign check for one of the two parts that P_139_Validate adds.
		/// </summary>
		public IEnumerable<string> P_139_Calkowity_Validate()
		{
			if (!string.IsNullOrEmpty(_p_139_Calkowity_user) && !_p_139_Calkowity.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_139_Calkowity >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Sign check for the other part of the P_139 sum.
		/// </summary>
		public IEnumerable<string> P_139_zGroszami_Validate()
		{
			if (!string.IsNullOrEmpty(_p_139_zGroszami_user) && !_p_139_zGroszami.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_139_zGroszami >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
		}

		/// <summary>
		/// Same shape as P_139_Validate: a range check, then a Currency-typed comparison with the
		/// sum of the P_140_zGroszami and P_140_Calkowity parts.
		/// </summary>
		public IEnumerable<string> P_140_Validate()
		{
			if (!string.IsNullOrEmpty(_p_140_user) && !_p_140.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_140 >= 0m))
			{
				{
					yield return "Kwota powinna być większa od 0";
				}
			}
			// Runs even after a negative-amount message, so a negative P_140 that also differs
			// from its parts yields both messages.
			if (_p_140.hasValue && _p_140 != new NullableDecimal(FieldType.Currency, P_140_zGroszami + P_140_Calkowity))
			{
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}
		}
	}
}
