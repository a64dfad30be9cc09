/*
 * Builds the detailed-entries element of the PIT-28 declaration from the form's field properties.
 * The one method creates a DeklaracjaPozycjeSzczegolowe and walks the fields in number order. It
 * hands each field to an XsdConverter or XsdConverterV12 setter with its number as text, a lambda
 * storing the converted value, an occurrence rule and sometimes a missing-value callback or
 * supplement. Guards decide which blocks are written: groups appear only when a member has a
 * value, and alternatives are chosen by which side is filled. Errors go through Raise without
 * ending the walk.
 */
namespace Model.Forms
{
    using System.Collections.Generic;
    using Common;
    using Common.Geography;
    using Model.FormsXsd;
    using Model.FormsXsd.SharedV12;
    using Model.FormsXsd.PIT28;

    public partial class PIT_28
    {
        /// <summary>
        /// Fills the detailed-entries part of the return from the entered fields and returns it.
        /// Each converter call writes a field only through its setter lambda, so a field left unset
        /// stays absent from the output. The kraje list is used only for the bank country code in
        /// 269A. Missing or conflicting input is reported through Raise or the converters' missing
        /// callbacks, not by returning early.
        /// </summary>
        DeklaracjaPozycjeSzczegolowe? PozycjeSzczegoloweGenerateForPIT28(List<Kraj> kraje)
        {
            // Every lambda below captures this local, so all converter calls write into the one
            // object that is returned at the end. Any member that no converter sets keeps whatever
            // the new object holds.
            DeklaracjaPozycjeSzczegolowe pozycje = new DeklaracjaPozycjeSzczegolowe();

            // The correction kind is optional, so a return filed without it is still built.
            XsdConverterV12.Set_TWybor1_2FromTagRodzajKorekty(P_7, "7", value => pozycje.P_7 = value, XsdConverter.Occurance.Optional);

            // Fields 20 to 25 form three choice-and-amount pairs. A pair is written only when its
            // tick or its amount is given. Both members are then obligatory, so a tick without an
            // amount, or an amount without a tick, goes to the converter as a missing obligatory
            // value. Its missing callback is null here, so no error code of this form is raised
            // for it.
            if (P_20 || P_21.hasValue || P_22 || P_23.hasValue || P_24 || P_25.hasValue)
            {
                // P_20 is a bool tick and P_21 an amount, so the pair is open when the tick is
                // true or the amount has a value. Example: P_20 false and P_21 = 500 still makes
                // both calls, and the false tick reaches Set_TWybor1 under Obligatory.
                if (P_20 || P_21.hasValue)
                {
                    // The text argument repeats the number in the property name, here "20" for
                    // P_20, and the lambda stores into the pozycje member with the same name.
                    XsdConverterV12.Set_TWybor1(P_20, "20", value => pozycje.P_20 = value, XsdConverter.Occurance.Obligatory, null);
                    // Only field 21 uses MinExclusive_0, so an entered zero is out of range here.
                    // Fields 23 and 25 carry only the upper bound and accept zero.
                    XsdConverter.Set_TKwota2Nieujemna(P_21, "21", value => pozycje.P_21 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0_MaxInclusive_85528);
                }

                // The three pairs are checked separately, so opening one pair does not pull in the
                // others. Example: ticking only P_22 writes 22 and 23 and makes no call for 20,
                // 21, 24 or 25.
                if (P_22 || P_23.hasValue)
                {
                    XsdConverterV12.Set_TWybor1(P_22, "22", value => pozycje.P_22 = value, XsdConverter.Occurance.Obligatory, null);
                    XsdConverter.Set_TKwota2Nieujemna(P_23, "23", value => pozycje.P_23 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                }

                if (P_24 || P_25.hasValue)
                {
                    XsdConverterV12.Set_TWybor1(P_24, "24", value => pozycje.P_24 = value, XsdConverter.Occurance.Obligatory, null);
                    XsdConverter.Set_TKwota2Nieujemna(P_25, "25", value => pozycje.P_25 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_85528);
                }
            }

            // Every amount group below follows the same rule. When any field in the group has a
            // value, the whole group is written. The fields are optional except the last one,
            // which acts as the group's total and is obligatory. If the group is untouched,
            // nothing from it is written, and the missing total is not reported.
            if (P_26.hasValue || P_27.hasValue || P_28.hasValue || P_29.hasValue || P_30.hasValue
                || P_31.hasValue || P_32.hasValue || P_33.hasValue || P_34.hasValue || P_35.hasValue)
            {
                // Fields 26 to 34 may be empty, but once the group is started, 35 is required.
                XsdConverter.Set_TKwota2Nieujemna(P_26, "26", value => pozycje.P_26 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_27, "27", value => pozycje.P_27 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_28, "28", value => pozycje.P_28 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_29, "29", value => pozycje.P_29 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_30, "30", value => pozycje.P_30 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_31, "31", value => pozycje.P_31 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_32, "32", value => pozycje.P_32 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_33, "33", value => pozycje.P_33 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_34, "34", value => pozycje.P_34 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                // Field 35 is the only call in this block that passes Obligatory, and like the
                // pairs above it has a null callback. A started group with 35 empty is therefore
                // left to the converter's own handling of a missing obligatory value, with no
                // MissingValue code of this form.
                XsdConverter.Set_TKwota2Nieujemna(P_35, "35", value => pozycje.P_35 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // This group is tested on its own, so values in 26 to 35 do not open it. Example: P_40
            // = 120 alone makes the calls for 36 to 45, and 45 is then required even though 26 to
            // 35 stay unwritten.
            if (P_36.hasValue || P_37.hasValue || P_38.hasValue || P_39.hasValue || P_40.hasValue
                || P_41.hasValue || P_42.hasValue || P_43.hasValue || P_44.hasValue || P_45.hasValue)
            {
                // Same group rule as above, with 45 as the required field.
                XsdConverter.Set_TKwota2Nieujemna(P_36, "36", value => pozycje.P_36 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_37, "37", value => pozycje.P_37 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_38, "38", value => pozycje.P_38 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_39, "39", value => pozycje.P_39 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_40, "40", value => pozycje.P_40 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_41, "41", value => pozycje.P_41 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_42, "42", value => pozycje.P_42 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_43, "43", value => pozycje.P_43 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_44, "44", value => pozycje.P_44 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_45, "45", value => pozycje.P_45 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Any of 46, 47 or 48 opens this three-field group. Example: P_47 alone leads to calls
            // for all three. Field 46 adds nothing because it is empty and optional, and 48 is
            // required.
            if (P_46.hasValue || P_47.hasValue || P_48.hasValue)
            {
                // Same group rule, with 48 as the required field.
                XsdConverter.Set_TKwota2Nieujemna(P_46, "46", value => pozycje.P_46 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_47, "47", value => pozycje.P_47 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_48, "48", value => pozycje.P_48 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            if (P_49.hasValue || P_50.hasValue)
            {
                // Both 49 and 50 are obligatory, so entering either one requires the other.
                XsdConverter.Set_TKwota2Nieujemna(P_49, "49", value => pozycje.P_49 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_50, "50", value => pozycje.P_50 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // This thirteen-field group has 63 as its required member. The guard must list every
            // member, so a field added to the group also has to be added to the condition, or its
            // value alone would not open the block.
            if (P_51.hasValue || P_52.hasValue || P_53.hasValue || P_54.hasValue || P_55.hasValue
                || P_56.hasValue || P_57.hasValue || P_58.hasValue || P_59.hasValue || P_60.hasValue
                || P_61.hasValue || P_62.hasValue || P_63.hasValue)
            {
                // Same group rule, with 63 as the required field.
                XsdConverter.Set_TKwota2Nieujemna(P_51, "51", value => pozycje.P_51 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_52, "52", value => pozycje.P_52 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_53, "53", value => pozycje.P_53 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_54, "54", value => pozycje.P_54 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_55, "55", value => pozycje.P_55 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_56, "56", value => pozycje.P_56 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_57, "57", value => pozycje.P_57 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_58, "58", value => pozycje.P_58 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_59, "59", value => pozycje.P_59 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_60, "60", value => pozycje.P_60 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_61, "61", value => pozycje.P_61 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_62, "62", value => pozycje.P_62 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_63, "63", value => pozycje.P_63 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // P_64 to P_73 are the ten row values that P_223 apportions, one per row, and P_74
            // closes the group. Any row value opens the block and makes 74 required here, whatever
            // P_223 computes from those rows.
            if (P_64.hasValue || P_65.hasValue || P_66.hasValue || P_67.hasValue || P_68.hasValue
                || P_69.hasValue || P_70.hasValue || P_71.hasValue || P_72.hasValue || P_73.hasValue || P_74.hasValue)
            {
                // Same group rule, with 74 as the required field.
                XsdConverter.Set_TKwota2Nieujemna(P_64, "64", value => pozycje.P_64 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_65, "65", value => pozycje.P_65 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_66, "66", value => pozycje.P_66 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_67, "67", value => pozycje.P_67 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_68, "68", value => pozycje.P_68 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_69, "69", value => pozycje.P_69 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_70, "70", value => pozycje.P_70 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_71, "71", value => pozycje.P_71 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_72, "72", value => pozycje.P_72 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_73, "73", value => pozycje.P_73 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_74, "74", value => pozycje.P_74 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Percentages 75 to 96 are written on their own, with no grouping. Each one is
            // optional.
            XsdConverter.Set_TProcentowy(P_75, "75", value => pozycje.P_75 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            // Each percentage depends only on its own value, so leaving 75 empty does not stop 76
            // from being written.
            XsdConverter.Set_TProcentowy(P_76, "76", value => pozycje.P_76 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_77, "77", value => pozycje.P_77 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_78, "78", value => pozycje.P_78 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_79, "79", value => pozycje.P_79 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_80, "80", value => pozycje.P_80 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_81, "81", value => pozycje.P_81 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_82, "82", value => pozycje.P_82 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_83, "83", value => pozycje.P_83 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_84, "84", value => pozycje.P_84 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_85, "85", value => pozycje.P_85 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_86, "86", value => pozycje.P_86 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            // P_87 to P_96 are the row shares read by P_223, each divided by 100 there. An entry
            // of 25 therefore means a quarter of the matching row in P_64 to P_73. This method
            // only writes them out and does not check them against each other.
            XsdConverter.Set_TProcentowy(P_87, "87", value => pozycje.P_87 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_88, "88", value => pozycje.P_88 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_89, "89", value => pozycje.P_89 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_90, "90", value => pozycje.P_90 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_91, "91", value => pozycje.P_91 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_92, "92", value => pozycje.P_92 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_93, "93", value => pozycje.P_93 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_94, "94", value => pozycje.P_94 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_95, "95", value => pozycje.P_95 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            XsdConverter.Set_TProcentowy(P_96, "96", value => pozycje.P_96 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TProcentowySuplement.None);
            // Fields 97 to 99 are ungrouped optional amounts. Each is written only from its own
            // value and never makes another field required.
            XsdConverter.Set_TKwota2Nieujemna(P_97, "97", value => pozycje.P_97 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_98, "98", value => pozycje.P_98 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_99, "99", value => pozycje.P_99 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            // Field 100 is required on every return, not just within a group. Its missing callback
            // raises MissingValue_100, so the form's own error list reports it.
            XsdConverter.Set_TKwota2Nieujemna(P_100, "100", value => pozycje.P_100 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_100, 100), XsdConverter.TKwota2NieujemnaSuplement.None);

            // In groups 101 to 103, 105 to 106, 108 to 120, 121 to 130, 172 to 182, 185 to 195,
            // 196 to 208, 209 to 210, 211 to 222 and 239 to 250, every field is optional. The
            // guard only skips the calls when the whole group is empty, and no total is enforced.
            if (P_101.hasValue || P_102.hasValue || P_103.hasValue)
            {
                // Example: P_102 = 50 alone makes all three calls, and the empty optional fields
                // 101 and 103 add nothing to the output.
                XsdConverter.Set_TKwota2Nieujemna(P_101, "101", value => pozycje.P_101 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_102, "102", value => pozycje.P_102 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_103, "103", value => pozycje.P_103 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Fields 104 and 107 sit between groups and are written on their own.
            XsdConverter.Set_TKwota2Nieujemna(P_104, "104", value => pozycje.P_104 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            if (P_105.hasValue || P_106.hasValue)
            {
                // Fields 105 and 106 form a two-member optional group between 104 and 107.
                // Entering either one makes the calls for both, and the empty one adds nothing.
                XsdConverter.Set_TKwota2Nieujemna(P_105, "105", value => pozycje.P_105 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_106, "106", value => pozycje.P_106 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // P_107, like P_104 written just above, is a deduction that P_223 splits across rows
            // by the shares in 87 to 96. In that formula P_104's share is capped at the row value,
            // but P_107's share is not.
            XsdConverter.Set_TKwota2Nieujemna(P_107, "107", value => pozycje.P_107 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            if (P_108.hasValue || P_109.hasValue || P_110.hasValue || P_111.hasValue || P_112.hasValue
                || P_113.hasValue || P_114.hasValue || P_115.hasValue || P_116.hasValue || P_117.hasValue
                || P_118.hasValue || P_119.hasValue || P_120.hasValue)
            {
                // Group 108 to 120 has no obligatory member, so unlike 26 to 35, a started group
                // here never demands a closing total.
                XsdConverter.Set_TKwota2Nieujemna(P_108, "108", value => pozycje.P_108 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_109, "109", value => pozycje.P_109 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_110, "110", value => pozycje.P_110 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_111, "111", value => pozycje.P_111 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_112, "112", value => pozycje.P_112 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_113, "113", value => pozycje.P_113 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_114, "114", value => pozycje.P_114 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_115, "115", value => pozycje.P_115 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_116, "116", value => pozycje.P_116 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_117, "117", value => pozycje.P_117 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_118, "118", value => pozycje.P_118 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_119, "119", value => pozycje.P_119 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_120, "120", value => pozycje.P_120 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            if (P_121.hasValue || P_122.hasValue || P_123.hasValue || P_124.hasValue || P_125.hasValue
                || P_126.hasValue || P_127.hasValue || P_128.hasValue || P_129.hasValue || P_130.hasValue)
            {
                // Group 121 to 130 follows the same optional-only rule, and its guard lists
                // exactly the ten fields it writes.
                XsdConverter.Set_TKwota2Nieujemna(P_121, "121", value => pozycje.P_121 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_122, "122", value => pozycje.P_122 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_123, "123", value => pozycje.P_123 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_124, "124", value => pozycje.P_124 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_125, "125", value => pozycje.P_125 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_126, "126", value => pozycje.P_126 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_127, "127", value => pozycje.P_127 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_128, "128", value => pozycje.P_128 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_129, "129", value => pozycje.P_129 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_130, "130", value => pozycje.P_130 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Fields 131 to 143 are written one by one with no guard, and each appears only when
            // it has a value.
            XsdConverter.Set_TKwota2Nieujemna(P_131, "131", value => pozycje.P_131 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_132, "132", value => pozycje.P_132 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_133, "133", value => pozycje.P_133 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_134, "134", value => pozycje.P_134 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_135, "135", value => pozycje.P_135 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_136, "136", value => pozycje.P_136 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_137, "137", value => pozycje.P_137 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_138, "138", value => pozycje.P_138 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_139, "139", value => pozycje.P_139 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_140, "140", value => pozycje.P_140 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_141, "141", value => pozycje.P_141 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_142, "142", value => pozycje.P_142 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_143, "143", value => pozycje.P_143 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            // Field 144 is required on every return and raises MissingValue_144 when absent.
            XsdConverter.Set_TKwota2Nieujemna(P_144, "144", value => pozycje.P_144 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_144, 144), XsdConverter.TKwota2NieujemnaSuplement.None);

            // This is a two-level group. Any value in 145 to 157 makes 145 obligatory. The detail
            // fields 146 to 157 are written only if one of them has a value, and then 157 becomes
            // obligatory. For example, entering only 145 writes 145 alone. Entering only 150
            // requires both 145 and 157.
            if (P_145.hasValue || P_146.hasValue || P_147.hasValue || P_148.hasValue || P_149.hasValue
                || P_150.hasValue || P_151.hasValue || P_152.hasValue || P_153.hasValue || P_154.hasValue
                || P_155.hasValue || P_156.hasValue || P_157.hasValue)
            {
                // P_145 is also read by P_223, where each row adds its share of it when the IIF
                // sum is not zero. Here it becomes obligatory as soon as anything from 145 to 157
                // is present, with a null callback, so no MissingValue code of this form covers
                // it.
                XsdConverter.Set_TKwota2Nieujemna(P_145, "145", value => pozycje.P_145 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);

                // This inner check leaves out 145 on purpose. Otherwise a lone 145 would make 157
                // required.
                if (P_146.hasValue || P_147.hasValue || P_148.hasValue || P_149.hasValue || P_150.hasValue
                    || P_151.hasValue || P_152.hasValue || P_153.hasValue || P_154.hasValue || P_155.hasValue
                    || P_156.hasValue || P_157.hasValue)
                {
                    // Example: P_150 = 300 alone reaches this point through both guards. It makes
                    // calls for 146 to 157, with 145 and 157 required and the other empty fields
                    // adding nothing.
                    XsdConverter.Set_TKwota2Nieujemna(P_146, "146", value => pozycje.P_146 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_147, "147", value => pozycje.P_147 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_148, "148", value => pozycje.P_148 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_149, "149", value => pozycje.P_149 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_150, "150", value => pozycje.P_150 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_151, "151", value => pozycje.P_151 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_152, "152", value => pozycje.P_152 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_153, "153", value => pozycje.P_153 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_154, "154", value => pozycje.P_154 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_155, "155", value => pozycje.P_155 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_156, "156", value => pozycje.P_156 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    // Field 157 closes the detail block. Like 145, a missing value goes to the
                    // converter with a null callback.
                    XsdConverter.Set_TKwota2Nieujemna(P_157, "157", value => pozycje.P_157 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                }
            }

            // Same two-level rule as 145 to 157: 158 is the head field and 170 is the required
            // detail total.
            if (P_158.hasValue || P_159.hasValue || P_160.hasValue || P_161.hasValue || P_162.hasValue
                || P_163.hasValue || P_164.hasValue || P_165.hasValue || P_166.hasValue || P_167.hasValue
                || P_168.hasValue || P_169.hasValue || P_170.hasValue)
            {
                // P_158 is read by P_223 as well, where each row subtracts its share of it when
                // the IIF sum is not zero. Here it is required whenever any of 158 to 170 has a
                // value.
                XsdConverter.Set_TKwota2Nieujemna(P_158, "158", value => pozycje.P_158 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);

                // Leaves out 158 so that a lone 158 does not require 170.
                if (P_159.hasValue || P_160.hasValue || P_161.hasValue || P_162.hasValue || P_163.hasValue
                    || P_164.hasValue || P_165.hasValue || P_166.hasValue || P_167.hasValue || P_168.hasValue
                    || P_169.hasValue || P_170.hasValue)
                {
                    XsdConverter.Set_TKwota2Nieujemna(P_159, "159", value => pozycje.P_159 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_160, "160", value => pozycje.P_160 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_161, "161", value => pozycje.P_161 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_162, "162", value => pozycje.P_162 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_163, "163", value => pozycje.P_163 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_164, "164", value => pozycje.P_164 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_165, "165", value => pozycje.P_165 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_166, "166", value => pozycje.P_166 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_167, "167", value => pozycje.P_167 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_168, "168", value => pozycje.P_168 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    XsdConverter.Set_TKwota2Nieujemna(P_169, "169", value => pozycje.P_169 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                    // Field 170 closes the detail block for 158 and, like 157, has no callback of
                    // its own.
                    XsdConverter.Set_TKwota2Nieujemna(P_170, "170", value => pozycje.P_170 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                }
            }

            // Field 171 is optional and written on its own.
            XsdConverter.Set_TKwota2Nieujemna(P_171, "171", value => pozycje.P_171 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            if (P_172.hasValue || P_173.hasValue || P_174.hasValue || P_175.hasValue || P_176.hasValue
                || P_177.hasValue || P_178.hasValue || P_179.hasValue || P_180.hasValue || P_181.hasValue || P_182.hasValue)
            {
                // Group 172 to 182 is optional-only. A value in 171, just above, does not open it,
                // because 171 is written separately.
                XsdConverter.Set_TKwota2Nieujemna(P_172, "172", value => pozycje.P_172 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_173, "173", value => pozycje.P_173 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_174, "174", value => pozycje.P_174 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_175, "175", value => pozycje.P_175 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_176, "176", value => pozycje.P_176 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_177, "177", value => pozycje.P_177 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_178, "178", value => pozycje.P_178 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_179, "179", value => pozycje.P_179 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_180, "180", value => pozycje.P_180 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_181, "181", value => pozycje.P_181 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_182, "182", value => pozycje.P_182 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Entering 184 requires 183. Entering 183 alone is valid.
            if (P_183.hasValue || P_184.hasValue)
            {
                // P_184 is the third amount that P_223 reads by row share, subtracted from each
                // row when the IIF sum is not zero. In this block 183 gets Obligatory with a null
                // callback, so entering 184 alone leaves 183 to the converter's missing-value
                // handling.
                XsdConverter.Set_TKwota2Nieujemna(P_183, "183", value => pozycje.P_183 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_184, "184", value => pozycje.P_184 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            if (P_185.hasValue || P_186.hasValue || P_187.hasValue || P_188.hasValue || P_189.hasValue
                || P_190.hasValue || P_191.hasValue || P_192.hasValue || P_193.hasValue || P_194.hasValue || P_195.hasValue)
            {
                // Group 185 to 195 is optional-only, and its guard covers exactly the eleven
                // fields it writes.
                XsdConverter.Set_TKwota2Nieujemna(P_185, "185", value => pozycje.P_185 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_186, "186", value => pozycje.P_186 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_187, "187", value => pozycje.P_187 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_188, "188", value => pozycje.P_188 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_189, "189", value => pozycje.P_189 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_190, "190", value => pozycje.P_190 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_191, "191", value => pozycje.P_191 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_192, "192", value => pozycje.P_192 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_193, "193", value => pozycje.P_193 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_194, "194", value => pozycje.P_194 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_195, "195", value => pozycje.P_195 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // P_196 to P_207 are the sources of the rate lines: P_211 is ROUND(P_196 * 0.02, 2),
            // and so on up to P_222 from P_207 at 0.17. Example: P_197 = 5000 gives P_212 =
            // 150.00. This block writes the sources as entered, not the computed lines.
            if (P_196.hasValue || P_197.hasValue || P_198.hasValue || P_199.hasValue || P_200.hasValue
                || P_201.hasValue || P_202.hasValue || P_203.hasValue || P_204.hasValue || P_205.hasValue
                || P_206.hasValue || P_207.hasValue || P_208.hasValue)
            {
                // Fields 196 to 208 use the whole-amount type TKwotaCNieujemna, which takes no
                // supplement argument, unlike the TKwota2Nieujemna fields around them.
                XsdConverter.Set_TKwotaCNieujemna(P_196, "196", value => pozycje.P_196 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_197, "197", value => pozycje.P_197 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_198, "198", value => pozycje.P_198 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_199, "199", value => pozycje.P_199 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_200, "200", value => pozycje.P_200 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_201, "201", value => pozycje.P_201 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_202, "202", value => pozycje.P_202 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_203, "203", value => pozycje.P_203 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_204, "204", value => pozycje.P_204 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_205, "205", value => pozycje.P_205 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_206, "206", value => pozycje.P_206 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_207, "207", value => pozycje.P_207 = value, XsdConverter.Occurance.Optional, null);
                // P_208 belongs to this group, but none of the rate lines P_211 to P_222 reads it.
                XsdConverter.Set_TKwotaCNieujemna(P_208, "208", value => pozycje.P_208 = value, XsdConverter.Occurance.Optional, null);
            }

            // P_210 has no formula. Like P_209, it is written as entered, and only when one of the
            // two has a value.
            if (P_209.hasValue || P_210.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_209, "209", value => pozycje.P_209 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                XsdConverter.Set_TKwota2Nieujemna(P_210, "210", value => pozycje.P_210 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // The guard reads P_211 to P_222 through their getters, so it sees the computed rate
            // amounts, not only typed ones. Each read stores its value in _internalCache unless
            // that line was entered by hand.
            if (P_211.hasValue || P_212.hasValue || P_213.hasValue || P_214.hasValue || P_215.hasValue
                || P_216.hasValue || P_217.hasValue || P_218.hasValue || P_219.hasValue || P_220.hasValue
                || P_221.hasValue || P_222.hasValue)
            {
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
            }

            // P_223 is read through its getter, so the row formula runs here if it has not run
            // before. When computed, the MAX in that formula keeps it at 0.00 or more.
            XsdConverter.Set_TKwota2Nieujemna(P_223, "223", value => pozycje.P_223 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            // Field 224 is required on every return and raises MissingValue_224.
            XsdConverter.Set_TKwota2Nieujemna(P_224, "224", value => pozycje.P_224 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_224, 224), XsdConverter.TKwota2NieujemnaSuplement.None);

            // Entering 226 requires 225. Field 225 on its own is valid.
            if (P_225.hasValue || P_226.hasValue)
            {
                // P_225 is the amount that P_228 adds to P_224. Its Obligatory rule here carries a
                // null callback, so entering 226 alone raises no MissingValue code of this form.
                XsdConverter.Set_TKwota2Nieujemna(P_225, "225", value => pozycje.P_225 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.None);
                // Field 226 is optional and is only ever written together with the call for 225.
                XsdConverter.Set_TKwota2Nieujemna(P_226, "226", value => pozycje.P_226 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // P_227 is the amount that P_228 subtracts. It is written whenever it has a value,
            // independent of the 225 and 226 pair.
            XsdConverter.Set_TKwota2Nieujemna(P_227, "227", value => pozycje.P_227 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            // Fields 228 and 230 are required on every return, each with its own missing-value
            // error. Fields 227, 229 and 231 between them are optional.
            XsdConverter.Set_TKwota2Nieujemna(P_228, "228", value => pozycje.P_228 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_228, 228), XsdConverter.TKwota2NieujemnaSuplement.None);
            // Unless a value was entered, P_229 holds the copy of _PIT_O[0].P_57 taken by its
            // getter, and reading it here fills cache key 233.
            XsdConverter.Set_TKwota2Nieujemna(P_229, "229", value => pozycje.P_229 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            // P_224 was already read for field 224, so computing P_228 and P_230 reuses its cached
            // value unless it was entered by hand.
            XsdConverter.Set_TKwota2Nieujemna(P_230, "230", value => pozycje.P_230 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_230, 230), XsdConverter.TKwota2NieujemnaSuplement.None);
            // Reading P_231 runs its getter, which reaches into the _form._PIT_37, _form._PIT_36
            // and _form._PIT_28 entries. When computed, the result never exceeds P_230.
            XsdConverter.Set_TKwota2Nieujemna(P_231, "231", value => pozycje.P_231 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            // Field 232 is a required whole amount and raises MissingValue_232 when absent.
            XsdConverter.Set_TKwotaCNieujemna(P_232, "232", value => pozycje.P_232 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_232, 232));

            // Year 233 and amount 234 go together. Either one makes both obligatory. The year must
            // be 2020 or later, so 2019 fails and 2020 passes.
            if (P_233.hasValue || P_234.hasValue)
            {
                // Both calls in this pair use null callbacks, so a year without an amount, or an
                // amount without a year, raises no code of this form.
                XsdConverter.Set_TRok(P_233, "233", value => pozycje.P_233 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TRokSuplement.MinInclusive_2020);
                XsdConverter.Set_TKwotaCNieujemna(P_234, "234", value => pozycje.P_234 = value, XsdConverter.Occurance.Obligatory, null);
            }

            // Field 235 uses the three-way choice type, and field 236 is an optional whole amount.
            XsdConverterV12.Set_TWybor1_3(P_235, "235", value => pozycje.P_235 = value, XsdConverter.Occurance.Optional, null);
            // Field 236 is written from its own value only and neither opens nor depends on any
            // other field.
            XsdConverter.Set_TKwotaCNieujemna(P_236, "236", value => pozycje.P_236 = value, XsdConverter.Occurance.Optional, null);

            // Fields 237 and 238 are alternatives, and exactly one is expected. If 237 is given,
            // 238 is never written, even when it was entered. In that case Sequence_237_With_238
            // is raised so the conflict is reported rather than dropped silently.
            if (P_237.hasValue)
            {
                // Example: 237 = 100 with 238 = 200 raises Sequence_237_With_238 and writes only
                // 237 = 100. If 237 is empty and 238 = 200, 238 is written and nothing is raised.
                if (P_238.hasValue)
                {
                    Raise(Error.Sequence_237_With_238, 237, 238);
                }

                // This call runs only when 237 has a value, so its missing-value callback is not
                // reached because 237 is empty.
                XsdConverter.Set_TKwotaCNieujemna(P_237, "237", value => pozycje.P_237 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_237, 237));
            }
            else
            {
                // When 237 is empty, 238 becomes required. With both empty, MissingValue_238 is
                // raised, not MissingValue_237.
                XsdConverter.Set_TKwotaCNieujemna(P_238, "238", value => pozycje.P_238 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_238, 238));
            }

            if (P_239.hasValue || P_240.hasValue || P_241.hasValue || P_242.hasValue || P_243.hasValue
                || P_244.hasValue || P_245.hasValue || P_246.hasValue || P_247.hasValue || P_248.hasValue
                || P_249.hasValue || P_250.hasValue)
            {
                // Group 239 to 250 uses the whole-amount setter, as 196 to 208 do, and has no
                // required member.
                XsdConverter.Set_TKwotaCNieujemna(P_239, "239", value => pozycje.P_239 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_240, "240", value => pozycje.P_240 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_241, "241", value => pozycje.P_241 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_242, "242", value => pozycje.P_242 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_243, "243", value => pozycje.P_243 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_244, "244", value => pozycje.P_244 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_245, "245", value => pozycje.P_245 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_246, "246", value => pozycje.P_246 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_247, "247", value => pozycje.P_247 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_248, "248", value => pozycje.P_248 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_249, "249", value => pozycje.P_249 = value, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(P_250, "250", value => pozycje.P_250 = value, XsdConverter.Occurance.Optional, null);
            }

            // Fields 251 and 252 are optional and written on their own.
            XsdConverter.Set_TKwota2Nieujemna(P_251, "251", value => pozycje.P_251 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_252, "252", value => pozycje.P_252 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);

            // Fields 253 to 256 go together. Field 253 counts as present only when it is neither
            // null nor empty, field 254 when it has a value, field 255 when it is neither null nor
            // empty, and field 256 when it is true. Once any of these is present, amount 254 is
            // obligatory.
            if (!string.IsNullOrEmpty(P_253) || P_254.hasValue || !string.IsNullOrEmpty(P_255) || P_256)
            {
                // The number type for 253 takes no occurrence argument, unlike the other fields in
                // this group.
                XsdConverter.Set_TNrKRS(P_253, "253", value => pozycje.P_253 = value);
                // Field 254 is limited to one fractional digit by FractionDigits_1, unlike the
                // other amounts, which use no supplement.
                XsdConverter.Set_TKwota2Nieujemna(P_254, "254", value => pozycje.P_254 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.FractionDigits_1);
                // Free text is capped at 240 characters by MaxLength_240.
                XsdConverter.Set_TZnakowy(P_255, "255", value => pozycje.P_255 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);
                // P_256 is a bool tick. When true it opens this block on its own. Example: only
                // P_256 true calls all four setters, and amount 254 is left missing under
                // Obligatory with a null callback.
                XsdConverterV12.Set_TWybor1(P_256, "256", value => pozycje.P_256 = value, XsdConverter.Occurance.Optional, null);
            }

            // Field 257 is capped at 16 characters. Fields 257 to 259 are optional and ungrouped.
            XsdConverter.Set_TZnakowy(P_257, "257", value => pozycje.P_257 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_16);
            // Field 258 goes through the email-address setter and is optional and ungrouped.
            XsdConverter.Set_TAdresEmail(P_258, "258", value => pozycje.P_258 = value, XsdConverter.Occurance.Optional, null);
            XsdConverterV12.Set_TWybor1(P_259, "259", value => pozycje.P_259 = value, XsdConverter.Occurance.Optional, null);

            // Choices 260/261 and entries 263 to 265 are alternatives. When both sides are filled,
            // the error is raised and only 260/261 are written. Entries 263 to 265 are then left
            // out of the output.
            if (P_260.hasValue || P_261.hasValue)
            {
                // Field 265 is text, so it counts when it is not null or empty, while 263 and 264
                // count through hasValue. Example: 260 ticked with some text in 265 raises the
                // sequence error even though 263 and 264 are empty.
                if (P_263.hasValue || P_264.hasValue
                    || !string.IsNullOrEmpty(P_265))
                {
                    // Raise lists all five field numbers so the conflict is tied to each of them.
                    // Field 262 is not in the list because it is written in either case.
                    Raise(Error.Sequence_260_261_With_263_264_265, 260, 261, 263, 264, 265);
                }

                // Once this branch is taken, 260 is required even if only 261 was ticked, and it
                // raises MissingValue_260 when absent.
                XsdConverterV12.Set_TWybor1(P_260, "260", value => pozycje.P_260 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_260, 260));
                // Field 261 stays optional, so ticking 260 alone is a complete entry on this side.
                XsdConverterV12.Set_TWybor1(P_261, "261", value => pozycje.P_261 = value, XsdConverter.Occurance.Optional, null);
            }
            else if ((P_263.hasValue || P_264.hasValue
                || !string.IsNullOrEmpty(P_265)))
            {
                // In this branch, 263 and 264 are both required, with separate missing-value
                // errors, and the text in 265 stays optional. Field 265 counts as present only
                // when it is neither null nor empty.
                XsdConverterV12.Set_TWybor1_2(P_263, "263", value => pozycje.P_263 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_263, 263));
                // Field 263 uses the two-way choice setter and 264 the three-way one, the same 1_2
                // and 1_3 types that fields 7 and 235 use.
                XsdConverterV12.Set_TWybor1_3(P_264, "264", value => pozycje.P_264 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_264, 264));
                // Field 265 has the same 240-character cap as 255.
                XsdConverter.Set_TZnakowy(P_265, "265", value => pozycje.P_265 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);
            }

            // Field 262 sits between the two alternatives, but it is written regardless of which
            // one was taken.
            XsdConverterV12.Set_TWybor1(P_262, "262", value => pozycje.P_262 = value, XsdConverter.Occurance.Optional, null);
            // Fields 266 to 268 are independent optional ticks, each written from its own value
            // only.
            XsdConverterV12.Set_TWybor1(P_266, "266", value => pozycje.P_266 = value, XsdConverter.Occurance.Optional, null);
            XsdConverterV12.Set_TWybor1(P_267, "267", value => pozycje.P_267 = value, XsdConverter.Occurance.Optional, null);
            XsdConverterV12.Set_TWybor1(P_268, "268", value => pozycje.P_268 = value, XsdConverter.Occurance.Optional, null);

            // Bank details: a bank field counts as present only when it is neither null nor empty.
            // Any one of them opens the block.
            if (!string.IsNullOrEmpty(P_269A) || !string.IsNullOrEmpty(P_271_2) || !string.IsNullOrEmpty(P_270) || !string.IsNullOrEmpty(P_271_1))
            {
                // Country 269A and code 271.2 are written together when either is given. With only
                // a currency or IBAN, neither of them is written.
                if (!string.IsNullOrEmpty(P_269A) || !string.IsNullOrEmpty(P_271_2))
                {
                    // This setter alone also receives a getter for the target field and the kraje
                    // list, so the country entered is checked against the supplied countries.
                    XsdConverterV12.Set_TKodKrajuWydania(P_269A, "269A", () => pozycje.P_269A, value => pozycje.P_269A = value, kraje, null);
                    // The SWIFT code is passed with no occurrence argument or callback, unlike
                    // most setters here, and its label keeps the dot, as in "271.2".
                    XsdConverter.Set_SWIFT_Type(P_271_2, "271.2", value => pozycje.P_271_2 = value);
                }

                // Currency and IBAN are written whenever any bank field is present. The IBAN
                // setter takes no occurrence argument.
                XsdConverterV12.Set_TKodWaluty(P_270, "270", value => pozycje.P_270 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TNrIBAN(P_271_1, "271.1", value => pozycje.P_271_1 = value);
            }

            // No branch returns early or returns null. Callers learn of problems from the raised
            // errors, not from the result.
            return pozycje;
        }
    }
}
