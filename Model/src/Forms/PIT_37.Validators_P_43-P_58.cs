/*
 * Adds to PIT_37 one parse check per amount, all of the same shape. A check yields a single
 * message when the user has typed non-empty text for a field but the parsed member paired with
 * that text holds no value, and yields nothing otherwise. Each check pairs a _..._user text member
 * with its parsed counterpart, the same pair that a page's SetValue or a helper's wrapper writes
 * together, so a check means something only after both have been written. The checks are
 * iterators, so nothing is read until a caller enumerates the result.
 */
using System.Collections.Generic;

namespace Model.Forms;

/// <summary>
/// Validators the pages and wizards call for PIT_37 amounts that had none: each reports typed
/// text that does not parse as a number, as the other amount validators of PIT_37 do first.
/// </summary>
public partial class PIT_37
{
	/// <summary>
	/// The two members are read when the sequence is enumerated, not when the method is called, so
	/// a caller that keeps the sequence and enumerates it later sees the values current at that
	/// time. Null or empty text yields no message even when nothing was parsed, so an untouched
	/// input counts as valid. This check is the one the field 89 helper on page 3 receives for its
	/// PIT-11 poz. 115 input.
	/// </summary>
	public IEnumerable<string> P_43_zPIT11_2_Validate() {
		if (!string.IsNullOrEmpty(_p_43_zPIT11_2_user) && !_p_43_zPIT11_2.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// Yields at most one message. Text "abc" with no parsed value gives one string, text "" gives
	/// none, and text that did produce a value gives none whatever it looks like.
	/// </summary>
	public IEnumerable<string> P_44_zPIT11_2_Validate() {
		if (!string.IsNullOrEmpty(_p_44_zPIT11_2_user) && !_p_44_zPIT11_2.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// Reads _p_44_zPIT11 and its own text, which are members separate from the _p_44_zPIT11_2 pair
	/// above, so a message from one of them never depends on the other.
	/// </summary>
	public IEnumerable<string> P_44_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_44_zPIT11_user) && !_p_44_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// Handed to the field 104 helper on page 3 as the check for its PIT-11 poz. 116 input.
	/// </summary>
	public IEnumerable<string> P_45_zPIT11_2_Validate() {
		if (!string.IsNullOrEmpty(_p_45_zPIT11_2_user) && !_p_45_zPIT11_2.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// Handed to the field 104 helper as the check for its PIT-11 poz. 111 input.
	/// </summary>
	public IEnumerable<string> P_45_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_45_zPIT11_user) && !_p_45_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_46_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_46_zPIT11_user) && !_p_46_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// Handed to the field 118 helper for its poz. 112 input. Only the text member and the parsed
	/// member named here are consulted, never the P_47 total that the helper shows read-only.
	/// </summary>
	public IEnumerable<string> P_47_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_47_zPIT11_user) && !_p_47_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_48_zPIT11_2_Validate() {
		if (!string.IsNullOrEmpty(_p_48_zPIT11_2_user) && !_p_48_zPIT11_2.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_48_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_48_zPIT11_user) && !_p_48_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_48_zPIT40A11A_26_Validate() {
		if (!string.IsNullOrEmpty(_p_48_zPIT40A11A_26_user) && !_p_48_zPIT40A11A_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_48_zPIT40A11A_4_Validate() {
		if (!string.IsNullOrEmpty(_p_48_zPIT40A11A_4_user) && !_p_48_zPIT40A11A_4.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_48_zPIT40A11A_E_Validate() {
		if (!string.IsNullOrEmpty(_p_48_zPIT40A11A_E_user) && !_p_48_zPIT40A11A_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_48_zPIT40A11A_P_Validate() {
		if (!string.IsNullOrEmpty(_p_48_zPIT40A11A_P_user) && !_p_48_zPIT40A11A_P.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_49_zPIT11_2_Validate() {
		if (!string.IsNullOrEmpty(_p_49_zPIT11_2_user) && !_p_49_zPIT11_2.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// Handed to the field 120 helper as the check for its PIT-11 poz. 113 input.
	/// </summary>
	public IEnumerable<string> P_49_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_49_zPIT11_user) && !_p_49_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// The P_49_zPIT40A11A checks here and below (26, 4, E and P) all feed the field 120 helper,
	/// labelled poz. 46 to 49 there. Each looks only at its own pair, so several of them can report
	/// at the same time.
	/// </summary>
	public IEnumerable<string> P_49_zPIT40A11A_26_Validate() {
		if (!string.IsNullOrEmpty(_p_49_zPIT40A11A_26_user) && !_p_49_zPIT40A11A_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_49_zPIT40A11A_4_Validate() {
		if (!string.IsNullOrEmpty(_p_49_zPIT40A11A_4_user) && !_p_49_zPIT40A11A_4.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_49_zPIT40A11A_E_Validate() {
		if (!string.IsNullOrEmpty(_p_49_zPIT40A11A_E_user) && !_p_49_zPIT40A11A_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_49_zPIT40A11A_P_Validate() {
		if (!string.IsNullOrEmpty(_p_49_zPIT40A11A_P_user) && !_p_49_zPIT40A11A_P.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// Checks with no suffix, such as P_50 and P_51, apply the same text-and-value rule to a plain
	/// field.
	/// </summary>
	public IEnumerable<string> P_50_Validate() {
		if (!string.IsNullOrEmpty(_p_50_user) && !_p_50.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_51_Validate() {
		if (!string.IsNullOrEmpty(_p_51_user) && !_p_51.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_52_zPIT11_26_Validate() {
		if (!string.IsNullOrEmpty(_p_52_zPIT11_26_user) && !_p_52_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_52_zPIT11_E_Validate() {
		if (!string.IsNullOrEmpty(_p_52_zPIT11_E_user) && !_p_52_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_52_zPIT11_Ez_Validate() {
		if (!string.IsNullOrEmpty(_p_52_zPIT11_Ez_user) && !_p_52_zPIT11_Ez.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_52_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_52_zPIT11_user) && !_p_52_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// Nothing here checks sign or size. Any text that produced a parsed value passes, and only the
	/// text-without-value case is reported.
	/// </summary>
	public IEnumerable<string> P_53_Bilety_Validate() {
		if (!string.IsNullOrEmpty(_p_53_Bilety_user) && !_p_53_Bilety.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_53_zPIT11_26_Validate() {
		if (!string.IsNullOrEmpty(_p_53_zPIT11_26_user) && !_p_53_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_53_zPIT11_E_Validate() {
		if (!string.IsNullOrEmpty(_p_53_zPIT11_E_user) && !_p_53_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_53_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_53_zPIT11_user) && !_p_53_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_54_Validate() {
		if (!string.IsNullOrEmpty(_p_54_user) && !_p_54.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_55_Validate() {
		if (!string.IsNullOrEmpty(_p_55_user) && !_p_55.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_56_zPIT11_26_Validate() {
		if (!string.IsNullOrEmpty(_p_56_zPIT11_26_user) && !_p_56_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_56_zPIT11_E_Validate() {
		if (!string.IsNullOrEmpty(_p_56_zPIT11_E_user) && !_p_56_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_56_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_56_zPIT11_user) && !_p_56_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_57_zPIT11_26_Validate() {
		if (!string.IsNullOrEmpty(_p_57_zPIT11_26_user) && !_p_57_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_57_zPIT11_E_Validate() {
		if (!string.IsNullOrEmpty(_p_57_zPIT11_E_user) && !_p_57_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_57_zPIT11_Ez_Validate() {
		if (!string.IsNullOrEmpty(_p_57_zPIT11_Ez_user) && !_p_57_zPIT11_Ez.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_57_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_57_zPIT11_user) && !_p_57_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	/// <summary>
	/// The last two checks pair _p_58_UbezpSpol and _p_58_Udokumentowane with their values in the
	/// same way, so a message from one says nothing about the other.
	/// </summary>
	public IEnumerable<string> P_58_UbezpSpol_Validate() {
		if (!string.IsNullOrEmpty(_p_58_UbezpSpol_user) && !_p_58_UbezpSpol.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}

	public IEnumerable<string> P_58_Udokumentowane_Validate() {
		if (!string.IsNullOrEmpty(_p_58_Udokumentowane_user) && !_p_58_Udokumentowane.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
	}
}
