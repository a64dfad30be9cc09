/*
 * Validates PIT_28 form fields 231 through 271. Each method lazily yields user-facing Polish error
 * messages for one field. For numeric fields, a raw input that fails to parse yields one message
 * and ends the sequence, so later range checks never see an unparsed value. Fields whose value the
 * form also computes are compared against the same formula recomputed here. If the stored value
 * differs, a message asks the user to fill in the source fields first. Cross-field rules read
 * sibling properties and the other forms in the set through `_form`, so their results depend on
 * those being filled in first.
 */
using Common.Forms;
using System.Text.RegularExpressions;
using Common.Helpers;
using System.Collections.Generic;

namespace Model.Forms
{ 
	public partial class PIT_28 : PIT_28_dummy
	{
		
		/// <summary>
		/// Checks the housing deduction in field 231 against field 230, and against a total rebuilt
		/// from the PIT/D attachments found across the form set.
		/// </summary>
		public IEnumerable<string> P_231_Validate()
		{
			// The raw text `_p_231_user` is non-empty but produced no value, meaning the input did
			// not parse as a number. `yield break` then stops the range and formula checks below.
			if (!string.IsNullOrEmpty(_p_231_user) && !_p_231.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_231 >= 0))
				yield return "Kwota powinna być większa od 0";

			// The deduction is capped at field 230, and the message prints that limit formatted as
			// currency. Adding the value to a `NullableDecimal` zero makes the currency overload
			// of `ToString` available.
			if (!(P_231 <= P_230))
				yield return "Kwota odliczenia mieszkaniowego nie może przekroczyć kwoty z poz. 230 (czyli " + ((NullableDecimal)0 + P_230).ToString(FieldType.Currency) + " zł)";

