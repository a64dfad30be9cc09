/*
 * Builds the detail-position objects of the PIT_DS attachment for the PIT36 and PIT36L schemas
 * from values this partial class holds. Each builder creates an empty schema object. It then
 * passes every position to an XsdConverter setter or to Set_TNrDzialu, with a lambda that writes
 * into that object, a label such as "B.7", an occurrence flag and, for obligatory positions, a
 * callback that calls Raise with a PIT_DS_Error code. The B and C builders take one row's values
 * as parameters, so a caller runs them once per row. The PIT36 and PIT36L builders match line for
 * line and differ only in their target types.
 */
using Common.Forms;
using Model.FormsXsd.SharedV12;

namespace Model.Forms
{
  public partial class PIT_DS : PIT_DS_dummy
  {
    private Common.Forms.InternalCache30 _internalCache;
    public Form _form;
    /// <summary>
    /// Each numeric position is kept as a NullableDecimal next to a string field of the same name
    /// with a _user suffix. The builders below do not touch these fields directly; they read
    /// positions through properties such as P_25 or through their own parameters. B rows 1 to 3
    /// keep positions 10 to 13 here; text positions 7 to 9 have only a FieldDisplay.
    /// </summary>
    internal string _p_B_1_10_user;
    internal Common.Forms.NullableDecimal _p_B_1_10;
    internal string _p_B_1_11_user;
    internal Common.Forms.NullableDecimal _p_B_1_11;
    internal string _p_B_1_12_user;
    internal Common.Forms.NullableDecimal _p_B_1_12;
    internal string _p_B_1_13_user;
    internal Common.Forms.NullableDecimal _p_B_1_13;
    internal string _p_B_2_10_user;
    internal Common.Forms.NullableDecimal _p_B_2_10;
    internal string _p_B_2_11_user;
    internal Common.Forms.NullableDecimal _p_B_2_11;
    internal string _p_B_2_12_user;
    internal Common.Forms.NullableDecimal _p_B_2_12;
    internal string _p_B_2_13_user;
    internal Common.Forms.NullableDecimal _p_B_2_13;
    internal string _p_B_3_10_user;
    internal Common.Forms.NullableDecimal _p_B_3_10;
    internal string _p_B_3_11_user;
    internal Common.Forms.NullableDecimal _p_B_3_11;
    internal string _p_B_3_12_user;
    internal Common.Forms.NullableDecimal _p_B_3_12;
    internal string _p_B_3_13_user;
    internal Common.Forms.NullableDecimal _p_B_3_13;
    internal Common.Forms.Rodzaj _p_rodzaj;
    /// <summary>
    /// Positions 25 to 28 have no row index. They are the ones the PozycjeSzczegolowe builders read
    /// through P_25 to P_28.
    /// </summary>
    internal string _p_25_user;
    internal Common.Forms.NullableDecimal _p_25;
    internal string _p_26_user;
    internal Common.Forms.NullableDecimal _p_26;
    internal string _p_27_user;
    internal Common.Forms.NullableDecimal _p_27;
    internal string _p_28_user;
    internal Common.Forms.NullableDecimal _p_28;
    /// <summary>
    /// C rows 1 to 3 keep numeric positions 17 to 24 here. Text positions 14 to 16 of each row
    /// appear only among the FieldDisplay statics.
    /// </summary>
    internal string _p_C_1_17_user;
    internal Common.Forms.NullableDecimal _p_C_1_17;
    internal string _p_C_1_18_user;
    internal Common.Forms.NullableDecimal _p_C_1_18;
    internal string _p_C_1_19_user;
    internal Common.Forms.NullableDecimal _p_C_1_19;
    internal string _p_C_1_20_user;
    internal Common.Forms.NullableDecimal _p_C_1_20;
    internal string _p_C_1_21_user;
    internal Common.Forms.NullableDecimal _p_C_1_21;
    internal string _p_C_1_22_user;
    internal Common.Forms.NullableDecimal _p_C_1_22;
    internal string _p_C_1_23_user;
    internal Common.Forms.NullableDecimal _p_C_1_23;
    internal string _p_C_1_24_user;
    internal Common.Forms.NullableDecimal _p_C_1_24;
    internal string _p_C_2_17_user;
    internal Common.Forms.NullableDecimal _p_C_2_17;
    internal string _p_C_2_18_user;
    internal Common.Forms.NullableDecimal _p_C_2_18;
    internal string _p_C_2_19_user;
    internal Common.Forms.NullableDecimal _p_C_2_19;
    internal string _p_C_2_20_user;
    internal Common.Forms.NullableDecimal _p_C_2_20;
    internal string _p_C_2_21_user;
    internal Common.Forms.NullableDecimal _p_C_2_21;
    internal string _p_C_2_22_user;
    internal Common.Forms.NullableDecimal _p_C_2_22;
    internal string _p_C_2_23_user;
    internal Common.Forms.NullableDecimal _p_C_2_23;
    internal string _p_C_2_24_user;
    internal Common.Forms.NullableDecimal _p_C_2_24;
    internal string _p_C_3_17_user;
    internal Common.Forms.NullableDecimal _p_C_3_17;
    internal string _p_C_3_18_user;
    internal Common.Forms.NullableDecimal _p_C_3_18;
    internal string _p_C_3_19_user;
    internal Common.Forms.NullableDecimal _p_C_3_19;
    internal string _p_C_3_20_user;
    internal Common.Forms.NullableDecimal _p_C_3_20;
    internal string _p_C_3_21_user;
    internal Common.Forms.NullableDecimal _p_C_3_21;
    internal string _p_C_3_22_user;
    internal Common.Forms.NullableDecimal _p_C_3_22;
    internal string _p_C_3_23_user;
    internal Common.Forms.NullableDecimal _p_C_3_23;
    internal string _p_C_3_24_user;
    internal Common.Forms.NullableDecimal _p_C_3_24;
    /// <summary>
    /// One static FieldDisplay per position, shared by every PIT_DS instance. It covers positions 1
    /// to 6 and all B and C text positions, which have no value field in this part.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_1;
    internal static Common.Forms.FieldDisplay _field_p_2;
    internal static Common.Forms.FieldDisplay _field_p_3;
    internal static Common.Forms.FieldDisplay _field_p_4;
    internal static Common.Forms.FieldDisplay _field_p_5;
    internal static Common.Forms.FieldDisplay _field_p_6;
    internal static Common.Forms.FieldDisplay _field_p_B_1_7;
    internal static Common.Forms.FieldDisplay _field_p_B_1_8;
    internal static Common.Forms.FieldDisplay _field_p_B_1_9;
    internal static Common.Forms.FieldDisplay _field_p_B_1_10;
    internal static Common.Forms.FieldDisplay _field_p_B_1_11;
    internal static Common.Forms.FieldDisplay _field_p_B_1_12;
    internal static Common.Forms.FieldDisplay _field_p_B_1_13;
    internal static Common.Forms.FieldDisplay _field_p_B_2_7;
    internal static Common.Forms.FieldDisplay _field_p_B_2_8;
    internal static Common.Forms.FieldDisplay _field_p_B_2_9;
    internal static Common.Forms.FieldDisplay _field_p_B_2_10;
    internal static Common.Forms.FieldDisplay _field_p_B_2_11;
    internal static Common.Forms.FieldDisplay _field_p_B_2_12;
    internal static Common.Forms.FieldDisplay _field_p_B_2_13;
    internal static Common.Forms.FieldDisplay _field_p_B_3_7;
    internal static Common.Forms.FieldDisplay _field_p_B_3_8;
    internal static Common.Forms.FieldDisplay _field_p_B_3_9;
    internal static Common.Forms.FieldDisplay _field_p_B_3_10;
    internal static Common.Forms.FieldDisplay _field_p_B_3_11;
    internal static Common.Forms.FieldDisplay _field_p_B_3_12;
    internal static Common.Forms.FieldDisplay _field_p_B_3_13;
    internal static Common.Forms.FieldDisplay _field_p_25;
    internal static Common.Forms.FieldDisplay _field_p_26;
    internal static Common.Forms.FieldDisplay _field_p_27;
    internal static Common.Forms.FieldDisplay _field_p_28;
    internal static Common.Forms.FieldDisplay _field_p_C_1_14;
    internal static Common.Forms.FieldDisplay _field_p_C_1_15;
    internal static Common.Forms.FieldDisplay _field_p_C_1_16;
    internal static Common.Forms.FieldDisplay _field_p_C_1_17;
    internal static Common.Forms.FieldDisplay _field_p_C_1_18;
    internal static Common.Forms.FieldDisplay _field_p_C_1_19;
    internal static Common.Forms.FieldDisplay _field_p_C_1_20;
    internal static Common.Forms.FieldDisplay _field_p_C_1_21;
    internal static Common.Forms.FieldDisplay _field_p_C_1_22;
    internal static Common.Forms.FieldDisplay _field_p_C_1_23;
    internal static Common.Forms.FieldDisplay _field_p_C_1_24;
    internal static Common.Forms.FieldDisplay _field_p_C_2_14;
    internal static Common.Forms.FieldDisplay _field_p_C_2_15;
    internal static Common.Forms.FieldDisplay _field_p_C_2_16;
    internal static Common.Forms.FieldDisplay _field_p_C_2_17;
    internal static Common.Forms.FieldDisplay _field_p_C_2_18;
    internal static Common.Forms.FieldDisplay _field_p_C_2_19;
    internal static Common.Forms.FieldDisplay _field_p_C_2_20;
    internal static Common.Forms.FieldDisplay _field_p_C_2_21;
    internal static Common.Forms.FieldDisplay _field_p_C_2_22;
    internal static Common.Forms.FieldDisplay _field_p_C_2_23;
    internal static Common.Forms.FieldDisplay _field_p_C_2_24;
    internal static Common.Forms.FieldDisplay _field_p_C_3_14;
    internal static Common.Forms.FieldDisplay _field_p_C_3_15;
    internal static Common.Forms.FieldDisplay _field_p_C_3_16;
    internal static Common.Forms.FieldDisplay _field_p_C_3_17;
    internal static Common.Forms.FieldDisplay _field_p_C_3_18;
    internal static Common.Forms.FieldDisplay _field_p_C_3_19;
    internal static Common.Forms.FieldDisplay _field_p_C_3_20;
    internal static Common.Forms.FieldDisplay _field_p_C_3_21;
    internal static Common.Forms.FieldDisplay _field_p_C_3_22;
    internal static Common.Forms.FieldDisplay _field_p_C_3_23;
    internal static Common.Forms.FieldDisplay _field_p_C_3_24;

