/*
 * Converts the P_ values held on a PIT_36 form into a DeklaracjaPozycjeSzczegolowe instance,
 * making one converter call per field through XsdConverter or XsdConverterV12. The setter is
 * chosen by the field's kind: ticks, multi-way choices, years, capped or uncapped amounts, natural
 * numbers, text and account data. Most fields sit behind guards built from hasValue, bool ticks or
 * string.IsNullOrEmpty, so a group is converted only when at least one member is filled. Inside an
 * open group, the Occurance argument decides which members are then required. Mutually exclusive
 * fields are handled by if/else branches that convert the preferred field and pass the clash to
 * Raise with the field numbers involved. Every lambda closes over the same pozycje instance, which
 * is created once at the start and returned at the end.
 */
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Geography;
using Model.FormsXsd.PIT36;
using Newtonsoft.Json;
using static System.Globalization.CultureInfo;
using Model.FormsXsd.SharedV12;

namespace Model.Forms
{
	public partial class PIT_36 : PIT_36_dummy
	{
		/// <summary>
		/// This builds the detailed-positions section of the return from the form's P_ fields. Each
		/// setter receives the field, its printed number as a string, and a lambda that stores the
		/// converted value. The call order follows the form's numbering. The kraje list is used
		/// only for the country code in 537A.
		/// </summary>
		private DeklaracjaPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36(List<Kraj> kraje)
		{
			// This starts from an empty positions object. Any field whose guard is false stays
			// unset in it.
			var pozycje = new DeklaracjaPozycjeSzczegolowe();

			// Field 6 is the only choice raised through its own MissingValue_6 error. It is
			// converted from the submission-method tag rather than a plain tick box.
			Set_TWyborSposobuFromTagSposobZlozenia(P_6, "6", value => pozycje.P_6 = value, () => Raise(Error.MissingValue_6, 6));
			// Fields 7 and 8 go straight to Set_TWybor1 with no guard and no check against each
			// other, so ticking both sends both to the converter. Whether an unticked box produces
			// an element is left to Set_TWybor1 and its Optional mode.
			XsdConverterV12.Set_TWybor1(P_7, "7", value => pozycje.P_7 = value, XsdConverter.Occurance.Optional);
			// These tick calls pass no callback. Set_TWybor1 also accepts one as a fifth argument,
			// as the 522 call further down shows.
			XsdConverterV12.Set_TWybor1(P_8, "8", value => pozycje.P_8 = value, XsdConverter.Occurance.Optional);
			// Field 11 uses the correction-type tag converter, which yields a 1/2 choice rather
			// than a single tick.
			XsdConverterV12.Set_TWybor1_2FromTagRodzajKorekty(P_11, "11", value => pozycje.P_11 = value, XsdConverter.Occurance.Optional);
			// The ticks 36 and 37 are independent of each other and of the 38/58.1 and 39/58.2
			// pairs below, so a change to those pairs does not alter how 36 and 37 are written.
			XsdConverterV12.Set_TWybor1(P_36, "36", value => pozycje.P_36 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1(P_37, "37", value => pozycje.P_37 = value, XsdConverter.Occurance.Optional);
			// The tick box 38 and the year 58.1 go together. Filling either one makes both
			// obligatory, so a year without the tick, or the tick without a year, is reported. The
			// year must be 2020 or later.
			if (P_38 || P_58_1.hasValue)
			{
				// The tick goes in as Obligatory with a null callback, so when only the year opens
				// the guard, the unticked box reaches the converter's own missing-value handling.
				// For example, P_38 false with P_58_1 holding 2021 makes the guard true through
				// hasValue; the tick is then reported missing while the year is still converted.
				XsdConverterV12.Set_TWybor1(P_38, "38", value => pozycje.P_38 = value, XsdConverter.Occurance.Obligatory);
				// The label is written "58.1" while the property is P_58_1, so the string argument
				// follows the printed form and not the member name, and a text search for one will
				// not find the other. With 38 ticked and P_58_1 holding 2019, the year reaches
				// Set_TRok as obligatory and falls below MinInclusive_2020.
				XsdConverter.Set_TRok(P_58_1, "58.1", value => pozycje.P_58_1 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TRokSuplement.MinInclusive_2020);
			}
			// The 39/58.2 pair follows the same rule as 38/58.1, with the same minimum year of
			// 2020.
			if (P_39 || P_58_2.hasValue)
			{
				// This pair is evaluated on its own, so ticking 38 neither opens nor closes this
				// block. P_39 false with P_58_2 empty skips it entirely and writes nothing for 39
				// or 58.2.
				XsdConverterV12.Set_TWybor1(P_39, "39", value => pozycje.P_39 = value, XsdConverter.Occurance.Obligatory);
				// As with 58.1, the callback slot is null, so a missing or out-of-range 58.2 goes
				// through the converter's generic handling rather than a form-specific Error code
				// passed to Raise.
				XsdConverter.Set_TRok(P_58_2, "58.2", value => pozycje.P_58_2 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TRokSuplement.MinInclusive_2020);
			}
			// Fields 40 to 45 are six unguarded optional ticks converted in numbering order. None
			// of them takes part in the exclusive pairs that start at 46.
			XsdConverterV12.Set_TWybor1(P_40, "40", value => pozycje.P_40 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1(P_41, "41", value => pozycje.P_41 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1(P_42, "42", value => pozycje.P_42 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1(P_43, "43", value => pozycje.P_43 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1(P_44, "44", value => pozycje.P_44 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1(P_45, "45", value => pozycje.P_45 = value, XsdConverter.Occurance.Optional);
			// Each pair 46/48, 47/49, 52/54 and 53/55 is exclusive, and the lower number wins. The
			// higher field is emitted only when the lower one is unset. If both are set, the error
			// is raised and the higher one is silently left out of the XML.
			if (P_46)
			{
				// P_48 is inspected only once P_46 is known to be ticked. The Raise call comes
				// before the 46 setter, so the conflict is recorded first, and Raise receives both
				// numbers, 46 and 48.
				if (P_48)
					Raise(Error.Sequence_46_With_48, 46, 48);

				// This branch runs only when P_46 is true, so the Optional mode here never meets
				// an unticked value; the tick is always handed over set.
				XsdConverterV12.Set_TWybor1(P_46, "46", value => pozycje.P_46 = value, XsdConverter.Occurance.Optional);
			}
			else if (P_48)
				XsdConverterV12.Set_TWybor1(P_48, "48", value => pozycje.P_48 = value, XsdConverter.Occurance.Optional);
			// This has the same either/or shape as 46/48 but is independent of it. Ticking 46 and
			// 49 together raises nothing, since 46 is compared only with 48, and 49 only with 47.
			// Trace: P_47 false and P_49 true take the else branch and write 49 alone.
			if (P_47)
			{
				// The conflict check for 47 and 49 sits inside the P_47 branch, so with P_47 false
				// a ticked 49 is written without any Raise.
				if (P_49)
					Raise(Error.Sequence_47_With_49, 47, 49);

				XsdConverterV12.Set_TWybor1(P_47, "47", value => pozycje.P_47 = value, XsdConverter.Occurance.Optional);
			}
			else if (P_49)
				XsdConverterV12.Set_TWybor1(P_49, "49", value => pozycje.P_49 = value, XsdConverter.Occurance.Optional);
			// Fields 50 and 51 sit between the exclusive pairs but belong to neither. They are
			// converted unconditionally as optional ticks.
			XsdConverterV12.Set_TWybor1(P_50, "50", value => pozycje.P_50 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1(P_51, "51", value => pozycje.P_51 = value, XsdConverter.Occurance.Optional);
			// Trace for this pair: P_52 and P_54 both true raise Sequence_52_With_54 and write
			// only 52. P_52 false with P_54 true writes only 54. Both false writes neither, since
			// the else-if then has no setter call to reach.
			if (P_52)
			{
				if (P_54)
					Raise(Error.Sequence_52_With_54, 52, 54);

				XsdConverterV12.Set_TWybor1(P_52, "52", value => pozycje.P_52 = value, XsdConverter.Occurance.Optional);
			}
			else if (P_54)
				XsdConverterV12.Set_TWybor1(P_54, "54", value => pozycje.P_54 = value, XsdConverter.Occurance.Optional);
			// The 53/55 pair repeats the rule with its own code, Sequence_53_With_55, so each of
			// the four pairs is reported under a distinct code with its own field numbers.
			if (P_53)
			{
				if (P_55)
					Raise(Error.Sequence_53_With_55, 53, 55);

				XsdConverterV12.Set_TWybor1(P_53, "53", value => pozycje.P_53 = value, XsdConverter.Occurance.Optional);
			}
			else if (P_55)
				XsdConverterV12.Set_TWybor1(P_55, "55", value => pozycje.P_55 = value, XsdConverter.Occurance.Optional);
			// Fields 56 and 57 close the run of ticks and are written unguarded. The column logic
			// that follows does not affect them.
			XsdConverterV12.Set_TWybor1(P_56, "56", value => pozycje.P_56 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1(P_57, "57", value => pozycje.P_57 = value, XsdConverter.Occurance.Optional);
			// The outer guard lists every field of both columns, 59–76, so the whole block is
			// skipped when all of them are empty. The two inner guards then split the fields into
			// the odd-numbered 59–75 column and the even-numbered 60–76 column, so one column can
			// be emitted without the other.
			if (P_59 || P_71.hasValue || P_65 || P_61 || P_63 || P_67.hasValue || P_69.hasValue || P_73.hasValue || P_75.hasValue || P_60 || P_72.hasValue || P_66 || P_62 || P_64 || P_68.hasValue || P_70.hasValue || P_74.hasValue || P_76.hasValue)
			{
				// This inner guard repeats exactly the odd-numbered half of the outer condition,
				// and the second inner guard repeats the even half. The two halves together must
				// stay equal to the outer guard. A field added only to the outer condition would
				// open the block and then match neither column, so it would reach no setter.
				if (P_59 || P_71.hasValue || P_65 || P_61 || P_63 || P_67.hasValue || P_69.hasValue || P_73.hasValue || P_75.hasValue)
				{
					// Within this column, 59 or 71 excludes 65. A value in 71 alone forces 59 to
					// be written as obligatory, so an amount can never appear without its tick
					// box. If 65 is also set, it is reported and dropped.
					if (P_59 || P_71.hasValue)
					{
						// P_65 is compared only inside the 59/71 branch, so a ticked 65 with 59
						// and 71 both empty takes the else-if and is written with no Raise. Trace:
						// P_59 and P_65 both true raise Sequence_59_71_With_65 naming 59, 71 and
						// 65, then write 59 and 71 but not 65.
						if (P_65)
							Raise(Error.Sequence_59_71_With_65, 59, 71, 65);

						// Here an amount in 71 without its tick produces a missing-value report.
						// P_59 false and P_71 = 300 enter the branch through hasValue, and the
						// false tick then reaches Set_TWybor1 as Obligatory with a null callback.
						XsdConverterV12.Set_TWybor1(P_59, "59", value => pozycje.P_59 = value, XsdConverter.Occurance.Obligatory);
						// Field 71 is the only amount in its branch, and it is optional even
						// though 59 beside it is obligatory.
						XsdConverter.Set_TKwota2Nieujemna(P_71, "71", value => pozycje.P_71 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
					}
					else if (P_65)
						XsdConverterV12.Set_TWybor1(P_65, "65", value => pozycje.P_65 = value, XsdConverter.Occurance.Optional);
					// Fields 61 and 63 have no guard of their own inside the column. They are
					// converted whenever any field of the odd column is filled, and as Optional
					// they add no requirement.
					XsdConverterV12.Set_TWybor1(P_61, "61", value => pozycje.P_61 = value, XsdConverter.Occurance.Optional);
					// The ticks 61 and 63 take no part in the 59/65 exclusion, so ticking 63
					// together with 65 raises nothing.
					XsdConverterV12.Set_TWybor1(P_63, "63", value => pozycje.P_63 = value, XsdConverter.Occurance.Optional);
					// The four amounts 67, 69, 73 and 75 are written only when at least one is
					// present, and all are optional. Each is capped by MaxInclusive_85528, unlike
					// the uncapped amounts further down.
					if (P_67.hasValue || P_69.hasValue || P_73.hasValue || P_75.hasValue)
					{
						// All four calls pass Optional with a null callback, so a report here can
						// only come from the value checks inside Set_TKwota2Nieujemna, such as the
						// MaxInclusive_85528 cap. Trace: P_69 = 10 alone opens the inner guard,
						// and all four setters run with 67, 73 and 75 empty.
						XsdConverter.Set_TKwota2Nieujemna(P_67, "67", value => pozycje.P_67 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
						XsdConverter.Set_TKwota2Nieujemna(P_69, "69", value => pozycje.P_69 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
						XsdConverter.Set_TKwota2Nieujemna(P_73, "73", value => pozycje.P_73 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
						XsdConverter.Set_TKwota2Nieujemna(P_75, "75", value => pozycje.P_75 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
					}
				}
				// The even column is evaluated independently of the odd one. A form with only 60
				// ticked writes this column and skips every odd-column setter, including those for
				// 61 and 63.
				if (P_60 || P_72.hasValue || P_66 || P_62 || P_64 || P_68.hasValue || P_70.hasValue || P_74.hasValue || P_76.hasValue)
				{
					// This mirrors the 59/71/65 rule for the second column: 60 or 72 excludes 66,
					// and 72 alone forces 60 to be obligatory.
					if (P_60 || P_72.hasValue)
					{
						// Raise receives 60, 72 and 66 in the same order as the odd column's 59,
						// 71 and 65. The code Sequence_60_72_With_66 is separate from the odd
						// column's code, so the two conflicts can be told apart.
						if (P_66)
							Raise(Error.Sequence_60_72_With_66, 60, 72, 66);

						// P_72 = 40 with P_60 false enters this branch and sends the false tick as
						// Obligatory, so the even column reports a missing tick the same way the
						// odd column does for 59.
						XsdConverterV12.Set_TWybor1(P_60, "60", value => pozycje.P_60 = value, XsdConverter.Occurance.Obligatory);
						// The amount in 72 carries the same MaxInclusive_85528 cap as 71, so both
						// column amounts are checked against one limit.
						XsdConverter.Set_TKwota2Nieujemna(P_72, "72", value => pozycje.P_72 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
					}
					else if (P_66)
						XsdConverterV12.Set_TWybor1(P_66, "66", value => pozycje.P_66 = value, XsdConverter.Occurance.Optional);
					// Fields 62 and 64 are the even-column counterparts of 61 and 63 and are
					// likewise converted whenever the even column opens.
					XsdConverterV12.Set_TWybor1(P_62, "62", value => pozycje.P_62 = value, XsdConverter.Occurance.Optional);
					XsdConverterV12.Set_TWybor1(P_64, "64", value => pozycje.P_64 = value, XsdConverter.Occurance.Optional);
					// This amount guard lists 68, 70, 74 and 76, the counterparts of 67, 69, 73
					// and 75. The guard and the four setters must name the same fields; otherwise
					// an amount could open the block without being written, or be written without
					// opening it.
					if (P_68.hasValue || P_70.hasValue || P_74.hasValue || P_76.hasValue)
					{
						// Trace: P_74 = 25 alone opens the outer block and the even column, writes
						// 62 and 64 as optional, skips the 60/72/66 choice, and reaches these four
						// setters with 74 filled and the rest empty.
						XsdConverter.Set_TKwota2Nieujemna(P_68, "68", value => pozycje.P_68 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
						XsdConverter.Set_TKwota2Nieujemna(P_70, "70", value => pozycje.P_70 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
						XsdConverter.Set_TKwota2Nieujemna(P_74, "74", value => pozycje.P_74 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
						XsdConverter.Set_TKwota2Nieujemna(P_76, "76", value => pozycje.P_76 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
					}
				}
			}
			// This is the pattern used for the income rows that follow. Any value in a row
			// switches the whole row on. The first field, and the others marked Obligatory, then
			// have to be filled, while a fully empty row is left out of the XML entirely. No
			// custom error callback is passed here, so the missing-value reporting comes from the
			// converter itself.
			if (P_77.hasValue || P_78.hasValue || P_79.hasValue || P_80.hasValue || P_81.hasValue || P_82.hasValue || P_83.hasValue)
			{
				// Trace for this row: P_80 = 50 with everything else empty makes the guard true.
				// The Obligatory setters then report 77, 79 and 81 missing, 80 is written, and 78,
				// 82 and 83 stay unset.
				XsdConverter.Set_TKwota2Nieujemna(P_77, "77", value => pozycje.P_77 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				// Field 78 is the first optional cell of the row, so leaving it empty never
				// produces a report while the row is open.
				XsdConverter.Set_TKwota2Nieujemna(P_78, "78", value => pozycje.P_78 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				// Field 79 is the second obligatory amount. The obligatory cells alternate with
				// optional ones as 77, 79 and 81, and the same alternation recurs in most of the
				// rows below.
				XsdConverter.Set_TKwota2Nieujemna(P_79, "79", value => pozycje.P_79 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_80, "80", value => pozycje.P_80 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				// The KwotaC setters, such as the one for 81, take no supplement argument. This is
				// a different amount type from the TKwota2 fields around it, so swapping the
				// setter changes the XML type written.
				XsdConverter.Set_TKwotaCNieujemna(P_81, "81", value => pozycje.P_81 = value, XsdConverter.Occurance.Obligatory, null);
				// Fields 82 and 83 are the row's trailing optional amounts. Filling or clearing
				// them changes nothing about what the other cells require.
				XsdConverter.Set_TKwota2Nieujemna(P_82, "82", value => pozycje.P_82 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_83, "83", value => pozycje.P_83 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// In this three-field row, all of 84, 85 and 86 are obligatory. A single value in any
			// of them, for example P_85 = 20, leads to missing-value reports for the other two.
			if (P_84.hasValue || P_85.hasValue || P_86.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_84, "84", value => pozycje.P_84 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_85, "85", value => pozycje.P_85 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				// Field 86 is the only KwotaC amount of its row and closes it, as 81 closes the
				// row above.
				XsdConverter.Set_TKwotaCNieujemna(P_86, "86", value => pozycje.P_86 = value, XsdConverter.Occurance.Obligatory, null);
			}
			// This six-field row follows the 77–83 pattern with one fewer trailing optional: 87,
			// 89 and 91 are obligatory, and 88, 90 and 92 are optional. Trace: P_92 = 5 alone
			// opens the row and leads to three missing-value reports.
			if (P_87.hasValue || P_88.hasValue || P_89.hasValue || P_90.hasValue || P_91.hasValue || P_92.hasValue)
			{
				// Trace: P_87 = 100, P_89 = 20 and P_91 = 80 satisfy every obligatory cell of this
				// row, so the optional 88, 90 and 92 can stay empty without any report.
				XsdConverter.Set_TKwota2Nieujemna(P_87, "87", value => pozycje.P_87 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_88, "88", value => pozycje.P_88 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_89, "89", value => pozycje.P_89 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_90, "90", value => pozycje.P_90 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				// Field 91 goes through Set_TKwotaCNieujemna, so it is converted into a different
				// amount type than the TKwota2 cells around it, although it sits in the same row.
				XsdConverter.Set_TKwotaCNieujemna(P_91, "91", value => pozycje.P_91 = value, XsdConverter.Occurance.Obligatory, null);
				XsdConverter.Set_TKwota2Nieujemna(P_92, "92", value => pozycje.P_92 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// In this five-field row, the KwotaC amount 97 is last and there is no trailing
			// optional cell, so once the row opens, 93, 95 and 97 must all be present.
			if (P_93.hasValue || P_94.hasValue || P_95.hasValue || P_96.hasValue || P_97.hasValue)
			{
				// Field 93 is obligatory. With the row opened by 94 or 96 alone, 93, 95 and 97 are
				// all reported missing.
				XsdConverter.Set_TKwota2Nieujemna(P_93, "93", value => pozycje.P_93 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_94, "94", value => pozycje.P_94 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_95, "95", value => pozycje.P_95 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_96, "96", value => pozycje.P_96 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_97, "97", value => pozycje.P_97 = value, XsdConverter.Occurance.Obligatory, null);
			}
			// This seven-field row has obligatory 98, 100 and 102 and optional 99, 101, 103 and
			// 104. The row 105–111 repeats the same layout under its own guard.
			if (P_98.hasValue || P_99.hasValue || P_100.hasValue || P_101.hasValue || P_102.hasValue || P_103.hasValue || P_104.hasValue)
			{
				// Field 98 starts the row. P_104 = 3 alone is enough to require 98, 100 and 102.
				XsdConverter.Set_TKwota2Nieujemna(P_98, "98", value => pozycje.P_98 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_99, "99", value => pozycje.P_99 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_100, "100", value => pozycje.P_100 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_101, "101", value => pozycje.P_101 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				// The KwotaC field 102 is obligatory like 81 and 91. Its setter takes no Suplement
				// argument, so moving it to Set_TKwota2Nieujemna would need one and would change
				// the type written.
				XsdConverter.Set_TKwotaCNieujemna(P_102, "102", value => pozycje.P_102 = value, XsdConverter.Occurance.Obligatory, null);
				XsdConverter.Set_TKwota2Nieujemna(P_103, "103", value => pozycje.P_103 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_104, "104", value => pozycje.P_104 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// Rows 98–104 and 105–111 are guarded separately, so filling one never makes the
			// other's obligatory cells required.
			if (P_105.hasValue || P_106.hasValue || P_107.hasValue || P_108.hasValue || P_109.hasValue || P_110.hasValue || P_111.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_105, "105", value => pozycje.P_105 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_106, "106", value => pozycje.P_106 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_107, "107", value => pozycje.P_107 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_108, "108", value => pozycje.P_108 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_109, "109", value => pozycje.P_109 = value, XsdConverter.Occurance.Obligatory, null);
				XsdConverter.Set_TKwota2Nieujemna(P_110, "110", value => pozycje.P_110 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_111, "111", value => pozycje.P_111 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// Rows 112–115, 116–119 and 120–123 have four fields and no KwotaC amount: the first
			// and third are obligatory, and the second and fourth are optional. Trace: P_115 = 12
			// alone opens this row and reports 112 and 114 missing.
			if (P_112.hasValue || P_113.hasValue || P_114.hasValue || P_115.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_112, "112", value => pozycje.P_112 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_113, "113", value => pozycje.P_113 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_114, "114", value => pozycje.P_114 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_115, "115", value => pozycje.P_115 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// The row 116–119 has the same shape as 112–115 and its own guard, so only its own
			// fields open it.
			if (P_116.hasValue || P_117.hasValue || P_118.hasValue || P_119.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_116, "116", value => pozycje.P_116 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_117, "117", value => pozycje.P_117 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_118, "118", value => pozycje.P_118 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_119, "119", value => pozycje.P_119 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// This is the last of the three four-field rows, with 120 and 122 as its obligatory
			// cells.
			if (P_120.hasValue || P_121.hasValue || P_122.hasValue || P_123.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_120, "120", value => pozycje.P_120 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_121, "121", value => pozycje.P_121 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_122, "122", value => pozycje.P_122 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_123, "123", value => pozycje.P_123 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// This eleven-field row is the longest of the income rows. Fields 124, 126 and 128 are
			// obligatory, 125 and 127 are optional, and 129 to 134 are six trailing optional
			// amounts. Trace: P_134 = 1 alone opens the row and leads to three missing-value
			// reports.
			if (P_124.hasValue || P_125.hasValue || P_126.hasValue || P_127.hasValue || P_128.hasValue || P_129.hasValue || P_130.hasValue || P_131.hasValue || P_132.hasValue || P_133.hasValue || P_134.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_124, "124", value => pozycje.P_124 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_125, "125", value => pozycje.P_125 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_126, "126", value => pozycje.P_126 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_127, "127", value => pozycje.P_127 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				// Field 128 is the KwotaC amount of the row and its last obligatory cell;
				// everything after it in this row is optional.
				XsdConverter.Set_TKwotaCNieujemna(P_128, "128", value => pozycje.P_128 = value, XsdConverter.Occurance.Obligatory, null);
				XsdConverter.Set_TKwota2Nieujemna(P_129, "129", value => pozycje.P_129 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_130, "130", value => pozycje.P_130 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_131, "131", value => pozycje.P_131 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_132, "132", value => pozycje.P_132 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_133, "133", value => pozycje.P_133 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_134, "134", value => pozycje.P_134 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// In this four-field row, 136 is the only optional cell. Fields 135, 137 and the
			// KwotaC field 138 are required once any of the four is filled.
			if (P_135.hasValue || P_136.hasValue || P_137.hasValue || P_138.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_135, "135", value => pozycje.P_135 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_136, "136", value => pozycje.P_136 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_137, "137", value => pozycje.P_137 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_138, "138", value => pozycje.P_138 = value, XsdConverter.Occurance.Obligatory, null);
			}
			// This is another seven-field row, with obligatory 139, 141 and 143 and four optional
			// amounts: 140, 142, 144 and 145.
			if (P_139.hasValue || P_140.hasValue || P_141.hasValue || P_142.hasValue || P_143.hasValue || P_144.hasValue || P_145.hasValue)
			{
				// Trace: P_145 = 6 alone reports 139, 141 and 143 missing and writes 145.
				XsdConverter.Set_TKwota2Nieujemna(P_139, "139", value => pozycje.P_139 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_140, "140", value => pozycje.P_140 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_141, "141", value => pozycje.P_141 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_142, "142", value => pozycje.P_142 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_143, "143", value => pozycje.P_143 = value, XsdConverter.Occurance.Obligatory, null);
				XsdConverter.Set_TKwota2Nieujemna(P_144, "144", value => pozycje.P_144 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_145, "145", value => pozycje.P_145 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// Like 84–86, this three-field row makes every member obligatory, with 148 as its
			// KwotaC amount.
			if (P_146.hasValue || P_147.hasValue || P_148.hasValue)
			{
				// Fields 146 and 147 are both obligatory TKwota2 amounts, unlike the four-field
				// rows, where the second cell is optional.
				XsdConverter.Set_TKwota2Nieujemna(P_146, "146", value => pozycje.P_146 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_147, "147", value => pozycje.P_147 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_148, "148", value => pozycje.P_148 = value, XsdConverter.Occurance.Obligatory, null);
			}
			// This is a six-field row of the 87–92 shape: obligatory 149, 151 and 153, and
			// optional 150, 152 and 154.
			if (P_149.hasValue || P_150.hasValue || P_151.hasValue || P_152.hasValue || P_153.hasValue || P_154.hasValue)
			{
				// Field 149 is obligatory, and the optional 150 and 152 sit between the obligatory
				// 151 and the KwotaC 153.
				XsdConverter.Set_TKwota2Nieujemna(P_149, "149", value => pozycje.P_149 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_150, "150", value => pozycje.P_150 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_151, "151", value => pozycje.P_151 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_152, "152", value => pozycje.P_152 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_153, "153", value => pozycje.P_153 = value, XsdConverter.Occurance.Obligatory, null);
				XsdConverter.Set_TKwota2Nieujemna(P_154, "154", value => pozycje.P_154 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// This is a five-field row of the 93–97 shape, ending on the obligatory KwotaC field
			// 159.
			if (P_155.hasValue || P_156.hasValue || P_157.hasValue || P_158.hasValue || P_159.hasValue)
			{
				// Trace: P_158 = 2 opens the row and reports 155, 157 and 159 missing, while 156
				// and 158 are optional.
				XsdConverter.Set_TKwota2Nieujemna(P_155, "155", value => pozycje.P_155 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_156, "156", value => pozycje.P_156 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_157, "157", value => pozycje.P_157 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_158, "158", value => pozycje.P_158 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_159, "159", value => pozycje.P_159 = value, XsdConverter.Occurance.Obligatory, null);
			}
			// Rows 160–166 and 167–173 repeat the seven-field layout of 98–104, each under its own
			// guard.
			if (P_160.hasValue || P_161.hasValue || P_162.hasValue || P_163.hasValue || P_164.hasValue || P_165.hasValue || P_166.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_160, "160", value => pozycje.P_160 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_161, "161", value => pozycje.P_161 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_162, "162", value => pozycje.P_162 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_163, "163", value => pozycje.P_163 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				// As in the other seven-field rows, the KwotaC amount sits in the fifth position
				// and is obligatory.
				XsdConverter.Set_TKwotaCNieujemna(P_164, "164", value => pozycje.P_164 = value, XsdConverter.Occurance.Obligatory, null);
				XsdConverter.Set_TKwota2Nieujemna(P_165, "165", value => pozycje.P_165 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_166, "166", value => pozycje.P_166 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// The row 167–173 is independent of 160–166. P_170 = 8 alone opens only this row and
			// reports 167, 169 and 171 missing.
			if (P_167.hasValue || P_168.hasValue || P_169.hasValue || P_170.hasValue || P_171.hasValue || P_172.hasValue || P_173.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_167, "167", value => pozycje.P_167 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_168, "168", value => pozycje.P_168 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_169, "169", value => pozycje.P_169 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_170, "170", value => pozycje.P_170 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_171, "171", value => pozycje.P_171 = value, XsdConverter.Occurance.Obligatory, null);
				XsdConverter.Set_TKwota2Nieujemna(P_172, "172", value => pozycje.P_172 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_173, "173", value => pozycje.P_173 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// Three consecutive four-field rows, 174–177, 178–181 and 182–185, use the 112–115
			// layout, with the first and third cells obligatory.
			if (P_174.hasValue || P_175.hasValue || P_176.hasValue || P_177.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_174, "174", value => pozycje.P_174 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_175, "175", value => pozycje.P_175 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_176, "176", value => pozycje.P_176 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_177, "177", value => pozycje.P_177 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// This is the second of the three four-field rows and has no link to the rows before
			// or after it.
			if (P_178.hasValue || P_179.hasValue || P_180.hasValue || P_181.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_178, "178", value => pozycje.P_178 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_179, "179", value => pozycje.P_179 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_180, "180", value => pozycje.P_180 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_181, "181", value => pozycje.P_181 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// This is the third of these four-field rows, with 182 and 184 obligatory.
			if (P_182.hasValue || P_183.hasValue || P_184.hasValue || P_185.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_182, "182", value => pozycje.P_182 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_183, "183", value => pozycje.P_183 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_184, "184", value => pozycje.P_184 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_185, "185", value => pozycje.P_185 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// This row repeats the eleven-field layout of 124–134, with obligatory 186, 188 and
			// 190 and six trailing optional amounts from 191 to 196.
			if (P_186.hasValue || P_187.hasValue || P_188.hasValue || P_189.hasValue || P_190.hasValue || P_191.hasValue || P_192.hasValue || P_193.hasValue || P_194.hasValue || P_195.hasValue || P_196.hasValue)
			{
				// Fields 186 and 188 and the KwotaC field 190 are obligatory, and the guard lists
				// all eleven fields from 186 to 196.
				XsdConverter.Set_TKwota2Nieujemna(P_186, "186", value => pozycje.P_186 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_187, "187", value => pozycje.P_187 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_188, "188", value => pozycje.P_188 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_189, "189", value => pozycje.P_189 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_190, "190", value => pozycje.P_190 = value, XsdConverter.Occurance.Obligatory, null);
				XsdConverter.Set_TKwota2Nieujemna(P_191, "191", value => pozycje.P_191 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_192, "192", value => pozycje.P_192 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_193, "193", value => pozycje.P_193 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_194, "194", value => pozycje.P_194 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_195, "195", value => pozycje.P_195 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_196, "196", value => pozycje.P_196 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// This row repeats the four-field layout of 135–138: only 198 is optional, and 200 is
			// the obligatory KwotaC amount.
			if (P_197.hasValue || P_198.hasValue || P_199.hasValue || P_200.hasValue)
			{
				// Trace: P_198 = 9 alone reports 197, 199 and 200 missing.
				XsdConverter.Set_TKwota2Nieujemna(P_197, "197", value => pozycje.P_197 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_198, "198", value => pozycje.P_198 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_199, "199", value => pozycje.P_199 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwotaCNieujemna(P_200, "200", value => pozycje.P_200 = value, XsdConverter.Occurance.Obligatory, null);
			}
			// The fields are paired by stride rather than adjacency: 201 goes with 203, and 202
			// with 204. Both members of a pair are obligatory once either is present.
			if (P_201.hasValue || P_203.hasValue)
			{
				// Trace: P_203 = 70 with P_201 empty opens this pair and reports 201 missing.
				// Fields 202 and 204 are not touched, because their pair has its own guard.
				XsdConverter.Set_TKwota2Nieujemna(P_201, "201", value => pozycje.P_201 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				// Both 201 and 203 pass Obligatory, so the pair is all-or-nothing: once it is
				// open, each half is reported if empty.
				XsdConverter.Set_TKwota2Nieujemna(P_203, "203", value => pozycje.P_203 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			if (P_202.hasValue || P_204.hasValue)
			{
				// The 202/204 pair is independent of 201/203, so filling 202 alone requires 204
				// but puts no demand on 201 or 203.
				XsdConverter.Set_TKwota2Nieujemna(P_202, "202", value => pozycje.P_202 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_204, "204", value => pozycje.P_204 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// A text label of up to 240 characters and its amount are mandatory together. An empty
			// string counts as not filled, so a blank label with no amount skips the pair.
			if (!string.IsNullOrEmpty(P_205_1) || P_206.hasValue)
			{
				// Both calls pass a null callback, so a missing label or amount goes through the
				// converter's default handling. Trace: P_206 = 15 with no label opens the pair
				// through the amount, and the absent label then reaches Set_TZnakowy as
				// obligatory.
				XsdConverter.Set_TZnakowy(P_205_1, "205.1", value => pozycje.P_205_1 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
				// Field 206 uses Suplement None, so unlike the capped amounts in the 59–76 columns
				// it has no MaxInclusive limit.
				XsdConverter.Set_TKwota2Nieujemna(P_206, "206", value => pozycje.P_206 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// The second label and amount pair, 205.2 with 207, is guarded separately, so 205.1
			// and 205.2 can each be filled without the other.
			if (!string.IsNullOrEmpty(P_205_2) || P_207.hasValue)
			{
				XsdConverter.Set_TZnakowy(P_205_2, "205.2", value => pozycje.P_205_2 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
				XsdConverter.Set_TKwota2Nieujemna(P_207, "207", value => pozycje.P_207 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// Fields 208–237 are independent optional amounts with no grouping or cross-checks.
			XsdConverter.Set_TKwota2Nieujemna(P_208, "208", value => pozycje.P_208 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_209, "209", value => pozycje.P_209 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_210, "210", value => pozycje.P_210 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_211, "211", value => pozycje.P_211 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_212, "212", value => pozycje.P_212 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_213, "213", value => pozycje.P_213 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_214, "214", value => pozycje.P_214 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_215, "215", value => pozycje.P_215 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_216, "216", value => pozycje.P_216 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_217, "217", value => pozycje.P_217 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_218, "218", value => pozycje.P_218 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_219, "219", value => pozycje.P_219 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_220, "220", value => pozycje.P_220 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_221, "221", value => pozycje.P_221 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_222, "222", value => pozycje.P_222 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_223, "223", value => pozycje.P_223 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_224, "224", value => pozycje.P_224 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_225, "225", value => pozycje.P_225 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_226, "226", value => pozycje.P_226 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_227, "227", value => pozycje.P_227 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_228, "228", value => pozycje.P_228 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_229, "229", value => pozycje.P_229 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_230, "230", value => pozycje.P_230 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_231, "231", value => pozycje.P_231 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_232, "232", value => pozycje.P_232 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_233, "233", value => pozycje.P_233 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_234, "234", value => pozycje.P_234 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_235, "235", value => pozycje.P_235 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_236, "236", value => pozycje.P_236 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Field 237 ends the ungrouped run, and the next field, 238, starts the stride-2
			// groups.
			XsdConverter.Set_TKwota2Nieujemna(P_237, "237", value => pozycje.P_237 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Fields are grouped by stride 2: 238, 240, 242 and 244 form one group, and the odd
			// numbers 239–245 form the other. The lowest field of each group is obligatory.
			if (P_238.hasValue || P_240.hasValue || P_242.hasValue || P_244.hasValue)
			{
				// Trace: P_244 = 9 alone opens this group and reports 238 missing, while 240 and
				// 242 are handed over empty as optional.
				XsdConverter.Set_TKwota2Nieujemna(P_238, "238", value => pozycje.P_238 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_240, "240", value => pozycje.P_240 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_242, "242", value => pozycje.P_242 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_244, "244", value => pozycje.P_244 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// The odd group has its own guard, so 239 is required only when one of 239, 241, 243
			// or 245 is filled, and never because of the even group.
			if (P_239.hasValue || P_241.hasValue || P_243.hasValue || P_245.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_239, "239", value => pozycje.P_239 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_241, "241", value => pozycje.P_241 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_243, "243", value => pozycje.P_243 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_245, "245", value => pozycje.P_245 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// Fields 246 to 249 are unguarded optional amounts and are not tied to the stride-2
			// groups just above.
			XsdConverter.Set_TKwota2Nieujemna(P_246, "246", value => pozycje.P_246 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_247, "247", value => pozycje.P_247 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_248, "248", value => pozycje.P_248 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_249, "249", value => pozycje.P_249 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// These ten-field blocks, 250–259, 260–269 and 270–279, are written as a unit with
			// every field optional. The guard only avoids emitting empty elements.
			if (P_250.hasValue || P_251.hasValue || P_252.hasValue || P_253.hasValue || P_254.hasValue || P_255.hasValue || P_256.hasValue || P_257.hasValue || P_258.hasValue || P_259.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_250, "250", value => pozycje.P_250 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_251, "251", value => pozycje.P_251 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_252, "252", value => pozycje.P_252 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_253, "253", value => pozycje.P_253 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_254, "254", value => pozycje.P_254 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_255, "255", value => pozycje.P_255 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_256, "256", value => pozycje.P_256 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_257, "257", value => pozycje.P_257 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_258, "258", value => pozycje.P_258 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_259, "259", value => pozycje.P_259 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// This block has the same all-optional ten-field shape as 250–259 but its own guard.
			// P_265 = 3 alone writes this block only.
			if (P_260.hasValue || P_261.hasValue || P_262.hasValue || P_263.hasValue || P_264.hasValue || P_265.hasValue || P_266.hasValue || P_267.hasValue || P_268.hasValue || P_269.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_260, "260", value => pozycje.P_260 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_261, "261", value => pozycje.P_261 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_262, "262", value => pozycje.P_262 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_263, "263", value => pozycje.P_263 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_264, "264", value => pozycje.P_264 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_265, "265", value => pozycje.P_265 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_266, "266", value => pozycje.P_266 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_267, "267", value => pozycje.P_267 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_268, "268", value => pozycje.P_268 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_269, "269", value => pozycje.P_269 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// This is the last ten-field block; with 270–279 all empty, none of its setters runs.
			if (P_270.hasValue || P_271.hasValue || P_272.hasValue || P_273.hasValue || P_274.hasValue || P_275.hasValue || P_276.hasValue || P_277.hasValue || P_278.hasValue || P_279.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_270, "270", value => pozycje.P_270 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_271, "271", value => pozycje.P_271 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_272, "272", value => pozycje.P_272 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_273, "273", value => pozycje.P_273 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_274, "274", value => pozycje.P_274 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_275, "275", value => pozycje.P_275 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_276, "276", value => pozycje.P_276 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_277, "277", value => pozycje.P_277 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_278, "278", value => pozycje.P_278 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_279, "279", value => pozycje.P_279 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// The pairs 280/281, 282/283 and 284/285 are optional on both sides, so each guard
			// adds no requirement and only keeps an empty pair from reaching the setters.
			if (P_280.hasValue || P_281.hasValue)
			{
				// Trace: P_281 = 4 alone writes 281 and passes an empty 280 as optional, so no
				// report follows.
				XsdConverter.Set_TKwota2Nieujemna(P_280, "280", value => pozycje.P_280 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_281, "281", value => pozycje.P_281 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			if (P_282.hasValue || P_283.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_282, "282", value => pozycje.P_282 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_283, "283", value => pozycje.P_283 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			if (P_284.hasValue || P_285.hasValue)
			{
				XsdConverter.Set_TKwota2Nieujemna(P_284, "284", value => pozycje.P_284 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_285, "285", value => pozycje.P_285 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// The six-field group 286–291 follows the same all-optional rule as the pairs above
			// it.
			if (P_286.hasValue || P_287.hasValue || P_288.hasValue || P_289.hasValue || P_290.hasValue || P_291.hasValue)
			{
				// Trace: P_290 = 12 opens the group and writes 290 alone, since every cell is
				// optional.
				XsdConverter.Set_TKwota2Nieujemna(P_286, "286", value => pozycje.P_286 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_287, "287", value => pozycje.P_287 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_288, "288", value => pozycje.P_288 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_289, "289", value => pozycje.P_289 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_290, "290", value => pozycje.P_290 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_291, "291", value => pozycje.P_291 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// Fields 292, 295, 296, 301, 304 and 306 are obligatory regardless of the rest of the
			// form. Each passes its own MissingValue error, so a blank form raises one error per
			// field.
			XsdConverter.Set_TKwota2Nieujemna(P_292, "292", value => pozycje.P_292 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_292, 292), XsdConverter.TKwota2NieujemnaSuplement.None);
			// Fields 293 and 294 sit between the obligatory 292 and 295 but are optional and
			// unguarded.
			XsdConverter.Set_TKwota2Nieujemna(P_293, "293", value => pozycje.P_293 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_294, "294", value => pozycje.P_294 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Of the six fields that are always obligatory, 295 and 306 go through
			// Set_TKwotaCNieujemna and the other four through Set_TKwota2Nieujemna, so they are
			// written as different amount types.
			XsdConverter.Set_TKwotaCNieujemna(P_295, "295", value => pozycje.P_295 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_295, 295));
			XsdConverter.Set_TKwota2Nieujemna(P_296, "296", value => pozycje.P_296 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_296, 296), XsdConverter.TKwota2NieujemnaSuplement.None);
			// Field 297 is a text label and 298 is its amount, required as a pair, in the same way
			// as 205.x with 206 and 207.
			if (!string.IsNullOrEmpty(P_297) || P_298.hasValue)
			{
				// The pair 297/298 passes a null callback. A missing label or amount here is
				// therefore reported by the converter itself, unlike 292 and its neighbours, which
				// hand their own MissingValue codes to Raise.
				XsdConverter.Set_TZnakowy(P_297, "297", value => pozycje.P_297 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
				// Field 298 uses Suplement None, so it has no upper cap, unlike 71 and the other
				// MaxInclusive_85528 amounts.
				XsdConverter.Set_TKwota2Nieujemna(P_298, "298", value => pozycje.P_298 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// Fields 299 and 300 are optional and unguarded and do not depend on the 297/298 pair
			// above them.
			XsdConverter.Set_TKwota2Nieujemna(P_299, "299", value => pozycje.P_299 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_300, "300", value => pozycje.P_300 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Field 301 is obligatory with its own MissingValue_301 callback. The optional 302 and
			// 303 after it are converted whether or not 301 is filled.
			XsdConverter.Set_TKwota2Nieujemna(P_301, "301", value => pozycje.P_301 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_301, 301), XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_302, "302", value => pozycje.P_302 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_303, "303", value => pozycje.P_303 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_304, "304", value => pozycje.P_304 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_304, 304), XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_305, "305", value => pozycje.P_305 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Field 306 is the last of the unconditionally obligatory fields, and 307 after it is
			// optional.
			XsdConverter.Set_TKwotaCNieujemna(P_306, "306", value => pozycje.P_306 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_306, 306));
			XsdConverter.Set_TKwota2Nieujemna(P_307, "307", value => pozycje.P_307 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Fields 308 and 309 are alternatives: when both are filled, the conflict is raised
			// and only 308 goes into the XML, while 309 is dropped. When 308 is empty, the else
			// branch makes 309 obligatory, so leaving both empty raises MissingValue_309 and never
			// MissingValue_308.
			if (P_308.hasValue)
			{
				// This check runs only when 308 holds a value. Raise is called before the 308
				// setter, and in this branch 309 is passed to no setter at all.
				if (P_309.hasValue)
					Raise(Error.Sequence_308_With_309, 308, 309);

				// Trace: P_308 = 120 and P_309 = 80 raise Sequence_308_With_309, then convert 120
				// into 308; the 80 in 309 is never converted.
				XsdConverter.Set_TKwota2Nieujemna(P_308, "308", value => pozycje.P_308 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_308, 308), XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			else
				XsdConverter.Set_TKwota2Nieujemna(P_309, "309", value => pozycje.P_309 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_309, 309), XsdConverter.TKwota2NieujemnaSuplement.None);
			// The 310–333 fields form a grid whose columns step by 6. Each guard ties together one
			// row across four columns, for example 310, 316, 322 and 328, so a single value in any
			// column emits the entire row as optional cells.
			if (P_310.hasValue || P_316.hasValue || P_322.hasValue || P_328.hasValue)
			{
				// This is row one of the grid: 310, 316, 322 and 328. Every call uses the KwotaC
				// setter with Optional and a null callback, so the guard is the only thing tying
				// the cells together.
				XsdConverter.Set_TKwotaCNieujemna(P_310, "310", value => pozycje.P_310 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_316, "316", value => pozycje.P_316 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_322, "322", value => pozycje.P_322 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_328, "328", value => pozycje.P_328 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row two holds 311, 317, 323 and 329. Trace: P_323 = 4 alone opens this row and
			// writes 323, while the other three cells are handed over empty.
			if (P_311.hasValue || P_317.hasValue || P_323.hasValue || P_329.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_311, "311", value => pozycje.P_311 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_317, "317", value => pozycje.P_317 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_323, "323", value => pozycje.P_323 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_329, "329", value => pozycje.P_329 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row three takes k = 2 in 310+k, 316+k, 322+k and 328+k, giving 312, 318, 324 and
			// 330.
			if (P_312.hasValue || P_318.hasValue || P_324.hasValue || P_330.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_312, "312", value => pozycje.P_312 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_318, "318", value => pozycje.P_318 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_324, "324", value => pozycje.P_324 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_330, "330", value => pozycje.P_330 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row four, k = 3, holds 313, 319, 325 and 331.
			if (P_313.hasValue || P_319.hasValue || P_325.hasValue || P_331.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_313, "313", value => pozycje.P_313 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_319, "319", value => pozycje.P_319 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_325, "325", value => pozycje.P_325 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_331, "331", value => pozycje.P_331 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row five, k = 4, holds 314, 320, 326 and 332.
			if (P_314.hasValue || P_320.hasValue || P_326.hasValue || P_332.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_314, "314", value => pozycje.P_314 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_320, "320", value => pozycje.P_320 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_326, "326", value => pozycje.P_326 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_332, "332", value => pozycje.P_332 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row six, k = 5, is the last of this grid, with 315, 321, 327 and 333. Six rows of
			// four cells cover the 24 fields from 310 to 333.
			if (P_315.hasValue || P_321.hasValue || P_327.hasValue || P_333.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_315, "315", value => pozycje.P_315 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_321, "321", value => pozycje.P_321 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_327, "327", value => pozycje.P_327 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_333, "333", value => pozycje.P_333 = value, XsdConverter.Occurance.Optional, null);
			}
			// From 334 to 361 the column stride becomes 7, so each row is 334+k, 341+k, 348+k and
			// 355+k. Mixing up the strides would attach cells to the wrong row.
			if (P_334.hasValue || P_341.hasValue || P_348.hasValue || P_355.hasValue)
			{
				// Row k = 0 of the stride-7 grid holds 334, 341, 348 and 355, all optional.
				XsdConverter.Set_TKwotaCNieujemna(P_334, "334", value => pozycje.P_334 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_341, "341", value => pozycje.P_341 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_348, "348", value => pozycje.P_348 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_355, "355", value => pozycje.P_355 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 1 holds 335, 342, 349 and 356. Trace: P_356 = 11 alone opens this row only.
			if (P_335.hasValue || P_342.hasValue || P_349.hasValue || P_356.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_335, "335", value => pozycje.P_335 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_342, "342", value => pozycje.P_342 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_349, "349", value => pozycje.P_349 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_356, "356", value => pozycje.P_356 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 2 holds 336, 343, 350 and 357.
			if (P_336.hasValue || P_343.hasValue || P_350.hasValue || P_357.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_336, "336", value => pozycje.P_336 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_343, "343", value => pozycje.P_343 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_350, "350", value => pozycje.P_350 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_357, "357", value => pozycje.P_357 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 3 holds 337, 344, 351 and 358.
			if (P_337.hasValue || P_344.hasValue || P_351.hasValue || P_358.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_337, "337", value => pozycje.P_337 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_344, "344", value => pozycje.P_344 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_351, "351", value => pozycje.P_351 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_358, "358", value => pozycje.P_358 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 4 holds 338, 345, 352 and 359.
			if (P_338.hasValue || P_345.hasValue || P_352.hasValue || P_359.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_338, "338", value => pozycje.P_338 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_345, "345", value => pozycje.P_345 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_352, "352", value => pozycje.P_352 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_359, "359", value => pozycje.P_359 = value, XsdConverter.Occurance.Optional, null);
			}
			// This row is the only one in the 334–361 grid whose first cell, 339, is obligatory. A
			// value in 346, 353 or 360 therefore requires 339.
			if (P_339.hasValue || P_346.hasValue || P_353.hasValue || P_360.hasValue)
			{
				// Trace: P_353 = 6 with 339 empty opens the row and sends the empty 339 to the
				// KwotaC setter as obligatory with a null callback, so the converter reports the
				// missing first cell.
				XsdConverter.Set_TKwotaCNieujemna(P_339, "339", value => pozycje.P_339 = value, XsdConverter.Occurance.Obligatory, null);
				// Fields 346, 353 and 360 stay optional in this row; only 339 changes what the row
				// requires.
				XsdConverter.Set_TKwotaCNieujemna(P_346, "346", value => pozycje.P_346 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_353, "353", value => pozycje.P_353 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_360, "360", value => pozycje.P_360 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 6 closes the grid with 340, 347, 354 and 361, all optional again. Seven rows
			// of four cells cover the 28 fields from 334 to 361.
			if (P_340.hasValue || P_347.hasValue || P_354.hasValue || P_361.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_340, "340", value => pozycje.P_340 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_347, "347", value => pozycje.P_347 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_354, "354", value => pozycje.P_354 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_361, "361", value => pozycje.P_361 = value, XsdConverter.Occurance.Optional, null);
			}
			// The 362–385 grid uses a stride of 6 again.
			if (P_362.hasValue || P_368.hasValue || P_374.hasValue || P_380.hasValue)
			{
				// Row k = 0 holds 362, 368, 374 and 380. As in the 310 grid, every cell is
				// optional, and no row here has an obligatory first cell like 339.
				XsdConverter.Set_TKwotaCNieujemna(P_362, "362", value => pozycje.P_362 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_368, "368", value => pozycje.P_368 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_374, "374", value => pozycje.P_374 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_380, "380", value => pozycje.P_380 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 1 holds 363, 369, 375 and 381.
			if (P_363.hasValue || P_369.hasValue || P_375.hasValue || P_381.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_363, "363", value => pozycje.P_363 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_369, "369", value => pozycje.P_369 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_375, "375", value => pozycje.P_375 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_381, "381", value => pozycje.P_381 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 2 holds 364, 370, 376 and 382.
			if (P_364.hasValue || P_370.hasValue || P_376.hasValue || P_382.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_364, "364", value => pozycje.P_364 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_370, "370", value => pozycje.P_370 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_376, "376", value => pozycje.P_376 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_382, "382", value => pozycje.P_382 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 3 holds 365, 371, 377 and 383.
			if (P_365.hasValue || P_371.hasValue || P_377.hasValue || P_383.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_365, "365", value => pozycje.P_365 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_371, "371", value => pozycje.P_371 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_377, "377", value => pozycje.P_377 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_383, "383", value => pozycje.P_383 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 4 holds 366, 372, 378 and 384.
			if (P_366.hasValue || P_372.hasValue || P_378.hasValue || P_384.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_366, "366", value => pozycje.P_366 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_372, "372", value => pozycje.P_372 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_378, "378", value => pozycje.P_378 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_384, "384", value => pozycje.P_384 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 5 is the last, with 367, 373, 379 and 385. Six rows of four cells give the
			// 24 fields from 362 to 385.
			if (P_367.hasValue || P_373.hasValue || P_379.hasValue || P_385.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_367, "367", value => pozycje.P_367 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_373, "373", value => pozycje.P_373 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_379, "379", value => pozycje.P_379 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_385, "385", value => pozycje.P_385 = value, XsdConverter.Occurance.Optional, null);
			}
			// The 386–413 grid uses a stride of 7.
			if (P_386.hasValue || P_393.hasValue || P_400.hasValue || P_407.hasValue)
			{
				// Row k = 0 holds 386, 393, 400 and 407. Seven rows of four cells cover the 28
				// fields from 386 to 413.
				XsdConverter.Set_TKwotaCNieujemna(P_386, "386", value => pozycje.P_386 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_393, "393", value => pozycje.P_393 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_400, "400", value => pozycje.P_400 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_407, "407", value => pozycje.P_407 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 1 holds 387, 394, 401 and 408.
			if (P_387.hasValue || P_394.hasValue || P_401.hasValue || P_408.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_387, "387", value => pozycje.P_387 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_394, "394", value => pozycje.P_394 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_401, "401", value => pozycje.P_401 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_408, "408", value => pozycje.P_408 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 2 holds 388, 395, 402 and 409.
			if (P_388.hasValue || P_395.hasValue || P_402.hasValue || P_409.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_388, "388", value => pozycje.P_388 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_395, "395", value => pozycje.P_395 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_402, "402", value => pozycje.P_402 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_409, "409", value => pozycje.P_409 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 3 holds 389, 396, 403 and 410.
			if (P_389.hasValue || P_396.hasValue || P_403.hasValue || P_410.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_389, "389", value => pozycje.P_389 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_396, "396", value => pozycje.P_396 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_403, "403", value => pozycje.P_403 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_410, "410", value => pozycje.P_410 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 4 holds 390, 397, 404 and 411.
			if (P_390.hasValue || P_397.hasValue || P_404.hasValue || P_411.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_390, "390", value => pozycje.P_390 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_397, "397", value => pozycje.P_397 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_404, "404", value => pozycje.P_404 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_411, "411", value => pozycje.P_411 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 5 holds 391, 398, 405 and 412.
			if (P_391.hasValue || P_398.hasValue || P_405.hasValue || P_412.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_391, "391", value => pozycje.P_391 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_398, "398", value => pozycje.P_398 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_405, "405", value => pozycje.P_405 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_412, "412", value => pozycje.P_412 = value, XsdConverter.Occurance.Optional, null);
			}
			// Row k = 6 closes the grid with 392, 399, 406 and 413, all optional.
			if (P_392.hasValue || P_399.hasValue || P_406.hasValue || P_413.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_392, "392", value => pozycje.P_392 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_399, "399", value => pozycje.P_399 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_406, "406", value => pozycje.P_406 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_413, "413", value => pozycje.P_413 = value, XsdConverter.Occurance.Optional, null);
			}
			// In this group the last field, 418, is the obligatory one, not the first.
			if (P_414.hasValue || P_415.hasValue || P_416.hasValue || P_417.hasValue || P_418.hasValue)
			{
				// Trace: P_414 = 2 alone opens the group. Field 414 is written and 418 is reported
				// missing, while 415, 416 and 417 are handed over empty as optional.
				XsdConverter.Set_TKwota2Nieujemna(P_414, "414", value => pozycje.P_414 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_415, "415", value => pozycje.P_415 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_416, "416", value => pozycje.P_416 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_417, "417", value => pozycje.P_417 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
				XsdConverter.Set_TKwota2Nieujemna(P_418, "418", value => pozycje.P_418 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			// Fields 419 and 420 are unguarded KwotaC amounts, followed by the TKwota2 run 421–428
			// and the KwotaC run 429–432. The setter chosen for each field decides the type
			// written, so moving a field between runs changes its type.
			XsdConverter.Set_TKwotaCNieujemna(P_419, "419", value => pozycje.P_419 = value, XsdConverter.Occurance.Optional, null);
			XsdConverter.Set_TKwotaCNieujemna(P_420, "420", value => pozycje.P_420 = value, XsdConverter.Occurance.Optional, null);
			XsdConverter.Set_TKwota2Nieujemna(P_421, "421", value => pozycje.P_421 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Fields 421 to 428 use Suplement None, so none of them carries a cap.
			XsdConverter.Set_TKwota2Nieujemna(P_422, "422", value => pozycje.P_422 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_423, "423", value => pozycje.P_423 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_424, "424", value => pozycje.P_424 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_425, "425", value => pozycje.P_425 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_426, "426", value => pozycje.P_426 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_427, "427", value => pozycje.P_427 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_428, "428", value => pozycje.P_428 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Fields 429 to 432 return to the KwotaC setter, which takes no Suplement argument.
			XsdConverter.Set_TKwotaCNieujemna(P_429, "429", value => pozycje.P_429 = value, XsdConverter.Occurance.Optional, null);
			XsdConverter.Set_TKwotaCNieujemna(P_430, "430", value => pozycje.P_430 = value, XsdConverter.Occurance.Optional, null);
			XsdConverter.Set_TKwotaCNieujemna(P_431, "431", value => pozycje.P_431 = value, XsdConverter.Occurance.Optional, null);
			XsdConverter.Set_TKwotaCNieujemna(P_432, "432", value => pozycje.P_432 = value, XsdConverter.Occurance.Optional, null);
			// Fields 433 and 435 follow the same either/or rule as 308 and 309. 433 wins when both
			// are present, and the conflict is still raised. With 433 empty, 435 becomes mandatory
			// and its own missing-value error fires.
			if (P_433.hasValue)
			{
				// The 435 conflict check runs only inside the 433 branch. Field 434 is not part of
				// the either/or even though its number lies between the two.
				if (P_435.hasValue)
					Raise(Error.Sequence_433_With_435, 433, 435);

				// Trace: P_433 = 500 and P_435 = 200 raise Sequence_433_With_435, convert 500 into
				// 433 and leave 435 unset.
				XsdConverter.Set_TKwota2Nieujemna(P_433, "433", value => pozycje.P_433 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_433, 433), XsdConverter.TKwota2NieujemnaSuplement.None);
			}
			else
				XsdConverter.Set_TKwota2Nieujemna(P_435, "435", value => pozycje.P_435 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_435, 435), XsdConverter.TKwota2NieujemnaSuplement.None);
			// Fields 434 and 436 are written after the either/or and without a guard, so their
			// output does not depend on whether 433 or 435 was chosen.
			XsdConverter.Set_TKwota2Nieujemna(P_434, "434", value => pozycje.P_434 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			XsdConverter.Set_TKwota2Nieujemna(P_436, "436", value => pozycje.P_436 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Each block of twelve, 437–448 through 497–508, is written as a whole once any cell
			// in it holds a value. All of its cells are optional.
			if (P_437.hasValue || P_438.hasValue || P_439.hasValue || P_440.hasValue || P_441.hasValue || P_442.hasValue || P_443.hasValue || P_444.hasValue || P_445.hasValue || P_446.hasValue || P_447.hasValue || P_448.hasValue)
			{
				// Each block has twelve KwotaC cells, and none of them is passed as Obligatory, so
				// an open block adds no requirement; only the values themselves can fail the
				// setter's checks.
				XsdConverter.Set_TKwotaCNieujemna(P_437, "437", value => pozycje.P_437 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_438, "438", value => pozycje.P_438 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_439, "439", value => pozycje.P_439 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_440, "440", value => pozycje.P_440 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_441, "441", value => pozycje.P_441 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_442, "442", value => pozycje.P_442 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_443, "443", value => pozycje.P_443 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_444, "444", value => pozycje.P_444 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_445, "445", value => pozycje.P_445 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_446, "446", value => pozycje.P_446 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_447, "447", value => pozycje.P_447 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_448, "448", value => pozycje.P_448 = value, XsdConverter.Occurance.Optional, null);
			}
			// This is the second block, 449–460. P_455 = 7 alone writes this block and leaves the
			// blocks on either side untouched.
			if (P_449.hasValue || P_450.hasValue || P_451.hasValue || P_452.hasValue || P_453.hasValue || P_454.hasValue || P_455.hasValue || P_456.hasValue || P_457.hasValue || P_458.hasValue || P_459.hasValue || P_460.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_449, "449", value => pozycje.P_449 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_450, "450", value => pozycje.P_450 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_451, "451", value => pozycje.P_451 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_452, "452", value => pozycje.P_452 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_453, "453", value => pozycje.P_453 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_454, "454", value => pozycje.P_454 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_455, "455", value => pozycje.P_455 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_456, "456", value => pozycje.P_456 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_457, "457", value => pozycje.P_457 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_458, "458", value => pozycje.P_458 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_459, "459", value => pozycje.P_459 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_460, "460", value => pozycje.P_460 = value, XsdConverter.Occurance.Optional, null);
			}
			// The third block, 461–472, is guarded only by its own twelve fields.
			if (P_461.hasValue || P_462.hasValue || P_463.hasValue || P_464.hasValue || P_465.hasValue || P_466.hasValue || P_467.hasValue || P_468.hasValue || P_469.hasValue || P_470.hasValue || P_471.hasValue || P_472.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_461, "461", value => pozycje.P_461 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_462, "462", value => pozycje.P_462 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_463, "463", value => pozycje.P_463 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_464, "464", value => pozycje.P_464 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_465, "465", value => pozycje.P_465 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_466, "466", value => pozycje.P_466 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_467, "467", value => pozycje.P_467 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_468, "468", value => pozycje.P_468 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_469, "469", value => pozycje.P_469 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_470, "470", value => pozycje.P_470 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_471, "471", value => pozycje.P_471 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_472, "472", value => pozycje.P_472 = value, XsdConverter.Occurance.Optional, null);
			}
			// The fourth block covers 473–484.
			if (P_473.hasValue || P_474.hasValue || P_475.hasValue || P_476.hasValue || P_477.hasValue || P_478.hasValue || P_479.hasValue || P_480.hasValue || P_481.hasValue || P_482.hasValue || P_483.hasValue || P_484.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_473, "473", value => pozycje.P_473 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_474, "474", value => pozycje.P_474 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_475, "475", value => pozycje.P_475 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_476, "476", value => pozycje.P_476 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_477, "477", value => pozycje.P_477 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_478, "478", value => pozycje.P_478 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_479, "479", value => pozycje.P_479 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_480, "480", value => pozycje.P_480 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_481, "481", value => pozycje.P_481 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_482, "482", value => pozycje.P_482 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_483, "483", value => pozycje.P_483 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_484, "484", value => pozycje.P_484 = value, XsdConverter.Occurance.Optional, null);
			}
			// The fifth block covers 485–496.
			if (P_485.hasValue || P_486.hasValue || P_487.hasValue || P_488.hasValue || P_489.hasValue || P_490.hasValue || P_491.hasValue || P_492.hasValue || P_493.hasValue || P_494.hasValue || P_495.hasValue || P_496.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_485, "485", value => pozycje.P_485 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_486, "486", value => pozycje.P_486 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_487, "487", value => pozycje.P_487 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_488, "488", value => pozycje.P_488 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_489, "489", value => pozycje.P_489 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_490, "490", value => pozycje.P_490 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_491, "491", value => pozycje.P_491 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_492, "492", value => pozycje.P_492 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_493, "493", value => pozycje.P_493 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_494, "494", value => pozycje.P_494 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_495, "495", value => pozycje.P_495 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_496, "496", value => pozycje.P_496 = value, XsdConverter.Occurance.Optional, null);
			}
			// The sixth and last block covers 497–508. Six blocks of twelve cover the 72 fields
			// from 437 to 508.
			if (P_497.hasValue || P_498.hasValue || P_499.hasValue || P_500.hasValue || P_501.hasValue || P_502.hasValue || P_503.hasValue || P_504.hasValue || P_505.hasValue || P_506.hasValue || P_507.hasValue || P_508.hasValue)
			{
				XsdConverter.Set_TKwotaCNieujemna(P_497, "497", value => pozycje.P_497 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_498, "498", value => pozycje.P_498 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_499, "499", value => pozycje.P_499 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_500, "500", value => pozycje.P_500 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_501, "501", value => pozycje.P_501 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_502, "502", value => pozycje.P_502 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_503, "503", value => pozycje.P_503 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_504, "504", value => pozycje.P_504 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_505, "505", value => pozycje.P_505 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_506, "506", value => pozycje.P_506 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_507, "507", value => pozycje.P_507 = value, XsdConverter.Occurance.Optional, null);
				XsdConverter.Set_TKwotaCNieujemna(P_508, "508", value => pozycje.P_508 = value, XsdConverter.Occurance.Optional, null);
			}
			// Field 509 is an unguarded optional amount that sits outside the block structure.
			XsdConverter.Set_TKwota2Nieujemna(P_509, "509", value => pozycje.P_509 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
			// Once any of 510–513 is filled, 511 becomes obligatory. The amount 511 allows only
			// one fractional digit, per FractionDigits_1, unlike the two-digit amounts elsewhere.
			// The tick box 513 alone is enough to open this block.
			if (!string.IsNullOrEmpty(P_510) || P_511.hasValue || !string.IsNullOrEmpty(P_512) || P_513)
			{
				// Field 510 is validated as a KRS number by its dedicated setter, which takes no
				// occurrence argument.
				XsdConverter.Set_TNrKRS(P_510, "510", value => pozycje.P_510 = value);
				// Trace: a ticked P_513 alone opens the block, and 511 is then reported missing
				// because it is obligatory, even though no amount was entered.
				XsdConverter.Set_TKwota2Nieujemna(P_511, "511", value => pozycje.P_511 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.FractionDigits_1);
				// Field 512 is optional text capped at MaxLength_240. An empty 512 cannot open the
				// block, because the guard tests it with string.IsNullOrEmpty.
				XsdConverter.Set_TZnakowy(P_512, "512", value => pozycje.P_512 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);
				// Field 513 is written with Optional, so inside the block an unticked 513 adds no
				// requirement.
				XsdConverterV12.Set_TWybor1(P_513, "513", value => pozycje.P_513 = value, XsdConverter.Occurance.Optional);
			}
			// Field 514 is limited to 16 characters, not the 240 used by the other text fields.
			XsdConverter.Set_TZnakowy(P_514, "514", value => pozycje.P_514 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_16);
			// Field 515 goes through Set_TAdresEmail with Optional and a null callback, so any
			// format check on it happens inside that setter.
			XsdConverter.Set_TAdresEmail(P_515, "515", value => pozycje.P_515 = value, XsdConverter.Occurance.Optional, null);
			// Any answer in this set makes 516 obligatory. Fields 518, 520 and 524 are interleaved
			// numbers but sit outside the guard, so they are written independently.
			if (P_516.hasValue || P_517.hasValue || P_519.hasValue || P_521.hasValue || P_527.hasValue || P_528.hasValue || P_529.hasValue || P_530.hasValue || P_531.hasValue)
			{
				// Field 516 is converted with Set_TWybor1_2, a two-way choice, and is obligatory
				// only inside this guard. With all nine guarded fields empty, 516 is not converted
				// at all.
				XsdConverterV12.Set_TWybor1_2(P_516, "516", value => pozycje.P_516 = value, XsdConverter.Occurance.Obligatory);
				XsdConverterV12.Set_TWybor1_2(P_517, "517", value => pozycje.P_517 = value, XsdConverter.Occurance.Optional);
				// Fields 519 and 521, like 517, are optional choices, but each appears in the
				// guard, so filling any one of them makes 516 required.
				XsdConverterV12.Set_TWybor1_2(P_519, "519", value => pozycje.P_519 = value, XsdConverter.Occurance.Optional);
				XsdConverterV12.Set_TWybor1_2(P_521, "521", value => pozycje.P_521 = value, XsdConverter.Occurance.Optional);
				// Fields 527 to 530 are further optional choices, and each alone forces 516
				// through the guard.
				XsdConverterV12.Set_TWybor1_2(P_527, "527", value => pozycje.P_527 = value, XsdConverter.Occurance.Optional);
				XsdConverterV12.Set_TWybor1_2(P_528, "528", value => pozycje.P_528 = value, XsdConverter.Occurance.Optional);
				XsdConverterV12.Set_TWybor1_2(P_529, "529", value => pozycje.P_529 = value, XsdConverter.Occurance.Optional);
				XsdConverterV12.Set_TWybor1_2(P_530, "530", value => pozycje.P_530 = value, XsdConverter.Occurance.Optional);
				// Field 531 is a natural number with a minimum of 0, so zero is accepted.
				XsdConverter.Set_TNaturalny(P_531, "531", value => pozycje.P_531 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TNaturalnySuplement.MinInclusive_0);
			}
			// Fields 518 and 520 are optional choices converted after the guarded block. Because
			// they are left out of the guard, they never force 516.
			XsdConverterV12.Set_TWybor1_2(P_518, "518", value => pozycje.P_518 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1_2(P_520, "520", value => pozycje.P_520 = value, XsdConverter.Occurance.Optional);
			// Fields 522 and 523 exclude the whole 533–535 group. If any of 522 or 523 is filled,
			// none of 533, 534 or 535 is written even when they hold data; only the conflict error
			// records that they were entered. Clearing 522 and 523 switches output to the 533–535
			// branch.
			if (P_522.hasValue || P_523.hasValue)
			{
				// The 533–535 test uses hasValue for 533 and 534 but string.IsNullOrEmpty for the
				// text field 535. The same three tests reappear in the else-if and must stay
				// identical there, or some inputs would fall through both branches unreported.
				if (P_533.hasValue || P_534.hasValue || !string.IsNullOrEmpty(P_535))
					Raise(Error.Sequence_522_523_With_533_534_535, 522, 523, 533, 534, 535);

				// Trace: P_523 set with P_522 empty enters this branch through 523, and the
				// obligatory 522 then fires MissingValue_522 through its callback.
				XsdConverterV12.Set_TWybor1(P_522, "522", value => pozycje.P_522 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_522, 522));
				// Field 523 is optional in its branch, so 522 without 523 is accepted, while 523
				// without 522 is reported through the 522 callback.
				XsdConverterV12.Set_TWybor1(P_523, "523", value => pozycje.P_523 = value, XsdConverter.Occurance.Optional);
			}
			else if (P_533.hasValue || P_534.hasValue || !string.IsNullOrEmpty(P_535))
			{
				// Trace: P_535 filled with 533 and 534 empty opens this branch, and both
				// MissingValue_533 and MissingValue_534 are raised through their callbacks.
				XsdConverterV12.Set_TWybor1_2(P_533, "533", value => pozycje.P_533 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_533, 533));
				// Field 534 is converted with Set_TWybor1_3, a three-way choice, unlike the
				// two-way 533.
				XsdConverterV12.Set_TWybor1_3(P_534, "534", value => pozycje.P_534 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_534, 534));
				// Field 535 is optional text with the 240-character limit, so it can open the
				// branch alone without itself being required.
				XsdConverter.Set_TZnakowy(P_535, "535", value => pozycje.P_535 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);
			}
			// Fields 524 and 525 are unguarded and come after the 522/533 logic, so which branch
			// ran does not affect them.
			XsdConverterV12.Set_TWybor1_2(P_524, "524", value => pozycje.P_524 = value, XsdConverter.Occurance.Optional);
			// Field 525 is a single tick converted with Set_TWybor1, while 524 next to it is a
			// two-way choice.
			XsdConverterV12.Set_TWybor1(P_525, "525", value => pozycje.P_525 = value, XsdConverter.Occurance.Optional);
			// Fields 526 and 532 are natural numbers with MinInclusive_0, the same rule as 531,
			// but they are converted without any guard.
			XsdConverter.Set_TNaturalny(P_526, "526", value => pozycje.P_526 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TNaturalnySuplement.MinInclusive_0);
			XsdConverter.Set_TNaturalny(P_532, "532", value => pozycje.P_532 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TNaturalnySuplement.MinInclusive_0);
			// Fields 536–539 are written only when at least one of them is set. Within that, the
			// country code 537A and the SWIFT code 539.2 form their own sub-pair, and either one
			// triggers both setters.
			if (P_536_1 || P_536_2 || !string.IsNullOrEmpty(P_537A) || !string.IsNullOrEmpty(P_539_2) || !string.IsNullOrEmpty(P_538) || !string.IsNullOrEmpty(P_539_1))
			{
				// The two 536 ticks are optional, so opening the block through 538 or 539.1 alone
				// requires neither tick.
				XsdConverterV12.Set_TWybor1(P_536_1, "536.1", value => pozycje.P_536_1 = value, XsdConverter.Occurance.Optional);
				XsdConverterV12.Set_TWybor1(P_536_2, "536.2", value => pozycje.P_536_2 = value, XsdConverter.Occurance.Optional);
				// Trace: only P_538 filled opens the outer block. The 536 ticks, 538 and 539.1
				// then go through their setters, but 537A and 539.2 are skipped because neither is
				// filled.
				if (!string.IsNullOrEmpty(P_537A) || !string.IsNullOrEmpty(P_539_2))
				{
					// Unlike the other setters, this one takes a getter for the target and the
					// country list passed into the method, which is used to resolve 537A.
					XsdConverterV12.Set_TKodKrajuWydania(P_537A, "537A", () => pozycje.P_537A, value => pozycje.P_537A = value, kraje);
					// Set_SWIFT_Type takes no occurrence or callback argument. When only 537A
					// opens the sub-block, how an empty 539.2 is handled is decided entirely by
					// that setter.
					XsdConverter.Set_SWIFT_Type(P_539_2, "539.2", value => pozycje.P_539_2 = value);
				}
				// Field 538 is converted with Set_TKodWaluty as optional and sits outside the
				// 537A/539.2 sub-guard.
				XsdConverterV12.Set_TKodWaluty(P_538, "538", value => pozycje.P_538 = value, XsdConverter.Occurance.Optional);
				// Set_TNrIBAN, like Set_TNrKRS and Set_SWIFT_Type, has no occurrence argument, and
				// it is called whenever the outer block opens, whether 539.1 is filled or not.
				XsdConverter.Set_TNrIBAN(P_539_1, "539.1", value => pozycje.P_539_1 = value);
			}
			// Fields 540.1 and 540.2 are unguarded optional ticks converted last, after the
			// account block, and are not tied to it.
			XsdConverterV12.Set_TWybor1(P_540_1, "540.1", value => pozycje.P_540_1 = value, XsdConverter.Occurance.Optional);
			XsdConverterV12.Set_TWybor1(P_540_2, "540.2", value => pozycje.P_540_2 = value, XsdConverter.Occurance.Optional);

			// The returned object contains only the fields that passed their guards. Errors raised
			// above are reported through Raise and do not stop the build.
			return pozycje;
		}
	}
}
