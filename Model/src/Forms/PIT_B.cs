using System.Collections.Generic;
using System.Linq;

namespace Model.Forms
{
  /// <summary>
  /// Everything below is instance state except the FieldDisplay definitions, which are static and
  /// shared by all PIT_B instances. The constructor links the instance to its Form and to its
  /// parent, and getters such as P_1, P_2 and Name read that parent on every call.
  /// </summary>
  public class PIT_B: PIT_B_dummy
  {
      /// <summary>
      /// Per-instance store for computed values, keyed by the integers 0 to 47, one key per
      /// computed getter. Getters read it first and write to it after computing. ClearCache empties
      /// it, and nothing else in this class removes entries. Any change to an input therefore needs
      /// a ClearCache, here and on sibling attachments whose totals read this one, before computed
      /// values reflect the change.
      /// </summary>
      private Common.Forms.InternalCache48 _internalCache;
      /// <summary>
      /// Holds 22, the same number as the Item22 variant that NaglowekGenerate36Melsarel writes
      /// into the PIT-36 header. The header builder sets that enum member itself and does not read
      /// this field.
      /// </summary>
      public readonly byte PIT36_Zalaczniki_WariantFormularza = 22;
      /// <summary>
      /// Builds the detail section of the PIT-36 variant. Each group is emitted only if one of its
      /// fields is set. The errors thrown by Raise are ArgumentExceptions, and GetAddonXSD36
      /// prefixes them with the form name.
      /// </summary>
      private Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36Zalaczniki()
      {
          // A new schema object on every call. Each converter call below writes one property
          // through its lambda, so the properties of any group that is skipped keep their defaults
          // in the returned object.
          var pozycje = new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegolowe();
          // The group goes out only if any of its fields has a value. Once it goes out, P_7 and
          // P_8 are obligatory, so an empty one is reported by the converter.
          if (P_7.hasValue || P_8.hasValue || P_9.hasValue || P_10.hasValue)
          {
              // Each Set_ call passes the effective getter value, the position label used in
              // messages, a lambda that stores the result on pozycje, and whether the position is
              // Obligatory or Optional. In this section the label is the bare position number; in
              // section C it carries a C. prefix.
              XsdConverter.Set_TKwota2Nieujemna(P_7, "7", value => pozycje.P_7 = value, XsdConverter.Occurance.Obligatory
);
              XsdConverter.Set_TKwota2Nieujemna(P_8, "8", value => pozycje.P_8 = value, XsdConverter.Occurance.Obligatory
);
              // Income and loss are exclusive in the schema. Having both set throws, because Raise
              // throws for Sequence errors. Otherwise exactly one of them is written.
              if (P_9.hasValue)
              {
                  // P_7 and P_8 are already written when this throw happens, so pozycje is left
                  // half filled. The exception leaves the method and reaches the catch in
                  // GetAddonXSD36, which rethrows, so the partial object is never returned.
                  if (P_10.hasValue)
                  {
                      Raise(PIT_B_Error.Sequence_9_With_10, 9, 10);
                  
                  }
                  XsdConverter.Set_TKwota2Nieujemna(P_9, "9", value => pozycje.P_9 = value, XsdConverter.Occurance.Obligatory
  );
              }
              else
              {
                  // Reached whenever P_9 is empty. The group is entered on any of its four fields,
                  // so this branch also runs when only P_7 or P_8 brought the group in. The
                  // Obligatory flag then hands the converter an empty P_10.
                  XsdConverter.Set_TKwota2Nieujemna(P_10, "10", value => pozycje.P_10 = value, XsdConverter.Occurance.Obligatory
  );
              }
          }
          // Totals are set only on the first copy, so on later copies this group is usually
          // skipped as a whole.
          if (P_22.hasValue || P_23.hasValue || P_24.hasValue || P_25.hasValue)
          {
              // P_22 and P_23 are read through their getters. What is written is therefore the
              // total summed across copies of the same Rodzaj, not this copy's own revenue and
              // costs, unless the user typed an override that replaces the sum.
              XsdConverter.Set_TKwota2Nieujemna(P_22, "22", value => pozycje.P_22 = value, XsdConverter.Occurance.Obligatory
);
              XsdConverter.Set_TKwota2Nieujemna(P_23, "23", value => pozycje.P_23 = value, XsdConverter.Occurance.Obligatory
);
              if (P_24.hasValue)
              {
                  if (P_25.hasValue)
                  {
                      // Reached only when P_24 and P_25 are both filled, whether typed or
                      // computed. Raise throws, so P_24 is not written and the exception leaves
                      // this method.
                      Raise(PIT_B_Error.Sequence_24_With_25, 24, 25);
                  
                  }
                  XsdConverter.Set_TKwota2Nieujemna(P_24, "24", value => pozycje.P_24 = value, XsdConverter.Occurance.Obligatory
  );
              }
              else
              {
                  // With P_24 empty, P_25 is written as Obligatory even if it is empty too. That
                  // can happen when the group was entered through P_22 or P_23 alone.
                  XsdConverter.Set_TKwota2Nieujemna(P_25, "25", value => pozycje.P_25 = value, XsdConverter.Occurance.Obligatory
  );
              }
          }
          // P_26 is obligatory once any of 26 to 29 is set. P_29 may be absent.
          if (P_26.hasValue || P_27.hasValue || P_28.hasValue || P_29.hasValue)
          {
              // P_26 has no formula. If the group is entered through a computed P_27, P_28 or P_29
              // while nothing was typed in P_26, the Obligatory flag hands the converter an empty
              // value.
              XsdConverter.Set_TKwota2Nieujemna(P_26, "26", value => pozycje.P_26 = value, XsdConverter.Occurance.Obligatory
);
              // P_27 is the remaining loss and P_28 the excess of the reduction. When both are
              // present Raise throws before P_27 is written.
              if (P_27.hasValue)
              {
                  if (P_28.hasValue)
                  {
                      Raise(PIT_B_Error.Sequence_27_With_28, 27, 28);
                  
                  }
                  XsdConverter.Set_TKwota2Nieujemna(P_27, "27", value => pozycje.P_27 = value, XsdConverter.Occurance.Obligatory
  );
              }
              else
              {
                  XsdConverter.Set_TKwota2Nieujemna(P_28, "28", value => pozycje.P_28 = value, XsdConverter.Occurance.Obligatory
  );
              }
              // P_29 is written last. It reads P_24 and P_28 through their getters, so on the
              // first copy it reflects the summed totals.
              XsdConverter.Set_TKwota2Nieujemna(P_29, "29", value => pozycje.P_29 = value, XsdConverter.Occurance.Optional
  );
          }
          // Any one of these nine fields triggers the group, which then requires 30, 31 and one of
          // 32 or 33.
          if (P_30.hasValue || P_34.hasValue || P_36.hasValue || P_31.hasValue || P_35.hasValue || P_37.hasValue || P_38.hasValue || P_32.hasValue || P_33.hasValue)
          {
              // The calls run in the order 30, 34, 36, 31, 35, 37, 38 rather than numeric order.
              // Each one writes its own property, so the order does not change the result; it only
              // decides which later calls are skipped if one of them throws.
              XsdConverter.Set_TKwota2Nieujemna(P_30, "30", value => pozycje.P_30 = value, XsdConverter.Occurance.Obligatory
);
              // Positions 34 to 38 are typed-only amounts. They are passed whether or not they
              // hold a value and rely on the Optional flag for the empty case.
              XsdConverter.Set_TKwota2Nieujemna(P_34, "34", value => pozycje.P_34 = value, XsdConverter.Occurance.Optional
);
              XsdConverter.Set_TKwota2Nieujemna(P_36, "36", value => pozycje.P_36 = value, XsdConverter.Occurance.Optional
);
              XsdConverter.Set_TKwota2Nieujemna(P_31, "31", value => pozycje.P_31 = value, XsdConverter.Occurance.Obligatory
);
              XsdConverter.Set_TKwota2Nieujemna(P_35, "35", value => pozycje.P_35 = value, XsdConverter.Occurance.Optional
);
              XsdConverter.Set_TKwota2Nieujemna(P_37, "37", value => pozycje.P_37 = value, XsdConverter.Occurance.Optional
);
              XsdConverter.Set_TKwota2Nieujemna(P_38, "38", value => pozycje.P_38 = value, XsdConverter.Occurance.Optional
);
              // P_32 derives from P_29 and P_33 from P_27. Raise throws if both end up filled,
              // typed or computed, and in that case P_32 is not written.
              if (P_32.hasValue)
              {
                  if (P_33.hasValue)
                  {
                      Raise(PIT_B_Error.Sequence_32_With_33, 32, 33);
                  
                  }
                  XsdConverter.Set_TKwota2Nieujemna(P_32, "32", value => pozycje.P_32 = value, XsdConverter.Occurance.Obligatory
  );
              }
              else
              {
                  XsdConverter.Set_TKwota2Nieujemna(P_33, "33", value => pozycje.P_33 = value, XsdConverter.Occurance.Obligatory
  );
              }
          }
          // Written even when empty, as Optional. The limit of 3500 matches the field's MaxLength
          // set in ApplyXsdConstraints.
          XsdConverter.Set_TTekstowy(P_39, "39", value => pozycje.P_39 = value, XsdConverter.Occurance.Optional
          , XsdConverter.TTekstowySuplement.MaxLength_3500
          );
          // The section C list P_C is not filled here; GetAddonXSD36 assigns it after this method
          // returns.
          return pozycje;
      }
      /// <summary>
      /// Builds one partnership entry of section C. The parameters are passed rather than read from
      /// fields, so the same method serves both C.1 and C.2.
      /// </summary>
      private Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegoloweP_C P_CGenerateForPIT36Zalaczniki(string P_C11, Common.Forms.NullableDecimal P_C12, string P_C13, Common.Forms.NullableDecimal P_C14, Common.Forms.NullableDecimal P_C15, Common.Forms.NullableDecimal P_C16, Common.Forms.NullableDecimal P_C17, Common.Forms.NullableDecimal P_C18, Common.Forms.NullableDecimal P_C19, Common.Forms.NullableDecimal P_C20, Common.Forms.NullableDecimal P_C21)
      {
          // A new entry object for each slot. GetCompany calls this only when the slot has a name,
          // a share or a tax number.
          var pozycje = new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegoloweP_C();
          // The name is Obligatory and has a MissingValue callback. Its 240 limit matches the 240
          // set on the C_1_11 and C_2_11 display fields, which P_C_1_11_Validate and
          // P_C_2_11_Validate check before export.
          XsdConverter.Set_TZnakowy(P_C11, "C.11", value => pozycje.P_C11 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C11, 11)
          , XsdConverter.TZnakowySuplement.MaxLength_240
          );
          // The percentage share has no Occurance argument. A missing value goes to Raise, and for
          // the MissingValue codes Raise returns without throwing.
          XsdConverter.Set_TUdzial(P_C12, "C.12", value => pozycje.P_C12 = value
          , () => Raise(PIT_B_Error.MissingValue_C12, 12)
          );
          // The partnership tax number is Optional and has no callback. Its format is checked by
          // P_C_1_13_Validate and P_C_2_13_Validate, not here.
          XsdConverter.Set_TNrNIP(P_C13, "C.13", value => pozycje.P_C13 = value, XsdConverter.Occurance.Optional);
          // Revenue C.14 is Obligatory, with a callback that maps to MissingValue_C14. Raise
          // ignores that code, so what happens to an empty value is up to the converter after it
          // calls back.
          XsdConverter.Set_TKwota2Nieujemna(P_C14, "C.14", value => pozycje.P_C14 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C14, 14)
          );
          // C.15 arrives as the effective value, so the computed share, revenue times percentage
          // over 100, is written unless the user typed an override.
          XsdConverter.Set_TKwota2Nieujemna(P_C15, "C.15", value => pozycje.P_C15 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C15, 15)
          );
          // Costs C.16 is a typed-only amount. Like revenue, it is Obligatory once the slot is
          // exported.
          XsdConverter.Set_TKwota2Nieujemna(P_C16, "C.16", value => pozycje.P_C16 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C16, 16)
          );
          // C.17 is the computed or typed cost share, based on the same percentage as C.15.
          XsdConverter.Set_TKwota2Nieujemna(P_C17, "C.17", value => pozycje.P_C17 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C17, 17)
          );
          // Income and loss pairs are each written as a whole or not at all. The validation, not
          // this code, keeps them from both being present.
          if (P_C18.hasValue || P_C19.hasValue)
          {
              // C.18 and C.19 go out together as Obligatory once either has a value. A typed C.19
              // with an empty C.18 therefore sends an empty Obligatory C.18 to the converter.
              XsdConverter.Set_TKwota2Nieujemna(P_C18, "C.18", value => pozycje.P_C18 = value, XsdConverter.Occurance.Obligatory
  );
              XsdConverter.Set_TKwota2Nieujemna(P_C19, "C.19", value => pozycje.P_C19 = value, XsdConverter.Occurance.Obligatory
  );
          }
          if (P_C20.hasValue || P_C21.hasValue)
          {
              // The loss pair follows the same rule: if either C.20 or C.21 has a value, both are
              // passed as Obligatory.
              XsdConverter.Set_TKwota2Nieujemna(P_C20, "C.20", value => pozycje.P_C20 = value, XsdConverter.Occurance.Obligatory
  );
              XsdConverter.Set_TKwota2Nieujemna(P_C21, "C.21", value => pozycje.P_C21 = value, XsdConverter.Occurance.Obligatory
  );
          }
          // The entry goes back to GetCompany, which yields it through GetSectionC into the P_C
          // list built by ZalacznikSectionGenerate.
          return pozycje;
      }
      /// <summary>
      /// Holds 22, the same number as the Item22 variant written by NaglowekGenerate36L, which sets
      /// the enum member directly.
      /// </summary>
      public readonly byte PIT36L_Zalaczniki_WariantFormularza = 22;
      /// <summary>
      /// Identical to the PIT-36 builder except for the schema namespace. Changes must be made in
      /// both.
      /// </summary>
      private Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36LZalaczniki()
      {
          var pozycje = new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegolowe();
          if (P_7.hasValue || P_8.hasValue || P_9.hasValue || P_10.hasValue)
          {
              XsdConverter.Set_TKwota2Nieujemna(P_7, "7", value => pozycje.P_7 = value, XsdConverter.Occurance.Obligatory
);
              XsdConverter.Set_TKwota2Nieujemna(P_8, "8", value => pozycje.P_8 = value, XsdConverter.Occurance.Obligatory
);
              if (P_9.hasValue)
              {
                  if (P_10.hasValue)
                  {
                      // Raise throws here just as in the PIT-36 builder. GetAddonXSD36L catches
                      // the exception and adds this attachment's name.
                      Raise(PIT_B_Error.Sequence_9_With_10, 9, 10);
                  
                  }
                  XsdConverter.Set_TKwota2Nieujemna(P_9, "9", value => pozycje.P_9 = value, XsdConverter.Occurance.Obligatory
  );
              }
              else
              {
                  XsdConverter.Set_TKwota2Nieujemna(P_10, "10", value => pozycje.P_10 = value, XsdConverter.Occurance.Obligatory
  );
              }
          }
          // The totals group for PIT36L reads the same P_22 and P_23 getters, so the first-copy
          // behaviour matches the PIT-36 builder.
          if (P_22.hasValue || P_23.hasValue || P_24.hasValue || P_25.hasValue)
          {
              XsdConverter.Set_TKwota2Nieujemna(P_22, "22", value => pozycje.P_22 = value, XsdConverter.Occurance.Obligatory
);
              XsdConverter.Set_TKwota2Nieujemna(P_23, "23", value => pozycje.P_23 = value, XsdConverter.Occurance.Obligatory
);
              if (P_24.hasValue)
              {
                  if (P_25.hasValue)
                  {
                      Raise(PIT_B_Error.Sequence_24_With_25, 24, 25);
                  
                  }
                  XsdConverter.Set_TKwota2Nieujemna(P_24, "24", value => pozycje.P_24 = value, XsdConverter.Occurance.Obligatory
  );
              }
              else
              {
                  XsdConverter.Set_TKwota2Nieujemna(P_25, "25", value => pozycje.P_25 = value, XsdConverter.Occurance.Obligatory
  );
              }
          }
          // Same rule as in the PIT-36 builder: P_26 is Obligatory once any of 26 to 29 is filled,
          // P_29 is Optional.
          if (P_26.hasValue || P_27.hasValue || P_28.hasValue || P_29.hasValue)
          {
              XsdConverter.Set_TKwota2Nieujemna(P_26, "26", value => pozycje.P_26 = value, XsdConverter.Occurance.Obligatory
);
              if (P_27.hasValue)
              {
                  if (P_28.hasValue)
                  {
                      Raise(PIT_B_Error.Sequence_27_With_28, 27, 28);
                  
                  }
                  XsdConverter.Set_TKwota2Nieujemna(P_27, "27", value => pozycje.P_27 = value, XsdConverter.Occurance.Obligatory
  );
              }
              else
              {
                  XsdConverter.Set_TKwota2Nieujemna(P_28, "28", value => pozycje.P_28 = value, XsdConverter.Occurance.Obligatory
  );
              }
              XsdConverter.Set_TKwota2Nieujemna(P_29, "29", value => pozycje.P_29 = value, XsdConverter.Occurance.Optional
  );
          }
          // The same nine-field trigger as in the PIT-36 builder. The conditions must stay
          // identical for the two schemas to get the same content.
          if (P_30.hasValue || P_34.hasValue || P_36.hasValue || P_31.hasValue || P_35.hasValue || P_37.hasValue || P_38.hasValue || P_32.hasValue || P_33.hasValue)
          {
              XsdConverter.Set_TKwota2Nieujemna(P_30, "30", value => pozycje.P_30 = value, XsdConverter.Occurance.Obligatory
);
              XsdConverter.Set_TKwota2Nieujemna(P_34, "34", value => pozycje.P_34 = value, XsdConverter.Occurance.Optional
);
              XsdConverter.Set_TKwota2Nieujemna(P_36, "36", value => pozycje.P_36 = value, XsdConverter.Occurance.Optional
);
              XsdConverter.Set_TKwota2Nieujemna(P_31, "31", value => pozycje.P_31 = value, XsdConverter.Occurance.Obligatory
);
              XsdConverter.Set_TKwota2Nieujemna(P_35, "35", value => pozycje.P_35 = value, XsdConverter.Occurance.Optional
);
              XsdConverter.Set_TKwota2Nieujemna(P_37, "37", value => pozycje.P_37 = value, XsdConverter.Occurance.Optional
);
              XsdConverter.Set_TKwota2Nieujemna(P_38, "38", value => pozycje.P_38 = value, XsdConverter.Occurance.Optional
);
              if (P_32.hasValue)
              {
                  if (P_33.hasValue)
                  {
                      Raise(PIT_B_Error.Sequence_32_With_33, 32, 33);
                  
                  }
                  XsdConverter.Set_TKwota2Nieujemna(P_32, "32", value => pozycje.P_32 = value, XsdConverter.Occurance.Obligatory
  );
              }
              else
              {
                  XsdConverter.Set_TKwota2Nieujemna(P_33, "33", value => pozycje.P_33 = value, XsdConverter.Occurance.Obligatory
  );
              }
          }
          // Free text 39 with the same 3500 limit as in the PIT-36 builder.
          XsdConverter.Set_TTekstowy(P_39, "39", value => pozycje.P_39 = value, XsdConverter.Occurance.Optional
          , XsdConverter.TTekstowySuplement.MaxLength_3500
          );
          return pozycje;
      }
      /// <summary>
      /// Twin of P_CGenerateForPIT36Zalaczniki for the PIT36L schema. GetAddonXSD36L passes it as
      /// the converter delegate to GetSectionC, so its parameter list has to stay compatible with
      /// the SectionCconverter delegate.
      /// </summary>
      private Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegoloweP_C P_CGenerateForPIT36LZalaczniki(string P_C11, Common.Forms.NullableDecimal P_C12, string P_C13, Common.Forms.NullableDecimal P_C14, Common.Forms.NullableDecimal P_C15, Common.Forms.NullableDecimal P_C16, Common.Forms.NullableDecimal P_C17, Common.Forms.NullableDecimal P_C18, Common.Forms.NullableDecimal P_C19, Common.Forms.NullableDecimal P_C20, Common.Forms.NullableDecimal P_C21)
      {
          var pozycje = new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegoloweP_C();
          // Same Obligatory name with a 240 limit and the same MissingValue callbacks as the
          // PIT-36 twin.
          XsdConverter.Set_TZnakowy(P_C11, "C.11", value => pozycje.P_C11 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C11, 11)
          , XsdConverter.TZnakowySuplement.MaxLength_240
          );
          XsdConverter.Set_TUdzial(P_C12, "C.12", value => pozycje.P_C12 = value
          , () => Raise(PIT_B_Error.MissingValue_C12, 12)
          );
          XsdConverter.Set_TNrNIP(P_C13, "C.13", value => pozycje.P_C13 = value, XsdConverter.Occurance.Optional);
          XsdConverter.Set_TKwota2Nieujemna(P_C14, "C.14", value => pozycje.P_C14 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C14, 14)
          );
          XsdConverter.Set_TKwota2Nieujemna(P_C15, "C.15", value => pozycje.P_C15 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C15, 15)
          );
          XsdConverter.Set_TKwota2Nieujemna(P_C16, "C.16", value => pozycje.P_C16 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C16, 16)
          );
          XsdConverter.Set_TKwota2Nieujemna(P_C17, "C.17", value => pozycje.P_C17 = value, XsdConverter.Occurance.Obligatory
          , () => Raise(PIT_B_Error.MissingValue_C17, 17)
          );
          if (P_C18.hasValue || P_C19.hasValue)
          {
              XsdConverter.Set_TKwota2Nieujemna(P_C18, "C.18", value => pozycje.P_C18 = value, XsdConverter.Occurance.Obligatory
  );
              XsdConverter.Set_TKwota2Nieujemna(P_C19, "C.19", value => pozycje.P_C19 = value, XsdConverter.Occurance.Obligatory
  );
          }
          if (P_C20.hasValue || P_C21.hasValue)
          {
              XsdConverter.Set_TKwota2Nieujemna(P_C20, "C.20", value => pozycje.P_C20 = value, XsdConverter.Occurance.Obligatory
  );
              XsdConverter.Set_TKwota2Nieujemna(P_C21, "C.21", value => pozycje.P_C21 = value, XsdConverter.Occurance.Obligatory
  );
          }
          return pozycje;
      }
      /// <summary>
      /// Builds the attachment for a PIT-36 parent. Section C is assembled from every attachment in
      /// pitB through GetSectionC, not only from this one.
      /// </summary>
      public override Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_B GetAddonXSD36(System.Collections.Generic.List<PIT_B_dummy> pitB)
      {
          // Only ArgumentException is caught and rewrapped. Other exception types from the
          // builders or the converter pass through unchanged.
          try
          {
              // The object initializer runs in order: the header, then the identification filled
              // from P_1, P_4, P_5 and P_6, then the detail builder. If the detail builder throws,
              // no result is returned.
              var result = new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_B
              {
                  Naglowek = NaglowekGenerate36Melsarel(),
                  Podmiot1 = XsdConverterV12.FillIdentyfikator2(new Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2(), P_1, P_4, P_5, P_6),
                  PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36Zalaczniki(),                  
              };
              // Null entries from GetCompany, for partnerships left blank, are handled inside
              // ZalacznikSectionGenerate.
              result.PozycjeSzczegolowe.P_C = XsdConverter.ZalacznikSectionGenerate<PIT_B_dummy, Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegoloweP_C>(pitB, pitBdummy => pitBdummy.GetSectionC(P_CGenerateForPIT36Zalaczniki));
              // The result carries the header, the identification, the detail section and the
              // section C list gathered by ZalacznikSectionGenerate from the attachments in pitB.
              return result;
          }
          catch (System.ArgumentException ex)
          {
              // Any ArgumentException from the builders is rethrown with this attachment's name,
              // keeping the original as the inner exception.
              throw new System.ArgumentException($"Błąd w załączniku {Name}. {ex.Message}", ex);
          }
      }
      /// <summary>
      /// Builds the PIT-36 attachment header. Nothing in it depends on the attachment's data.
      /// </summary>
      private Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_B NaglowekGenerate36Melsarel()
      {
          var result = new Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_B();
          // KodFormularza gets a new instance with nothing assigned here; only WariantFormularza
          // is set explicitly, to Item22.
          result.KodFormularza = new Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_BKodFormularza();
          result.WariantFormularza = Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_BWariantFormularza.Item22;
          return result;
      }
      /// <summary>
      /// PIT-36L variant. Unlike PIT-36, it sets no Podmiot1 identification.
      /// </summary>
      public override Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_B GetAddonXSD36L(PIT_B_dummy[] pitB)
      {
          // Same error handling as GetAddonXSD36: an ArgumentException from the builders is
          // rewrapped with Name, and other types pass through.
          try
          {
              // The initializer builds the header first and then the detail section. No Podmiot1
              // is set, so P_1 and P_4 to P_6 are not read on this path.
              var result = new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_B
              {
                  Naglowek = NaglowekGenerate36L(),
                  PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36LZalaczniki(),                  
              };
              // Same call as in GetAddonXSD36, here with an array. Each attachment's GetSectionC
              // yields two entries, each either built by the PIT36L converter or null. An error
              // from a slot is prefixed in GetCompany with that attachment's Name, so after the
              // catch below the message can carry two prefixes.
              result.PozycjeSzczegolowe.P_C = XsdConverter.ZalacznikSectionGenerate<PIT_B_dummy, Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_BPozycjeSzczegoloweP_C>(pitB, pitBdummy => pitBdummy.GetSectionC(P_CGenerateForPIT36LZalaczniki));
              return result;
          }
          catch (System.ArgumentException ex)
          {
              throw new System.ArgumentException($"Błąd w załączniku {Name}. {ex.Message}", ex);
          }
      }
      /// <summary>
      /// PIT36L header: a new KodFormularza instance and the Item22 variant, mirroring
      /// NaglowekGenerate36Melsarel for the other schema.
      /// </summary>
      private Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_B NaglowekGenerate36L()
      {
          var result = new Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_B();
          result.KodFormularza = new Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_BKodFormularza();
          result.WariantFormularza = Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_BWariantFormularza.Item22;
          return result;
      }
      /// <summary>
      /// Always yields exactly two items, one per partnership slot. An item is null when that slot
      /// is empty.
      /// </summary>
      internal override System.Collections.Generic.IEnumerable<TResult> GetSectionC<TResult>(SectionCconverter<TResult> sectionCconverter)
      {
          // As an iterator this runs only when the caller enumerates. Slot 1 is built and yielded
          // before slot 2 is looked at, so an exception in slot 1 leaves slot 2 unbuilt. The
          // arguments are the effective getters, so computed shares and income or loss reach the
          // schema, not only typed values.
          yield return GetCompany(sectionCconverter, P_C_1_11
          , P_C_1_12
          , P_C_1_13
          , P_C_1_14
          , P_C_1_15
          , P_C_1_16
          , P_C_1_17
          , P_C_1_18
          , P_C_1_19
          , P_C_1_20
          , P_C_1_21
          );
          // Slot 2 is built only when the caller asks for the next item. Its fields are the P_C_2
          // set, with the same derivations as slot 1.
          yield return GetCompany(sectionCconverter, P_C_2_11
          , P_C_2_12
          , P_C_2_13
          , P_C_2_14
          , P_C_2_15
          , P_C_2_16
          , P_C_2_17
          , P_C_2_18
          , P_C_2_19
          , P_C_2_20
          , P_C_2_21
          );
      }
      /// <summary>
      /// Generic, so one method serves both schemas; the class constraint is what allows it to
      /// return null for an empty slot.
      /// </summary>
      private TResult GetCompany<TResult>(SectionCconverter<TResult> sectionCconverter, string P_C11, Common.Forms.NullableDecimal P_C12, string P_C13, Common.Forms.NullableDecimal P_C14, Common.Forms.NullableDecimal P_C15, Common.Forms.NullableDecimal P_C16, Common.Forms.NullableDecimal P_C17, Common.Forms.NullableDecimal P_C18, Common.Forms.NullableDecimal P_C19, Common.Forms.NullableDecimal P_C20, Common.Forms.NullableDecimal P_C21)
      where TResult: class
      {
          // Only the name, share or tax number decides whether the slot exists. Amounts entered
          // without any of these are silently left out of the output.
          if (!string.IsNullOrEmpty(P_C11) || P_C12.hasValue || !string.IsNullOrEmpty(P_C13))
              try
              {
                  // The converter is the schema-specific P_CGenerate method handed in by
                  // GetAddonXSD36 or GetAddonXSD36L through GetSectionC. It receives eleven values
                  // in C.11 to C.21 order.
                  return sectionCconverter(P_C11, P_C12, P_C13
                      , P_C14
                      , P_C15
                      , P_C16
                      , P_C17
                      , P_C18
                      , P_C19
                      , P_C20
                      , P_C21
                      );
              }
              catch (System.ArgumentException ex)
              {
                  // The message is prefixed with the Name of the attachment that owns the slot.
                  // GetAddonXSD36 or GetAddonXSD36L on the exporting attachment may wrap it a
                  // second time.
                  throw new System.ArgumentException($"Błąd w załączniku {Name}. {ex.Message}", ex);
              }
          else return null;
      }
      /// <summary>
      /// Only the Sequence codes throw. Every MissingValue code, and any other value, returns
      /// without effect.
      /// </summary>
      private void Raise(PIT_B_Error error, params int[] names)
      {
          // The switch looks only at the error code; names is read only in the Sequence branches.
          switch (error)
          {
              case PIT_B_Error.Sequence_9_With_10:
                  // names holds the two field numbers passed by the caller. For example 9 and 10
                  // give a message naming field 9 as income and field 10 as loss. These branches
                  // need at least two numbers in names.
                  throw new System.ArgumentException($"Nie należy równocześnie uzupełniać dochodu (pole {names[0]}) oraz straty (pole {names[1]})");
              case PIT_B_Error.Sequence_24_With_25:
                  // Same wording as for 9 and 10, with field numbers 24 and 25 taken from names.
                  throw new System.ArgumentException($"Nie należy równocześnie uzupełniać dochodu (pole {names[0]}) oraz straty (pole {names[1]})");
              case PIT_B_Error.Sequence_27_With_28:
                  // Here the first number is the loss after reduction and the second the income,
                  // the reverse of the other sequence messages.
                  throw new System.ArgumentException($"Nie należy równocześnie uzupełniać straty po zmniejszeniu (pole {names[0]}) oraz dochodu (pole {names[1]})");
              case PIT_B_Error.Sequence_32_With_33:
                  // Field numbers 32 and 33 from names, with the same income-then-loss wording.
                  throw new System.ArgumentException($"Nie należy równocześnie uzupełniać dochodu (pole {names[0]}) oraz straty (pole {names[1]})");
              // These codes come from the section C missing-value callbacks, which pass a single
              // field number that is never read.
              case PIT_B_Error.MissingValue_C11:
              case PIT_B_Error.MissingValue_C12:
              case PIT_B_Error.MissingValue_C14:
              case PIT_B_Error.MissingValue_C15:
              case PIT_B_Error.MissingValue_C16:
              case PIT_B_Error.MissingValue_C17:
                  break;
              // Any code not listed, including values outside the enum, is ignored in the same way
              // as the MissingValue codes.
              default:
                  break;
          }
      }
      #region Fields
      /// <summary>
      /// Static definitions shared by all instances. Each one chains setters on a FieldDisplay: the
      /// key string, which Validate and the pages use, the field type, layout numbers, alignment
      /// and flags. Key "1" pairs with P_1_Validate.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_1 = new Common.Forms.FieldDisplay("1", Common.Forms.FieldType.GenericText).Position(30, 49, 247, 31).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Center).SetSubWizardField(true);
      /// <summary>
      /// Field 2 is a year-only date display, filled from the parent's Rok through P_2.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_2 = new Common.Forms.FieldDisplay("2", Common.Forms.FieldType.Date_yyyy).Position(383, 153, 122, 31).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Center).SetSubWizardField(true);
      /// <summary>
      /// Field 3 is read-only, which fits P_3 having a getter and no setter; it shows the copy
      /// count taken from the parent.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_3 = new Common.Forms.FieldDisplay("3", Common.Forms.FieldType.GenericNumber).Position(668, 202, 104, 31).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Center).SetReadOnly(true);
      /// <summary>
      /// Surname and first name come from the parent through P_4 and P_5. Validate has no keys 4 or
      /// 5, so only these display limits apply here.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_4 = new Common.Forms.FieldDisplay("4", Common.Forms.FieldType.GenericText).Position(30, 300, 352, 32).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
      internal static Common.Forms.FieldDisplay _field_p_5 = new Common.Forms.FieldDisplay("5", Common.Forms.FieldType.GenericText).Position(383, 300, 179, 32).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(50);
      /// <summary>
      /// Date of birth in day, month and year form, read from the parent through P_6.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_6 = new Common.Forms.FieldDisplay("6", Common.Forms.FieldType.Date_dd_mm_yyyy).Position(564, 300, 208, 32).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Center).SetSubWizardField(true);
      /// <summary>
      /// Revenue P_7 and costs P_8 below are the typed inputs from which P_9 and P_10 derive.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_7 = new Common.Forms.FieldDisplay("7", Common.Forms.FieldType.Currency).Position(30, 409, 185, 32).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetSubWizardField(true);
      internal static Common.Forms.FieldDisplay _field_p_8 = new Common.Forms.FieldDisplay("8", Common.Forms.FieldType.Currency).Position(215, 409, 185, 32).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      /// <summary>
      /// Every position with a formula carries SetGreenField, and no typed-only position does: 9,
      /// 10, 22 to 25, 27 to 33, C.15 and C.17 to C.21 in both slots.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_9 = new Common.Forms.FieldDisplay("9", Common.Forms.FieldType.Currency).Position(401, 409, 185, 32).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_10 = new Common.Forms.FieldDisplay("10", Common.Forms.FieldType.Currency).Position(587, 409, 185, 32).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_22 = new Common.Forms.FieldDisplay("22", Common.Forms.FieldType.Currency).Position(30, 996, 185, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_23 = new Common.Forms.FieldDisplay("23", Common.Forms.FieldType.Currency).Position(215, 996, 185, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_24 = new Common.Forms.FieldDisplay("24", Common.Forms.FieldType.Currency).Position(401, 996, 185, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_25 = new Common.Forms.FieldDisplay("25", Common.Forms.FieldType.Currency).Position(587, 996, 185, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      /// <summary>
      /// C_1_11 gets no length here; ApplyXsdConstraints sets 240 when the static constructor runs.
      /// C_2_11 sets 240 in its own definition, so both slots end with the same limit.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_C_1_11 = new Common.Forms.FieldDisplay("C_1_11", Common.Forms.FieldType.GenericText).Position(30, 512, 637, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Left);
      /// <summary>
      /// C_1_12 is the percentage share, displayed with the Currency type. P_C_1_12_Validate keeps
      /// it above 0 and at most 100.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_C_1_12 = new Common.Forms.FieldDisplay("C_1_12", Common.Forms.FieldType.Currency).Position(668, 512, 104, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      /// <summary>
      /// C_1_13 is the partnership tax number. It is checked against the three placeholder strings
      /// and against NipHelper.IsValid.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_C_1_13 = new Common.Forms.FieldDisplay("C_1_13", Common.Forms.FieldType.GenericText).Position(30, 547, 742, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Center);
      /// <summary>
      /// C_1_14 and C_1_16 are the typed revenue and costs of partnership 1; positions 15 and 17 to
      /// 21 derive from them and from C_1_12.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_C_1_14 = new Common.Forms.FieldDisplay("C_1_14", Common.Forms.FieldType.Currency).Position(30, 650, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      internal static Common.Forms.FieldDisplay _field_p_C_1_15 = new Common.Forms.FieldDisplay("C_1_15", Common.Forms.FieldType.Currency).Position(123, 650, 91, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_1_16 = new Common.Forms.FieldDisplay("C_1_16", Common.Forms.FieldType.Currency).Position(215, 650, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      internal static Common.Forms.FieldDisplay _field_p_C_1_17 = new Common.Forms.FieldDisplay("C_1_17", Common.Forms.FieldType.Currency).Position(308, 650, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_1_18 = new Common.Forms.FieldDisplay("C_1_18", Common.Forms.FieldType.Currency).Position(401, 650, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_1_19 = new Common.Forms.FieldDisplay("C_1_19", Common.Forms.FieldType.Currency).Position(494, 650, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_1_20 = new Common.Forms.FieldDisplay("C_1_20", Common.Forms.FieldType.Currency).Position(587, 650, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_1_21 = new Common.Forms.FieldDisplay("C_1_21", Common.Forms.FieldType.Currency).Position(680, 650, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_2_11 = new Common.Forms.FieldDisplay("C_2_11", Common.Forms.FieldType.GenericText).Position(30, 719, 637, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Left).SetMaxLength(240);
      internal static Common.Forms.FieldDisplay _field_p_C_2_12 = new Common.Forms.FieldDisplay("C_2_12", Common.Forms.FieldType.Currency).Position(668, 719, 104, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      internal static Common.Forms.FieldDisplay _field_p_C_2_13 = new Common.Forms.FieldDisplay("C_2_13", Common.Forms.FieldType.GenericText).Position(30, 755, 742, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Center);
      internal static Common.Forms.FieldDisplay _field_p_C_2_14 = new Common.Forms.FieldDisplay("C_2_14", Common.Forms.FieldType.Currency).Position(30, 859, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      internal static Common.Forms.FieldDisplay _field_p_C_2_15 = new Common.Forms.FieldDisplay("C_2_15", Common.Forms.FieldType.Currency).Position(123, 859, 91, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_2_16 = new Common.Forms.FieldDisplay("C_2_16", Common.Forms.FieldType.Currency).Position(215, 859, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      internal static Common.Forms.FieldDisplay _field_p_C_2_17 = new Common.Forms.FieldDisplay("C_2_17", Common.Forms.FieldType.Currency).Position(308, 859, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_2_18 = new Common.Forms.FieldDisplay("C_2_18", Common.Forms.FieldType.Currency).Position(401, 859, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_2_19 = new Common.Forms.FieldDisplay("C_2_19", Common.Forms.FieldType.Currency).Position(494, 859, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_2_20 = new Common.Forms.FieldDisplay("C_2_20", Common.Forms.FieldType.Currency).Position(587, 859, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_C_2_21 = new Common.Forms.FieldDisplay("C_2_21", Common.Forms.FieldType.Currency).Position(680, 859, 92, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      /// <summary>
      /// Positions 26 to 39 follow: 26 and 34 to 38 are typed-only, 27 to 33 are computed, and 39
      /// is free text.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_26 = new Common.Forms.FieldDisplay("26", Common.Forms.FieldType.Currency).Position(609, 85, 161, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      internal static Common.Forms.FieldDisplay _field_p_27 = new Common.Forms.FieldDisplay("27", Common.Forms.FieldType.Currency).Position(609, 119, 161, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_28 = new Common.Forms.FieldDisplay("28", Common.Forms.FieldType.Currency).Position(609, 154, 161, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_29 = new Common.Forms.FieldDisplay("29", Common.Forms.FieldType.Currency).Position(609, 190, 161, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_30 = new Common.Forms.FieldDisplay("30", Common.Forms.FieldType.Currency).Position(28, 302, 185, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_31 = new Common.Forms.FieldDisplay("31", Common.Forms.FieldType.Currency).Position(214, 302, 185, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_32 = new Common.Forms.FieldDisplay("32", Common.Forms.FieldType.Currency).Position(400, 302, 185, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_33 = new Common.Forms.FieldDisplay("33", Common.Forms.FieldType.Currency).Position(585, 302, 184, 33).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right).SetGreenField(true);
      internal static Common.Forms.FieldDisplay _field_p_34 = new Common.Forms.FieldDisplay("34", Common.Forms.FieldType.Currency).Position(609, 371, 161, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      internal static Common.Forms.FieldDisplay _field_p_35 = new Common.Forms.FieldDisplay("35", Common.Forms.FieldType.Currency).Position(609, 406, 161, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      internal static Common.Forms.FieldDisplay _field_p_36 = new Common.Forms.FieldDisplay("36", Common.Forms.FieldType.Currency).Position(609, 475, 161, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      internal static Common.Forms.FieldDisplay _field_p_37 = new Common.Forms.FieldDisplay("37", Common.Forms.FieldType.Currency).Position(609, 511, 161, 34).Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right);
      /// <summary>
      /// Only field 38 carries help text. It is a long Polish note shown with the field, and the
      /// \r\n pairs split it into lines.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_38 = new Common.Forms.FieldDisplay("38", Common.Forms.FieldType.Currency).Position(609, 581, 161, 33)
      .Alignment(Common.Forms.VerticalAlignment.Center, Common.Forms.HorizontalAlignment.Right)
      .SetHelp("Nieodliczone od dochodu składki na ubezpieczenia społeczne zaliczone do kosztów uzyskania przychodów uwzględniane są w 38.\r\nPoz. 38 wypełniają podatnicy prowadzący pozarolniczą działalność gospodarczą wyłącznie na podstawie przepisów ustawy z dnia 6 marca 2018 r. - Prawo przedsiębiorców (Dz. U. z 2019 r. poz.1292, z późn. zm.) lub innych przepisów szczególnych, tj. osoby, o których mowa w art. 8 ust. 6 pkt 1 ustawy z dnia 13 października 1998 r. o systemie ubezpieczeń społecznych (Dz. U. z 2020 r. poz. 266, z późn. zm.).\r\nPozycji tej nie wypełniają:\r\n1. podatnicy prowadzący działalność gospodarczą przez mniej niż 60 dni kalendarzowych,\r\n2. podatnicy będący jednocześnie wspólnikami spółki jawnej, komandytowej lub partnerskiej,\r\n3. podatnicy prowadzący publiczną lub niepubliczną szkołę, inną formę wychowania przedszkolnego, placówkę lub ich zespół, na podstawie przepisów ustawy z dnia 14 grudnia 2016 r. - Prawo oświatowe (Dz.U. z 2020 r. poz. 910, z późn. zm.).");
      /// <summary>
      /// Multiline text aligned top-left. Its 3500 limit is set by ApplyXsdConstraints, not here.
      /// </summary>
      internal static Common.Forms.FieldDisplay _field_p_39 = new Common.Forms.FieldDisplay("39", Common.Forms.FieldType.TextMultiline).Position(28, 674, 741, 70).Alignment(Common.Forms.VerticalAlignment.Top, Common.Forms.HorizontalAlignment.Left);
      /// <summary>
      /// Runs once before the first use of any static field. The length limits are then in place
      /// for both validation and display.
      /// </summary>
      static PIT_B()
      {
          // Static field initializers run before this body in textual order, so _field_p_39 and
          // _field_p_C_1_11 already exist when ApplyXsdConstraints changes them.
          ApplyXsdConstraints();
      }
      /// <summary>
      /// Changes the shared static definitions, so the limits hold for all instances and are read
      /// by the length checks in P_39_Validate and P_C_1_11_Validate.
      /// </summary>
      static void ApplyXsdConstraints()
      {
          // These limits must match the schema lengths used in the XSD builders: 3500 for P_39 and
          // 240 for C.11.
          _field_p_39.SetMaxLength(3500);
          // C_2_11 is not listed because its definition already sets the same 240.
          _field_p_C_1_11.SetMaxLength(240);
      }
      #endregion
      /* Review region Parameters */
      public Common.Forms.NullableDecimal NUMER(PIT_B _PIT_B)
      => new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, ParentAs((Model.Forms.PIT_36 _PIT_36) => (decimal?)_PIT_36._PIT_B.Where(pit => pit.Exists && pit.Rodzaj == _PIT_B.Rodzaj).ToList().IndexOf(_PIT_B) + 1) ?? ParentAs((Model.Forms.PIT_36L _PIT_36L) => (decimal?)_PIT_36L._PIT_B.Where(pit => pit.Exists && pit.Rodzaj == _PIT_B.Rodzaj).ToList().IndexOf(_PIT_B) + 1) ?? 0);
      /* End of region Parameters */
      /* Review region Functions */
      public Common.Forms.NullableDecimal ILE(PIT_B _PIT_B)
      => new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, ParentAs((Model.Forms.PIT_36 _PIT_36) => (decimal?)_PIT_36._PIT_B.Count(pit => pit.Exists && pit.Rodzaj == _PIT_B.Rodzaj)) ?? ParentAs((Model.Forms.PIT_36L _PIT_36L) => (decimal?)_PIT_36L._PIT_B.Count(pit => pit.Exists && pit.Rodzaj == _PIT_B.Rodzaj)) ?? 0);
      /* End of region Functions */
      public override void ClearCache() => _internalCache.ClearCache();
      /// <summary>
      /// Supplies the parent that Clicked reads through _form.parent. It is set in the constructor
      /// and not reassigned in this class.
      /// </summary>
      public Form _form;
      /// <summary>
      /// A fixed form label; Name and NameMF build on it.
      /// </summary>
      public override string FormName => $"PIT/B";
      /// <summary>
      /// The display name combines the form, the spouse in genitive form and the parent's name, and
      /// is used as the prefix in error messages.
      /// </summary>
      public override string Name => $"{FormName} {Common.Forms.RodzajExtension.KogoCzego(Rodzaj)} (w {_parent.Name})";
      /// <summary>
      /// NameMF is the bare form label, without the Rodzaj and the parent that Name adds.
      /// </summary>
      public override string NameMF => FormName;
      /// <summary>
      /// A constant; this attachment never reports itself as disabled.
      /// </summary>
      public override bool Enabled => true;
      /// <summary>
      /// Delegates to APitClicked with the parent of _form, so it needs the _form set by the
      /// constructor.
      /// </summary>
      public override bool Clicked => APitClicked(_form.parent);
      /// <summary>
      /// Returns the array of two pages created in the constructor; the same array instance comes
      /// back on every call.
      /// </summary>
      public override System.Collections.Generic.IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements() => _pages;
      /// <summary>
      /// Identification comes from the parent, for the taxpayer or the spouse depending on
      /// P_rodzaj.
      /// </summary>
      public override string P_1 => Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, _parent.MelsarelNIP, _parent.MalzonekNIP);
      /// <summary>
      /// Tax year straight from the parent, not cached, so it follows the parent's year.
      /// </summary>
      public override Common.Forms.NullableDateTime P_2 => _parent.Rok;
      public override Common.Forms.NullableDecimal P_3 {
          get {
              // Cache key 0. Once set, the count stays until ClearCache, even if attachments are
              // added or removed in the meantime.
              if (_internalCache.ContainsKey(0)) return _internalCache[0];
              // Counts existing attachments of this spouse under whichever parent type owns this
              // form. The other ParentAs branch contributes nothing.
              return _internalCache[0] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.ILE(ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_B), P_rodzaj) + Common.Forms.APit.ILE(ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_B), P_rodzaj));
          }
      }
      /// <summary>
      /// Like P_1, these pick the Melsarel or Malzonek field of the parent by P_rodzaj. They are
      /// neither stored nor cached, so they follow parent edits at once.
      /// </summary>
      public override string P_4 => Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, _parent.MelsarelNazwisko, _parent.MalzonekNazwisko);
      public override string P_5 => Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, _parent.MelsarelImie, _parent.MalzonekImie);
      public override Common.Forms.NullableDateTime P_6 => Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, _parent.MelsarelDataUrodzenia, _parent.MalzonekDataUrodzenia);
      /// <summary>
      /// Typed revenue with no formula and no cache key. Results derived from it stay cached, so a
      /// change to P_7 shows in them only after ClearCache.
      /// </summary>
      public override Common.Forms.NullableDecimal P_7 { get => _p_7; set => _p_7 = value; }
      public override Common.Forms.NullableDecimal P_7_BrakZwolnieniaPrzychodM {
          get {
              // Cache key 1. Like the other routed slots it is computed once and kept until
              // ClearCache, so a change to P_7 or to the credit flag needs a ClearCache first.
              if (_internalCache.ContainsKey(1)) return _internalCache[1];
              // P_7 is routed to exactly one of four slots, chosen by spouse and by the credit
              // flag. The other three are null, so parent sums per spouse and per relief never
              // count the same revenue twice.
              return _internalCache[1] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Malzonek && !P_7_CzyKredyt, P_7, null));
          }
      }
      public override Common.Forms.NullableDecimal P_7_BrakZwolnieniaPrzychodP {
          get {
              if (_internalCache.ContainsKey(2)) return _internalCache[2];
              // Example: Melsarel with the credit flag off and P_7 = 1000 puts 1000 here, while
              // the other three revenue slots hold null.
              return _internalCache[2] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel && !P_7_CzyKredyt, P_7, null));
          }
      }
      /// <summary>
      /// The credit flag is stored as a plain bool. It selects which pair of routed revenue and
      /// cost slots receives P_7 and P_8, and P_7_Validate checks it against the parent PIT-36.
      /// </summary>
      public override bool P_7_CzyKredyt { get => _p_7_CzyKredyt; set => _p_7_CzyKredyt = value; }
      /// <summary>
      /// True exactly when the parent is a PIT_36L; not cached, so it is evaluated on every read.
      /// </summary>
      public override bool P_7_CzyPIT36L => ParentIs<PIT_36L>();
      /// <summary>
      /// True when a PIT/Z of the same spouse exists under a PIT-36 parent (either of its two
      /// slots), or when any PIT/Z exists under a PIT-36L parent.
      /// </summary>
      public override bool P_7_CzyPITZ => ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_Z[0].P_rodzaj) == P_rodzaj || ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_Z[1].P_rodzaj) == P_rodzaj || ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_Z.Exists);
      public override Common.Forms.NullableDecimal P_7_ZwolnieniePrzychodM {
          get {
              if (_internalCache.ContainsKey(3)) return _internalCache[3];
              // Malzonek with the credit flag set is the only combination that puts P_7 here.
              return _internalCache[3] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Malzonek && P_7_CzyKredyt, P_7, null));
          }
      }
      public override Common.Forms.NullableDecimal P_7_ZwolnieniePrzychodP {
          get {
              if (_internalCache.ContainsKey(4)) return _internalCache[4];
              // Melsarel counterpart of the slot above: P_7 lands here only when the flag is set.
              return _internalCache[4] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel && P_7_CzyKredyt, P_7, null));
          }
      }
      /// <summary>
      /// Typed costs, the partner of P_7 in the income and loss formulas, routed by the same credit
      /// flag.
      /// </summary>
      public override Common.Forms.NullableDecimal P_8 { get => _p_8; set => _p_8 = value; }
      public override Common.Forms.NullableDecimal P_8_BrakZwolnieniaKosztM {
          get {
              if (_internalCache.ContainsKey(5)) return _internalCache[5];
              // Costs follow the same four-way routing as revenue, keyed on P_7_CzyKredyt and not
              // on a separate flag.
              return _internalCache[5] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Malzonek && !P_7_CzyKredyt, P_8, null));
          }
      }
      public override Common.Forms.NullableDecimal P_8_BrakZwolnieniaKosztP {
          get {
              if (_internalCache.ContainsKey(6)) return _internalCache[6];
              // Example: Melsarel with the flag off and P_8 = 400 puts 400 here and leaves the
              // other three cost slots null.
              return _internalCache[6] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel && !P_7_CzyKredyt, P_8, null));
          }
      }
      public override Common.Forms.NullableDecimal P_8_ZwolnienieKosztM {
          get {
              if (_internalCache.ContainsKey(7)) return _internalCache[7];
              return _internalCache[7] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Malzonek && P_7_CzyKredyt, P_8, null));
          }
      }
      public override Common.Forms.NullableDecimal P_8_ZwolnienieKosztP {
          get {
              if (_internalCache.ContainsKey(8)) return _internalCache[8];
              return _internalCache[8] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel && P_7_CzyKredyt, P_8, null));
          }
      }
      public override Common.Forms.NullableDecimal P_9 {
          get {
              if (_internalCache.ContainsKey(9)) return _internalCache[9];
              // Derived-field pattern used by every computed position: anything the user typed,
              // even text that failed to parse, wins over the formula and is never cached. Only
              // the computed value is stored in the cache slot, so a typed value takes effect at
              // once, and a computed one stays until ClearCache.
              if (_p_9.hasValue || !string.IsNullOrEmpty(_p_9.text)) return _p_9;
              // Income is the positive part of revenue minus costs. For example, P_7 = 1000 and
              // P_8 = 400 give 600 here, while P_10 stays empty. When costs exceed revenue this is
              // null, not zero.
              return _internalCache[9] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_7 - P_8, null));
          }
          // The setter stores only the override. The getter reads the cache before the typed
          // value, so if key 9 already holds a computed value, a value set here is returned only
          // after ClearCache has emptied that key.
          set => _p_9 = value;
      }
      public override Common.Forms.NullableDecimal P_10 {
          get {
              if (_internalCache.ContainsKey(10)) return _internalCache[10];
              // Text that failed to parse still counts as typed here: _p_10 is returned although
              // it has no value, and the formula is not used. P_10_Validate then reports the parse
              // error.
              if (_p_10.hasValue || !string.IsNullOrEmpty(_p_10.text)) return _p_10;
              // Mirror of P_9: loss is the positive part of costs minus revenue. For example, P_7
              // = 400 and P_8 = 1000 give 600 here, while P_9 stays empty.
              return _internalCache[10] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_8 - P_7));
          }
          // Like the P_9 setter, this stores only the override; a cached computed P_10 is returned
          // first until ClearCache.
          set => _p_10 = value;
      }
      /// <summary>
      /// NUMER gives this attachment's 1-based position among the existing attachments of the same
      /// Rodzaj in its parent's list. For example, the second existing Melsarel copy gets 2. An
      /// attachment not found in that filtered list gets IndexOf -1 plus 1, that is 0, and a parent
      /// of neither type also gives 0.
      /// </summary>
      public override Common.Forms.NullableDecimal P_22 {
          get {
              if (_internalCache.ContainsKey(11)) return _internalCache[11];
              if (_p_22.hasValue || !string.IsNullOrEmpty(_p_22.text)) return _p_22;
              // Totals are filled only on the first copy of this attachment for the same spouse
              // (NUMER == 1); every other copy yields null. The first copy sums P_22_p or P_22_m
              // over all attachments of either parent kind. Each copy contributes only for its own
              // spouse, so the two spouses' totals never mix.
              return _internalCache[11] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) == 1, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_22_p) + Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_22_p), Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_22_m) + Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_22_m)), null));
          }
          // A typed total override. P_22_Validate flags it unless it equals the same summed
          // expression.
          set => _p_22 = value;
      }
      public override Common.Forms.NullableDecimal P_22_m {
          get {
              if (_internalCache.ContainsKey(12)) return _internalCache[12];
              // Contribution of one copy to the spouse total: own revenue plus both partnership
              // revenue shares. It is null for the other spouse, so SUMA skips it.
              return _internalCache[12] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Malzonek, P_7 + P_C_1_15 + P_C_2_15));
          }
      }
      /// <summary>
      /// Example: a Melsarel copy with P_7 = 1000, C.1.15 = 2500 and C.2.15 = 500 contributes 4000
      /// here, while its P_22_m is null.
      /// </summary>
      public override Common.Forms.NullableDecimal P_22_p {
          get {
              if (_internalCache.ContainsKey(13)) return _internalCache[13];
              return _internalCache[13] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, P_7 + P_C_1_15 + P_C_2_15));
          }
      }
      public override Common.Forms.NullableDecimal P_23 {
          get {
              if (_internalCache.ContainsKey(14)) return _internalCache[14];
              if (_p_23.hasValue || !string.IsNullOrEmpty(_p_23.text)) return _p_23;
              // Same first-copy rule as P_22, applied to costs through P_23_p and P_23_m.
              return _internalCache[14] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) == 1, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_23_p) + Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_23_p), Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_23_m) + Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_23_m)), null));
          }
          // A typed cost total. P_23_Validate compares it with the cost expression of the getter.
          set => _p_23 = value;
      }
      public override Common.Forms.NullableDecimal P_23_m {
          get {
              if (_internalCache.ContainsKey(15)) return _internalCache[15];
              // Own costs plus both partnership cost shares, counted only when this copy belongs
              // to the spouse.
              return _internalCache[15] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Malzonek, P_8 + P_C_1_17 + P_C_2_17));
          }
      }
      /// <summary>
      /// Example: P_8 = 400, C.1.17 = 1000 and C.2.17 = 500 contribute 1900 for a Melsarel copy.
      /// </summary>
      public override Common.Forms.NullableDecimal P_23_p {
          get {
              if (_internalCache.ContainsKey(16)) return _internalCache[16];
              return _internalCache[16] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, P_8 + P_C_1_17 + P_C_2_17));
          }
      }
      public override Common.Forms.NullableDecimal P_24 {
          get {
              // Example on the first copy: totals of 7000 revenue and 1900 costs give 5100 here,
              // and P_25 stays empty.
              if (_internalCache.ContainsKey(17)) return _internalCache[17];
              if (_p_24.hasValue || !string.IsNullOrEmpty(_p_24.text)) return _p_24;
              // Computed from the totals, which exist only on the first copy. On later copies this
              // therefore stays empty unless typed.
              return _internalCache[17] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_22 - P_23, null));
          }
          set => _p_24 = value;
      }
      public override Common.Forms.NullableDecimal P_25 {
          get {
              if (_internalCache.ContainsKey(18)) return _internalCache[18];
              if (_p_25.hasValue || !string.IsNullOrEmpty(_p_25.text)) return _p_25;
              // Example: 1900 revenue against 7000 costs gives a loss of 5100 here, and P_24 stays
              // empty.
              return _internalCache[18] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_23 - P_22));
          }
          set => _p_25 = value;
      }
      public override string P_C_1_11 { get => _p_C_1_11; set => _p_C_1_11 = value; }
      /// <summary>
      /// Starts as empty text. Serialize skips it while it is empty, and GetCompany does not count
      /// it as filled.
      /// </summary>
      internal string _p_C_1_11 = string.Empty;
      /// <summary>
      /// The percentage share as a plain stored value. It feeds both share formulas, C.1.15 and
      /// C.1.17.
      /// </summary>
      public override Common.Forms.NullableDecimal P_C_1_12 { get => _p_C_1_12; set => _p_C_1_12 = value; }
      public override string P_C_1_13 { get => _p_C_1_13; set => _p_C_1_13 = value; }
      internal string _p_C_1_13 = string.Empty;
      /// <summary>
      /// Typed partnership revenue; C.1.15, C.1.18 and C.1.20 read it through the getter.
      /// </summary>
      public override Common.Forms.NullableDecimal P_C_1_14 { get => _p_C_1_14; set => _p_C_1_14 = value; }
      public override Common.Forms.NullableDecimal P_C_1_15 {
          get {
              if (_internalCache.ContainsKey(19)) return _internalCache[19];
              if (_p_C_1_15.hasValue || !string.IsNullOrEmpty(_p_C_1_15.text)) return _p_C_1_15;
              // Revenue share of the partnership: revenue times percentage over 100. For example,
              // 10000 at 25 gives 2500. An empty percentage or revenue leaves this empty.
              return _internalCache[19] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_C_1_14 * P_C_1_12 / 100);
          }
          set => _p_C_1_15 = value;
      }
      /// <summary>
      /// Typed partnership costs, feeding C.1.17, C.1.18 and C.1.20.
      /// </summary>
      public override Common.Forms.NullableDecimal P_C_1_16 { get => _p_C_1_16; set => _p_C_1_16 = value; }
      public override Common.Forms.NullableDecimal P_C_1_17 {
          get {
              if (_internalCache.ContainsKey(20)) return _internalCache[20];
              if (_p_C_1_17.hasValue || !string.IsNullOrEmpty(_p_C_1_17.text)) return _p_C_1_17;
              // Cost share, using the same percentage as C.1.15. For example, 4000 at 25 gives
              // 1000.
              return _internalCache[20] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_C_1_16 * P_C_1_12 / 100);
          }
          set => _p_C_1_17 = value;
      }
      public override Common.Forms.NullableDecimal P_C_1_18 {
          get {
              // Example: revenue 10000 and costs 4000 give 6000. This is the whole partnership
              // result before the percentage is applied.
              if (_internalCache.ContainsKey(21)) return _internalCache[21];
              if (_p_C_1_18.hasValue || !string.IsNullOrEmpty(_p_C_1_18.text)) return _p_C_1_18;
              // Partnership income before the share, taken as the positive part of revenue minus
              // costs.
              return _internalCache[21] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_C_1_14 - P_C_1_16, null));
          }
          set => _p_C_1_18 = value;
      }
      public override Common.Forms.NullableDecimal P_C_1_19 {
          get {
              if (_internalCache.ContainsKey(22)) return _internalCache[22];
              if (_p_C_1_19.hasValue || !string.IsNullOrEmpty(_p_C_1_19.text)) return _p_C_1_19;
              // Income share is taken from the shared amounts C.1.15 and C.1.17, not from C.1.18
              // times the percentage. This keeps it consistent when either share was typed. For
              // example, 2500 - 1000 = 1500.
              return _internalCache[22] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_C_1_15 - P_C_1_17, null));
          }
          set => _p_C_1_19 = value;
      }
      public override Common.Forms.NullableDecimal P_C_1_20 {
          get {
              // Example: revenue 4000 and costs 10000 give a loss of 6000 here, and C.1.18 stays
              // empty.
              if (_internalCache.ContainsKey(23)) return _internalCache[23];
              if (_p_C_1_20.hasValue || !string.IsNullOrEmpty(_p_C_1_20.text)) return _p_C_1_20;
              // Partnership loss, the mirror of C.1.18. It is null when there is income.
              return _internalCache[23] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_C_1_16 - P_C_1_14));
          }
          set => _p_C_1_20 = value;
      }
      public override Common.Forms.NullableDecimal P_C_1_21 {
          get {
              if (_internalCache.ContainsKey(24)) return _internalCache[24];
              if (_p_C_1_21.hasValue || !string.IsNullOrEmpty(_p_C_1_21.text)) return _p_C_1_21;
              // Loss share, the mirror of C.1.19. For example, shares of 1000 revenue and 2500
              // costs give 1500.
              return _internalCache[24] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_C_1_17 - P_C_1_15));
          }
          set => _p_C_1_21 = value;
      }
      /// <summary>
      /// Slot 2 repeats slot 1 field for field, with its own cache keys 25 to 30 for the derived
      /// positions.
      /// </summary>
      public override string P_C_2_11 { get => _p_C_2_11; set => _p_C_2_11 = value; }
      internal string _p_C_2_11 = string.Empty;
      public override Common.Forms.NullableDecimal P_C_2_12 { get => _p_C_2_12; set => _p_C_2_12 = value; }
      public override string P_C_2_13 { get => _p_C_2_13; set => _p_C_2_13 = value; }
      internal string _p_C_2_13 = string.Empty;
      public override Common.Forms.NullableDecimal P_C_2_14 { get => _p_C_2_14; set => _p_C_2_14 = value; }
      public override Common.Forms.NullableDecimal P_C_2_15 {
          get {
              if (_internalCache.ContainsKey(25)) return _internalCache[25];
              if (_p_C_2_15.hasValue || !string.IsNullOrEmpty(_p_C_2_15.text)) return _p_C_2_15;
              // Example: revenue 8000 at 50 percent gives a share of 4000.
              return _internalCache[25] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_C_2_14 * P_C_2_12 / 100);
          }
          set => _p_C_2_15 = value;
      }
      public override Common.Forms.NullableDecimal P_C_2_16 { get => _p_C_2_16; set => _p_C_2_16 = value; }
      public override Common.Forms.NullableDecimal P_C_2_17 {
          get {
              if (_internalCache.ContainsKey(26)) return _internalCache[26];
              if (_p_C_2_17.hasValue || !string.IsNullOrEmpty(_p_C_2_17.text)) return _p_C_2_17;
              // Example: costs 6000 at 50 percent gives a cost share of 3000.
              return _internalCache[26] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_C_2_16 * P_C_2_12 / 100);
          }
          set => _p_C_2_17 = value;
      }
      public override Common.Forms.NullableDecimal P_C_2_18 {
          get {
              if (_internalCache.ContainsKey(27)) return _internalCache[27];
              if (_p_C_2_18.hasValue || !string.IsNullOrEmpty(_p_C_2_18.text)) return _p_C_2_18;
              // Example: 8000 minus 6000 gives 2000. With costs above revenue this stays empty and
              // C.2.20 holds the difference.
              return _internalCache[27] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_C_2_14 - P_C_2_16, null));
          }
          set => _p_C_2_18 = value;
      }
      public override Common.Forms.NullableDecimal P_C_2_19 {
          get {
              if (_internalCache.ContainsKey(28)) return _internalCache[28];
              if (_p_C_2_19.hasValue || !string.IsNullOrEmpty(_p_C_2_19.text)) return _p_C_2_19;
              // Example: shares of 4000 revenue and 3000 costs give an income share of 1000.
              return _internalCache[28] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_C_2_15 - P_C_2_17, null));
          }
          set => _p_C_2_19 = value;
      }
      public override Common.Forms.NullableDecimal P_C_2_20 {
          get {
              if (_internalCache.ContainsKey(29)) return _internalCache[29];
              if (_p_C_2_20.hasValue || !string.IsNullOrEmpty(_p_C_2_20.text)) return _p_C_2_20;
              return _internalCache[29] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_C_2_16 - P_C_2_14));
          }
          set => _p_C_2_20 = value;
      }
      public override Common.Forms.NullableDecimal P_C_2_21 {
          get {
              if (_internalCache.ContainsKey(30)) return _internalCache[30];
              if (_p_C_2_21.hasValue || !string.IsNullOrEmpty(_p_C_2_21.text)) return _p_C_2_21;
              return _internalCache[30] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_C_2_17 - P_C_2_15));
          }
          set => _p_C_2_21 = value;
      }
      /// <summary>
      /// 1 for a Malzonek copy and 0 otherwise, so summing it over attachments gives the number of
      /// Malzonek copies.
      /// </summary>
      public override Common.Forms.NullableDecimal P_ILE_M {
          get {
              if (_internalCache.ContainsKey(31)) return _internalCache[31];
              return _internalCache[31] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Malzonek, 1, 0));
          }
      }
      public override Common.Forms.NullableDecimal P_ILE_P {
          get {
              if (_internalCache.ContainsKey(32)) return _internalCache[32];
              // The Melsarel counterpart: 1 for a Melsarel copy and 0 otherwise.
              return _internalCache[32] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, 1, 0));
          }
      }
      /// <summary>
      /// Rodzaj and P_rodzaj share one backing field.
      /// </summary>
      public override Common.Forms.Rodzaj Rodzaj { get => P_rodzaj; set => P_rodzaj = value; }
      /// <summary>
      /// Drives the routed slots, the _m and _p contributions, the choice of parent data for P_1
      /// and P_4 to P_6, and the filters in NUMER and ILE. Many of those results are cached, so a
      /// change here needs a ClearCache.
      /// </summary>
      public override Common.Forms.Rodzaj P_rodzaj { get => _p_rodzaj; set => _p_rodzaj = value; }
      /// <summary>
      /// Starts at the enum default, the value that Serialize omits and that Deserialize falls back
      /// to when parsing fails.
      /// </summary>
      internal Common.Forms.Rodzaj _p_rodzaj;
      /// <summary>
      /// Typed reduction with no formula. P_26_Validate accepts it only on the first copy of each
      /// Rodzaj.
      /// </summary>
      public override Common.Forms.NullableDecimal P_26 { get => _p_26; set => _p_26 = value; }
      public override Common.Forms.NullableDecimal P_27 {
          get {
              if (_internalCache.ContainsKey(33)) return _internalCache[33];
              if (_p_27.hasValue || !string.IsNullOrEmpty(_p_27.text)) return _p_27;
              // P_26 reduces the loss from P_25. What remains is the loss after reduction, and any
              // excess of P_26 over the loss moves to P_28. For example, a loss of 800 with a
              // reduction of 300 gives 500 here.
              return _internalCache[33] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_25 - P_26, null));
          }
          set => _p_27 = value;
      }
      public override Common.Forms.NullableDecimal P_28 {
          get {
              if (_internalCache.ContainsKey(34)) return _internalCache[34];
              if (_p_28.hasValue || !string.IsNullOrEmpty(_p_28.text)) return _p_28;
              // Excess of the reduction over the loss. For example, a loss of 300 with a reduction
              // of 800 gives 500 here, and P_27 stays empty.
              return _internalCache[34] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_26 - P_25));
          }
          set => _p_28 = value;
      }
      public override Common.Forms.NullableDecimal P_29 {
          get {
              if (_internalCache.ContainsKey(35)) return _internalCache[35];
              if (_p_29.hasValue || !string.IsNullOrEmpty(_p_29.text)) return _p_29;
              // Final income is the income of P_24 plus any excess from P_28. For example, P_24 =
              // 600 and P_28 = 0 give 600. If either side is empty the sum follows NullableDecimal
              // addition.
              return _internalCache[35] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_24 + P_28);
          }
          set => _p_29 = value;
      }
      public override Common.Forms.NullableDecimal P_30 {
          get {
              if (_internalCache.ContainsKey(36)) return _internalCache[36];
              if (_p_30.hasValue || !string.IsNullOrEmpty(_p_30.text)) return _p_30;
              // Mirrors the revenue total from P_22, so it is likewise empty on later copies.
              return _internalCache[36] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_22);
          }
          set => _p_30 = value;
      }
      /// <summary>
      /// No IIF of its own: P_22_m is already null for a Melsarel copy.
      /// </summary>
      public override Common.Forms.NullableDecimal P_30_m {
          get {
              if (_internalCache.ContainsKey(37)) return _internalCache[37];
              return _internalCache[37] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_22_m);
          }
      }
      public override Common.Forms.NullableDecimal P_30_p {
          get {
              if (_internalCache.ContainsKey(38)) return _internalCache[38];
              return _internalCache[38] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_22_p);
          }
      }
      public override Common.Forms.NullableDecimal P_31 {
          get {
              if (_internalCache.ContainsKey(39)) return _internalCache[39];
              if (_p_31.hasValue || !string.IsNullOrEmpty(_p_31.text)) return _p_31;
              // Mirrors the cost total from P_23.
              return _internalCache[39] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_23);
          }
          set => _p_31 = value;
      }
      /// <summary>
      /// Cost counterpart of P_30_m, passing on P_23_m unchanged.
      /// </summary>
      public override Common.Forms.NullableDecimal P_31_m {
          get {
              if (_internalCache.ContainsKey(40)) return _internalCache[40];
              return _internalCache[40] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_23_m);
          }
      }
      public override Common.Forms.NullableDecimal P_31_p {
          get {
              if (_internalCache.ContainsKey(41)) return _internalCache[41];
              return _internalCache[41] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_23_p);
          }
      }
      public override Common.Forms.NullableDecimal P_32 {
          get {
              if (_internalCache.ContainsKey(42)) return _internalCache[42];
              if (_p_32.hasValue || !string.IsNullOrEmpty(_p_32.text)) return _p_32;
              // Income to carry is P_29 clamped at zero.
              return _internalCache[42] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_29, null));
          }
          // A typed P_32 is checked by P_32_Validate against MAX(P_29, null), the same expression
          // as the getter.
          set => _p_32 = value;
      }
      /// <summary>
      /// Reads P_29, not P_32, so a typed P_32 override does not reach this contribution.
      /// </summary>
      public override Common.Forms.NullableDecimal P_32_m {
          get {
              if (_internalCache.ContainsKey(43)) return _internalCache[43];
              // Split by spouse so that the parent form can sum each spouse separately. The copy
              // of the other spouse yields null.
              return _internalCache[43] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Malzonek, P_29));
          }
      }
      public override Common.Forms.NullableDecimal P_32_p {
          get {
              if (_internalCache.ContainsKey(44)) return _internalCache[44];
              return _internalCache[44] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, P_29));
          }
      }
      public override Common.Forms.NullableDecimal P_33 {
          get {
              if (_internalCache.ContainsKey(45)) return _internalCache[45];
              if (_p_33.hasValue || !string.IsNullOrEmpty(_p_33.text)) return _p_33;
              // Loss to carry is the loss after reduction from P_27.
              return _internalCache[45] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_27));
          }
          set => _p_33 = value;
      }
      /// <summary>
      /// Reads P_27 directly, so like P_32_m it ignores a typed P_33.
      /// </summary>
      public override Common.Forms.NullableDecimal P_33_m {
          get {
              if (_internalCache.ContainsKey(46)) return _internalCache[46];
              return _internalCache[46] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Malzonek, P_27));
          }
      }
      public override Common.Forms.NullableDecimal P_33_p {
          get {
              if (_internalCache.ContainsKey(47)) return _internalCache[47];
              return _internalCache[47] = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, P_27));
          }
      }
      /// <summary>
      /// Positions 34 to 38 are typed-only amounts with no formula and no cache key. Their
      /// validators check only parsing and the &gt;= 0 condition.
      /// </summary>
      public override Common.Forms.NullableDecimal P_34 { get => _p_34; set => _p_34 = value; }
      public override Common.Forms.NullableDecimal P_35 { get => _p_35; set => _p_35 = value; }
      public override Common.Forms.NullableDecimal P_36 { get => _p_36; set => _p_36 = value; }
      public override Common.Forms.NullableDecimal P_37 { get => _p_37; set => _p_37 = value; }
      public override Common.Forms.NullableDecimal P_38 { get => _p_38; set => _p_38 = value; }
      /// <summary>
      /// Free text with no raw copy. Serialize writes the stored string itself, and P_39_Validate
      /// checks its length against 3500.
      /// </summary>
      public override string P_39 { get => _p_39; set => _p_39 = value; }
      internal string _p_39 = string.Empty;
      /// <summary>
      /// Raw text as entered or loaded. Serialize writes this string, and the validators compare it
      /// with _p_7: non-empty text with no parsed value means the text did not parse.
      /// </summary>
      internal string _p_7_user;
      internal Common.Forms.NullableDecimal _p_7;
      /// <summary>
      /// Serialize writes the credit flag as an empty element, and only when it is true.
      /// </summary>
      internal bool _p_7_CzyKredyt;
      internal string _p_8_user;
      internal Common.Forms.NullableDecimal _p_8;
      internal string _p_9_user;
      internal Common.Forms.NullableDecimal _p_9;
      internal string _p_10_user;
      internal Common.Forms.NullableDecimal _p_10;
      internal string _p_22_user;
      internal Common.Forms.NullableDecimal _p_22;
      internal string _p_23_user;
      internal Common.Forms.NullableDecimal _p_23;
      internal string _p_24_user;
      internal Common.Forms.NullableDecimal _p_24;
      internal string _p_25_user;
      internal Common.Forms.NullableDecimal _p_25;
      internal string _p_C_1_12_user;
      internal Common.Forms.NullableDecimal _p_C_1_12;
      internal string _p_C_1_14_user;
      internal Common.Forms.NullableDecimal _p_C_1_14;
      internal string _p_C_1_15_user;
      internal Common.Forms.NullableDecimal _p_C_1_15;
      internal string _p_C_1_16_user;
      internal Common.Forms.NullableDecimal _p_C_1_16;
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
      internal string _p_C_2_12_user;
      internal Common.Forms.NullableDecimal _p_C_2_12;
      internal string _p_C_2_14_user;
      internal Common.Forms.NullableDecimal _p_C_2_14;
      internal string _p_C_2_15_user;
      internal Common.Forms.NullableDecimal _p_C_2_15;
      internal string _p_C_2_16_user;
      internal Common.Forms.NullableDecimal _p_C_2_16;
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
      internal string _p_26_user;
      internal Common.Forms.NullableDecimal _p_26;
      internal string _p_27_user;
      internal Common.Forms.NullableDecimal _p_27;
      internal string _p_28_user;
      internal Common.Forms.NullableDecimal _p_28;
      internal string _p_29_user;
      internal Common.Forms.NullableDecimal _p_29;
      internal string _p_30_user;
      internal Common.Forms.NullableDecimal _p_30;
      internal string _p_31_user;
      internal Common.Forms.NullableDecimal _p_31;
      internal string _p_32_user;
      internal Common.Forms.NullableDecimal _p_32;
      internal string _p_33_user;
      internal Common.Forms.NullableDecimal _p_33;
      internal string _p_34_user;
      internal Common.Forms.NullableDecimal _p_34;
      internal string _p_35_user;
      internal Common.Forms.NullableDecimal _p_35;
      internal string _p_36_user;
      internal Common.Forms.NullableDecimal _p_36;
      internal string _p_37_user;
      internal Common.Forms.NullableDecimal _p_37;
      internal string _p_38_user;
      internal Common.Forms.NullableDecimal _p_38;
      /// <summary>
      /// Two pages are created eagerly and returned by GetAcSubElements. A new attachment counts as
      /// existing.
      /// </summary>
      public PIT_B(Form form, Common.Forms.APit parent)
      : base()
      {
          // _form has to be set before Clicked is read, since Clicked goes through _form.parent.
          this._form = form;
          // A new attachment starts as existing, so NUMER and ILE count it at once.
          this._exists = true;
          // The parent is stored before the pages are created, so getters such as P_1 and Name can
          // already read it.
          this._parent = parent;
          // Two pages are built with this instance and kept in _pages, which GetAcSubElements
          // returns.
          this._pages = new Common.Forms.APage[] { new PIT_B_page_1(this), new PIT_B_page_2(this)};
      }
      /// <summary>
      /// Only the raw user text is written, so unparsable entries survive a save and reload and are
      /// reported again. Computed values are never stored, and they are recomputed after load.
      /// </summary>
      public override void Serialize(System.Xml.XmlWriter writer)
      {
          // The element name PIT_B matches the case in Deserialize that ends its read loop.
          writer.WriteStartElement(@"PIT_B");
          // Rodzaj is written as an attribute on every save, and again as a P_rodzaj element only
          // when it is not the default. Deserialize reads only the element.
          writer.WriteAttributeString(@"Rodzaj", P_rodzaj.ToString());
          // Element order does not matter for loading, since Deserialize dispatches on each
          // element's name.
          if (!string.IsNullOrEmpty(_p_7_user))
              writer.WriteElementString(@"P_7", _p_7_user);
          // The credit flag is saved as an empty element whose presence alone means true.
          if (_p_7_CzyKredyt)
          {
              writer.WriteStartElement(@"P_7_CzyKredyt");
              writer.WriteEndElement();
          }
          if (!string.IsNullOrEmpty(_p_8_user))
              writer.WriteElementString(@"P_8", _p_8_user);
          if (!string.IsNullOrEmpty(_p_9_user))
              writer.WriteElementString(@"P_9", _p_9_user);
          if (!string.IsNullOrEmpty(_p_10_user))
              writer.WriteElementString(@"P_10", _p_10_user);
          if (!string.IsNullOrEmpty(_p_22_user))
              writer.WriteElementString(@"P_22", _p_22_user);
          if (!string.IsNullOrEmpty(_p_23_user))
              writer.WriteElementString(@"P_23", _p_23_user);
          if (!string.IsNullOrEmpty(_p_24_user))
              writer.WriteElementString(@"P_24", _p_24_user);
          if (!string.IsNullOrEmpty(_p_25_user))
              writer.WriteElementString(@"P_25", _p_25_user);
          // The text fields C_1_11, C_1_13, C_2_11, C_2_13 and P_39 have no raw copy, so the
          // stored string itself is written.
          if (!string.IsNullOrEmpty(_p_C_1_11))
              writer.WriteElementString(@"P_C_1_11", _p_C_1_11);
          if (!string.IsNullOrEmpty(_p_C_1_12_user))
              writer.WriteElementString(@"P_C_1_12", _p_C_1_12_user);
          if (!string.IsNullOrEmpty(_p_C_1_13))
              writer.WriteElementString(@"P_C_1_13", _p_C_1_13);
          if (!string.IsNullOrEmpty(_p_C_1_14_user))
              writer.WriteElementString(@"P_C_1_14", _p_C_1_14_user);
          if (!string.IsNullOrEmpty(_p_C_1_15_user))
              writer.WriteElementString(@"P_C_1_15", _p_C_1_15_user);
          if (!string.IsNullOrEmpty(_p_C_1_16_user))
              writer.WriteElementString(@"P_C_1_16", _p_C_1_16_user);
          if (!string.IsNullOrEmpty(_p_C_1_17_user))
              writer.WriteElementString(@"P_C_1_17", _p_C_1_17_user);
          if (!string.IsNullOrEmpty(_p_C_1_18_user))
              writer.WriteElementString(@"P_C_1_18", _p_C_1_18_user);
          if (!string.IsNullOrEmpty(_p_C_1_19_user))
              writer.WriteElementString(@"P_C_1_19", _p_C_1_19_user);
          if (!string.IsNullOrEmpty(_p_C_1_20_user))
              writer.WriteElementString(@"P_C_1_20", _p_C_1_20_user);
          if (!string.IsNullOrEmpty(_p_C_1_21_user))
              writer.WriteElementString(@"P_C_1_21", _p_C_1_21_user);
          if (!string.IsNullOrEmpty(_p_C_2_11))
              writer.WriteElementString(@"P_C_2_11", _p_C_2_11);
          if (!string.IsNullOrEmpty(_p_C_2_12_user))
              writer.WriteElementString(@"P_C_2_12", _p_C_2_12_user);
          if (!string.IsNullOrEmpty(_p_C_2_13))
              writer.WriteElementString(@"P_C_2_13", _p_C_2_13);
          if (!string.IsNullOrEmpty(_p_C_2_14_user))
              writer.WriteElementString(@"P_C_2_14", _p_C_2_14_user);
          if (!string.IsNullOrEmpty(_p_C_2_15_user))
              writer.WriteElementString(@"P_C_2_15", _p_C_2_15_user);
          if (!string.IsNullOrEmpty(_p_C_2_16_user))
              writer.WriteElementString(@"P_C_2_16", _p_C_2_16_user);
          if (!string.IsNullOrEmpty(_p_C_2_17_user))
              writer.WriteElementString(@"P_C_2_17", _p_C_2_17_user);
          if (!string.IsNullOrEmpty(_p_C_2_18_user))
              writer.WriteElementString(@"P_C_2_18", _p_C_2_18_user);
          if (!string.IsNullOrEmpty(_p_C_2_19_user))
              writer.WriteElementString(@"P_C_2_19", _p_C_2_19_user);
          if (!string.IsNullOrEmpty(_p_C_2_20_user))
              writer.WriteElementString(@"P_C_2_20", _p_C_2_20_user);
          if (!string.IsNullOrEmpty(_p_C_2_21_user))
              writer.WriteElementString(@"P_C_2_21", _p_C_2_21_user);
          // The default spouse kind is omitted, and on load it stays at the default.
          if (_p_rodzaj != default(Common.Forms.Rodzaj))
              writer.WriteElementString(@"P_rodzaj", _p_rodzaj.ToString());
          if (!string.IsNullOrEmpty(_p_26_user))
              writer.WriteElementString(@"P_26", _p_26_user);
          if (!string.IsNullOrEmpty(_p_27_user))
              writer.WriteElementString(@"P_27", _p_27_user);
          if (!string.IsNullOrEmpty(_p_28_user))
              writer.WriteElementString(@"P_28", _p_28_user);
          if (!string.IsNullOrEmpty(_p_29_user))
              writer.WriteElementString(@"P_29", _p_29_user);
          if (!string.IsNullOrEmpty(_p_30_user))
              writer.WriteElementString(@"P_30", _p_30_user);
          if (!string.IsNullOrEmpty(_p_31_user))
              writer.WriteElementString(@"P_31", _p_31_user);
          if (!string.IsNullOrEmpty(_p_32_user))
              writer.WriteElementString(@"P_32", _p_32_user);
          if (!string.IsNullOrEmpty(_p_33_user))
              writer.WriteElementString(@"P_33", _p_33_user);
          if (!string.IsNullOrEmpty(_p_34_user))
              writer.WriteElementString(@"P_34", _p_34_user);
          if (!string.IsNullOrEmpty(_p_35_user))
              writer.WriteElementString(@"P_35", _p_35_user);
          if (!string.IsNullOrEmpty(_p_36_user))
              writer.WriteElementString(@"P_36", _p_36_user);
          if (!string.IsNullOrEmpty(_p_37_user))
              writer.WriteElementString(@"P_37", _p_37_user);
          if (!string.IsNullOrEmpty(_p_38_user))
              writer.WriteElementString(@"P_38", _p_38_user);
          if (!string.IsNullOrEmpty(_p_39))
              writer.WriteElementString(@"P_39", _p_39);
          // Closes PIT_B. Every child written above is a simple element, so no nested element is
          // left open.
          writer.WriteEndElement();
      }
      /// <summary>
      /// Reads child elements until the PIT_B end tag, whose name makes the loop return. Comments
      /// are skipped, and any other unknown element throws FieldNotFoundException, so a file with
      /// extra fields fails to load.
      /// </summary>
      public override void Deserialize(System.Xml.XmlReader reader)
      {
          // An empty PIT_B element has no children, and without this check Read would move past it
          // into the following content. The Rodzaj attribute is not read here.
          if (!reader.IsEmptyElement)
              while (reader.Read())
                  if (reader.NodeType != System.Xml.XmlNodeType.Comment)
                      switch (reader.Name)
                      {
                          // Values go straight into the backing fields, so setters are bypassed
                          // and the cache keeps whatever it held before the load. ReadString takes
                          // the element's text, which is stored as raw text and parsed with the
                          // Currency type.
                          case @"P_7":
                              _p_7 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_7_user = reader.ReadString());
                              break;
                          // Presence alone sets the flag. Any content of the element is not read.
                          case @"P_7_CzyKredyt":
                              _p_7_CzyKredyt = true;
                              break;
                          case @"P_8":
                              _p_8 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_8_user = reader.ReadString());
                              break;
                          case @"P_9":
                              _p_9 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_9_user = reader.ReadString());
                              break;
                          case @"P_10":
                              _p_10 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_10_user = reader.ReadString());
                              break;
                          case @"P_22":
                              _p_22 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_22_user = reader.ReadString());
                              break;
                          case @"P_23":
                              _p_23 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_23_user = reader.ReadString());
                              break;
                          case @"P_24":
                              _p_24 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_24_user = reader.ReadString());
                              break;
                          case @"P_25":
                              _p_25 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_25_user = reader.ReadString());
                              break;
                          // The text fields are stored as read, without a parse step or a raw
                          // copy.
                          case @"P_C_1_11":
                              _p_C_1_11 = reader.ReadString();
                              break;
                          case @"P_C_1_12":
                              _p_C_1_12 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_1_12_user = reader.ReadString());
                              break;
                          case @"P_C_1_13":
                              _p_C_1_13 = reader.ReadString();
                              break;
                          case @"P_C_1_14":
                              _p_C_1_14 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_1_14_user = reader.ReadString());
                              break;
                          case @"P_C_1_15":
                              _p_C_1_15 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_1_15_user = reader.ReadString());
                              break;
                          case @"P_C_1_16":
                              _p_C_1_16 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_1_16_user = reader.ReadString());
                              break;
                          case @"P_C_1_17":
                              _p_C_1_17 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_1_17_user = reader.ReadString());
                              break;
                          case @"P_C_1_18":
                              _p_C_1_18 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_1_18_user = reader.ReadString());
                              break;
                          case @"P_C_1_19":
                              _p_C_1_19 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_1_19_user = reader.ReadString());
                              break;
                          case @"P_C_1_20":
                              _p_C_1_20 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_1_20_user = reader.ReadString());
                              break;
                          case @"P_C_1_21":
                              _p_C_1_21 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_1_21_user = reader.ReadString());
                              break;
                          case @"P_C_2_11":
                              _p_C_2_11 = reader.ReadString();
                              break;
                          case @"P_C_2_12":
                              _p_C_2_12 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_2_12_user = reader.ReadString());
                              break;
                          case @"P_C_2_13":
                              _p_C_2_13 = reader.ReadString();
                              break;
                          case @"P_C_2_14":
                              _p_C_2_14 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_2_14_user = reader.ReadString());
                              break;
                          case @"P_C_2_15":
                              _p_C_2_15 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_2_15_user = reader.ReadString());
                              break;
                          case @"P_C_2_16":
                              _p_C_2_16 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_2_16_user = reader.ReadString());
                              break;
                          case @"P_C_2_17":
                              _p_C_2_17 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_2_17_user = reader.ReadString());
                              break;
                          case @"P_C_2_18":
                              _p_C_2_18 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_2_18_user = reader.ReadString());
                              break;
                          case @"P_C_2_19":
                              _p_C_2_19 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_2_19_user = reader.ReadString());
                              break;
                          case @"P_C_2_20":
                              _p_C_2_20 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_2_20_user = reader.ReadString());
                              break;
                          case @"P_C_2_21":
                              _p_C_2_21 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_C_2_21_user = reader.ReadString());
                              break;
                          case @"P_rodzaj":
                              // Unparsable text falls back to the default kind through the first
                              // argument.
                              _p_rodzaj = Common.Forms.RodzajExtension.Parse(default(Common.Forms.Rodzaj), reader.ReadString());
                              break;
                          case @"P_26":
                              _p_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_26_user = reader.ReadString());
                              break;
                          case @"P_27":
                              _p_27 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_27_user = reader.ReadString());
                              break;
                          case @"P_28":
                              _p_28 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_28_user = reader.ReadString());
                              break;
                          case @"P_29":
                              _p_29 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_29_user = reader.ReadString());
                              break;
                          case @"P_30":
                              _p_30 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_30_user = reader.ReadString());
                              break;
                          case @"P_31":
                              _p_31 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_31_user = reader.ReadString());
                              break;
                          case @"P_32":
                              _p_32 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_32_user = reader.ReadString());
                              break;
                          case @"P_33":
                              _p_33 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_33_user = reader.ReadString());
                              break;
                          case @"P_34":
                              _p_34 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_34_user = reader.ReadString());
                              break;
                          case @"P_35":
                              _p_35 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_35_user = reader.ReadString());
                              break;
                          case @"P_36":
                              _p_36 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_36_user = reader.ReadString());
                              break;
                          case @"P_37":
                              _p_37 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_37_user = reader.ReadString());
                              break;
                          case @"P_38":
                              _p_38 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, _p_38_user = reader.ReadString());
                              break;
                          case @"P_39":
                              _p_39 = reader.ReadString();
                              break;
                          // Any node named PIT_B ends the read. In a file written by Serialize
                          // that is this element's end tag, since the children have other names.
                          case @"PIT_B":
                              return;
                          default:
                              // Any node other than a comment whose name matches none of the cases
                              // reaches this throw.
                              throw new Common.FieldNotFoundException(reader, this);
                      }
      }
      /// <summary>
      /// The keys match the field names in the FieldDisplay definitions. The pages use them to
      /// attach messages to fields.
      /// </summary>
      public override System.Collections.Generic.Dictionary<string, string[]> Validate()
      {
          // Capacity 45 matches the 45 keys added below, one per validator. Add throws on a
          // duplicate key, so a new field needs a new key. Fields 2 to 6 have no entry.
          var result = new System.Collections.Generic.Dictionary<string, string[]>(45);
          // ToArray runs each validator iterator to the end, so all messages for a field are
          // collected here.
          result.Add("1", P_1_Validate().ToArray());
          result.Add("7", P_7_Validate().ToArray());
          result.Add("8", P_8_Validate().ToArray());
          result.Add("9", P_9_Validate().ToArray());
          result.Add("10", P_10_Validate().ToArray());
          result.Add("22", P_22_Validate().ToArray());
          result.Add("23", P_23_Validate().ToArray());
          result.Add("24", P_24_Validate().ToArray());
          result.Add("25", P_25_Validate().ToArray());
          result.Add("C_1_11", P_C_1_11_Validate().ToArray());
          result.Add("C_1_12", P_C_1_12_Validate().ToArray());
          result.Add("C_1_13", P_C_1_13_Validate().ToArray());
          result.Add("C_1_14", P_C_1_14_Validate().ToArray());
          result.Add("C_1_15", P_C_1_15_Validate().ToArray());
          result.Add("C_1_16", P_C_1_16_Validate().ToArray());
          result.Add("C_1_17", P_C_1_17_Validate().ToArray());
          result.Add("C_1_18", P_C_1_18_Validate().ToArray());
          result.Add("C_1_19", P_C_1_19_Validate().ToArray());
          result.Add("C_1_20", P_C_1_20_Validate().ToArray());
          result.Add("C_1_21", P_C_1_21_Validate().ToArray());
          result.Add("C_2_11", P_C_2_11_Validate().ToArray());
          result.Add("C_2_12", P_C_2_12_Validate().ToArray());
          result.Add("C_2_13", P_C_2_13_Validate().ToArray());
          result.Add("C_2_14", P_C_2_14_Validate().ToArray());
          result.Add("C_2_15", P_C_2_15_Validate().ToArray());
          result.Add("C_2_16", P_C_2_16_Validate().ToArray());
          result.Add("C_2_17", P_C_2_17_Validate().ToArray());
          result.Add("C_2_18", P_C_2_18_Validate().ToArray());
          result.Add("C_2_19", P_C_2_19_Validate().ToArray());
          result.Add("C_2_20", P_C_2_20_Validate().ToArray());
          result.Add("C_2_21", P_C_2_21_Validate().ToArray());
          result.Add("26", P_26_Validate().ToArray());
          result.Add("27", P_27_Validate().ToArray());
          result.Add("28", P_28_Validate().ToArray());
          result.Add("29", P_29_Validate().ToArray());
          result.Add("30", P_30_Validate().ToArray());
          result.Add("31", P_31_Validate().ToArray());
          result.Add("32", P_32_Validate().ToArray());
          result.Add("33", P_33_Validate().ToArray());
          result.Add("34", P_34_Validate().ToArray());
          result.Add("35", P_35_Validate().ToArray());
          result.Add("36", P_36_Validate().ToArray());
          result.Add("37", P_37_Validate().ToArray());
          result.Add("38", P_38_Validate().ToArray());
          result.Add("39", P_39_Validate().ToArray());
          return result;
      }
      /// <summary>
      /// At most one message is returned. The placeholder digit strings are checked before the
      /// checksum, so they get the specific hint rather than the generic one.
      /// </summary>
      public System.Collections.Generic.IEnumerable<string> P_1_Validate()
      {
          // Example: P_1 = 1111111111 gets only the placeholder message, because yield break ends
          // the sequence before the checksum test.
          if (!string.IsNullOrEmpty(P_1))
              if (P_1 == "0000000000" || P_1 == "1111111111" || P_1 == "9999999999")
              {
                  yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
                  yield break;
              }
          // NipHelper.IsValid decides the format. Because of yield break, an invalid number gets
          // this message and nothing else.
          if (!string.IsNullOrEmpty(P_1) && !Common.Helpers.NipHelper.IsValid(P_1))
          {
              yield return "Podany numer NIP jest nieprawidłowy";
              yield break;
          }
          // The form needs a tax number. An empty one is reported here, while the checks above
          // skip empty input.
          if (Common.Forms.APit.EMPTY(P_1))
          {
              yield return "By złożyć PIT/B należy wybrać rozliczenie za pomocą numeru NIP oraz podać numer NIP";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_7_Validate()
      {
          // Text that failed to parse returns a single message, and the numeric rules are skipped.
          if (!string.IsNullOrEmpty(_p_7_user) && !_p_7.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // P_7 has no formula, so only the sign, required-together and credit rules apply here,
          // and there is no agreement check.
          if (!(P_7 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
          // Revenue becomes required as soon as costs are entered, and P_8 applies the mirror
          // rule.
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_8), true, !Common.Forms.APit.EMPTY(P_7)))
          {
              // Example: P_8 = 400 with P_7 empty gives this message. With both empty, IIF takes
              // its true branch and nothing is reported.
              yield return "Pole wymaga uzupełnienia";
          }
          // The credit flag is allowed only when the parent PIT-36 has position 36 or 37 ticked.
          if (!Common.Forms.APit.IIF(P_7_CzyKredyt, ParentAs((Model.Forms.PIT_36_dummy p) => p.P_36) || ParentAs((Model.Forms.PIT_36_dummy p) => p.P_37), true))
          {
              // Example: the credit flag set under a PIT-36 whose P_36 and P_37 are both false
              // gives this message. With the flag off, IIF returns true and the rule passes.
              yield return "By skorzystać z ulgi należy zaznaczyć PIT-36 poz. 36 lub PIT-36 poz. 37";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_8_Validate()
      {
          if (!string.IsNullOrEmpty(_p_8_user) && !_p_8.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (!(P_8 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
          // Mirror of the P_7 rule: costs become required once revenue is entered.
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_7), true, !Common.Forms.APit.EMPTY(P_8)))
          {
              yield return "Pole wymaga uzupełnienia";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_9_Validate()
      {
          if (!string.IsNullOrEmpty(_p_9_user) && !_p_9.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Uses the effective values, typed or computed, so a typed loss next to a computed
          // income is also caught.
          if (!Common.Forms.APit.EMPTY(P_9) && !Common.Forms.APit.EMPTY(P_10))
          {
              yield return "Nie można jednocześnie uzupełniać dochodu (pole 9) oraz straty (pole 10)";
          }
          // Example: P_7 = 1000 and P_8 = 400 with a typed P_9 of 500 gives this message, since
          // the formula yields 600; a typed 600 passes.
          if (_p_9.hasValue)
          {
              // A typed value must equal what the formula would give. This allows an override only
              // as long as it agrees with the source fields.
              if (_p_9 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_7 - P_8, null)))
              {
                  yield return "Pole 9 liczy się samo w oparciu o dane wpisane w pola 7, 8. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_10_Validate()
      {
          if (!string.IsNullOrEmpty(_p_10_user) && !_p_10.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // There is no income-and-loss check here; P_9_Validate reports that pair, under key 9.
          if (_p_10.hasValue)
          {
              if (_p_10 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_8 - P_7)))
              {
                  yield return "Pole 10 liczy się samo w oparciu o dane wpisane w pola 7, 8. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_22_Validate()
      {
          if (!string.IsNullOrEmpty(_p_22_user) && !_p_22.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Only a typed total is compared; a computed P_22 comes from the same expression and is
          // not checked.
          if (_p_22.hasValue)
          {
              // Same expression as the P_22 getter. Keep the two in step, or a correct value will
              // be flagged.
              if (_p_22 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) == 1, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_22_p) + Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_22_p), Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_22_m) + Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_22_m)), null)))
              {
                  yield return "Pole 22 liczy się samo w oparciu o dane wpisane w pola 7, C.1.15, C.2.15. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_23_Validate()
      {
          if (!string.IsNullOrEmpty(_p_23_user) && !_p_23.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Same comparison as in P_22_Validate, using the cost expression of the P_23 getter.
          // Keep the two in step.
          if (_p_23.hasValue)
          {
              if (_p_23 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.IIF(NUMER(this) == 1, Common.Forms.APit.IIF(P_rodzaj == Common.Forms.Rodzaj.Melsarel, Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_23_p) + Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_23_p), Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_23_m) + Common.Forms.APit.SUMA(ParentAs((Model.Forms.PIT_36L_dummy p) => p._PIT_B), _PIT_B => _PIT_B.P_23_m)), null)))
              {
                  yield return "Pole 23 liczy się samo w oparciu o dane wpisane w pola 8, C.1.17, C.2.17. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_24_Validate()
      {
          if (!string.IsNullOrEmpty(_p_24_user) && !_p_24.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Counterpart of the Sequence_24_With_25 check in the XSD builders, which throws on the
          // same pair at export.
          if (!Common.Forms.APit.EMPTY(P_24) && !Common.Forms.APit.EMPTY(P_25))
          {
              yield return "Nie można jednocześnie uzupełniać dochodu (pole 24) oraz straty (pole 25)";
          }
          if (_p_24.hasValue)
          {
              // Example: totals of 7000 and 1900 accept a typed 5100 and flag a typed 5000.
              if (_p_24 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_22 - P_23, null)))
              {
                  yield return "Pole 24 liczy się samo w oparciu o dane wpisane w pola 22, 23. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_25_Validate()
      {
          if (!string.IsNullOrEmpty(_p_25_user) && !_p_25.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (_p_25.hasValue)
          {
              if (_p_25 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_23 - P_22)))
              {
                  yield return "Pole 25 liczy się samo w oparciu o dane wpisane w pola 22, 23. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_11_Validate()
      {
          if (!string.IsNullOrEmpty(P_C_1_11))
          {
              // The static constructor sets MaxLength to 240, so this branch is active. A
              // 241-character name gets the length message, and the required rule below is
              // skipped.
              if (_field_p_C_1_11.MaxLength.HasValue)
              {
                  if (P_C_1_11.Length > _field_p_C_1_11.MaxLength.Value)
                  {
                      yield return "Pole nie może zawierać więcej niż " + _field_p_C_1_11.MaxLength.Value + " znaków";
                      yield break;
                  }
              }
          }
          // C.1.11 is required once any of share, tax number, revenue or costs is filled. The
          // sibling validators use the same rule with their own field left out of the condition.
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_C_1_12) && Common.Forms.APit.EMPTY(P_C_1_13) && Common.Forms.APit.EMPTY(P_C_1_14) && Common.Forms.APit.EMPTY(P_C_1_16), true, !Common.Forms.APit.EMPTY(P_C_1_11)))
          {
              yield return "Pole wymaga uzupełnienia";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_12_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_1_12_user) && !_p_C_1_12.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // The share must lie in the range (0, 100]. The zero check applies only when a value is
          // present.
          if (!(P_C_1_12 <= 100))
          {
              yield return "Procentowy udział w dochodach spółki nie powinien przekraczać 100%";
          }
          // Example: a share of 0 gives the zero message. A share of 150 gives the over-100
          // message from the check above and passes this one.
          if (!Common.Forms.APit.EMPTY(P_C_1_12) && !(P_C_1_12 > 0))
          {
              yield return "Procentowy udział w dochodach spółki musi być większy od zera";
          }
          // The share is required once the name, tax number, revenue or costs of slot 1 is filled;
          // C.1.12 itself is left out of the condition.
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_C_1_11) && Common.Forms.APit.EMPTY(P_C_1_13) && Common.Forms.APit.EMPTY(P_C_1_14) && Common.Forms.APit.EMPTY(P_C_1_16), true, !Common.Forms.APit.EMPTY(P_C_1_12)))
          {
              yield return "Pole wymaga uzupełnienia";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_13_Validate()
      {
          // The partnership tax number is optional: an empty value returns no message, and it has
          // no required-together rule of its own.
          if (!string.IsNullOrEmpty(P_C_1_13))
              if (P_C_1_13 == "0000000000" || P_C_1_13 == "1111111111" || P_C_1_13 == "9999999999")
              {
                  yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
                  yield break;
              }
          if (!string.IsNullOrEmpty(P_C_1_13) && !Common.Helpers.NipHelper.IsValid(P_C_1_13))
          {
              yield return "Podany numer NIP jest nieprawidłowy";
              yield break;
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_14_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_1_14_user) && !_p_C_1_14.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (!(P_C_1_14 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
          // Revenue is required once the name, share, tax number or costs of slot 1 is filled;
          // C.1.14 itself is left out of the condition.
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_C_1_12) && Common.Forms.APit.EMPTY(P_C_1_13) && Common.Forms.APit.EMPTY(P_C_1_11) && Common.Forms.APit.EMPTY(P_C_1_16), true, !Common.Forms.APit.EMPTY(P_C_1_14)))
          {
              yield return "Pole wymaga uzupełnienia";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_15_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_1_15_user) && !_p_C_1_15.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Compares the typed share with revenue times percentage over 100, from the effective
          // C.1.14 and C.1.12. Example: a typed 2500 with 10000 at 25 passes, a typed 2000 is
          // flagged.
          if (_p_C_1_15.hasValue && _p_C_1_15 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_C_1_14 * P_C_1_12 / 100))
          {
              yield return "Pole C.1.15 liczy się samo w oparciu o dane wpisane w pola C.1.12, C.1.14. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_16_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_1_16_user) && !_p_C_1_16.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (!(P_C_1_16 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_C_1_12) && Common.Forms.APit.EMPTY(P_C_1_13) && Common.Forms.APit.EMPTY(P_C_1_14) && Common.Forms.APit.EMPTY(P_C_1_11), true, !Common.Forms.APit.EMPTY(P_C_1_16)))
          {
              yield return "Pole wymaga uzupełnienia";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_17_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_1_17_user) && !_p_C_1_17.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Example: costs 4000 at 25 give 1000, so a typed 1000 passes and any other typed value
          // is flagged.
          if (_p_C_1_17.hasValue && _p_C_1_17 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_C_1_16 * P_C_1_12 / 100))
          {
              yield return "Pole C.1.17 liczy się samo w oparciu o dane wpisane w pola C.1.12, C.1.16. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_18_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_1_18_user) && !_p_C_1_18.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Any income figure of the partnership excludes any loss figure, whether typed or
          // computed.
          if (!Common.Forms.APit.EMPTY(P_C_1_18) || !Common.Forms.APit.EMPTY(P_C_1_19))
          {
              // Both sides read the effective getters. A typed C.1.21 next to a computed C.1.18 is
              // therefore also reported.
              if (!Common.Forms.APit.EMPTY(P_C_1_20) || !Common.Forms.APit.EMPTY(P_C_1_21))
              {
                  yield return "Nie można jednocześnie uzupełniać dochodu (pola C.1.18 i C.1.19) oraz straty (pola C.1.20 i C.1.21)";
              }
          }
          if (_p_C_1_18.hasValue)
          {
              if (_p_C_1_18 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_C_1_14 - P_C_1_16, null)))
              {
                  yield return "Pole C.1.18 liczy się samo w oparciu o dane wpisane w pola C.1.14, C.1.16. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_19_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_1_19_user) && !_p_C_1_19.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Example: shares of 2500 and 1000 accept a typed 1500. The check is against the shares,
          // not against C.1.18.
          if (_p_C_1_19.hasValue)
          {
              if (_p_C_1_19 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_C_1_15 - P_C_1_17, null)))
              {
                  yield return "Pole C.1.19 liczy się samo w oparciu o dane wpisane w pola C.1.15, C.1.17. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_20_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_1_20_user) && !_p_C_1_20.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (_p_C_1_20.hasValue)
          {
              if (_p_C_1_20 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_C_1_16 - P_C_1_14)))
              {
                  yield return "Pole C.1.20 liczy się samo w oparciu o dane wpisane w pola C.1.14, C.1.16. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_1_21_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_1_21_user) && !_p_C_1_21.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (_p_C_1_21.hasValue)
          {
              if (_p_C_1_21 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_C_1_17 - P_C_1_15)))
              {
                  yield return "Pole C.1.21 liczy się samo w oparciu o dane wpisane w pola C.1.15, C.1.17. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_11_Validate()
      {
          if (!string.IsNullOrEmpty(P_C_2_11))
          {
              // The limit comes from SetMaxLength(240) on the C_2_11 definition itself.
              if (_field_p_C_2_11.MaxLength.HasValue)
              {
                  if (P_C_2_11.Length > _field_p_C_2_11.MaxLength.Value)
                  {
                      yield return "Pole nie może zawierać więcej niż " + _field_p_C_2_11.MaxLength.Value + " znaków";
                      yield break;
                  }
              }
          }
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_C_2_12) && Common.Forms.APit.EMPTY(P_C_2_13) && Common.Forms.APit.EMPTY(P_C_2_14) && Common.Forms.APit.EMPTY(P_C_2_16), true, !Common.Forms.APit.EMPTY(P_C_2_11)))
          {
              yield return "Pole wymaga uzupełnienia";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_12_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_2_12_user) && !_p_C_2_12.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Same range rule as slot 1: above 0 and at most 100.
          if (!(P_C_2_12 <= 100))
          {
              yield return "Procentowy udział w dochodach spółki nie powinien przekraczać 100%";
          }
          if (!Common.Forms.APit.EMPTY(P_C_2_12) && !(P_C_2_12 > 0))
          {
              yield return "Procentowy udział w dochodach spółki musi być większy od zera";
          }
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_C_2_11) && Common.Forms.APit.EMPTY(P_C_2_13) && Common.Forms.APit.EMPTY(P_C_2_14) && Common.Forms.APit.EMPTY(P_C_2_16), true, !Common.Forms.APit.EMPTY(P_C_2_12)))
          {
              yield return "Pole wymaga uzupełnienia";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_13_Validate()
      {
          // Optional, like C.1.13: only the placeholder strings and the checksum are checked.
          if (!string.IsNullOrEmpty(P_C_2_13))
              if (P_C_2_13 == "0000000000" || P_C_2_13 == "1111111111" || P_C_2_13 == "9999999999")
              {
                  yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
                  yield break;
              }
          if (!string.IsNullOrEmpty(P_C_2_13) && !Common.Helpers.NipHelper.IsValid(P_C_2_13))
          {
              yield return "Podany numer NIP jest nieprawidłowy";
              yield break;
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_14_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_2_14_user) && !_p_C_2_14.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (!(P_C_2_14 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_C_2_12) && Common.Forms.APit.EMPTY(P_C_2_13) && Common.Forms.APit.EMPTY(P_C_2_11) && Common.Forms.APit.EMPTY(P_C_2_16), true, !Common.Forms.APit.EMPTY(P_C_2_14)))
          {
              yield return "Pole wymaga uzupełnienia";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_15_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_2_15_user) && !_p_C_2_15.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Example: revenue 8000 at 50 accepts a typed 4000 and flags anything else.
          if (_p_C_2_15.hasValue && _p_C_2_15 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_C_2_14 * P_C_2_12 / 100))
          {
              yield return "Pole C.2.15 liczy się samo w oparciu o dane wpisane w pola C.2.12, C.2.14. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_16_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_2_16_user) && !_p_C_2_16.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (!(P_C_2_16 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
          if (!Common.Forms.APit.IIF(Common.Forms.APit.EMPTY(P_C_2_12) && Common.Forms.APit.EMPTY(P_C_2_13) && Common.Forms.APit.EMPTY(P_C_2_14) && Common.Forms.APit.EMPTY(P_C_2_11), true, !Common.Forms.APit.EMPTY(P_C_2_16)))
          {
              yield return "Pole wymaga uzupełnienia";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_17_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_2_17_user) && !_p_C_2_17.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (_p_C_2_17.hasValue && _p_C_2_17 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_C_2_16 * P_C_2_12 / 100))
          {
              yield return "Pole C.2.17 liczy się samo w oparciu o dane wpisane w pola C.2.12, C.2.16. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_18_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_2_18_user) && !_p_C_2_18.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Slot 2 rule on income and loss, read through the getters, matching the rule for slot
          // 1.
          if (!Common.Forms.APit.EMPTY(P_C_2_18) || !Common.Forms.APit.EMPTY(P_C_2_19))
          {
              if (!Common.Forms.APit.EMPTY(P_C_2_20) || !Common.Forms.APit.EMPTY(P_C_2_21))
              {
                  yield return "Nie można jednocześnie uzupełniać dochodu (pola C.2.18 i C.2.19) oraz straty (pola C.2.20 i C.2.21)";
              }
          }
          if (_p_C_2_18.hasValue)
          {
              if (_p_C_2_18 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_C_2_14 - P_C_2_16, null)))
              {
                  yield return "Pole C.2.18 liczy się samo w oparciu o dane wpisane w pola C.2.14, C.2.16. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_19_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_2_19_user) && !_p_C_2_19.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (_p_C_2_19.hasValue)
          {
              if (_p_C_2_19 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_C_2_15 - P_C_2_17, null)))
              {
                  yield return "Pole C.2.19 liczy się samo w oparciu o dane wpisane w pola C.2.15, C.2.17. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_20_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_2_20_user) && !_p_C_2_20.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (_p_C_2_20.hasValue)
          {
              if (_p_C_2_20 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_C_2_16 - P_C_2_14)))
              {
                  yield return "Pole C.2.20 liczy się samo w oparciu o dane wpisane w pola C.2.14, C.2.16. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_C_2_21_Validate()
      {
          if (!string.IsNullOrEmpty(_p_C_2_21_user) && !_p_C_2_21.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (_p_C_2_21.hasValue)
          {
              if (_p_C_2_21 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_C_2_17 - P_C_2_15)))
              {
                  yield return "Pole C.2.21 liczy się samo w oparciu o dane wpisane w pola C.2.15, C.2.17. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_26_Validate()
      {
          if (!string.IsNullOrEmpty(_p_26_user) && !_p_26.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Example: a typed P_26 of -100 gives this sign message.
          if (!(P_26 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
          // P_26 is accepted only on the first copy for each spouse, matching the totals that
          // exist only there.
          if (!(NUMER(this) == 1) && !Common.Forms.APit.EMPTY(P_26))
          {
              // Example: the second Melsarel copy has NUMER 2, so any P_26 entered there gets this
              // message.
              yield return "Pole 26 uzupełnia się wyłacznie na pierwszym egzemplarzy załącznika PIT/B każdego z małżonków, osobno";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_27_Validate()
      {
          if (!string.IsNullOrEmpty(_p_27_user) && !_p_27.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Counterpart of the Sequence_27_With_28 check in the XSD builders; both read the
          // effective values.
          if (!Common.Forms.APit.EMPTY(P_27) && !Common.Forms.APit.EMPTY(P_28))
          {
              yield return "Nie można jednocześnie uzupełniać straty po zmniejszeniu (pole 27) oraz dochodu (pole 28)";
          }
          if (_p_27.hasValue)
          {
              // Example: a loss of 800 with a reduction of 300 accepts a typed 500 and flags a
              // typed 400.
              if (_p_27 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_25 - P_26, null)))
              {
                  yield return "Pole 27 liczy się samo w oparciu o dane wpisane w pola 25, 26. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_28_Validate()
      {
          if (!string.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (_p_28.hasValue)
          {
              // Example: a loss of 300 with a reduction of 800 accepts a typed 500.
              if (_p_28 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_26 - P_25)))
              {
                  yield return "Pole 28 liczy się samo w oparciu o dane wpisane w pola 25, 26. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_29_Validate()
      {
          if (!string.IsNullOrEmpty(_p_29_user) && !_p_29.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // A typed P_29 must equal P_24 + P_28 as the getter computes it.
          if (_p_29.hasValue && _p_29 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_24 + P_28))
          {
              yield return "Pole 29 liczy się samo w oparciu o dane wpisane w pola 24, 28. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_30_Validate()
      {
          if (!string.IsNullOrEmpty(_p_30_user) && !_p_30.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // A typed P_30 must equal the effective P_22, which may itself be typed.
          if (_p_30.hasValue && _p_30 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_22))
          {
              yield return "Pole 30 liczy się samo w oparciu o dane wpisane w pole 22. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_31_Validate()
      {
          if (!string.IsNullOrEmpty(_p_31_user) && !_p_31.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // A typed P_31 must equal the effective P_23.
          if (_p_31.hasValue && _p_31 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, P_23))
          {
              yield return "Pole 31 liczy się samo w oparciu o dane wpisane w pole 23. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_32_Validate()
      {
          if (!string.IsNullOrEmpty(_p_32_user) && !_p_32.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Counterpart of the Sequence_32_With_33 check in the XSD builders.
          if (!Common.Forms.APit.EMPTY(P_32) && !Common.Forms.APit.EMPTY(P_33))
          {
              yield return "Nie można jednocześnie uzupełniać dochodu (pole 32) oraz straty (pole 33)";
          }
          if (_p_32.hasValue)
          {
              if (_p_32 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(P_29, null)))
              {
                  yield return "Pole 32 liczy się samo w oparciu o dane wpisane w pole 29. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_33_Validate()
      {
          if (!string.IsNullOrEmpty(_p_33_user) && !_p_33.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (_p_33.hasValue)
          {
              // The same MAX(null, P_27) expression as the P_33 getter.
              if (_p_33 != new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, Common.Forms.APit.MAX(null, P_27)))
              {
                  yield return "Pole 33 liczy się samo w oparciu o dane wpisane w pole 27. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
              }
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_34_Validate()
      {
          if (!string.IsNullOrEmpty(_p_34_user) && !_p_34.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          // Positions 34 to 38 get only parse and sign rules, with no required-together or formula
          // checks.
          if (!(P_34 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_35_Validate()
      {
          if (!string.IsNullOrEmpty(_p_35_user) && !_p_35.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (!(P_35 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_36_Validate()
      {
          if (!string.IsNullOrEmpty(_p_36_user) && !_p_36.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (!(P_36 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_37_Validate()
      {
          if (!string.IsNullOrEmpty(_p_37_user) && !_p_37.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (!(P_37 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_38_Validate()
      {
          if (!string.IsNullOrEmpty(_p_38_user) && !_p_38.hasValue)
          {
              yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
              yield break;
          }
          if (!(P_38 >= 0))
          {
              yield return "Kwota powinna być większa od 0";
          }
      }
      public System.Collections.Generic.IEnumerable<string> P_39_Validate()
      {
          // Free text is optional. Example: 3501 characters give the length message, while 3500
          // pass.
          if (!string.IsNullOrEmpty(P_39))
          {
              if (_field_p_39.MaxLength.HasValue)
              {
                  if (P_39.Length > _field_p_39.MaxLength.Value)
                  {
                      yield return "Pole nie może zawierać więcej niż " + _field_p_39.MaxLength.Value + " znaków";
                      yield break;
                  }
              }
          }
      }
  }
}
