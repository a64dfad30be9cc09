/*
 * Builds the detailed-positions part of the PIT_37 declaration by copying the form's own P_*
 * fields into a new DeklaracjaPozycjeSzczegolowe. Each field goes through an XsdConverter or
 * XsdConverterV12 setter, which receives the source value, the field's number as a string, a
 * lambda that stores the result on the output object and, in most calls, an Occurance flag and a
 * type-specific supplement. Fields fall into groups. A group is written only when at least one of
 * its members has a value, and once a group is entered its Obligatory members are passed as
 * required even if they are empty. Where the form offers alternatives (34/46 against 40, 35/47
 * against 41, 142 against 143, 157–158 against 159–161), Raise is called when both sides are
 * filled, and only the preferred side is written.
 */
using Common;
using Common.Geography;
using Model.FormsXsd.PIT37;
using Model.FormsXsd.SharedV12;
using System;
using System.Collections.Generic;

namespace Model.Forms
{
    public partial class PIT_37
    {
        /// <summary>
        /// Fills and returns one output object in a single pass and keeps no state between calls.
        /// The kraje list is used only when P_163A is converted. Fields it never assigns stay at
        /// the default values of DeklaracjaPozycjeSzczegolowe. Errors are reported through Raise
        /// and through the callbacks handed to the converters; the method itself still runs on to
        /// the return.
        /// </summary>
        DeklaracjaPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT37(List<Kraj> kraje)
        {
            // Every setter lambda below closes over this instance, so each conversion writes
            // straight into it. Nothing is copied afterwards.
            var pozycje = new DeklaracjaPozycjeSzczegolowe();

            // P_8 is the only field here passed to Set_TWybor1_2FromTagRodzajKorekty, and it is
            // marked Optional, so no missing-value callback is supplied.
            XsdConverterV12.Set_TWybor1_2FromTagRodzajKorekty(P_8, "8", (value) => pozycje.P_8 = value, XsdConverter.Occurance.Optional);

            // This converter is an instance member of PIT_37, not an XsdConverter static. Its last
            // argument is a callback that raises Error.MissingValue_9 for field 9.
            Set_TWyborSposobuFromTagSposobZlozenia(P_9, "9", value => pozycje.P_9 = value, () => Raise(Error.MissingValue_9, 9));
            // P_9_5 and P_9_6 use Set_TWybor1 with no Occurance argument and are written on every
            // call, whatever P_9 holds.
            XsdConverterV12.Set_TWybor1(P_9_5, "9.5", (value) => pozycje.P_9_5 = value);
            XsdConverterV12.Set_TWybor1(P_9_6, "9.6", (value) => pozycje.P_9_6 = value);

            #region P10-P51

            // The condition is the union of the two inner conditions at 27 and 53, covering 18
            // fields. If none of them is set, no field from 34 to 51 is written at all, so the
            // Obligatory flags on P_34, P_35, P_50 and P_51 never apply.
            if (P_34 || P_46.hasValue || P_40 || P_36 || P_38 || P_42.hasValue || P_44.hasValue || P_48.hasValue || P_50.hasValue || P_35 || P_47.hasValue || P_41 || P_37 || P_39 || P_43.hasValue || P_45.hasValue || P_49.hasValue || P_51.hasValue)
            {
                // This handles the even-numbered column, fields 34 to 50. The odd-numbered column,
                // 35 to 51, repeats the same structure at 53.
                if (P_34 || P_46.hasValue || P_40 || P_36 || P_38 || P_42.hasValue || P_44.hasValue || P_48.hasValue || P_50.hasValue)
                {
                    // P_34/P_46 and P_40 are alternatives. When either side of the 34/46 pair is
                    // filled, that pair wins and the else-if for P_40 is skipped.
                    if (P_34 || P_46.hasValue)
                    {
                        // Example: P_34 true and P_40 true. Raise is called with 34, 46 and 40,
                        // and then P_34 and P_46 are still written below while P_40 is not, unless
                        // Raise stops execution.
                        if (P_40)
                        {
                            Raise(Error.Sequence_34_46_With_40, 34, 46, 40);
                        }
                        // P_34 is passed as Obligatory here, so if only P_46 has a value, the
                        // converter gets a false P_34 that is flagged as required.
                        XsdConverterV12.Set_TWybor1(P_34, "34", (value) => pozycje.P_34 = value, XsdConverter.Occurance.Obligatory);
                        // P_46 is optional and carries the MaxInclusive_85528 supplement, as do
                        // P_42, P_44 and P_48 below. P_50 does not.
                        XsdConverter.Set_TKwota2Nieujemna(P_46, "46", (value) => pozycje.P_46 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                    }
                    else if (P_40)
                    {
                        // This is reached only when P_40 is true and both P_34 and P_46 are empty.
                        XsdConverterV12.Set_TWybor1(P_40, "40", (value) => pozycje.P_40 = value);
                    }
                    // P_36 and P_38 are written whenever the even column is entered, whether they
                    // are set or not.
                    XsdConverterV12.Set_TWybor1(P_36, "36", (value) => pozycje.P_36 = value);
                    XsdConverterV12.Set_TWybor1(P_38, "38", (value) => pozycje.P_38 = value);
                    // The three amounts 42, 44 and 48 are written together, each as Optional, only
                    // when at least one of them has a value.
                    if (P_42.hasValue || P_44.hasValue || P_48.hasValue)
                    {
                        XsdConverter.Set_TKwota2Nieujemna(P_42, "42", (value) => pozycje.P_42 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                        XsdConverter.Set_TKwota2Nieujemna(P_44, "44", (value) => pozycje.P_44 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                        XsdConverter.Set_TKwota2Nieujemna(P_48, "48", (value) => pozycje.P_48 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                    }
                    // P_50 is Obligatory with no limit supplement. It is required whenever
                    // anything in the even column is set. Example: only P_36 true still enters
                    // this block and demands P_50.
                    XsdConverter.Set_TKwota2Nieujemna(P_50, "50", (value) => pozycje.P_50 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                }

                // This mirrors the block at 27 field for field, with every number shifted by one:
                // 35 for 34, 47 for 46, 41 for 40, and so on up to 51 for 50.
                if (P_35 || P_47.hasValue || P_41 || P_37 || P_39 || P_43.hasValue || P_45.hasValue || P_49.hasValue || P_51.hasValue)
                {
                    // As at 29, the 35/47 pair takes priority over P_41. Filling both sides raises
                    // Sequence_35_47_With_41, and P_41 is then left unwritten.
                    if (P_35 || P_47.hasValue)
                    {
                        if (P_41)
                        {
                            Raise(Error.Sequence_35_47_With_41, 35, 47, 41);
                        }
                        // P_35 is Obligatory even when only P_47 drove the branch, matching the
                        // treatment of P_34.
                        XsdConverterV12.Set_TWybor1(P_35, "35", (value) => pozycje.P_35 = value, XsdConverter.Occurance.Obligatory);
                        XsdConverter.Set_TKwota2Nieujemna(P_47, "47", (value) => pozycje.P_47 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                    }
                    else if (P_41)
                    {
                        // This is reached only when P_41 is true and both P_35 and P_47 are empty.
                        XsdConverterV12.Set_TWybor1(P_41, "41", (value) => pozycje.P_41 = value);
                    }
                    // P_37 and P_39 are written unconditionally inside the odd column.
                    XsdConverterV12.Set_TWybor1(P_37, "37", (value) => pozycje.P_37 = value);
                    XsdConverterV12.Set_TWybor1(P_39, "39", (value) => pozycje.P_39 = value);
                    // The amounts 43, 45 and 49 are written only if one of them has a value, and
                    // each carries the MaxInclusive_85528 supplement.
                    if (P_43.hasValue || P_45.hasValue || P_49.hasValue)
                    {
                        XsdConverter.Set_TKwota2Nieujemna(P_43, "43", (value) => pozycje.P_43 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                        XsdConverter.Set_TKwota2Nieujemna(P_45, "45", (value) => pozycje.P_45 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                        XsdConverter.Set_TKwota2Nieujemna(P_49, "49", (value) => pozycje.P_49 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                    }
                    // P_51 is required whenever the odd column is entered, with no supplement
                    // limit.
                    XsdConverter.Set_TKwota2Nieujemna(P_51, "51", (value) => pozycje.P_51 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                }
            }

            #endregion

            #region P_52-P_121
            // This begins the run of amount groups. In each seven-field group such as this one,
            // the first and third amounts are Obligatory, the fifth goes through
            // Set_TKwotaCNieujemna, and the rest are Optional. Any single value in the group makes
            // the Obligatory ones required.
            if (P_52.hasValue || P_53.hasValue || P_54.hasValue || P_55.hasValue || P_56.hasValue || P_57.hasValue || P_58.hasValue)
            { // P_52-P_58
                // Example: only P_53 has a value. The group is still entered, and P_52, P_54 and
                // P_56 are passed as Obligatory while empty.
                XsdConverter.Set_TKwota2Nieujemna(P_52, "52", (value) => pozycje.P_52 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_53, "53", (value) => pozycje.P_53 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_54, "54", (value) => pozycje.P_54 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_55, "55", (value) => pozycje.P_55 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                // P_56 uses the TKwotaC converter rather than TKwota2, and that converter call
                // takes no supplement argument.
                XsdConverter.Set_TKwotaCNieujemna(P_56, "56", (value) => pozycje.P_56 = value, XsdConverter.Occurance.Obligatory, null);
                XsdConverter.Set_TKwota2Nieujemna(P_57, "57", (value) => pozycje.P_57 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_58, "58", (value) => pozycje.P_58 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // This three-field group has no optional members. Any value among P_59 to P_61 makes
            // all three required.
            if (P_59.hasValue || P_60.hasValue || P_61.hasValue)
            { // P_59-P_61
                // All three setters pass null as the missing-value callback, so no field-specific
                // Raise is attached here.
                XsdConverter.Set_TKwota2Nieujemna(P_59, "59", (value) => pozycje.P_59 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_60, "60", (value) => pozycje.P_60 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_61, "61", (value) => pozycje.P_61 = value, XsdConverter.Occurance.Obligatory, null);
            }

            // Same layout as 52–58: 62 and 64 are Obligatory, 66 uses TKwotaC, and 63, 65, 67 and
            // 68 are Optional.
            if (P_62.hasValue || P_63.hasValue || P_64.hasValue || P_65.hasValue || P_66.hasValue || P_67.hasValue || P_68.hasValue)
            { // P_62-P_68
                XsdConverter.Set_TKwota2Nieujemna(P_62, "62", (value) => pozycje.P_62 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_63, "63", (value) => pozycje.P_63 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_64, "64", (value) => pozycje.P_64 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_65, "65", (value) => pozycje.P_65 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_66, "66", (value) => pozycje.P_66 = value, XsdConverter.Occurance.Obligatory, null);
                XsdConverter.Set_TKwota2Nieujemna(P_67, "67", (value) => pozycje.P_67 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_68, "68", (value) => pozycje.P_68 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Same layout again for 69–75, with 73 as the TKwotaC field.
            if (P_69.hasValue || P_70.hasValue || P_71.hasValue || P_72.hasValue || P_73.hasValue || P_74.hasValue || P_75.hasValue)
            { // P_69-P_75
                XsdConverter.Set_TKwota2Nieujemna(P_69, "69", (value) => pozycje.P_69 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_70, "70", (value) => pozycje.P_70 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_71, "71", (value) => pozycje.P_71 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_72, "72", (value) => pozycje.P_72 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_73, "73", (value) => pozycje.P_73 = value, XsdConverter.Occurance.Obligatory, null);
                XsdConverter.Set_TKwota2Nieujemna(P_74, "74", (value) => pozycje.P_74 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_75, "75", (value) => pozycje.P_75 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // This nine-field group follows the seven-field pattern for its first five members (76
            // and 78 Obligatory, 80 TKwotaC) and adds 81 to 84 as further Optional amounts.
            if (P_76.hasValue || P_77.hasValue || P_78.hasValue || P_79.hasValue || P_80.hasValue || P_81.hasValue || P_82.hasValue || P_83.hasValue || P_84.hasValue)
            { // P_76-P_84
                XsdConverter.Set_TKwota2Nieujemna(P_76, "76", (value) => pozycje.P_76 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_77, "77", (value) => pozycje.P_77 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_78, "78", (value) => pozycje.P_78 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_79, "79", (value) => pozycje.P_79 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                // P_80 is the only TKwotaC field in this group and is required once the group is
                // entered.
                XsdConverter.Set_TKwotaCNieujemna(P_80, "80", (value) => pozycje.P_80 = value, XsdConverter.Occurance.Obligatory, null);
                XsdConverter.Set_TKwota2Nieujemna(P_81, "81", (value) => pozycje.P_81 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_82, "82", (value) => pozycje.P_82 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_83, "83", (value) => pozycje.P_83 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_84, "84", (value) => pozycje.P_84 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // In this four-field group, 85 and 87 are Obligatory, 86 is Optional and 88 is
            // TKwotaC.
            if (P_85.hasValue || P_86.hasValue || P_87.hasValue || P_88.hasValue)
            { // P_85-P_88
                XsdConverter.Set_TKwota2Nieujemna(P_85, "85", (value) => pozycje.P_85 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_86, "86", (value) => pozycje.P_86 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_87, "87", (value) => pozycje.P_87 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_88, "88", (value) => pozycje.P_88 = value, XsdConverter.Occurance.Obligatory, null);
            }

            // Same seven-field layout for 89–95, with 93 as the TKwotaC field.
            if (P_89.hasValue || P_90.hasValue || P_91.hasValue || P_92.hasValue || P_93.hasValue || P_94.hasValue || P_95.hasValue)
            { // P_89-P_95
                XsdConverter.Set_TKwota2Nieujemna(P_89, "89", (value) => pozycje.P_89 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_90, "90", (value) => pozycje.P_90 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_91, "91", (value) => pozycje.P_91 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_92, "92", (value) => pozycje.P_92 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_93, "93", (value) => pozycje.P_93 = value, XsdConverter.Occurance.Obligatory, null);
                XsdConverter.Set_TKwota2Nieujemna(P_94, "94", (value) => pozycje.P_94 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_95, "95", (value) => pozycje.P_95 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Same shape as 59–61: all three fields become required together.
            if (P_96.hasValue || P_97.hasValue || P_98.hasValue)
            { // P_96-P_98
                XsdConverter.Set_TKwota2Nieujemna(P_96, "96", (value) => pozycje.P_96 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_97, "97", (value) => pozycje.P_97 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_98, "98", (value) => pozycje.P_98 = value, XsdConverter.Occurance.Obligatory, null);
            }

            // Same seven-field layout for 99–105, with 103 converted by TKwotaC.
            if (P_99.hasValue || P_100.hasValue || P_101.hasValue || P_102.hasValue || P_103.hasValue || P_104.hasValue || P_105.hasValue)
            { // P_99-P_105
                XsdConverter.Set_TKwota2Nieujemna(P_99, "99", (value) => pozycje.P_99 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_100, "100", (value) => pozycje.P_100 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_101, "101", (value) => pozycje.P_101 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_102, "102", (value) => pozycje.P_102 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_103, "103", (value) => pozycje.P_103 = value, XsdConverter.Occurance.Obligatory, null);
                XsdConverter.Set_TKwota2Nieujemna(P_104, "104", (value) => pozycje.P_104 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_105, "105", (value) => pozycje.P_105 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Same seven-field layout for 106–112, with 110 converted by TKwotaC.
            if (P_106.hasValue || P_107.hasValue || P_108.hasValue || P_109.hasValue || P_110.hasValue || P_111.hasValue || P_112.hasValue)
            { // P_106-P_112
                XsdConverter.Set_TKwota2Nieujemna(P_106, "106", (value) => pozycje.P_106 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_107, "107", (value) => pozycje.P_107 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_108, "108", (value) => pozycje.P_108 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_109, "109", (value) => pozycje.P_109 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_110, "110", (value) => pozycje.P_110 = value, XsdConverter.Occurance.Obligatory, null);
                XsdConverter.Set_TKwota2Nieujemna(P_111, "111", (value) => pozycje.P_111 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_112, "112", (value) => pozycje.P_112 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Same nine-field layout as 76–84: 113 and 115 Obligatory, 117 TKwotaC, and 114, 116
            // and 118 to 121 Optional.
            if (P_113.hasValue || P_114.hasValue || P_115.hasValue || P_116.hasValue || P_117.hasValue || P_118.hasValue || P_119.hasValue || P_120.hasValue || P_121.hasValue)
            { // P_113-P_121
                XsdConverter.Set_TKwota2Nieujemna(P_113, "113", (value) => pozycje.P_113 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_114, "114", (value) => pozycje.P_114 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_115, "115", (value) => pozycje.P_115 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_116, "116", (value) => pozycje.P_116 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_117, "117", (value) => pozycje.P_117 = value, XsdConverter.Occurance.Obligatory, null);
                XsdConverter.Set_TKwota2Nieujemna(P_118, "118", (value) => pozycje.P_118 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_119, "119", (value) => pozycje.P_119 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_120, "120", (value) => pozycje.P_120 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_121, "121", (value) => pozycje.P_121 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Same four-field shape as 85–88, with 125 as the TKwotaC field.
            if (P_122.hasValue || P_123.hasValue || P_124.hasValue || P_125.hasValue)
            { // P_122-P_125
                XsdConverter.Set_TKwota2Nieujemna(P_122, "122", (value) => pozycje.P_122 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_123, "123", (value) => pozycje.P_123 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_124, "124", (value) => pozycje.P_124 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwotaCNieujemna(P_125, "125", (value) => pozycje.P_125 = value, XsdConverter.Occurance.Obligatory, null);
            }

            // From here to 134, the fields are written on every call, outside any group guard. The
            // ones marked Optional can be left empty.
            XsdConverter.Set_TKwota2Nieujemna(P_126, "126", (value) => pozycje.P_126 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            XsdConverter.Set_TKwota2Nieujemna(P_127, "127", (value) => pozycje.P_127 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            XsdConverter.Set_TKwota2Nieujemna(P_128, "128", (value) => pozycje.P_128 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            XsdConverter.Set_TKwota2Nieujemna(P_129, "129", (value) => pozycje.P_129 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            XsdConverter.Set_TKwota2Nieujemna(P_130, "130", (value) => pozycje.P_130 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            // P_131 is unconditionally Obligatory. Its callback raises Error.MissingValue_131, and
            // its setter casts the value to decimal before assigning it, unlike the group setters
            // above.
            XsdConverter.Set_TKwota2Nieujemna(P_131, "131", (value) => pozycje.P_131 = (decimal)value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_131, 131), XsdConverter.TKwota2NieujemnaSuplement.None);

            XsdConverter.Set_TKwota2Nieujemna(P_132, "132", (value) => pozycje.P_132 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            // P_133 is required, and its setter casts the value to long. The callback reports
            // MissingValue_133 for field 133.
            XsdConverter.Set_TKwotaCNieujemna(P_133, "133", (value) => pozycje.P_133 = (long)value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_133, 133));

            // P_134 follows the same pattern as P_131: Obligatory, a decimal cast, and a
            // MissingValue_134 callback.
            XsdConverter.Set_TKwota2Nieujemna(P_134, "134", (value) => pozycje.P_134 = (decimal)value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_134, 134), XsdConverter.TKwota2NieujemnaSuplement.None);

            // A text field counts as set only when it is neither null nor empty. An empty P_135
            // therefore does not trigger this pair on its own.
            if (!String.IsNullOrEmpty(P_135) || P_136.hasValue)
            {
                // Once either 135 or 136 is present, both are Obligatory. The text is checked with
                // the MaxLength_240 supplement, and neither call supplies a field-specific
                // callback.
                XsdConverter.Set_TZnakowy(P_135, "135", (value) => pozycje.P_135 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);

                XsdConverter.Set_TKwota2Nieujemna(P_136, "136", (value) => pozycje.P_136 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Fields 137 to 140 are optional amounts written on every call.
            XsdConverter.Set_TKwota2Nieujemna(P_137, "137", (value) => pozycje.P_137 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            XsdConverter.Set_TKwota2Nieujemna(P_138, "138", (value) => pozycje.P_138 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            XsdConverter.Set_TKwota2Nieujemna(P_139, "139", (value) => pozycje.P_139 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            XsdConverter.Set_TKwota2Nieujemna(P_140, "140", (value) => pozycje.P_140 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            // P_141 is always required, uses TKwotaC with a long cast, and reports
            // MissingValue_141 through its callback.
            XsdConverter.Set_TKwotaCNieujemna(P_141, "141", (value) => pozycje.P_141 = (long)value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_141, 141));

            // P_142 lub P_143
            if (P_142.hasValue)
            { // P_142 
                // P_142 and P_143 are alternatives. If both have values, Raise is called, and only
                // P_142 is written below.
                if (P_143.hasValue)
                {
                    Raise(Error.Sequence_142_With_143, 142, 143);
                }
                // P_142 is written as Obligatory only on this branch, where it already has a
                // value, so its missing-value callback is not the one reached when both fields are
                // empty.
                XsdConverter.Set_TKwotaCNieujemna(P_142, "142", (value) => pozycje.P_142 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_142, 142));
            }
            else
            {  // P_143
                // Example: neither P_142 nor P_143 is set. Execution lands here, and the converter
                // receives an empty Obligatory P_143 along with a callback that raises
                // MissingValue_143, not MissingValue_142.
                XsdConverter.Set_TKwotaCNieujemna(P_143, "143", (value) => pozycje.P_143 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_143, 143));
            }


            // This group has two optional pairs and two required totals. Any value among 144 to
            // 149 makes P_148 and P_149 Obligatory.
            if (P_144.hasValue || P_146.hasValue || P_145.hasValue || P_147.hasValue || P_148.hasValue || P_149.hasValue)
            { // P_144-P_149
                // P_144 and P_146 are written together only when one of them has a value. Both
                // remain Optional.
                if (P_144.hasValue || P_146.hasValue)
                {
                    XsdConverter.Set_TKwota2Nieujemna(P_144, "144", (value) => pozycje.P_144 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

                    XsdConverter.Set_TKwota2Nieujemna(P_146, "146", (value) => pozycje.P_146 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                }
                // The pair 145/147 is guarded in the same way, independently of 144/146.
                if (P_145.hasValue || P_147.hasValue)
                {
                    XsdConverter.Set_TKwota2Nieujemna(P_145, "145", (value) => pozycje.P_145 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

                    XsdConverter.Set_TKwota2Nieujemna(P_147, "147", (value) => pozycje.P_147 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                }

                // P_148 and P_149 are required for the whole group, even if only one member of a
                // pair was filled.
                XsdConverter.Set_TKwota2Nieujemna(P_148, "148", (value) => pozycje.P_148 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(P_149, "149", (value) => pozycje.P_149 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // P_150 is an optional amount outside every group.
            XsdConverter.Set_TKwota2Nieujemna(P_150, "150", (value) => pozycje.P_150 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            // The group 151–154 is entered when either text is non-empty, P_152 has a value or
            // P_154 is true.
            if (!String.IsNullOrEmpty(P_151) || P_152.hasValue || !String.IsNullOrEmpty(P_153) || P_154)
            {
                // P_151 goes through Set_TNrKRS, which is given no Occurance flag or supplement.
                XsdConverter.Set_TNrKRS(P_151, "151", (value) => pozycje.P_151 = value);

                // P_152 is the only amount in this code with the FractionDigits_1 supplement, and
                // it becomes Obligatory once the group is entered.
                XsdConverter.Set_TKwota2Nieujemna(P_152, "152", (value) => pozycje.P_152 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.FractionDigits_1);

                // P_153 is optional text limited by MaxLength_240.
                XsdConverter.Set_TZnakowy(P_153, "153", (value) => pozycje.P_153 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);

                XsdConverterV12.Set_TWybor1(P_154, "154", (value) => pozycje.P_154 = value);
            }

            // P_155 is written unconditionally.
            XsdConverterV12.Set_TWybor1(P_155, "155", (value) => pozycje.P_155 = value);

            // P_156 uses Set_TNaturalny with the MinInclusive_0 supplement and a long cast, and it
            // is Optional.
            XsdConverter.Set_TNaturalny(P_156, "156", (value) => pozycje.P_156 = (long)value, XsdConverter.Occurance.Optional, null, XsdConverter.TNaturalnySuplement.MinInclusive_0);

            // The block 157–158 and the block 159–161 exclude each other. If any field of the
            // first block has a value, that block wins and 159 to 161 are never written.
            if (P_157.hasValue || P_158.hasValue)
            {
                // Example: P_158 set and P_161 non-empty. Raise is called with all five field
                // numbers, then only 157 and 158 are converted.
                if (P_159.hasValue || P_160.hasValue || !String.IsNullOrEmpty(P_161))
                {
                    Raise(Error.Sequence_157_158_With_159_160_161, 157, 158, 159, 160, 161);
                }

                XsdConverterV12.Set_TWybor1(P_157, "157", (value) => pozycje.P_157 = value);

                // P_158 is required within this block, and its callback raises MissingValue_158.
                // P_157 stays optional.
                XsdConverterV12.Set_TWybor1(P_158, "158", (value) => pozycje.P_158 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_158, 158));
            }
            else if (P_159.hasValue || P_160.hasValue || !String.IsNullOrEmpty(P_161))
            {
                // This is reached only when 157 and 158 are both empty. P_159 and P_160 use the
                // Set_TWybor1_2 and Set_TWybor1_3 variants, and both are Obligatory with their own
                // MissingValue callbacks.
                XsdConverterV12.Set_TWybor1_2(P_159, "159", (value) => pozycje.P_159 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_159, 159));

                XsdConverterV12.Set_TWybor1_3(P_160, "160", (value) => pozycje.P_160 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_160, 160));

                // P_161 is the only optional field in this alternative, limited to 240 characters.
                XsdConverter.Set_TZnakowy(P_161, "161", (value) => pozycje.P_161 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);
            }

            // 162 - 165
            if (P_162_1 || P_162_2 || !String.IsNullOrEmpty(P_163A) || !String.IsNullOrEmpty(P_165_2) || !String.IsNullOrEmpty(P_164) || !String.IsNullOrEmpty(P_165_1))
            {
                // The group 162–165 is entered if either checkbox is true or any of its four text
                // fields is non-empty. The two checkboxes are then always written.
                XsdConverterV12.Set_TWybor1(P_162_1, "162.1", (value) => pozycje.P_162_1 = value);

                XsdConverterV12.Set_TWybor1(P_162_2, "162.2", (value) => pozycje.P_162_2 = value);

                // P_163A and P_165_2 form a sub-pair, and both are converted as soon as either one
                // is non-empty.
                if (!String.IsNullOrEmpty(P_163A) || !String.IsNullOrEmpty(P_165_2))
                {
                    // This is the only use of kraje. Unlike the other setters, this one also
                    // receives a getter for the current P_163A on the output object.
                    XsdConverterV12.Set_TKodKrajuWydania(P_163A, "163A", () => pozycje.P_163A, value => pozycje.P_163A = value, kraje);

                    XsdConverter.Set_SWIFT_Type(P_165_2, "165.2", (value) => pozycje.P_165_2 = value);
                }

                // P_164 is optional and is converted whenever the enclosing group is entered,
                // independent of the 163A/165.2 sub-pair.
                XsdConverterV12.Set_TKodWaluty(P_164, "164", (value) => pozycje.P_164 = value, XsdConverter.Occurance.Optional);

                // P_165_1 goes through Set_TNrIBAN with no Occurance argument.
                XsdConverter.Set_TNrIBAN(P_165_1, "165.1", (value) => pozycje.P_165_1 = value);
            }

            // 166
            if (P_166_1 || P_166_2)
            {
                // Both options of 166 are written together only when at least one of them is true.
                XsdConverterV12.Set_TWybor1(P_166_1, "166.1", (value) => pozycje.P_166_1 = value);

                XsdConverterV12.Set_TWybor1(P_166_2, "166.2", (value) => pozycje.P_166_2 = value);
            }

            // 167 - 168
            if (!String.IsNullOrEmpty(P_167) || !String.IsNullOrEmpty(P_168))
            {
                // P_167 uses the shorter MaxLength_16 limit. Both 167 and 168 are written when
                // either text is non-empty.
                XsdConverter.Set_TZnakowy(P_167, "167", (value) => pozycje.P_167 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_16);

                // P_168 goes through Set_TAdresEmail with no Occurance argument.
                XsdConverter.Set_TAdresEmail(P_168, "168", (value) => pozycje.P_168 = value);
            }

            #endregion

            // The returned object holds only the fields that passed the group guards above. Errors
            // raised along the way do not prevent the return.
            return pozycje;
        }
    }
}