    /// <summary>
    /// Sets a display length of 240 on positions 7 and 8 of B row 1 and 14 and 15 of C row 1, the
    /// same limit as the MaxLength_240 supplement the builders pass for those positions. Because
    /// the fields are static, this affects all instances. They must already hold FieldDisplay
    /// objects, or the first SetMaxLength call throws a NullReferenceException.
    /// </summary>
    private static void ApplyXsdConstraints()
    {
      _field_p_B_1_7.SetMaxLength(240);
      _field_p_B_1_8.SetMaxLength(240);
      _field_p_C_1_14.SetMaxLength(240);
      _field_p_C_1_15.SetMaxLength(240);
    }
    /// <summary>
    /// Fills the row-less positions 25 to 28 of the PIT36 attachment from the P_25 to P_28
    /// properties and returns the new object.
    /// </summary>
    private Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36Zalaczniki()
    {
      var pozycje = new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegolowe();

      // Positions 25 and 26 are always obligatory non-negative amounts. Each passes its own
      // MissingValue code and position number to Raise.
      XsdConverter.Set_TKwota2Nieujemna(P_25, "25", value => pozycje.P_25 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_25, 25), XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_26, "26", value => pozycje.P_26 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_26, 26), XsdConverter.TKwota2NieujemnaSuplement.None);
      // Positions 27 and 28 are written as alternatives, and only one of them ever reaches
      // pozycje. If P_27 is 100 and P_28 is empty, only P_27 is set. If both are empty, control
      // goes to the else branch, where 28 is the obligatory one, so the missing-value callback
      // reports MissingValue_28 rather than 27.
      if (P_27.hasValue)
      {
        // When both hold values, Raise gets Sequence_27_With_28 with both numbers. The code then
        // still goes on to write P_27, and the value of 28 is not copied.
        if (P_28.hasValue)
          Raise(PIT_DS_Error.Sequence_27_With_28, 27, 28);
        XsdConverter.Set_TKwota2Nieujemna(P_27, "27", value => pozycje.P_27 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_27, 27), XsdConverter.TKwota2NieujemnaSuplement.None);
      }
      else
        XsdConverter.Set_TKwota2Nieujemna(P_28, "28", value => pozycje.P_28 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_28, 28), XsdConverter.TKwota2NieujemnaSuplement.None);

      return pozycje;
    }
    /// <summary>
    /// Builds one B row of the PIT36 attachment from the seven values a caller passes for that row,
    /// in position order 7 to 13. The caller chooses the row, for example by passing the row 2
    /// fields. The method reads no instance fields itself, so the same code serves every row.
    /// </summary>
    private Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegoloweP_B P_BGenerateForPIT36Zalaczniki(string P_B7, string P_B8, string P_B9, Common.Forms.NullableDecimal P_B10, Common.Forms.NullableDecimal P_B11, Common.Forms.NullableDecimal P_B12, Common.Forms.NullableDecimal P_B13)
    {
      var pozycje = new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegoloweP_B();

      // The label string carries the section ("B.7"), while Raise gets only the bare number 7.
      // Error reports for B and C therefore use position numbers 7 to 24 without a section letter.
      XsdConverter.Set_TZnakowy(P_B7, "B.7", value => pozycje.P_B7 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_B7, 7), XsdConverter.TZnakowySuplement.MaxLength_240);
      XsdConverter.Set_TZnakowy(P_B8, "B.8", value => pozycje.P_B8 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_B8, 8), XsdConverter.TZnakowySuplement.MaxLength_240);
      // B.9 goes through Set_TNrDzialu, called without the XsdConverter prefix. It takes no
      // occurrence flag or supplement, only the setter and the missing-value callback.
      Set_TNrDzialu(P_B9, "B.9", value => pozycje.P_B9 = value, () => Raise(PIT_DS_Error.MissingValue_B9, 9));
      // B.10 is an obligatory natural number passed with the MinExclusive_0 supplement.
      XsdConverter.Set_TNaturalny(P_B10, "B.10", value => pozycje.P_B10 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_B10, 10), XsdConverter.TNaturalnySuplement.MinExclusive_0);
      // B.11 and B.12 are optional, so they pass null instead of a callback and no MissingValue
      // code exists for them.
      XsdConverter.Set_TKwota2Nieujemna(P_B11, "B.11", value => pozycje.P_B11 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_B12, "B.12", value => pozycje.P_B12 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      // B.13 uses Set_TKwota2 rather than the non-negative variant and takes no supplement
      // argument. It is obligatory with its own MissingValue_B13 code.
      XsdConverter.Set_TKwota2(P_B13, "B.13", value => pozycje.P_B13 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_B13, 13));

      return pozycje;
    }
    /// <summary>
    /// Builds one C row of the PIT36 attachment from eleven row values, in position order 14 to 24.
    /// As with the B builder, the caller decides which row's fields are passed.
    /// </summary>
    private Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegoloweP_C P_CGenerateForPIT36Zalaczniki(string P_C14, string P_C15, string P_C16, Common.Forms.NullableDecimal P_C17, Common.Forms.NullableDecimal P_C18, Common.Forms.NullableDecimal P_C19, Common.Forms.NullableDecimal P_C20, Common.Forms.NullableDecimal P_C21, Common.Forms.NullableDecimal P_C22, Common.Forms.NullableDecimal P_C23, Common.Forms.NullableDecimal P_C24)
    {
      var pozycje = new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegoloweP_C();

      XsdConverter.Set_TZnakowy(P_C14, "C.14", value => pozycje.P_C14 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C14, 14), XsdConverter.TZnakowySuplement.MaxLength_240);
      XsdConverter.Set_TZnakowy(P_C15, "C.15", value => pozycje.P_C15 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C15, 15), XsdConverter.TZnakowySuplement.MaxLength_240);
      // C.16 uses Set_TNrDzialu the same way B.9 does, with no occurrence flag.
      Set_TNrDzialu(P_C16, "C.16", value => pozycje.P_C16 = value, () => Raise(PIT_DS_Error.MissingValue_C16, 16));
      XsdConverter.Set_TNaturalny(P_C17, "C.17", value => pozycje.P_C17 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C17, 17), XsdConverter.TNaturalnySuplement.MinExclusive_0);
      // C.18 is an obligatory percentage passed with the MinExclusive_0 supplement, like the
      // natural number C.17 above it.
      XsdConverter.Set_TProcentowy(P_C18, "C.18", value => pozycje.P_C18 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C18, 18), XsdConverter.TProcentowySuplement.MinExclusive_0);
      // C.19 to C.22 are optional non-negative amounts with no missing-value callback.
      XsdConverter.Set_TKwota2Nieujemna(P_C19, "C.19", value => pozycje.P_C19 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C20, "C.20", value => pozycje.P_C20 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C21, "C.21", value => pozycje.P_C21 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C22, "C.22", value => pozycje.P_C22 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      // C.23 and C.24 are both obligatory TKwota2 amounts without the non-negative variant, each
      // with its own MissingValue code.
      XsdConverter.Set_TKwota2(P_C23, "C.23", value => pozycje.P_C23 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C23, 23));
      XsdConverter.Set_TKwota2(P_C24, "C.24", value => pozycje.P_C24 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C24, 24));

      return pozycje;
    }

    /// <summary>
    /// PIT36L twin of the PIT36 positions 25 to 28 builder, with the same obligatory and
    /// alternative rules. A change to one rule must be made in both methods to keep the two schemas
    /// in step.
    /// </summary>
    private Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36LZalaczniki()
    {
      var pozycje = new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegolowe();

      XsdConverter.Set_TKwota2Nieujemna(P_25, "25", value => pozycje.P_25 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_25, 25), XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_26, "26", value => pozycje.P_26 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_26, 26), XsdConverter.TKwota2NieujemnaSuplement.None);
      // Same 27/28 alternative as for PIT36. Both present raises Sequence_27_With_28 and keeps 27;
      // both absent ends in the obligatory 28 branch.
      if (P_27.hasValue)
      {
        if (P_28.hasValue)
          Raise(PIT_DS_Error.Sequence_27_With_28, 27, 28);
        XsdConverter.Set_TKwota2Nieujemna(P_27, "27", value => pozycje.P_27 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_27, 27), XsdConverter.TKwota2NieujemnaSuplement.None);
      }
      else
        XsdConverter.Set_TKwota2Nieujemna(P_28, "28", value => pozycje.P_28 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_28, 28), XsdConverter.TKwota2NieujemnaSuplement.None);

      return pozycje;
    }
    /// <summary>
    /// PIT36L twin of the B row builder, with the same order, labels, occurrence flags and error
    /// codes for positions 7 to 13.
    /// </summary>
    private Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegoloweP_B P_BGenerateForPIT36LZalaczniki(string P_B7, string P_B8, string P_B9, Common.Forms.NullableDecimal P_B10, Common.Forms.NullableDecimal P_B11, Common.Forms.NullableDecimal P_B12, Common.Forms.NullableDecimal P_B13)
    {
      var pozycje = new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegoloweP_B();

      XsdConverter.Set_TZnakowy(P_B7, "B.7", value => pozycje.P_B7 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_B7, 7), XsdConverter.TZnakowySuplement.MaxLength_240);
      XsdConverter.Set_TZnakowy(P_B8, "B.8", value => pozycje.P_B8 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_B8, 8), XsdConverter.TZnakowySuplement.MaxLength_240);
      // B.9 again goes through Set_TNrDzialu without an occurrence flag.
      Set_TNrDzialu(P_B9, "B.9", value => pozycje.P_B9 = value, () => Raise(PIT_DS_Error.MissingValue_B9, 9));
      XsdConverter.Set_TNaturalny(P_B10, "B.10", value => pozycje.P_B10 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_B10, 10), XsdConverter.TNaturalnySuplement.MinExclusive_0);
      // B.11 and B.12 stay optional here as well, with null callbacks.
      XsdConverter.Set_TKwota2Nieujemna(P_B11, "B.11", value => pozycje.P_B11 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_B12, "B.12", value => pozycje.P_B12 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2(P_B13, "B.13", value => pozycje.P_B13 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_B13, 13));

      return pozycje;
    }
    /// <summary>
    /// PIT36L twin of the C row builder. Positions 14 to 24 carry the same types, supplements and
    /// obligatory or optional flags as the PIT36 version.
    /// </summary>
    private Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegoloweP_C P_CGenerateForPIT36LZalaczniki(string P_C14, string P_C15, string P_C16, Common.Forms.NullableDecimal P_C17, Common.Forms.NullableDecimal P_C18, Common.Forms.NullableDecimal P_C19, Common.Forms.NullableDecimal P_C20, Common.Forms.NullableDecimal P_C21, Common.Forms.NullableDecimal P_C22, Common.Forms.NullableDecimal P_C23, Common.Forms.NullableDecimal P_C24)
    {
      var pozycje = new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DSPozycjeSzczegoloweP_C();

      XsdConverter.Set_TZnakowy(P_C14, "C.14", value => pozycje.P_C14 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C14, 14), XsdConverter.TZnakowySuplement.MaxLength_240);
      XsdConverter.Set_TZnakowy(P_C15, "C.15", value => pozycje.P_C15 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C15, 15), XsdConverter.TZnakowySuplement.MaxLength_240);
      Set_TNrDzialu(P_C16, "C.16", value => pozycje.P_C16 = value, () => Raise(PIT_DS_Error.MissingValue_C16, 16));
      XsdConverter.Set_TNaturalny(P_C17, "C.17", value => pozycje.P_C17 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C17, 17), XsdConverter.TNaturalnySuplement.MinExclusive_0);
      // C.18 keeps the percentage type and MinExclusive_0 supplement used for PIT36.
      XsdConverter.Set_TProcentowy(P_C18, "C.18", value => pozycje.P_C18 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C18, 18), XsdConverter.TProcentowySuplement.MinExclusive_0);
      XsdConverter.Set_TKwota2Nieujemna(P_C19, "C.19", value => pozycje.P_C19 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C20, "C.20", value => pozycje.P_C20 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C21, "C.21", value => pozycje.P_C21 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C22, "C.22", value => pozycje.P_C22 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      // C.23 and C.24 are obligatory here as well, reported through MissingValue_C23 and
      // MissingValue_C24.
      XsdConverter.Set_TKwota2(P_C23, "C.23", value => pozycje.P_C23 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C23, 23));
      XsdConverter.Set_TKwota2(P_C24, "C.24", value => pozycje.P_C24 = value, XsdConverter.Occurance.Obligatory, () => Raise(PIT_DS_Error.MissingValue_C24, 24));

      return pozycje;
    }
  }
}
