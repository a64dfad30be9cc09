using System.Collections.Generic;
using Common.Forms;
using Model.FormsXsd.PIT36;
using Model.FormsXsd.PIT36L;
using Schem = Model.FormsXsd.PIT38;
using Model.FormsXsd.PIT39;

namespace Model.Forms
{
  public class PIT_ZG_dummy : APit
  {
    /// <summary>
    /// Returns null at this level; whatever the countries list holds, no PIT38 attachment is built
    /// unless a subclass overrides this.
    /// </summary>
    public virtual Schem.Zalaczniki.Zalacznik_PIT_ZG GetAddonXSD38(List<Common.Geography.Kraj> countries)
    {
      return null;
    }

    /// <summary>
    /// Same contract as the PIT38 variant, but typed for the PIT39 schema's attachment class, which
    /// is a separate generated type.
    /// </summary>
    public virtual Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZG GetAddonXSD39(List<Common.Geography.Kraj> countries)
    {
      return null;
    }

    /// <summary>
    /// Same contract as the PIT38 variant, but typed for the PIT36L schema's attachment class.
    /// </summary>
    public virtual Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZG GetAddonXSD36L(List<Common.Geography.Kraj> countries)
    {
      return null;
    }

    /// <summary>
    /// Same contract as the PIT38 variant, but typed for the PIT36 schema's attachment class.
    /// </summary>
    public virtual Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_ZG GetAddonXSD36(List<Common.Geography.Kraj> countries)
    {
      return null;
    }
    /// <summary>
    /// A single shared instance built once, during static initialisation. Since it has no state and
    /// ignores every write, sharing it between callers cannot leak data from one caller to another.
    /// </summary>
    public static PIT_ZG_dummy Empty { get; } = new PIT_ZG_dummy();

    /// <summary>
    /// Protected, so code outside this class and its subclasses cannot construct it and has to use
    /// Empty. It passes a null APit to the base constructor.
    /// </summary>
    protected PIT_ZG_dummy()
      : base((APit)null)
    {
    }

    /// <summary>
    /// Uses "as", so the result is null when the runtime type is not PIT_ZG; it never throws.
    /// </summary>
    public PIT_ZG AsForm()
    {
      return this as PIT_ZG;
    }