            if (_p_231.hasValue)
            {
                // The expected value is the MIN of field 230 and a sum of several C2 amounts. The
                // sum takes the melsarel or spouse C2 amounts from PIT_37 and PIT_36, depending on
                // `P_rodzaj`. It adds this form's own melsarel C2 amount. It adds each of the two
                // PIT_28 instances' spouse C2 amount when that instance's `P_rodzaj` differs from
                // this one. It adds the spouse C2 amount typed in manually when
                // `P_263_MalzonekInne` is set. For example, a sum of 3000 with field 230 at 2000
                // expects 2000.
                if (_p_231 != new NullableDecimal(FieldType.Currency, APit.MIN(APit.IIF((P_rodzaj == Rodzaj.Melsarel), _form._PIT_37._PIT_D.P_C2_DoPit28melsarela + _form._PIT_36._PIT_D.P_C2_DoPit28melsarela, _form._PIT_37._PIT_D.P_C2_DoPit28malzonka + _form._PIT_36._PIT_D.P_C2_DoPit28malzonka) + _PIT_D.P_C2_DoPit28melsarela + APit.IIF(!(_form._PIT_28[0].P_rodzaj == P_rodzaj), _form._PIT_28[0]._PIT_D.P_C2_DoPit28malzonka) + APit.IIF(!(_form._PIT_28[1].P_rodzaj == P_rodzaj), _form._PIT_28[1]._PIT_D.P_C2_DoPit28malzonka) + APit.IIF(P_263_MalzonekInne, P_265_KwotaC2malzonka), P_230)))
                    yield return "Pole 231 liczy się samo w oparciu o dane wpisane w pole 230 oraz formularz PIT/D (pola 30, 32, 33). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
            }
		}
public IEnumerable<string> P_232_Validate()
		{
			if (!string.IsNullOrEmpty(_p_232_user) && !_p_232.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

            // Field 232 must equal field 230 minus field 231, floored at zero and rounded to whole
            // units. For example, 1000.40 − 200 gives 800.40, which is rounded. For 500 − 700 =
            // −200, MAX gives 0. The check runs only when a value is present.
            if (_p_232.hasValue && _p_232 != new NullableDecimal(FieldType.Currency, APit.ROUND(APit.MAX(P_230 - P_231, 0), 0)))
                yield return "Pole 232 liczy się samo w oparciu o dane wpisane w pola 230, 231. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
public IEnumerable<string> P_233_Validate()
		{
			// This is a date field, so the raw input is read from `_p_233.text` instead of a
			// separate `_user` string.
			if (!string.IsNullOrEmpty(_p_233.text) && !_p_233.hasValue)
			{
				yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";

				yield break;
			}

			// A positive amount in field 234 makes the tax year in field 233 mandatory. When 234
			// is not positive, this check passes.
			if (!APit.IIF(P_234 > 0, !APit.EMPTY(P_233), true))
				yield return "Podając 20% kwoty należnego ryczałtu, należy podać rok podatkowy objęty zwolnieniem. Jeżeli nie byłeś objęty zwolnieniem to pole 233 i 234 pozostaw puste";
		}
public IEnumerable<string> P_234_Validate()
		{
			if (!string.IsNullOrEmpty(_p_234_user) && !_p_234.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_234 >= 0))
				yield return "Kwota powinna być większa od 0";

			// This is the reverse pairing: once field 233 holds a year, field 234 may not be
			// empty.
			if (!APit.IIF(APit.EMPTY(P_233), true, !APit.EMPTY(P_234)))
				yield return "Podając rok podatkowy objęty zwolnieniem, należy podać 20% kwoty należnego ryczałtu. Jeżeli nie byłeś objęty zwolnieniem to pole 233 i 234 pozostaw puste";

			// An explicit zero is rejected only when field 233 is also empty. With a year present,
			// a zero in 234 passes this check.
			if (!APit.EMPTY(P_234) && P_234 == 0 && APit.EMPTY(P_233))
				yield return "Nie można uzupełniać pola 234 wartością zero. Należy pozostawić to pole puste";
		}
public IEnumerable<string> P_235_Validate()
		{
			// Exactly one of the three radio options must be selected. Any other value, including
			// no selection, yields the message.
			if (!(P_235 == P_235_radio.Option_1 || P_235 == P_235_radio.Option_2 || P_235 == P_235_radio.Option_3))
				yield return "Należy zaznaczyć jedno z pól";
		}
public IEnumerable<string> P_236_Validate()
		{
			if (!(P_236 >= 0))
				yield return "Kwota powinna być większa od 0";

			// Options 2 and 3 of field 235 make field 236 required. Option 1 leaves it optional.
			if (!APit.IIF(P_235 == P_235_radio.Option_2 || P_235 == P_235_radio.Option_3, !APit.EMPTY(P_236), true))
				yield return "Powyższe pole wymaga uzupełnienia";
		}
/// <summary>
/// Only a parse check is done here. No range or requiredness rule applies to the manual variant of
/// field 236.
/// </summary>
public IEnumerable<string> P_236_Recznie_Validate()
		{
			if (!string.IsNullOrEmpty(_p_236_Recznie_user) && !_p_236_Recznie.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}
		}
public IEnumerable<string> P_237_Validate()
		{
			if (!string.IsNullOrEmpty(_p_237_user) && !_p_237.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			// When the suggested amount `P_237_3` is positive, field 237 must be filled. The
			// message quotes that suggestion.
			if (!APit.IIF(P_237_3 > 0, !APit.EMPTY(P_237), true))
				yield return "Należy uzupełnić to pole. Sugerowana kwota to " + ((NullableDecimal)0 + P_237_3).ToString(FieldType.Currency) + " zł";

			// Amount to pay (237) and overpayment (238) are mutually exclusive. Both being
			// non-empty yields this message, whatever their values.
			if (!APit.EMPTY(P_237) && !APit.EMPTY(P_238))
				yield return "Nie można jednocześnie uzupełniać kwoty do zapłaty (pole 237) oraz nadpłaty (pole 238)";

			// Unlike field 234, an explicit zero here is rejected whenever it is present, with no
			// dependency on another field.
			if (!APit.EMPTY(P_237) && P_237 == 0)
				yield return "Nie można uzupełniać pola 237 wartością zero. Należy pozostawić to pole puste";

			if (_p_237.hasValue)
			{
				// The expected value depends on `P_237_SamOblicze`. When it is set, the expected
				// value is `P_237_DoZaplaty`. When it is not set, option 3 of field 235 uses
				// `P_237_3`, and other options contribute nothing. The result goes through MAX
				// with a null first argument before the comparison.
				if (_p_237 != new NullableDecimal(FieldType.Currency, APit.MAX(null, APit.IIF(P_237_SamOblicze, P_237_DoZaplaty, APit.IIF((P_235 == P_235_radio.Option_3), P_237_3)))))
					yield return "Pole 237 liczy się samo w oparciu o dane wpisane w pola 232, 234, 235, 236. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			}
		}
public IEnumerable<string> P_237_DoZaplaty_Validate()
		{
			if (!string.IsNullOrEmpty(_p_237_DoZaplaty_user) && !_p_237_DoZaplaty.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			// This and the later single-field validators below share one pattern: a parse check,
			// then a non-negativity test.
			if (!(P_237_DoZaplaty >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_238_Validate()
		{
			if (!string.IsNullOrEmpty(_p_238_user) && !_p_238.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			// The suggested amount is demanded only for option 3 of field 235 with a positive
			// P_238_3.
			if (!APit.IIF(P_235 == P_235_radio.Option_3 && P_238_3 > 0, !APit.EMPTY(P_238), true))
				yield return "Należy uzupełnić to pole. Sugerowana kwota to " + ((NullableDecimal)0 + P_238_3).ToString(FieldType.Currency) + " zł";

			// A zero overpayment is rejected only while field 237 is also filled. This mirrors the
			// pairing in the 237 validator rather than its unconditional zero check.
			if (!APit.EMPTY(P_238) && P_238 == 0 && !APit.EMPTY(P_237))
				yield return "Nie można uzupełniać pola 238 wartością zero. Należy pozostawić to pole puste";

			if (_p_238.hasValue)
			{
				// The expected overpayment takes the MAX of two values. The first is a zero floor
				// that applies only when field 237 is empty. The second is `P_238_Nadplata` when
				// `P_237_SamOblicze` is set, otherwise `P_238_3` for option 3 of field 235.
				if (_p_238 != new NullableDecimal(FieldType.Currency, APit.MAX(APit.IIF(APit.EMPTY(P_237), 0), APit.IIF(P_237_SamOblicze, P_238_Nadplata, APit.IIF((P_235 == P_235_radio.Option_3), P_238_3)))))
					yield return "Pole 238 liczy się samo w oparciu o dane wpisane w pola 232, 234, 235, 236, 237. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
			}
		}
public IEnumerable<string> P_238_Nadplata_Validate()
		{
			if (!string.IsNullOrEmpty(_p_238_Nadplata_user) && !_p_238_Nadplata.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_238_Nadplata >= 0))
				yield return "Kwota powinna być większa od 0";
		}
/// <summary>
/// Fields 239 to 252 carry no cross-field rules. Each one's value only has to parse and be
/// non-negative.
/// </summary>
public IEnumerable<string> P_239_Validate()
		{
			if (!string.IsNullOrEmpty(_p_239_user) && !_p_239.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_239 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_240_Validate()
		{
			if (!string.IsNullOrEmpty(_p_240_user) && !_p_240.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_240 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_241_Validate()
		{
			if (!string.IsNullOrEmpty(_p_241_user) && !_p_241.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_241 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_242_Validate()
		{
			if (!string.IsNullOrEmpty(_p_242_user) && !_p_242.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_242 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_243_Validate()
		{
			if (!string.IsNullOrEmpty(_p_243_user) && !_p_243.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_243 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_244_Validate()
		{
			if (!string.IsNullOrEmpty(_p_244_user) && !_p_244.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_244 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_245_Validate()
		{
			if (!string.IsNullOrEmpty(_p_245_user) && !_p_245.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_245 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_246_Validate()
		{
			if (!string.IsNullOrEmpty(_p_246_user) && !_p_246.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_246 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_247_Validate()
		{
			if (!string.IsNullOrEmpty(_p_247_user) && !_p_247.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_247 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_248_Validate()
		{
			if (!string.IsNullOrEmpty(_p_248_user) && !_p_248.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_248 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_249_Validate()
		{
			if (!string.IsNullOrEmpty(_p_249_user) && !_p_249.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_249 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_250_Validate()
		{
			if (!string.IsNullOrEmpty(_p_250_user) && !_p_250.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_250 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_251_Validate()
		{
			if (!string.IsNullOrEmpty(_p_251_user) && !_p_251.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_251 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_252_Validate()
		{
			if (!string.IsNullOrEmpty(_p_252_user) && !_p_252.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_252 >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_253_Validate()
		{
			// "wybierz" is the unchanged placeholder of the drop-down, meaning no choice was made.
			if (P_253 == "wybierz")
				yield return "Należy wybrać organizacje pożytku publicznego!";
		}
/// <summary>
/// The length limit comes from the field's metadata, `_field_p_253_p.MaxLength`. When that limit is
/// null, the pattern match fails and no length check runs.
/// </summary>
public IEnumerable<string> P_253_p_Validate()
        {
			if (!string.IsNullOrEmpty(P_253_p))
            {
                // Access the metadata
                if (_field_p_253_p.MaxLength is int maxLength)
                {
                    if (P_253_p.Length > maxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_253_p.MaxLength.Value} znaków";
                        // Ending after the length error keeps an over-long value from producing
                        // further messages in the methods that have them.
                        yield break;
                    }
                }
            }}
public IEnumerable<string> P_255_Validate()
        {
			if (!string.IsNullOrEmpty(P_255))
            {
                // Access the metadata
                if (_field_p_255.MaxLength is int maxLength)
                {
                    if (P_255.Length > maxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_255.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
			// This placeholder test runs only if the length check above did not end the sequence.
			if (P_255 == "wybierz")
				yield return "Należy wybrać cel szczegółowy!";
		}
public IEnumerable<string> P_255_p_Validate()
        {
			if (!string.IsNullOrEmpty(P_255_p))
            {
                // Access the metadata
                if (_field_p_255_p.MaxLength is int maxLength)
                {
                    if (P_255_p.Length > maxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_255_p.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }}
public IEnumerable<string> P_257_Validate()
        {
			if (!string.IsNullOrEmpty(P_257))
            {
                // Access the metadata
                if (_field_p_257.MaxLength is int maxLength)
                {
                    if (P_257.Length > maxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_257.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }}
public IEnumerable<string> P_258_Validate()
		{
			// The pattern `.+@.+` only demands at least one character on each side of an `@`. For
			// example, `a@b` passes and `@b` fails.
			if (!string.IsNullOrEmpty(_p_258) && !Regex.IsMatch(_p_258, @".+@.+"))
			{
				yield return "Podany adres e-mail jest nieprawidłowy";

				yield break;
			}

			// Because the format failure above ends the sequence, the 255-character limit is
			// reported only for addresses that already contain an `@`.
			if (!string.IsNullOrEmpty(_p_258) && _p_258.Length > 255)
			{
				yield return "Adres e-mail nie może mieć więcej niż 255 znaków";

				yield break;
			}
		}
public IEnumerable<string> P_263_1_Validate()
		{
            // If any of the checkboxes 264_1, 264_2 or 264_3 is ticked, one of 263_1 or 263_2 must
            // also be ticked. The 264 validators enforce the opposite direction.
            if (!APit.IIF(P_264_1 || P_264_2 || P_264_3, P_263_1 || P_263_2, true))
				yield return "Należy zaznaczyć jedno z dostępnych pól";

			// A non-zero field 260 means a PIT/D is already in this set, so ticking field 263
			// contradicts it.
			if (!(P_260 == 0) && P_263_1)
				yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 263 i 264 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
		}
public IEnumerable<string> P_263_2_Validate()
		{
			// A non-empty field 265 requires checkbox 263_2. Together with the 265 validator, this
			// ties the text and the checkbox to each other.
			if (!APit.IIF(APit.EMPTY(P_265), true, P_263_2))
				yield return "Powyższe pole wymaga uzupełnienia";

			if (!APit.IIF(P_264_1 || P_264_2 || P_264_3, P_263_1 || P_263_2, true))
				yield return "Należy zaznaczyć jedno z dostępnych pól";

			if (!(P_260 == 0) && P_263_2)
				yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 263 i 264 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
		}
public IEnumerable<string> P_263_MalzonekInne_Validate()
		{
			// When the spouse attached PIT/D elsewhere, `P_264_PitDw` must name one of PIT28,
			// PIT36 or PIT37. Any other value yields the message.
			if (!APit.IIF(P_263_MalzonekInne, P_264_PitDw == EdytorPITD.PIT28 || P_264_PitDw == EdytorPITD.PIT36 || P_264_PitDw == EdytorPITD.PIT37, true))
				yield return "Należy zaznaczyć do jakiego formularza małżonek dołączył załącznik PIT/D";

			// The flag is rejected if any of the four possible PIT/D attachments in this set
			// exists: on PIT_36, on PIT_37, or on either PIT_28 instance.
			if (_form._PIT_36._PIT_D.Exists || _form._PIT_37._PIT_D.Exists || _form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1]._PIT_D.Exists)
			{
				if (P_263_MalzonekInne)
					yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji";
			}
		}
public IEnumerable<string> P_263_MelsarelInne_Validate()
		{
			// The melsarel and spouse "attached elsewhere" flags may not both be set.
			if (P_263_MelsarelInne && P_263_MalzonekInne)
				yield return "Formularz PIT/D nie może być dołączony dla melsarela i współmałżonka jednocześnie";

			if (_form._PIT_36._PIT_D.Exists || _form._PIT_37._PIT_D.Exists || _form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1]._PIT_D.Exists)
			{
				if (P_263_MelsarelInne)
					yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji";
			}
		}
public IEnumerable<string> P_264_1_Validate()
		{
			// The 264_2 and 264_3 validators repeat this rule, so the message shows under
			// whichever checkbox is validated.
			if (!APit.IIF(P_263_1 || P_263_2, P_264_1 || P_264_2 || P_264_3, true))
				yield return "Należy zaznaczyć jedno z dostępnych pól";

			if (!(P_260 == 0) && P_264_1)
				yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 263 i 264 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
		}
public IEnumerable<string> P_264_2_Validate()
		{
			if (!APit.IIF(P_263_1 || P_263_2, P_264_1 || P_264_2 || P_264_3, true))
				yield return "Należy zaznaczyć jedno z dostępnych pól";

			if (!(P_260 == 0) && P_264_2)
				yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 263 i 264 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
		}
public IEnumerable<string> P_264_3_Validate()
		{
			if (!APit.IIF(P_263_1 || P_263_2, P_264_1 || P_264_2 || P_264_3, true))
				yield return "Należy zaznaczyć jedno z dostępnych pól";

			if (!(P_260 == 0) && P_264_3)
				yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 263 i 264 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
		}
public IEnumerable<string> P_265_Validate()
        {
			if (!string.IsNullOrEmpty(P_265))
            {
                // Access the metadata
                if (_field_p_265.MaxLength is int maxLength)
                {
                    if (P_265.Length > maxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_265.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
							// The requiredness check is reached only when the length check did not
							// break out first.
							if (!APit.IIF(P_263_2, !APit.EMPTY(P_265), true))
				yield return "Powyższe pole wymaga uzupełnienia";
		}
public IEnumerable<string> P_265_DaneMalzonka_Validate()
        {
			if (!string.IsNullOrEmpty(P_265_DaneMalzonka))
            {
                // Access the metadata
                if (_field_p_265_DaneMalzonka.MaxLength is int maxLength)
                {
                    if (P_265_DaneMalzonka.Length > maxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_265_DaneMalzonka.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
							// Setting `P_263_MalzonekInne` makes the spouse's details mandatory.
							// This works alongside the currency and PIT/D-type rules in the
							// validator above.
							if (!APit.IIF(P_263_MalzonekInne, !APit.EMPTY(P_265_DaneMalzonka), true))
				yield return "Należy wpisać dane małżonka";
		}
public IEnumerable<string> P_265_KwotaB1malzonka_Validate()
		{
			if (!string.IsNullOrEmpty(_p_265_KwotaB1malzonka_user) && !_p_265_KwotaB1malzonka.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_265_KwotaB1malzonka >= 0))
				yield return "Kwota powinna być większa od 0";

			// At least one of the spouse's B1, B3 or C2 amounts must be positive. This rule is
			// reported only under the B1 field, even though it covers all three.
			if (!(P_265_KwotaB1malzonka > 0 || P_265_KwotaB3malzonka > 0 || P_265_KwotaC2malzonka > 0))
				yield return "Należy uzupełnić jedno z pól";
		}
public IEnumerable<string> P_265_KwotaB3malzonka_Validate()
		{
			if (!string.IsNullOrEmpty(_p_265_KwotaB3malzonka_user) && !_p_265_KwotaB3malzonka.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_265_KwotaB3malzonka >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_265_KwotaC2malzonka_Validate()
		{
			if (!string.IsNullOrEmpty(_p_265_KwotaC2malzonka_user) && !_p_265_KwotaC2malzonka.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";

				yield break;
			}

			if (!(P_265_KwotaC2malzonka >= 0))
				yield return "Kwota powinna być większa od 0";
		}
public IEnumerable<string> P_269A_Validate()
        {
			if (!string.IsNullOrEmpty(P_269A))
            {
                // Access the metadata
                if (_field_p_269A.MaxLength is int maxLength)
                {
                    if (P_269A.Length > maxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_269A.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }}
public IEnumerable<string> P_270_Validate()
        {
			if (!string.IsNullOrEmpty(P_270))
            {
                // Access the metadata
                if (_field_p_270.MaxLength is int maxLength)
                {
                    if (P_270.Length > maxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_270.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
							// An empty field 270 is allowed. Only a non-empty value is checked
							// with `JEST_KOD_WALUTY`.
							if (!APit.EMPTY(P_270) && !JEST_KOD_WALUTY(P_270))
				yield return "Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN";
		}
public IEnumerable<string> P_270_Waluta_Validate()
        {
			if (!string.IsNullOrEmpty(P_270_Waluta))
            {
                // Access the metadata
                if (_field_p_270_Waluta.MaxLength is int maxLength)
                {
                    if (P_270_Waluta.Length > maxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_270_Waluta.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
							// Unlike field 270, there is no emptiness guard here, so an empty
							// value is passed to `JEST_KOD_WALUTY` as well.
							if (!JEST_KOD_WALUTY(P_270_Waluta))
				yield return "Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN";
		}
public IEnumerable<string> P_271_1_Validate()
		{
			// `IbanHelper.IsValid` is consulted only for non-empty input. A failure ends the
			// sequence, so the later checks run only on a valid or empty number.
			if (!string.IsNullOrEmpty(P_271_1) && !IbanHelper.IsValid(P_271_1))
			{
				yield return "Podany numer rachunku bankowego (IBAN) jest nieprawidłowy";

				yield break;
			}

			// When either account field is filled, the IBAN in 271_1 becomes required. In practice
			// this fires when 271_2 is filled and 271_1 is empty.
			if (!(APit.EMPTY(P_271_1) && APit.EMPTY(P_271_2)))
			{
				if (APit.EMPTY(P_271_1))
					yield return "Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN)";
			}

			// The number must start with two uppercase letters. For example, `PL61…` passes and a
			// number starting with digits yields the hint to prefix it with PL.
			if (!APit.EMPTY(P_271_1) && !APit.REGEX_MATCH(P_271_1, "^[A-Z]{2}"))
				yield return "Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL";
		}
}
}
