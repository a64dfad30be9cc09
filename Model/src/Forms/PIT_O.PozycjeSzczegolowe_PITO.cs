/*
 * Converts the PIT/O attachment's form fields into generated XSD objects for its detailed
 * positions, its donation rows (section D) and its child rows (section E). Each field goes through
 * a typed Set_ helper. The helper gets the position label, a setter lambda on the target object,
 * an occurrence, an optional error callback and a restriction. Groups of related positions are
 * converted only when a member is filled, and inside a filled group some members become
 * obligatory. GetSectionD and GetSectionE walk eight fixed rows, yield null for empty ones and
 * pass filled ones to a caller-supplied builder. In both, an ArgumentException is rethrown with
 * the attachment Name prefixed.
 */
using Common;
using Common.Forms;
using Common.Geography;
using Model.FormsXsd.PITO;
using Model.FormsXsd.SharedV12;
using System;
using System.Collections.Generic;
using static Model.Forms.XsdConverter;
using static Model.Forms.XsdConverter.ByteSuplement;
using static Model.Forms.XsdConverter.TKwota2NieujemnaSuplement;
using static Model.Forms.XsdConverter.TNaturalnySuplement;
using static Model.Forms.XsdConverter.TZnakowySuplement;
using static Model.Forms.XsdConverterV12;
using static System.String;

namespace Model.Forms;

