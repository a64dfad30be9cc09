/*
 * Copies the filled-in positions of the PIT_36L form into a new
 * `Model.FormsXsd.PIT36L.DeklaracjaPozycjeSzczegolowe` object, one position at a time. Each copy
 * goes through a typed `XsdConverter` or `XsdConverterV12` setter. The setter gets the source
 * value, the position's label as a string, a lambda that stores the converted value in the target,
 * and usually an `Occurance` flag plus optional extra arguments. `if` guards group related
 * positions, so a group is copied only when at least one member is filled. Some guards treat two
 * positions as alternatives and call `Raise` with a `Sequence` error when both are filled. The
 * country list passed in is used only for the issuing-country position.
 */
using Common;
using Common.Extensions;
using Common.Forms;
using Common.Geography;
using Model.FormsXsd.PIT36L;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model.Forms
{
    public partial class PIT_36L : PIT_36L_dummy
    {
        /// <summary>
        /// Builds and returns the detailed-positions object for the PIT_36L declaration. `kraje` is
        /// passed on unchanged to the issuing-country converter and is not read anywhere else. The
        /// method reads the form's `P_*` members in ascending position order. Errors are reported
        /// through `Raise`, either directly or through callbacks handed to the converters. The
        /// object it returns is the one created at the top of the method, so the caller gets a
        /// non-null instance on every path that reaches the end.
        /// </summary>
        private Model.FormsXsd.PIT36L.DeklaracjaPozycjeSzczegolowe? PozycjeSzczegoloweGenerateForPIT36L(List<Kraj> kraje)
        {

            // Every position below is written into this one instance through the setter lambdas. A
            // position that is skipped by its guard keeps whatever default the generated class
            // gives it.
            var pozycje = new Model.FormsXsd.PIT36L.DeklaracjaPozycjeSzczegolowe();
            // `P_7` uses its own dedicated V12 converter, not `Set_TWybor1`, and is always passed
            // as optional.
            XsdConverterV12.Set_TWybor1_2FromTagRodzajKorekty(P_7, "7", value => pozycje.P_7 = value, XsdConverter.Occurance.Optional);
            // `P_11` is a flag and `P_21` a nullable-style year, and they are treated as a pair.
            // If either is filled, both are handed over as obligatory. Example: `P_11` false and
            // `P_21` holding a year still enters the block, and `P_11` goes to the converter as an
            // obligatory field.
            if (P_11 || P_21.hasValue)
            {
                XsdConverterV12.Set_TWybor1(P_11, "11", (value) => pozycje.P_11 = value, XsdConverter.Occurance.Obligatory);
                // The year is converted with the `MinInclusive_2020` supplement. The `null`
                // argument means no missing-value callback is supplied for this position.
                XsdConverter.Set_TRok(P_21, "21", (value) => pozycje.P_21 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TRokSuplement.MinInclusive_2020);
            }
            // `P_12` and `P_13` have no guard and are always passed to the converter as optional
            // choices.
            XsdConverterV12.Set_TWybor1(P_12, "12", (value) => pozycje.P_12 = value, XsdConverter.Occurance.Optional);
            XsdConverterV12.Set_TWybor1(P_13, "13", (value) => pozycje.P_13 = value, XsdConverter.Occurance.Optional);
            // `P_14` and `P_15` are alternatives, and at most one of them is written to the
            // target.
            if (P_14)
            {
                // When both flags are set, `Raise` gets the sequence error with both position
                // numbers. Then the code still continues to write `P_14` only, so `P_14` takes
                // precedence over `P_15`.
                if (P_15)
                    Raise(Error.Sequence_14_With_15, 14, 15);
                XsdConverterV12.Set_TWybor1(P_14, "14", (value) => pozycje.P_14 = value, XsdConverter.Occurance.Optional);
            }
            else if (P_15)
            {
                // This branch is reached only when `P_14` is false, so `P_15` is written only on
                // its own.
                XsdConverterV12.Set_TWybor1(P_15, "15", (value) => pozycje.P_15 = value, XsdConverter.Occurance.Optional);
            }
            // `P_16` sits between the two exclusive pairs and is always passed as an optional
            // choice.
            XsdConverterV12.Set_TWybor1(P_16, "16", (value) => pozycje.P_16 = value, XsdConverter.Occurance.Optional);
            // Same exclusive pattern as positions 14 and 15, applied to `P_17` and `P_18`: if both
            // are set, an error is raised and `P_17` wins.
            if (P_17)
            {
                if (P_18)
                    Raise(Error.Sequence_17_With_18, 17, 18);
                // Written even after the sequence error has been raised. `P_18` is then left out
                // of the target.
                XsdConverterV12.Set_TWybor1(P_17, "17", (value) => pozycje.P_17 = value, XsdConverter.Occurance.Optional);
            }
            else if (P_18)
            {
                XsdConverterV12.Set_TWybor1(P_18, "18", (value) => pozycje.P_18 = value, XsdConverter.Occurance.Optional);
            }
            // `P_19` and `P_20` are unguarded optional choices.
            XsdConverterV12.Set_TWybor1(P_19, "19", (value) => pozycje.P_19 = value, XsdConverter.Occurance.Optional);
            XsdConverterV12.Set_TWybor1(P_20, "20", (value) => pozycje.P_20 = value, XsdConverter.Occurance.Optional);
            // The outer condition is exactly the union of the three inner pair conditions. Each
            // inner guard then decides on its own which flag-and-amount pairs are written.
            if (P_22 || P_23.hasValue || P_24 || P_25.hasValue || P_26 || P_27.hasValue)
            {
                if (P_22 || P_23.hasValue)
                {
                    // Inside a pair, the flag is obligatory and the amount optional. The amount
                    // carries the `MinExclusive_0_MaxInclusive_85528` supplement, and the same
                    // supplement is repeated for the pairs 24/25 and 26/27.
                    XsdConverterV12.Set_TWybor1(P_22, "22", (value) => pozycje.P_22 = value, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_23, "23", (value) => pozycje.P_23 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0_MaxInclusive_85528);
                }
                // Second flag-and-amount pair. It is written independently of the 22/23 pair.
                if (P_24 || P_25.hasValue)
                {
                    XsdConverterV12.Set_TWybor1(P_24, "24", (value) => pozycje.P_24 = value, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_25, "25", (value) => pozycje.P_25 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0_MaxInclusive_85528);
                }
                // Third flag-and-amount pair, built the same way as the two before it.
                if (P_26 || P_27.hasValue)
                {
                    XsdConverterV12.Set_TWybor1(P_26, "26", (value) => pozycje.P_26 = value, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_27, "27", (value) => pozycje.P_27 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0_MaxInclusive_85528);
                }
            }
            // Positions 28 to 32 form one block: any filled member brings in all five. Positions
            // 28, 30 and 32 are passed as obligatory, and 29 and 31 as optional. Example: only
            // `P_31` filled still hands `P_28`, `P_30` and `P_32` to the converter as obligatory,
            // even though they are empty.
            if (P_28.hasValue || P_29.hasValue || P_30.hasValue || P_31.hasValue || P_32.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_28, "28", (value) => pozycje.P_28 = value, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_29, "29", (value) => pozycje.P_29 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_30, "30", (value) => pozycje.P_30 = value, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_31, "31", (value) => pozycje.P_31 = value, XsdConverter.Occurance.Optional);
                // Position 32 uses the `TKwotaC` converter, unlike the `TKwota2` converter used
                // for the rest of its block.
                XsdConverter.Set_TKwotaCNieujemna(P_32, "32", (value) => pozycje.P_32 = value, XsdConverter.Occurance.Obligatory);
            }
            // Positions 33 to 37 repeat the block rules of 28 to 32: 33, 35 and 37 are obligatory,
            // and 37 is the `TKwotaC` one.
            if (P_33.hasValue || P_34.hasValue || P_35.hasValue || P_36.hasValue || P_37.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_33, "33", (value) => pozycje.P_33 = value, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_34, "34", (value) => pozycje.P_34 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_35, "35", (value) => pozycje.P_35 = value, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_36, "36", (value) => pozycje.P_36 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_37, "37", (value) => pozycje.P_37 = value, XsdConverter.Occurance.Obligatory);
            }
            // A text-and-amount pair. A null or empty string counts as not filled. Once either
            // part is present, both are obligatory, and the text is limited by the `MaxLength_240`
            // supplement.
            if (!string.IsNullOrEmpty(P_38) || P_39.hasValue)
            {
                XsdConverter.Set_TZnakowy(P_38, "38", (value) => pozycje.P_38 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
                XsdConverter.Set_TKwota2Nieujemna(P_39, "39", (value) => pozycje.P_39 = value, XsdConverter.Occurance.Obligatory);
            }
            // Positions 40 to 50 have no guard and are always passed as optional amounts.
            XsdConverter.Set_TKwota2Nieujemna(P_40, "40", (value) => pozycje.P_40 = value, XsdConverter.Occurance.Optional);
            // Position 41 is the only one in the 40 to 50 run that carries a supplement:
            // `MaxInclusive_12900`.
            XsdConverter.Set_TKwota2Nieujemna(P_41, "41", (value) => pozycje.P_41 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_12900);
            XsdConverter.Set_TKwota2Nieujemna(P_42, "42", (value) => pozycje.P_42 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_43, "43", (value) => pozycje.P_43 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_44, "44", (value) => pozycje.P_44 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_45, "45", (value) => pozycje.P_45 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_46, "46", (value) => pozycje.P_46 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_47, "47", (value) => pozycje.P_47 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_48, "48", (value) => pozycje.P_48 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_49, "49", (value) => pozycje.P_49 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_50, "50", (value) => pozycje.P_50 = value, XsdConverter.Occurance.Optional);
            // Positions 51 and 52 are a pair. If either is filled, 51 becomes obligatory and 52
            // stays optional.
            if (P_51.hasValue || P_52.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_51, "51", (value) => pozycje.P_51 = value, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_52, "52", (value) => pozycje.P_52 = value, XsdConverter.Occurance.Optional);
            }
            // Positions 53 to 56 are unguarded optional amounts.
            XsdConverter.Set_TKwota2Nieujemna(P_53, "53", (value) => pozycje.P_53 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_54, "54", (value) => pozycje.P_54 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_55, "55", (value) => pozycje.P_55 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_56, "56", (value) => pozycje.P_56 = value, XsdConverter.Occurance.Optional);
            // Positions 57 to 61 are all optional. The guard only decides whether the group is
            // handed to the converter at all, and it is skipped entirely when every member is
            // empty.
            if (P_57.hasValue || P_58.hasValue || P_59.hasValue || P_60.hasValue || P_61.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_57, "57", (value) => pozycje.P_57 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_58, "58", (value) => pozycje.P_58 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_59, "59", (value) => pozycje.P_59 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_60, "60", (value) => pozycje.P_60 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_61, "61", (value) => pozycje.P_61 = value, XsdConverter.Occurance.Optional);
            }
            // Positions 62 to 66 follow the same all-optional group rule as 57 to 61.
            if (P_62.hasValue || P_63.hasValue || P_64.hasValue || P_65.hasValue || P_66.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_62, "62", (value) => pozycje.P_62 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_63, "63", (value) => pozycje.P_63 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_64, "64", (value) => pozycje.P_64 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_65, "65", (value) => pozycje.P_65 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_66, "66", (value) => pozycje.P_66 = value, XsdConverter.Occurance.Optional);
            }
            // From here, obligatory positions are passed to the converter unconditionally. Each
            // one also gets a callback that raises its own `MissingValue` error with the position
            // number.
            XsdConverter.Set_TKwota2Nieujemna(P_67, "67", (value) => pozycje.P_67 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_67, 67));
            // Positions 68 and 69 are optional amounts placed between the obligatory 67 and 70.
            XsdConverter.Set_TKwota2Nieujemna(P_68, "68", (value) => pozycje.P_68 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_69, "69", (value) => pozycje.P_69 = value, XsdConverter.Occurance.Optional);
            // Obligatory, with the `MissingValue_70` callback. The same pattern applies to 72, 73
            // and 74.
            XsdConverter.Set_TKwota2Nieujemna(P_70, "70", (value) => pozycje.P_70 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_70, 70));
            XsdConverter.Set_TKwota2Nieujemna(P_71, "71", (value) => pozycje.P_71 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_72, "72", (value) => pozycje.P_72 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_72, 72));
            // Position 73 is the only one in this run that uses the `TKwotaC` converter.
            XsdConverter.Set_TKwotaCNieujemna(P_73, "73", (value) => pozycje.P_73 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_73, 73));
            XsdConverter.Set_TKwota2Nieujemna(P_74, "74", (value) => pozycje.P_74 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_74, 74));
            // Text-and-amount pair that mirrors the 38/39 pair: the text limit is 240 and both
            // parts become obligatory once either is filled.
            if (!string.IsNullOrEmpty(P_75) || P_76.hasValue)
            {
                XsdConverter.Set_TZnakowy(P_75, "75", (value) => pozycje.P_75 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
                XsdConverter.Set_TKwota2Nieujemna(P_76, "76", (value) => pozycje.P_76 = value, XsdConverter.Occurance.Obligatory);
            }
            // Positions 77 to 81 alternate between optional and obligatory. The obligatory ones
            // are 78, 80 and 81, and each has its own `MissingValue` callback.
            XsdConverter.Set_TKwota2Nieujemna(P_77, "77", (value) => pozycje.P_77 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_78, "78", (value) => pozycje.P_78 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_78, 78));
            XsdConverter.Set_TKwota2Nieujemna(P_79, "79", (value) => pozycje.P_79 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_80, "80", (value) => pozycje.P_80 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_80, 80));
            // Positions 81 and 82 use the `TKwotaC` converter. Position 81 is obligatory and 82
            // optional.
            XsdConverter.Set_TKwotaCNieujemna(P_81, "81", (value) => pozycje.P_81 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_81, 81));
            XsdConverter.Set_TKwotaCNieujemna(P_82, "82", (value) => pozycje.P_82 = value, XsdConverter.Occurance.Optional);
            // Positions 83 and 84 are alternatives, and exactly one of them is passed to the
            // converter. If 83 is empty, the `else` branch passes 84 as obligatory even when 84 is
            // empty too, so its `MissingValue` callback is the one supplied in that case.
            if (P_83.hasValue)
            {
                // When both are filled, the sequence error is raised and only 83 is written.
                if (P_84.hasValue)
                    Raise(Error.Sequence_83_With_84, 83, 84);
                XsdConverter.Set_TKwotaCNieujemna(P_83, "83", (value) => pozycje.P_83 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_83, 83));
            }
            else
            {
                // Reached whenever 83 has no value, whatever the state of 84.
                XsdConverter.Set_TKwotaCNieujemna(P_84, "84", (value) => pozycje.P_84 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_84, 84));
            }
            // Positions 85 to 108 are handled as six groups. Each group takes four positions
            // spaced six apart: 85/91/97/103, then 86/92/98/104, and so on up to 90/96/102/108.
            // Example: filling only `P_97` writes the group 85, 91, 97 and 103, all as optional.
            if (P_85.hasValue || P_91.hasValue || P_97.hasValue || P_103.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_85, "85", (value) => pozycje.P_85 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_91, "91", (value) => pozycje.P_91 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_97, "97", (value) => pozycje.P_97 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_103, "103", (value) => pozycje.P_103 = value, XsdConverter.Occurance.Optional);
            }
            // Second group of the six-apart layout: 86, 92, 98 and 104.
            if (P_86.hasValue || P_92.hasValue || P_98.hasValue || P_104.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_86, "86", (value) => pozycje.P_86 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_92, "92", (value) => pozycje.P_92 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_98, "98", (value) => pozycje.P_98 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_104, "104", (value) => pozycje.P_104 = value, XsdConverter.Occurance.Optional);
            }
            // Third group: 87, 93, 99 and 105.
            if (P_87.hasValue || P_93.hasValue || P_99.hasValue || P_105.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_87, "87", (value) => pozycje.P_87 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_93, "93", (value) => pozycje.P_93 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_99, "99", (value) => pozycje.P_99 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_105, "105", (value) => pozycje.P_105 = value, XsdConverter.Occurance.Optional);
            }
            // Fourth group: 88, 94, 100 and 106.
            if (P_88.hasValue || P_94.hasValue || P_100.hasValue || P_106.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_88, "88", (value) => pozycje.P_88 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_94, "94", (value) => pozycje.P_94 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_100, "100", (value) => pozycje.P_100 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_106, "106", (value) => pozycje.P_106 = value, XsdConverter.Occurance.Optional);
            }
            // Fifth group: 89, 95, 101 and 107.
            if (P_89.hasValue || P_95.hasValue || P_101.hasValue || P_107.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_89, "89", (value) => pozycje.P_89 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_95, "95", (value) => pozycje.P_95 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_101, "101", (value) => pozycje.P_101 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_107, "107", (value) => pozycje.P_107 = value, XsdConverter.Occurance.Optional);
            }
            // Sixth and last group: 90, 96, 102 and 108.
            if (P_90.hasValue || P_96.hasValue || P_102.hasValue || P_108.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_90, "90", (value) => pozycje.P_90 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_96, "96", (value) => pozycje.P_96 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_102, "102", (value) => pozycje.P_102 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_108, "108", (value) => pozycje.P_108 = value, XsdConverter.Occurance.Optional);
            }
            // Positions 109 to 136 use the same idea with a spacing of seven, giving seven groups
            // of four, from 109/116/123/130 through 115/122/129/136. Every member is optional and
            // uses the `TKwotaC` converter.
            if (P_109.hasValue || P_116.hasValue || P_123.hasValue || P_130.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_109, "109", (value) => pozycje.P_109 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_116, "116", (value) => pozycje.P_116 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_123, "123", (value) => pozycje.P_123 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_130, "130", (value) => pozycje.P_130 = value, XsdConverter.Occurance.Optional);
            }
            // Second group of the seven-apart layout: 110, 117, 124 and 131.
            if (P_110.hasValue || P_117.hasValue || P_124.hasValue || P_131.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_110, "110", (value) => pozycje.P_110 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_117, "117", (value) => pozycje.P_117 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_124, "124", (value) => pozycje.P_124 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_131, "131", (value) => pozycje.P_131 = value, XsdConverter.Occurance.Optional);
            }
            // Third group: 111, 118, 125 and 132.
            if (P_111.hasValue || P_118.hasValue || P_125.hasValue || P_132.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_111, "111", (value) => pozycje.P_111 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_118, "118", (value) => pozycje.P_118 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_125, "125", (value) => pozycje.P_125 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_132, "132", (value) => pozycje.P_132 = value, XsdConverter.Occurance.Optional);
            }
            // Fourth group: 112, 119, 126 and 133.
            if (P_112.hasValue || P_119.hasValue || P_126.hasValue || P_133.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_112, "112", (value) => pozycje.P_112 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_119, "119", (value) => pozycje.P_119 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_126, "126", (value) => pozycje.P_126 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_133, "133", (value) => pozycje.P_133 = value, XsdConverter.Occurance.Optional);
            }
            // Fifth group: 113, 120, 127 and 134.
            if (P_113.hasValue || P_120.hasValue || P_127.hasValue || P_134.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_113, "113", (value) => pozycje.P_113 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_120, "120", (value) => pozycje.P_120 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_127, "127", (value) => pozycje.P_127 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_134, "134", (value) => pozycje.P_134 = value, XsdConverter.Occurance.Optional);
            }
            // Sixth group: 114, 121, 128 and 135.
            if (P_114.hasValue || P_121.hasValue || P_128.hasValue || P_135.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_114, "114", (value) => pozycje.P_114 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_121, "121", (value) => pozycje.P_121 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_128, "128", (value) => pozycje.P_128 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_135, "135", (value) => pozycje.P_135 = value, XsdConverter.Occurance.Optional);
            }
            // Seventh group: 115, 122, 129 and 136.
            if (P_115.hasValue || P_122.hasValue || P_129.hasValue || P_136.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_115, "115", (value) => pozycje.P_115 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_122, "122", (value) => pozycje.P_122 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_129, "129", (value) => pozycje.P_129 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_136, "136", (value) => pozycje.P_136 = value, XsdConverter.Occurance.Optional);
            }
            // Positions 137 to 144 are unguarded optional amounts. Positions 137, 138, 143 and 144
            // use the `TKwotaC` converter, and 139 to 142 use `TKwota2`.
            XsdConverter.Set_TKwotaCNieujemna(P_137, "137", (value) => pozycje.P_137 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwotaCNieujemna(P_138, "138", (value) => pozycje.P_138 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_139, "139", (value) => pozycje.P_139 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_140, "140", (value) => pozycje.P_140 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_141, "141", (value) => pozycje.P_141 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_142, "142", (value) => pozycje.P_142 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwotaCNieujemna(P_143, "143", (value) => pozycje.P_143 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwotaCNieujemna(P_144, "144", (value) => pozycje.P_144 = value, XsdConverter.Occurance.Optional);
            // Positions 145 and 146 are an exclusive pair built like 83/84, but with the `TKwota2`
            // converter. Position 146 is passed as obligatory whenever 145 is empty.
            if (P_145.hasValue)
            {
                // With both filled, the sequence error is raised and only 145 reaches the target.
                if (P_146.hasValue)
                    Raise(Error.Sequence_145_With_146, 145, 146);
                XsdConverter.Set_TKwota2Nieujemna(P_145, "145", (value) => pozycje.P_145 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_145, 145));
            }
            else
            {
                XsdConverter.Set_TKwota2Nieujemna(P_146, "146", (value) => pozycje.P_146 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_146, 146));
            }
            // Positions 147 to 158 form a single all-optional block of twelve `TKwotaC` amounts,
            // and any one filled member brings in the whole block.
            if (P_147.hasValue || P_148.hasValue || P_149.hasValue || P_150.hasValue || P_151.hasValue || P_152.hasValue || P_153.hasValue || P_154.hasValue || P_155.hasValue || P_156.hasValue || P_157.hasValue || P_158.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_147, "147", (value) => pozycje.P_147 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_148, "148", (value) => pozycje.P_148 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_149, "149", (value) => pozycje.P_149 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_150, "150", (value) => pozycje.P_150 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_151, "151", (value) => pozycje.P_151 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_152, "152", (value) => pozycje.P_152 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_153, "153", (value) => pozycje.P_153 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_154, "154", (value) => pozycje.P_154 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_155, "155", (value) => pozycje.P_155 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_156, "156", (value) => pozycje.P_156 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_157, "157", (value) => pozycje.P_157 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_158, "158", (value) => pozycje.P_158 = value, XsdConverter.Occurance.Optional);
            }
            // Positions 159 to 170 form a second twelve-member block with the same rule as 147 to
            // 158.
            if (P_159.hasValue || P_160.hasValue || P_161.hasValue || P_162.hasValue || P_163.hasValue || P_164.hasValue || P_165.hasValue || P_166.hasValue || P_167.hasValue || P_168.hasValue || P_169.hasValue || P_170.hasValue)
            {
                XsdConverter.Set_TKwotaCNieujemna(P_159, "159", (value) => pozycje.P_159 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_160, "160", (value) => pozycje.P_160 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_161, "161", (value) => pozycje.P_161 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_162, "162", (value) => pozycje.P_162 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_163, "163", (value) => pozycje.P_163 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_164, "164", (value) => pozycje.P_164 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_165, "165", (value) => pozycje.P_165 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_166, "166", (value) => pozycje.P_166 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_167, "167", (value) => pozycje.P_167 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_168, "168", (value) => pozycje.P_168 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_169, "169", (value) => pozycje.P_169 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwotaCNieujemna(P_170, "170", (value) => pozycje.P_170 = value, XsdConverter.Occurance.Optional);
            }
            // Position 171 is a lone optional amount.
            XsdConverter.Set_TKwota2Nieujemna(P_171, "171", (value) => pozycje.P_171 = value, XsdConverter.Occurance.Optional);
            // A block of four fields. Two are strings, checked with `IsNullOrEmpty`; 173 is
            // nullable-style; and 175 is a plain flag, so a true flag alone is enough to enter the
            // block.
            if (!string.IsNullOrEmpty(P_172) || P_173.hasValue || !string.IsNullOrEmpty(P_174) || P_175)
            {
                // `Set_TNrKRS` is called without any `Occurance` argument, unlike the other
                // setters in the block.
                XsdConverter.Set_TNrKRS(P_172, "172", (value) => pozycje.P_172 = value);
                // Position 173 is obligatory within the block and carries the `FractionDigits_1`
                // supplement.
                XsdConverter.Set_TKwota2Nieujemna(P_173, "173", (value) => pozycje.P_173 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.FractionDigits_1);
                // Positions 174 and 175 are optional inside the block. The text in 174 uses the
                // same 240-character limit as the earlier text fields.
                XsdConverter.Set_TZnakowy(P_174, "174", (value) => pozycje.P_174 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);
                XsdConverterV12.Set_TWybor1(P_175, "175", (value) => pozycje.P_175 = value, XsdConverter.Occurance.Optional);
            }
            // Position 176 is optional text with the shorter `MaxLength_16` supplement.
            XsdConverter.Set_TZnakowy(P_176, "176", (value) => pozycje.P_176 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_16);
            // Position 177 goes through the dedicated e-mail converter as an optional value.
            XsdConverter.Set_TAdresEmail(P_177, "177", (value) => pozycje.P_177 = value, XsdConverter.Occurance.Optional);
            // Positions 178, 181, 183 and 188 are nullable-style choices grouped together. Any
            // filled member makes 178 obligatory, and the other three stay optional.
            if (P_178.hasValue || P_181.hasValue || P_183.hasValue || P_188.hasValue)
            {
                XsdConverterV12.Set_TWybor1(P_178, "178", (value) => pozycje.P_178 = value, XsdConverter.Occurance.Obligatory);
                XsdConverterV12.Set_TWybor1(P_181, "181", (value) => pozycje.P_181 = value, XsdConverter.Occurance.Optional);
                XsdConverterV12.Set_TWybor1(P_183, "183", (value) => pozycje.P_183 = value, XsdConverter.Occurance.Optional);
                XsdConverterV12.Set_TWybor1(P_188, "188", (value) => pozycje.P_188 = value, XsdConverter.Occurance.Optional);
            }
            // Positions 179 to 189 that are outside the group above are always handed over as
            // optional.
            XsdConverterV12.Set_TWybor1(P_179, "179", (value) => pozycje.P_179 = value, XsdConverter.Occurance.Optional);
            // Positions 180 and 186 are natural numbers with the `MinInclusive_0` supplement.
            XsdConverter.Set_TNaturalny(P_180, "180", (value) => pozycje.P_180 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TNaturalnySuplement.MinInclusive_0);
            XsdConverterV12.Set_TWybor1(P_182, "182", (value) => pozycje.P_182 = value, XsdConverter.Occurance.Optional);
            XsdConverterV12.Set_TWybor1(P_184, "184", (value) => pozycje.P_184 = value, XsdConverter.Occurance.Optional);
            XsdConverterV12.Set_TWybor1(P_185, "185", (value) => pozycje.P_185 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TNaturalny(P_186, "186", (value) => pozycje.P_186 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TNaturalnySuplement.MinInclusive_0);
            XsdConverterV12.Set_TWybor1(P_187, "187", (value) => pozycje.P_187 = value, XsdConverter.Occurance.Optional);
            XsdConverterV12.Set_TWybor1(P_189, "189", (value) => pozycje.P_189 = value, XsdConverter.Occurance.Optional);
            // Four string fields, each counted as filled when non-empty, open the bank-details
            // block.
            if (!string.IsNullOrEmpty(P_190A) || !string.IsNullOrEmpty(P_192_2) || !string.IsNullOrEmpty(P_191) || !string.IsNullOrEmpty(P_192_1))
            {
                // The country and `SWIFT` fields, 190A and 192.2, are written only as a pair, and
                // only when one of those two is filled.
                if (!string.IsNullOrEmpty(P_190A) || !string.IsNullOrEmpty(P_192_2))
                {
                    // This is the only use of `kraje`. The converter receives both a getter and a
                    // setter for `P_190A`, so it can read the target's current value as well as
                    // replace it.
                    XsdConverterV12.Set_TKodKrajuWydania(P_190A, "190A", () => pozycje.P_190A, value => pozycje.P_190A = value, kraje);
                    // Labels for sub-positions use a dotted form such as "192.2", not a bare
                    // number.
                    XsdConverter.Set_SWIFT_Type(P_192_2, "192.2", value => pozycje.P_192_2 = value);
                }
                // Currency and `IBAN` are written whenever any of the four bank fields is filled,
                // even if only 190A or 192.2 triggered the block.
                XsdConverterV12.Set_TKodWaluty(P_191, "191", (value) => pozycje.P_191 = value, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TNrIBAN(P_192_1, "192.1", value => pozycje.P_192_1 = value);
            }
            // Position 193 is the last position and an unguarded optional choice.
            XsdConverterV12.Set_TWybor1(P_193, "193", (value) => pozycje.P_193 = value, XsdConverter.Occurance.Optional);
            // Returns the populated target. Positions skipped by their guards were never assigned
            // in it.
            return pozycje;
        }
    }
}
