/*
 * Runs the field-level validation rules of the PIT_37 form and collects their messages under each
 * field's key. Validate calls one P_<n>_Validate method per field, and each method reads the
 * form's current properties and yields Polish messages for the rules that fail. Many rules look at
 * other fields too: identifier type, filing mode, relief checkboxes, income sums and child counts
 * totalled over the _PIT_O collection. The same warning can therefore appear under several keys.
 * No method changes form state, so the checks can run in any order and be repeated.
 */
#nullable enable

using Common;
using Common.Forms;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Model.Forms
{
	public partial class PIT_37
	{
		public override Dictionary<string, string[]> Validate()
		{
			// The initial capacity of 129 matches the number of Add calls below, so the dictionary
			// never has to grow. Dictionary.Add throws on a duplicate key, so each field key must
			// appear only once here.
			Dictionary<string, string[]> Results = new Dictionary<string, string[]>(129);

			// Keys are field numbers as strings, some with a part suffix such as "159_1". Numbers
			// without a rule here, such as 3 and 4, get no entry at all rather than an empty one.
			Results.Add("1", P_1_Validate());
			Results.Add("2", P_2_Validate());
			Results.Add("5", P_5_Validate());
			Results.Add("12", P_12_Validate());
			Results.Add("24", P_24_Validate());
			Results.Add("34", P_34_Validate());
			Results.Add("35", P_35_Validate());
			Results.Add("36", P_36_Validate());
			Results.Add("37", P_37_Validate());
			Results.Add("38", P_38_Validate());
			Results.Add("39", P_39_Validate());
			Results.Add("40", P_40_Validate());
			Results.Add("41", P_41_Validate());
			Results.Add("50", P_50_Validate());
			Results.Add("51", P_51_Validate());
			Results.Add("52", P_52_Validate());
			Results.Add("53", P_53_Validate());
			Results.Add("54", P_54_Validate());
			Results.Add("55", P_55_Validate());
			Results.Add("56", P_56_Validate());
			Results.Add("57", P_57_Validate());
			Results.Add("58", P_58_Validate());
			Results.Add("59", P_59_Validate());
			Results.Add("60", P_60_Validate());
			Results.Add("61", P_61_Validate());
			Results.Add("62", P_62_Validate());
			Results.Add("63", P_63_Validate());
			Results.Add("64", P_64_Validate());
			Results.Add("65", P_65_Validate());
			Results.Add("66", P_66_Validate());
			Results.Add("67", P_67_Validate());
			Results.Add("68", P_68_Validate());
			Results.Add("69", P_69_Validate());
			Results.Add("70", P_70_Validate());
			Results.Add("71", P_71_Validate());
			Results.Add("72", P_72_Validate());
			Results.Add("73", P_73_Validate());
			Results.Add("74", P_74_Validate());
			Results.Add("75", P_75_Validate());
			Results.Add("76", P_76_Validate());
			Results.Add("77", P_77_Validate());
			Results.Add("78", P_78_Validate());
			Results.Add("79", P_79_Validate());
			Results.Add("80", P_80_Validate());
			Results.Add("81", P_81_Validate());
			Results.Add("82", P_82_Validate());
			Results.Add("83", P_83_Validate());
			Results.Add("84", P_84_Validate());
			Results.Add("85", P_85_Validate());
			Results.Add("86", P_86_Validate());
			Results.Add("87", P_87_Validate());
			Results.Add("88", P_88_Validate());
			Results.Add("89", P_89_Validate());
			Results.Add("90", P_90_Validate());
			Results.Add("91", P_91_Validate());
			Results.Add("92", P_92_Validate());
			Results.Add("93", P_93_Validate());
			Results.Add("94", P_94_Validate());
			Results.Add("95", P_95_Validate());
			Results.Add("96", P_96_Validate());
			Results.Add("97", P_97_Validate());
			Results.Add("98", P_98_Validate());
			Results.Add("99", P_99_Validate());
			Results.Add("100", P_100_Validate());
			Results.Add("101", P_101_Validate());
			Results.Add("102", P_102_Validate());
			Results.Add("103", P_103_Validate());
			Results.Add("104", P_104_Validate());
			Results.Add("105", P_105_Validate());
			Results.Add("106", P_106_Validate());
			Results.Add("107", P_107_Validate());
			Results.Add("108", P_108_Validate());
			Results.Add("109", P_109_Validate());
			Results.Add("110", P_110_Validate());
			Results.Add("111", P_111_Validate());
			Results.Add("112", P_112_Validate());
			Results.Add("113", P_113_Validate());
			Results.Add("114", P_114_Validate());
			Results.Add("115", P_115_Validate());
			Results.Add("116", P_116_Validate());
			Results.Add("117", P_117_Validate());
			Results.Add("118", P_118_Validate());
			Results.Add("119", P_119_Validate());
			Results.Add("120", P_120_Validate());
			Results.Add("121", P_121_Validate());
			Results.Add("122", P_122_Validate());
			Results.Add("123", P_123_Validate());
			Results.Add("124", P_124_Validate());
			Results.Add("125", P_125_Validate());
			Results.Add("126", P_126_Validate());
			Results.Add("127", P_127_Validate());
			Results.Add("128", P_128_Validate());
			Results.Add("129", P_129_Validate());
			Results.Add("130", P_130_Validate());
			Results.Add("131", P_131_Validate());
			Results.Add("132", P_132_Validate());
			Results.Add("133", P_133_Validate());
			Results.Add("134", P_134_Validate());
			Results.Add("135", P_135_Validate());
			Results.Add("136", P_136_Validate());
			Results.Add("137", P_137_Validate());
			Results.Add("138", P_138_Validate());
			Results.Add("139", P_139_Validate());
			Results.Add("140", P_140_Validate());
			Results.Add("141", P_141_Validate());
			Results.Add("142", P_142_Validate());
			Results.Add("143", P_143_Validate());
			Results.Add("144", P_144_Validate());
			Results.Add("145", P_145_Validate());
			Results.Add("146", P_146_Validate());
			Results.Add("147", P_147_Validate());
			Results.Add("148", P_148_Validate());
			Results.Add("149", P_149_Validate());
			Results.Add("150", P_150_Validate());
			Results.Add("151", P_151_Validate());
			Results.Add("153", P_153_Validate());
			Results.Add("156", P_156_Validate());
			Results.Add("159_1", P_159_1_Validate());
			Results.Add("159_2", P_159_2_Validate());
			Results.Add("160_1", P_160_1_Validate());
			Results.Add("160_2", P_160_2_Validate());
			Results.Add("160_3", P_160_3_Validate());
			Results.Add("161", P_161_Validate());
			Results.Add("162_2", P_162_2_Validate());
			Results.Add("164", P_164_Validate());
			Results.Add("165_1", P_165_1_Validate());
			Results.Add("165_2", P_165_2_Validate());
			Results.Add("167", P_167_Validate());
			Results.Add("168", P_168_Validate());



			// A field with no failed rule still has its key in the result; only its message
			// sequence is empty.
			return Results;
		}



		/// <summary>
		/// The length check runs first and ends the sequence with yield break, so an overlong value
		/// reports only the length message and skips the identifier rules below.
		/// </summary>
		public IEnumerable<String> P_1_Validate()
		{
			if ((!String.IsNullOrEmpty(this.P_1)))
			{
				// A null MaxLength means the field has no length limit, so any length passes.
				if ((PIT_37._field_p_1.MaxLength != null))
				{
					if (((this.P_1.Length > PIT_37._field_p_1.MaxLength)))
					{
						yield return "Pole nie może zawierać więcej niż " + PIT_37._field_p_1.MaxLength + " znaków";
						yield break;
					}
				}
			}

			// IIF acts as a conditional here: the rule fails only when P_1_s selects Pesel and P_1
			// is empty. For any other selection the fallback is true and no message is produced.
			if ((IIF((this.P_1_s == MelsarelCheck.Pesel), (!EMPTY(this.P_1)), true) == false))
			{
				yield return "Nie podano numeru PESEL. Należy podać numer PESEL lub wybrać rozliczenie za pomocą numeru NIP";
			}

			// This is the same shape as the PESEL rule, for the NIP selection. At most one of the
			// two rules can fire, because P_1_s holds a single value.
			if ((IIF((this.P_1_s == MelsarelCheck.NIP), (!EMPTY(this.P_1)), true) == false))
			{
				yield return "Nie podano numeru NIP. Należy podać numer NIP lub wybrać rozliczenie za pomocą numeru PESEL";
			}
		}

		public IEnumerable<String> P_2_Validate()
		{
			if ((!String.IsNullOrEmpty(this.P_2)))
			{
				if ((PIT_37._field_p_2.MaxLength != null))
				{
					if (((this.P_2.Length > PIT_37._field_p_2.MaxLength)))
					{
						yield return "Pole nie może zawierać więcej niż " + PIT_37._field_p_2.MaxLength + " znaków";
						yield break;
					}
				}
			}

			// The PESEL and NIP rules for P_2 apply only when P_9 is Wspolnie or ZeZmarlym. In any
			// other filing mode an empty P_2 is accepted by these two checks.
			if ((IIF(((this.P_2_s == MalzonekCheck.Pesel) && ((this.P_9 == SposobZlozenia.Wspolnie) || (this.P_9 == SposobZlozenia.ZeZmarlym))), (!EMPTY(this.P_2)), true) == false))
			{
				yield return "Nie podano numeru PESEL. Należy podać numer PESEL lub wybrać rozliczenie za pomocą numeru NIP";
			}

			if ((IIF(((this.P_2_s == MalzonekCheck.NIP) && ((this.P_9 == SposobZlozenia.Wspolnie) || (this.P_9 == SposobZlozenia.ZeZmarlym))), (!EMPTY(this.P_2)), true) == false))
			{
				yield return "Nie podano numeru NIP. Należy podać numer NIP lub wybrać rozliczenie za pomocą numeru PESEL";
			}

			// This is a general rule for both joint modes: P_2 must be filled whatever P_2_s
			// holds. An empty P_2 with P_2_s set to Pesel in a joint mode therefore yields two
			// messages, this one and the PESEL one above.
			if ((IIF(((this.P_9 == SposobZlozenia.Wspolnie) || (this.P_9 == SposobZlozenia.ZeZmarlym)), (!EMPTY(this.P_2)), true) == false))
			{
				yield return "W przypadku rozliczenia wspólnego należy wpisać identyfikator podatkowy małżonka (NIP lub PESEL)";
			}

			// The two halves are ORed, so one message covers both cases. P_2 must stay empty when
			// P_2_s is neither Pesel nor NIP, and also when P_9 is not one of the joint modes. For
			// example, P_2 filled with P_9 set to an individual mode fails the second half.
			if ((IIF(((this.P_2_s != MalzonekCheck.Pesel) && (this.P_2_s != MalzonekCheck.NIP)), EMPTY(this.P_2), true) == false) || (IIF(((this.P_9 != SposobZlozenia.Wspolnie) && (this.P_9 != SposobZlozenia.ZeZmarlym)), EMPTY(this.P_2), true) == false))
			{
				yield return "Dane małżonka można wprowadzić tylko po wybraniu rozliczenia wspólnego. By wybrać rozliczenie wspólne z małżonkiem należy zaznaczyć opcję 2 lub 3 z pola 9";
			}

			// The condition is passed as the IIF selector with false as its result, so the message
			// fires exactly when P_2_s is Pesel or NIP while P_9 is neither Wspolnie nor
			// ZeZmarlym.
			if ((IIF((((this.P_2_s == MalzonekCheck.Pesel) || (this.P_2_s == MalzonekCheck.NIP)) && ((this.P_9 != SposobZlozenia.Wspolnie) && (this.P_9 != SposobZlozenia.ZeZmarlym))), false, true) == false))
			{
				yield return "W przypadku rozliczenia indywidualnego nie można wybierać sposobu identyfikacji małżonka (NIP lub PESEL)";
			}

			// The duplicate check runs only when P_2 has a value. It then compares the spouse's
			// NIP and PESEL with the taxpayer's separately, and each comparison applies only when
			// the spouse's value is non-empty.
			if ((!EMPTY(this.P_2)))
			{
				if (((!EMPTY(this.P_2_NIP) && (this.P_1_NIP == this.P_2_NIP)) || (!EMPTY(this.P_2_Pesel) && (this.P_1_Pesel == this.P_2_Pesel))))
				{
					// When both numbers match, the message names the PESEL, because that branch of
					// the ternary is tested first. Otherwise it falls to the NIP text through IIF.
					yield return "Melsarel i współmałżonek mają wpisany ten sam numer " + (((!EMPTY(this.P_1_Pesel) && (this.P_1_Pesel == this.P_2_Pesel)) ? ("PESEL " + this.P_1_Pesel) : (IIF(((!EMPTY(this.P_1_NIP) && (this.P_1_NIP == this.P_2_NIP))), ("NIP " + this.P_1_NIP))))) + ". Numery te nie mogą być takie same";
				}
			}

		}

		/// <summary>
		/// This is a date field: the raw text is checked against its parsed value. Empty text
		/// passes, while text that failed to parse (hasValue false) gives one message and stops.
		/// </summary>
		public IEnumerable<String> P_5_Validate()
		{
			if ((!String.IsNullOrEmpty(this._p_5.text)))
			{
				if ((!this._p_5.hasValue))
				{
					yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
					yield break;
				}
			}

		}

		/// <summary>
		/// This applies the same date rule as P_5 to the _p_12 field.
		/// </summary>
		public IEnumerable<String> P_12_Validate()
		{
			if ((!String.IsNullOrEmpty(this._p_12.text)))
			{
				if ((!this._p_12.hasValue))
				{
					yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
					yield break;
				}
			}

		}

		/// <summary>
		/// This applies the same date rule as P_5 to the _p_24 field.
		/// </summary>
		public IEnumerable<String> P_24_Validate()
		{
			if ((!String.IsNullOrEmpty(this._p_24.text)))
			{
				if ((!this._p_24.hasValue))
				{
					yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
					yield break;
				}
			}

		}

		public IEnumerable<String> P_34_Validate()
		{
			// The warning fires when P_34 is unchecked and the eleven per-source amounts do not
			// add up to exactly zero. For example, P_42_zPIT11 of 1000 with every other term 0
			// gives 1000, which is not 0, so the message is produced.
			if (((!this.P_34) && !(((((((((((this.P_42_zPIT11 + this.P_44_zPIT11) + this.P_46_zPIT11) + this.P_48_zPIT11) + this.P_48_zPIT40A11A_26) + this.P_52_zPIT11_26) + this.P_57_zPIT11_26) + this.P_67_zPIT11_26) + this.P_81_zPIT11_prakt_26) + this.P_82_zPIT11_mac_26) + this.P_82_zPIT40A11A_mac_26) == (NullableDecimal)0M)))
			{
				yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi dla młodych, zostały wykazane przychody. Pole to powinno być zaznaczone. Jeżeli nie chcesz skorzystać z ulgi, zignoruj to ostrzeżenie";
			}

			// This is the reverse rule. With P_34 checked, the sum P_42+P_44+P_46+P_48 must
			// compare greater than 0 as true; any other outcome of that comparison produces the
			// warning.
			if (((this.P_34) && !((((this.P_42 + this.P_44) + this.P_46) + this.P_48) > (NullableDecimal)0M == true)))
			{
				yield return "Aby naliczyć ulgę dla młodych, należy wykazać przychód z pracy, umowy zlecenia, praktyk studenckich lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
			}

		}

		/// <summary>
		/// This mirrors P_34_Validate on the odd-numbered amounts (43, 45, 47, 49 and their
		/// per-source parts), with P_35 as the checkbox.
		/// </summary>
		public IEnumerable<String> P_35_Validate()
		{
			if (((!this.P_35) && !(((((((((((this.P_43_zPIT11 + this.P_45_zPIT11) + this.P_47_zPIT11) + this.P_49_zPIT11) + this.P_49_zPIT40A11A_26) + this.P_89_zPIT11_26) + this.P_94_zPIT11_26) + this.P_104_zPIT11_26) + this.P_118_zPIT11_prakt_26) + this.P_119_zPIT11_mac_26) + this.P_119_zPIT40A11A_mac_26) == (NullableDecimal)0M)))
			{
				yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi dla młodych, zostały wykazane przychody. Pole to powinno być zaznaczone. Jeżeli nie chcesz skorzystać z ulgi, zignoruj to ostrzeżenie";
			}

			if (((this.P_35) && !((((this.P_43 + this.P_45) + this.P_47) + this.P_49) > (NullableDecimal)0M == true)))
			{
				yield return "Aby naliczyć ulgę dla młodych, należy wykazać przychód z pracy, umowy zlecenia, praktyk studenckich lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
			}

		}

		public IEnumerable<String> P_36_Validate()
		{
			// This is a shared rule for three checkboxes: it fires only when none of P_36, P_38
			// and P_40 is checked and the four summed amounts are not zero. P_38_Validate and
			// P_40_Validate repeat the rule with different first terms, so one set of inputs can
			// raise the same text under several keys.
			if (((((!this.P_36) && (!this.P_38)) && (!this.P_40)) && !((((this.P_48_zPIT40A11A_P + this.P_42_zPIT11_2) + this.P_44_zPIT11_2) + this.P_48_zPIT11_2) == (NullableDecimal)0M)))
			{
				yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";
			}

			// Checking P_36 requires a positive sum of P_42, P_44, P_46 and P_48, the same total
			// used for P_34.
			if (((this.P_36) && !((((this.P_42 + this.P_44) + this.P_46) + this.P_48) > (NullableDecimal)0M == true)))
			{
				yield return "Aby naliczyć ulgę na powrót, należy wykazać przychód z pracy, umowy zlecenia lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
			}

		}

		/// <summary>
		/// This mirrors P_36_Validate on the odd-numbered amounts, with the checkbox group P_37,
		/// P_39 and P_41.
		/// </summary>
		public IEnumerable<String> P_37_Validate()
		{
			if (((((!this.P_37) && (!this.P_39)) && (!this.P_41)) && !((((this.P_49_zPIT40A11A_P + this.P_43_zPIT11_2) + this.P_45_zPIT11_2) + this.P_49_zPIT11_2) == (NullableDecimal)0M)))
			{
				yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";
			}

			if (((this.P_37) && !((((this.P_43 + this.P_45) + this.P_47) + this.P_49) > (NullableDecimal)0M == true)))
			{
				yield return "Aby naliczyć ulgę na powrót, należy wykazać przychód z pracy, umowy zlecenia lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
			}

		}

		public IEnumerable<String> P_38_Validate()
		{
			// P_38 is a plain bool, so exactly one of this block and the next runs. Together they
			// require P_38 to be checked exactly when the P_48_Dzieci4P values summed over _PIT_O
			// reach 4.
			if ((this.P_38 == true))
			{
				// For example, two _PIT_O entries with 2 and 1 give a total of 3. With P_38
				// checked, 3 >= 4 fails and this message is produced.
				if (!(SUMA(this._PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4P) >= (NullableDecimal)4M))
				{
					yield return "W załączniku PIT/O nie wykazano ulgi dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli melsarel posiada uprawnienia do skorzystania z tej ulgi, należy uzupełnić dzieci w załączniku PIT/O lub nie zaznaczać tego pola";
				}
			}

			if ((this.P_38 == false))
			{
				// With P_38 unchecked, a total of 4 or more makes the < 4 test fail and yields the
				// opposite warning. A total of 3 passes silently.
				if (!(SUMA(this._PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4P) < (NullableDecimal)4M))
				{
					yield return "W załączniku PIT/O wykazano ulgę dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli melsarel posiada uprawnienia do skorzystania z tej ulgi, należy zaznaczyć to pole. W innym przypadku zignoruj to ostrzeżenie";
				}
			}

			// This is the same group rule as in P_36_Validate, except that its first term is
			// P_48_zPIT40A11A_4 instead of P_48_zPIT40A11A_P.
			if (((((!this.P_36) && (!this.P_38)) && (!this.P_40)) && !((((this.P_48_zPIT40A11A_4 + this.P_42_zPIT11_2) + this.P_44_zPIT11_2) + this.P_48_zPIT11_2) == (NullableDecimal)0M)))
			{
				yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";
			}

			// This applies the same positive-income requirement as P_36, here for the P_38
			// checkbox.
			if (((this.P_38) && !((((this.P_42 + this.P_44) + this.P_46) + this.P_48) > (NullableDecimal)0M == true)))
			{
				yield return "Aby naliczyć ulgę dla rodzin 4+, należy wykazać przychód z pracy, umowy zlecenia lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
			}

		}

		/// <summary>
		/// This mirrors P_38_Validate for P_39, summing P_48_Dzieci4M instead of P_48_Dzieci4P. The
		/// rest-of-group rule uses the odd-numbered amounts.
		/// </summary>
		public IEnumerable<String> P_39_Validate()
		{
			if ((this.P_39 == true))
			{
				if (!(SUMA(this._PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4M) >= (NullableDecimal)4M))
				{
					yield return "W załączniku PIT/O nie wykazano ulgi dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli małżonek posiada uprawnienia do skorzystania z tej ulgi, należy uzupełnić dzieci w załączniku PIT/O lub nie zaznaczać tego pola";
				}
			}

			if ((this.P_39 == false))
			{
				if (!(SUMA(this._PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4M) < (NullableDecimal)4M))
				{
					yield return "W załączniku PIT/O wykazano ulgę dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli małżonek posiada uprawnienia do skorzystania z tej ulgi, należy zaznaczyć to pole. W innym przypadku zignoruj to ostrzeżenie";
				}
			}

			if (((((!this.P_37) && (!this.P_39)) && (!this.P_41)) && !((((this.P_49_zPIT40A11A_4 + this.P_43_zPIT11_2) + this.P_45_zPIT11_2) + this.P_49_zPIT11_2) == (NullableDecimal)0M)))
			{
				yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";
			}

			if (((this.P_39) && !((((this.P_43 + this.P_45) + this.P_47) + this.P_49) > (NullableDecimal)0M == true)))
			{
				yield return "Aby naliczyć ulgę dla rodzin 4+, należy wykazać przychód z pracy, umowy zlecenia lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
			}

		}

		public IEnumerable<String> P_40_Validate()
		{
			// This group rule sums nine amounts: the _Ez and _E per-source parts plus the three
			// zPIT11_2 amounts also used by P_36 and P_38. It fires when none of P_36, P_38 or
			// P_40 is checked and that total is not zero.
			if (((((!this.P_36) && (!this.P_38)) && (!this.P_40)) && !(((((((((this.P_52_zPIT11_Ez + this.P_57_zPIT11_Ez) + this.P_67_zPIT11_Ez) + this.P_82_zPIT11_mac_Ez) + this.P_82_zPIT40A11A_mac_E) + this.P_48_zPIT40A11A_E) + this.P_42_zPIT11_2) + this.P_44_zPIT11_2) + this.P_48_zPIT11_2) == (NullableDecimal)0M)))
			{
				yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";
			}

			// Checking P_40 requires a positive sum of P_42, P_44, P_46 and P_48.
			if (((this.P_40) && !((((this.P_42 + this.P_44) + this.P_46) + this.P_48) > (NullableDecimal)0M == true)))
			{
				yield return "Aby naliczyć ulgę dla dla pracujących seniorów, należy wykazać przychód z pracy, umowy zlecenia lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
			}

		}

		/// <summary>
		/// This mirrors P_40_Validate on the odd-numbered amounts, with the checkbox group P_37,
		/// P_39 and P_41.
		/// </summary>
		public IEnumerable<String> P_41_Validate()
		{
			if (((((!this.P_37) && (!this.P_39)) && (!this.P_41)) && !(((((((((this.P_89_zPIT11_Ez + this.P_94_zPIT11_Ez) + this.P_104_zPIT11_Ez) + this.P_119_zPIT11_mac_Ez) + this.P_119_zPIT40A11A_mac_E) + this.P_49_zPIT40A11A_E) + this.P_43_zPIT11_2) + this.P_45_zPIT11_2) + this.P_49_zPIT11_2) == (NullableDecimal)0M)))
			{
				yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";
			}

			if (((this.P_41) && !((((this.P_43 + this.P_45) + this.P_47) + this.P_49) > (NullableDecimal)0M == true)))
			{
				yield return "Aby naliczyć ulgę dla dla pracujących seniorów, należy wykazać przychód z pracy, umowy zlecenia lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
			}

		}

		/// <summary>
		/// This returns the messages of the _p_42_48_udzial_s3 object's own Validate directly,
		/// adding no rules of its own.
		/// </summary>
		public string[] P_42_48_udzial_s3_Validate()
		{
			return this._p_42_48_udzial_s3.Validate();
		}

		/// <summary>
		/// The numeric rule has two stages. Text entered that did not parse gives one message and
		/// stops. Otherwise the parsed P_42_zPIT11 must compare &gt;= 0 as true, so an empty entry
		/// reaches the range test.
		/// </summary>
		public IEnumerable<String> P_42_zPIT11_Validate()
		{
			if ((!String.IsNullOrEmpty(this._p_42_zPIT11_user)))
			{
				if ((!this._p_42_zPIT11.hasValue))
				{
					yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
					yield break;
				}
			}

			// Comparing the result with false fires the message only when the comparison is false.
			// For example, -5 >= 0 is false, so it reports; 0 >= 0 is true, so it passes.
			if (((this.P_42_zPIT11 >= (NullableDecimal)0M)) == false)
			{
				yield return "Kwota powinna być większa od 0";
			}

		}

		/// <summary>
		/// This applies the same two-stage numeric rule to P_42_zPIT11_2, reading the raw text from
		/// _p_42_zPIT11_2_user.
		/// </summary>
		public IEnumerable<String> P_42_zPIT11_2_Validate()
		{
			if ((!String.IsNullOrEmpty(this._p_42_zPIT11_2_user)))
			{
				if ((!this._p_42_zPIT11_2.hasValue))
				{
					yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
					yield break;
				}
			}

			if (((this.P_42_zPIT11_2 >= (NullableDecimal)0M)) == false)
			{
				yield return "Kwota powinna być większa od 0";
			}

		}

		/// <summary>
		/// Like P_42_48_udzial_s3_Validate, this returns the messages from the _p_43_49_udzial_s3
		/// object's own Validate.
		/// </summary>
		public string[] P_43_49_udzial_s3_Validate()
		{
			return this._p_43_49_udzial_s3.Validate();
		}

		/// <summary>
		/// This applies the same two-stage numeric rule as P_42_zPIT11_Validate, for P_43_zPIT11
		/// and its raw text in _p_43_zPIT11_user.
		/// </summary>
		public IEnumerable<String> P_43_zPIT11_Validate()
		{
			if ((!String.IsNullOrEmpty(this._p_43_zPIT11_user)))
			{
				if ((!this._p_43_zPIT11.hasValue))
				{
					yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
					yield break;
				}
			}

			// The range test runs even when the text is empty, so the message appears only if the
			// comparison of P_43_zPIT11 with 0 comes out false.
			if (((this.P_43_zPIT11 >= (NullableDecimal)0M)) == false)
			{
				yield return "Kwota powinna być większa od 0";
			}

		}
	}

}
