/*
 * Checks the user's entries on one PIT_28B form copy, one method per field, each lazily yielding
 * Polish error messages. Every method first compares the raw typed text with its parsed value and
 * stops after a single message if the text did not parse. Fields C.2.11 to C.2.28 then get a range
 * check. C.2.10, C.2.29 and 48 to 57 are instead compared against the value they are computed
 * from. Fields 48 to 57 total the C.1 and C.2 columns across every PIT_28B copy held by the parent
 * PIT_28, so their results depend on the parent link and on the copy number returned by NUMER.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using Common;
using Common.Forms;
using CODE = Common.Forms.APit;

using Model.Forms;
using static Common.Forms.APit;
namespace Model.Forms
{
	public partial class PIT_28B : PIT_28B_dummy
	{
			/// <summary>
			/// Validates C.2.10, which must equal the total of C.2.11 to C.2.28. Nothing runs until
			/// the caller enumerates the result, so the checks see the field values current at that
			/// moment.
			/// </summary>
			public IEnumerable<string> P_C_2_10_Validate()
			{
				// Text was typed but did not parse into a number, so it is reported once and the
				// sequence ends. The later rules then never judge a value the user did not
				// actually enter.
				if(!string.IsNullOrEmpty(_p_C_2_10_user) && !_p_C_2_10.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				// C.2.10 is part of this test, so the group counts as started when any of C.2.7 to
				// C.2.10 holds something. The inner test alone decides whether a message is due.
				if(!EMPTY(P_C_2_7) || !EMPTY(P_C_2_8) || !EMPTY(P_C_2_9) || !EMPTY(P_C_2_10))
				{
					// Reached when C.2.7, C.2.8 or C.2.9 is filled but C.2.10 is not. Because
					// C.2.10 is the sum, the message points the user to the component fields
					// rather than to C.2.10 itself.
					if(EMPTY(P_C_2_10)){yield return "Uzupełniając pola C.2.7, C.2.8 lub C.2.9 należy uzupełnić również przynajmniej jedno z pól od C.2.11 do C.2.28";}
				} 
				// An empty C.2.10 skips this rule, since only a present value is compared. The
				// eighteen components are added and wrapped as a Currency value before the
				// comparison. For example, with components 100, 250 and all others zero, 350 is
				// expected, and a stored 300 yields the message.
				if (_p_C_2_10.hasValue && _p_C_2_10!=new NullableDecimal(FieldType.Currency,P_C_2_11+P_C_2_12+P_C_2_13+P_C_2_14+P_C_2_15+P_C_2_16+P_C_2_17+P_C_2_18+P_C_2_19+P_C_2_20+P_C_2_21+P_C_2_22+P_C_2_23+P_C_2_24+P_C_2_25+P_C_2_26+P_C_2_27+P_C_2_28))
				{					

					yield return "Pole C.2.10 liczy się samo w oparciu o dane wpisane w pola C.2.11, C.2.12, C.2.13, C.2.14, C.2.15, C.2.16, C.2.17, C.2.18, C.2.19, C.2.20, C.2.21, C.2.22, C.2.23, C.2.24, C.2.25, C.2.26, C.2.27, C.2.28. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			/// <summary>
			/// C.2.11 through C.2.28 share this two-step pattern: a parse check, then a range check
			/// on the parsed amount.
			/// </summary>
			public IEnumerable<string> P_C_2_11_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_11_user) && !_p_C_2_11.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				// The rule is the negation of a >= 0 test, so zero passes it.
				if(!(P_C_2_11 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			/// <summary>
			/// Same pattern as C.2.11. Each component is checked on its own; none of these methods
			/// looks at the C.2.10 total.
			/// </summary>
			public IEnumerable<string> P_C_2_12_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_12_user) && !_p_C_2_12.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_12 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_13_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_13_user) && !_p_C_2_13.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_13 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_14_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_14_user) && !_p_C_2_14.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_14 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_15_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_15_user) && !_p_C_2_15.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_15 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_16_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_16_user) && !_p_C_2_16.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_16 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_17_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_17_user) && !_p_C_2_17.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_17 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_18_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_18_user) && !_p_C_2_18.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_18 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_19_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_19_user) && !_p_C_2_19.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_19 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_20_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_20_user) && !_p_C_2_20.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_20 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_21_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_21_user) && !_p_C_2_21.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_21 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_22_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_22_user) && !_p_C_2_22.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_22 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_23_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_23_user) && !_p_C_2_23.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_23 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_24_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_24_user) && !_p_C_2_24.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_24 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_25_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_25_user) && !_p_C_2_25.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_25 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_26_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_26_user) && !_p_C_2_26.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_26 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			public IEnumerable<string> P_C_2_27_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_27_user) && !_p_C_2_27.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_27 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			/// <summary>
			/// Last of the component validators. C.2.28 is also the final addend in the C.2.10
			/// total, so adding a component means extending that sum, the C.2.10 message text and a
			/// new method like this one.
			/// </summary>
			public IEnumerable<string> P_C_2_28_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_28_user) && !_p_C_2_28.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!(P_C_2_28 >= 0)){yield return "Kwota powinna być większa od 0";}
				
			}
			/// <summary>
			/// Validates C.2.29, derived from the C.2.10 total and C.2.9, which the division by 100
			/// treats as a percent.
			/// </summary>
			public IEnumerable<string> P_C_2_29_Validate()
			{
				if(!string.IsNullOrEmpty(_p_C_2_29_user) && !_p_C_2_29.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				// The expected value is C.2.10 times C.2.9 divided by 100, wrapped as Currency.
				// With C.2.10 = 1000 and C.2.9 = 8.5, 85 is expected, and any other stored value
				// yields the message. An empty C.2.29 is never compared.
				if (_p_C_2_29.hasValue && _p_C_2_29!=new NullableDecimal(FieldType.Currency,P_C_2_10*P_C_2_9/100))
				{					

					yield return "Pole C.2.29 liczy się samo w oparciu o dane wpisane w pola C.2.9, C.2.10. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			/// <summary>
			/// Fields 48 to 57 each hold a form-wide total and may be filled only on the first
			/// copy. Field 48 pairs with column 30, 49 with 31, and so on up to 57 with 39, always
			/// the field number minus 18.
			/// </summary>
			public IEnumerable<string> P_48_Validate()
			{
				if(!string.IsNullOrEmpty(_p_48_user) && !_p_48.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				// IIF returns its second argument on a copy numbered above 1 and true otherwise.
				// Later copies must therefore leave the field empty, while the first copy always
				// passes this rule.
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_48), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					// The expected value is the sum of C.1.30 over every PIT_28B in the parent's
					// _PIT_28B array, plus the sum of C.2.30 over the same array. With copy 1
					// holding 100 and 50 and copy 2 holding 20 and 0, 170 is expected. IIF is an
					// ordinary method, so both sums are computed even on later copies, where null
					// is then chosen.
					if (_p_48.hasValue && _p_48!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_30) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_30))))
				{					

					yield return "Pole 48 liczy się samo w oparciu o dane wpisane w pola C.1.30, C.2.30. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			/// <summary>
			/// Same three rules as field 48, drawing on column 31 of both C sections.
			/// </summary>
			public IEnumerable<string> P_49_Validate()
			{
				if(!string.IsNullOrEmpty(_p_49_user) && !_p_49.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				// The first-copy rule yields without ending the sequence, so the comparison below
				// still runs on a later copy whose field is filled.
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_49), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					// On a later copy the comparison is against a value built from null, so a
					// filled field there can collect a second message after the first-copy one.
					if (_p_49.hasValue && _p_49!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_31) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_31))))
				{					

					yield return "Pole 49 liczy się samo w oparciu o dane wpisane w pola C.1.31, C.2.31. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			/// <summary>
			/// Field 50 follows the same pattern with column 32. Each validation walks the parent's
			/// copies twice, once per SUMA call.
			/// </summary>
			public IEnumerable<string> P_50_Validate()
			{
				if(!string.IsNullOrEmpty(_p_50_user) && !_p_50.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_50), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					// Only the first copy gets a numeric expectation here; every other copy
					// compares against the null branch.
					if (_p_50.hasValue && _p_50!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_32) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_32))))
				{					

					yield return "Pole 50 liczy się samo w oparciu o dane wpisane w pola C.1.32, C.2.32. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			public IEnumerable<string> P_51_Validate()
			{
				if(!string.IsNullOrEmpty(_p_51_user) && !_p_51.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_51), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					if (_p_51.hasValue && _p_51!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_33) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_33))))
				{					

					yield return "Pole 51 liczy się samo w oparciu o dane wpisane w pola C.1.33, C.2.33. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			/// <summary>
			/// Field 52 pairs with column 34. Its total covers copies from both C sections, not
			/// just this copy's own values.
			/// </summary>
			public IEnumerable<string> P_52_Validate()
			{
				if(!string.IsNullOrEmpty(_p_52_user) && !_p_52.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_52), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					if (_p_52.hasValue && _p_52!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_34) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_34))))
				{					

					yield return "Pole 52 liczy się samo w oparciu o dane wpisane w pola C.1.34, C.2.34. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			public IEnumerable<string> P_53_Validate()
			{
				if(!string.IsNullOrEmpty(_p_53_user) && !_p_53.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_53), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					if (_p_53.hasValue && _p_53!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_35) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_35))))
				{					

					yield return "Pole 53 liczy się samo w oparciu o dane wpisane w pola C.1.35, C.2.35. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			/// <summary>
			/// Field 54 pairs with column 36, following the same first-copy-only and summing rules.
			/// </summary>
			public IEnumerable<string> P_54_Validate()
			{
				if(!string.IsNullOrEmpty(_p_54_user) && !_p_54.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_54), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					if (_p_54.hasValue && _p_54!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_36) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_36))))
				{					

					yield return "Pole 54 liczy się samo w oparciu o dane wpisane w pola C.1.36, C.2.36. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			public IEnumerable<string> P_55_Validate()
			{
				if(!string.IsNullOrEmpty(_p_55_user) && !_p_55.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_55), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					if (_p_55.hasValue && _p_55!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_37) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_37))))
				{					

					yield return "Pole 55 liczy się samo w oparciu o dane wpisane w pola C.1.37, C.2.37. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			/// <summary>
			/// Field 56 pairs with column 38. Its value is checked against the sibling totals only
			/// when the user has actually entered something.
			/// </summary>
			public IEnumerable<string> P_56_Validate()
			{
				if(!string.IsNullOrEmpty(_p_56_user) && !_p_56.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_56), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					if (_p_56.hasValue && _p_56!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_38) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_38))))
				{					

					yield return "Pole 56 liczy się samo w oparciu o dane wpisane w pola C.1.38, C.2.38. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
			/// <summary>
			/// Last of the total fields. Field 57 sums column 39 of both C sections across all
			/// copies.
			/// </summary>
			public IEnumerable<string> P_57_Validate()
			{
				if(!string.IsNullOrEmpty(_p_57_user) && !_p_57.hasValue){yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;}
				if(!CODE.IIF(NUMER(this) > 1, EMPTY(P_57), true)){yield return "To pole uzupełnić można tylko w pierwszej kopii formularza PIT-28/B";}
					// The pairing is fixed in the lambdas P_C_1_39 and P_C_2_39. Changing which
					// column feeds this field means editing both selectors and the message below
					// together.
					if (_p_57.hasValue && _p_57!=new NullableDecimal(FieldType.Currency,CODE.IIF(NUMER(this) > 1, null, SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_1_39) + SUMA(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B), _PIT_28B => _PIT_28B.P_C_2_39))))
				{					

					// The message names its source fields as fixed text, so it must be kept in
					// line with the selectors above by hand.
					yield return "Pole 57 liczy się samo w oparciu o dane wpisane w pola C.1.39, C.2.39. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}

	}
}
