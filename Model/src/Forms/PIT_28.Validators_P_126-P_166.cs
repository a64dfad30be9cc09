/*
 * Checks boxes 126 to 166 of PIT_28 against the values the form's own formulas give, with one
 * iterator method per box that returns the messages to show for that box. Every method first
 * rejects text that did not parse. It then rebuilds the expected value from other boxes of the
 * same form, wraps it in a NullableDecimal typed FieldType.GenericNumber and compares it with what
 * the box holds. The boxes form a chain: 126 to 129 feed 139 to 142; those, with 131 to 138 and
 * 143, feed 144; 144 and 145 bound 158, which 159 to 166 then split. Because these are iterators,
 * the boxes are read when the result is enumerated, not when the method is called.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms
{
	public partial class PIT_28 : PIT_28_dummy
	{
		#region Validate
		/// <summary>
		/// Each method yields at most one message. An empty result means the field passed.
		/// </summary>
		public IEnumerable<string> P_126_Validate()
		{
			// Text was typed, but it could not be read as a number. The method reports a format
			// error and stops, so the calculated-value comparison never runs on a field that did
			// not parse. Every method below starts with the same check.
			if (!String.IsNullOrEmpty(_p_126_user) && !_p_126.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The value is box 107 times the percentage in box 83, capped at what is left of box
			// 59 after box 116. For example, 1000 × 25 / 100 = 250, but if box 59 − box 116 = 200
			// the expected value is 200. Boxes 127 to 129 follow the same rule for the next rows.
			if (_p_126.hasValue && _p_126 != new NullableDecimal(FieldType.GenericNumber, MIN(P_107 * P_83 / 100, P_59 - P_116)))
				yield return "Pole 126 liczy się samo w oparciu o dane wpisane w pola 59, 83, 107, 116. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			// Reached both when the box matches its formula and when it holds no value, so in
			// either case the caller gets an empty sequence.
			yield break;
		}
		/// <summary>
		/// Box 127 applies the rule of box 126 one row down. For example, 107 = 800 and 84 = 50
		/// give 400, but with 60 = 1000 and 117 = 700 only 300 is left, so 300 is expected.
		/// </summary>
		public IEnumerable<string> P_127_Validate()
		{
			if (!String.IsNullOrEmpty(_p_127_user) && !_p_127.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The cap is box 60 less box 117, the part of row 60 that the box 104 share has not
			// already taken.
			if (_p_127.hasValue && _p_127 != new NullableDecimal(FieldType.GenericNumber, MIN(P_107 * P_84 / 100, P_60 - P_117)))
				yield return "Pole 127 liczy się samo w oparciu o dane wpisane w pola 60, 84, 107, 117. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Percentage box 85 on box 107, capped by row box 61 less box 118, the part of that row
		/// already taken by the box 104 share.
		/// </summary>
		public IEnumerable<string> P_128_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_user) && !_p_128.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_128.hasValue && _p_128 != new NullableDecimal(FieldType.GenericNumber, MIN(P_107 * P_85 / 100, P_61 - P_118)))
				yield return "Pole 128 liczy się samo w oparciu o dane wpisane w pola 61, 85, 107, 118. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// This is the last of the capped rows: the box 86 share of box 107, within what box 62 has
		/// left after box 119. Box 142 reads this result back as it stands.
		/// </summary>
		public IEnumerable<string> P_129_Validate()
		{
			if (!String.IsNullOrEmpty(_p_129_user) && !_p_129.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_129.hasValue && _p_129 != new NullableDecimal(FieldType.GenericNumber, MIN(P_107 * P_86 / 100, P_62 - P_119)))
				yield return "Pole 129 liczy się samo w oparciu o dane wpisane w pola 62, 86, 107, 119. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// For example, with 107 = 1000, percentage boxes 87 = 10 and 88 = 20 and the other eight
		/// at zero, the terms give 100 + 200 = 300.
		/// </summary>
		public IEnumerable<string> P_130_Validate()
		{
			if (!String.IsNullOrEmpty(_p_130_user) && !_p_130.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Unlike boxes 126 to 129, these ten shares of box 107 are not capped by any row
			// amount. Each term is divided by 100 on its own before the terms are added.
			if (_p_130.hasValue && _p_130 != new NullableDecimal(FieldType.GenericNumber, 
P_107 * P_87 / 100 + 
P_107 * P_88 / 100 + 
P_107 * P_89 / 100 + 
P_107 * P_90 / 100 + 
P_107 * P_91 / 100 + 
P_107 * P_92 / 100 + 
P_107 * P_93 / 100 + 
P_107 * P_94 / 100 + 
P_107 * P_95 / 100 + 
P_107 * P_96 / 100
))
				yield return "Pole 130 liczy się samo w oparciu o dane wpisane w pola 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 107. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Row box 51 less its share of the total deductions, box 108. No box from 121 to 125
		/// applies to this row, so only one box is taken off.
		/// </summary>
		public IEnumerable<string> P_131_Validate()
		{
			if (!String.IsNullOrEmpty(_p_131_user) && !_p_131.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The income rows 131 to 142 subtract from each source box the matching boxes from the
			// 108 to 125 range. Some rows subtract one box and others subtract two, as each
			// formula shows.
			if (_p_131.hasValue && _p_131 != new NullableDecimal(FieldType.GenericNumber, P_51 - P_108))
				yield return "Pole 131 liczy się samo w oparciu o dane wpisane w pola 51, 108. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// For example, 52 = 5000, 109 = 1500 and 121 = 200 give 3300. Boxes 109, 121 and 132 then
		/// add back up to box 52 whenever all three match their formulas.
		/// </summary>
		public IEnumerable<string> P_132_Validate()
		{
			if (!String.IsNullOrEmpty(_p_132_user) && !_p_132.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// This row subtracts two deductions, boxes 109 and 121. Rows 131, 134 and 138 subtract
			// only one.
			if (_p_132.hasValue && _p_132 != new NullableDecimal(FieldType.GenericNumber, P_52 - P_109 - P_121))
				yield return "Pole 132 liczy się samo w oparciu o dane wpisane w pola 52, 109, 121. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Row box 53 less boxes 110 and 122, the same two-deduction pattern as box 132.
		/// </summary>
		public IEnumerable<string> P_133_Validate()
		{
			if (!String.IsNullOrEmpty(_p_133_user) && !_p_133.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_133.hasValue && _p_133 != new NullableDecimal(FieldType.GenericNumber, P_53 - P_110 - P_122))
				yield return "Pole 133 liczy się samo w oparciu o dane wpisane w pola 53, 110, 122. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Row box 54 has only box 111 taken off. Box 158's limit later subtracts box 134 again
		/// from the total in box 144.
		/// </summary>
		public IEnumerable<string> P_134_Validate()
		{
			if (!String.IsNullOrEmpty(_p_134_user) && !_p_134.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_134.hasValue && _p_134 != new NullableDecimal(FieldType.GenericNumber, P_54 - P_111))
				yield return "Pole 134 liczy się samo w oparciu o dane wpisane w pola 54, 111. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Row box 55 less boxes 112 and 123. Box 123 is the box 79 share of box 107.
		/// </summary>
		public IEnumerable<string> P_135_Validate()
		{
			if (!String.IsNullOrEmpty(_p_135_user) && !_p_135.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_135.hasValue && _p_135 != new NullableDecimal(FieldType.GenericNumber, P_55 - P_112 - P_123))
				yield return "Pole 135 liczy się samo w oparciu o dane wpisane w pola 55, 112, 123. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Row box 56 less boxes 113 and 124.
		/// </summary>
		public IEnumerable<string> P_136_Validate()
		{
			if (!String.IsNullOrEmpty(_p_136_user) && !_p_136.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_136.hasValue && _p_136 != new NullableDecimal(FieldType.GenericNumber, P_56 - P_113 - P_124))
				yield return "Pole 136 liczy się samo w oparciu o dane wpisane w pola 56, 113, 124. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Row box 57 less boxes 114 and 125. Box 125 is the last of the second deductions, so from
		/// box 138 onward each row either subtracts one box or uses boxes 126 to 129.
		/// </summary>
		public IEnumerable<string> P_137_Validate()
		{
			if (!String.IsNullOrEmpty(_p_137_user) && !_p_137.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_137.hasValue && _p_137 != new NullableDecimal(FieldType.GenericNumber, P_57 - P_114 - P_125))
				yield return "Pole 137 liczy się samo w oparciu o dane wpisane w pola 57, 114, 125. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Row box 58 less box 115 only. Like box 134, it is subtracted a second time in the limit
		/// that box 158 checks.
		/// </summary>
		public IEnumerable<string> P_138_Validate()
		{
			if (!String.IsNullOrEmpty(_p_138_user) && !_p_138.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_138.hasValue && _p_138 != new NullableDecimal(FieldType.GenericNumber, P_58 - P_115))
				yield return "Pole 138 liczy się samo w oparciu o dane wpisane w pola 58, 115. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// For example, 59 = 2000, 116 = 800 and 126 = 300 give 900. When box 126 sits exactly at
		/// its cap of box 59 less box 116, this result is exactly zero.
		/// </summary>
		public IEnumerable<string> P_139_Validate()
		{
			if (!String.IsNullOrEmpty(_p_139_user) && !_p_139.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Box 126 is read as it stands, so this check only agrees with the form once box 126
			// holds its own calculated value. Boxes 140 to 142 depend on boxes 127 to 129 in the
			// same way.
			if (_p_139.hasValue && _p_139 != new NullableDecimal(FieldType.GenericNumber, P_59 - P_116 - P_126))
				yield return "Pole 139 liczy się samo w oparciu o dane wpisane w pola 59, 116, 126. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Boxes 117, 127 and 140 add back up to box 60 whenever all three match their formulas,
		/// because this box is what remains after the other two.
		/// </summary>
		public IEnumerable<string> P_140_Validate()
		{
			if (!String.IsNullOrEmpty(_p_140_user) && !_p_140.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Reads box 127 as stored, so a stale box 127 makes this comparison fail even when box
			// 140 was typed correctly by hand.
			if (_p_140.hasValue && _p_140 != new NullableDecimal(FieldType.GenericNumber, P_60 - P_117 - P_127))
				yield return "Pole 140 liczy się samo w oparciu o dane wpisane w pola 60, 117, 127. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Row box 61 less boxes 118 and 128.
		/// </summary>
		public IEnumerable<string> P_141_Validate()
		{
			if (!String.IsNullOrEmpty(_p_141_user) && !_p_141.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_141.hasValue && _p_141 != new NullableDecimal(FieldType.GenericNumber, P_61 - P_118 - P_128))
				yield return "Pole 141 liczy się samo w oparciu o dane wpisane w pola 61, 118, 128. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Row box 62 less boxes 119 and 129. This is the last single-row box before the ten-row
		/// sum in box 143.
		/// </summary>
		public IEnumerable<string> P_142_Validate()
		{
			if (!String.IsNullOrEmpty(_p_142_user) && !_p_142.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_142.hasValue && _p_142 != new NullableDecimal(FieldType.GenericNumber, P_62 - P_119 - P_129))
				yield return "Pole 142 liczy się samo w oparciu o dane wpisane w pola 62, 119, 129. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Each row is the row box, less its share of box 104 capped at the row, less its uncapped
		/// share of box 107. For example, 64 = 1000, 104 = 20000, 87 = 2 and 107 = 500 take 400 and
		/// then 10, leaving 590. With 64 = 100, the cap takes all 100 and the row ends at −10.
		/// </summary>
		public IEnumerable<string> P_143_Validate()
		{
			if (!String.IsNullOrEmpty(_p_143_user) && !_p_143.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Each of the ten rows is rounded to 2 decimal places on its own before the rows are
			// added, so the total can differ by a few grosze from rounding the sum once. Keep the
			// per-row ROUND if the formula changes.
			if (_p_143.hasValue && _p_143 != new NullableDecimal(FieldType.GenericNumber, 
ROUND(P_64 - MIN(P_104 * P_87 / 100, P_64) - P_107 * P_87 / 100, 2) + 
ROUND(P_65 - MIN(P_104 * P_88 / 100, P_65) - P_107 * P_88 / 100, 2) + 
ROUND(P_66 - MIN(P_104 * P_89 / 100, P_66) - P_107 * P_89 / 100, 2) + 
ROUND(P_67 - MIN(P_104 * P_90 / 100, P_67) - P_107 * P_90 / 100, 2) + 
ROUND(P_68 - MIN(P_104 * P_91 / 100, P_68) - P_107 * P_91 / 100, 2) + 
ROUND(P_69 - MIN(P_104 * P_92 / 100, P_69) - P_107 * P_92 / 100, 2) + 
ROUND(P_70 - MIN(P_104 * P_93 / 100, P_70) - P_107 * P_93 / 100, 2) + 
ROUND(P_71 - MIN(P_104 * P_94 / 100, P_71) - P_107 * P_94 / 100, 2) + 
ROUND(P_72 - MIN(P_104 * P_95 / 100, P_72) - P_107 * P_95 / 100, 2) + 
ROUND(P_73 - MIN(P_104 * P_96 / 100, P_73) - P_107 * P_96 / 100, 2)
))
				yield return "Wpisana wartość jest inna niż wyliczona";
			yield break;
		}
		/// <summary>
		/// Adds the thirteen row results, boxes 131 to 143, as they stand. Each of those boxes must
		/// already hold its own correct value for this check to agree with the form.
		/// </summary>
		public IEnumerable<string> P_144_Validate()
		{
			if (!String.IsNullOrEmpty(_p_144_user) && !_p_144.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Negative rows, such as box 143 or rows where the deductions exceed the income,
			// reduce the other rows first. Only the final total is raised to zero, so 300 + (−500)
			// gives 0, not 300.
			if (_p_144.hasValue && _p_144 != new NullableDecimal(FieldType.GenericNumber, MAX(0, P_131 + P_132 + P_133 + P_134 + P_135 + P_136 + P_137 + P_138 + P_139 + P_140 + P_141 + P_142 + P_143)))
				yield return "Pole 144 liczy się samo w oparciu o dane wpisane w pola 131, 132, 133, 134, 135, 136, 137, 138, 139, 140, 141, 142, 143. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		public IEnumerable<string> P_145_Validate()
		{
			if (!String.IsNullOrEmpty(_p_145_user) && !_p_145.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Box 145 is entered by the user and has no calculated counterpart. Only the number
			// format is checked here, yet boxes 146 to 156 and the limit on box 158 all depend on
			// it.
			yield break;
		}
		/// <summary>
		/// The percentage boxes used from here to box 155 leave out boxes 78 and 82, so no share of
		/// box 145 is built from them.
		/// </summary>
		public IEnumerable<string> P_146_Validate()
		{
			if (!String.IsNullOrEmpty(_p_146_user) && !_p_146.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Boxes 146 to 155 each apply one percentage box to box 145. The percentage boxes used
			// are 75, 76, 77, 79, 80, 81, 83, 84, 85 and 86, in that order. For example, 2000 × 17
			// / 100 = 340.
			if (_p_146.hasValue && _p_146 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_75 / 100))
				yield return "Pole 146 liczy się samo w oparciu o dane wpisane w pola 75, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 76 share of box 145. For example, 145 = 2000 and 76 = 30 give 600.
		/// </summary>
		public IEnumerable<string> P_147_Validate()
		{
			if (!String.IsNullOrEmpty(_p_147_user) && !_p_147.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_147.hasValue && _p_147 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_76 / 100))
				yield return "Pole 147 liczy się samo w oparciu o dane wpisane w pola 76, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 77 share of box 145, with no cap, unlike the box 104 and box 107 shares of the
		/// rows.
		/// </summary>
		public IEnumerable<string> P_148_Validate()
		{
			if (!String.IsNullOrEmpty(_p_148_user) && !_p_148.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_148.hasValue && _p_148 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_77 / 100))
				yield return "Pole 148 liczy się samo w oparciu o dane wpisane w pola 77, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Uses box 79, skipping box 78, the same step that box 123 makes for box 107.
		/// </summary>
		public IEnumerable<string> P_149_Validate()
		{
			if (!String.IsNullOrEmpty(_p_149_user) && !_p_149.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_149.hasValue && _p_149 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_79 / 100))
				yield return "Pole 149 liczy się samo w oparciu o dane wpisane w pola 79, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 80 share of box 145. For example, 145 = 1000 and 80 = 12.5 give 125.
		/// </summary>
		public IEnumerable<string> P_150_Validate()
		{
			if (!String.IsNullOrEmpty(_p_150_user) && !_p_150.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_150.hasValue && _p_150 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_80 / 100))
				yield return "Pole 150 liczy się samo w oparciu o dane wpisane w pola 80, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 81 share of box 145.
		/// </summary>
		public IEnumerable<string> P_151_Validate()
		{
			if (!String.IsNullOrEmpty(_p_151_user) && !_p_151.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_151.hasValue && _p_151 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_81 / 100))
				yield return "Pole 151 liczy się samo w oparciu o dane wpisane w pola 81, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Uses box 83, skipping box 82. It is the same percentage that box 126 applies to box 107.
		/// </summary>
		public IEnumerable<string> P_152_Validate()
		{
			if (!String.IsNullOrEmpty(_p_152_user) && !_p_152.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_152.hasValue && _p_152 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_83 / 100))
				yield return "Pole 152 liczy się samo w oparciu o dane wpisane w pola 83, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 84 share of box 145.
		/// </summary>
		public IEnumerable<string> P_153_Validate()
		{
			if (!String.IsNullOrEmpty(_p_153_user) && !_p_153.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_153.hasValue && _p_153 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_84 / 100))
				yield return "Pole 153 liczy się samo w oparciu o dane wpisane w pola 84, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 85 share of box 145.
		/// </summary>
		public IEnumerable<string> P_154_Validate()
		{
			if (!String.IsNullOrEmpty(_p_154_user) && !_p_154.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_154.hasValue && _p_154 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_85 / 100))
				yield return "Pole 154 liczy się samo w oparciu o dane wpisane w pola 85, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 86 share of box 145. This is the last single share before the ten-share sum in
		/// box 156.
		/// </summary>
		public IEnumerable<string> P_155_Validate()
		{
			if (!String.IsNullOrEmpty(_p_155_user) && !_p_155.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_155.hasValue && _p_155 != new NullableDecimal(FieldType.GenericNumber, P_145 * P_86 / 100))
				yield return "Pole 155 liczy się samo w oparciu o dane wpisane w pola 86, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// For example, with 145 = 2000, 87 = 10 and 88 = 5 and the other eight at zero, the terms
		/// give 200 + 100 = 300.
		/// </summary>
		public IEnumerable<string> P_156_Validate()
		{
			if (!String.IsNullOrEmpty(_p_156_user) && !_p_156.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// This is the box 145 counterpart of box 130: the same ten percentage boxes, 87 to 96,
			// with each term computed separately and none of them capped.
			if (_p_156.hasValue && _p_156 != new NullableDecimal(FieldType.GenericNumber, 
P_145 * P_87 / 100 + 
P_145 * P_88 / 100 + 
P_145 * P_89 / 100 + 
P_145 * P_90 / 100 + 
P_145 * P_91 / 100 + 
P_145 * P_92 / 100 + 
P_145 * P_93 / 100 + 
P_145 * P_94 / 100 + 
P_145 * P_95 / 100 + 
P_145 * P_96 / 100
))
				yield return "Pole 156 liczy się samo w oparciu o dane wpisane w pola 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 145. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// For example, if boxes 146 to 155 add up to 1500 and box 156 holds 300, box 157 must be
		/// 1800. When the percentage boxes used here add up to 100 and every share matches, the
		/// total equals box 145.
		/// </summary>
		public IEnumerable<string> P_157_Validate()
		{
			if (!String.IsNullOrEmpty(_p_157_user) && !_p_157.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Box 156, which is already the sum of ten shares, is added here as one term. The
			// result is only correct if box 156 itself matches its own formula.
			if (_p_157.hasValue && _p_157 != new NullableDecimal(FieldType.GenericNumber, P_146 + P_147 + P_148 + P_149 + P_150 + P_151 + P_152 + P_153 + P_154 + P_155 + P_156))
				yield return "Pole 157 liczy się samo w oparciu o dane wpisane w pola 146, 147, 148, 149, 150, 151, 152, 153, 154, 155, 156. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The limit is inclusive: box 158 equal to the limit passes, and only a larger value gives
		/// the message. The message prints the limit it compared against, formatted as
		/// GenericNumber.
		/// </summary>
		public IEnumerable<string> P_158_Validate()
		{
			if (!String.IsNullOrEmpty(_p_158_user) && !_p_158.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The limit is box 144 plus box 145, minus the sum of boxes 134 and 138. For example,
			// 1000 + 200 − (300 + 100) = 800. Unlike the other checks, this one does not first
			// test whether box 158 has a value, so it runs on every call once the entered text has
			// parsed.
			if (!(P_158 <= P_144 + P_145 - (P_134 + P_138)))
				yield return "Wartość wierzytelności i zobowiązań zmniejszających przychody nie może przekroczyć sumy kwot z poz. 144 i 145 pomniejszonej o sumę kwot z poz. 134 i 138 (" + (P_144 + P_145 - (P_134 + P_138)).ToString(FieldType.GenericNumber) + " zł)";
			yield break;
		}
		/// <summary>
		/// For example, 158 = 800 and 75 = 25 give 200. Box 158 is read as stored, so these shares
		/// follow whatever passed the limit check above.
		/// </summary>
		public IEnumerable<string> P_159_Validate()
		{
			if (!String.IsNullOrEmpty(_p_159_user) && !_p_159.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Boxes 159 to 166 split box 158 using the same percentage boxes, in the same order,
			// as boxes 146 to 155 use for box 145.
			if (_p_159.hasValue && _p_159 != new NullableDecimal(FieldType.GenericNumber, P_158 * P_75 / 100))
				yield return "Pole 159 liczy się samo w oparciu o dane wpisane w pola 75, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 76 share of box 158.
		/// </summary>
		public IEnumerable<string> P_160_Validate()
		{
			if (!String.IsNullOrEmpty(_p_160_user) && !_p_160.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Same shape as box 147, with box 158 in place of box 145.
			if (_p_160.hasValue && _p_160 != new NullableDecimal(FieldType.GenericNumber, P_158 * P_76 / 100))
				yield return "Pole 160 liczy się samo w oparciu o dane wpisane w pola 76, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 77 share of box 158.
		/// </summary>
		public IEnumerable<string> P_161_Validate()
		{
			if (!String.IsNullOrEmpty(_p_161_user) && !_p_161.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_161.hasValue && _p_161 != new NullableDecimal(FieldType.GenericNumber, P_158 * P_77 / 100))
				yield return "Pole 161 liczy się samo w oparciu o dane wpisane w pola 77, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Uses box 79, skipping box 78, as box 149 does for box 145.
		/// </summary>
		public IEnumerable<string> P_162_Validate()
		{
			if (!String.IsNullOrEmpty(_p_162_user) && !_p_162.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_162.hasValue && _p_162 != new NullableDecimal(FieldType.GenericNumber, P_158 * P_79 / 100))
				yield return "Pole 162 liczy się samo w oparciu o dane wpisane w pola 79, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 80 share of box 158.
		/// </summary>
		public IEnumerable<string> P_163_Validate()
		{
			if (!String.IsNullOrEmpty(_p_163_user) && !_p_163.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_163.hasValue && _p_163 != new NullableDecimal(FieldType.GenericNumber, P_158 * P_80 / 100))
				yield return "Pole 163 liczy się samo w oparciu o dane wpisane w pola 80, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 81 share of box 158.
		/// </summary>
		public IEnumerable<string> P_164_Validate()
		{
			if (!String.IsNullOrEmpty(_p_164_user) && !_p_164.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_164.hasValue && _p_164 != new NullableDecimal(FieldType.GenericNumber, P_158 * P_81 / 100))
				yield return "Pole 164 liczy się samo w oparciu o dane wpisane w pola 81, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// Uses box 83, skipping box 82, as box 152 does for box 145.
		/// </summary>
		public IEnumerable<string> P_165_Validate()
		{
			if (!String.IsNullOrEmpty(_p_165_user) && !_p_165.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_165.hasValue && _p_165 != new NullableDecimal(FieldType.GenericNumber, P_158 * P_83 / 100))
				yield return "Pole 165 liczy się samo w oparciu o dane wpisane w pola 83, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		/// <summary>
		/// The box 84 share of box 158 is the last split of box 158. Box 158 is split with eight
		/// percentage boxes, not the ten used for box 145, so boxes 85 and 86 have no counterpart
		/// here.
		/// </summary>
		public IEnumerable<string> P_166_Validate()
		{
			if (!String.IsNullOrEmpty(_p_166_user) && !_p_166.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_166.hasValue && _p_166 != new NullableDecimal(FieldType.GenericNumber, P_158 * P_84 / 100))
				yield return "Pole 166 liczy się samo w oparciu o dane wpisane w pola 84, 158. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			yield break;
		}
		#endregion
	}
}
