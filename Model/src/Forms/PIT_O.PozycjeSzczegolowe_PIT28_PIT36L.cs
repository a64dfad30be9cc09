/*
 * Builds the detailed-position sections of the PIT/O attachment in the generated XML classes for
 * two schemas, PIT28 and PIT36L, from field values held elsewhere in this partial class. Each
 * generator starts from an empty XML object and fills it through XsdConverter or XsdConverterV12
 * setters. Each setter receives the field value, a position label for messages, a lambda that
 * writes into the object, an occurrence rule and sometimes a callback that raises a PIT_O_Error
 * with position numbers. Positions are conditional, paired or mandatory. The D and E sections take
 * their values as parameters, while the main section reads instance fields. ApplyXsdConstraints
 * puts on the input fields the same 240-character limit that the generators pass to the converter.
 */
using Common.Forms;
using System.Collections.Generic;
using Xml = Model.FormsXsd.PIT28.Zalaczniki;

namespace Model.Forms
{
    public partial class PIT_O : PIT_O_dummy
    {
        #region PozycjeSzczegoloweGenerateForPIT28Zalaczniki
        /// <summary>
        /// Produces the PIT28 main section, which covers a wider set of positions than the PIT36L
        /// version further down. Validation problems are reported through the converter and Raise
        /// rather than through the return value, so the returned object may be only partly filled.
        /// </summary>
        private Xml::Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT28Zalaczniki()
        {
            // The initializer is left empty on purpose: every property is assigned later through
            // the setter lambdas, and only when the converter decides to write it.
            var pozycje = new Xml::Zalacznik_PIT_OPozycjeSzczegolowe
            {
            };

            //ust. 3 w art. 55b ustawy:
            // element ten obowiązkowo wykazują podatnicy ustalający podstawę opodatkowania, o której mowa w art. 30b ust. 1a ustawy, z tytułu sprzedaży papierów wartościowych oraz instrumentów pochodnych określonych w art. 10 ust. 1 pkt 3 ustawy, niezależnie od tego czy w danym roku podatkowym ponieśli stratę podatkową.
            // element „21” dotyczący straty podatkowej z lat ubiegłych podlega wykazaniu również wtedy, gdy nie poniosą straty na źródle przychodu wskazanym w art. 17 ust. 1 pkt 8 ustawy, w roku podatkowym, którego zeznanie dotyczy, a wśród przychodów melsarelów, o których mowa w zdaniu pierwszym są przychody ze źródła wskazanego w art. 17 ust. 1 pkt 7 ustawy, który obejmuje przychód ze sprzedaży papierów wartościowych oraz instrumentów pochodnych.
            bool tylkoPodstawaObliczeniaPodatku =
                (
                P_11.hasValue ||
                P_13.hasValue ||
                P_15.hasValue ||
                P_17.hasValue ||
                P_19.hasValue ||
                P_21.hasValue
                );
            // Despite its name, the flag is true when any one of the six positions has a value. In
            // that case all six go through the converter with MinExclusive_0, so every filled one
            // must be above zero. If all six are empty, none of them is touched.
            if (tylkoPodstawaObliczeniaPodatku)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_11, "11", value => pozycje.P_11 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
                XsdConverter.Set_TKwota2Nieujemna(P_13, "13", value => pozycje.P_13 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
                XsdConverter.Set_TKwota2Nieujemna(P_15, "15", value => pozycje.P_15 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
                XsdConverter.Set_TKwota2Nieujemna(P_17, "17", value => pozycje.P_17 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
                XsdConverter.Set_TKwota2Nieujemna(P_19, "19", value => pozycje.P_19 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
                XsdConverter.Set_TKwota2Nieujemna(P_21, "21", value => pozycje.P_21 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
            }
            // Positions 23, 25 and 35 use the None supplement, so only the general non-negative
            // amount rule applies, with no extra bound.
            XsdConverter.Set_TKwota2Nieujemna(P_23, "23", value => pozycje.P_23 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            XsdConverter.Set_TKwota2Nieujemna(P_25, "25", value => pozycje.P_25 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            // Each of these positions gets its own upper-bound supplement. To change a limit,
            // change the enum member passed here, not the field.
            XsdConverter.Set_TKwota2Nieujemna(P_27, "27", value => pozycje.P_27 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_760);
            XsdConverter.Set_TKwota2Nieujemna(P_29, "29", value => pozycje.P_29 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_53000);
            XsdConverter.Set_TKwota2Nieujemna(P_31, "31", value => pozycje.P_31 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_15611_40);
            XsdConverter.Set_TKwota2Nieujemna(P_33, "33", value => pozycje.P_33 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_840);
            XsdConverter.Set_TKwota2Nieujemna(P_35, "35", value => pozycje.P_35 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            // Positions 39 (text) and 40 (amount) are handled as a pair. As soon as either one is
            // filled, both are passed as Obligatory, so a name without an amount, or an amount
            // without a name, is checked as incomplete. No error callback is supplied for either.
            if (!string.IsNullOrEmpty(P_39) || P_40.hasValue)
            {
                XsdConverter.Set_TZnakowy(P_39, "39", value => pozycje.P_39 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
                XsdConverter.Set_TKwota2Nieujemna(P_40, "40", value => pozycje.P_40 = value, XsdConverter.Occurance.Obligatory);
            }
            // These calls use the converter's default optional parameters: no error callback and
            // no supplement.
            XsdConverter.Set_TKwota2Nieujemna(P_42, "42", value => pozycje.P_42 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_44, "44", value => pozycje.P_44 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_46, "46", value => pozycje.P_46 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_52, "52", value => pozycje.P_52 = value, XsdConverter.Occurance.Optional);
            if (!string.IsNullOrEmpty(P_54) || P_55.hasValue)
            {
                XsdConverter.Set_TZnakowy(P_54, "54", value => pozycje.P_54 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
                XsdConverter.Set_TKwota2Nieujemna(P_55, "55", value => pozycje.P_55 = value, XsdConverter.Occurance.Obligatory);
            }
            // Position 57 is the only position in this method that is required regardless of the
            // others. When it is missing, the callback raises MissingValue_57 and points at
            // position 57.
            XsdConverter.Set_TKwota2Nieujemna(P_57, "57", value => pozycje.P_57 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_57, 57));

            return pozycje;
        }
        #endregion

        #region P_DGenerateForPIT28Zalaczniki
        /// <summary>
        /// Builds one D section from the values passed in, so the caller chooses which entry it
        /// describes. All three positions are obligatory. Each missing-value callback passes the
        /// item number within D (1, 3, 4), not the global position number.
        /// </summary>
        private Xml::Zalacznik_PIT_OPozycjeSzczegoloweP_D P_DGenerateForPIT28Zalaczniki(List<Common.Geography.Kraj> kraje, string P_D1, string P_D3, NullableDecimal P_D4)
        {
            var pozycje = new Xml::Zalacznik_PIT_OPozycjeSzczegoloweP_D
            {
            };

            XsdConverter.Set_TZnakowy(P_D1, "D.1", value => pozycje.P_D1 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_D1, 1), XsdConverter.TZnakowySuplement.MaxLength_240);
            // The country code goes through XsdConverterV12 together with the list kraje, which
            // the code is checked or resolved against. The converter receives a getter as well as
            // a setter, so it can read back what has already been stored in P_D3.
            XsdConverterV12.Set_TKodKraju(P_D3, "D.3", () => pozycje.P_D3, value => pozycje.P_D3 = value, kraje, () => Raise(PIT_O_Error.MissingValue_D3, 3));
            XsdConverter.Set_TKwota2Nieujemna(P_D4, "D.4", value => pozycje.P_D4 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_D4, 4));

            return pozycje;
        }
        #endregion

        #region P_EGenerateForPIT28Zalaczniki
        /// <summary>
        /// Builds one E section for PIT28. A PESEL in E.1 takes the place of the name, surname and
        /// date triple in E.2 to E.4.
        /// </summary>
        private Xml::Zalacznik_PIT_OPozycjeSzczegoloweP_E P_EGenerateForPIT28Zalaczniki(string P_E1, string P_E2, string P_E3, NullableDateTime P_E4, bool P_E9)
        {
            var pozycje = new Xml::Zalacznik_PIT_OPozycjeSzczegoloweP_E
            {
            };

            // Whether E.1 is filled decides the branch. An empty string counts the same as null,
            // so an empty PESEL falls through to the name branch.
            if (!string.IsNullOrEmpty(P_E1))
            {
                if (!string.IsNullOrEmpty(P_E2) || !string.IsNullOrEmpty(P_E3) || P_E4.hasValue)
                {
                    // Giving a PESEL together with any of E.2 to E.4 is reported once, with all
                    // four item numbers. Only E.1 is then handed to the converter, so the other
                    // values are not written in this branch.
                    Raise(PIT_O_Error.Sequence_E1_With_E2_E3_E4, 1, 2, 3, 4);
                }
                XsdConverter.Set_TNrPESEL(P_E1, "E.1", value => pozycje.P_E1 = value, () => Raise(PIT_O_Error.MissingValue_E1, 1));
            }
            else
            {
                // In the PIT28 variant this branch always runs the three setters. If all three are
                // empty, each one reports its own missing-value error. Contrast this with the
                // PIT36L variant.
                XsdConverter.Set_TImie(P_E2, "E.2", value => pozycje.P_E2 = value, () => Raise(PIT_O_Error.MissingValue_E2, 2));
                XsdConverter.Set_TNazwisko(P_E3, "E.3", value => pozycje.P_E3 = value, () => Raise(PIT_O_Error.MissingValue_E3, 3));
                XsdConverter.Set_TData(P_E4, "E.4", value => pozycje.P_E4 = value, () => Raise(PIT_O_Error.MissingValue_E4, 4));
            }
            // E.9 is a plain bool passed as an obligatory choice field. It is written on both
            // branches, whatever identification path was taken.
            XsdConverterV12.Set_TWybor1(P_E9, "E.9", value => pozycje.P_E9 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_E9, 9));

            return pozycje;
        }
        #endregion

        #region PozycjeSzczegoloweGenerateForPIT36LZalaczniki
        /// <summary>
        /// The PIT36L main section uses a subset of the PIT28 positions plus position 37. Positions
        /// 11, 13, 15, 19, 23, 25, 27, 33, 44 and 46 are never written here, so values in those
        /// fields are ignored for this schema.
        /// </summary>
        private FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36LZalaczniki()
        {
            var pozycje = new FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPozycjeSzczegolowe
            {
            };

            //ust. 3 w art. 55b ustawy:
            // element ten obowiązkowo wykazują podatnicy ustalający podstawę opodatkowania, o której mowa w art. 30b ust. 1a ustawy, z tytułu sprzedaży papierów wartościowych oraz instrumentów pochodnych określonych w art. 10 ust. 1 pkt 3 ustawy, niezależnie od tego czy w danym roku podatkowym ponieśli stratę podatkową.
            // element „21” dotyczący straty podatkowej z lat ubiegłych podlega wykazaniu również wtedy, gdy nie poniosą straty na źródle przychodu wskazanym w art. 17 ust. 1 pkt 8 ustawy, w roku podatkowym, którego zeznanie dotyczy, a wśród przychodów melsarelów, o których mowa w zdaniu pierwszym są przychody ze źródła wskazanego w art. 17 ust. 1 pkt 7 ustawy, który obejmuje przychód ze sprzedaży papierów wartościowych oraz instrumentów pochodnych.
            bool tylkoPodstawaObliczeniaPodatku =
                (
                P_17.hasValue ||
                P_21.hasValue
                );
            // Same rule as in the PIT28 method, but only positions 17 and 21 take part: if either
            // one has a value, both must be above zero.
            if (tylkoPodstawaObliczeniaPodatku)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_17, "17", value => pozycje.P_17 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
                XsdConverter.Set_TKwota2Nieujemna(P_21, "21", value => pozycje.P_21 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
            }
            XsdConverter.Set_TKwota2Nieujemna(P_29, "29", value => pozycje.P_29 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_53000);
            XsdConverter.Set_TKwota2Nieujemna(P_31, "31", value => pozycje.P_31 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_15611_40);
            XsdConverter.Set_TKwota2Nieujemna(P_35, "35", value => pozycje.P_35 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
            // Position 37, with its own upper-bound supplement, appears only in the PIT36L output.
            XsdConverter.Set_TKwota2Nieujemna(P_37, "37", value => pozycje.P_37 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_250000);
            if (!string.IsNullOrEmpty(P_39) || P_40.hasValue)
            {
                XsdConverter.Set_TZnakowy(P_39, "39", value => pozycje.P_39 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
                XsdConverter.Set_TKwota2Nieujemna(P_40, "40", value => pozycje.P_40 = value, XsdConverter.Occurance.Obligatory);
            }
            XsdConverter.Set_TKwota2Nieujemna(P_42, "42", value => pozycje.P_42 = value, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_52, "52", value => pozycje.P_52 = value, XsdConverter.Occurance.Optional);
            if (!string.IsNullOrEmpty(P_54) || P_55.hasValue)
            {
                XsdConverter.Set_TZnakowy(P_54, "54", value => pozycje.P_54 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
                XsdConverter.Set_TKwota2Nieujemna(P_55, "55", value => pozycje.P_55 = value, XsdConverter.Occurance.Obligatory);
            }
            // As in PIT28, position 57 is unconditionally obligatory and raises MissingValue_57
            // when it is absent.
            XsdConverter.Set_TKwota2Nieujemna(P_57, "57", value => pozycje.P_57 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_57, 57));

            return pozycje;
        }
        #endregion

        #region P_DGenerateForPIT36LZalaczniki
        /// <summary>
        /// Mirrors the PIT28 D method line for line, differing only in the target XML class. Any
        /// change to one should be made in both.
        /// </summary>
        private FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPozycjeSzczegoloweP_D P_DGenerateForPIT36LZalaczniki(List<Common.Geography.Kraj> kraje, string P_D1, string P_D3, NullableDecimal P_D4)
        {
            var pozycje = new FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPozycjeSzczegoloweP_D
            {
            };

            XsdConverter.Set_TZnakowy(P_D1, "D.1", value => pozycje.P_D1 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_D1, 1), XsdConverter.TZnakowySuplement.MaxLength_240);
            XsdConverterV12.Set_TKodKraju(P_D3, "D.3", () => pozycje.P_D3, value => pozycje.P_D3 = value, kraje, () => Raise(PIT_O_Error.MissingValue_D3, 3));
            XsdConverter.Set_TKwota2Nieujemna(P_D4, "D.4", value => pozycje.P_D4 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_D4, 4));

            return pozycje;
        }
        #endregion

        #region P_EGenerateForPIT36LZalaczniki
        /// <summary>
        /// Same PESEL-versus-name logic as the PIT28 E method, with one difference in the else
        /// branch.
        /// </summary>
        private FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPozycjeSzczegoloweP_E P_EGenerateForPIT36LZalaczniki(string P_E1, string P_E2, string P_E3, NullableDateTime P_E4, bool P_E9)
        {
            var pozycje = new FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPozycjeSzczegoloweP_E
            {
            };

            if (!string.IsNullOrEmpty(P_E1))
            {
                if (!string.IsNullOrEmpty(P_E2) || !string.IsNullOrEmpty(P_E3) || P_E4.hasValue)
                {
                    Raise(PIT_O_Error.Sequence_E1_With_E2_E3_E4, 1, 2, 3, 4);
                }
                XsdConverter.Set_TNrPESEL(P_E1, "E.1", value => pozycje.P_E1 = value, () => Raise(PIT_O_Error.MissingValue_E1, 1));
            }
            else
            {
                // Unlike PIT28, the name, surname and date are validated only if at least one of
                // them is filled. When E.1 through E.4 are all empty, nothing about identification
                // is written or raised, and only E.9 is set.
                if (
                    !string.IsNullOrEmpty(P_E2) ||
                    !string.IsNullOrEmpty(P_E3) ||
                    P_E4.hasValue
                    )
                {
                    XsdConverter.Set_TImie(P_E2, "E.2", value => pozycje.P_E2 = value, () => Raise(PIT_O_Error.MissingValue_E2, 2));
                    XsdConverter.Set_TNazwisko(P_E3, "E.3", value => pozycje.P_E3 = value, () => Raise(PIT_O_Error.MissingValue_E3, 3));
                    XsdConverter.Set_TData(P_E4, "E.4", value => pozycje.P_E4 = value, () => Raise(PIT_O_Error.MissingValue_E4, 4));
                }
            }
            // E.9 stays obligatory here too, so the PIT36L section always carries at least this
            // item.
            XsdConverterV12.Set_TWybor1(P_E9, "E.9", value => pozycje.P_E9 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_E9, 9));

            return pozycje;
        }
        #endregion

        #region ApplyXsdConstraints
        /// <summary>
        /// Static, so it acts on field objects shared by every PIT_O instance. It limits text input
        /// for positions 39 and 54 and item D.1 to 240 characters, matching the MaxLength_240
        /// supplement those positions get during generation. If one limit changes, the other should
        /// change with it.
        /// </summary>
        private static void ApplyXsdConstraints()
        {
            _field_p_39.SetMaxLength(240);
            _field_p_54.SetMaxLength(240);
            _field_p_D_1_1.SetMaxLength(240);
        }

        #endregion
    }
}
