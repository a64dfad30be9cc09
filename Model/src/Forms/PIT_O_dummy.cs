/*
 * Defines a form object for the PIT_O layout in which every field is virtual and answers with an
 * empty value: null for strings, NullableDecimal.Empty and NullableDateTime.Empty for amounts and
 * dates, false for flags, and a few fixed enum choices. Each settable field accepts a write and
 * drops it, so reading it back still gives the empty value. The one shared instance is reached
 * through Empty, because the protected constructor lets only this class and derived types create
 * one. The internal hooks for the three attachment schemas and for the row sections D and E return
 * null here, so a derived type has to override them, along with the fields, to produce any data.
 * AsForm gives back the same object typed as PIT_O when its runtime type allows that.
 */
namespace Model.Forms;
using Model.FormsXsd.PITO;
using Model.FormsXsd.PIT28.Zalaczniki;
using Common.Extensions;
using Common.Forms;

/// <summary>
/// Derives from APit and declares every member virtual, so a derived type can override fields and
/// hooks one at a time while the rest keep answering with the empty values below. A member written
/// here as get-only can never gain a setter in an override, because C# only lets an override
/// replace accessors the base already declares. Any change to which fields are writable has to be
/// made in this class.
/// </summary>
public class PIT_O_dummy : APit
{
    /// <summary>
    /// Hook that takes a country list and an array of forms of this type and returns the attachment
    /// in the Model.FormsXsd.PITO schema. This version returns null, so a caller holding the base
    /// object gets no attachment and has to check for null before using the result. Being internal
    /// virtual, it can be overridden only by code that can see the assembly's internal members.
    /// </summary>
    internal virtual Model.FormsXsd.PITO.Zalacznik_PIT_O GetAddonXSD3x(List<Common.Geography.Kraj> countries, PIT_O_dummy[] _PIT_O) => null;
    /// <summary>
    /// Same hook for the PIT36L attachment schema. Like the other two hooks, its return type is
    /// written out in full because the schemas reuse one short type name.
    /// </summary>
    internal virtual Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_O GetAddonXSD36L(List<Common.Geography.Kraj> countries, PIT_O_dummy[] _PIT_O) => null;
    /// <summary>
    /// Same hook for the PIT28 attachment schema. Both Model.FormsXsd.PITO and
    /// Model.FormsXsd.PIT28.Zalaczniki are imported and both hold a Zalacznik_PIT_O, so the short
    /// name would be ambiguous and the full name is required.
    /// </summary>
    internal virtual Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_O GetAddonXSD28(List<Common.Geography.Kraj> countries, PIT_O_dummy[] _PIT_O) => null;
    /// <summary>
    /// Callback shape for one section D row: the country list, two strings and two amounts. The
    /// parameters have the same types, in the same order, as the _1, _2, _4 and _5 members of each
    /// P_D_n row below. The row's _TYP member has no matching parameter.
    /// </summary>
    internal delegate TResult FuncSectionD<TResult>(List<Common.Geography.Kraj> countries, string P_D_1,
        string P_D_2, NullableDecimal P_D_4, NullableDecimal P_D_5);
    /// <summary>
    /// Callback shape for one section E row, taking eleven positional values: three strings, a
    /// date, four amounts, two flags and a final amount. In type and order these match P_E_1_1
    /// through P_E_1_11.
    /// </summary>
    internal delegate TResult FuncSectionE<TResult>(
        string t1,
        string t2,
        string t3,
        NullableDateTime t4,
        NullableDecimal t5,
        NullableDecimal t6,
        NullableDecimal t7,
        NullableDecimal t8,
        bool t9,
        bool t10,
        NullableDecimal t11);
    /// <summary>
    /// Takes a section D row callback and returns a sequence of results. This version never calls
    /// funcSectionD and returns null instead of an empty sequence, so a foreach over the base
    /// object's result throws NullReferenceException unless the caller checks first. The class
    /// constraint limits TResult to reference types.
    /// </summary>
    internal virtual IEnumerable<TResult> GetSectionD<TResult>(List<Common.Geography.Kraj> countries, FuncSectionD<TResult> funcSectionD) where TResult : class => null;

