/*
 * Validates the child-relief fields of section E.8 of PIT_O. Each public *_Validate method lazily
 * yields zero or more Polish error messages for one field, reading the current values of related
 * E.8 fields and form-level flags. When typed-in text fails to parse, that is reported first and
 * ends the validator, so later rules never see an unparsed value. The E.8.7 and E.8.8 checks
 * recompute the expected amount from P_E_8 and compare it with the stored one. Two static helpers
 * substitute empty instances for missing PIT-11 and PIT-40A/11A inputs.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Common.Helpers;
using Common.Extensions;
using Newtonsoft.Json;

using Common.Forms;
using Common;
using static Common.Forms.APit;

namespace Model.Forms
{
	public partial class PIT_O : PIT_O_dummy
	{
		/// <summary>
		/// Declared with new to hide the base-class enums of the same names; P_2_s_radio puts None
		/// first, so its default value is None.
		/// </summary>
		new public enum P_1_s_radio { @NIP, @Pesel }
		new public enum P_2_s_radio { @None, @NIP, @Pesel }

		#region E.8.4 \"\"
		public IEnumerable<string> P_E_8_4_Validate()
		{
			// Applies only while E.8.1 is empty; going by the message, the names and birth date in
			// E.8.2 to E.8.4 must then be filled together.
			if (EMPTY(P_E_8_1) && !ALL_OR_NOTHING(P_E_8_4, P_E_8_2, P_E_8_3, P_E_8_4)) yield return "Podając pierwsze imię lub nazwisko, należy podać również datę urodzenia dziecka, lub wybrać rozliczenie za pomocą numeru PESEL";
			if (!EMPTY(P_E_8_4))
			{
				// A birth year equal to P_3_Rok passes; only a later year yields the message.
				if(!(P_E_8_4.Year <= P_3_Rok)) yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
			}
			yield break;
		}
		#endregion

		#region E.8.5 \"\"
		public IEnumerable<string> P_E_8_5_Validate()
		{
			if (!EMPTY(P_E_8_1) || !EMPTY(P_E_8_2) || !EMPTY(P_E_8_3) || !EMPTY(P_E_8_4))
			{
				// Fires only when some child data is present, this entry does not skip the family
				// relief, the form settles that relief, and E.8.5 plus E.8.6 total zero or less.
				// The income limit appears in the message formatted as an integer.
				if (!P_E_8.PominProrodzinna && !((P_E_8_5 + P_E_8_6) > 0) && P_E_RozliczProrodzinna) yield return $"Odliczenie wynosi 0 zł. Możesz odliczyć ulgę na dziecko jeśli:\r\n- dziecko ma mniej niż 18 lat;\r\n- dziecko ma do 25 lat i uczy się lub studiuje, ale nie zarobiło więcej niż {(0 + P_E_LimitPrzychoduUtrzymanka).ToString(FieldType.Integer)} zł rocznie;\r\n- dziecko pobiera zasiłek pielęgnacyjny lub rentę socjalną;\r\n\r\nJeśli chcesz usunąć ten komunikat, kliknij w pole PESEL dziecka (E.8.1) i wyczyść dane dziecka";
			}
			yield break;
		}
		#endregion

		#region E.8.7 \"\"
		public IEnumerable<string> P_E_8_7_Validate()
		{
			// Unparseable user text yields one message and ends the iteration, so the checks below
			// compare only parsed values.
			if (!string.IsNullOrEmpty(_p_E_8_7_user) && !_p_E_8_7.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			// Any value is rejected unless the owning return is PIT_36 or PIT_37.
			if (!EMPTY(P_E_8_7) && !ParentIs<PIT_36>() && !ParentIs<PIT_37>()) yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
			// The expected amount comes from P_E_8 through IIF and is rounded up with CEILING,
			// while E.8.8 uses FLOOR. Any stored value that differs from this derived figure is
			// reported.
			if (_p_E_8_7.hasValue && _p_E_8_7 != new NullableDecimal(FieldType.Currency, IIF(P_E_RozliczProrodzinna, CEILING(P_E_8.MelsarelOdliczenie, new decimal(2))))) yield return "Pole E.8.7 liczy się samo w oparciu o dane wpisane w pole E.8. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
		}
		#endregion

		#region E.8.8 \"\"
		public IEnumerable<string> P_E_8_8_Validate()
		{
			if (!string.IsNullOrEmpty(_p_E_8_8_user) && !_p_E_8_8.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
			if (!EMPTY(P_E_8_8) && !ParentIs<PIT_36>() && !ParentIs<PIT_37>()) yield return "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L";
			if (_p_E_8_8.hasValue && _p_E_8_8 != new NullableDecimal(FieldType.Currency, IIF(P_E_RozliczProrodzinna, FLOOR(P_E_8.MalzonekOdliczenie, new decimal(2))))) yield return "Pole E.8.8 liczy się samo w oparciu o dane wpisane w pole E.8. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
		}
		#endregion

		#region E.8.[DataUrodzenia] \"DataUrodzenia\"
		public IEnumerable<string> P_E_8_DataUrodzenia_Validate()
		{
			if (!string.IsNullOrEmpty(_p_E_8_DataUrodzenia.text) && !_p_E_8_DataUrodzenia.hasValue) { yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę."; yield break; }
			// IIF makes the rule conditional. When E.8.5 plus E.8.6 is zero or less, the test is
			// true and nothing is reported; otherwise E.8.1 or the birth date must be present.
			if (!IIF((P_E_8_5 + P_E_8_6) > 0, !EMPTY(P_E_8_1) || !EMPTY(P_E_8_DataUrodzenia), true)) yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
			if (!EMPTY(P_E_8_DataUrodzenia))
			{
				if(!(P_E_8_DataUrodzenia.Year <= P_3_Rok)) yield return "Odliczenie nie dotyczy dzieci urodzonych po roku rozliczeniowym";
			}
			yield break;
		}
		#endregion

		#region E.8.[IMIE] \"\"
		public IEnumerable<string> P_E_8_Imie_Validate()
		{
			// Length is checked only when the field metadata defines MaxLength. An overflow yields
			// one message and stops, which skips the identity rule below.
			if(!string.IsNullOrEmpty(P_E_8_Imie))  { if (_field_p_E_8_Imie.MaxLength.HasValue) { if (P_E_8_Imie.Length > _field_p_E_8_Imie.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_E_8_Imie.MaxLength.Value + " znaków"; yield break; } } }
			if (!IIF((P_E_8_5 + P_E_8_6) > 0, !EMPTY(P_E_8_1) || !EMPTY(P_E_8_2), true)) yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
		}
		#endregion

		#region E.8.[NAZWISKO] \"\"
		public IEnumerable<string> P_E_8_Nazwisko_Validate()
		{
			if(!string.IsNullOrEmpty(P_E_8_Nazwisko))  { if (_field_p_E_8_Nazwisko.MaxLength.HasValue) { if (P_E_8_Nazwisko.Length > _field_p_E_8_Nazwisko.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_E_8_Nazwisko.MaxLength.Value + " znaków"; yield break; } } }
			if (!IIF((P_E_8_5 + P_E_8_6) > 0, !EMPTY(P_E_8_1) || !EMPTY(P_E_8_3), true)) yield return "Należy podać numer PESEL, a w przypadku braku tego numeru imię, nazwisko oraz datę urodzenia dziecka";
		}
		#endregion

		#region E.8.[PESEL] \"\"
		public IEnumerable<string> P_E_8_Pesel_Validate()
		{
			// An empty PESEL passes; only a non-empty value goes through PeselHelper.IsValid.
			if (!string.IsNullOrEmpty(P_E_8_Pesel) && !PeselHelper.IsValid(P_E_8_Pesel)) { yield return "Podany numer PESEL jest nieprawidłowy"; yield break; }
		}
		#endregion

		#region E.8.[daneDziecka] \"\"
		public IEnumerable<string> P_E_8_daneDziecka_Validate()
		{
			if(!string.IsNullOrEmpty(P_E_8_daneDziecka))  { if (_field_p_E_8_daneDziecka.MaxLength.HasValue) { if (P_E_8_daneDziecka.Length > _field_p_E_8_daneDziecka.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_E_8_daneDziecka.MaxLength.Value + " znaków"; yield break; } } }
		}
		#endregion

		#region \"\"
		/// <summary>
		/// Returns PIT_11_dummy.Empty for null, so callers can read fields without null checks.
		/// </summary>
		internal static PIT_11_dummy Pit11OrEmpty(PIT_11_dummy pit11)
		{
			return pit11 ?? PIT_11_dummy.Empty;
		}

		/// <summary>
		/// Same substitution for a missing PIT-40A/11A input.
		/// </summary>
		internal static PIT_40A_11A_dummy Pit40A11AOrEmpty(PIT_40A_11A_dummy pit40A11A)
		{
			return pit40A11A ?? PIT_40A_11A_dummy.Empty;
		}
		#endregion
	}
}
