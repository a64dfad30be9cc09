/*
 * Validates user-entered amounts for a block of tax-form fields. Each method returns the messages
 * (in Polish) for one field as a lazily evaluated sequence, and an empty sequence means the field
 * passes. Every method except P_133_Validate starts by comparing the raw text the user typed (the
 * _user string) with the parsed backing value, and stops after a parse-error message so later
 * checks never see an unparsed amount. Most plain amount fields are then checked against zero or a
 * limit, while derived fields are compared with a sum, copy or difference of other fields rebuilt
 * as a new NullableDecimal. Income and loss fields come in pairs computed from the same two
 * inputs, and each pair also forbids filling both sides; all checks read the current field values
 * when the sequence is enumerated, not when the method is called.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Xml.Schema;
using Common.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Model.Forms
{
	public partial class PIT_36 : PIT_36_dummy
	{
		/// <summary>
		/// Checks a cost amount in three steps: parsing first, then a non-negative test, then a cap
		/// shared with P_83. Several messages can come out of one enumeration, because only the
		/// parse check ends the sequence early.
		/// </summary>
		public IEnumerable<string> P_111_Validate()
		{
			// Text in _p_111_user with no parsed value in _p_111 means the entry could not be read
			// as a number; the later checks would otherwise run on a value that doesn't reflect
			// what the user typed.
			if (!String.IsNullOrEmpty(_p_111_user) && !_p_111.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				// yield break ends the sequence here, so the user sees only the parse message
				// until the entry is corrected.
				yield break;
			}
			// Zero passes, because the test is the negation of P_111 >= 0; the message appears
			// only for an amount where that comparison does not hold.
			if (!(this.P_111 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
			// The cap is checked only when P_111 is not empty per APit.EMPTY, and it bounds P_83
			// and P_111 together. With P_83 = 50000 and P_111 = 40000, the sum 90000 is compared
			// with P_83_autorskie_limit, and the message appears if the sum is larger.
			if ((!APit.EMPTY(this.P_111) && !(this.P_83 + this.P_111 <= this.P_83_autorskie_limit)))
			{
				// Adding to a NullableDecimal zero first makes the whole expression a
				// NullableDecimal, so ToString(FieldType.Currency) formats it as money in the
				// message.
				yield return "W roku podatkowym łączne koszty uzyskania przychodów, o których mowa w art. 22 ust. 9 pkt 1-3 ustawy, wskazane w polach 83 oraz 111 (czyli " + ((NullableDecimal)decimal.Zero + this.P_83 + this.P_111).ToString(FieldType.Currency) + " zł), nie mogą przekroczyć kwoty stanowiącej górną granicę pierwszego przedziału skali podatkowej (tj. " + ((NullableDecimal)decimal.Zero + this.P_83_autorskie_limit).ToString(FieldType.Currency) + " zł). Jeżeli melsarel udowodni, że koszty uzyskania przychodów były wyższe, koszty uzyskania przyjmuje się w wysokości kosztów faktycznie poniesionych";
			}
		}
		/// <summary>
		/// Only the parse check and the non-negative check apply to this field; its value feeds
		/// P_114, P_115 and the column total P_135.
		/// </summary>
		public IEnumerable<string> P_112_Validate()
		{
			if (!String.IsNullOrEmpty(_p_112_user) && !_p_112.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_112 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_113_Validate()
		{
			if (!String.IsNullOrEmpty(_p_113_user) && !_p_113.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_113 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// Income half of the 114/115 pair derived from P_112 and P_113. The first rule keeps
		/// income and loss exclusive, and the second requires a stored value to equal the
		/// recalculated one.
		/// </summary>
		public IEnumerable<string> P_114_Validate()
		{
			if (!String.IsNullOrEmpty(_p_114_user) && !_p_114.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Fires when P_114 is not empty while P_115 compares as anything other than zero, so a
			// filled income field requires the loss field to equal zero.
			if ((!APit.EMPTY(this.P_114) && !(this.P_115 == (NullableDecimal)decimal.Zero)))
			{
				yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
			}
			// Only a value actually held in the backing field _p_114 is compared; when it has no
			// value, the recalculation check is skipped entirely.
			if (this._p_114.hasValue)
			{
				// The expected value wraps APit.MAX of P_112 - P_113 and a null NullableDecimal?
				// as a Currency field. With P_112 = 1000 and P_113 = 300, the difference passed in
				// is 700, while P_115_Validate passes -700 for the same inputs.
				if (this._p_114 != new NullableDecimal(FieldType.Currency, APit.MAX(this.P_112 - this.P_113, default(NullableDecimal?))))
				{
					yield return "Pole 114 liczy się samo w oparciu o dane wpisane w pola 112, 113. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		/// <summary>
		/// Loss half of the pair, mirroring P_114_Validate. It applies the same exclusivity rule
		/// from the loss side and a recalculation check with the subtraction reversed and the
		/// APit.MAX arguments swapped.
		/// </summary>
		public IEnumerable<string> P_115_Validate()
		{
			if (!String.IsNullOrEmpty(_p_115_user) && !_p_115.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Together with the matching check in P_114_Validate, whichever field of the pair is
			// validated reports when both are filled.
			if ((!APit.EMPTY(this.P_115) && !(this.P_114 == (NullableDecimal)decimal.Zero)))
			{
				yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
			}
			if (this._p_115.hasValue)
			{
				// P_113 - P_112 is positive only when costs exceed revenue; for example, P_112 =
				// 200 and P_113 = 500 pass 300 to APit.MAX.
				if (this._p_115 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_113 - this.P_112)))
				{
					yield return "Pole 115 liczy się samo w oparciu o dane wpisane w pola 112, 113. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		/// <summary>
		/// Checks a revenue amount for sign and against an annual ceiling derived from a monthly
		/// limit.
		/// </summary>
		public IEnumerable<string> P_116_Validate()
		{
			if (!String.IsNullOrEmpty(_p_116_user) && !_p_116.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_116 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
			// P_116_Limit is treated as a monthly figure and multiplied by 12. With a monthly
			// limit of 1000 the annual ceiling is 12000, and an amount of exactly 12000 still
			// passes because the test is <=.
			if (!(this.P_116 <= this.P_116_Limit * (NullableDecimal)12m))
			{
				// The message prints both the annual product and the monthly limit, each formatted
				// with FieldType.Currency, so the user sees both thresholds.
				yield return "Wykazana kwota przychodu przekracza limit roczny " + (this.P_116_Limit * (NullableDecimal)12m).ToString(FieldType.Currency) + " zł. Działalność nierejestrowana staje się działalnością gospodarczą w chwili przekroczenia miesięcznego limitu przychodu " + this.P_116_Limit.ToString(FieldType.Currency) + " zł. Od tego momentu masz 7 dni na rejestrację firmy w CEIDG. Jeżeli kwoty przekraczają limity należy wykazać je jako działalność gospodarczą na PIT-36 z załącznikiem PIT/B";
			}
		}
		/// <summary>
		/// P_117 is the cost-side input of the P_118/P_119 pair and is also summed into the total
		/// P_136.
		/// </summary>
		public IEnumerable<string> P_117_Validate()
		{
			if (!String.IsNullOrEmpty(_p_117_user) && !_p_117.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_117 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// Income field of the pair built from P_116 and P_117, following the same exclusivity and
		/// recalculation rules as P_114_Validate.
		/// </summary>
		public IEnumerable<string> P_118_Validate()
		{
			if (!String.IsNullOrEmpty(_p_118_user) && !_p_118.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((!APit.EMPTY(this.P_118) && !(this.P_119 == (NullableDecimal)decimal.Zero)))
			{
				yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
			}
			if (this._p_118.hasValue)
			{
				if (this._p_118 != new NullableDecimal(FieldType.Currency, APit.MAX(this.P_116 - this.P_117, default(NullableDecimal?))))
				{
					yield return "Pole 118 liczy się samo w oparciu o dane wpisane w pola 116, 117. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		/// <summary>
		/// Loss field of that pair; it mirrors P_115_Validate, with P_117 - P_116 as the difference
		/// passed to APit.MAX.
		/// </summary>
		public IEnumerable<string> P_119_Validate()
		{
			if (!String.IsNullOrEmpty(_p_119_user) && !_p_119.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((!APit.EMPTY(this.P_119) && !(this.P_118 == (NullableDecimal)decimal.Zero)))
			{
				yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
			}
			if (this._p_119.hasValue)
			{
				if (this._p_119 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_117 - this.P_116)))
				{
					yield return "Pole 119 liczy się samo w oparciu o dane wpisane w pola 116, 117. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		/// <summary>
		/// P_120 and P_121 are the plain inputs to P_122 and P_123, and each also appears in one of
		/// the totals P_135 and P_136.
		/// </summary>
		public IEnumerable<string> P_120_Validate()
		{
			if (!String.IsNullOrEmpty(_p_120_user) && !_p_120.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_120 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_121_Validate()
		{
			if (!String.IsNullOrEmpty(_p_121_user) && !_p_121.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_121 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// Income field derived from P_120 and P_121, with the same pattern as P_114_Validate.
		/// </summary>
		public IEnumerable<string> P_122_Validate()
		{
			if (!String.IsNullOrEmpty(_p_122_user) && !_p_122.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((!APit.EMPTY(this.P_122) && !(this.P_123 == (NullableDecimal)decimal.Zero)))
			{
				yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
			}
			if (this._p_122.hasValue)
			{
				if (this._p_122 != new NullableDecimal(FieldType.Currency, APit.MAX(this.P_120 - this.P_121, default(NullableDecimal?))))
				{
					yield return "Pole 122 liczy się samo w oparciu o dane wpisane w pola 120, 121. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		/// <summary>
		/// Loss field derived from P_121 - P_120, mirroring P_122_Validate.
		/// </summary>
		public IEnumerable<string> P_123_Validate()
		{
			if (!String.IsNullOrEmpty(_p_123_user) && !_p_123.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((!APit.EMPTY(this.P_123) && !(this.P_122 == (NullableDecimal)decimal.Zero)))
			{
				yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
			}
			if (this._p_123.hasValue)
			{
				if (this._p_123 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_121 - this.P_120)))
				{
					yield return "Pole 123 liczy się samo w oparciu o dane wpisane w pola 120, 121. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		/// <summary>
		/// The three P_124_* source amounts each get only the parse and non-negative checks; P_124
		/// itself is read by P_126, P_127 and the total P_135.
		/// </summary>
		public IEnumerable<string> P_124_zPIT11_czescF_Validate()
		{
			if (!String.IsNullOrEmpty(_p_124_zPIT11_czescF_user) && !_p_124_zPIT11_czescF.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_124_zPIT11_czescF >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_124_zPIT11_inne_Validate()
		{
			if (!String.IsNullOrEmpty(_p_124_zPIT11_inne_user) && !_p_124_zPIT11_inne.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_124_zPIT11_inne >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_124_zPIT40A11A_Validate()
		{
			if (!String.IsNullOrEmpty(_p_124_zPIT40A11A_user) && !_p_124_zPIT40A11A.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_124_zPIT40A11A >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// Both a plain amount and a derived one: it must be non-negative and, if stored, must
		/// equal P_125_zPIT11 + P_125_zPITZG.
		/// </summary>
		public IEnumerable<string> P_125_Validate()
		{
			if (!String.IsNullOrEmpty(_p_125_user) && !_p_125.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_125 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
			// hasValue is tested first in the same condition, so an empty field never triggers the
			// mismatch message. With P_125_zPIT11 = 300 and P_125_zPITZG = 200, a stored 500
			// passes and 450 does not.
			if ((this._p_125.hasValue && this._p_125 != new NullableDecimal(FieldType.Currency, this.P_125_zPIT11 + this.P_125_zPITZG)))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";
			}
		}
		public IEnumerable<string> P_125_zPIT11_Validate()
		{
			if (!String.IsNullOrEmpty(_p_125_zPIT11_user) && !_p_125_zPIT11.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_125_zPIT11 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// Income field of the P_124/P_125 pair, with the same exclusivity and recalculation rules
		/// as P_114_Validate.
		/// </summary>
		public IEnumerable<string> P_126_Validate()
		{
			if (!String.IsNullOrEmpty(_p_126_user) && !_p_126.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((!APit.EMPTY(this.P_126) && !(this.P_127 == (NullableDecimal)decimal.Zero)))
			{
				yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
			}
			if (this._p_126.hasValue)
			{
				if (this._p_126 != new NullableDecimal(FieldType.Currency, APit.MAX(this.P_124 - this.P_125, default(NullableDecimal?))))
				{
					yield return "Pole 126 liczy się samo w oparciu o dane wpisane w pola 124, 125. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		/// <summary>
		/// Loss field of that pair; the expected value is APit.MAX with P_125 - P_124 in second
		/// position.
		/// </summary>
		public IEnumerable<string> P_127_Validate()
		{
			if (!String.IsNullOrEmpty(_p_127_user) && !_p_127.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((!APit.EMPTY(this.P_127) && !(this.P_126 == (NullableDecimal)decimal.Zero)))
			{
				yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
			}
			if (this._p_127.hasValue)
			{
				if (this._p_127 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_125 - this.P_124)))
				{
					yield return "Pole 127 liczy się samo w oparciu o dane wpisane w pola 124, 125. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		/// <summary>
		/// The P_128_* source amounts share the parse and non-negative checks, except the two prakt
		/// variants, which only check parsing.
		/// </summary>
		public IEnumerable<string> P_128_zPIT11_inne_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT11_inne_user) && !_p_128_zPIT11_inne.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_128_zPIT11_inne >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_128_zPIT11_mac_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT11_mac_user) && !_p_128_zPIT11_mac.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_128_zPIT11_mac >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_128_zPIT11_mac_26_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT11_mac_26_user) && !_p_128_zPIT11_mac_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_128_zPIT11_mac_26 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_128_zPIT11_mac_E_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT11_mac_E_user) && !_p_128_zPIT11_mac_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_128_zPIT11_mac_E >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// Only a parse check applies here, so no sign restriction is placed on this amount.
		/// </summary>
		public IEnumerable<string> P_128_zPIT11_prakt_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT11_prakt_user) && !_p_128_zPIT11_prakt.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
		}
		public IEnumerable<string> P_128_zPIT11_prakt_26_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT11_prakt_26_user) && !_p_128_zPIT11_prakt_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
		}
		public IEnumerable<string> P_128_zPIT40A11A_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT40A11A_user) && !_p_128_zPIT40A11A.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_128_zPIT40A11A >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_128_zPIT40A11A_mac_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT40A11A_mac_user) && !_p_128_zPIT40A11A_mac.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_128_zPIT40A11A_mac >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_128_zPIT40A11A_mac_26_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT40A11A_mac_26_user) && !_p_128_zPIT40A11A_mac_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_128_zPIT40A11A_mac_26 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_128_zPIT40A11A_mac_E_Validate()
		{
			if (!String.IsNullOrEmpty(_p_128_zPIT40A11A_mac_E_user) && !_p_128_zPIT40A11A_mac_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_128_zPIT40A11A_mac_E >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_129_Validate()
		{
			if (!String.IsNullOrEmpty(_p_129_user) && !_p_129.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_129 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// P_130 has no sign check of its own; when stored, it must simply equal P_129, so P_129 =
		/// 800 requires P_130 = 800.
		/// </summary>
		public IEnumerable<string> P_130_Validate()
		{
			if (!String.IsNullOrEmpty(_p_130_user) && !_p_130.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((this._p_130.hasValue && this._p_130 != new NullableDecimal(FieldType.Currency, this.P_129)))
			{
				yield return "Pole 130 liczy się samo w oparciu o dane wpisane w pole 129. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
			}
		}
		public IEnumerable<string> P_131_zPIT11_prakt_Validate()
		{
			if (!String.IsNullOrEmpty(_p_131_zPIT11_prakt_user) && !_p_131_zPIT11_prakt.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_131_zPIT11_prakt >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_131_zPIT11_prakt_26_Validate()
		{
			if (!String.IsNullOrEmpty(_p_131_zPIT11_prakt_26_user) && !_p_131_zPIT11_prakt_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_131_zPIT11_prakt_26 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// Copies P_131 the same way P_130 copies P_129. The comparison reads the property P_131
		/// itself, not its two prakt source fields.
		/// </summary>
		public IEnumerable<string> P_132_Validate()
		{
			if (!String.IsNullOrEmpty(_p_132_user) && !_p_132.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((this._p_132.hasValue && this._p_132 != new NullableDecimal(FieldType.Currency, this.P_131)))
			{
				yield return "Pole 132 liczy się samo w oparciu o dane wpisane w pole 131. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
			}
		}
		/// <summary>
		/// Unlike every other method here, this one has no parse check on raw text, so only the
		/// sign of P_133 is tested.
		/// </summary>
		public IEnumerable<string> P_133_Validate()
		{
			if (!(this.P_133 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_133_zPIT11_mac_Validate()
		{
			if (!String.IsNullOrEmpty(_p_133_zPIT11_mac_user) && !_p_133_zPIT11_mac.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_133_zPIT11_mac >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_133_zPIT11_mac_26_Validate()
		{
			if (!String.IsNullOrEmpty(_p_133_zPIT11_mac_26_user) && !_p_133_zPIT11_mac_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_133_zPIT11_mac_26 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_133_zPIT11_mac_E_Validate()
		{
			if (!String.IsNullOrEmpty(_p_133_zPIT11_mac_E_user) && !_p_133_zPIT11_mac_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_133_zPIT11_mac_E >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// Besides the sign check, the exempt part P_133_zPIT11_mac_Ez is bounded by the total
		/// P_133_zPIT11_mac_E. Ez = 400 with E = 300 reports a message, while equal values pass.
		/// </summary>
		public IEnumerable<string> P_133_zPIT11_mac_Ez_Validate()
		{
			if (!String.IsNullOrEmpty(_p_133_zPIT11_mac_Ez_user) && !_p_133_zPIT11_mac_Ez.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_133_zPIT11_mac_Ez >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
			if (!(this.P_133_zPIT11_mac_Ez <= this.P_133_zPIT11_mac_E))
			{
				yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
			}
		}
		public IEnumerable<string> P_133_zPIT40A11A_mac_Validate()
		{
			if (!String.IsNullOrEmpty(_p_133_zPIT40A11A_mac_user) && !_p_133_zPIT40A11A_mac.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_133_zPIT40A11A_mac >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_133_zPIT40A11A_mac_26_Validate()
		{
			if (!String.IsNullOrEmpty(_p_133_zPIT40A11A_mac_26_user) && !_p_133_zPIT40A11A_mac_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_133_zPIT40A11A_mac_26 >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		public IEnumerable<string> P_133_zPIT40A11A_mac_E_Validate()
		{
			if (!String.IsNullOrEmpty(_p_133_zPIT40A11A_mac_E_user) && !_p_133_zPIT40A11A_mac_E.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(this.P_133_zPIT40A11A_mac_E >= (NullableDecimal)decimal.Zero))
			{
				yield return "Kwota powinna być większa od 0";
			}
		}
		/// <summary>
		/// When stored, this field must equal P_133, in the same way P_130 and P_132 follow their
		/// single source field.
		/// </summary>
		public IEnumerable<string> P_134_Validate()
		{
			if (!String.IsNullOrEmpty(_p_134_user) && !_p_134.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((this._p_134.hasValue && this._p_134 != new NullableDecimal(FieldType.Currency, this.P_133)))
			{
				yield return "Pole 134 liczy się samo w oparciu o dane wpisane w pole 133. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
			}
		}
		/// <summary>
		/// Column total of sixteen revenue-side fields; the field numbers in the message match the
		/// summed terms one for one.
		/// </summary>
		public IEnumerable<string> P_135_Validate()
		{
			if (!String.IsNullOrEmpty(_p_135_user) && !_p_135.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Only a stored total is compared, so changing any of the sixteen inputs after the
			// total was stored makes this check report a mismatch.
			if ((this._p_135.hasValue && this._p_135 != new NullableDecimal(FieldType.Currency, this.P_77 + this.P_82 + this.P_84 + this.P_87 + this.P_93 + this.P_98 + this.P_103 + this.P_105 + this.P_110 + this.P_112 + this.P_116 + this.P_120 + this.P_124 + this.P_129 + this.P_131 + this.P_133)))
			{
				yield return "Pole 135 liczy się samo w oparciu o dane wpisane w pola 77, 82, 84, 87, 93, 98, 103, 105, 110, 112, 116, 120, 124, 129, 131, 133. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			}
		}
		/// <summary>
		/// Total of twelve cost fields: 78, 83, 88, 94, 99, 104, 106, 111, 113, 117, 121 and 125,
		/// checked only when _p_136 holds a value.
		/// </summary>
		public IEnumerable<string> P_136_Validate()
		{
			if (!String.IsNullOrEmpty(_p_136_user) && !_p_136.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if ((this._p_136.hasValue && this._p_136 != new NullableDecimal(FieldType.Currency, this.P_78 + this.P_83 + this.P_88 + this.P_94 + this.P_99 + this.P_104 + this.P_106 + this.P_111 + this.P_113 + this.P_117 + this.P_121 + this.P_125)))
			{
				yield return "Pole 136 liczy się samo w oparciu o dane wpisane w pola 78, 83, 88, 94, 99, 104, 106, 111, 113, 117, 121, 125. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			}
		}
		/// <summary>
		/// Total of fourteen income terms, one of which is included only under a condition.
		/// </summary>
		public IEnumerable<string> P_137_Validate()
		{
			if (!String.IsNullOrEmpty(_p_137_user) && !_p_137.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// P_92 enters through APit.IIF with !P_36 as its condition, which is why field 36 is
			// listed in the message even though no amount from it is summed.
			if ((this._p_137.hasValue && this._p_137 != new NullableDecimal(FieldType.Currency, this.P_79 + this.P_85 + this.P_89 + APit.IIF(!this.P_36, this.P_92) + this.P_95 + this.P_100 + this.P_107 + this.P_114 + this.P_118 + this.P_122 + this.P_126 + this.P_130 + this.P_132 + this.P_134)))
			{
				yield return "Pole 137 liczy się samo w oparciu o dane wpisane w pola 36, 79, 85, 89, 92, 95, 100, 107, 114, 118, 122, 126, 130, 132, 134. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			}
		}
		public IEnumerable<string> P_138_Validate()
		{
			if (!String.IsNullOrEmpty(_p_138_user) && !_p_138.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Unlike the other totals, the expected value is built with FieldType.Integer rather
			// than FieldType.Currency, summing P_81, P_86, P_91, P_97, P_102, P_109 and P_128.
			if ((this._p_138.hasValue && this._p_138 != new NullableDecimal(FieldType.Integer, this.P_81 + this.P_86 + this.P_91 + this.P_97 + this.P_102 + this.P_109 + this.P_128)))
			{
				yield return "Pole 138 liczy się samo w oparciu o dane wpisane w pola 81, 86, 91, 97, 102, 109, 128. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			}
		}
	}
}