public partial class PIT_O : PIT_O_dummy
{
  /// <summary>
  /// Builds the detailed-positions object in form order; each Set_ call hands one field to its
  /// helper with a setter lambda into pozycje, so the returned object holds whatever the helpers
  /// write.
  /// </summary>
  Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPITO()
  {
    var pozycje = new Zalacznik_PIT_OPozycjeSzczegolowe();

    // Positions 11 to 22 are converted only as a block. If any one has a value, all twelve go
    // through the helper, each with MinExclusive_0. When none is filled, no helper is called for
    // them.
    if (P_11.hasValue || P_12.hasValue || P_13.hasValue || P_14.hasValue || P_15.hasValue || P_16.hasValue ||
        P_17.hasValue || P_18.hasValue || P_19.hasValue || P_20.hasValue || P_21.hasValue || P_22.hasValue)
    {
      Set_TKwota2Nieujemna(P_11, "11", value => pozycje.P_11 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_12, "12", value => pozycje.P_12 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_13, "13", value => pozycje.P_13 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_14, "14", value => pozycje.P_14 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_15, "15", value => pozycje.P_15 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_16, "16", value => pozycje.P_16 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_17, "17", value => pozycje.P_17 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_18, "18", value => pozycje.P_18 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_19, "19", value => pozycje.P_19 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_20, "20", value => pozycje.P_20 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_21, "21", value => pozycje.P_21 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
      Set_TKwota2Nieujemna(P_22, "22", value => pozycje.P_22 = value, Occurance.Optional, null, TKwota2NieujemnaSuplement.MinExclusive_0);
    }
    Set_TKwota2Nieujemna(P_23, "23", value => pozycje.P_23 = value);
    Set_TKwota2Nieujemna(P_24, "24", value => pozycje.P_24 = value);
    Set_TKwota2Nieujemna(P_25, "25", value => pozycje.P_25 = value);
    Set_TKwota2Nieujemna(P_26, "26", value => pozycje.P_26 = value);
    // Paired positions share one upper bound: 27 and 28 both use MaxInclusive_760, and 29 and 30
    // use MaxInclusive_53000. Keep each pair in step when a limit changes.
    Set_TKwota2Nieujemna(P_27, "27", value => pozycje.P_27 = value, Occurance.Optional, null, MaxInclusive_760);
    Set_TKwota2Nieujemna(P_28, "28", value => pozycje.P_28 = value, Occurance.Optional, null, MaxInclusive_760);
    Set_TKwota2Nieujemna(P_29, "29", value => pozycje.P_29 = value, Occurance.Optional, null, MaxInclusive_53000);
    Set_TKwota2Nieujemna(P_30, "30", value => pozycje.P_30 = value, Occurance.Optional, null, MaxInclusive_53000);
    Set_TKwota2Nieujemna(P_31, "31", value => pozycje.P_31 = value, Occurance.Optional, null, MaxInclusive_15611_40);
    Set_TKwota2Nieujemna(P_32, "32", value => pozycje.P_32 = value, Occurance.Optional, null, MaxInclusive_15611_40);
    Set_TKwota2Nieujemna(P_33, "33", value => pozycje.P_33 = value, Occurance.Optional, null, MaxInclusive_840);
    Set_TKwota2Nieujemna(P_34, "34", value => pozycje.P_34 = value, Occurance.Optional, null, MaxInclusive_840);
    Set_TKwota2Nieujemna(P_35, "35", value => pozycje.P_35 = value);
    Set_TKwota2Nieujemna(P_36, "36", value => pozycje.P_36 = value);
    Set_TKwota2Nieujemna(P_37, "37", value => pozycje.P_37 = value, Occurance.Optional, null, MaxInclusive_250000);
    Set_TKwota2Nieujemna(P_38, "38", value => pozycje.P_38 = value, Occurance.Optional, null, MaxInclusive_250000);
    // The text label 39 is obligatory only once the row is started. Entering just an amount in 40
    // makes 39 go through the obligatory path with MaxLength_240, while a fully blank row calls
    // none of the three helpers.
    if (!string.IsNullOrEmpty(P_39) || P_40.hasValue || P_41.hasValue)
    {
      Set_TZnakowy(P_39, "39", value => pozycje.P_39 = value, Occurance.Obligatory, null, MaxLength_240);
      Set_TKwota2Nieujemna(P_40, "40", value => pozycje.P_40 = value);
      Set_TKwota2Nieujemna(P_41, "41", value => pozycje.P_41 = value);
    }
    Set_TKwota2Nieujemna(P_42, "42", value => pozycje.P_42 = value);
    Set_TKwota2Nieujemna(P_43, "43", value => pozycje.P_43 = value);
    Set_TKwota2Nieujemna(P_44, "44", value => pozycje.P_44 = value);
    Set_TKwota2Nieujemna(P_45, "45", value => pozycje.P_45 = value);
    Set_TKwota2Nieujemna(P_46, "46", value => pozycje.P_46 = value);
    Set_TKwota2Nieujemna(P_47, "47", value => pozycje.P_47 = value);

    // The outer test is the union of the three inner tests. Each sub-pair (48/49, 48A/50, 48B/51)
    // is converted only when one of its own members is given, and then its members go through the
    // obligatory path. Example: P_49 ticked with P_48 blank still calls the 48 helper as
    // Obligatory with MinInclusive_1_MaxInclusive_99.
    if (P_48.hasValue || P_49 || P_48A.hasValue || P_50.hasValue || P_48B.hasValue || P_51.hasValue)
    {
      if (P_48.hasValue || P_49)
      {
        Set_TNaturalny(P_48, "48", value => pozycje.P_48 = value, Occurance.Obligatory, null, MinInclusive_1_MaxInclusive_99);
        // P_49 is a plain bool, so false counts as unfilled in the tests above.
        Set_TWybor1(P_49, "49", value => pozycje.P_49 = value);
      }
      if (P_48A.hasValue || P_50.hasValue)
      {
        Set_TKwota2Nieujemna(P_48A, "48A", value => pozycje.P_48A = value, Occurance.Obligatory);
        Set_TKwota2Nieujemna(P_50, "50", value => pozycje.P_50 = value, Occurance.Obligatory);
      }
      if (P_48B.hasValue || P_51.hasValue)
      {
        Set_TKwota2Nieujemna(P_48B, "48B", value => pozycje.P_48B = value, Occurance.Obligatory);
        Set_TKwota2Nieujemna(P_51, "51", value => pozycje.P_51 = value, Occurance.Obligatory);
      }
    }
    Set_TKwota2Nieujemna(P_52, "52", value => pozycje.P_52 = value);
    Set_TKwota2Nieujemna(P_53, "53", value => pozycje.P_53 = value);
    // Same rule as for 39 to 41: label 54 goes through the obligatory path when any of 54, 55 or
    // 56 is filled.
    if (!string.IsNullOrEmpty(P_54) || P_55.hasValue || P_56.hasValue)
    {
      Set_TZnakowy(P_54, "54", value => pozycje.P_54 = value, Occurance.Obligatory, null, MaxLength_240);
      Set_TKwota2Nieujemna(P_55, "55", value => pozycje.P_55 = value);
      Set_TKwota2Nieujemna(P_56, "56", value => pozycje.P_56 = value);
    }
    // Position 57 is always converted; it is the only obligatory position in this method with its
    // own error callback, raising MissingValue_57 for position 57.
    Set_TKwota2Nieujemna(P_57, "57", value => pozycje.P_57 = value, Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_57, new[] { 57 }));
    Set_TKwota2Nieujemna(P_58, "58", value => pozycje.P_58 = value);

    return pozycje;
  }

