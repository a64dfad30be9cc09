/*
 * Models one foreign-income attachment that belongs to a PIT-36, PIT-36L, PIT-38 or PIT-39 return.
 * Typed amounts are held as raw text plus a parsed NullableDecimal. Derived values (row incomes
 * clamped at zero, column totals, owner splits and the art. 27 paragraph) are computed on first
 * read into _internalCache and reused until ClearCache runs. Identity fields 1 to 5 are not stored
 * but read from the parent through ParentAs and ParentIs. Serialize and Deserialize round-trip
 * only the raw entries, each GetAddonXSD method builds the XSD object for one parent type, and
 * Validate collects messages per field number.
 */
namespace Model.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    using Model.FormsXsd.PIT36.Zalaczniki;

    using Common;
    using Common.Forms;
    using Common.Geography;

    /// <summary>
    /// Załącznik PIT/ZG
    /// </summary>
    public class PIT_ZG: PIT_ZG_dummy
    {
        /// <summary>
        /// Shared country lookup used by USTEPKRAJE. It is static, so every PIT_ZG instance sees
        /// the same source, and it has to be assigned before any ust. number is computed.
        /// </summary>
        internal static IGeography geography;
        /// <summary>
        /// Holds every derived field under a fixed integer key from 0 to 40. Each key must stay
        /// unique to one property, or two fields would read each other's value. After an input
        /// changes, ClearCache must run or the derived fields keep returning stale results.
        /// </summary>
        private InternalCache41 _internalCache;        
        /// <summary>
        /// Stored by the constructor. Clicked dereferences it to reach its parent, so reading
        /// Clicked with a null form throws a NullReferenceException.
        /// </summary>
        public Form _form;

        /// <summary>
        /// The variant number declared for each parent return type. The header builders below use
        /// the generated Item8 enum value directly rather than reading these fields.
        /// </summary>
        public readonly byte PIT36_Zalaczniki_WariantFormularza = 08;
        public readonly byte PIT36L_Zalaczniki_WariantFormularza = 08;
        public readonly byte PIT38_Zalaczniki_WariantFormularza = 08;
        public readonly byte PIT39_Zalaczniki_WariantFormularza = 08;


        /// <summary>
        /// Raw country entry. P_7 mirrors it, and it drives the ust. lookup unless the user picks
        /// the paragraph manually.
        /// </summary>
        internal string _p_6;
        /// <summary>
        /// Backing field for P_6_PodamSamodzielnie. While it is true, P_6_UstepKraje takes 8 or 9
        /// from _p_6_Ustep and ignores the country lookup. Serialize writes it as an empty element,
        /// and only when it is true.
        /// </summary>
        internal Boolean _p_6_PodamSamodzielnie;
        /// <summary>
        /// Backing field for the manual paragraph choice. Its initial value is the enum default
        /// None (0), which Serialize skips, so an unset choice leaves no element in the saved XML.
        /// </summary>
        internal P_6_Ustep_radio _p_6_Ustep;
        /// <summary>
        /// Each amount keeps two things: the text the user typed (the _user field) and the parsed
        /// NullableDecimal. Serialize writes only the text. The validators compare the two to catch
        /// text that did not parse.
        /// </summary>
        internal string _p_8_user;
        /// <summary>
        /// The P_8 setter assigns only this parsed value. _p_8_user is assigned in Deserialize, and
        /// Serialize reads only _p_8_user. Every amount pair below follows the same split between
        /// the property setter, the loader and the writer.
        /// </summary>
        internal NullableDecimal _p_8;
        internal string _p_9_koszt_user;
        /// <summary>
        /// Cost and revenue for row 9 are both stored. P_9 itself is never stored: it is computed
        /// as revenue minus cost, floored at zero, and kept in cache slot 1.
        /// </summary>
        internal NullableDecimal _p_9_koszt;
        internal string _p_9_przychod_user;
        internal NullableDecimal _p_9_przychod;
        internal string _p_10_user;
        internal NullableDecimal _p_10;
        internal string _p_11_user;
        internal NullableDecimal _p_11;
        internal string _p_12_user;
        internal NullableDecimal _p_12;
        internal string _p_13_koszt_user;
        internal NullableDecimal _p_13_koszt;
        internal string _p_13_przychod_user;
        internal NullableDecimal _p_13_przychod;
        internal string _p_14_user;
        internal NullableDecimal _p_14;
        internal string _p_15_user;
        internal NullableDecimal _p_15;
        internal string _p_16_koszt_user;
        internal NullableDecimal _p_16_koszt;
        internal string _p_16_przychod_user;
        internal NullableDecimal _p_16_przychod;
        internal string _p_17_user;
        internal NullableDecimal _p_17;
        internal string _p_18_user;
        internal NullableDecimal _p_18;
        internal string _p_19_koszt_user;
        internal NullableDecimal _p_19_koszt;
        internal string _p_19_przychod_user;
        internal NullableDecimal _p_19_przychod;
        internal string _p_20_user;
        internal NullableDecimal _p_20;
        internal string _p_21_user;
        internal NullableDecimal _p_21;
        internal string _p_22_koszt_user;
        internal NullableDecimal _p_22_koszt;
        internal string _p_22_przychod_user;
        internal NullableDecimal _p_22_przychod;
        internal string _p_23_user;
        internal NullableDecimal _p_23;

        // PIT-36
        internal string _p_27_koszt_user;
        /// <summary>
        /// These inputs feed fields 27 and 28, which the PIT-36L detail builder writes as
        /// obligatory. P_27 is computed from this koszt/przychod pair in slot 35, and _p_28 holds
        /// the foreign tax typed directly.
        /// </summary>
        internal NullableDecimal _p_27_koszt;
        internal string _p_27_przychod_user;
        internal NullableDecimal _p_27_przychod;
        internal string _p_28_user;
        internal NullableDecimal _p_28;

        // PIT-38
        internal string _p_29_koszt_user;
        /// <summary>
        /// Inputs for fields 29 to 32, which only the PIT-38 detail builder writes. Incomes 29 and
        /// 31 are computed from these koszt/przychod pairs, and 30 and 32 are typed directly.
        /// </summary>
        internal NullableDecimal _p_29_koszt;
        internal string _p_29_przychod_user;
        internal NullableDecimal _p_29_przychod;
        internal string _p_30_user;
        internal NullableDecimal _p_30;
        internal string _p_31_koszt_user;
        internal NullableDecimal _p_31_koszt;
        internal string _p_31_przychod_user;
        internal NullableDecimal _p_31_przychod;
        internal string _p_32_user;
        internal NullableDecimal _p_32;

        /// <summary>
        /// Whose attachment this is. It picks the spouse or taxpayer personal data and the M/P
        /// split columns. Attachments with different Rodzaj values are numbered separately in NUMER
        /// and ILE.
        /// </summary>
        internal Rodzaj _p_rodzaj;

        // PIT-39
        internal string _p_33_amortyzacja_user;
        /// <summary>
        /// Depreciation entry for field 33. Unlike a cost, it is added to revenue in P_33, so a
        /// larger value raises the reported income.
        /// </summary>
        internal NullableDecimal _p_33_amortyzacja;
        internal string _p_33_koszt_user;
        internal NullableDecimal _p_33_koszt;
        internal string _p_33_przychod_user;
        internal NullableDecimal _p_33_przychod;
        internal string _p_34_user;
        internal NullableDecimal _p_34;

        /// <summary>
        /// Static layout descriptors, shared by all instances and built once in the static
        /// constructor. Apart from drawing, the length validators read MaxLength from them, so a
        /// limit set there changes what those validators report.
        /// </summary>
        internal static FieldDisplay _field_p_1;
        internal static FieldDisplay _field_p_1_Parent;
        internal static FieldDisplay _field_p_1_s_NIP;
        internal static FieldDisplay _field_p_1_s_Pesel;
        internal static FieldDisplay _field_p_2;
        internal static FieldDisplay _field_p_3;
        internal static FieldDisplay _field_p_4;
        internal static FieldDisplay _field_p_5;
        internal static FieldDisplay _field_p_6;
        internal static FieldDisplay _field_p_7;
        internal static FieldDisplay _field_p_8;
        internal static FieldDisplay _field_p_9;
        internal static FieldDisplay _field_p_10;
        internal static FieldDisplay _field_p_11;
        internal static FieldDisplay _field_p_12;
        internal static FieldDisplay _field_p_13;
        internal static FieldDisplay _field_p_14;
        internal static FieldDisplay _field_p_15;
        internal static FieldDisplay _field_p_16;
        internal static FieldDisplay _field_p_17;
        internal static FieldDisplay _field_p_18;
        internal static FieldDisplay _field_p_19;
        internal static FieldDisplay _field_p_20;
        internal static FieldDisplay _field_p_21;
        internal static FieldDisplay _field_p_22;
        internal static FieldDisplay _field_p_23;
        internal static FieldDisplay _field_p_24;
        internal static FieldDisplay _field_p_25;
        internal static FieldDisplay _field_p_26;
        internal static FieldDisplay _field_p_27;
        internal static FieldDisplay _field_p_28;
        internal static FieldDisplay _field_p_29;
        internal static FieldDisplay _field_p_30;
        internal static FieldDisplay _field_p_31;
        internal static FieldDisplay _field_p_32;
        internal static FieldDisplay _field_p_b;
        internal static FieldDisplay _field_p_c;
        internal static FieldDisplay _field_p_d;
        internal static FieldDisplay _field_p_e;
        internal static FieldDisplay _field_p_33;
        internal static FieldDisplay _field_p_34;

        /// <summary>
        /// Generuje <see cref="Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe"/> z danych do tej pory wprowadzonych w formularzu PIT/ZG
        /// </summary>
        private Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36Zalaczniki(List<Kraj> kraje)
        {
            // A fresh detail object. Any property not assigned below keeps its initial value, so
            // rows skipped by the checks that follow are never touched.
            var pozycje = new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe();

            // Only the PIT-36 variant passes the type argument explicitly; the other three rely on
            // inference. If the country is missing or invalid, the call reports it through Raise,
            // which throws an ArgumentException.
            XsdConverterV12.Set_TKodKrajuWydania<TKodKrajuWydania>(
                    fieldName: "7",
                    field: this.P_7,
                    valueType: () => pozycje.P_7,
                    setValue: value => pozycje.P_7 = value,
                    kraje: kraje,
                    missingError: () => Raise(PIT_ZG_Error.MissingValue_7, 7)
                    );

            // Each row of part C.1 is written only if at least one of its fields has a value, so
            // rows the user left empty produce no XML elements. The fields inside a row are
            // optional, so one filled field does not force the others.
            if ((this.P_8.hasValue) || (this.P_9.hasValue) || (this.P_10.hasValue))
            {
                // Each call receives the field value, its number as text for messages, and a
                // setter lambda that writes into pozycje. Optional allows this field to be empty
                // even when the row is being written because a neighbour has a value.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_8,
                    fieldName: "8",
                    setValue: value => pozycje.P_8 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                // P_9 is the computed income (revenue minus cost, floored at zero). The converter
                // therefore gets the derived value and never sees the raw koszt or przychod
                // amounts.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_9,
                    fieldName: "9",
                    setValue: value => pozycje.P_9 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                // Field 10 is typed directly. It is passed to the converter whenever 8, 9 or 10
                // has a value, even if 10 itself is empty, and it is marked optional for that
                // case.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_10,
                    fieldName: "10",
                    setValue: value => pozycje.P_10 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);
            }
            // This row has four fields (11 to 14), while the other rows have three.
            if ((this.P_11.hasValue) || (this.P_12.hasValue) || (this.P_13.hasValue) || (this.P_14.hasValue))
            {
                // Field 11 has no counterpart in the three-field rows. P_11_Validate checks it
                // against paragraph 8, but it is not one of the fields that P_24 adds.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_11,
                    fieldName: "11",
                    setValue: value => pozycje.P_11 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_12,
                    fieldName: "12",
                    setValue: value => pozycje.P_12 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                // P_13 is computed from _p_13_przychod and _p_13_koszt and cached in slot 6, so
                // the value sent here is already clamped at zero.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_13,
                    fieldName: "13",
                    setValue: value => pozycje.P_13 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_14,
                    fieldName: "14",
                    setValue: value => pozycje.P_14 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // In the row made of fields 15 to 17, 15 is typed, 16 is computed from its own
            // koszt/przychod pair, and 17 is typed.
            if ((this.P_15.hasValue) || (this.P_16.hasValue) || (this.P_17.hasValue))
            {
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_15,
                    fieldName: "15",
                    setValue: value => pozycje.P_15 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_16,
                    fieldName: "16",
                    setValue: value => pozycje.P_16 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_17,
                    fieldName: "17",
                    setValue: value => pozycje.P_17 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // The row made of fields 18 to 20 follows the same pattern, with 19 computed in cache
            // slot 16.
            if ((this.P_18.hasValue) || (this.P_19.hasValue) || (this.P_20.hasValue))
            {
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_18,
                    fieldName: "18",
                    setValue: value => pozycje.P_18 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_19,
                    fieldName: "19",
                    setValue: value => pozycje.P_19 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_20,
                    fieldName: "20",
                    setValue: value => pozycje.P_20 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // The row made of fields 21 to 23 follows the same pattern, with 22 computed in cache
            // slot 21.
            if ((this.P_21.hasValue) || (this.P_22.hasValue) || (this.P_23.hasValue))
            {
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_21,
                    fieldName: "21",
                    setValue: value => pozycje.P_21 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_22,
                    fieldName: "22",
                    setValue: value => pozycje.P_22 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_23,
                    fieldName: "23",
                    setValue: value => pozycje.P_23 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // Fields 24 to 26 are the computed column totals. They follow the same rule: they are
            // written only when at least one total has a value.
            if ((this.P_24.hasValue) || (this.P_25.hasValue) || (this.P_26.hasValue))
            {
                // P_24 sums fields 8, 12, 15, 18 and 21. Field 11 is not part of that sum.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_24,
                    fieldName: "24",
                    setValue: value => pozycje.P_24 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                // P_25 sums the already clamped incomes. For example, with row incomes of 3800, 0,
                // 500, 0 and 0 it is 3800 + 0 + 500 + 0 + 0 = 4300.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_25,
                    fieldName: "25",
                    setValue: value => pozycje.P_25 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                // P_26 sums the typed tax fields 10, 14, 17, 20 and 23.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_26,
                    fieldName: "26",
                    setValue: value => pozycje.P_26 = value,
                    occurance: XsdConverter.Occurance.Optional,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);
            }
            // The object is returned without further checks. A missing or invalid country has
            // already thrown through Raise at the start of the method.
            return pozycje;
        }

        /// <summary>
        /// In PIT-36L only the country and the C.2 pair are written, and both amounts are
        /// obligatory. A missing value throws through Raise instead of being skipped.
        /// </summary>
        private Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36LZalaczniki(List<Kraj> kraje)
        {
            // The PIT-36L detail type is a separate generated class in its own namespace. None of
            // the C.1 rows or the totals 24 to 26 are written for this parent.
            var pozycje = new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe();

            // The country is handled first, so an invalid country throws before either amount is
            // converted or checked.
            XsdConverterV12.Set_TKodKrajuWydania(
                    fieldName: "7",
                    field: this.P_7,
                    valueType: () => pozycje.P_7,
                    setValue: value => pozycje.P_7 = value,
                    kraje: kraje,
                    missingError: () => Raise(PIT_ZG_Error.MissingValue_7, 7)
                    );


            // przychód po przewalutowaniu na złotówki *) pomniejszony o koszty uzyskania*)
            XsdConverter.Set_TKwota2Nieujemna(
                field: this.P_27,
                fieldName: "27",
                setValue: value => pozycje.P_27 = value,
                occurance: XsdConverter.Occurance.Obligatory,
                typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0,
                missingError: () => Raise(PIT_ZG_Error.MissingValue_27, 27)
                );

            // podatku zapłaconego za granicą w złotych
            XsdConverter.Set_TKwota2Nieujemna(
                field: this.P_28,
                fieldName: "28",
                setValue: value => pozycje.P_28 = value,
                occurance: XsdConverter.Occurance.Obligatory,
                missingError: () => Raise(PIT_ZG_Error.MissingValue_28, 28)
                );

            // Reaching this line means both 27 and 28 were accepted, because an obligatory value
            // that is missing triggers its Raise callback, which throws.
            return pozycje;
        }

        private static void ApplyXsdConstraints()
        { }

        /// <summary>
        /// Generuje <see cref="Model.FormsXsd.PIT38.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe"/> z danych do tej pory wprowadzonych w formularzu PIT/ZG
        /// </summary>
        private Model.FormsXsd.PIT38.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT38Zalaczniki(System.Collections.Generic.List<Kraj> kraje)
        {
            // Detail object for the PIT-38 schema. Only the country and fields 29 to 32 are
            // filled.
            var pozycje = new Model.FormsXsd.PIT38.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe();

            // As in the other builders, the country comes first, so a bad country aborts
            // generation before any pair is examined.
            XsdConverterV12.Set_TKodKrajuWydania(
                fieldName: "7",
                field: this.P_7,
                valueType: () => pozycje.P_7,
                setValue: value => pozycje.P_7 = value,
                kraje: kraje,
                missingError: () => Raise(PIT_ZG_Error.MissingValue_7, 7)
                );

            // In the PIT-38 variant, filling either field of a pair makes both obligatory. No
            // missing-value callback is passed here, unlike for 27/28 and 33/34.
            if ((this.P_29.hasValue) || (this.P_30.hasValue))
            {
                // P_29 is the computed income (revenue minus cost, floored at zero, cache slot
                // 36). P_30 is the typed tax paid on it.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_29,
                    fieldName: "29",
                    setValue: value => pozycje.P_29 = value,
                    occurance: XsdConverter.Occurance.Obligatory,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_30,
                    fieldName: "30",
                    setValue: value => pozycje.P_30 = value,
                    occurance: XsdConverter.Occurance.Obligatory,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // The second PIT-38 pair (31/32) is handled independently of 29/30. Either pair, or
            // both, may appear.
            if ((this.P_31.hasValue) || (this.P_32.hasValue))
            {
                // P_31 is computed in cache slot 37 from its own koszt/przychod pair,
                // independently of P_29.
                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_31,
                    fieldName: "31",
                    setValue: value => pozycje.P_31 = value,
                    occurance: XsdConverter.Occurance.Obligatory,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);

                XsdConverter.Set_TKwota2Nieujemna(
                    field: this.P_32,
                    fieldName: "32",
                    setValue: value => pozycje.P_32 = value,
                    occurance: XsdConverter.Occurance.Obligatory,
                    typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);
            }

            // If neither pair has a value, only P_7 is set. The requirement for at least one
            // positive C.3 income is enforced in P_29_Validate, not here.
            return pozycje;
        }

        /// <summary>
        /// Generuje <see cref="Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe"/> z danych do tej pory wprowadzonych w formularzu PIT/ZG
        /// </summary>
        private Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT39Zalaczniki(System.Collections.Generic.List<Kraj> kraje)
        {
            // Detail object for the PIT-39 schema. Only the country and fields 33 and 34 are
            // filled.
            var pozycje = new Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZGPozycjeSzczegolowe();

            XsdConverterV12.Set_TKodKrajuWydania(
                fieldName: "7",
                field: this.P_7,
                valueType: () => pozycje.P_7,
                setValue: value => pozycje.P_7 = value,
                kraje: kraje,
                missingError: () => Raise(PIT_ZG_Error.MissingValue_7, 7)
                );

            // dochód
            XsdConverter.Set_TKwota2Nieujemna(
                field: this.P_33,
                fieldName: "33",
                setValue: value => pozycje.P_33 = value,
                occurance: XsdConverter.Occurance.Obligatory,
                typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0,
                missingError: () => Raise(PIT_ZG_Error.MissingValue_33, 33)
                );

            // podatek zapłacony za granicą
            XsdConverter.Set_TKwota2Nieujemna(
                field: this.P_34,
                fieldName: "34",
                setValue: value => pozycje.P_34 = value,
                occurance: XsdConverter.Occurance.Obligatory,
                missingError: () => Raise(PIT_ZG_Error.MissingValue_34, 34)
                );

            // As in the PIT-36L builder, both amounts are obligatory and written unconditionally,
            // so a PIT-39 attachment cannot be generated while either one is missing.
            return pozycje;
        }


        /// <summary>
        /// All four GetAddonXSD methods follow one pattern. They build the header and the detail
        /// section, and rewrap any ArgumentException so the message names this attachment.
        /// </summary>
        public override Model.FormsXsd.PIT38.Zalaczniki.Zalacznik_PIT_ZG GetAddonXSD38(System.Collections.Generic.List<Kraj> countries)
        {
            // The try covers the header and the detail build together. Only ArgumentException is
            // caught, so exceptions of any other type pass through without the attachment name.
            try
            {
                // Object initializer members run in the order written, so the header is built
                // before the detail section that can throw.
                return new Model.FormsXsd.PIT38.Zalaczniki.Zalacznik_PIT_ZG
                {
                    // Przygotowanie elementu Naglowek
                    Naglowek = this.NaglowekGenerate38(),

                    // Tworzenie danych głównych formularza
                    PozycjeSzczegolowe = this.PozycjeSzczegoloweGenerateForPIT38Zalaczniki(countries)
                };
            }
            catch (ArgumentException ex)
            {
                // The message is prefixed with Name, which includes the owner and the parent
                // return, so the user can tell which of several attachments failed. The original
                // exception is kept as InnerException.
                throw new ArgumentException(String.Format("Błąd w załączniku {0}. {1}", this.Name, ex.Message), ex);
            }
        }

        /// <summary>
        /// Generuje <see cref="Model.FormsXsd.PIT38.Zalaczniki.TNaglowek_PIT_ZG"/> z danych do tej pory wprowadzonych w formularzu PIT/ZG
        /// </summary>
        private Model.FormsXsd.PIT38.Zalaczniki.TNaglowek_PIT_ZG NaglowekGenerate38()
        {
            // The header carries only a new form code object and the fixed variant Item8. No value
            // entered in this attachment goes into it.
            return new Model.FormsXsd.PIT38.Zalaczniki.TNaglowek_PIT_ZG()
            {
                KodFormularza = new Model.FormsXsd.PIT38.Zalaczniki.TNaglowek_PIT_ZGKodFormularza(),
                WariantFormularza = Model.FormsXsd.PIT38.Zalaczniki.TNaglowek_PIT_ZGWariantFormularza.Item8,
            };
        }

        /// <summary>
        /// Same pattern as GetAddonXSD38, bound to the PIT-39 generated types and the PIT-39 detail
        /// builder.
        /// </summary>
        public override Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZG GetAddonXSD39(System.Collections.Generic.List<Kraj> countries)
        {
            try
            {
                return new Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZG
                {
                    // Przygotowanie elementu Naglowek
                    Naglowek = this.NaglowekGenerate39(),

                    // Tworzenie danych głównych formularza
                    PozycjeSzczegolowe = this.PozycjeSzczegoloweGenerateForPIT39Zalaczniki(countries)
                };
            }
            catch (ArgumentException ex)
            {
                // For example, a missing field 34 surfaces as the prefix "Błąd w załączniku", then
                // Name, then the Raise message for field 34.
                throw new ArgumentException(String.Format("Błąd w załączniku {0}. {1}", this.Name, ex.Message), ex);
            }
        }

        /// <summary>
        /// Generuje <see cref="Model.FormsXsd.PIT39.Zalaczniki.TNaglowek_PIT_ZG"/> z danych do tej pory wprowadzonych w formularzu PIT/ZG
        /// </summary>
        private Model.FormsXsd.PIT39.Zalaczniki.TNaglowek_PIT_ZG NaglowekGenerate39()
        {
            // Header for the PIT-39 schema with the fixed variant Item8. Like the others, it reads
            // no attachment data.
            return new Model.FormsXsd.PIT39.Zalaczniki.TNaglowek_PIT_ZG()
            {
                KodFormularza = new Model.FormsXsd.PIT39.Zalaczniki.TNaglowek_PIT_ZGKodFormularza(),
                WariantFormularza = Model.FormsXsd.PIT39.Zalaczniki.TNaglowek_PIT_ZGWariantFormularza.Item8
            };
        }

        /// <summary>
        /// Same pattern, bound to the PIT-36L types. The detail builder there raises on a missing
        /// 27 or 28, and this method rewraps that error.
        /// </summary>
        public override Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZG GetAddonXSD36L(System.Collections.Generic.List<Kraj> countries)
        {
            try
            {
                return new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZG
                {
                    // Przygotowanie elementu Naglowek
                    Naglowek = this.NaglowekGenerate36L(),

                    // Tworzenie danych głównych formularza
                    PozycjeSzczegolowe = this.PozycjeSzczegoloweGenerateForPIT36LZalaczniki(countries)
                };
            }
            catch (ArgumentException ex)
            {
                // The original exception is passed as the inner exception, so the converter's
                // message and stack remain available beneath the prefixed one.
                throw new ArgumentException(String.Format("Błąd w załączniku {0}. {1}", this.Name, ex.Message), ex);
            }

        }

        /// <summary>
        /// Generuje <see cref="Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_ZG"/> z danych do tej pory wprowadzonych w formularzu PIT/ZG
        /// </summary>
        private Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_ZG NaglowekGenerate36L()
        {
            // Header for the PIT-36L schema with the fixed variant Item8.
            return new Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_ZG()
            {
                KodFormularza = new Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_ZGKodFormularza(),
                WariantFormularza = Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_ZGWariantFormularza.Item8
            };
        }

        /// <summary>
        /// Only the PIT-36 attachment carries a Podmiot1 identity block. The other three return
        /// types send just the header and the detail section.
        /// </summary>
        public override Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_ZG GetAddonXSD36(System.Collections.Generic.List<Kraj> countries)
        {
            // Podmiot1 is built inside the same try block, so any ArgumentException raised while
            // it is filled is also rewrapped with the attachment name.
            try
            {
                // FillIdentyfikator1 receives the identifier P_1, surname P_3, first name P_4,
                // birth date P_5, and a flag that is true when P_1_s is NIP. PESEL is selected by
                // passing false.
                return new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_ZG
                {
                    // Przygotowanie elementu Naglowek
                    Naglowek = this.NaglowekGenerate36(),
                    Podmiot1 = XsdConverterV12.FillIdentyfikator1<Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1>(
                                                   new Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1(),
                                                         P_1,
                                                         P_3,
                                                         P_4,
                                                         P_5,
                                                         P_1_s == PIT_ZG.P_1_s_radio.NIP
                                                         ),

                    // Tworzenie danych głównych formularza
                    PozycjeSzczegolowe = this.PozycjeSzczegoloweGenerateForPIT36Zalaczniki(countries)
                };
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException(String.Format("Błąd w załączniku {0}. {1}", this.Name, ex.Message), ex);
            }
        }

        /// <summary>
        /// Generuje <see cref="Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_ZG"/> z danych do tej pory wprowadzonych w formularzu PIT/ZG
        /// </summary>
        private Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_ZG NaglowekGenerate36()
        {
            // Header for the PIT-36 schema with the fixed variant Item8. The identity block is
            // added separately by GetAddonXSD36.
            return new Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_ZG()
            {
                KodFormularza = new Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_ZGKodFormularza(),
                WariantFormularza = Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_ZGWariantFormularza.Item8
            };
        }

        /// <summary>
        /// Turns an error code into the user-facing ArgumentException. names[0] is the field number
        /// inserted into the message, so callers must pass at least one number.
        /// </summary>
        private void Raise(PIT_ZG_Error error, params int[] names)
        {
            // An error value without a case here leaves the switch without throwing, and in that
            // case Raise returns normally.
            switch (error)
            {
                case PIT_ZG_Error.MissingValue_7:
                    // For example, Raise(PIT_ZG_Error.MissingValue_7, 7) throws an
                    // ArgumentException whose message ends in "w polu 7".
                    throw new System.ArgumentException($"Nie wybrano prawidłowego kraju w polu {names[0]}");
                case PIT_ZG_Error.MissingValue_27:
                    // Raised for field 27 by the PIT-36L detail builder.
                    throw new System.ArgumentException($"Nie uzupełniono dochodu w polu {names[0]}");
                case PIT_ZG_Error.MissingValue_28:
                    // Raised for field 28 by the PIT-36L detail builder. The same wording is
                    // reused for field 34 below.
                    throw new System.ArgumentException($"Nie uzupełniono podatku zapłaconego za granicą w polu {names[0]}");
                case PIT_ZG_Error.MissingValue_33:
                    // Raised for field 33 by the PIT-39 detail builder.
                    throw new System.ArgumentException($"Nie uzupełniono dochodu zagranicznego w polu {names[0]}");
                case PIT_ZG_Error.MissingValue_34:
                    throw new System.ArgumentException($"Nie uzupełniono podatku zapłaconego za granicą w polu {names[0]}");
            }
        }

        /// <summary>
        /// Returns the art. 27 paragraph (8 or 9) used for the selected country. A country the
        /// lookup does not recognise, including an empty entry, is treated as paragraph 8.
        /// </summary>
        public static int USTEPKRAJE(string country)
        {
            // GetKraj receives the raw P_6 text. The static geography field must be assigned
            // first, or this call throws a NullReferenceException.
            var item = geography.GetKraj(country);
            // The fallback of 8 means an unknown country is checked against the column b rules,
            // not the column c/d rules.
            if (item == null) return 8;
            // The paragraph number stored on the matching Kraj entry is returned as it is.
            // P_6_UstepKraje wraps it in an integer NullableDecimal and caches it in slot 0.
            return item.Ustep;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="form">Formularz -- pusty</param>
        public PIT_ZG(Form form, APit parent)
        {
            // The form and parent are set before the pages are created, because the page objects
            // receive this instance and may read these fields.
            _form = form;
            // _exists marks the attachment as present. NUMER and ILE count only attachments whose
            // Exists is true.
            _exists = true;
            // _parent is set before the pages are built. The identity fields P_1 to P_5 and Name
            // read it afterwards.
            _parent = parent;
            // The order of this array is the page order that GetAcSubElements returns.
            _pages = new APage[]
            {
                new PIT_ZG_page_1(this),
                new PIT_ZG_page_2(this),
            };
        }

        /// <summary>
        /// Returns this attachment's 1-based position among its existing siblings of the same
        /// Rodzaj, in whichever of the four parent types owns it. For example, the second spouse
        /// attachment in a PIT-36 gets 2. The result is 0 when the parent is none of these types,
        /// or when the attachment is not among the existing siblings (IndexOf gives -1, plus 1).
        /// </summary>
        public NullableDecimal NUMER(Model.Forms.PIT_ZG _PIT_ZG)
        {
            // The ?? chain tries each parent type in turn. The first ParentAs that matches the
            // real parent supplies the value.
            return new NullableDecimal(FieldType.Integer, ParentAs<Model.Forms.PIT_36, int?>(_PIT_36 => (_PIT_36._PIT_ZG.Where(pit => pit.Exists && pit.Rodzaj == _PIT_ZG.Rodzaj).ToList().IndexOf(_PIT_ZG) + 1)) ?? ParentAs<Model.Forms.PIT_36L, int?>(_PIT_36L => (_PIT_36L._PIT_ZG.Where(pit => pit.Exists && pit.Rodzaj == _PIT_ZG.Rodzaj).ToList().IndexOf(_PIT_ZG) + 1)) ?? ParentAs<Model.Forms.PIT_38, int?>(_PIT_38 => (_PIT_38._PIT_ZG.Where(pit => pit.Exists && pit.Rodzaj == _PIT_ZG.Rodzaj).ToList().IndexOf(_PIT_ZG) + 1)) ?? ParentAs<Model.Forms.PIT_39, int?>(_PIT_39 => (_PIT_39._PIT_ZG.Where(pit => pit.Exists && pit.Rodzaj == _PIT_ZG.Rodzaj).ToList().IndexOf(_PIT_ZG) + 1)) ?? 0);
        }

        /// <summary>
        /// Returns the number of existing sibling attachments with the same Rodzaj; this is the "of
        /// N" that goes with NUMER. It is 0 when the parent is none of the four types.
        /// </summary>
        public NullableDecimal ILE(Model.Forms.PIT_ZG _PIT_ZG)
        {
            // For example, a PIT-38 holding three existing attachments of the argument's Rodzaj
            // and one of another Rodzaj gives 3. Like NUMER, this uses the Rodzaj of the argument,
            // not of this instance.
            return new NullableDecimal(FieldType.Integer, ParentAs<Model.Forms.PIT_36, int?>(_PIT_36 => _PIT_36._PIT_ZG.Count(pit => pit.Exists && pit.Rodzaj == _PIT_ZG.Rodzaj)) ?? ParentAs<Model.Forms.PIT_36L, int?>(_PIT_36L => _PIT_36L._PIT_ZG.Count(pit => pit.Exists && pit.Rodzaj == _PIT_ZG.Rodzaj)) ?? ParentAs<Model.Forms.PIT_38, int?>(_PIT_38 => _PIT_38._PIT_ZG.Count(pit => pit.Exists && pit.Rodzaj == _PIT_ZG.Rodzaj)) ?? ParentAs<Model.Forms.PIT_39, int?>(_PIT_39 => _PIT_39._PIT_ZG.Count(pit => pit.Exists && pit.Rodzaj == _PIT_ZG.Rodzaj)) ?? 0);
        }

        /// <summary>
        /// Drops every cached derived value (slots 0 to 40). The typed fields are untouched, so the
        /// next read of any derived property recomputes it from them.
        /// </summary>
        public override void ClearCache()
        {
            _internalCache.ClearCache();
        }

        /// <summary>
        /// Used as the prefix of Name and returned unchanged by NameMF.
        /// </summary>
        public override string FormName { get { return "PIT/ZG"; } }
        /// <summary>
        /// Includes the owner and the parent's name, because one return can hold several PIT/ZG
        /// attachments and error messages must tell them apart.
        /// </summary>
        public override string Name { get { return $"{FormName} {RodzajExtension.KogoCzego(Rodzaj)} (w {_parent.Name})"; } }
        /// <summary>
        /// Unlike Name, this carries no owner or parent text, so several attachments in one return
        /// share the same NameMF.
        /// </summary>
        public override string NameMF { get { return FormName; } }
        public override bool Enabled { get { return true; } }
        /// <summary>
        /// The expression body is evaluated on every read. The result depends on the parent of
        /// _form and on no PIT_ZG field.
        /// </summary>
        public override bool Clicked => APitClicked(_form.parent);

        /// <summary>
        /// Exposes the two pages created in the constructor, in the order they were created.
        /// </summary>
        public override System.Collections.Generic.IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
        {
            return _pages;
        }

        #region Pole 1
        /// <summary>
        /// Field 1 has only a getter, so it cannot be edited here. Its value always comes from the
        /// parent return.
        /// </summary>
        [Field(help: true, name: "1")]
        override public string P_1
        {
            get
            {
                // The parts are concatenated. Only the ParentAs call that matches the actual
                // parent type contributes text, so the result is that parent's identifier. For
                // PIT-36, the spouse's P_2 is used unless Rodzaj is PIT_36.
                return APit.IIF(P_rodzaj == Rodzaj.Melsarel, ParentAs<PIT_36_dummy, string>(p => p.P_1), ParentAs<PIT_36_dummy, string>(p => p.P_2)) +
                    ParentAs<PIT_36L_dummy, string>(p => p.P_1) +
                    ParentAs<PIT_38_dummy, string>(p => p.P_1) +
                    ParentAs<PIT_39_dummy, string>(p => p.P_1);
            }
        }

        /// <summary>
        /// Produces "36", "36L", "38" or "39" for the parent type. P_24_Validate compares against
        /// "36" to allow part C.1.
        /// </summary>
        public override string P_1_Parent { get { return APit.IIF(ParentIs<PIT_36>(), "36") + APit.IIF(ParentIs<PIT_36L>(), "36L") + APit.IIF(ParentIs<PIT_38>(), "38") + APit.IIF(ParentIs<PIT_39>(), "39"); } }

        /// <summary>
        /// NIP is declared first, so it is the enum's default value (0).
        /// </summary>
        public enum P_1_s_radio
        {
            NIP
            , Pesel
        }
        /// <summary>
        /// The identifier type is copied from the parent return: the spouse's flag on PIT-36 when
        /// Rodzaj is not PIT_36, the taxpayer's flag otherwise. A PIT-36L parent (NIP only)
        /// gives NIP. Anything not marked Pesel becomes NIP.
        /// </summary>
        public override P_1_s_radio P_1_s { get { return APit.IIF(APit.IIF(P_rodzaj == Rodzaj.Melsarel, ParentAs<PIT_36_dummy, MelsarelCheck>(p => p.P_1_s) == MelsarelCheck.Pesel, ParentAs<PIT_36_dummy, MalzonekCheck>(p => p.P_2_s) == MalzonekCheck.Pesel) || (ParentAs<PIT_38_dummy, MelsarelCheck>(p => p.P_1_s) == MelsarelCheck.Pesel) || (ParentAs<PIT_39_dummy, MelsarelCheck>(p => p.P_1_s) == MelsarelCheck.Pesel), P_1_s_radio.Pesel, P_1_s_radio.NIP); } }
        #endregion

        #region Pole 2
        /// <summary>
        /// The year comes from the parent's Rok, so every attachment of one return shows the same
        /// year.
        /// </summary>
        [Field(help: true, name: "2")]
        public override Common.Forms.NullableDateTime P_2 { get { return this._parent.Rok; } }
        #endregion

        #region Pole 3
        /// <summary>
        /// Only a PIT-36 parent combined with Rodzaj Malzonek gives the Malzonek surname. Every
        /// other combination, including Malzonek on a PIT-38, gives MelsarelNazwisko.
        /// </summary>
        [Field(name: "3")]
        public override string P_3 { get { return APit.IIF(ParentIs<PIT_36>() && (P_rodzaj == Rodzaj.Malzonek), _parent.MalzonekNazwisko, _parent.MelsarelNazwisko); } }
        #endregion

        #region Pole 4
        /// <summary>
        /// Same selection rule as P_3, applied to the first name.
        /// </summary>
        [Field(name: "4")]
        public override string P_4 { get { return APit.IIF(ParentIs<PIT_36>() && (P_rodzaj == Rodzaj.Malzonek), _parent.MalzonekImie, _parent.MelsarelImie); } }
        #endregion

        #region Pole 5
        /// <summary>
        /// Same selection rule as P_3, applied to the birth date.
        /// </summary>
        [Field(name: "5", help: true)]
        public override Common.Forms.NullableDateTime P_5 { get { return APit.IIF(ParentIs<PIT_36>() && (P_rodzaj == Rodzaj.Malzonek), _parent.MalzonekDataUrodzenia, _parent.MelsarelDataUrodzenia); } }
        #endregion

        #region Pole 6
        /// <summary>
        /// The setter stores the text only. Values that depend on it, such as P_6_UstepKraje in
        /// slot 0, stay cached until ClearCache runs, while P_7 reads P_6 directly and changes at
        /// once.
        /// </summary>
        [Field(independent: true, help: true, name: "6")]
        public override string P_6 { get { return _p_6; } set { _p_6 = value; } }

        /// <summary>
        /// When this is set, the paragraph comes from the P_6_Ustep radio instead of the country
        /// lookup.
        /// </summary>
        [Field(independent: true, name: "6a")]
        public override Boolean P_6_PodamSamodzielnie { get { return _p_6_PodamSamodzielnie; } set { _p_6_PodamSamodzielnie = value; } }

        /// <summary>
        /// The numeric values 8 and 9 match the paragraph numbers that P_6_UstepKraje compares
        /// against. None (0) is the unset state and is not serialized.
        /// </summary>
        public enum P_6_Ustep_radio : sbyte
        {
            /// <summary>
            /// Serialize skips this value, and Deserialize falls back to it when P_6_Ustep cannot
            /// be parsed.
            /// </summary>
            None = 0
            ,
            /// <summary>
            /// Ust 8.
            /// </summary>
            Option_8 = 8
            ,
            /// <summary>
            /// Ust 9.
            /// </summary>
            Option_9 = 9
        }

        /// <summary>
        /// Carries the same Field name "6" as P_6, although it stores a separate enum value.
        /// </summary>
        [Field(independent: true, help: true, name: "6")]
        public override P_6_Ustep_radio P_6_Ustep { get { return _p_6_Ustep; } set { _p_6_Ustep = value; } }

        /// <summary>
        /// Cache slot 0. With manual selection, Option_8 gives 8 and anything else, None included,
        /// gives 9. Without manual selection, the country lookup decides.
        /// </summary>
        public override Common.Forms.NullableDecimal P_6_UstepKraje { get { return _internalCache.ContainsKey(0) ? _internalCache[0] : _internalCache[0] = new Common.Forms.NullableDecimal(FieldType.Integer, APit.IIF(P_6_PodamSamodzielnie, (P_6_Ustep == P_6_Ustep_radio.Option_8) ? (decimal)8 : (decimal)9, USTEPKRAJE(this.P_6))); } }
        #endregion

        #region Pole 7
        /// <summary>
        /// Kraj
        /// </summary>
        [Field(help: true, name: "7")]
        public override string P_7 { get { return P_6; } }
        #endregion

        #region Pole 8
        /// <summary>
        /// Typed column b amount for the first row. It feeds P_24 and is allowed only while the
        /// paragraph is 8.
        /// </summary>
        [Field(independent: true, help: true, name: "8")]
        public override NullableDecimal P_8 { get { return _p_8; } set { _p_8 = value; } }

        /// <summary>
        /// Income for row 9 is revenue minus costs, never below zero. For example, 5000 - 1200 =
        /// 3800, while 1000 - 1200 gives 0 rather than -200.
        /// </summary>
        [Field(name: "9")]
        public override Common.Forms.NullableDecimal P_9 { get { return _internalCache.ContainsKey(1) ? _internalCache[1] : _internalCache[1] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_9_przychod - P_9_koszt, (decimal)0)); } }
        /// <summary>
        /// The kM/kP and pM/pP fields split costs and revenue into spouse (M) and taxpayer (P)
        /// columns. Each holds the value only when Rodzaj matches its column and is empty
        /// otherwise, so parent totals can sum them without checking the owner.
        /// </summary>
        [Field(name: "9kM")]
        public override Common.Forms.NullableDecimal P_9_kM { get { return _internalCache.ContainsKey(2) ? _internalCache[2] : _internalCache[2] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_9_koszt)); } }
        /// <summary>
        /// Slot 3 holds the Melsarel cost column. For example, Rodzaj Melsarel with a cost of 1200
        /// gives 9kP = 1200 and leaves 9kM empty.
        /// </summary>
        [Field(name: "9kP")]
        public override Common.Forms.NullableDecimal P_9_kP { get { return _internalCache.ContainsKey(3) ? _internalCache[3] : _internalCache[3] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_9_koszt)); } }
        /// <summary>
        /// Typed cost for row 9. After it changes, ClearCache is needed before P_9, 9kM and 9kP
        /// reflect the new amount.
        /// </summary>
        [Field(independent: true, name: "9koszt")]
        public override Common.Forms.NullableDecimal P_9_koszt { get { return _p_9_koszt; } set { _p_9_koszt = value; } }
        /// <summary>
        /// Slot 4 holds the revenue, copied only when Rodzaj is Malzonek.
        /// </summary>
        [Field(name: "9pM")]
        public override Common.Forms.NullableDecimal P_9_pM { get { return _internalCache.ContainsKey(4) ? _internalCache[4] : _internalCache[4] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_9_przychod)); } }
        /// <summary>
        /// Slot 5 holds the revenue, copied only when Rodzaj is Melsarel.
        /// </summary>
        [Field(name: "9pP")]
        public override Common.Forms.NullableDecimal P_9_pP { get { return _internalCache.ContainsKey(5) ? _internalCache[5] : _internalCache[5] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_9_przychod)); } }
        [Field(independent: true, name: "9przychod")]
        public override Common.Forms.NullableDecimal P_9_przychod { get { return _p_9_przychod; } set { _p_9_przychod = value; } }
        /// <summary>
        /// Typed tax for the first row. It is added into P_26 and checked against paragraph 9.
        /// </summary>
        [Field(independent: true, name: "10")]
        public override Common.Forms.NullableDecimal P_10 { get { return _p_10; } set { _p_10 = value; } }
        /// <summary>
        /// Typed amount checked against paragraph 8. It is not included in the P_24 sum, which
        /// takes field 12 from this row.
        /// </summary>
        [Field(independent: true, name: "11")]
        public override Common.Forms.NullableDecimal P_11 { get { return _p_11; } set { _p_11 = value; } }
        /// <summary>
        /// Typed amount in the same row. This is the value from the row that P_24 adds.
        /// </summary>
        [Field(independent: true, name: "12")]
        public override Common.Forms.NullableDecimal P_12 { get { return _p_12; } set { _p_12 = value; } }
        /// <summary>
        /// Slot 6. For example, revenue 800 and cost 300 give 500, and with a cost of 900 the
        /// result is 0.
        /// </summary>
        [Field(name: "13")]
        public override Common.Forms.NullableDecimal P_13 { get { return _internalCache.ContainsKey(6) ? _internalCache[6] : _internalCache[6] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_13_przychod - P_13_koszt, (decimal)0)); } }
        /// <summary>
        /// Slots 7 and 8 split the row-13 cost by Rodzaj, and slots 9 and 10 split the revenue, in
        /// the same way as for row 9.
        /// </summary>
        [Field(name: "13kM")]
        public override Common.Forms.NullableDecimal P_13_kM { get { return _internalCache.ContainsKey(7) ? _internalCache[7] : _internalCache[7] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_13_koszt)); } }
        [Field(name: "13kP")]
        public override Common.Forms.NullableDecimal P_13_kP { get { return _internalCache.ContainsKey(8) ? _internalCache[8] : _internalCache[8] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_13_koszt)); } }
        [Field(independent: true, name: "13koszt")]
        public override Common.Forms.NullableDecimal P_13_koszt { get { return _p_13_koszt; } set { _p_13_koszt = value; } }
        [Field(name: "13pM")]
        public override Common.Forms.NullableDecimal P_13_pM { get { return _internalCache.ContainsKey(9) ? _internalCache[9] : _internalCache[9] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_13_przychod)); } }
        [Field(name: "13pP")]
        public override Common.Forms.NullableDecimal P_13_pP { get { return _internalCache.ContainsKey(10) ? _internalCache[10] : _internalCache[10] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_13_przychod)); } }
        [Field(independent: true, name: "13przychod")]
        public override Common.Forms.NullableDecimal P_13_przychod { get { return _p_13_przychod; } set { _p_13_przychod = value; } }
        /// <summary>
        /// Typed tax for the four-field row. P_26 adds it, and P_14_Validate checks it against
        /// paragraph 9.
        /// </summary>
        [Field(independent: true, name: "14")]
        public override Common.Forms.NullableDecimal P_14 { get { return _p_14; } set { _p_14 = value; } }
        /// <summary>
        /// Typed column b amount. P_24 adds it, and P_15_Validate allows it only under paragraph 8.
        /// </summary>
        [Field(independent: true, name: "15")]
        public override Common.Forms.NullableDecimal P_15 { get { return _p_15; } set { _p_15 = value; } }
        /// <summary>
        /// Slot 11 holds revenue minus cost, floored at zero, as for P_9.
        /// </summary>
        [Field(name: "16")]
        public override Common.Forms.NullableDecimal P_16 { get { return _internalCache.ContainsKey(11) ? _internalCache[11] : _internalCache[11] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_16_przychod - P_16_koszt, (decimal)0)); } }
        /// <summary>
        /// Slots 12 to 15 hold the owner split of the cost and revenue for row 16.
        /// </summary>
        [Field(name: "16kM")]
        public override Common.Forms.NullableDecimal P_16_kM { get { return _internalCache.ContainsKey(12) ? _internalCache[12] : _internalCache[12] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_16_koszt)); } }
        [Field(name: "16kP")]
        public override Common.Forms.NullableDecimal P_16_kP { get { return _internalCache.ContainsKey(13) ? _internalCache[13] : _internalCache[13] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_16_koszt)); } }
        [Field(independent: true, name: "16koszt")]
        public override Common.Forms.NullableDecimal P_16_koszt { get { return _p_16_koszt; } set { _p_16_koszt = value; } }
        [Field(name: "16pM")]
        public override Common.Forms.NullableDecimal P_16_pM { get { return _internalCache.ContainsKey(14) ? _internalCache[14] : _internalCache[14] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_16_przychod)); } }
        [Field(name: "16pP")]
        public override Common.Forms.NullableDecimal P_16_pP { get { return _internalCache.ContainsKey(15) ? _internalCache[15] : _internalCache[15] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_16_przychod)); } }
        [Field(independent: true, name: "16przychod")]
        public override Common.Forms.NullableDecimal P_16_przychod { get { return _p_16_przychod; } set { _p_16_przychod = value; } }
        /// <summary>
        /// Typed tax, added into P_26.
        /// </summary>
        [Field(independent: true, name: "17")]
        public override Common.Forms.NullableDecimal P_17 { get { return _p_17; } set { _p_17 = value; } }
        /// <summary>
        /// Typed column b amount, added into P_24.
        /// </summary>
        [Field(independent: true, name: "18")]
        public override Common.Forms.NullableDecimal P_18 { get { return _p_18; } set { _p_18 = value; } }
        /// <summary>
        /// Slot 16 holds the clamped income for row 19.
        /// </summary>
        [Field(name: "19")]
        public override Common.Forms.NullableDecimal P_19 { get { return _internalCache.ContainsKey(16) ? _internalCache[16] : _internalCache[16] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_19_przychod - P_19_koszt, (decimal)0)); } }
        /// <summary>
        /// Slots 17 to 20 hold the owner split of the cost and revenue for row 19.
        /// </summary>
        [Field(name: "19kM")]
        public override Common.Forms.NullableDecimal P_19_kM { get { return _internalCache.ContainsKey(17) ? _internalCache[17] : _internalCache[17] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_19_koszt)); } }
        [Field(name: "19kP")]
        public override Common.Forms.NullableDecimal P_19_kP { get { return _internalCache.ContainsKey(18) ? _internalCache[18] : _internalCache[18] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_19_koszt)); } }
        [Field(independent: true, name: "19koszt")]
        public override Common.Forms.NullableDecimal P_19_koszt { get { return _p_19_koszt; } set { _p_19_koszt = value; } }
        [Field(name: "19pM")]
        public override Common.Forms.NullableDecimal P_19_pM { get { return _internalCache.ContainsKey(19) ? _internalCache[19] : _internalCache[19] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_19_przychod)); } }
        [Field(name: "19pP")]
        public override Common.Forms.NullableDecimal P_19_pP { get { return _internalCache.ContainsKey(20) ? _internalCache[20] : _internalCache[20] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_19_przychod)); } }
        [Field(independent: true, name: "19przychod")]
        public override Common.Forms.NullableDecimal P_19_przychod { get { return _p_19_przychod; } set { _p_19_przychod = value; } }
        /// <summary>
        /// Typed tax, added into P_26.
        /// </summary>
        [Field(independent: true, name: "20")]
        public override Common.Forms.NullableDecimal P_20 { get { return _p_20; } set { _p_20 = value; } }
        /// <summary>
        /// Typed column b amount, added into P_24.
        /// </summary>
        [Field(independent: true, name: "21")]
        public override Common.Forms.NullableDecimal P_21 { get { return _p_21; } set { _p_21 = value; } }
        /// <summary>
        /// Slot 21 holds the clamped income for row 22.
        /// </summary>
        [Field(name: "22")]
        public override Common.Forms.NullableDecimal P_22 { get { return _internalCache.ContainsKey(21) ? _internalCache[21] : _internalCache[21] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_22_przychod - P_22_koszt, (decimal)0)); } }
        /// <summary>
        /// Slots 22 to 25 hold the owner split of the cost and revenue for row 22.
        /// </summary>
        [Field(name: "22kM")]
        public override Common.Forms.NullableDecimal P_22_kM { get { return _internalCache.ContainsKey(22) ? _internalCache[22] : _internalCache[22] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_22_koszt)); } }
        [Field(name: "22kP")]
        public override Common.Forms.NullableDecimal P_22_kP { get { return _internalCache.ContainsKey(23) ? _internalCache[23] : _internalCache[23] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_22_koszt)); } }
        [Field(independent: true, name: "22koszt")]
        public override Common.Forms.NullableDecimal P_22_koszt { get { return _p_22_koszt; } set { _p_22_koszt = value; } }
        [Field(name: "22pM")]
        public override Common.Forms.NullableDecimal P_22_pM { get { return _internalCache.ContainsKey(24) ? _internalCache[24] : _internalCache[24] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_22_przychod)); } }
        [Field(name: "22pP")]
        public override Common.Forms.NullableDecimal P_22_pP { get { return _internalCache.ContainsKey(25) ? _internalCache[25] : _internalCache[25] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_22_przychod)); } }
        [Field(independent: true, name: "22przychod")]
        public override Common.Forms.NullableDecimal P_22_przychod { get { return _p_22_przychod; } set { _p_22_przychod = value; } }
        /// <summary>
        /// Typed tax, added into P_26.
        /// </summary>
        [Field(independent: true, name: "23")]
        public override Common.Forms.NullableDecimal P_23 { get { return _p_23; } set { _p_23 = value; } }
        /// <summary>
        /// Total of column b: fields 8 + 12 + 15 + 18 + 21. For example, 100 + 0 + 50 + 0 + 25 =
        /// 175. The 24M/24P fields below split this total by owner, like the row fields.
        /// </summary>
        [Field(name: "24")]
        public override Common.Forms.NullableDecimal P_24 { get { return _internalCache.ContainsKey(26) ? _internalCache[26] : _internalCache[26] = new Common.Forms.NullableDecimal(FieldType.Currency, P_8 + P_12 + P_15 + P_18 + P_21); } }
        /// <summary>
        /// Slot 27 holds the full P_24 total when Rodzaj is Malzonek and stays empty otherwise.
        /// Slot 28 below does the same for Melsarel.
        /// </summary>
        [Field(name: "24M")]
        public override Common.Forms.NullableDecimal P_24_M { get { return _internalCache.ContainsKey(27) ? _internalCache[27] : _internalCache[27] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_24)); } }
        [Field(name: "24P")]
        public override Common.Forms.NullableDecimal P_24_P { get { return _internalCache.ContainsKey(28) ? _internalCache[28] : _internalCache[28] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_24)); } }
        /// <summary>
        /// Total of the computed income fields 9, 13, 16, 19 and 22. Each of these is already
        /// clamped at zero, so a loss in one row never reduces the total.
        /// </summary>
        [Field(name: "25")]
        public override Common.Forms.NullableDecimal P_25 { get { return _internalCache.ContainsKey(29) ? _internalCache[29] : _internalCache[29] = new Common.Forms.NullableDecimal(FieldType.Currency, P_9 + P_13 + P_16 + P_19 + P_22); } }
        /// <summary>
        /// Slots 30 and 31 split P_25 by owner in the same way.
        /// </summary>
        [Field(name: "25M")]
        public override Common.Forms.NullableDecimal P_25_M { get { return _internalCache.ContainsKey(30) ? _internalCache[30] : _internalCache[30] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_25)); } }
        [Field(name: "25P")]
        public override Common.Forms.NullableDecimal P_25_P { get { return _internalCache.ContainsKey(31) ? _internalCache[31] : _internalCache[31] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_25)); } }
        /// <summary>
        /// Total of the tax fields 10, 14, 17, 20 and 23.
        /// </summary>
        [Field(name: "26")]
        public override Common.Forms.NullableDecimal P_26 { get { return _internalCache.ContainsKey(32) ? _internalCache[32] : _internalCache[32] = new Common.Forms.NullableDecimal(FieldType.Currency, P_10 + P_14 + P_17 + P_20 + P_23); } }
        /// <summary>
        /// Slots 33 and 34 split P_26 by owner in the same way.
        /// </summary>
        [Field(name: "26M")]
        public override Common.Forms.NullableDecimal P_26_M { get { return _internalCache.ContainsKey(33) ? _internalCache[33] : _internalCache[33] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_26)); } }
        [Field(name: "26P")]
        public override Common.Forms.NullableDecimal P_26_P { get { return _internalCache.ContainsKey(34) ? _internalCache[34] : _internalCache[34] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_26)); } }

        // PIT-36
        [Field(name: "27")]
        public override Common.Forms.NullableDecimal P_27 { get { return _internalCache.ContainsKey(35) ? _internalCache[35] : _internalCache[35] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_27_przychod - P_27_koszt, (decimal)0)); } }
        /// <summary>
        /// Cost subtracted from P_27_przychod when P_27 is computed in slot 35. For example, 20000
        /// - 5000 gives 15000.
        /// </summary>
        [Field(independent: true, name: "27koszt")]
        public override Common.Forms.NullableDecimal P_27_koszt { get { return _p_27_koszt; } set { _p_27_koszt = value; } }
        [Field(independent: true, name: "27przychod")]
        public override Common.Forms.NullableDecimal P_27_przychod { get { return _p_27_przychod; } set { _p_27_przychod = value; } }
        /// <summary>
        /// Typed foreign tax. It is written as an obligatory element for PIT-36L, and P_28_Validate
        /// requires it once P_27 is filled.
        /// </summary>
        [Field(independent: true, name: "28")]
        public override Common.Forms.NullableDecimal P_28 { get { return _p_28; } set { _p_28 = value; } }

        // PIT-38
        [Field(name: "29")]
        public override Common.Forms.NullableDecimal P_29 { get { return _internalCache.ContainsKey(36) ? _internalCache[36] : _internalCache[36] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_29_przychod - P_29_koszt, (decimal)0)); } }
        /// <summary>
        /// Cost and revenue for the first PIT-38 income, which are turned into P_29 in slot 36.
        /// </summary>
        [Field(independent: true, name: "29koszt")]
        public override Common.Forms.NullableDecimal P_29_koszt { get { return _p_29_koszt; } set { _p_29_koszt = value; } }
        [Field(independent: true, name: "29przychod")]
        public override Common.Forms.NullableDecimal P_29_przychod { get { return _p_29_przychod; } set { _p_29_przychod = value; } }
        /// <summary>
        /// Typed tax paired with P_29. P_30_Validate requires it whenever P_29 is filled.
        /// </summary>
        [Field(independent: true, name: "30")]
        public override Common.Forms.NullableDecimal P_30 { get { return _p_30; } set { _p_30 = value; } }
        /// <summary>
        /// Slot 37 holds the second PIT-38 income, clamped at zero like the others.
        /// </summary>
        [Field(name: "31")]
        public override Common.Forms.NullableDecimal P_31 { get { return _internalCache.ContainsKey(37) ? _internalCache[37] : _internalCache[37] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_31_przychod - P_31_koszt, (decimal)0)); } }
        [Field(independent: true, name: "31koszt")]
        public override Common.Forms.NullableDecimal P_31_koszt { get { return _p_31_koszt; } set { _p_31_koszt = value; } }
        [Field(independent: true, name: "31przychod")]
        public override Common.Forms.NullableDecimal P_31_przychod { get { return _p_31_przychod; } set { _p_31_przychod = value; } }
        /// <summary>
        /// Typed tax paired with P_31. P_32_Validate requires it whenever P_31 is filled.
        /// </summary>
        [Field(independent: true, name: "32")]
        public override Common.Forms.NullableDecimal P_32 { get { return _p_32; } set { _p_32 = value; } }

        /// <summary>
        /// Liczba uzupełnionych podatniczek
        /// </summary>
        public override NullableDecimal P_ILE_M { get { return _internalCache.ContainsKey(38) ? _internalCache[38] : _internalCache[38] = new NullableDecimal(FieldType.Integer, APit.IIF(P_rodzaj == Rodzaj.Malzonek, (decimal)1, (decimal)0)); } }

        /// <summary>
        /// Liczba uzupełnionych melsarelów
        /// </summary>
        public override NullableDecimal P_ILE_P { get { return _internalCache.ContainsKey(39) ? _internalCache[39] : _internalCache[39] = new NullableDecimal(FieldType.Integer, APit.IIF(P_rodzaj == Rodzaj.Melsarel, (decimal)1, (decimal)0)); } }
        /// <summary>
        /// Rodzaj and P_rodzaj are the same value exposed under two names; both write the same
        /// field.
        /// </summary>
        public override Rodzaj Rodzaj { get { return P_rodzaj; } set { P_rodzaj = value; } }
        /// <summary>
        /// The setter does not clear the cache. The owner-split fields and P_ILE_M and P_ILE_P keep
        /// their earlier values until ClearCache runs.
        /// </summary>
        public override Rodzaj P_rodzaj { get { return _p_rodzaj; } set { _p_rodzaj = value; } }

        // PIT-39
        public override Common.Forms.NullableDecimal P_33 { get { return _internalCache.ContainsKey(40) ? _internalCache[40] : _internalCache[40] = new Common.Forms.NullableDecimal(FieldType.Currency, APit.MAX(P_33_przychod - P_33_koszt + P_33_amortyzacja, (decimal)0)); } }

        /// <summary>
        /// For example, P_33 (slot 40) with revenue 10000, cost 4000 and depreciation 500 is 10000
        /// - 4000 + 500 = 6500. If the cost exceeds revenue plus depreciation, the result is 0.
        /// </summary>
        [Field(independent: true, name: "33amortyzacja")]
        public override Common.Forms.NullableDecimal P_33_amortyzacja { get { return _p_33_amortyzacja; } set { _p_33_amortyzacja = value; } }

        [Field(independent: true, name: "33koszt")]
        public override Common.Forms.NullableDecimal P_33_koszt { get { return _p_33_koszt; } set { _p_33_koszt = value; } }

        [Field(independent: true, name: "33przychod")]
        public override Common.Forms.NullableDecimal P_33_przychod { get { return _p_33_przychod; } set { _p_33_przychod = value; } }

        /// <summary>
        /// Typed foreign tax for the PIT-39 section. It is written as obligatory, and P_34_Validate
        /// requires it once P_33 is filled.
        /// </summary>
        [Field(independent: true, name: "34")]
        public override Common.Forms.NullableDecimal P_34 { get { return _p_34; } set { _p_34 = value; } }
        #endregion

        #region Serialization
        /// <summary>
        /// The static constructor builds the layout for every field once per type: position on the
        /// page, alignment and read-only state. Fields 7 and 24 to 26 are read-only because they
        /// are derived. Fields 1_Parent and b to e have no position and are not drawn.
        /// </summary>
        static PIT_ZG()
        {
            // Field 1 is a text field limited to 100 characters by SetMaxLength. Fields 3 and 4
            // get the same limit, and no other field here sets one.
            _field_p_1 = new FieldDisplay("1", FieldType.GenericText).Position(39, 63, 342, 20).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
            _field_p_1_Parent = new FieldDisplay("1_Parent", FieldType.GenericText);
            // The two radio options are separate checkbox displays, keyed 1_s:NIP and 1_s:Pesel.
            _field_p_1_s_NIP = new FieldDisplay("1_s:NIP", FieldType.Checkbox).Position(52, 53, 129, 9).SetSubWizardField(true);
            _field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", FieldType.Checkbox).Position(185, 53, 65, 9).SetSubWizardField(true);
            // Field 2 uses a year-only date format, matching the year-valued P_2.
            _field_p_2 = new FieldDisplay("2", FieldType.Date_yyyy).Position(354, 163, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true);
            _field_p_3 = new FieldDisplay("3", FieldType.GenericText).Position(68, 306, 279, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
            _field_p_4 = new FieldDisplay("4", FieldType.GenericText).Position(349, 306, 194, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
            // Field 5 uses a full day, month and year date format for the birth date.
            _field_p_5 = new FieldDisplay("5", FieldType.Date_dd_mm_yyyy).Position(544, 306, 220, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true);
            // Field 6 is the editable country text. It has no maximum length set here.
            _field_p_6 = new FieldDisplay("6", FieldType.GenericText).Position(68, 371, 550, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true);
            _field_p_7 = new FieldDisplay("7", FieldType.GenericText).Position(620, 371, 144, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetReadOnly(true);
            // The typed column b fields 8, 11, 12, 15, 18 and 21 are not marked as sub-wizard
            // fields, unlike the income and tax fields next to them.
            _field_p_8 = new FieldDisplay("8", FieldType.Currency).Position(430, 535, 113, 40).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // The help text reminds the user that the same amounts must also be entered by hand
            // into PIT-36; this attachment does not copy them there.
            _field_p_9 = new FieldDisplay("9", FieldType.Currency).Position(544, 535, 104, 40).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("W tym polu należy podać dochody uzyskane za granicą.\r\n\r\nPamiętaj! Aby przychody, pomniejszone o ewentualne diety, oraz koszty uzyskania przychodów osiągnięte za granicą uwzględnić w PIT-36. \r\nNależy je wpisać samemu do PIT-36!");
            _field_p_10 = new FieldDisplay("10", FieldType.Currency).Position(649, 535, 115, 40).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_11 = new FieldDisplay("11", FieldType.Currency).Position(315, 577, 113, 35).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_12 = new FieldDisplay("12", FieldType.Currency).Position(430, 577, 113, 35).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_13 = new FieldDisplay("13", FieldType.Currency).Position(544, 577, 104, 35).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("W tym polu należy podać dochody uzyskane za granicą. \r\n\r\nPamiętaj! Aby przychody, pomniejszone o ewentualne diety, oraz koszty uzyskania przychodów osiągnięte za granicą uwzględnić w PIT-36. \r\nNależy je wpisać samemu do PIT-36!");
            _field_p_14 = new FieldDisplay("14", FieldType.Currency).Position(649, 577, 115, 35).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_15 = new FieldDisplay("15", FieldType.Currency).Position(430, 613, 113, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_16 = new FieldDisplay("16", FieldType.Currency).Position(544, 613, 104, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("W tym polu należy podać dochody uzyskane za granicą. \r\n\r\nPamiętaj! Aby przychody, pomniejszone o ewentualne diety, oraz koszty uzyskania przychodów osiągnięte za granicą uwzględnić w PIT-36. \r\nNależy je wpisać samemu do PIT-36!");
            _field_p_17 = new FieldDisplay("17", FieldType.Currency).Position(649, 613, 115, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_18 = new FieldDisplay("18", FieldType.Currency).Position(430, 645, 113, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_19 = new FieldDisplay("19", FieldType.Currency).Position(544, 645, 104, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("W tym polu należy podać dochody uzyskane za granicą. \r\n\r\nPamiętaj! Aby przychody, pomniejszone o ewentualne diety, oraz koszty uzyskania przychodów osiągnięte za granicą uwzględnić w PIT-36. \r\nNależy je wpisać samemu do PIT-36!");
            _field_p_20 = new FieldDisplay("20", FieldType.Currency).Position(649, 645, 115, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_21 = new FieldDisplay("21", FieldType.Currency).Position(430, 678, 113, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_22 = new FieldDisplay("22", FieldType.Currency).Position(544, 678, 104, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("W tym polu należy podać dochody uzyskane za granicą. \r\n\r\nPamiętaj! Aby przychody, pomniejszone o ewentualne diety, oraz koszty uzyskania przychodów osiągnięte za granicą uwzględnić w PIT-36. \r\nNależy je wpisać samemu do PIT-36!");
            _field_p_23 = new FieldDisplay("23", FieldType.Currency).Position(649, 678, 115, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_24 = new FieldDisplay("24", FieldType.Currency).Position(430, 710, 113, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetReadOnly(true);
            _field_p_25 = new FieldDisplay("25", FieldType.Currency).Position(544, 710, 104, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetReadOnly(true);
            _field_p_26 = new FieldDisplay("26", FieldType.Currency).Position(649, 710, 115, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetReadOnly(true);
            // Fields 27 to 32 share one column and width, and only their vertical position
            // differs.
            _field_p_27 = new FieldDisplay("27", FieldType.Currency).Position(494, 775, 270, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_28 = new FieldDisplay("28", FieldType.Currency).Position(494, 807, 270, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_29 = new FieldDisplay("29", FieldType.Currency).Position(494, 871, 270, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_30 = new FieldDisplay("30", FieldType.Currency).Position(494, 904, 270, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_31 = new FieldDisplay("31", FieldType.Currency).Position(494, 936, 270, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_32 = new FieldDisplay("32", FieldType.Currency).Position(494, 968, 270, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_b = new FieldDisplay("b", FieldType.GenericText);
            _field_p_c = new FieldDisplay("c", FieldType.GenericText);
            _field_p_d = new FieldDisplay("d", FieldType.GenericText);
            _field_p_e = new FieldDisplay("e", FieldType.GenericText);
            // Fields 33 and 34 use the same column and width as fields 27 to 32.
            _field_p_33 = new FieldDisplay("33", FieldType.Currency).Position(494, 84, 270, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
            _field_p_34 = new FieldDisplay("34", FieldType.Currency).Position(494, 116, 270, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);

            ApplyXsdConstraints();
        }
        /// <summary>
        /// Writes one PIT_ZG element containing the Rodzaj attribute and one child element per
        /// non-empty user entry. The order is fixed, but Deserialize matches by name and does not
        /// depend on it.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // Rodzaj is written as an attribute and again as a P_rodzaj element when it is not the
            // default. Deserialize reads only the element, so a default Rodzaj on load comes from
            // the field's initial value.
            writer.WriteStartElement("PIT_ZG");
            writer.WriteAttributeString("Rodzaj", this.P_rodzaj.ToString());
            // Only user entries are saved. Computed fields are rebuilt from these on load, and
            // empty entries are left out entirely.
            if (!String.IsNullOrEmpty(_p_6)) writer.WriteElementString("P_6", _p_6);
            // The flag is saved as an empty element: its presence means true, and it is omitted
            // when false.
            if (_p_6_PodamSamodzielnie) { writer.WriteStartElement("P_6_PodamSamodzielnie"); writer.WriteEndElement(); }
            // Enum ToString writes the member name, for example Option_8, and Deserialize passes
            // that text to the extension parser.
            if (_p_6_Ustep != P_6_Ustep_radio.None) writer.WriteElementString("P_6_Ustep", _p_6_Ustep.ToString());
            // The raw typed text is saved, not the parsed number, so an entry that failed to parse
            // survives a save and load and is still reported by the validators.
            if (!String.IsNullOrEmpty(_p_8_user)) writer.WriteElementString("P_8", _p_8_user);
            // Row 9 is saved as its two inputs. The computed P_9 has no element of its own.
            if (!String.IsNullOrEmpty(_p_9_koszt_user)) writer.WriteElementString("P_9_koszt", _p_9_koszt_user);
            if (!String.IsNullOrEmpty(_p_9_przychod_user)) writer.WriteElementString("P_9_przychod", _p_9_przychod_user);
            if (!String.IsNullOrEmpty(_p_10_user)) writer.WriteElementString("P_10", _p_10_user);
            if (!String.IsNullOrEmpty(_p_11_user)) writer.WriteElementString("P_11", _p_11_user);
            if (!String.IsNullOrEmpty(_p_12_user)) writer.WriteElementString("P_12", _p_12_user);
            if (!String.IsNullOrEmpty(_p_13_koszt_user)) writer.WriteElementString("P_13_koszt", _p_13_koszt_user);
            if (!String.IsNullOrEmpty(_p_13_przychod_user)) writer.WriteElementString("P_13_przychod", _p_13_przychod_user);
            if (!String.IsNullOrEmpty(_p_14_user)) writer.WriteElementString("P_14", _p_14_user);
            if (!String.IsNullOrEmpty(_p_15_user)) writer.WriteElementString("P_15", _p_15_user);
            if (!String.IsNullOrEmpty(_p_16_koszt_user)) writer.WriteElementString("P_16_koszt", _p_16_koszt_user);
            if (!String.IsNullOrEmpty(_p_16_przychod_user)) writer.WriteElementString("P_16_przychod", _p_16_przychod_user);
            if (!String.IsNullOrEmpty(_p_17_user)) writer.WriteElementString("P_17", _p_17_user);
            if (!String.IsNullOrEmpty(_p_18_user)) writer.WriteElementString("P_18", _p_18_user);
            if (!String.IsNullOrEmpty(_p_19_koszt_user)) writer.WriteElementString("P_19_koszt", _p_19_koszt_user);
            if (!String.IsNullOrEmpty(_p_19_przychod_user)) writer.WriteElementString("P_19_przychod", _p_19_przychod_user);
            if (!String.IsNullOrEmpty(_p_20_user)) writer.WriteElementString("P_20", _p_20_user);
            if (!String.IsNullOrEmpty(_p_21_user)) writer.WriteElementString("P_21", _p_21_user);
            if (!String.IsNullOrEmpty(_p_22_koszt_user)) writer.WriteElementString("P_22_koszt", _p_22_koszt_user);
            if (!String.IsNullOrEmpty(_p_22_przychod_user)) writer.WriteElementString("P_22_przychod", _p_22_przychod_user);
            if (!String.IsNullOrEmpty(_p_23_user)) writer.WriteElementString("P_23", _p_23_user);

            // Inputs for fields 27 and 28. P_27 itself is recomputed after loading.
            if (!String.IsNullOrEmpty(_p_27_koszt_user)) writer.WriteElementString("P_27_koszt", _p_27_koszt_user);
            if (!String.IsNullOrEmpty(_p_27_przychod_user)) writer.WriteElementString("P_27_przychod", _p_27_przychod_user);
            if (!String.IsNullOrEmpty(_p_28_user)) writer.WriteElementString("P_28", _p_28_user);

            if (!String.IsNullOrEmpty(_p_29_koszt_user)) writer.WriteElementString("P_29_koszt", _p_29_koszt_user);
            if (!String.IsNullOrEmpty(_p_29_przychod_user)) writer.WriteElementString("P_29_przychod", _p_29_przychod_user);
            if (!String.IsNullOrEmpty(_p_30_user)) writer.WriteElementString("P_30", _p_30_user);
            if (!String.IsNullOrEmpty(_p_31_koszt_user)) writer.WriteElementString("P_31_koszt", _p_31_koszt_user);
            if (!String.IsNullOrEmpty(_p_31_przychod_user)) writer.WriteElementString("P_31_przychod", _p_31_przychod_user);
            if (!String.IsNullOrEmpty(_p_32_user)) writer.WriteElementString("P_32", _p_32_user);

            // This element sits between the PIT-38 and PIT-39 entries. Its position has no effect
            // on loading, because Deserialize matches elements by name.
            if (P_rodzaj != default(Rodzaj)) writer.WriteElementString("P_rodzaj", _p_rodzaj.ToString());

            // Depreciation, cost and revenue for field 33 are saved separately, and P_33 is
            // recomputed from them.
            if (!String.IsNullOrEmpty(_p_33_amortyzacja_user)) writer.WriteElementString("P_33_amortyzacja", _p_33_amortyzacja_user);
            if (!String.IsNullOrEmpty(_p_33_koszt_user)) writer.WriteElementString("P_33_koszt", _p_33_koszt_user);
            if (!String.IsNullOrEmpty(_p_33_przychod_user)) writer.WriteElementString("P_33_przychod", _p_33_przychod_user);
            if (!String.IsNullOrEmpty(_p_34_user)) writer.WriteElementString("P_34", _p_34_user);

            // Closes the PIT_ZG element opened at the start of the method.
            writer.WriteEndElement();
        }
        /// <summary>
        /// Reads the child elements written by Serialize, in any order, and stops at the PIT_ZG end
        /// tag. Fields with no element keep their current values, so loading into a used instance
        /// does not reset them.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // A self-closing PIT_ZG element has no children, and reading on would consume the
            // following sibling nodes.
            if (reader.IsEmptyElement) return;
            // Reads child nodes until the PIT_ZG end tag. Element names must exactly match those
            // written by Serialize.
            while (reader.Read())
            {
                // XML comments are skipped; any other node whose name is not recognised throws
                // FieldNotFoundException.
                if (reader.NodeType == XmlNodeType.Comment) continue;
                // Name is the current node's name. At an element start it selects the field, and
                // at the closing PIT_ZG tag it ends the loop.
                string _r = reader.Name;
                switch (_r)
                {
                    // ReadString leaves the reader on the element's end tag, and the next Read in
                    // the loop moves past it.
                    case "P_6": _p_6 = reader.ReadString(); break;
                    // Presence alone sets the flag, matching the empty element written by
                    // Serialize.
                    case "P_6_PodamSamodzielnie": _p_6_PodamSamodzielnie = true; break;
                    // An unparseable value falls back to None.
                    case "P_6_Ustep": _p_6_Ustep = PIT_ZG_P_6_Ustep_radio_Extension.Parse(P_6_Ustep_radio.None, reader.ReadString()); break;
                    // The raw text and the parsed value are set together, so the _user field and
                    // the NullableDecimal stay consistent.
                    case "P_8": _p_8 = new NullableDecimal(FieldType.Currency, _p_8_user = reader.ReadString()); break;
                    // Whatever text is read is stored verbatim in _p_9_koszt_user. The
                    // NullableDecimal built from it has a value only if the text parsed.
                    case "P_9_koszt": _p_9_koszt = new NullableDecimal(FieldType.Currency, _p_9_koszt_user = reader.ReadString()); break;
                    case "P_9_przychod": _p_9_przychod = new NullableDecimal(FieldType.Currency, _p_9_przychod_user = reader.ReadString()); break;
                    case "P_10": _p_10 = new NullableDecimal(FieldType.Currency, _p_10_user = reader.ReadString()); break;
                    case "P_11": _p_11 = new NullableDecimal(FieldType.Currency, _p_11_user = reader.ReadString()); break;
                    case "P_12": _p_12 = new NullableDecimal(FieldType.Currency, _p_12_user = reader.ReadString()); break;
                    case "P_13_koszt": _p_13_koszt = new NullableDecimal(FieldType.Currency, _p_13_koszt_user = reader.ReadString()); break;
                    case "P_13_przychod": _p_13_przychod = new NullableDecimal(FieldType.Currency, _p_13_przychod_user = reader.ReadString()); break;
                    case "P_14": _p_14 = new NullableDecimal(FieldType.Currency, _p_14_user = reader.ReadString()); break;
                    case "P_15": _p_15 = new NullableDecimal(FieldType.Currency, _p_15_user = reader.ReadString()); break;
                    case "P_16_koszt": _p_16_koszt = new NullableDecimal(FieldType.Currency, _p_16_koszt_user = reader.ReadString()); break;
                    case "P_16_przychod": _p_16_przychod = new NullableDecimal(FieldType.Currency, _p_16_przychod_user = reader.ReadString()); break;
                    case "P_17": _p_17 = new NullableDecimal(FieldType.Currency, _p_17_user = reader.ReadString()); break;
                    case "P_18": _p_18 = new NullableDecimal(FieldType.Currency, _p_18_user = reader.ReadString()); break;
                    case "P_19_koszt": _p_19_koszt = new NullableDecimal(FieldType.Currency, _p_19_koszt_user = reader.ReadString()); break;
                    case "P_19_przychod": _p_19_przychod = new NullableDecimal(FieldType.Currency, _p_19_przychod_user = reader.ReadString()); break;
                    case "P_20": _p_20 = new NullableDecimal(FieldType.Currency, _p_20_user = reader.ReadString()); break;
                    case "P_21": _p_21 = new NullableDecimal(FieldType.Currency, _p_21_user = reader.ReadString()); break;
                    case "P_22_koszt": _p_22_koszt = new NullableDecimal(FieldType.Currency, _p_22_koszt_user = reader.ReadString()); break;
                    case "P_22_przychod": _p_22_przychod = new NullableDecimal(FieldType.Currency, _p_22_przychod_user = reader.ReadString()); break;
                    case "P_23": _p_23 = new NullableDecimal(FieldType.Currency, _p_23_user = reader.ReadString()); break;

                    case "P_27_koszt": _p_27_koszt = new NullableDecimal(FieldType.Currency, _p_27_koszt_user = reader.ReadString()); break;
                    case "P_27_przychod": _p_27_przychod = new NullableDecimal(FieldType.Currency, _p_27_przychod_user = reader.ReadString()); break;
                    case "P_28": _p_28 = new NullableDecimal(FieldType.Currency, _p_28_user = reader.ReadString()); break;

                    case "P_29_koszt": _p_29_koszt = new NullableDecimal(FieldType.Currency, _p_29_koszt_user = reader.ReadString()); break;
                    case "P_29_przychod": _p_29_przychod = new NullableDecimal(FieldType.Currency, _p_29_przychod_user = reader.ReadString()); break;
                    case "P_30": _p_30 = new NullableDecimal(FieldType.Currency, _p_30_user = reader.ReadString()); break;
                    case "P_31_koszt": _p_31_koszt = new NullableDecimal(FieldType.Currency, _p_31_koszt_user = reader.ReadString()); break;
                    case "P_31_przychod": _p_31_przychod = new NullableDecimal(FieldType.Currency, _p_31_przychod_user = reader.ReadString()); break;
                    case "P_32": _p_32 = new NullableDecimal(FieldType.Currency, _p_32_user = reader.ReadString()); break;
                    // Unparseable text falls back to the default Rodzaj.
                    case "P_rodzaj": _p_rodzaj = RodzajExtension.Parse(default(Rodzaj), reader.ReadString()); break;

                    case "P_33_amortyzacja": _p_33_amortyzacja = new NullableDecimal(FieldType.Currency, _p_33_amortyzacja_user = reader.ReadString()); break;
                    case "P_33_koszt": _p_33_koszt = new NullableDecimal(FieldType.Currency, _p_33_koszt_user = reader.ReadString()); break;
                    case "P_33_przychod": _p_33_przychod = new NullableDecimal(FieldType.Currency, _p_33_przychod_user = reader.ReadString()); break;
                    case "P_34": _p_34 = new NullableDecimal(FieldType.Currency, _p_34_user = reader.ReadString()); break;

                    // The end tag of this element finishes reading and leaves the reader
                    // positioned on it.
                    case "PIT_ZG": return;
                    // Any other node name stops loading with FieldNotFoundException, which
                    // receives the reader and this instance.
                    default: throw new Common.FieldNotFoundException(reader, this);
                }
            }
        }
        #endregion

        #region Validators
        /// <summary>
        /// Returns messages keyed by field number. Only the fields added here are checked. The
        /// revenue, cost and depreciation validators and the length checks on 1_Parent, 7 and b to
        /// e are not called from this method.
        /// </summary>
        public override System.Collections.Generic.Dictionary<String, String[]> Validate()
        {
            // The capacity of 26 equals the number of entries added below.
            var messages = new System.Collections.Generic.Dictionary<String, String[]>(26);
            // Dictionary.Add throws on a repeated key, so each field number can appear only once
            // in this list.
            messages.Add("6", P_6_Validate());
            messages.Add("7", P_7_Validate());
            messages.Add("8", P_8_Validate());
            messages.Add("9", P_9_Validate());
            messages.Add("10", P_10_Validate());
            messages.Add("11", P_11_Validate());
            messages.Add("12", P_12_Validate());
            messages.Add("13", P_13_Validate());
            messages.Add("14", P_14_Validate());
            messages.Add("15", P_15_Validate());
            messages.Add("16", P_16_Validate());
            messages.Add("17", P_17_Validate());
            messages.Add("18", P_18_Validate());
            messages.Add("19", P_19_Validate());
            messages.Add("20", P_20_Validate());
            messages.Add("21", P_21_Validate());
            messages.Add("22", P_22_Validate());
            messages.Add("23", P_23_Validate());
            // Field 24 is checked only for the rule that part C.1 belongs to PIT-36. Fields 25 and
            // 26 have no entry.
            messages.Add("24", P_24_Validate());
            messages.Add("27", P_27_Validate());
            messages.Add("28", P_28_Validate());
            messages.Add("29", P_29_Validate());
            messages.Add("30", P_30_Validate());
            messages.Add("32", P_32_Validate());
            messages.Add("33", P_33_Validate());
            messages.Add("34", P_34_Validate());
            return messages;
        }

        /// <summary>
        /// Length check against _field_p_1_Parent.MaxLength. It yields nothing when the value is
        /// empty or no limit is set.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_1_Parent_Validate()
        {
            // For example, with a limit of 100 and a value of 120 characters, one message is
            // yielded and the iteration stops.
            if (!String.IsNullOrEmpty(P_1_Parent)) if (_field_p_1_Parent.MaxLength != null) if (P_1_Parent.Length > _field_p_1_Parent.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_1_Parent.MaxLength.Value.ToString() + " znaków"; yield break; }
        }

        /// <summary>
        /// The two checks are independent. An empty entry gives the first message, and the code PL
        /// gives the second.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_6_Validate()
        {
            // An empty country and Poland are reported separately; both messages can appear
            // together only if EMPTY treats "PL" as empty.
            if (APit.EMPTY(P_6)) yield return "Należy podać kraj uzyskania dochodów";
            // Compares against the code "PL". The attachment is for foreign income only.
            if (!(P_6 != "PL")) yield return "Ta deklaracja dotyczy przychodów z zagranicy. Nie nalezy wybierać Polski jako kraju uzyskania dochodu";
        }

        /// <summary>
        /// Same length-check pattern as P_1_Parent_Validate, applied to P_7, which mirrors P_6.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_7_Validate()
        {
            if (!String.IsNullOrEmpty(P_7)) if (_field_p_7.MaxLength != null) if (P_7.Length > _field_p_7.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_7.MaxLength.Value.ToString() + " znaków"; yield break; }
        }

        /// <summary>
        /// The validators for typed amounts share a three-step order: the parse error first, then
        /// the sign, then the paragraph rule for the field's column.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_8_Validate()
        {
            // If the typed text did not parse, only the parse error is reported and the range and
            // paragraph checks are skipped, because they would be checking an empty value.
            if (!String.IsNullOrEmpty(_p_8_user) && !_p_8.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Zero passes this check; only negative amounts are reported.
            if (!(P_8 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            // The column b fields (8, 11, 12, 15, 18, 21) may be filled only when the paragraph is
            // 8. Empty fields always pass.
            if (!APit.IIF(APit.EMPTY(P_8), true, P_6_UstepKraje == new decimal(8))) yield return "Wybrany kraj nie jest ujęty w art. 27 ust. 8, W takim przypadku należy wypełnić pola z kolumny d oraz e";
        }

        /// <summary>
        /// P_9 is computed, so this method has no parse or sign check. Those checks run on
        /// P_9_koszt and P_9_przychod.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_9_Validate()
        {
            // The column c/d fields (9, 10, 13, 14, 16, 17, 19, 20, 22, 23) may be filled only
            // when the paragraph is 9. Empty fields always pass.
            if (!APit.IIF(APit.EMPTY(P_9), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny c";
        }

        /// <summary>
        /// For example, the typed text -50 parses, so the first check passes and the sign check
        /// reports it.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_9_koszt_Validate()
        {
            if (!String.IsNullOrEmpty(_p_9_koszt_user) && !_p_9_koszt.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_9_koszt >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_9_przychod_Validate()
        {
            if (!String.IsNullOrEmpty(_p_9_przychod_user) && !_p_9_przychod.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_9_przychod >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_10_Validate()
        {
            if (!String.IsNullOrEmpty(_p_10_user) && !_p_10.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_10 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            // Field 10 must be empty or used with paragraph 9, like the computed incomes of the
            // rows.
            if (!APit.IIF(APit.EMPTY(P_10), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny c";
        }

        public System.Collections.Generic.IEnumerable<String> P_11_Validate()
        {
            if (!String.IsNullOrEmpty(_p_11_user) && !_p_11.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_11 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            // For example, with paragraph 9 selected and P_11 = 200 the message is yielded, while
            // an empty P_11 passes.
            if (!APit.IIF(APit.EMPTY(P_11), true, P_6_UstepKraje == new decimal(8))) yield return "Wybrany kraj nie jest ujęty w art. 27 ust. 8, W takim przypadku należy wypełnić pola z kolumny d oraz e";
        }

        public System.Collections.Generic.IEnumerable<String> P_12_Validate()
        {
            if (!String.IsNullOrEmpty(_p_12_user) && !_p_12.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_12 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            if (!APit.IIF(APit.EMPTY(P_12), true, P_6_UstepKraje == new decimal(8))) yield return "Wybrany kraj nie jest ujęty w art. 27 ust. 8, W takim przypadku należy wypełnić pola z kolumny d oraz e";
        }

        public System.Collections.Generic.IEnumerable<String> P_13_Validate()
        {
            // Only the paragraph rule applies here, because P_13 is derived from its koszt and
            // przychod inputs.
            if (!APit.IIF(APit.EMPTY(P_13), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny b oraz c";
        }

        public System.Collections.Generic.IEnumerable<String> P_13_koszt_Validate()
        {
            if (!String.IsNullOrEmpty(_p_13_koszt_user) && !_p_13_koszt.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_13_koszt >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_13_przychod_Validate()
        {
            if (!String.IsNullOrEmpty(_p_13_przychod_user) && !_p_13_przychod.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_13_przychod >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_14_Validate()
        {
            if (!String.IsNullOrEmpty(_p_14_user) && !_p_14.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_14 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            // Same paragraph-9 rule as P_10. The message text names columns b and c, as it does
            // for P_13.
            if (!APit.IIF(APit.EMPTY(P_14), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny b oraz c";
        }

        public System.Collections.Generic.IEnumerable<String> P_15_Validate()
        {
            if (!String.IsNullOrEmpty(_p_15_user) && !_p_15.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_15 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            if (!APit.IIF(APit.EMPTY(P_15), true, P_6_UstepKraje == new decimal(8))) yield return "Wybrany kraj nie jest ujęty w art. 27 ust. 8, W takim przypadku należy wypełnić pola z kolumny d oraz e";
        }

        public System.Collections.Generic.IEnumerable<String> P_16_Validate()
        {
            // Computed income, so only the paragraph rule applies.
            if (!APit.IIF(APit.EMPTY(P_16), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny c";
        }

        public System.Collections.Generic.IEnumerable<String> P_16_koszt_Validate()
        {
            if (!String.IsNullOrEmpty(_p_16_koszt_user) && !_p_16_koszt.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_16_koszt >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_16_przychod_Validate()
        {
            if (!String.IsNullOrEmpty(_p_16_przychod_user) && !_p_16_przychod.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_16_przychod >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_17_Validate()
        {
            if (!String.IsNullOrEmpty(_p_17_user) && !_p_17.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_17 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            if (!APit.IIF(APit.EMPTY(P_17), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny c";
        }

        public System.Collections.Generic.IEnumerable<String> P_18_Validate()
        {
            if (!String.IsNullOrEmpty(_p_18_user) && !_p_18.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_18 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            if (!APit.IIF(APit.EMPTY(P_18), true, P_6_UstepKraje == new decimal(8))) yield return "Wybrany kraj nie jest ujęty w art. 27 ust. 8, W takim przypadku należy wypełnić pola z kolumny d oraz e";
        }

        public System.Collections.Generic.IEnumerable<String> P_19_Validate()
        {
            // Computed income, so only the paragraph rule applies.
            if (!APit.IIF(APit.EMPTY(P_19), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny c";
        }

        public System.Collections.Generic.IEnumerable<String> P_19_koszt_Validate()
        {
            if (!String.IsNullOrEmpty(_p_19_koszt_user) && !_p_19_koszt.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_19_koszt >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_19_przychod_Validate()
        {
            if (!String.IsNullOrEmpty(_p_19_przychod_user) && !_p_19_przychod.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_19_przychod >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_20_Validate()
        {
            if (!String.IsNullOrEmpty(_p_20_user) && !_p_20.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_20 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            if (!APit.IIF(APit.EMPTY(P_20), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny c";
        }

        public System.Collections.Generic.IEnumerable<String> P_21_Validate()
        {
            if (!String.IsNullOrEmpty(_p_21_user) && !_p_21.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_21 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            if (!APit.IIF(APit.EMPTY(P_21), true, P_6_UstepKraje == new decimal(8))) yield return "Wybrany kraj nie jest ujęty w art. 27 ust. 8, W takim przypadku należy wypełnić pola z kolumny d oraz e";
        }

        public System.Collections.Generic.IEnumerable<String> P_22_Validate()
        {
            if (!APit.IIF(APit.EMPTY(P_22), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny c";
        }

        public System.Collections.Generic.IEnumerable<String> P_22_koszt_Validate()
        {
            if (!String.IsNullOrEmpty(_p_22_koszt_user) && !_p_22_koszt.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_22_koszt >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_22_przychod_Validate()
        {
            if (!String.IsNullOrEmpty(_p_22_przychod_user) && !_p_22_przychod.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_22_przychod >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_23_Validate()
        {
            if (!String.IsNullOrEmpty(_p_23_user) && !_p_23.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_23 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            if (!APit.IIF(APit.EMPTY(P_23), true, P_6_UstepKraje == new decimal(9))) yield return "Wybrany kraj został ujęty w art. 27 ust. 8. W takim przypadku należy wypełnić pola z kolumny c";
        }

        /// <summary>
        /// For example, on a PIT-38 with P_24 = 175 the message appears, while an empty P_24 or 0
        /// passes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_24_Validate()
        {
            // For any parent other than PIT-36, the column b total must be empty or zero. The
            // check relies on P_1_Parent giving exactly "36" for PIT-36.
            if (P_1_Parent != "36") if (!APit.EMPTY(P_24) && !(P_24 == (decimal)0)) yield return "Część C.1 można uzupełniać tylko gdy załacznik PIT/ZG dołączony jest do PIT-36";
        }

        /// <summary>
        /// For example, revenue 1000 and cost 1500 give P_27 = 0, which fails on a PIT-36L parent
        /// just as an empty field does.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_27_Validate()
        {
            // PIT-36L requires a positive income in field 27. An empty or zero value fails.
            if (ParentIs<PIT_36L>()) if (!(P_27 > (decimal)0)) yield return "Załączając PIT/ZG do PIT-36L należy uzupełnić część C.2";
        }

        public System.Collections.Generic.IEnumerable<String> P_27_koszt_Validate()
        {
            if (!String.IsNullOrEmpty(_p_27_koszt_user) && !_p_27_koszt.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_27_koszt >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_27_przychod_Validate()
        {
            if (!String.IsNullOrEmpty(_p_27_przychod_user) && !_p_27_przychod.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_27_przychod >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// The parse and sign checks come first, followed by the pairing with field 27.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_28_Validate()
        {
            if (!String.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_28 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            // Field 28 is required whenever field 27 is filled. Field 28 on its own is not
            // reported here.
            if (!APit.IIF(!APit.EMPTY(P_27), !APit.EMPTY(P_28), true)) yield return "Uzupełniając pole 27 należy uzupełnić pole 28";
        }

        /// <summary>
        /// For example, an empty 29 with 31 = 200 passes, while both empty or both 0 produce the
        /// message.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_29_Validate()
        {
            // A PIT-38 parent needs a positive income in at least one of fields 29 and 31.
            if (ParentIs<PIT_38>()) if (!(P_29 > (decimal)0) && !(P_31 > (decimal)0)) yield return "Załączając PIT/ZG do PIT-38 należy uzupełnić część C.3";
        }

        public System.Collections.Generic.IEnumerable<String> P_29_koszt_Validate()
        {
            if (!String.IsNullOrEmpty(_p_29_koszt_user) && !_p_29_koszt.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_29_koszt >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_29_przychod_Validate()
        {
            if (!String.IsNullOrEmpty(_p_29_przychod_user) && !_p_29_przychod.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_29_przychod >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_30_Validate()
        {
            if (!String.IsNullOrEmpty(_p_30_user) && !_p_30.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_30 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            // Each PIT-38 income field needs its tax field (29 with 30, 31 with 32), matching the
            // obligatory pairs written to the XML.
            if (!APit.IIF(!APit.EMPTY(P_29), !APit.EMPTY(P_30), true)) yield return "Uzupełniając pole 29 należy uzupełnić pole 30";
        }

        public System.Collections.Generic.IEnumerable<String> P_31_koszt_Validate()
        {
            if (!String.IsNullOrEmpty(_p_31_koszt_user) && !_p_31_koszt.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_31_koszt >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_31_przychod_Validate()
        {
            if (!String.IsNullOrEmpty(_p_31_przychod_user) && !_p_31_przychod.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_31_przychod >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same pairing as P_30_Validate, applied to 31 with 32. Field 31 has no entry in Validate,
        /// so the PIT-38 income rule reaches it only through P_29_Validate.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_32_Validate()
        {
            if (!String.IsNullOrEmpty(_p_32_user) && !_p_32.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_32 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            if (!APit.IIF(!APit.EMPTY(P_31), !APit.EMPTY(P_32), true)) yield return "Uzupełniając pole 31 należy uzupełnić pole 32";
        }

        /// <summary>
        /// Length check on P_b against the MaxLength of its display, yielding at most one message.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_b_Validate()
        {
            if (!String.IsNullOrEmpty(P_b)) if (_field_p_b.MaxLength != null) if (P_b.Length > _field_p_b.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_b.MaxLength.Value.ToString() + " znaków"; yield break; }
        }

        /// <summary>
        /// Same length-check pattern for P_c. P_d and P_e below follow it too.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_c_Validate()
        {
            if (!String.IsNullOrEmpty(P_c)) if (_field_p_c.MaxLength != null) if (P_c.Length > _field_p_c.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_c.MaxLength.Value.ToString() + " znaków"; yield break; }
        }

        public System.Collections.Generic.IEnumerable<String> P_d_Validate()
        {
            if (!String.IsNullOrEmpty(P_d)) if (_field_p_d.MaxLength != null) if (P_d.Length > _field_p_d.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_d.MaxLength.Value.ToString() + " znaków"; yield break; }
        }

        public System.Collections.Generic.IEnumerable<String> P_e_Validate()
        {
            if (!String.IsNullOrEmpty(P_e)) if (_field_p_e.MaxLength != null) if (P_e.Length > _field_p_e.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_e.MaxLength.Value.ToString() + " znaków"; yield break; }
        }

        /// <summary>
        /// For example, revenue 1000, cost 1500 and depreciation 200 give 1000 - 1500 + 200 = -300,
        /// which is clamped to 0, so a PIT-39 parent gets the message.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_33_Validate()
        {
            // A PIT-39 parent needs a positive income in field 33, which includes depreciation.
            if (ParentIs<PIT_39>()) if (!(P_33 > (decimal)0)) yield return "Załączając PIT/ZG do PIT-39 należy uzupełnić część C.4";
        }

        /// <summary>
        /// Depreciation must parse and be non-negative, because it is added to revenue in P_33.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_33_amortyzacja_Validate()
        {
            if (!String.IsNullOrEmpty(_p_33_amortyzacja_user) && !_p_33_amortyzacja.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_33_amortyzacja >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_33_koszt_Validate()
        {
            if (!String.IsNullOrEmpty(_p_33_koszt_user) && !_p_33_koszt.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_33_koszt >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        public System.Collections.Generic.IEnumerable<String> P_33_przychod_Validate()
        {
            if (!String.IsNullOrEmpty(_p_33_przychod_user) && !_p_33_przychod.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_33_przychod >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// The parse and sign checks come first, followed by the pairing with field 33.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> P_34_Validate()
        {
            if (!String.IsNullOrEmpty(_p_34_user) && !_p_34.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_34 >= decimal.Zero)) yield return "Kwota powinna być większa od 0";
            // Field 34 is required whenever field 33 is filled; this pairing matches the
            // obligatory 33/34 elements in the PIT-39 XML.
            if (!APit.IIF(!APit.EMPTY(P_33), !APit.EMPTY(P_34), true)) yield return "Uzupełniając pole 33 należy uzupełnić pole 34";
        }
        #endregion
    }
}
