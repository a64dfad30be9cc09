/*
 * Holds the per-field validators for one part of the PIT_37 form class. Each validator is an
 * iterator that yields zero or more Polish messages for the user, and it runs only when a caller
 * enumerates it, so it always reads the current field values. A field with a raw user string is
 * first checked for a parse failure, which yields one message and ends the sequence; most
 * validators then check that the value is not below zero. Several fields must match values
 * recomputed from sibling fields: 60 from 59, 64/65 from 62, 63, 67 and 68, 71/72 from 69, 70, 74
 * and 75, and 78/79 from 76 and 77. An income field and its paired loss field may not both be
 * filled, and the advance fields 61, 66, 73 and 80 must be filled once their related amounts are.
 */
using System.Collections;
using System.Collections.Generic;
using Model;
using Common;
using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms {
public partial class PIT_37 : PIT_37_dummy
{


	
	/// <summary>
	/// If the raw entry is non-empty but the parsed value has no value, the text did not parse. The
	/// method yields a message asking for a valid number, and yield break stops here so the sign
	/// check never runs on an unparsed field. Every validator below that reads a _user string
	/// starts with this same step.
	/// </summary>
	public IEnumerable<string> P_58_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_58_zPIT11_user) && !_p_58_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		// Zero and positive amounts pass, and only a value below zero yields this message.
		if (!(P_58_zPIT11 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_58_zPIT11_26_Validate() {
		if (!string.IsNullOrEmpty(_p_58_zPIT11_26_user) && !_p_58_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_58_zPIT11_26 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_58_zPIT11_E_Validate() {
		if (!string.IsNullOrEmpty(_p_58_zPIT11_E_user) && !_p_58_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_58_zPIT11_E >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	/// <summary>
	/// Fields from here on that have no _user string get only the sign check, with no parse step.
	/// </summary>
	public IEnumerable<string> P_52_Validate() {
		if (!(P_52 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_53_Validate() {
		if (!(P_53 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_56_Validate() {
		if (!(P_56 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_57_Validate() {
		if (!(P_57 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	/// <summary>
	/// Field 58 also enters the combined cost limit checked in P_75_Validate, so a change here can
	/// raise a message on field 75.
	/// </summary>
	public IEnumerable<string> P_58_Validate() {
		if (!(P_58 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	// The two cost-limit flags carry no rule of their own; P_53 reads them.
	public IEnumerable<string> P_53_2umowy_Validate() {
		yield break;
	}

	public IEnumerable<string> P_53_Dojazd_Validate() {
		yield break;
	}

	/// <summary>
	/// P_60 must equal this value and P_61 must be filled whenever this field is, so changing it
	/// can raise messages on those fields.
	/// </summary>
	public IEnumerable<string> P_59_Validate() {
		if (!string.IsNullOrEmpty(_p_59_user) && !_p_59.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_59 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_60_Validate() {
		if (!string.IsNullOrEmpty(_p_60_user) && !_p_60.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		// Only a filled P_60 is compared, so an empty P_60 passes. It must equal P_59 wrapped as a
		// Currency NullableDecimal. For example, P_59 of 2500 and an entered P_60 of 2400 yields
		// the message asking the user to fill field 59 first.
		if (_p_60.hasValue && _p_60 != new NullableDecimal(FieldType.Currency, P_59)) yield return "Pole 60 liczy się samo w oparciu o dane wpisane w pole 59. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}

	public IEnumerable<string> P_61_Validate() {
		if (!(P_61 >= 0m)) yield return "Kwota powinna być większa od 0";
		// IIF(cond, check, true) works as an implication: when P_59 is not EMPTY, P_61 must not be
		// EMPTY, and when P_59 is EMPTY the rule passes. The message tells the user to enter 0
		// when the payer withheld no advance. No yield break separates this check from the sign
		// check.
		if (!IIF((!EMPTY(P_59)), !EMPTY(P_61), true)) yield return "Uzupełniając przychód z emerytur, rent oraz innych krajowych świadczeń, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)";
	}

	public IEnumerable<string> P_61_zPIT11A_Validate() {
		if (!string.IsNullOrEmpty(_p_61_zPIT11A_user) && !_p_61_zPIT11A.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_61_zPIT11A >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_61_zPIT40A_Validate() {
		if (!string.IsNullOrEmpty(_p_61_zPIT40A_user) && !_p_61_zPIT40A.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_61_zPIT40A >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	/// <summary>
	/// P_62 and P_63 both feed the recomputed fields 64 and 65 and the implication on 66, so
	/// changing either one can raise messages on those fields.
	/// </summary>
	public IEnumerable<string> P_62_Validate() {
		if (!string.IsNullOrEmpty(_p_62_user) && !_p_62.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_62 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_63_Validate() {
		if (!(P_63 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_63_Kontrakty_Validate() {
		if (!string.IsNullOrEmpty(_p_63_Kontrakty_user) && !_p_63_Kontrakty.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_63_Kontrakty >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_63_Spoleczne_Validate() {
		if (!string.IsNullOrEmpty(_p_63_Spoleczne_user) && !_p_63_Spoleczne.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_63_Spoleczne >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_63_Zarzady_Validate() {
		if (!string.IsNullOrEmpty(_p_63_Zarzady_user) && !_p_63_Zarzady.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_63_Zarzady >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_63_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_63_zPIT11_user) && !_p_63_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_63_zPIT11 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	/// <summary>
	/// P_64 and P_65 are an income and loss pair built from the same inputs. The difference is
	/// revenue 62 plus 67 minus costs 63 plus 68, and P_65 uses that difference negated.
	/// </summary>
	public IEnumerable<string> P_64_Validate() {
		if (!string.IsNullOrEmpty(_p_64_user) && !_p_64.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		// A filled income field requires the loss field P_65 to equal zero. P_65_Validate mirrors
		// this rule, so filling both fields raises a message on each.
		if (!EMPTY(P_64) && !(P_65 == 0m)) yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
		if (_p_64.hasValue) {
			// The entered value must match MAX of the difference and null, wrapped as Currency.
			// For example, 62 = 1000, 67 = 500, 63 = 200 and 68 = 100 give 1500 - 300 = 1200 as
			// the difference passed to MAX.
			if (_p_64 != new NullableDecimal(FieldType.Currency, MAX(P_62 + P_67 - (P_63 + P_68), null))) yield return "Pole 64 liczy się samo w oparciu o dane wpisane w pola 62, 63, 67, 68. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}

	public IEnumerable<string> P_65_Validate() {
		if (!string.IsNullOrEmpty(_p_65_user) && !_p_65.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!EMPTY(P_65) && !(P_64 == 0m)) yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
		if (_p_65.hasValue) {
			// Here the difference is taken the other way round, 63 + 68 - (62 + 67), and null is
			// the first MAX argument. With the numbers above it is -1200.
			if (_p_65 != new NullableDecimal(FieldType.Currency, MAX(null, P_63 + P_68 - (P_62 + P_67)))) yield return "Pole 65 liczy się samo w oparciu o dane wpisane w pola 62, 63, 67, 68. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}

	public IEnumerable<string> P_66_Validate() {
		// This is an implication over four fields: if any of 62, 63, 67 or 68 is not EMPTY, P_66
		// must not be EMPTY. Neither this check nor the sign check ends the sequence, so each one
		// reports on its own.
		if (!IIF((!EMPTY(P_62) || !EMPTY(P_63) || !EMPTY(P_67) || !EMPTY(P_68)), !EMPTY(P_66), true)) yield return "Uzupełniając przychód i koszty uzyskania przychodu z działalności wykonywanej osobiście lub umowy zlecenie i o dzieło, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)";
		if (!(P_66 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_66_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_66_zPIT11_user) && !_p_66_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_66_zPIT11 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_66_zPIT11_26_Validate() {
		if (!string.IsNullOrEmpty(_p_66_zPIT11_26_user) && !_p_66_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_66_zPIT11_26 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_66_zPIT11_E_Validate() {
		if (!string.IsNullOrEmpty(_p_66_zPIT11_E_user) && !_p_66_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_66_zPIT11_E >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_66_zPIT11_Osobiscie_Validate() {
		if (!string.IsNullOrEmpty(_p_66_zPIT11_Osobiscie_user) && !_p_66_zPIT11_Osobiscie.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_66_zPIT11_Osobiscie >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	/// <summary>
	/// P_67 and P_68 enter the same income and loss recomputation as 62 and 63, so they also affect
	/// the messages of 64, 65 and 66.
	/// </summary>
	public IEnumerable<string> P_67_Validate() {
		if (!(P_67 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_67_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_67_zPIT11_user) && !_p_67_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_67_zPIT11 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_67_zPIT11_26_Validate() {
		if (!string.IsNullOrEmpty(_p_67_zPIT11_26_user) && !_p_67_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_67_zPIT11_26 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_67_zPIT11_E_Validate() {
		if (!string.IsNullOrEmpty(_p_67_zPIT11_E_user) && !_p_67_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_67_zPIT11_E >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_67_zPIT11_Ez_Validate() {
		if (!string.IsNullOrEmpty(_p_67_zPIT11_Ez_user) && !_p_67_zPIT11_Ez.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_67_zPIT11_Ez >= 0m)) yield return "Kwota powinna być większa od 0";
		// The exempt part may not exceed the E amount, and the bound is inclusive. Ez = 800 with E
		// = 500 yields the message, while Ez = 500 passes.
		if (!(P_67_zPIT11_Ez <= P_67_zPIT11_E)) yield return "Kwota zwolniona nie może być większa niż całkowita kwota";
	}

	public IEnumerable<string> P_68_Validate() {
		if (!(P_68 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_68_zPIT11_Validate() {
		if (!string.IsNullOrEmpty(_p_68_zPIT11_user) && !_p_68_zPIT11.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_68_zPIT11 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_68_zPIT11_26_Validate() {
		if (!string.IsNullOrEmpty(_p_68_zPIT11_26_user) && !_p_68_zPIT11_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_68_zPIT11_26 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_68_zPIT11_E_Validate() {
		if (!string.IsNullOrEmpty(_p_68_zPIT11_E_user) && !_p_68_zPIT11_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_68_zPIT11_E >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_69_Validate() {
		if (!string.IsNullOrEmpty(_p_69_user) && !_p_69.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_69 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_70_Validate() {
		if (!string.IsNullOrEmpty(_p_70_user) && !_p_70.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_70 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	/// <summary>
	/// This uses the same income and loss scheme as 64 and 65, over revenue 69 plus 74 and costs 70
	/// plus 75.
	/// </summary>
	public IEnumerable<string> P_71_Validate() {
		if (!string.IsNullOrEmpty(_p_71_user) && !_p_71.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!EMPTY(P_71) && !(P_72 == 0m)) yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
		if (_p_71.hasValue) {
			// For example, 69 = 3000, 74 = 0, 70 = 600 and 75 = 400 give 3000 - 1000 = 2000 as the
			// difference passed to MAX.
			if (_p_71 != new NullableDecimal(FieldType.Currency, MAX(P_69 + P_74 - (P_70 + P_75), null))) yield return "Pole 71 liczy się samo w oparciu o dane wpisane w pola 69, 70, 74, 75. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}

	public IEnumerable<string> P_72_Validate() {
		if (!string.IsNullOrEmpty(_p_72_user) && !_p_72.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		// This mirrors the check in P_71_Validate: a filled loss needs P_71 to equal zero.
		if (!EMPTY(P_72) && !(P_71 == 0m)) yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
		if (_p_72.hasValue) {
			// With the numbers above, the difference passed here is -2000.
			if (_p_72 != new NullableDecimal(FieldType.Currency, MAX(null, P_70 + P_75 - (P_69 + P_74)))) yield return "Pole 72 liczy się samo w oparciu o dane wpisane w pola 69, 70, 74, 75. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}

	public IEnumerable<string> P_73_Validate() {
		if (!string.IsNullOrEmpty(_p_73_user) && !_p_73.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_73 >= 0m)) yield return "Kwota powinna być większa od 0";
		// The sign check runs first here, then the implication over 69, 70, 74 and 75. The order
		// only decides the order in which messages come out.
		if (!IIF((!EMPTY(P_69) || !EMPTY(P_70) || !EMPTY(P_74) || !EMPTY(P_75)), !EMPTY(P_73), true)) yield return "Uzupełniając przychód lub koszty uzyskania przychodu z praw autorskich lub innych praw, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)";
	}

	public IEnumerable<string> P_74_Validate() {
		if (!string.IsNullOrEmpty(_p_74_user) && !_p_74.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_74 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_75_Validate() {
		if (!string.IsNullOrEmpty(_p_75_user) && !_p_75.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_75 >= 0m)) yield return "Kwota powinna być większa od 0";
		// This applies only when P_75 is not EMPTY. The combined costs in 58 and 75 may not exceed
		// P_58_autorskie_limit, and equality passes. With 58 = 60000, 75 = 70000 and a limit of
		// 120000, the sum of 130000 fails. The message then embeds both the sum and the limit,
		// formatted as Currency.
		if (!EMPTY(P_75) && !(P_58 + P_75 <= P_58_autorskie_limit)) yield return "W roku podatkowym łączne koszty uzyskania przychodów, o których mowa w art. 22 ust. 9 pkt 1-3 ustawy, wskazane w polach 58 oraz 75 (czyli " + (0m + P_58 + P_75).ToString(FieldType.Currency) + " zł), nie mogą przekroczyć kwoty stanowiącej górną granicę pierwszego przedziału skali podatkowej (tj. " + (0m + P_58_autorskie_limit).ToString(FieldType.Currency) + " zł). Jeżeli melsarel udowodni, że koszty uzyskania przychodów były wyższe, koszty uzyskania przyjmuje się w wysokości kosztów faktycznie poniesionych";
	}

	public IEnumerable<string> P_76_Validate() {
		if (!(P_76 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_76_zPIT11_czescF_Validate() {
		if (!string.IsNullOrEmpty(_p_76_zPIT11_czescF_user) && !_p_76_zPIT11_czescF.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_76_zPIT11_czescF >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_76_zPIT11_inne_Validate() {
		if (!string.IsNullOrEmpty(_p_76_zPIT11_inne_user) && !_p_76_zPIT11_inne.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_76_zPIT11_inne >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_76_zPIT40A11A_Validate() {
		if (!string.IsNullOrEmpty(_p_76_zPIT40A11A_user) && !_p_76_zPIT40A11A.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_76_zPIT40A11A >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_77_Validate() {
		if (!string.IsNullOrEmpty(_p_77_user) && !_p_77.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_77 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	/// <summary>
	/// This is the third income and loss pair, built from a single revenue field 76 and a single
	/// cost field 77.
	/// </summary>
	public IEnumerable<string> P_78_Validate() {
		if (!string.IsNullOrEmpty(_p_78_user) && !_p_78.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!EMPTY(P_78) && !(P_79 == 0m)) yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
		if (_p_78.hasValue) {
			// For example, 76 = 5000 and 77 = 1500 give 3500 as the difference passed to MAX. P_79
			// is compared against MAX(null, -3500) instead.
			if (_p_78 != new NullableDecimal(FieldType.Currency, MAX(P_76 - P_77, null))) yield return "Pole 78 liczy się samo w oparciu o dane wpisane w pola 76, 77. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}

	public IEnumerable<string> P_79_Validate() {
		if (!string.IsNullOrEmpty(_p_79_user) && !_p_79.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		// This mirrors the check in P_78_Validate: a filled loss needs P_78 to equal zero.
		if (!EMPTY(P_79) && !(P_78 == 0m)) yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
		if (_p_79.hasValue) {
			if (_p_79 != new NullableDecimal(FieldType.Currency, MAX(null, P_77 - P_76))) yield return "Pole 79 liczy się samo w oparciu o dane wpisane w pola 76, 77. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
	}

	public IEnumerable<string> P_80_Validate() {
		// This is an implication over 76, 77, 81 and 83: if any of them is not EMPTY, P_80 must
		// not be EMPTY. The message tells the user to enter 0 when no advance was withheld.
		if (!IIF((!EMPTY(P_76) || !EMPTY(P_77) || !EMPTY(P_81) || !EMPTY(P_83)), !EMPTY(P_80), true)) yield return "Uzupełniając przychód lub koszty uzyskania przychodu z innych źródeł, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)";
		if (!(P_80 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_80_zPIT11_inne_Validate() {
		if (!string.IsNullOrEmpty(_p_80_zPIT11_inne_user) && !_p_80_zPIT11_inne.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_80_zPIT11_inne >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_80_zPIT11_mac_Validate() {
		if (!string.IsNullOrEmpty(_p_80_zPIT11_mac_user) && !_p_80_zPIT11_mac.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_80_zPIT11_mac >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_80_zPIT11_mac_26_Validate() {
		if (!string.IsNullOrEmpty(_p_80_zPIT11_mac_26_user) && !_p_80_zPIT11_mac_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_80_zPIT11_mac_26 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_80_zPIT11_mac_E_Validate() {
		if (!string.IsNullOrEmpty(_p_80_zPIT11_mac_E_user) && !_p_80_zPIT11_mac_E.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_80_zPIT11_mac_E >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	/// <summary>
	/// Only the parse check applies here, so a parsed value of any sign, negative included, yields
	/// no message.
	/// </summary>
	public IEnumerable<string> P_80_zPIT11_prakt_Validate() {
		if (!string.IsNullOrEmpty(_p_80_zPIT11_prakt_user) && !_p_80_zPIT11_prakt.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
	}

	/// <summary>
	/// As in the validator above, only the parse check applies, with no range rule after it.
	/// </summary>
	public IEnumerable<string> P_80_zPIT11_prakt_26_Validate() {
		if (!string.IsNullOrEmpty(_p_80_zPIT11_prakt_26_user) && !_p_80_zPIT11_prakt_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
	}

	public IEnumerable<string> P_80_zPIT40A11A_Validate() {
		if (!string.IsNullOrEmpty(_p_80_zPIT40A11A_user) && !_p_80_zPIT40A11A.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_80_zPIT40A11A >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_80_zPIT40A11A_mac_Validate() {
		if (!string.IsNullOrEmpty(_p_80_zPIT40A11A_mac_user) && !_p_80_zPIT40A11A_mac.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_80_zPIT40A11A_mac >= 0m)) yield return "Kwota powinna być większa od 0";
	}

	public IEnumerable<string> P_80_zPIT40A11A_mac_26_Validate() {
		if (!string.IsNullOrEmpty(_p_80_zPIT40A11A_mac_26_user) && !_p_80_zPIT40A11A_mac_26.hasValue) {
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
	yield break;
		}
		if (!(P_80_zPIT40A11A_mac_26 >= 0m)) yield return "Kwota powinna być większa od 0";
	}

}
}