  /// <summary>
  /// Converts one donation row from the values the caller passes. kraje is handed to the
  /// country-code helper for D.3. D.1, D.3 and D.4 each carry a missing-value callback; D.5 has
  /// none.
  /// </summary>
  Zalacznik_PIT_OPozycjeSzczegoloweP_D P_DGenerateForPITO(List<Kraj> kraje, string P_D1, string P_D3, NullableDecimal P_D4, NullableDecimal P_D5)
  {
    var pozycje = new Zalacznik_PIT_OPozycjeSzczegoloweP_D();

    Set_TZnakowy(P_D1, "D.1", value => pozycje.P_D1 = value, Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_D1, new[] { 1 }), MaxLength_240);
    // Unlike the other helpers, the country-code helper also receives a getter for pozycje.P_D3.
    Set_TKodKraju(P_D3, "D.3", () => pozycje.P_D3, value => pozycje.P_D3 = value, kraje, () => Raise(PIT_O_Error.MissingValue_D3, new[] { 3 }));
    Set_TKwota2Nieujemna(P_D4, "D.4", value => pozycje.P_D4 = value, Occurance.Obligatory, () => Raise(PIT_O_Error.MissingValue_D4, new[] { 4 }));
    Set_TKwota2Nieujemna(P_D5, "D.5", value => pozycje.P_D5 = value);