    /// <summary>
    /// Section E counterpart that takes the eleven-value callback. Like GetSectionD, it never
    /// invokes funcSectionE and returns null instead of an empty sequence.
    /// </summary>
    internal virtual IEnumerable<TResult> GetSectionE<TResult>(FuncSectionE<TResult> funcSectionE) where TResult : class => null;
    /// <summary>
    /// Protected, so instances come only from Empty or from derived types. It passes null to the
    /// APit constructor, and the base class decides what to do with that value.
    /// </summary>
    protected PIT_O_dummy() : base(null) { }
    /// <summary>
    /// Created once when the type is initialized and shared by every caller. No member declared in
    /// this class stores a written value, so a write made through these properties by one caller
    /// can never show up for another.
    /// </summary>
    public static PIT_O_dummy Empty { get; } = new PIT_O_dummy();
    /// <summary>
    /// Uses an as-cast. When the runtime object is a PIT_O or derives from it, the same reference
    /// comes back typed as PIT_O. Otherwise the result is null and no exception is thrown, so
    /// callers must handle null.
    /// </summary>
    public PIT_O AsForm() => this as PIT_O;
    /// <summary>
    /// Strings answer null here, and the rest of the class uses the same value for a text field
    /// with no entry.
    /// </summary>
    public virtual string P_1 => null;
    /// <summary>
    /// One of the few members with a non-empty fallback: it reports the NIP member of
    /// PIT_O.P_1_s_radio. Code that branches on it takes the NIP path for the base object.
    /// </summary>
    public virtual PIT_O.P_1_s_radio P_1_s => PIT_O.P_1_s_radio.NIP;
    public virtual string P_2 => null;
    /// <summary>
    /// The setter has an empty body. Assigning true is accepted without error, but the getter still
    /// answers false afterwards. Every get/set pair in this class follows the same pattern.
    /// </summary>
    public virtual bool P_2_CzyZmalzonkiem { get => false; set { } }
    /// <summary>
    /// default gives the zero value of MalzonekDadany's type if it is a value type, or null if it
    /// is a reference type.
    /// </summary>
    public virtual MalzonekDodany P_2_MalzonekCheck { get => default; set { } }
    public virtual bool P_2_MalzonekDodany { get => false; set { } }
    public virtual string P_2_MalzonekNIP { get => null; set { } }
    public virtual string P_2_MalzonekPESEL { get => null; set { } }
    /// <summary>
    /// Unlike P_1_s, this one falls back to the None member of PIT_O.P_2_s_radio.
    /// </summary>
    public virtual PIT_O.P_2_s_radio P_2_s => PIT_O.P_2_s_radio.None;
    public virtual NullableDateTime P_3 => NullableDateTime.Empty;
    /// <summary>
    /// A worked case of the dropped write: after P_3_Rok is set to 2, reading it back gives
    /// NullableDecimal.Empty, not 2.
    /// </summary>
    public virtual NullableDecimal P_3_Rok { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_4 => NullableDecimal.Empty;
    public virtual NullableDecimal P_4_Strona { get => NullableDecimal.Empty; set { } }
    public virtual string P_5 => null;
    public virtual string P_6 => null;
    public virtual NullableDateTime P_7 => NullableDateTime.Empty;
    public virtual string P_8 => null;
    public virtual string P_8_MalzonekNazwisko { get => null; set { } }
    public virtual string P_9 => null;
    public virtual string P_9_MalzonekImie { get => null; set { } }
    public virtual NullableDateTime P_10 => NullableDateTime.Empty;
    public virtual NullableDateTime P_10_MalzonekDataUrodzenia { get => NullableDateTime.Empty; set { } }
    /// <summary>
    /// Get-only, unlike P_10_MalzonekDataUrodzenia just above it. It cannot be assigned even though
    /// its neighbour accepts assignment.
    /// </summary>
    public virtual NullableDateTime P_10_MalzonekDataUrodzeniaPesel => NullableDateTime.Empty;
    /// <summary>
    /// From P_11 to P_22, each number comes as a triple: a settable base member plus get-only
    /// _Darowizna and _Suma members. All three answer NullableDecimal.Empty here.
    /// </summary>
    public virtual NullableDecimal P_11 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_11_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_11_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_12 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_12_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_12_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_13 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_13_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_13_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_14 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_14_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_14_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_15 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_15_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_15_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_16 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_16_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_16_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_17 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_17_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_17_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_18 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_18_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_18_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_19 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_19_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_19_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_20 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_20_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_20_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_21 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_21_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_21_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_22 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_22_Darowizna => NullableDecimal.Empty;
    public virtual NullableDecimal P_22_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_23 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_BezLimitu { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_I { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_II { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_III { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_IV { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_IX { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// _Limit, _Suma and _SumaMiesiecy are the only get-only members of the P_23 group. An override
    /// can give them a value but cannot make them writable.
    /// </summary>
    public virtual NullableDecimal P_23_Limit => NullableDecimal.Empty;
    public virtual NullableDecimal P_23_Pieluchomajtki { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_Pies { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_Przewodnik { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_Samochod { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_23_SumaMiesiecy => NullableDecimal.Empty;
    public virtual NullableDecimal P_23_V { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_VI { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_VII { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_VIII { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_X { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_XI { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_XII { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// P_24 repeats the P_23 layout member for member, except that it has no _Limit.
    /// </summary>
    public virtual NullableDecimal P_24 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_BezLimitu { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_I { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_II { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_III { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_IV { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_IX { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_Pieluchomajtki { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_Pies { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_Przewodnik { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_Samochod { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_Suma => NullableDecimal.Empty;
    public virtual NullableDecimal P_24_SumaMiesiecy => NullableDecimal.Empty;
    public virtual NullableDecimal P_24_V { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_VI { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_VII { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_VIII { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_X { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_XI { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_24_XII { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// From here on, most numbered fields pair a settable value with a settable _Odliczenie member,
    /// and both answer NullableDecimal.Empty.
    /// </summary>
    public virtual NullableDecimal P_25 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_25_Odliczenie { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// Get-only, falling back to the default of Rodzaj.
    /// </summary>
    public virtual Rodzaj P_25_Rodzaj => default;
    public virtual NullableDecimal P_26 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_26_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_27 { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// P_27 and P_28 each add a settable UlgaInternetNowa _Sposob choice next to their amounts.
    /// Only P_27 has an _InternetLimit member.
    /// </summary>
    public virtual NullableDecimal P_27_InternetLimit { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_27_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual UlgaInternetNowa P_27_Sposob { get => default; set { } }
    public virtual NullableDecimal P_28 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_28_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual UlgaInternetNowa P_28_Sposob { get => default; set { } }
    public virtual NullableDecimal P_29 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_29_Odliczenie { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// A get-only limit beside the settable P_29 pair. It is one of several such members in this
    /// range, along with _IkzeLimit, _ZwiazkiZawodoweLimit, P_37_Limit and P_52_56_limit.
    /// </summary>
    public virtual NullableDecimal P_29_TermomodLimit => NullableDecimal.Empty;
    public virtual NullableDecimal P_30 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_30_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_31 { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// Get-only flag answering false. P_31 also carries two get-only limits, one plain and one
    /// suffixed Dzialalnosc, and P_32 has a flag like this one.
    /// </summary>
    public virtual bool P_31_Dzialalnosc => false;
    public virtual NullableDecimal P_31_IkzeLimit => NullableDecimal.Empty;
    public virtual NullableDecimal P_31_IkzeLimitDzialalnosc => NullableDecimal.Empty;
    public virtual NullableDecimal P_31_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_32 { get => NullableDecimal.Empty; set { } }
    public virtual bool P_32_Dzialalnosc => false;
    public virtual NullableDecimal P_32_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_33 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_33_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_33_ZwiazkiZawodoweLimit => NullableDecimal.Empty;
    public virtual NullableDecimal P_34 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_34_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_35 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_35_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_36 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_36_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_37 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_37_Limit => NullableDecimal.Empty;
    public virtual NullableDecimal P_37_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_38 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_38_Odliczenie { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// P_39 is a string among the numbered amounts. Its companion P_39_CzyRazem is a get-only flag
    /// answering false.
    /// </summary>
    public virtual string P_39 { get => null; set { } }
    public virtual bool P_39_CzyRazem => false;
    public virtual NullableDecimal P_40 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_40_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_41 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_41_Odliczenie { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// P_42 and P_43 are settable amounts with no _Odliczenie partner.
    /// </summary>
    public virtual NullableDecimal P_42 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_43 { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// The P_B members are get-only and come in two families, _DochodUlgi and _Dochod. Each family
    /// has the same three suffix combinations; for example, 28p36p37p and 28p36p37p36Lp differ only
    /// by the trailing 36Lp.
    /// </summary>
    public virtual NullableDecimal P_B_DochodUlgi_28p36p37p => NullableDecimal.Empty;
    public virtual NullableDecimal P_B_DochodUlgi_28p36p37p36Lp => NullableDecimal.Empty;
    public virtual NullableDecimal P_B_DochodUlgi_36m37m => NullableDecimal.Empty;
    public virtual NullableDecimal P_B_Dochod_28p36p37p => NullableDecimal.Empty;
    public virtual NullableDecimal P_B_Dochod_28p36p37p36Lp => NullableDecimal.Empty;
    public virtual NullableDecimal P_B_Dochod_36m37m => NullableDecimal.Empty;
    public virtual NullableDecimal P_44 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_44_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_45 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_45_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_46 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_46_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_47 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_47_Odliczenie { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// P_48 and its related members are all get-only here, so only overrides can give them values.
    /// </summary>
    public virtual NullableDecimal P_48 => NullableDecimal.Empty;
    public virtual NullableDecimal P_48A => NullableDecimal.Empty;
    public virtual NullableDecimal P_48B => NullableDecimal.Empty;
    public virtual NullableDecimal P_48_Dzieci4M => NullableDecimal.Empty;
    public virtual NullableDecimal P_48_Dzieci4P => NullableDecimal.Empty;
    public virtual NullableDecimal P_48_LiczbaDzieci => NullableDecimal.Empty;
    public virtual string P_48_Parent => null;
    /// <summary>
    /// Flag whose setter drops the write, so it stays false.
    /// </summary>
    public virtual bool P_49 { get => false; set { } }
    /// <summary>
    /// P_50 and P_51 each combine a settable result, a get-only _Automatycznie value, a settable
    /// _Recznie value and a CzyAutomatycznie switch.
    /// </summary>
    public virtual NullableDecimal P_50 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_50_Automatycznie => NullableDecimal.Empty;
    /// <summary>
    /// Falls back to the TAK member of CzyAutomatycznie and ignores assignment. Any branch on this
    /// switch therefore sees TAK for the base object.
    /// </summary>
    public virtual CzyAutomatycznie P_50_CzyAutomatycznie { get => CzyAutomatycznie.TAK; set { } }
    public virtual NullableDecimal P_50_Recznie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_51 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_51_Automatycznie => NullableDecimal.Empty;
    public virtual CzyAutomatycznie P_51_CzyAutomatycznie { get => CzyAutomatycznie.TAK; set { } }
    public virtual NullableDecimal P_51_Recznie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_52 { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// A single get-only limit whose name spans P_52 and P_56. It is the only member in this range
    /// named after two fields.
    /// </summary>
    public virtual NullableDecimal P_52_56_limit => NullableDecimal.Empty;
    public virtual NullableDecimal P_52_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_53 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_53_Odliczenie { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// A string placed among the amounts, like P_39, answering null.
    /// </summary>
    public virtual string P_54 { get => null; set { } }
    public virtual NullableDecimal P_55 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_55_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_56 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_56_Odliczenie { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_57 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_58 { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// The P_C totals are get-only and use the same suffix combinations as the P_B members, but
    /// without the p markers.
    /// </summary>
    public virtual NullableDecimal P_C_Podatek_28_36_37 => NullableDecimal.Empty;
    public virtual NullableDecimal P_C_Podatek_28_36_37_36L => NullableDecimal.Empty;
    /// <summary>
    /// Section D holds eight rows, P_D_1 to P_D_8. Each row has settable _1 and _2 strings,
    /// settable _4 and _5 amounts and a settable TypDarowiznyNowy _TYP choice. Apart from _TYP,
    /// each row lines up with the parameters of FuncSectionD.
    /// </summary>
    public virtual string P_D_1_1 { get => null; set { } }
    public virtual string P_D_1_2 { get => null; set { } }
    /// <summary>
    /// Row 1 alone has this get-only _3 string; no other section D row declares a _3 member.
    /// </summary>
    public virtual string P_D_1_3 => null;
    public virtual NullableDecimal P_D_1_4 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_D_1_5 { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// _TYP falls back to the default of TypDarowiznyNowy and drops writes, like the matching
    /// member in rows 2 to 8.
    /// </summary>
    public virtual TypDarowiznyNowy P_D_1_TYP { get => default; set { } }
    public virtual string P_D_2_1 { get => null; set { } }
    public virtual string P_D_2_2 { get => null; set { } }
    public virtual NullableDecimal P_D_2_4 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_D_2_5 { get => NullableDecimal.Empty; set { } }
    public virtual TypDarowiznyNowy P_D_2_TYP { get => default; set { } }
    public virtual string P_D_3_1 { get => null; set { } }
    public virtual string P_D_3_2 { get => null; set { } }
    public virtual NullableDecimal P_D_3_4 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_D_3_5 { get => NullableDecimal.Empty; set { } }
    public virtual TypDarowiznyNowy P_D_3_TYP { get => default; set { } }
    public virtual string P_D_4_1 { get => null; set { } }
    public virtual string P_D_4_2 { get => null; set { } }
    public virtual NullableDecimal P_D_4_4 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_D_4_5 { get => NullableDecimal.Empty; set { } }
    public virtual TypDarowiznyNowy P_D_4_TYP { get => default; set { } }
    public virtual string P_D_5_1 { get => null; set { } }
    public virtual string P_D_5_2 { get => null; set { } }
    public virtual NullableDecimal P_D_5_4 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_D_5_5 { get => NullableDecimal.Empty; set { } }
    public virtual TypDarowiznyNowy P_D_5_TYP { get => default; set { } }
    public virtual string P_D_6_1 { get => null; set { } }
    public virtual string P_D_6_2 { get => null; set { } }
    public virtual NullableDecimal P_D_6_4 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_D_6_5 { get => NullableDecimal.Empty; set { } }
    public virtual TypDarowiznyNowy P_D_6_TYP { get => default; set { } }
    public virtual string P_D_7_1 { get => null; set { } }
    public virtual string P_D_7_2 { get => null; set { } }
    public virtual NullableDecimal P_D_7_4 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_D_7_5 { get => NullableDecimal.Empty; set { } }
    public virtual TypDarowiznyNowy P_D_7_TYP { get => default; set { } }
    public virtual string P_D_8_1 { get => null; set { } }
    public virtual string P_D_8_2 { get => null; set { } }
    public virtual NullableDecimal P_D_8_4 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_D_8_5 { get => NullableDecimal.Empty; set { } }
    public virtual TypDarowiznyNowy P_D_8_TYP { get => default; set { } }
    /// <summary>
    /// Section E holds eight child rows, P_E_1 to P_E_8. Each row starts with a settable
    /// OdliczenieDziecko&lt;PIT_O&gt; that falls back to that type's Empty member. It continues
    /// with get-only _1 to _6, settable _7 to _10, settable Imie, Nazwisko, Pesel, DataUrodzenia
    /// and BrakPesel entries, and get-only _daneDziecka and _numer.
    /// </summary>
    public virtual OdliczenieDziecko<PIT_O> P_E_1 { get => OdliczenieDziecko<PIT_O>.Empty; set { } }
    /// <summary>
    /// The get-only _1 to _6 members match the first six FuncSectionE parameters in type: three
    /// strings, a date and two amounts.
    /// </summary>
    public virtual string P_E_1_1 => null;
    public virtual string P_E_1_2 => null;
    public virtual string P_E_1_3 => null;
    public virtual NullableDateTime P_E_1_4 => NullableDateTime.Empty;
    public virtual NullableDecimal P_E_1_5 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_1_6 => NullableDecimal.Empty;
    /// <summary>
    /// The settable _7 and _8 amounts and the _9 and _10 flags match FuncSectionE's t7 to t10.
    /// Their writes are dropped like all the others.
    /// </summary>
    public virtual NullableDecimal P_E_1_7 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_E_1_8 { get => NullableDecimal.Empty; set { } }
    public virtual bool P_E_1_9 { get => false; set { } }
    public virtual bool P_E_1_10 { get => false; set { } }
    /// <summary>
    /// Row 1 is the only row with an _11 member, and its type matches the last FuncSectionE
    /// parameter.
    /// </summary>
    public virtual NullableDecimal P_E_1_11 => NullableDecimal.Empty;
    /// <summary>
    /// BrakPesel drops writes and stays false, while the Pesel string beside it stays null.
    /// </summary>
    public virtual bool P_E_1_BrakPesel { get => false; set { } }
    public virtual NullableDateTime P_E_1_DataUrodzenia { get => NullableDateTime.Empty; set { } }
    public virtual string P_E_1_Imie { get => null; set { } }
    public virtual string P_E_1_Nazwisko { get => null; set { } }
    public virtual string P_E_1_Pesel { get => null; set { } }
    public virtual string P_E_1_daneDziecka => null;
    public virtual NullableDecimal P_E_1_numer => NullableDecimal.Empty;
    /// <summary>
    /// After row 1 come section-wide values that belong to no single row: get-only flags answering
    /// false and get-only amounts answering NullableDecimal.Empty, with names built from Limit,
    /// Dochod and Kwota parts.
    /// </summary>
    public virtual bool P_E_CzyLimit1DzieckoSpelniony => false;
    public virtual bool P_E_CzyUlgaNa1dziecko => false;
    public virtual NullableDecimal P_E_DochodBezSpolecznychM => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_DochodBezSpolecznychP => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_KwotaDziecko1i2 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_KwotaDziecko3 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_KwotaDzieckoNastepne => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_LimitIndywidualnie1dziecko => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_LimitPrzychoduUtrzymanka => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_LimitWspolnie1dziecko => NullableDecimal.Empty;
    /// <summary>
    /// Get-only flag at false. With nothing overridden, every boolean this section reports is
    /// false.
    /// </summary>
    public virtual bool P_E_RozliczProrodzinna => false;
    /// <summary>
    /// Row 2 repeats the row 1 layout, without the _11 member and without the section-wide values.
    /// </summary>
    public virtual OdliczenieDziecko<PIT_O> P_E_2 { get => OdliczenieDziecko<PIT_O>.Empty; set { } }
    public virtual string P_E_2_1 => null;
    public virtual string P_E_2_2 => null;
    public virtual string P_E_2_3 => null;
    public virtual NullableDateTime P_E_2_4 => NullableDateTime.Empty;
    public virtual NullableDecimal P_E_2_5 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_2_6 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_2_7 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_E_2_8 { get => NullableDecimal.Empty; set { } }
    public virtual bool P_E_2_9 { get => false; set { } }
    public virtual bool P_E_2_10 { get => false; set { } }
    public virtual bool P_E_2_BrakPesel { get => false; set { } }
    public virtual NullableDateTime P_E_2_DataUrodzenia { get => NullableDateTime.Empty; set { } }
    public virtual string P_E_2_Imie { get => null; set { } }
    public virtual string P_E_2_Nazwisko { get => null; set { } }
    public virtual string P_E_2_Pesel { get => null; set { } }
    public virtual string P_E_2_daneDziecka => null;
    public virtual NullableDecimal P_E_2_numer => NullableDecimal.Empty;
    /// <summary>
    /// Rows 3 to 8 repeat the row 2 layout exactly, each with its own
    /// OdliczenieDziecko&lt;PIT_O&gt; that falls back to Empty.
    /// </summary>
    public virtual OdliczenieDziecko<PIT_O> P_E_3 { get => OdliczenieDziecko<PIT_O>.Empty; set { } }
    public virtual string P_E_3_1 => null;
    public virtual string P_E_3_2 => null;
    public virtual string P_E_3_3 => null;
    public virtual NullableDateTime P_E_3_4 => NullableDateTime.Empty;
    public virtual NullableDecimal P_E_3_5 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_3_6 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_3_7 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_E_3_8 { get => NullableDecimal.Empty; set { } }
    public virtual bool P_E_3_9 { get => false; set { } }
    public virtual bool P_E_3_10 { get => false; set { } }
    public virtual bool P_E_3_BrakPesel { get => false; set { } }
    public virtual NullableDateTime P_E_3_DataUrodzenia { get => NullableDateTime.Empty; set { } }
    public virtual string P_E_3_Imie { get => null; set { } }
    public virtual string P_E_3_Nazwisko { get => null; set { } }
    public virtual string P_E_3_Pesel { get => null; set { } }
    public virtual string P_E_3_daneDziecka => null;
    public virtual NullableDecimal P_E_3_numer => NullableDecimal.Empty;
    public virtual OdliczenieDziecko<PIT_O> P_E_4 { get => OdliczenieDziecko<PIT_O>.Empty; set { } }
    public virtual string P_E_4_1 => null;
    public virtual string P_E_4_2 => null;
    public virtual string P_E_4_3 => null;
    public virtual NullableDateTime P_E_4_4 => NullableDateTime.Empty;
    public virtual NullableDecimal P_E_4_5 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_4_6 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_4_7 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_E_4_8 { get => NullableDecimal.Empty; set { } }
    public virtual bool P_E_4_9 { get => false; set { } }
    public virtual bool P_E_4_10 { get => false; set { } }
    public virtual bool P_E_4_BrakPesel { get => false; set { } }
    public virtual NullableDateTime P_E_4_DataUrodzenia { get => NullableDateTime.Empty; set { } }
    public virtual string P_E_4_Imie { get => null; set { } }
    public virtual string P_E_4_Nazwisko { get => null; set { } }
    public virtual string P_E_4_Pesel { get => null; set { } }
    public virtual string P_E_4_daneDziecka => null;
    public virtual NullableDecimal P_E_4_numer => NullableDecimal.Empty;
    /// <summary>
    /// As in every row, the leading OdliczenieDziecko&lt;PIT_O&gt; member accepts assignment but
    /// keeps returning Empty.
    /// </summary>
    public virtual OdliczenieDziecko<PIT_O> P_E_5 { get => OdliczenieDziecko<PIT_O>.Empty; set { } }
    public virtual string P_E_5_1 => null;
    public virtual string P_E_5_2 => null;
    public virtual string P_E_5_3 => null;
    public virtual NullableDateTime P_E_5_4 => NullableDateTime.Empty;
    public virtual NullableDecimal P_E_5_5 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_5_6 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_5_7 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_E_5_8 { get => NullableDecimal.Empty; set { } }
    public virtual bool P_E_5_9 { get => false; set { } }
    public virtual bool P_E_5_10 { get => false; set { } }
    public virtual bool P_E_5_BrakPesel { get => false; set { } }
    public virtual NullableDateTime P_E_5_DataUrodzenia { get => NullableDateTime.Empty; set { } }
    public virtual string P_E_5_Imie { get => null; set { } }
    public virtual string P_E_5_Nazwisko { get => null; set { } }
    public virtual string P_E_5_Pesel { get => null; set { } }
    public virtual string P_E_5_daneDziecka => null;
    public virtual NullableDecimal P_E_5_numer => NullableDecimal.Empty;
    public virtual OdliczenieDziecko<PIT_O> P_E_6 { get => OdliczenieDziecko<PIT_O>.Empty; set { } }
    public virtual string P_E_6_1 => null;
    public virtual string P_E_6_2 => null;
    public virtual string P_E_6_3 => null;
    public virtual NullableDateTime P_E_6_4 => NullableDateTime.Empty;
    public virtual NullableDecimal P_E_6_5 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_6_6 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_6_7 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_E_6_8 { get => NullableDecimal.Empty; set { } }
    public virtual bool P_E_6_9 { get => false; set { } }
    public virtual bool P_E_6_10 { get => false; set { } }
    public virtual bool P_E_6_BrakPesel { get => false; set { } }
    public virtual NullableDateTime P_E_6_DataUrodzenia { get => NullableDateTime.Empty; set { } }
    public virtual string P_E_6_Imie { get => null; set { } }
    public virtual string P_E_6_Nazwisko { get => null; set { } }
    public virtual string P_E_6_Pesel { get => null; set { } }
    public virtual string P_E_6_daneDziecka => null;
    public virtual NullableDecimal P_E_6_numer => NullableDecimal.Empty;
    public virtual OdliczenieDziecko<PIT_O> P_E_7 { get => OdliczenieDziecko<PIT_O>.Empty; set { } }
    public virtual string P_E_7_1 => null;
    public virtual string P_E_7_2 => null;
    public virtual string P_E_7_3 => null;
    public virtual NullableDateTime P_E_7_4 => NullableDateTime.Empty;
    public virtual NullableDecimal P_E_7_5 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_7_6 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_7_7 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_E_7_8 { get => NullableDecimal.Empty; set { } }
    public virtual bool P_E_7_9 { get => false; set { } }
    public virtual bool P_E_7_10 { get => false; set { } }
    public virtual bool P_E_7_BrakPesel { get => false; set { } }
    public virtual NullableDateTime P_E_7_DataUrodzenia { get => NullableDateTime.Empty; set { } }
    public virtual string P_E_7_Imie { get => null; set { } }
    public virtual string P_E_7_Nazwisko { get => null; set { } }
    public virtual string P_E_7_Pesel { get => null; set { } }
    public virtual string P_E_7_daneDziecka => null;
    public virtual NullableDecimal P_E_7_numer => NullableDecimal.Empty;
    /// <summary>
    /// Last child row. There is no P_E_9, so a derived type that needs a ninth child has to add new
    /// members instead of overriding existing ones.
    /// </summary>
    public virtual OdliczenieDziecko<PIT_O> P_E_8 { get => OdliczenieDziecko<PIT_O>.Empty; set { } }
    public virtual string P_E_8_1 => null;
    public virtual string P_E_8_2 => null;
    public virtual string P_E_8_3 => null;
    public virtual NullableDateTime P_E_8_4 => NullableDateTime.Empty;
    public virtual NullableDecimal P_E_8_5 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_8_6 => NullableDecimal.Empty;
    public virtual NullableDecimal P_E_8_7 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_E_8_8 { get => NullableDecimal.Empty; set { } }
    public virtual bool P_E_8_9 { get => false; set { } }
    public virtual bool P_E_8_10 { get => false; set { } }
    public virtual bool P_E_8_BrakPesel { get => false; set { } }
    public virtual NullableDateTime P_E_8_DataUrodzenia { get => NullableDateTime.Empty; set { } }
    public virtual string P_E_8_Imie { get => null; set { } }
    public virtual string P_E_8_Nazwisko { get => null; set { } }
    public virtual string P_E_8_Pesel { get => null; set { } }
    public virtual string P_E_8_daneDziecka => null;
    /// <summary>
    /// _numer is get-only and answers NullableDecimal.Empty, as in every other row.
    /// </summary>
    public virtual NullableDecimal P_E_8_numer => NullableDecimal.Empty;
}