    /// <summary>
    /// String fields return null, not an empty string, so callers that concatenate or check for
    /// blanks must deal with null.
    /// </summary>
    public virtual string P_1 { get { return null; } }
    public virtual string P_1_Parent { get { return null; } }
    /// <summary>
    /// The default is the NIP option rather than an empty choice, unlike P_6_Ustep below, which
    /// falls back to None.
    /// </summary>
    public virtual PIT_ZG.P_1_s_radio P_1_s { get { return PIT_ZG.P_1_s_radio.NIP; } }
    /// <summary>
    /// Date fields return NullableDateTime.Empty rather than a real date such as DateTime.MinValue.
    /// </summary>
    public virtual NullableDateTime P_2 { get { return NullableDateTime.Empty; } }
    public virtual string P_3 { get { return null; } }
    public virtual string P_4 { get { return null; } }
    public virtual NullableDateTime P_5 { get { return NullableDateTime.Empty; } }
    /// <summary>
    /// The setter has an empty body: after P_6 = "x", reading P_6 still returns null. This applies
    /// to every setter in this class.
    /// </summary>
    public virtual string P_6 { get { return null; } set { } }
    public virtual bool P_6_PodamSamodzielnie { get { return false; } set { } }
    /// <summary>
    /// None stands for "no option chosen", which is the counterpart of an unfilled radio group.
    /// </summary>
    public virtual PIT_ZG.P_6_Ustep_radio P_6_Ustep { get { return PIT_ZG.P_6_Ustep_radio.None; } set { } }
    public virtual NullableDecimal P_6_UstepKraje { get { return NullableDecimal.Empty; } }
    public virtual string P_7 { get { return null; } }
    /// <summary>
    /// NullableDecimal.Empty means "no amount" and is kept apart from zero. For example, after P_8
    /// = 100, P_8 still reads Empty.
    /// </summary>
    public virtual NullableDecimal P_8 { get { return NullableDecimal.Empty; } set { } }
    /// <summary>
    /// P_9 and its suffixed variants have getters only, while P_9_koszt and P_9_przychod can also
    /// be set. Overrides may use this split between read-only and settable members.
    /// </summary>
    public virtual NullableDecimal P_9 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_9_kM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_9_kP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_9_koszt { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_9_pM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_9_pP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_9_przychod { get { return NullableDecimal.Empty; } set { } }
    /// <summary>
    /// P_10 to P_12 can be set, and set like all the others, they store nothing.
    /// </summary>
    public virtual NullableDecimal P_10 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_11 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_12 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_13 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_13_kM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_13_kP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_13_koszt { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_13_pM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_13_pP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_13_przychod { get { return NullableDecimal.Empty; } set { } }
    /// <summary>
    /// The P_13, P_16, P_19 and P_22 groups repeat the pattern of P_9: read-only totals and
    /// _kM/_kP/_pM/_pP members, plus settable koszt and przychod.
    /// </summary>
    public virtual NullableDecimal P_14 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_15 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_16 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_16_kM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_16_kP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_16_koszt { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_16_pM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_16_pP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_16_przychod { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_17 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_18 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_19 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_19_kM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_19_kP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_19_koszt { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_19_pM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_19_pP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_19_przychod { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_20 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_21 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_22 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_22_kM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_22_kP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_22_koszt { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_22_pM { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_22_pP { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_22_przychod { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_23 { get { return NullableDecimal.Empty; } set { } }
    /// <summary>
    /// The P_24 to P_26 groups have only _M and _P variants and no settable pair.
    /// </summary>
    public virtual NullableDecimal P_24 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_24_M { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_24_P { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_25 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_25_M { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_25_P { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_26 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_26_M { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_26_P { get { return NullableDecimal.Empty; } }
    /// <summary>
    /// From P_27 to P_31, each odd group offers settable koszt and przychod, and the following even
    /// field can also be set.
    /// </summary>
    public virtual NullableDecimal P_27 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_27_koszt { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_27_przychod { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_28 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_29 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_29_koszt { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_29_przychod { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_30 { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_31 { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_31_koszt { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_31_przychod { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_32 { get { return NullableDecimal.Empty; } set { } }
    /// <summary>
    /// Both P_ILE members are read-only and empty.
    /// </summary>
    public virtual NullableDecimal P_ILE_M { get { return NullableDecimal.Empty; } }
    public virtual NullableDecimal P_ILE_P { get { return NullableDecimal.Empty; } }
    /// <summary>
    /// The P_b to P_e members are strings and also return null.
    /// </summary>
    public virtual string P_b { get { return null; } }
    public virtual string P_c { get { return null; } }
    public virtual string P_d { get { return null; } }
    public virtual string P_e { get { return null; } }
    /// <summary>
    /// Returns default(Rodzaj), the zero or default value of that type, and ignores assignments.
    /// </summary>
    public virtual Common.Forms.Rodzaj P_rodzaj { get { return default(Common.Forms.Rodzaj); } set { } }
    public virtual NullableDecimal P_33 { get { return NullableDecimal.Empty; } }
    /// <summary>
    /// P_33 is the only group with an extra settable amortyzacja member next to koszt and przychod.
    /// </summary>
    public virtual NullableDecimal P_33_amortyzacja { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_33_koszt { get { return NullableDecimal.Empty; } set { } }
    public virtual NullableDecimal P_33_przychod { get { return NullableDecimal.Empty; } set { } }
    /// <summary>
    /// P_34 is the last field. It can be set, and, like every member above, it reads back as Empty.
    /// </summary>
    public virtual NullableDecimal P_34 { get { return NullableDecimal.Empty; } set { } }
  }
}
