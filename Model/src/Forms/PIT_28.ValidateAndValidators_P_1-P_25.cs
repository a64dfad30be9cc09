/*
 * Validates the PIT-28 form's entries and builds a map from field key to error or warning
 * messages. Validate calls one validator per field and collects each result into the dictionary;
 * an empty array means that field has no message. Each validator is an iterator: format checks run
 * first and use yield break to stop that field's later checks, while consistency checks only warn.
 * Fields 21, 23 and 25 are checked against a value recomputed from the flags 20, 22 and 24 and the
 * per-row amounts 26–44, with each relief deducting the ones before it.
 */
namespace Model.Forms
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Common.Forms;

	/// <summary>
	/// 			PIT-28
	/// </summary>
	public partial class PIT_28: PIT_28_dummy
	{
		#region user implementation

		#region validators

		/// <summary>
		/// Runs every field validator and returns their messages keyed by field number, with
		/// sub-rows such as "263_1" as separate keys. Because the collection initializer calls Add,
		/// a repeated key would throw ArgumentException at run time, so each key must stay unique
		/// when entries are added.
		/// </summary>
		public override Dictionary<string, string[]> Validate()
		{
			// The capacity of 246 only presizes the dictionary and does not limit how many entries
			// it holds. The first nine validators return lazy IEnumerable<string>, so ToArray both
			// converts them and forces them to run now. The rest are added without conversion, so
			// they must already produce string[].
			var result = new Dictionary<string, string[]>(246)
			{
				{ "1", this.P_1_Validate().ToArray() },
				{ "4", this.P_4_Validate().ToArray() },
				{ "10", this.P_10_Validate().ToArray() },
				{ "20", this.P_20_Validate().ToArray() },
				{ "21", this.P_21_Validate().ToArray() },
				{ "22", this.P_22_Validate().ToArray() },
				{ "23", this.P_23_Validate().ToArray() },
				{ "24", this.P_24_Validate().ToArray() },
				{ "25", this.P_25_Validate().ToArray() },
				{ "26", this.P_26_Validate() },
				{ "27", this.P_27_Validate() },
				{ "28", this.P_28_Validate() },
				{ "29", this.P_29_Validate() },
				{ "30", this.P_30_Validate() },
				{ "31", this.P_31_Validate() },
				{ "32", this.P_32_Validate() },
				{ "33", this.P_33_Validate() },
				{ "34", this.P_34_Validate() },
				{ "35", this.P_35_Validate() },
				{ "36", this.P_36_Validate() },
				{ "37", this.P_37_Validate() },
				{ "38", this.P_38_Validate() },
				{ "39", this.P_39_Validate() },
				{ "40", this.P_40_Validate() },
				{ "41", this.P_41_Validate() },
				{ "42", this.P_42_Validate() },
				{ "43", this.P_43_Validate() },
				{ "44", this.P_44_Validate() },
				{ "45", this.P_45_Validate() },
				{ "46", this.P_46_Validate() },
				{ "47", this.P_47_Validate() },
				{ "48", this.P_48_Validate() },
				{ "49", this.P_49_Validate() },
				{ "50", this.P_50_Validate() },
				{ "51", this.P_51_Validate() },
				{ "52", this.P_52_Validate() },
				{ "53", this.P_53_Validate() },
				{ "54", this.P_54_Validate() },
				{ "55", this.P_55_Validate() },
				{ "56", this.P_56_Validate() },
				{ "57", this.P_57_Validate() },
				{ "58", this.P_58_Validate() },
				{ "59", this.P_59_Validate() },
				{ "60", this.P_60_Validate() },
				{ "61", this.P_61_Validate() },
				{ "62", this.P_62_Validate() },
				{ "63", this.P_63_Validate() },
				{ "64", this.P_64_Validate() },
				{ "65", this.P_65_Validate() },
				{ "66", this.P_66_Validate() },
				{ "67", this.P_67_Validate() },
				{ "68", this.P_68_Validate() },
				{ "69", this.P_69_Validate() },
				{ "70", this.P_70_Validate() },
				{ "71", this.P_71_Validate() },
				{ "72", this.P_72_Validate() },
				{ "73", this.P_73_Validate() },
				{ "74", this.P_74_Validate() },
				{ "75", this.P_75_Validate() },
				{ "76", this.P_76_Validate() },
				{ "77", this.P_77_Validate() },
				{ "78", this.P_78_Validate() },
				{ "79", this.P_79_Validate() },
				{ "80", this.P_80_Validate() },
				{ "81", this.P_81_Validate() },
				{ "82", this.P_82_Validate() },
				{ "83", this.P_83_Validate() },
				{ "84", this.P_84_Validate() },
				{ "85", this.P_85_Validate() },
				{ "86", this.P_86_Validate() },
				{ "87", this.P_87_Validate() },
				{ "88", this.P_88_Validate() },
				{ "89", this.P_89_Validate() },
				{ "90", this.P_90_Validate() },
				{ "91", this.P_91_Validate() },
				{ "92", this.P_92_Validate() },
				{ "93", this.P_93_Validate() },
				{ "94", this.P_94_Validate() },
				{ "95", this.P_95_Validate() },
				{ "96", this.P_96_Validate() },
				{ "97", this.P_97_Validate() },
				{ "99", this.P_99_Validate() },
				{ "100", this.P_100_Validate() },
				{ "101", this.P_101_Validate() },
				{ "102", this.P_102_Validate() },
				{ "103", this.P_103_Validate() },
				{ "104", this.P_104_Validate() },
				{ "107", this.P_107_Validate() },
				{ "108", this.P_108_Validate() },
				{ "109", this.P_109_Validate() },
				{ "110", this.P_110_Validate() },
				{ "111", this.P_111_Validate() },
				{ "112", this.P_112_Validate() },
				{ "113", this.P_113_Validate() },
				{ "114", this.P_114_Validate() },
				{ "115", this.P_115_Validate() },
				{ "116", this.P_116_Validate() },
				{ "117", this.P_117_Validate() },
				{ "118", this.P_118_Validate() },
				{ "119", this.P_119_Validate() },
				{ "120", this.P_120_Validate() },
				{ "121", this.P_121_Validate() },
				{ "122", this.P_122_Validate() },
				{ "123", this.P_123_Validate() },
				{ "124", this.P_124_Validate() },
				{ "125", this.P_125_Validate() },
				{ "126", this.P_126_Validate() },
				{ "127", this.P_127_Validate() },
				{ "128", this.P_128_Validate() },
				{ "129", this.P_129_Validate() },
				{ "130", this.P_130_Validate() },
				{ "131", this.P_131_Validate() },
				{ "132", this.P_132_Validate() },
				{ "133", this.P_133_Validate() },
				{ "134", this.P_134_Validate() },
				{ "135", this.P_135_Validate() },
				{ "136", this.P_136_Validate() },
				{ "137", this.P_137_Validate() },
				{ "138", this.P_138_Validate() },
				{ "139", this.P_139_Validate() },
				{ "140", this.P_140_Validate() },
				{ "141", this.P_141_Validate() },
				{ "142", this.P_142_Validate() },
				{ "143", this.P_143_Validate() },
				{ "144", this.P_144_Validate() },
				{ "145", this.P_145_Validate() },
				{ "146", this.P_146_Validate() },
				{ "147", this.P_147_Validate() },
				{ "148", this.P_148_Validate() },
				{ "149", this.P_149_Validate() },
				{ "150", this.P_150_Validate() },
				{ "151", this.P_151_Validate() },
				{ "152", this.P_152_Validate() },
				{ "153", this.P_153_Validate() },
				{ "154", this.P_154_Validate() },
				{ "155", this.P_155_Validate() },
				{ "156", this.P_156_Validate() },
				{ "157", this.P_157_Validate() },
				{ "158", this.P_158_Validate() },
				{ "159", this.P_159_Validate() },
				{ "160", this.P_160_Validate() },
				{ "161", this.P_161_Validate() },
				{ "162", this.P_162_Validate() },
				{ "163", this.P_163_Validate() },
				{ "164", this.P_164_Validate() },
				{ "165", this.P_165_Validate() },
				{ "166", this.P_166_Validate() },
				{ "167", this.P_167_Validate() },
				{ "168", this.P_168_Validate() },
				{ "169", this.P_169_Validate() },
				{ "170", this.P_170_Validate() },
				{ "171", this.P_171_Validate() },
				{ "172", this.P_172_Validate() },
				{ "173", this.P_173_Validate() },
				{ "174", this.P_174_Validate() },
				{ "175", this.P_175_Validate() },
				{ "176", this.P_176_Validate() },
				{ "177", this.P_177_Validate() },
				{ "178", this.P_178_Validate() },
				{ "179", this.P_179_Validate() },
				{ "180", this.P_180_Validate() },
				{ "181", this.P_181_Validate() },
				{ "182", this.P_182_Validate() },
				{ "183", this.P_183_Validate() },
				{ "184", this.P_184_Validate() },
				{ "185", this.P_185_Validate() },
				{ "186", this.P_186_Validate() },
				{ "187", this.P_187_Validate() },
				{ "188", this.P_188_Validate() },
				{ "189", this.P_189_Validate() },
				{ "190", this.P_190_Validate() },
				{ "191", this.P_191_Validate() },
				{ "192", this.P_192_Validate() },
				{ "193", this.P_193_Validate() },
				{ "194", this.P_194_Validate() },
				{ "195", this.P_195_Validate() },
				{ "196", this.P_196_Validate() },
				{ "197", this.P_197_Validate() },
				{ "198", this.P_198_Validate() },
				{ "199", this.P_199_Validate() },
				{ "200", this.P_200_Validate() },
				{ "201", this.P_201_Validate() },
				{ "202", this.P_202_Validate() },
				{ "203", this.P_203_Validate() },
				{ "204", this.P_204_Validate() },
				{ "205", this.P_205_Validate() },
				{ "206", this.P_206_Validate() },
				{ "207", this.P_207_Validate() },
				{ "208", this.P_208_Validate() },
				{ "209", this.P_209_Validate() },
				{ "210", this.P_210_Validate() },
				{ "211", this.P_211_Validate() },
				{ "212", this.P_212_Validate() },
				{ "213", this.P_213_Validate() },
				{ "214", this.P_214_Validate() },
				{ "215", this.P_215_Validate() },
				{ "216", this.P_216_Validate() },
				{ "217", this.P_217_Validate() },
				{ "218", this.P_218_Validate() },
				{ "219", this.P_219_Validate() },
				{ "220", this.P_220_Validate() },
				{ "221", this.P_221_Validate() },
				{ "222", this.P_222_Validate() },
				{ "223", this.P_223_Validate() },
				{ "224", this.P_224_Validate() },
				{ "225", this.P_225_Validate() },
				{ "226", this.P_226_Validate() },
				{ "227", this.P_227_Validate() },
				{ "228", this.P_228_Validate() },
				{ "229", this.P_229_Validate() },
				{ "230", this.P_230_Validate() },
				{ "231", this.P_231_Validate() },
				{ "232", this.P_232_Validate() },
				{ "233", this.P_233_Validate() },
				{ "234", this.P_234_Validate() },
				{ "235", this.P_235_Validate() },
				{ "236", this.P_236_Validate() },
				{ "237", this.P_237_Validate() },
				{ "238", this.P_238_Validate() },
				{ "239", this.P_239_Validate() },
				{ "240", this.P_240_Validate() },
				{ "241", this.P_241_Validate() },
				{ "242", this.P_242_Validate() },
				{ "243", this.P_243_Validate() },
				{ "244", this.P_244_Validate() },
				{ "245", this.P_245_Validate() },
				{ "246", this.P_246_Validate() },
				{ "247", this.P_247_Validate() },
				{ "248", this.P_248_Validate() },
				{ "249", this.P_249_Validate() },
				{ "250", this.P_250_Validate() },
				{ "251", this.P_251_Validate() },
				{ "252", this.P_252_Validate() },
				{ "253", this.P_253_Validate() },
				{ "255", this.P_255_Validate() },
				{ "257", this.P_257_Validate() },
				{ "258", this.P_258_Validate() },
				{ "263_1", this.P_263_1_Validate() },
				{ "263_2", this.P_263_2_Validate() },
				{ "264_1", this.P_264_1_Validate() },
				{ "264_2", this.P_264_2_Validate() },
				{ "264_3", this.P_264_3_Validate() },
				{ "265", this.P_265_Validate() },
				{ "270", this.P_270_Validate() },
				{ "271_1", this.P_271_1_Validate() },
				{ "271_2", this.P_271_2_Validate() },
			};

			// Every listed field gets an entry even when valid; callers see an empty array rather
			// than a missing key.
			return result;
		}

		/// <summary>
		/// Checks the identifier in P_1 against the field's MaxLength and against the identifier
		/// kind chosen in P_1_s.
		/// </summary>
		public IEnumerable<string> P_1_Validate()
		{
			// The length check applies only when P_1 is non-empty and a MaxLength is configured.
			// When it fails, yield break skips the identifier checks below, so an over-long value
			// reports only the length message.
			if (!string.IsNullOrEmpty(P_1))
				if (_field_p_1.MaxLength.HasValue)
					if (P_1.Length > _field_p_1.MaxLength.Value)
					{
						// Message: the field may not contain more than MaxLength characters.
						yield return $"Pole nie może zawierać więcej niż {_field_p_1.MaxLength.Value} znaków";
						yield break;
					}
			// Read as: when P_1_s is Pesel, P_1 must not be EMPTY; in any other case the third
			// argument true lets the check pass. The NIP check below mirrors it, so P_1_s chooses
			// which one of the two can fire.
			if (!APit.IIF(P_1_s == MelsarelCheck.Pesel, !APit.EMPTY(P_1), true))
			{
				yield return "Nie podano numeru PESEL. Należy podać numer PESEL lub wybrać rozliczenie za pomocą numeru NIP";
			}
			// Message: NIP missing; give a NIP or choose settlement by PESEL.
			if (!APit.IIF(P_1_s == MelsarelCheck.NIP, !APit.EMPTY(P_1), true))
			{
				yield return "Nie podano numeru NIP. Należy podać numer NIP lub wybrać rozliczenie za pomocą numeru PESEL";
			}
		}

		/// <summary>
		/// Checks a non-empty P_1_Pesel with PeselHelper.IsValid; an empty value gives no message.
		/// </summary>
		public IEnumerable<string> P_1_Pesel_Validate()
		{
			// An empty value is skipped here, so a required PESEL has to be enforced by another
			// check, such as the one in P_1_Validate.
			if (!string.IsNullOrEmpty(this.P_1_Pesel))
				if (!Common.Helpers.PeselHelper.IsValid(this.P_1_Pesel))
				{
					yield return "Podany numer PESEL jest nieprawidłowy";
					yield break;
				}
		}

		/// <summary>
		/// Flags a date whose typed text could not be turned into a value. Text present while
		/// hasValue is false means a parse failure. Empty text means no date was entered and yields
		/// nothing.
		/// </summary>
		public IEnumerable<string> P_4_Validate()
		{
			// Message on failure: the entered date is not valid, enter a valid date again.
			if (!string.IsNullOrEmpty(this._p_4.text))
				if (!this._p_4.hasValue)
				{
					yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
					yield break;
				}
		}

		/// <summary>
		/// Same date check as P_4, applied to field 10.
		/// </summary>
		public IEnumerable<string> P_10_Validate()
		{
			if (!string.IsNullOrEmpty(this._p_10.text))
				if (!this._p_10.hasValue)
				{
					yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
					yield break;
				}
		}

		/// <summary>
		/// A warning, not a hard error: the message tells the user to ignore it if revenue will be
		/// added later, and nothing stops later checks.
		/// </summary>
		public IEnumerable<string> P_20_Validate()
		{
			// With the flag set, the per-row amounts P_26–P_44 (P_35_kwota is not part of the sum)
			// must total more than zero. For example, if every amount is 0, then 0 > 0 is false
			// and the warning is returned.
			if (this.P_20)
                if (!(
                    this.P_26_kwota + this.P_27_kwota + this.P_28_kwota + this.P_29_kwota + this.P_30_kwota + 
                    this.P_31_kwota + this.P_32_kwota + this.P_33_kwota + this.P_34_kwota + this.P_36_kwota + 
                    this.P_37_kwota + this.P_38_kwota + this.P_39_kwota + this.P_40_kwota + this.P_41_kwota + 
                    this.P_42_kwota + this.P_43_kwota + this.P_44_kwota > 0m
                ))
				    yield return "Aby naliczyć ulgę na powrót, należy wykazać przychód z działalności na własne nazwisko lub w formie spółki (wiersz 1 i 2 w części D). Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
		}

		/// <summary>
		/// Checks field 21 in two steps: that the user's text parsed as a number, then that the
		/// stored value equals the value recomputed from the form.
		/// </summary>
		public IEnumerable<string> P_21_Validate()
		{
			// Text typed by the user that did not parse leaves _p_21 without a value. yield break
			// then skips the recomputation check, which would otherwise be skipped anyway, since
			// it needs a value.
			if (!string.IsNullOrEmpty(this._p_21_user))
				if (!this._p_21.hasValue)
				{
					yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
					yield break;
				}

			// Expected value: with P_20 set, the sum of P_26–P_44 zwolniony amounts wrapped as a
			// Currency NullableDecimal. For example, exempt amounts of 1000 and 500 with all
			// others 0 give 1500. A stored 1400 then differs and produces the message that field
			// 21 is computed from fields 20 and 26–44.
			if (this._p_21.hasValue) 
                if (this._p_21 != new NullableDecimal(FieldType.Currency, APit.IIF(
                    this.P_20, this.P_26_zwolniony + 
                        this.P_27_zwolniony + this.P_28_zwolniony + this.P_29_zwolniony + this.P_30_zwolniony + 
                        this.P_31_zwolniony + this.P_32_zwolniony + this.P_33_zwolniony + this.P_34_zwolniony + 
                        this.P_36_zwolniony + this.P_37_zwolniony + this.P_38_zwolniony + this.P_39_zwolniony + 
                        this.P_40_zwolniony + this.P_41_zwolniony + this.P_42_zwolniony + this.P_43_zwolniony + 
                        this.P_44_zwolniony)
                ))
                    yield return "Pole 21 liczy się samo w oparciu o dane wpisane w pola 20, 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Cross-checks flag P_22 against the child data in the PIT_O attachments and against
		/// reported revenue. Up to two of the three messages can appear together.
		/// </summary>
		public IEnumerable<string> P_22_Validate()
		{
			// Flag set, but the summed P_48_Dzieci4P over the PIT_O attachments is below 4. For
			// example, a total of 3 gives the message that the PIT/O does not show the 4+ family
			// relief.
			if (this.P_22)
                if (!(
                    APit.SUMA(this._PIT_O, new Func<PIT_O_dummy, NullableDecimal>((_PIT_O) => _PIT_O.P_48_Dzieci4P)) >=
                        (NullableDecimal)(new decimal(4))
                ))
				    yield return "W załączniku PIT/O nie wykazano ulgi dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli melsarel posiada uprawnienia do skorzystania z tej ulgi, należy uzupełnić dzieci w załączniku PIT/O lub nie zaznaczać tego pola";
			
            // The reverse case: flag not set although the PIT_O total is 4 or more. It is mutually
            // exclusive with the check above because it depends on the opposite value of P_22.
            if (!this.P_22)
                if (!(
                    APit.SUMA(this._PIT_O, new Func<PIT_O_dummy, NullableDecimal>((_PIT_O) => _PIT_O.P_48_Dzieci4P)) <
                        (NullableDecimal)(new decimal(4))
                ))
				    yield return "W załączniku PIT/O wykazano ulgę dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli melsarel posiada uprawnienia do skorzystania z tej ulgi, należy zaznaczyć to pole. W innym przypadku zignoruj to ostrzeżenie";
			
            // Same revenue requirement as in P_20_Validate, applied to the 4+ family relief. It
            // can appear alongside the first PIT_O message when both conditions fail.
            if (this.P_22) 
                if (!(
                    this.P_26_kwota + this.P_27_kwota + this.P_28_kwota + this.P_29_kwota + this.P_30_kwota + 
                    this.P_31_kwota + this.P_32_kwota + this.P_33_kwota + this.P_34_kwota + this.P_36_kwota + 
                    this.P_37_kwota + this.P_38_kwota + this.P_39_kwota + this.P_40_kwota + this.P_41_kwota + 
                    this.P_42_kwota + this.P_43_kwota + this.P_44_kwota > 0m
                ))
				    yield return "Aby naliczyć ulgę dla rodzin 4+, należy wykazać przychód z działalności na własne nazwisko lub w formie spółki (wiersz 1 i 2 w części D). Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
		}

		/// <summary>
		/// Field 23 follows the pattern of field 21, but its expected value comes after the relief
		/// already taken in P_21.
		/// </summary>
		public IEnumerable<string> P_23_Validate()
		{
			if (!string.IsNullOrEmpty(this._p_23_user))
				if (!this._p_23.hasValue)
				{
					yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
					yield break;
				}
			// Expected value: with P_22 set, the summed zwolniony amounts minus P_21. For example,
			// a sum of 10000 and P_21 of 4000 give 6000. A different stored value produces the
			// message that field 23 is computed from fields 21, 22 and 26–44.
			if (this._p_23.hasValue)
                if (this._p_23 != new NullableDecimal(
                    FieldType.Currency, APit.IIF(this.P_22, this.P_26_zwolniony + this.P_27_zwolniony + this.P_28_zwolniony + this.P_29_zwolniony + this.P_30_zwolniony + this.P_31_zwolniony + this.P_32_zwolniony + this.P_33_zwolniony + this.P_34_zwolniony + this.P_36_zwolniony + this.P_37_zwolniony + this.P_38_zwolniony + this.P_39_zwolniony + this.P_40_zwolniony + this.P_41_zwolniony + this.P_42_zwolniony + this.P_43_zwolniony + this.P_44_zwolniony - this.P_21)
                ))
				    yield return "Pole 23 liczy się samo w oparciu o dane wpisane w pola 21, 22, 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}

		/// <summary>
		/// Same revenue warning as P_20_Validate, triggered by flag P_24 for the working-seniors
		/// relief.
		/// </summary>
		public IEnumerable<string> P_24_Validate()
		{
			if (this.P_24)
                if (!(
                    this.P_26_kwota + this.P_27_kwota + this.P_28_kwota + this.P_29_kwota + this.P_30_kwota + 
                    this.P_31_kwota + this.P_32_kwota + this.P_33_kwota + this.P_34_kwota + this.P_36_kwota + 
                    this.P_37_kwota + this.P_38_kwota + this.P_39_kwota + this.P_40_kwota + this.P_41_kwota + 
                    this.P_42_kwota + this.P_43_kwota + this.P_44_kwota > 0m
                ))
				    yield return "Aby naliczyć ulgę dla pracujących seniorów, należy wykazać przychód z działalności na własne nazwisko lub w formie spółki (wiersz 1 i 2 w części D). Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
		}

		/// <summary>
		/// Field 25 follows the pattern of fields 21 and 23, with its expected value after both
		/// earlier reliefs are deducted.
		/// </summary>
		public IEnumerable<string> P_25_Validate()
		{
			if (!string.IsNullOrEmpty(this._p_25_user))
				if (!this._p_25.hasValue)
				{
					yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
					yield break;
				}

			// Expected value: with P_24 set, the summed zwolniony amounts minus P_21 and P_23.
			// Continuing the example from field 23, a sum of 10000 with P_21 = 4000 and P_23 =
			// 6000 gives 0. So this relief only covers what fields 21 and 23 left over.
			if (this._p_25.hasValue)
                if (this._p_25 != new NullableDecimal(FieldType.Currency, APit.IIF(this.P_24, this.P_26_zwolniony + this.P_27_zwolniony + this.P_28_zwolniony + this.P_29_zwolniony + this.P_30_zwolniony + this.P_31_zwolniony + this.P_32_zwolniony + this.P_33_zwolniony + this.P_34_zwolniony + this.P_36_zwolniony + this.P_37_zwolniony + this.P_38_zwolniony + this.P_39_zwolniony + this.P_40_zwolniony + this.P_41_zwolniony + this.P_42_zwolniony + this.P_43_zwolniony + this.P_44_zwolniony - this.P_21 - this.P_23)))
				    yield return "Pole 25 liczy się samo w oparciu o dane wpisane w pola 21, 23, 24, 26.44.udzial. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}


		#endregion validators

        #endregion user implementation
    }
}
