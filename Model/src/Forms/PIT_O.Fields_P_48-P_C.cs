/*
 * Computes the derived fields of a PIT_O form from its own rows and from the parent form it is
 * attached to. Each computed field returns its stored backing value when that value has a value or
 * non-empty text. Otherwise it evaluates a formula, and an empty result becomes a typed empty
 * currency value. When P_4 exceeds 1, most formulas yield null. The deductions form a chain: each
 * is capped by the parent tax minus P_44–P_47 and the deductions already taken, so P_52, P_53,
 * P_55 and P_56 feed P_50, and P_50 feeds P_51.
 */
using Common;
using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms {
  // ULGA NA DZIECI

  public partial class PIT_O : PIT_O_dummy {
    /// <summary>
    /// Evaluates a field's formula.
    /// </summary>
    private static NullableDecimal F(System.Func<NullableDecimal> formula) => formula();

    /// <summary>
    /// Evaluates a field's formula; an empty result gives the typed empty value passed.
    /// </summary>
    private static NullableDecimal F(System.Func<NullableDecimal> formula, NullableDecimal empty) { NullableDecimal v = formula(); return v.hasValue ? v : empty; }

    /// <summary>
    /// Adds one IIF term for the ninth column of each of the eight child rows, P_E_1 through P_E_8.
    /// </summary>
    public override NullableDecimal P_48_Dzieci4P => F(() => 
      IIF(P_E_1_9) + IIF(P_E_2_9) + IIF(P_E_3_9) + IIF(P_E_4_9) + IIF(P_E_5_9) + IIF(P_E_6_9) + IIF(P_E_7_9) + IIF(P_E_8_9)
    );

    /// <summary>
    /// Adds one IIF term for each of the eight rows whose fourth column is not empty.
    /// </summary>
    public override NullableDecimal P_48_LiczbaDzieci => F(() => 
      IIF(!EMPTY(P_E_1_4)) + IIF(!EMPTY(P_E_2_4)) + IIF(!EMPTY(P_E_3_4)) + IIF(!EMPTY(P_E_4_4)) + IIF(!EMPTY(P_E_5_4)) + IIF(!EMPTY(P_E_6_4)) + IIF(!EMPTY(P_E_7_4)) + IIF(!EMPTY(P_E_8_4))
    );

    /// <summary>
    /// Each ParentIs check that holds appends its tag. A parent matching none of the four types
    /// gives an empty string.
    /// </summary>
    public override string P_48_Parent =>
      IIF<string>(ParentIs<PIT_28>(), "PIT28", "") +
      IIF<string>(ParentIs<PIT_37>(), "PIT37", "") +
      IIF<string>(ParentIs<PIT_36>(), "PIT36", "") +
      IIF<string>(ParentIs<PIT_36L>(), "PIT36L", "");

    public override bool P_49 { get => _p_49; set => _p_49 = value; }

    /// <summary>
    /// Exposes P_50 as computed, including any stored override.
    /// </summary>
    public override NullableDecimal UlgaDzieciMelsarel => P_50;

    public override NullableDecimal P_50 {
      // The formula runs only when _p_50 has neither a value nor text. An amount is chosen by
      // P_50_CzyAutomatycznie, capped by what tax remains and floored at zero. Example: tax 1000,
      // P_44–P_47 total 200, P_52 100, the rest 0, chosen amount 900. The remaining tax is 700,
      // MIN gives 700, and MAX keeps 700.
      get => F(() => _p_50.hasValue || !string.IsNullOrEmpty(_p_50.text) ? _p_50 : IIF(
             P_4 > 1.0m || EMPTY(P_48) 
        , (NullableDecimal?)null 
        , MAX(MIN(IIF(P_50_CzyAutomatycznie == CzyAutomatycznie.NIE, P_50_Recznie, P_50_Automatycznie), P_C_Podatek_28_36_37 - P_44 - P_45 - P_46 - P_47 - P_52 - P_53 - P_55 - P_56), 0.0m)
      ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));
      // Storing a value here overrides the formula until both its value and its text are empty
      // again.
      set => _p_50 = value; }

    /// <summary>
    /// Sums the seventh column of rows 1–8 over every PIT_O in the parent's _PIT_O array. It adds
    /// terms for both PIT_37 and PIT_36 parents.
    /// </summary>
    public override NullableDecimal P_50_Automatycznie => F(() => IIF(
           P_4 > 1.0m 
      , (NullableDecimal?)null 
      , 
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_1_7) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_2_7) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_3_7) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_4_7) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_5_7) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_6_7) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_7_7) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_8_7) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_1_7) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_2_7) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_3_7) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_4_7) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_5_7) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_6_7) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_7_7) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_8_7)
    ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));

    /// <summary>
    /// In P_50, NIE selects P_50_Recznie. Any other value selects P_50_Automatycznie.
    /// </summary>
    public override CzyAutomatycznie P_50_CzyAutomatycznie { get => _p_50_CzyAutomatycznie; set => _p_50_CzyAutomatycznie = value; }

    public override NullableDecimal P_50_Recznie { get => _p_50_Recznie; set => _p_50_Recznie = value; }

    public override NullableDecimal UlgaDzieciMalzonek => P_51;

    public override NullableDecimal P_51 {
      // Same as P_50, except the cap also subtracts P_50. Continuing that example with P_50 at
      // 700, the remaining tax is 0, so P_51 is 0 whatever amount is chosen.
      get => F(() => _p_51.hasValue || !string.IsNullOrEmpty(_p_51.text) ? _p_51 : IIF(
             P_4 > 1.0m || EMPTY(P_48) 
        , (NullableDecimal?)null 
        , MAX(MIN(IIF(P_51_CzyAutomatycznie == CzyAutomatycznie.NIE, P_51_Recznie, P_51_Automatycznie), P_C_Podatek_28_36_37 - P_44 - P_45 - P_46 - P_47 - P_52 - P_53 - P_55 - P_56 - P_50), 0.0m)
      ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));
      set => _p_51 = value; }

    /// <summary>
    /// Same summation as P_50_Automatycznie, but over the eighth column of each row.
    /// </summary>
    public override NullableDecimal P_51_Automatycznie => F(() => IIF(
      (P_4 > 1.0m)
      , (NullableDecimal?)null
      ,
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_1_8) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_2_8) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_3_8) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_4_8) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_5_8) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_6_8) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_7_8) +
          ParentAs<PIT_37_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_8_8) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_1_8) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_2_8) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_3_8) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_4_8) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_5_8) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_6_8) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_7_8) +
          ParentAs<PIT_36_dummy, PIT_O_dummy[]>(p => p._PIT_O).SUMA(_PIT_O => _PIT_O.P_E_8_8)
    ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));

    public override CzyAutomatycznie P_51_CzyAutomatycznie { get => _p_51_CzyAutomatycznie; set => _p_51_CzyAutomatycznie = value; }

    public override NullableDecimal P_51_Recznie { get => _p_51_Recznie; set => _p_51_Recznie = value; }

    public override NullableDecimal P_52 {
      // Takes the smallest of three values: the requested deduction, the remaining tax, and
      // P_52_56_limit. Example: a requested 2000 with 1500 remaining gives 1360. This cap uses
      // P_C_Podatek_28_36_37_36L, while P_50, P_51, P_53 and P_56 use P_C_Podatek_28_36_37.
      get => F(() => _p_52.hasValue || !string.IsNullOrEmpty(_p_52.text) ? _p_52 : IIF(
             P_4 > 1.0m || EMPTY(P_52_Odliczenie) 
        , (NullableDecimal?)null 
        , MAX(0.0m, MIN(P_52_Odliczenie, P_C_Podatek_28_36_37_36L - P_44 - P_45 - P_46 - P_47, P_52_56_limit))
      ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));
      set => _p_52 = value;
    }

    /// <summary>
    /// A fixed currency cap shared by P_52 and P_53.
    /// </summary>
    public override NullableDecimal P_52_56_limit => new NullableDecimal(FieldType.Currency, 1360.0m);

    public override NullableDecimal P_52_Odliczenie { get => _p_52_Odliczenie; set => _p_52_Odliczenie = value; }

    public override NullableDecimal P_53 {
      // Like P_52, but it also subtracts P_52, so P_52 is taken before P_53 from the same tax.
      get => F(() => _p_53.hasValue || !string.IsNullOrEmpty(_p_53.text) ? _p_53 : IIF(
             P_4 > 1.0m || EMPTY(P_53_Odliczenie) 
        , (NullableDecimal?)null 
        , MAX(0.0m, MIN(P_53_Odliczenie, P_C_Podatek_28_36_37 - P_44 - P_45 - P_46 - P_47 - P_52, P_52_56_limit))
      ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));
      set => _p_53 = value;
    }

    public override NullableDecimal P_53_Odliczenie { get => _p_53_Odliczenie; set => _p_53_Odliczenie = value; }

    /// <summary>
    /// A non-empty P_54 turns the otherwise-null results of P_55 and P_56 into an explicit 0.
    /// </summary>
    public override string P_54 { get => _p_54; set => _p_54 = value; }

    public override NullableDecimal P_55 {
      // When P_4 exceeds 1 or the requested amount is not positive, the result is 0 if P_54 is
      // filled in and null otherwise. Otherwise the request is capped by the tax remaining after
      // P_44–P_47, P_52 and P_53, with no fixed limit.
      get => F(() => _p_55.hasValue || !string.IsNullOrEmpty(_p_55.text) ? _p_55 : IIF(
             P_4 > 1.0m  || P_55_Odliczenie <= 0.0m
        , IIF<NullableDecimal?>(!EMPTY(P_54), 0.0m, null)
        , MAX(0.0m, MIN(P_55_Odliczenie, P_C_Podatek_28_36_37_36L - P_44 - P_45 - P_46 - P_47 - P_52 - P_53))
      ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));
      set => _p_55 = value;
    }

    public override NullableDecimal P_55_Odliczenie { get => _p_55_Odliczenie; set => _p_55_Odliczenie = value; }

    public override NullableDecimal P_56 {
      // Like P_55, except the 0 fallback also needs P_39_CzyRazem. The cap further subtracts P_55.
      get => F(() => _p_56.hasValue || !string.IsNullOrEmpty(_p_56.text) ? _p_56 : IIF(
             P_4 > 1.0m || P_56_Odliczenie <= 0.0m 
        , IIF<NullableDecimal?>(!EMPTY(P_54) && P_39_CzyRazem, 0.0m, null) 
        , MAX(0.0m, MIN(P_56_Odliczenie, P_C_Podatek_28_36_37 - P_44 - P_45 - P_46 - P_47 - P_52 - P_53 - P_55))
      ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));
      set => _p_56 = value;
    }

    public override NullableDecimal P_56_Odliczenie { get => _p_56_Odliczenie; set => _p_56_Odliczenie = value; }

    public override NullableDecimal P_57 {
      // Totals the first deduction of each pair: P_44, P_46, P_50, P_52 and P_55.
      get => F(() => _p_57.hasValue || !string.IsNullOrEmpty(_p_57.text) ? _p_57 : IIF(
             P_4 > 1.0m 
        , (NullableDecimal?)null 
        , P_44 + P_46 + P_50 + P_52 + P_55
      ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));
      set => _p_57 = value;
    }

    public override NullableDecimal P_58 {
      // Totals the second deduction of each pair: P_45, P_47, P_51, P_53 and P_56, the
      // counterparts of P_57.
      get => F(() => _p_58.hasValue || !string.IsNullOrEmpty(_p_58.text) ? _p_58 : IIF(
             P_4 > 1.0m 
        , (NullableDecimal?)null 
        , P_45 + P_47 + P_51 + P_53 + P_56
      ), new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));
      set => _p_58 = value;
    }

    /// <summary>
    /// Adds the tax fields that each parent type can supply: P_228 from PIT_28, P_301 from PIT_36,
    /// and P_134 plus P_136 from PIT_37. An empty sum becomes a typed empty currency value.
    /// </summary>
    public override NullableDecimal P_C_Podatek_28_36_37 => F(() => 
      ParentAs<PIT_28_dummy, NullableDecimal>(p => p.P_228) +
      ParentAs<PIT_36_dummy, NullableDecimal>(p => p.P_301) +
      ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_134) +
      ParentAs<PIT_37_dummy, NullableDecimal>(p => p.P_136)
    , new NullableDecimal(FieldType.Currency, NullableDecimal.Empty));
  }
}
