/*
 * Validation rules for PIT_36 fields 75 through 88. Each rule is an iterator that yields Polish
 * error or hint messages, and yields nothing when the field passes. Because iterators run lazily,
 * no check runs until the caller enumerates the result. Most rules first compare the raw typed
 * text with the parsed backing value to catch input that did not parse, then test the value
 * against zero or against related fields. Computed fields 79, 80, 85, 87 and 88 are rebuilt from
 * their source fields and attachments and compared with the stored value. The rules for field 78
 * match the summed PIT-11 costs against fixed limits to suggest ticking or unticking the
 * two-contract and travel boxes.
 */
using Common.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using Common;
namespace Model.Forms
{
	public partial class PIT_36 : PIT_36_dummy
	{
		#region Validation rules
		#region Validation rules P_75
		public IEnumerable<string> P_75_recznieKwota_Validate()
		{
			// _p_75_recznieKwota_user holds the raw text, and _p_75_recznieKwota holds the parsed
			// value. Non-empty text with no parsed value means the text did not parse. In that
			// case only the parse message is yielded, and the yield break skips the range checks.
			if (!(string.IsNullOrEmpty(_p_75_recznieKwota_user) || _p_75_recznieKwota.hasValue))
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The lower bound and the upper bound are separate ifs rather than else-ifs, so one
			// pass can yield both messages.
			if (!(P_75_recznieKwota >= 0))
				yield return "Kwota powinna być większa od 0";
			// P_75_s3 is both the limit and the amount quoted in the message, formatted as
			// currency. For example, with P_75_s3 = 1200, an entry of 1500 fails and 1200 passes.
			if (!(P_75_recznieKwota <= P_75_s3))
				yield return "Kwota przychodu zwiolnionego z podatku nie może przekroczyć limitu pozostałego po odliczeniach innych rodzajów przychodu " + (0 + P_75_s3).ToString(Common.Forms.FieldType.Currency) + " zł";
		}
		#endregion
		#region Validation rules P_76
		/// <summary>
		/// Same three-step rule as P_75_recznieKwota_Validate, applied to field 76 with its own
		/// limit P_76_s3.
		/// </summary>
		public IEnumerable<string> P_76_recznieKwota_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_76_recznieKwota_user) || _p_76_recznieKwota.hasValue))
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_76_recznieKwota >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!(P_76_recznieKwota <= P_76_s3))
				yield return "Kwota przychodu zwiolnionego z podatku nie może przekroczyć limitu pozostałego po odliczeniach innych rodzajów przychodu " + (0 + P_76_s3).ToString(Common.Forms.FieldType.Currency) + " zł";
		}
		#endregion
		#region Validation rules P_77
		public IEnumerable<string> P_77_Validate()
		{
			// Requires at least one income field to be filled for an individual return. Every
			// listed field must be EMPTY for the message to appear. The individual list has 15
			// fields, ending with 293.
			if (P_6_IndywidualnieLubSamotneMatki)
				if (P_77.EMPTY() && P_82.EMPTY() && P_84.EMPTY() && P_87.EMPTY() && P_93.EMPTY() && P_98.EMPTY() && P_103.EMPTY() && P_105.EMPTY() && P_110.EMPTY() && P_112.EMPTY() && P_116.EMPTY() && P_120.EMPTY() && P_124.EMPTY() && P_131.EMPTY() && P_293.EMPTY())
					yield return "Przy rozliczeniu indywidualnym należy podać przychód w przynajmniej jednym z pól: 77, 82, 84, 87, 93, 98, 103, 105, 110, 112, 116, 120, 124, 131 lub 293";
			// The joint-return list has 30 fields: the 14 individual income fields apart from 293,
			// their 14 spouse counterparts, and 293 and 294. Each settlement flag is tested
			// separately, so if both flags were set, both messages would be yielded.
			if (P_6_WspolnieLubZeZmarlym)
				if (P_77.EMPTY() && P_82.EMPTY() && P_84.EMPTY() && P_87.EMPTY() && P_93.EMPTY() && P_98.EMPTY() && P_103.EMPTY() && P_105.EMPTY() && P_110.EMPTY() && P_112.EMPTY() && P_116.EMPTY() && P_120.EMPTY() && P_124.EMPTY() && P_131.EMPTY() && P_139.EMPTY() && P_144.EMPTY() && P_146.EMPTY() && P_149.EMPTY() && P_155.EMPTY() && P_160.EMPTY() && P_165.EMPTY() && P_167.EMPTY() && P_172.EMPTY() && P_174.EMPTY() && P_178.EMPTY() && P_182.EMPTY() && P_186.EMPTY() && P_193.EMPTY() && P_293.EMPTY() && P_294.EMPTY())
					yield return "Przy rozliczeniu wspólnym należy podać przychód w przynajmniej jednym z pól: 77, 82, 84, 87, 93, 98, 103, 105, 110, 112, 116, 120, 124, 131, 139, 144, 146, 149, 155, 160, 165, 167, 172, 174, 178, 182, 186, 193, 293 lub 294";
		}
		#endregion
		#region Validation rules P_77_zPIT11
		public IEnumerable<string> P_77_zPIT11_Validate()
		{
			// The else-if chain yields at most one message. The sign check runs only after the
			// text has parsed, and the final yield break ends the iterator just as falling off the
			// end would.
			if (!(string.IsNullOrEmpty(_p_77_zPIT11_user) || _p_77_zPIT11.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_77_zPIT11 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_77_zPIT11_26
		public IEnumerable<string> P_77_zPIT11_26_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_77_zPIT11_26_user) || _p_77_zPIT11_26.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_77_zPIT11_26 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_77_zPIT11_E
		public IEnumerable<string> P_77_zPIT11_E_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_77_zPIT11_E_user) || _p_77_zPIT11_E.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_77_zPIT11_E >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_77_zPIT11_Ez
		/// <summary>
		/// Uses the block form, so after a successful parse both the sign check and the upper bound
		/// run.
		/// </summary>
		public IEnumerable<string> P_77_zPIT11_Ez_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_77_zPIT11_Ez_user) || _p_77_zPIT11_Ez.hasValue))
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_77_zPIT11_Ez >= 0))
				yield return "Kwota powinna być większa od 0";
			// The exempt part may not exceed the total from P_77_zPIT11_E. For example, E = 8000
			// with Ez = 9000 fails, and Ez = 8000 passes.
			if (!(P_77_zPIT11_Ez <= P_77_zPIT11_E))
				yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
		}
		#endregion
		#region Validation rules P_78
		public IEnumerable<string> P_78_Validate()
		{
			// Field 78 gets only a sign check here, with no raw-text parse check.
			if (!(P_78 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_78_2umowy
		public IEnumerable<string> P_78_2umowy_Validate()
		{
			// Fires only when P_78_zPIT11 + P_78_zPIT11_26 + P_78_zPIT11_E exactly equals one of
			// the two-contract limits (plain or travel) and P_78_2umowy is unticked. The quoted
			// amount is P_78_2umowyDojazd_limit when P_78_Dojazd is set, otherwise
			// P_78_2umowy_limit. The trailing else pairs with the inner if, and both paths end
			// with no further output.
			if (P_78_zPIT11 + P_78_zPIT11_26 + P_78_zPIT11_E == P_78_2umowy_limit || P_78_zPIT11 + P_78_zPIT11_26 + P_78_zPIT11_E == P_78_2umowyDojazd_limit)
				if (!(P_78_2umowy))
					yield return "Podane koszty uzyskania przychodu dotyczą przychodu z dwóch umów o pracę, ale nie zaznaczono tego pola. Jeżeli faktycznie otrzymywałeś dochody z dwóch stosunków pracy, rozważ zaznaczenie tego pola i naliczenie wyższych kosztów uzyskania przychodu (nawet " + (0 + APit.IIF(P_78_Dojazd, P_78_2umowyDojazd_limit, P_78_2umowy_limit).value).ToString() + " zł). " +
						"Jeżeli wyższa kwota nie powinna być zastosowana to zmień jej wartość w polu na górze";
			else yield break;
		}
		#endregion
		#region Validation rules P_78_Bilety
		public IEnumerable<string> P_78_Bilety_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_78_Bilety_user) || _p_78_Bilety.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_78_Bilety >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_78_Dojazd
		public IEnumerable<string> P_78_Dojazd_Validate()
		{
			// Separation allowance and travel are exclusive. Ticking both boxes yields this
			// message, and the travel hint below is still evaluated.
			if (P_78_Rozlaka && P_78_Dojazd)
				yield return "W przypadku pobierania dodatku za rozłąkę, nie można uzyskać ulgi z tytułu dojazdu do miejsca pracy";
			// Fires when the three PIT-11 cost fields sum exactly to a travel limit, for one or
			// two contracts, and P_78_Dojazd is unticked. The quoted amount follows the
			// two-contract box: P_78_2umowyDojazd_limit if P_78_2umowy is ticked, otherwise
			// P_78_1umowaDojazd_limit.
			if (P_78_zPIT11 + P_78_zPIT11_26 + P_78_zPIT11_E == P_78_1umowaDojazd_limit || P_78_zPIT11 + P_78_zPIT11_26 + P_78_zPIT11_E == P_78_2umowyDojazd_limit)
				if (!(P_78_Dojazd))
					yield return "Podane koszty uzyskania przychodu dotyczą miejsca zamieszkania w innej miejscowości niż zakład pracy, ale nie zaznaczono tego pola. Jeżeli faktycznie twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy, zaznacz to pole klikając w odpowiedni kwadrat. Spowoduje to naliczenie wyższych kosztów uzyskania przychodu (nawet " + (0 + APit.IIF(P_78_2umowy, P_78_2umowyDojazd_limit,P_78_1umowaDojazd_limit).value).ToString() + " zł). Jeżeli wyższa kwota nie powinna być zastosowana to zmień jej wartość w polu na górze";
			else yield break;
		}
		#endregion
		#region Validation rules P_78_zPIT11
		public IEnumerable<string> P_78_zPIT11_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_78_zPIT11_user) || _p_78_zPIT11.hasValue))
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_78_zPIT11 >= 0))
				yield return "Kwota powinna być większa od 0";
			// The summed PIT-11 costs match a one-contract limit (plain or travel) while the
			// two-contract box is ticked. The quoted target is the two-contract limit, in its
			// travel variant when P_78_Dojazd is set.
			if (P_78_zPIT11 + P_78_zPIT11_26 + P_78_zPIT11_E == P_78_1umowa_limit || P_78_zPIT11 + P_78_zPIT11_26 + P_78_zPIT11_E == P_78_1umowaDojazd_limit)
				if (P_78_2umowy)
					yield return "Zaznaczyłeś że otrzymywałeś wynagrodzenie z więcej niż jednego stosunku pracy, ale podana kwota kosztu uzyskania przychodu dotyczy kosztu z jednego stosunku pracy. Jeżeli faktycznie otrzymywałeś wynagrodzenie z wiecej niż jednego stosunku pracy, rozważ podanie podwyższonych kosztów (nawet " + (0 + APit.IIF(P_78_Dojazd, P_78_2umowyDojazd_limit, P_78_2umowy_limit)).ToString(FieldType.Currency) + " zł). Zmień kwotę kosztów uzyskania przychodu, albo nie zaznaczaj prawa do podwyższonych kosztów w kwadracie poniżej";
			// The summed costs match a non-travel limit (one or two contracts) while the travel
			// box is ticked. Both hints can fire together. For example, a sum equal to
			// P_78_1umowa_limit with both boxes ticked yields two messages.
			if (P_78_zPIT11 + P_78_zPIT11_26 + P_78_zPIT11_E == P_78_1umowa_limit || P_78_zPIT11 + P_78_zPIT11_26 + P_78_zPIT11_E == P_78_2umowy_limit)
				if (P_78_Dojazd)
					yield return "Zaznaczyłeś że twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy, ale podana kwota kosztu uzyskania przychodu nie dotyczy takiego rozliczenia. Jeżeli faktycznie twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy, rozważ podanie podwyższonych kosztów (nawet " + (0 + APit.IIF(P_78_2umowy, P_78_2umowyDojazd_limit, P_78_1umowaDojazd_limit)).ToString(FieldType.Currency) + " zł). Zmień kwotę kosztów uzyskania przychodu, albo nie zaznaczaj prawa do podwyższonych kosztów w kwadracie poniżej";
		}
		#endregion
		#region Validation rules P_78_zPIT11_26
		public IEnumerable<string> P_78_zPIT11_26_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_78_zPIT11_26_user) || _p_78_zPIT11_26.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_78_zPIT11_26 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_78_zPIT11_E
		public IEnumerable<string> P_78_zPIT11_E_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_78_zPIT11_E_user) || _p_78_zPIT11_E.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_78_zPIT11_E >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_79
		public IEnumerable<string> P_79_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_79_user) || _p_79.hasValue))
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Fields 79 and 80 exclude each other. Field 79 may hold a value only when P_80 equals
			// 0, and P_80_Validate applies the mirror rule.
			if (!(P_79.EMPTY() || P_80 == 0))
				yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
			// Only a stored _p_79 is compared with the recomputed value. That value is income 77 +
			// 82 minus costs 78 + 83, passed through APit.MAX and wrapped as currency. For
			// example, 77 = 10000, 82 = 0, 78 = 3000 and 83 = 1000 give 6000 before APit.MAX.
			if (_p_79.hasValue)
				if (_p_79 != new NullableDecimal(FieldType.Currency, APit.MAX(P_77 + P_82 - (P_78 + P_83))))
					yield return "Pole 79 liczy się samo w oparciu o dane wpisane w pola 77, 78, 82, 83. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
		#endregion
		#region Validation rules P_80
		public IEnumerable<string> P_80_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_80_user) || _p_80.hasValue))
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_80.EMPTY() || P_79 == 0))
				yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
			// The difference is reversed here: costs 78 + 83 minus income 77 + 82, passed to
			// APit.MAX with a null first argument. With the numbers from field 79's example, this
			// difference is -6000.
			if (_p_80.hasValue)
				if (_p_80 != new NullableDecimal(FieldType.Currency, APit.MAX((NullableDecimal?)null, P_78 + P_83 - (P_77 + P_82))))
					yield return "Pole 80 liczy się samo w oparciu o dane wpisane w pola 77, 78, 82, 83. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
		#endregion
		#region Validation rules P_81
		public IEnumerable<string> P_81_Validate()
		{
			// There is no parse check. The sign check and the presence check below are
			// independent, so both can be yielded.
			if (!(P_81 >= 0))
				yield return "Kwota powinna być większa od 0";
			// Requires a withheld-advance field to be filled for an individual return. The message
			// appears only when all 11 listed fields are EMPTY, including foreign-income fields
			// 112, 116, 120 and 293.
			if (P_6_IndywidualnieLubSamotneMatki)
				if (P_81.EMPTY() && P_86.EMPTY() && P_91.EMPTY() && P_97.EMPTY() && P_102.EMPTY() && P_109.EMPTY() && P_112.EMPTY() && P_116.EMPTY() && P_120.EMPTY() && P_128.EMPTY() && P_293.EMPTY())
					yield return "Przy rozliczeniu indywidualnym należy podać zaliczkę pobraną przez płatnika w przynajmniej jednym z pól: 81, 86, 91, 97, 102, 109, 128 lub rozliczach przychody zagraniczne. Jeżeli zaliczka nie została pobrana, proszę wpisać zero do odpowiedniej komórki";
			// The joint list has 22 fields: the individual ones apart from 293, ten spouse
			// counterparts, and 293 and 294. As with field 77, each flag is tested on its own.
			if (P_6_WspolnieLubZeZmarlym)
				if (P_81.EMPTY() && P_86.EMPTY() && P_91.EMPTY() && P_97.EMPTY() && P_102.EMPTY() && P_109.EMPTY() && P_112.EMPTY() && P_116.EMPTY() && P_120.EMPTY() && P_128.EMPTY() && P_143.EMPTY() && P_148.EMPTY() && P_153.EMPTY() && P_159.EMPTY() && P_164.EMPTY() && P_171.EMPTY() && P_174.EMPTY() && P_178.EMPTY() && P_182.EMPTY() && P_190.EMPTY() && P_293.EMPTY() && P_294.EMPTY())
					yield return "Przy rozliczeniu wspólnym należy podać zaliczkę pobraną przez płatnika w przynajmniej jednym z pól: 81, 86, 91, 97, 102, 109, 128, 143, 148, 153, 159, 164, 171, 190 lub rozliczach przychody zagraniczne. Jeżeli zaliczka nie została pobrana, proszę wpisać zero do odpowiedniej komórki";
		}
		#endregion
		#region Validation rules P_81_zPIT11
		public IEnumerable<string> P_81_zPIT11_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_81_zPIT11_user) || _p_81_zPIT11.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_81_zPIT11 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_81_zPIT11_26
		public IEnumerable<string> P_81_zPIT11_26_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_81_zPIT11_26_user) || _p_81_zPIT11_26.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_81_zPIT11_26 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_81_zPIT11_E
		public IEnumerable<string> P_81_zPIT11_E_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_81_zPIT11_E_user) || _p_81_zPIT11_E.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_81_zPIT11_E >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_82_zPIT11
		public IEnumerable<string> P_82_zPIT11_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_82_zPIT11_user) || _p_82_zPIT11.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_82_zPIT11 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_82_zPIT11_26
		public IEnumerable<string> P_82_zPIT11_26_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_82_zPIT11_26_user) || _p_82_zPIT11_26.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_82_zPIT11_26 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_82_zPIT11_E
		public IEnumerable<string> P_82_zPIT11_E_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_82_zPIT11_E_user) || _p_82_zPIT11_E.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_82_zPIT11_E >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_82_zPIT11_Ez
		/// <summary>
		/// Mirrors P_77_zPIT11_Ez_Validate for field 82. The exempt part may not exceed
		/// P_82_zPIT11_E.
		/// </summary>
		public IEnumerable<string> P_82_zPIT11_Ez_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_82_zPIT11_Ez_user) || _p_82_zPIT11_Ez.hasValue))
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_82_zPIT11_Ez >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!(P_82_zPIT11_Ez <= P_82_zPIT11_E))
				yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
		}
		#endregion
		#region Validation rules P_83_UbezpSpol
		/// <summary>
		/// The field 83 parts, from UbezpSpol through zPIT11_E, each get the same parse-then-sign
		/// rule with at most one message.
		/// </summary>
		public IEnumerable<string> P_83_UbezpSpol_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_83_UbezpSpol_user) || _p_83_UbezpSpol.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_83_UbezpSpol >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_83_Udokumentowane
		public IEnumerable<string> P_83_Udokumentowane_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_83_Udokumentowane_user) || _p_83_Udokumentowane.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_83_Udokumentowane >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_83_zPIT11
		public IEnumerable<string> P_83_zPIT11_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_83_zPIT11_user) || _p_83_zPIT11.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_83_zPIT11 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_83_zPIT11_26
		public IEnumerable<string> P_83_zPIT11_26_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_83_zPIT11_26_user) || _p_83_zPIT11_26.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_83_zPIT11_26 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_83_zPIT11_E
		public IEnumerable<string> P_83_zPIT11_E_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_83_zPIT11_E_user) || _p_83_zPIT11_E.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_83_zPIT11_E >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_84
		public IEnumerable<string> P_84_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_84_user) || _p_84.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_84 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_85
		public IEnumerable<string> P_85_Validate()
		{
			// Field 85 has no sign check. After a successful parse, a stored _p_85 must equal P_84
			// wrapped as a currency NullableDecimal, and an empty _p_85 is not compared.
			if (!(string.IsNullOrEmpty(_p_85_user) || _p_85.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (_p_85.hasValue)
				if (_p_85 != new NullableDecimal(FieldType.Currency, P_84))
					yield return "Pole 85 liczy się samo w oparciu o dane wpisane w pole 84. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
				else yield break;
		}
		#endregion
		#region Validation rules P_86
		/// <summary>
		/// Like P_78, field 86 gets only a sign check, with no raw-text parse check.
		/// </summary>
		public IEnumerable<string> P_86_Validate()
		{
			if (!(P_86 >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_86_zPIT11A
		public IEnumerable<string> P_86_zPIT11A_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_86_zPIT11A_user) || _p_86_zPIT11A.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_86_zPIT11A >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_86_zPIT40A
		public IEnumerable<string> P_86_zPIT40A_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_86_zPIT40A_user) || _p_86_zPIT40A.hasValue))
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			else if (!(P_86_zPIT40A >= 0))
				yield return "Kwota powinna być większa od 0";
			else yield break;
		}
		#endregion
		#region Validation rules P_87
		public IEnumerable<string> P_87_Validate()
		{
			if (!(string.IsNullOrEmpty(_p_87_user) || _p_87.hasValue))
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// APit.IIF makes the NIP requirement conditional. An empty P_87 takes the true branch
			// and passes, while a filled P_87 needs P_1_s to equal MelsarelCheck.NIP.
			if (!(APit.IIF(!P_87.EMPTY(), P_1_s == MelsarelCheck.NIP, true)))
				yield return "By móc rozliczyć dochody z działalności gospodarczej należy wybrać rozliczenie za pomocą NIP";
			// A stored _p_87 must equal P_87_zPITB minus P_75 plus P_87_zPITZG. For example, 50000
			// - 2000 + 0 gives 48000 as the only accepted value.
			if (_p_87.hasValue)
				if (_p_87 != new NullableDecimal(FieldType.Currency, P_87_zPITB - P_75 + P_87_zPITZG))
					yield return "Pole 87 liczy się samo w oparciu o dane wpisane w pola 38, 75 oraz formularz PIT/B (pola 7, C.1.15, C.2.15), PIT/Z (pola 22, 36). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
		}
		#endregion
		#region Validation rules P_88
		public IEnumerable<string> P_88_Validate()
		{
			// As with field 87, a parse failure stops the rules, and an empty _p_88 skips the
			// comparison with the recomputed value.
			if (!(string.IsNullOrEmpty(_p_88_user) || _p_88.hasValue))
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The recomputed value has two parts. Without a PIT-36L attachment it takes the PIT/Z
			// sums when either of the first two PIT/Z entries is the taxpayer's, choosing P_37_p or
			// P_23_p by the P_38 flag. Otherwise it takes the PIT/B P_31_p sum, but only if any
			// PIT/B reports P_ILE_P above zero. The PIT/ZG P_13_kP sum is always added on top.
			if (_p_88.hasValue)
				if (_p_88 != new NullableDecimal(FieldType.Currency, 
					APit.IIF(!_form._PIT_36L.Exists, 
						APit.IIF(_PIT_Z[0].P_rodzaj==Rodzaj.Melsarel||_PIT_Z[1].P_rodzaj==Rodzaj.Melsarel, 
							APit.IIF(P_38, 
								APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_37_p), 
								APit.SUMA(_PIT_Z, _PIT_Z => _PIT_Z.P_23_p)), 
							APit.IIF(APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_ILE_P)>0, 
								APit.SUMA(_PIT_B, _PIT_B => _PIT_B.P_31_p)))) 
					+ APit.SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_13_kP)))
					yield return "Pole 88 liczy się samo w oparciu o dane wpisane w pole 38 oraz formularz PIT/B (pola 8, C.1.17, C.2.17), PIT/Z (pola 23, 37). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
		}
		#endregion
		#endregion
	}
}
