/*
 * Builds the XML-schema object for the PIT-28/B attachment from this form's fields, and exposes
 * the form's positions as overridable properties. GetAddonXSD creates the header and the detail
 * block. It then has XsdConverter.ZalacznikSectionGenerate collect section C rows from each form
 * through GetSectionC28, which yields one row per company slot (fields P_C_1_* and P_C_2_*).
 * GetSpółka returns null for a slot it treats as unused; otherwise P_CGenerateForPIT28Zalaczniki
 * copies the slot through typed XsdConverter setters and calls Raise when an obligatory field is
 * missing. The getters for P_6 and P_C_1_10 fall back to computed values kept in _internalCache,
 * which ClearCache empties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Forms;
using Common.Navigation;
using Model.FormsXsd.PIT28.Zalaczniki;

namespace Model.Forms
{
  public partial class PIT_28B : PIT_28B_dummy
  {
    #region XSD Converter

    /// <summary>
    /// Copies one company's positions C.7 to C.47 into a new schema row. Each setter gets the
    /// value, the label used in messages, a lambda that writes the target property, whether the
    /// field is obligatory, and the callback run when it is missing. C.7, C.8, C.9, C.10 and C.29
    /// pass a Raise callback, so a missing one throws an ArgumentException. The other amounts pass
    /// Optional with a null callback. The suplement arguments choose extra schema limits for a
    /// field, such as the length cap on C.7 and the share range for C.9.
    /// </summary>
    private Zalacznik_PIT_28_BPozycjeSzczegoloweP_C P_CGenerateForPIT28Zalaczniki(
      string P_C7,
      string P_C8,
      NullableDecimal P_C9,
      NullableDecimal P_C10,
      NullableDecimal P_C11,
      NullableDecimal P_C12,
      NullableDecimal P_C13,
      NullableDecimal P_C14,
      NullableDecimal P_C15,
      NullableDecimal P_C16,
      NullableDecimal P_C17,
      NullableDecimal P_C18,
      NullableDecimal P_C19,
      NullableDecimal P_C20,
      NullableDecimal P_C21,
      NullableDecimal P_C22,
      NullableDecimal P_C23,
      NullableDecimal P_C24,
      NullableDecimal P_C25,
      NullableDecimal P_C26,
      NullableDecimal P_C27,
      NullableDecimal P_C28,
      NullableDecimal P_C29,
      NullableDecimal P_C30,
      NullableDecimal P_C31,
      NullableDecimal P_C32,
      NullableDecimal P_C33,
      NullableDecimal P_C34,
      NullableDecimal P_C35,
      NullableDecimal P_C36,
      NullableDecimal P_C37,
      NullableDecimal P_C38,
      NullableDecimal P_C39,
      NullableDecimal P_C40,
      NullableDecimal P_C41,
      NullableDecimal P_C42,
      NullableDecimal P_C43,
      NullableDecimal P_C44,
      NullableDecimal P_C45,
      NullableDecimal P_C46,
      NullableDecimal P_C47
    )
    {
      var pozycje = new Zalacznik_PIT_28_BPozycjeSzczegoloweP_C();
      XsdConverter.Set_TZnakowy(P_C7, "C.7", value => pozycje.P_C7 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_C7, 7), XsdConverter.TZnakowySuplement.MaxLength_240);
      XsdConverter.Set_TNrNIP(P_C8, "C.8", value => pozycje.P_C8 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_C8, 8));
      // The share setter takes no Occurance argument here; only the missing-value callback and the
      // range suplement are passed.
      XsdConverter.Set_TUdzial(P_C9, "C.9", value => pozycje.P_C9 = value, () => Raise(Error.MissingValue_C9, 9), XsdConverter.TUdzialSuplement.MinExclusive_0_MaxExclusive_100);
      XsdConverter.Set_TKwota2Nieujemna(P_C10, "C.10", value => pozycje.P_C10 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_C10, 10), XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C11, "C.11", value => pozycje.P_C11 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C12, "C.12", value => pozycje.P_C12 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C13, "C.13", value => pozycje.P_C13 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C14, "C.14", value => pozycje.P_C14 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C15, "C.15", value => pozycje.P_C15 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C16, "C.16", value => pozycje.P_C16 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C17, "C.17", value => pozycje.P_C17 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C18, "C.18", value => pozycje.P_C18 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C19, "C.19", value => pozycje.P_C19 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C20, "C.20", value => pozycje.P_C20 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C21, "C.21", value => pozycje.P_C21 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C22, "C.22", value => pozycje.P_C22 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C23, "C.23", value => pozycje.P_C23 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C24, "C.24", value => pozycje.P_C24 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C25, "C.25", value => pozycje.P_C25 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C26, "C.26", value => pozycje.P_C26 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C27, "C.27", value => pozycje.P_C27 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C28, "C.28", value => pozycje.P_C28 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      // C.29 is the only obligatory amount after C.10, and like the others it passes its own
      // number, 29, to Raise for the message.
      XsdConverter.Set_TKwota2Nieujemna(P_C29, "C.29", value => pozycje.P_C29 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_C29, 29), XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C30, "C.30", value => pozycje.P_C30 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C31, "C.31", value => pozycje.P_C31 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C32, "C.32", value => pozycje.P_C32 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C33, "C.33", value => pozycje.P_C33 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C34, "C.34", value => pozycje.P_C34 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C35, "C.35", value => pozycje.P_C35 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C36, "C.36", value => pozycje.P_C36 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C37, "C.37", value => pozycje.P_C37 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C38, "C.38", value => pozycje.P_C38 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C39, "C.39", value => pozycje.P_C39 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C40, "C.40", value => pozycje.P_C40 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C41, "C.41", value => pozycje.P_C41 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C42, "C.42", value => pozycje.P_C42 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C43, "C.43", value => pozycje.P_C43 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C44, "C.44", value => pozycje.P_C44 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C45, "C.45", value => pozycje.P_C45 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C46, "C.46", value => pozycje.P_C46 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      XsdConverter.Set_TKwota2Nieujemna(P_C47, "C.47", value => pozycje.P_C47 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TKwota2NieujemnaSuplement.None);
      return pozycje;
    }

    /// <summary>
    /// Builds the complete attachment document. The header and the generic detail positions are
    /// created first, then P_C is assigned the rows gathered from every form in _PIT_28B through
    /// its GetSectionC28. An ArgumentException from any step is rethrown with this form's Name
    /// prepended and the original kept as InnerException, so the message shows which attachment
    /// failed.
    /// </summary>
    internal override Zalacznik_PIT_28_B GetAddonXSD(PIT_28B_dummy[] _PIT_28B)
    {
      try
      {
        var pIT28ZalacznikiXSD = new Zalacznik_PIT_28_B
        {
          Naglowek = NaglowekGenerate(),
          PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT28Zalaczniki()
        };
        // GetSectionC28 is an iterator, so its GetSpółka calls, and any exceptions they throw, run
        // only while ZalacznikSectionGenerate enumerates the sequence.
        var sectionsForPIT28Zalaczniki = XsdConverter.ZalacznikSectionGenerate(_PIT_28B, pit28Bdummy => pit28Bdummy.GetSectionC28());
        pIT28ZalacznikiXSD.PozycjeSzczegolowe.P_C = sectionsForPIT28Zalaczniki;
        return pIT28ZalacznikiXSD;
      }
      catch (System.ArgumentException ex)
      {
        throw new System.ArgumentException($"Błąd w załączniku {Name}. {ex.Message}", ex);
      }
    }

    /// <summary>
    /// Header with a default form-code object and variant Item20, which agrees with
    /// PIT28_Zalaczniki_WariantFormularza = 20.
    /// </summary>
    private TNaglowek_PIT_28_B NaglowekGenerate()
    {
      return new TNaglowek_PIT_28_B // NaglowekGenerateForPIT28Zalaczniki
      {
        KodFormularza = new TNaglowek_PIT_28_BKodFormularza(),
        WariantFormularza = TNaglowek_PIT_28_BWariantFormularza.Item20
      };
    }
    /// <summary>
    /// Yields two rows: the first company from the P_C_1_* fields and the second from P_C_2_*. A
    /// row is null when GetSpółka finds its slot unused. Reading P_C_1_10 here may compute and
    /// cache the sum described on that property.
    /// </summary>
    internal override IEnumerable<Zalacznik_PIT_28_BPozycjeSzczegoloweP_C> GetSectionC28()
    {
      yield return GetSpółka(
        P_C_1_7,
        P_C_1_8,
        P_C_1_9,
        P_C_1_10,
        P_C_1_11,
        P_C_1_12,
        P_C_1_13,
        P_C_1_14,
        P_C_1_15,
        P_C_1_16,
        P_C_1_17,
        P_C_1_18,
        P_C_1_19,
        P_C_1_20,
        P_C_1_21,
        P_C_1_22,
        P_C_1_23,
        P_C_1_24,
        P_C_1_25,
        P_C_1_26,
        P_C_1_27,
        P_C_1_28,
        P_C_1_29,
        P_C_1_30,
        P_C_1_31,
        P_C_1_32,
        P_C_1_33,
        P_C_1_34,
        P_C_1_35,
        P_C_1_36,
        P_C_1_37,
        P_C_1_38,
        P_C_1_39,
        P_C_1_40,
        P_C_1_41,
        P_C_1_42,
        P_C_1_43,
        P_C_1_44,
        P_C_1_45,
        P_C_1_46,
        P_C_1_47
      );
      // Second company slot, in the same argument order, C.7 to C.47.
      yield return GetSpółka(
        P_C_2_7,
        P_C_2_8,
        P_C_2_9,
        P_C_2_10,
        P_C_2_11,
        P_C_2_12,
        P_C_2_13,
        P_C_2_14,
        P_C_2_15,
        P_C_2_16,
        P_C_2_17,
        P_C_2_18,
        P_C_2_19,
        P_C_2_20,
        P_C_2_21,
        P_C_2_22,
        P_C_2_23,
        P_C_2_24,
        P_C_2_25,
        P_C_2_26,
        P_C_2_27,
        P_C_2_28,
        P_C_2_29,
        P_C_2_30,
        P_C_2_31,
        P_C_2_32,
        P_C_2_33,
        P_C_2_34,
        P_C_2_35,
        P_C_2_36,
        P_C_2_37,
        P_C_2_38,
        P_C_2_39,
        P_C_2_40,
        P_C_2_41,
        P_C_2_42,
        P_C_2_43,
        P_C_2_44,
        P_C_2_45,
        P_C_2_46,
        P_C_2_47
      );
    }

    /// <summary>
    /// Turns one company slot into a schema row, or into null when the slot is treated as unused. A
    /// slot counts as used if the name (C.7) or NIP (C.8) text is non-empty, or if C.9, C.10 or
    /// C.23 holds a value; other amounts on their own do not count. Example: a slot with only C.11
    /// = 500 returns default, so no missing-field error is raised for C.7 or C.8.
    /// </summary>
    private Zalacznik_PIT_28_BPozycjeSzczegoloweP_C GetSpółka(
      string P_C7,
      string P_C8,
      NullableDecimal P_C9,
      NullableDecimal P_C10,
      NullableDecimal P_C11,
      NullableDecimal P_C12,
      NullableDecimal P_C13,
      NullableDecimal P_C14,
      NullableDecimal P_C15,
      NullableDecimal P_C16,
      NullableDecimal P_C17,
      NullableDecimal P_C18,
      NullableDecimal P_C19,
      NullableDecimal P_C20,
      NullableDecimal P_C21,
      NullableDecimal P_C22,
      NullableDecimal P_C23,
      NullableDecimal P_C24,
      NullableDecimal P_C25,
      NullableDecimal P_C26,
      NullableDecimal P_C27,
      NullableDecimal P_C28,
      NullableDecimal P_C29,
      NullableDecimal P_C30,
      NullableDecimal P_C31,
      NullableDecimal P_C32,
      NullableDecimal P_C33,
      NullableDecimal P_C34,
      NullableDecimal P_C35,
      NullableDecimal P_C36,
      NullableDecimal P_C37,
      NullableDecimal P_C38,
      NullableDecimal P_C39,
      NullableDecimal P_C40,
      NullableDecimal P_C41,
      NullableDecimal P_C42,
      NullableDecimal P_C43,
      NullableDecimal P_C44,
      NullableDecimal P_C45,
      NullableDecimal P_C46,
      NullableDecimal P_C47
    )
    {
      try
      {
        if (!string.IsNullOrEmpty(P_C7) || !string.IsNullOrEmpty(P_C8) || P_C9.hasValue || P_C10.hasValue || P_C23.hasValue)
          return P_CGenerateForPIT28Zalaczniki(
            P_C7, P_C8, P_C9, P_C10, P_C11, P_C12, P_C13, P_C14, P_C15, P_C16, P_C17, P_C18, P_C19, P_C20, P_C21, P_C22, P_C23, P_C24, P_C25, P_C26, P_C27, P_C28, P_C29, P_C30, P_C31, P_C32, P_C33, P_C34, P_C35, P_C36, P_C37, P_C38, P_C39, P_C40, P_C41, P_C42, P_C43, P_C44, P_C45, P_C46, P_C47);
      }
      catch (System.ArgumentException ex)
      {
        // Prepends this form's Name to the message; the inner exception keeps the original text,
        // such as the Raise message for a missing C.7.
        throw new System.ArgumentException($"Błąd w załączniku {Name}. {ex.Message}", ex);
      }

      // For this reference type default is null, which marks the slot as empty in the yielded
      // sequence.
      return default;
    }
    #endregion

    /// <summary>
    /// Keys for the missing-field messages that Raise turns into exceptions; each name matches the
    /// form position it reports.
    /// </summary>
    private enum Error
    {
      MissingValue_6,
      MissingValue_C7,
      MissingValue_C8,
      MissingValue_C9,
      MissingValue_C10,
      MissingValue_C29
    }

    /// <summary>
    /// Throws an ArgumentException whose Polish message embeds names[0], the field number supplied
    /// by the caller, so every call must pass at least one number. For a value outside the listed
    /// cases it returns without doing anything. Example: Raise(Error.MissingValue_C8, 8) produces
    /// the message for field 8 in part C, the company's NIP.
    /// </summary>
    private void Raise(Error error, params int[] names)
    {
      switch (error)
      {
        default:
          return;
        case Error.MissingValue_6:
          throw new System.ArgumentException($"Należy uzupełnić pole {names[0]} - ogólną liczbę składanych załaczników.");
        case Error.MissingValue_C7:
          throw new System.ArgumentException($"Należy uzupełnić pole {names[0]} w części C - pełna nazwa spółki.");
        case Error.MissingValue_C8:
          throw new System.ArgumentException($"Należy uzupełnić pole {names[0]} w części C - identyfikator podatkowy NIP spółki.");
        case Error.MissingValue_C9:
          throw new System.ArgumentException($"Należy uzupełnić pole {names[0]} w części C - udział melsarela w przychodach spółki.");
        case Error.MissingValue_C10:
          throw new System.ArgumentException($"Należy uzupełnić pole {names[0]} w części C - przychód spółki.");
        case Error.MissingValue_C29:
          throw new System.ArgumentException($"Należy uzupełnić pole {names[0]} w części C - przychód przypadający na melsarela.");
      }
    }

    /// <summary>
    /// Form variant number, matching the Item20 variant written by NaglowekGenerate.
    /// </summary>
    public readonly byte PIT28_Zalaczniki_WariantFormularza = 20;
    /// <summary>
    /// Backing text for the company name and NIP of both slots. They start as empty strings, so
    /// GetSpółka's IsNullOrEmpty check treats an untouched slot as unused.
    /// </summary>
    internal string _p_C_1_7 = string.Empty;
    internal string _p_C_1_8 = string.Empty;
    internal string _p_C_2_7 = string.Empty;
    internal string _p_C_2_8 = string.Empty;
    internal string _p_66 = string.Empty;
    /// <summary>
    /// Links the form to its Form and parent APit and marks it as existing; the two pages receive
    /// this instance and are what GetAcSubElements returns.
    /// </summary>
    public PIT_28B(Form form, APit parent)
    {
      _form = form;
      _exists = true;
      _parent = parent;
      _pages = new APage[]
      {
        new PIT_28B_page_1(this),
        new PIT_28B_page_2(this),
      };
    }

    /// <summary>
    /// 1-based position of the given form among the parent PIT_28's existing PIT-28/B forms with
    /// the same Rodzaj. Example: with three matching forms, the second has IndexOf 1 and gets 2. A
    /// form that is not in the filtered list gets IndexOf -1, so 0.
    /// </summary>
    public NullableDecimal NUMER(PIT_28B _PIT_28B) => new NullableDecimal(FieldType.Integer,
        _PIT_28B.ParentAs<PIT_28, int>(_PIT_28 => _PIT_28._PIT_28B.Where(pit => pit.Exists && pit.Rodzaj == _PIT_28B.Rodzaj).ToList().IndexOf(_PIT_28B)) + 1);

    /// <summary>
    /// Number of the parent PIT_28's existing PIT-28/B forms that share the given form's Rodzaj; in
    /// the example above it is 3.
    /// </summary>
    public NullableDecimal ILE(PIT_28B _PIT_28B) => new NullableDecimal(FieldType.Integer,
        _PIT_28B.ParentAs<PIT_28, int>(_PIT_28 => _PIT_28._PIT_28B.Count(pit => pit.Exists && pit.Rodzaj == _PIT_28B.Rodzaj)));

    /// <summary>
    /// Empties the values cached by P_6 (key 0) and P_C_1_10 (key 1). It must run after their
    /// inputs change, or the getters keep returning the old computed result.
    /// </summary>
    public override void ClearCache() => _internalCache.ClearCache();

    public override string FormName => "PIT-28/B";
    /// <summary>
    /// Used as the prefix of every rewrapped error message: "PIT-28/B (w " followed by the parent's
    /// Name and ")".
    /// </summary>
    public override string Name => FormName + " (w " + _parent.Name + ")";
    public override string NameMF => FormName;
    public override bool Enabled => true;
    public override bool Clicked => APitClicked(_form.parent);
    public override IReadOnlyList<IAcSubElement> GetAcSubElements() => _pages;

    /// <summary>
    /// P_1 to P_5 have only getters here and read the parent return's taxpayer data each time.
    /// </summary>
    public override string P_1 { get => _parent.MelsarelNIP; }
    public override NullableDateTime P_2 { get => _parent.Rok; }
    public override string P_3 { get => _parent.MelsarelNazwisko; }
    public override string P_4 { get => _parent.MelsarelImie; }
    public override NullableDateTime P_5 { get => _parent.MelsarelDataUrodzenia; }
    public override NullableDecimal P_6
    {
      get
      {
        // The cache is checked before the stored value, so a value set after a computed one has
        // been cached stays hidden until ClearCache runs.
        if (_internalCache.ContainsKey(0)) return _internalCache[0];
        // Entered text counts even when hasValue is false, and such input is returned as it is.
        // Only a field with no value and no text falls back to APit.ILE over the parent's _PIT_28B
        // array, and that result is stored under key 0.
        if (_p_6.hasValue || !string.IsNullOrEmpty(_p_6.text)) return _p_6; else return _internalCache[0] = new NullableDecimal(FieldType.Integer, APit.ILE(base.ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B)));
      }
      set { _p_6 = value; }
    }

    /// <summary>
    /// Company name and NIP for slot 1; with C.9, C.10 and C.23 they decide whether GetSpółka emits
    /// slot 1.
    /// </summary>
    public override string P_C_1_7 { get => _p_C_1_7; set => _p_C_1_7 = value; }
    public override string P_C_1_8 { get => _p_C_1_8; set => _p_C_1_8 = value; }
    public override NullableDecimal P_C_1_9 { get => _p_C_1_9; set => _p_C_1_9 = value; }
    public override NullableDecimal P_C_1_10
    {
      get
      {
        // As with P_6, the cache check comes first, so a later entry is not seen until ClearCache;
        // after that, any entered value or text wins over the sum.
        if (_internalCache.ContainsKey(1)) return _internalCache[1];
        // When C.10 of slot 1 is empty, it is derived as the Currency sum of C.11 to C.28 and
        // cached under key 1. Example: with C.11 = 100.00, C.12 = 50.00 and the rest adding
        // nothing, the getter returns 150.00.
        if (_p_C_1_10.hasValue || !string.IsNullOrEmpty(_p_C_1_10.text)) return _p_C_1_10;
        else return _internalCache[1] = new NullableDecimal(FieldType.Currency, P_C_1_11 + P_C_1_12 + P_C_1_13 + P_C_1_14 + P_C_1_15 + P_C_1_16 + P_C_1_17 + P_C_1_18 + P_C_1_19 + P_C_1_20 + P_C_1_21 + P_C_1_22 + P_C_1_23 + P_C_1_24 + P_C_1_25 + P_C_1_26 + P_C_1_27 + P_C_1_28);
      }
      set { _p_C_1_10 = value; }
    }
    /// <summary>
    /// C.11 to C.27 of slot 1 simply read and write their backing fields; changing one changes a
    /// derived C.10 only after ClearCache.
    /// </summary>
    public override NullableDecimal P_C_1_11 { get => _p_C_1_11; set => _p_C_1_11 = value; }
    public override NullableDecimal P_C_1_12 { get => _p_C_1_12; set => _p_C_1_12 = value; }
    public override NullableDecimal P_C_1_13 { get => _p_C_1_13; set => _p_C_1_13 = value; }
    public override NullableDecimal P_C_1_14 { get => _p_C_1_14; set => _p_C_1_14 = value; }
    public override NullableDecimal P_C_1_15 { get => _p_C_1_15; set => _p_C_1_15 = value; }
    public override NullableDecimal P_C_1_16 { get => _p_C_1_16; set => _p_C_1_16 = value; }
    public override NullableDecimal P_C_1_17 { get => _p_C_1_17; set => _p_C_1_17 = value; }
    public override NullableDecimal P_C_1_18 { get => _p_C_1_18; set => _p_C_1_18 = value; }
    public override NullableDecimal P_C_1_19 { get => _p_C_1_19; set => _p_C_1_19 = value; }
    public override NullableDecimal P_C_1_20 { get => _p_C_1_20; set => _p_C_1_20 = value; }
    public override NullableDecimal P_C_1_21 { get => _p_C_1_21; set => _p_C_1_21 = value; }
    public override NullableDecimal P_C_1_22 { get => _p_C_1_22; set => _p_C_1_22 = value; }
    public override NullableDecimal P_C_1_23 { get => _p_C_1_23; set => _p_C_1_23 = value; }
    public override NullableDecimal P_C_1_24 { get => _p_C_1_24; set => _p_C_1_24 = value; }
    public override NullableDecimal P_C_1_25 { get => _p_C_1_25; set => _p_C_1_25 = value; }
    public override NullableDecimal P_C_1_26 { get => _p_C_1_26; set => _p_C_1_26 = value; }
    public override NullableDecimal P_C_1_27 { get => _p_C_1_27; set => _p_C_1_27 = value; }
  }
}