    return pozycje;
  }

  /// <summary>
  /// Converts one child row. The parameter order puts E.7 before E.6, which matches the argument
  /// order GetChild uses, so reordering either side pairs the wrong fields.
  /// </summary>
  Zalacznik_PIT_OPozycjeSzczegoloweP_E P_EGenerateForPITO(string P_E1, string P_E2, string P_E3, NullableDateTime P_E4, NullableDecimal P_E5, NullableDecimal P_E7, NullableDecimal P_E6, NullableDecimal P_E8, bool P_E9, bool P_E10, NullableDecimal P_E11)
  {
    var pozycje = new Zalacznik_PIT_OPozycjeSzczegoloweP_E();

    // A PESEL in E.1 takes the place of E.2 to E.4. If any of those is also filled, the sequence
    // error is raised for positions 1 to 4, and E.1 is still converted afterwards. With E.1 blank,
    // E.2, E.3 and E.4 are each converted with their own missing-value callback.
    if (!string.IsNullOrEmpty(P_E1))
    {
      if (!string.IsNullOrEmpty(P_E2) || !string.IsNullOrEmpty(P_E3) || P_E4.hasValue)
      {
        Raise(PIT_O_Error.Sequence_E1_With_E2_E3_E4, new[] { 1, 2, 3, 4 });
      }

      Set_TNrPESEL(P_E1, "E.1", value => pozycje.P_E1 = value, () => Raise(PIT_O_Error.MissingValue_E1, new[] { 1 }));
    }
    else
    {
      Set_TImie(P_E2, "E.2", value => pozycje.P_E2 = value, () => Raise(PIT_O_Error.MissingValue_E2, new[] { 2 }));
      Set_TNazwisko(P_E3, "E.3", value => pozycje.P_E3 = value, () => Raise(PIT_O_Error.MissingValue_E3, new[] { 3 }));
      Set_TData(P_E4, "E.4", value => pozycje.P_E4 = value, () => Raise(PIT_O_Error.MissingValue_E4, new[] { 4 }));
    }
    // E.5 pairs with E.7 and E.6 with E.8. Filling either member of a pair converts both: the
    // amount as Obligatory with MaxInclusive_2700, and the byte field with
    // MinInclusive_0_MaxInclusive_12.
    if (P_E5.hasValue || P_E7.hasValue)
    {
      Set_Byte(P_E5, "E.5", value => pozycje.P_E5 = value, null, MinInclusive_0_MaxInclusive_12);
      Set_TKwota2Nieujemna(P_E7, "E.7", value => pozycje.P_E7 = value, Occurance.Obligatory, null, MaxInclusive_2700);
    }
    if (P_E6.hasValue || P_E8.hasValue)
    {
      Set_Byte(P_E6, "E.6", value => pozycje.P_E6 = value, null, MinInclusive_0_MaxInclusive_12);
      Set_TKwota2Nieujemna(P_E8, "E.8", value => pozycje.P_E8 = value, Occurance.Obligatory, null, MaxInclusive_2700);
    }
    // Both flags are written once either is set; when both are false, neither helper is called.
    if (P_E9 || P_E10)
    {
      Set_TWybor1(P_E9, "E.9", value => pozycje.P_E9 = value);
      Set_TWybor1(P_E10, "E.10", value => pozycje.P_E10 = value);
    }
    // E.11 is converted on every call with a missing-value callback and Enumeration_1.
    Set_Byte(P_E11, "E.11", value => pozycje.P_E11 = value, () => Raise(PIT_O_Error.MissingValue_E11, new[] { 11 }), Enumeration_1);

    return pozycje;
  }

  /// <summary>
  /// The iterator is lazy: no row is examined until the caller enumerates, and exceptions from
  /// funcSectionD surface at that point. It yields exactly eight entries, one per row in order,
  /// with null for blank rows. Consumers must skip the nulls but can rely on each entry's position
  /// for its row number.
  /// </summary>
  internal override IEnumerable<TResult> GetSectionD<TResult>(List<Kraj> countries, FuncSectionD<TResult> funcSectionD)
  {
    yield return GetDonation(countries, P_D_1_1, P_D_1_2, P_D_1_4, P_D_1_5, funcSectionD);
    yield return GetDonation(countries, P_D_2_1, P_D_2_2, P_D_2_4, P_D_2_5, funcSectionD);
    yield return GetDonation(countries, P_D_3_1, P_D_3_2, P_D_3_4, P_D_3_5, funcSectionD);
    yield return GetDonation(countries, P_D_4_1, P_D_4_2, P_D_4_4, P_D_4_5, funcSectionD);
    yield return GetDonation(countries, P_D_5_1, P_D_5_2, P_D_5_4, P_D_5_5, funcSectionD);
    yield return GetDonation(countries, P_D_6_1, P_D_6_2, P_D_6_4, P_D_6_5, funcSectionD);
    yield return GetDonation(countries, P_D_7_1, P_D_7_2, P_D_7_4, P_D_7_5, funcSectionD);
    yield return GetDonation(countries, P_D_8_1, P_D_8_2, P_D_8_4, P_D_8_5, funcSectionD);
  }

  /// <summary>
  /// A row reaches funcSectionD only when at least one of its four values is present; otherwise
  /// null is returned. Here, unlike GetChild, whitespace-only text counts as filled. Only
  /// ArgumentException is caught, and it is rethrown with Name prefixed and the original kept as
  /// the inner exception; other exceptions pass through unchanged.
  /// </summary>
  TResult GetDonation<TResult>(List<Kraj> countries, string P_D_1, string P_D_2, NullableDecimal P_D_4, NullableDecimal P_D_5, FuncSectionD<TResult> funcSectionD) where TResult : class
  {
    try
    {
      if (!string.IsNullOrEmpty(P_D_1) || !string.IsNullOrEmpty(P_D_2) || P_D_4.hasValue || P_D_5.hasValue)
      {
        return funcSectionD(countries, P_D_1, P_D_2, P_D_4, P_D_5);
      }
    }
    catch (ArgumentException e)
    {
      throw new ArgumentException(Format("Błąd w załączniku {0}. {1}", Name, e.Message), e);
    }
    return null;
  }

  /// <summary>
  /// Same shape as GetSectionD for the eight child rows: lazy, eight entries in row order, and null
  /// wherever GetChild finds the row empty.
  /// </summary>
  internal override IEnumerable<TResult> GetSectionE<TResult>(FuncSectionE<TResult> funcSectionE)
  {
    yield return GetChild(P_E_1_1, P_E_1_2, P_E_1_3, P_E_1_4, P_E_1_5, P_E_1_6, P_E_1_7, P_E_1_8, P_E_1_9, P_E_1_10, funcSectionE);
    yield return GetChild(P_E_2_1, P_E_2_2, P_E_2_3, P_E_2_4, P_E_2_5, P_E_2_6, P_E_2_7, P_E_2_8, P_E_2_9, P_E_2_10, funcSectionE);
    yield return GetChild(P_E_3_1, P_E_3_2, P_E_3_3, P_E_3_4, P_E_3_5, P_E_3_6, P_E_3_7, P_E_3_8, P_E_3_9, P_E_3_10, funcSectionE);
    yield return GetChild(P_E_4_1, P_E_4_2, P_E_4_3, P_E_4_4, P_E_4_5, P_E_4_6, P_E_4_7, P_E_4_8, P_E_4_9, P_E_4_10, funcSectionE);
    yield return GetChild(P_E_5_1, P_E_5_2, P_E_5_3, P_E_5_4, P_E_5_5, P_E_5_6, P_E_5_7, P_E_5_8, P_E_5_9, P_E_5_10, funcSectionE);
    yield return GetChild(P_E_6_1, P_E_6_2, P_E_6_3, P_E_6_4, P_E_6_5, P_E_6_6, P_E_6_7, P_E_6_8, P_E_6_9, P_E_6_10, funcSectionE);
    yield return GetChild(P_E_7_1, P_E_7_2, P_E_7_3, P_E_7_4, P_E_7_5, P_E_7_6, P_E_7_7, P_E_7_8, P_E_7_9, P_E_7_10, funcSectionE);
    yield return GetChild(P_E_8_1, P_E_8_2, P_E_8_3, P_E_8_4, P_E_8_5, P_E_8_6, P_E_8_7, P_E_8_8, P_E_8_9, P_E_8_10, funcSectionE);
  }

  TResult GetChild<TResult>(string P_E1, string P_E2, string P_E3, NullableDateTime P_E4, NullableDecimal P_E5, NullableDecimal P_E6, NullableDecimal P_E7, NullableDecimal P_E8, bool P_E9, bool P_E10, FuncSectionE<TResult> funcSectionE) where TResult : class
  {
    try
    {
      // A child row counts as filled when any one of its fields is given, so partial rows reach
      // the callback and its missing-value checks. Whitespace-only text counts as empty here, unlike
      // the IsNullOrEmpty checks elsewhere.
      if (!string.IsNullOrWhiteSpace(P_E1) || !string.IsNullOrWhiteSpace(P_E2) || !string.IsNullOrWhiteSpace(P_E3) || P_E4.hasValue ||
          P_E5.hasValue || P_E6.hasValue || P_E7.hasValue || P_E8.hasValue || P_E9 || P_E10)
      {
        // Arguments go in the order E5, E7, E6, E8 to follow the parameter order
        // P_EGenerateForPITO declares. The last argument, which sits in the E.11 slot there, is
        // always the constant 1.
        return funcSectionE(P_E1, P_E2, P_E3, P_E4, P_E5, P_E7, P_E6, P_E8, P_E9, P_E10, (NullableDecimal)1m);
      }
    }
    catch (ArgumentException e)
    {
      // Same wrapping as in GetDonation: the message gains the attachment Name, and the original
      // exception is kept as the inner exception.
      throw new ArgumentException(Format("Błąd w załączniku {0}. {1}", Name, e.Message), e);
    }
    return null;
  }
}
