/*
 * Provides a PIT-38 model in which every field reads as empty (null text, NullableDecimal.Empty,
 * false, or enum value 0) and every setter throws its value away. Code can hold the shared Empty
 * instance wherever a PIT-38 is expected and read any field without null checks. A subclass that
 * overrides the virtual members supplies real data, and AsForm tells the two cases apart. The
 * attached PIT_ZG, ORD_ZU and UPO slots start out from their own Empty objects in the same way.
 */
using Common.Forms;
using System.Diagnostics.CodeAnalysis;

namespace Model.Forms;

public class PIT_38_dummy : APit
{
    /// <summary>
    /// Holds ten slots, each set from PIT_ZG_dummy.Empty in the constructor; an index outside 0 to
    /// 9 throws IndexOutOfRangeException.
    /// </summary>
    public PIT_ZG_dummy[] _PIT_ZG;
    public ORD_ZU_dummy _ORD_ZU;
    public UPO_dummy _UPO;

    /// <summary>
    /// The constructor is protected, so outside code gets an instance only through Empty or a
    /// subclass. The base constructor receives null.
    /// </summary>
    protected PIT_38_dummy() : base(null)
    {
        _PIT_ZG = [PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty];
        _ORD_ZU = ORD_ZU_dummy.Empty;
        _UPO = UPO_dummy.Empty;
    }

    /// <summary>
    /// Returns null when the instance is not a PIT_38. That is the case for Empty, which is created
    /// as an exact PIT_38_dummy.
    /// </summary>
    public PIT_38? AsForm() => this as PIT_38;
    /// <summary>
    /// Members with only a getter, such as P_1, P_2 and P_3, cannot be assigned through this type.
    /// Members with a setter accept the assignment but keep nothing, so a later read still gives
    /// the empty value.
    /// </summary>
    public virtual string? P_1 => null;
    public virtual string? P_1_NIP { get => null; set { } }
    public virtual string? P_1_Pesel { get => null; set { } }
    /// <summary>
    /// Enum-typed members return 0 converted to their enum type, whether or not that enum names a
    /// member with value 0.
    /// </summary>
    public virtual MelsarelCheck P_1_s { get => 0; set { } }
    public virtual string? P_2 => null;
    public virtual NullableDecimal P_3 => NullableDecimal.Empty;
    /// <summary>
    /// set =&gt; _ = value discards the value, just as an empty set block does.
    /// </summary>
    public virtual NullableDateTime P_4 { get => NullableDateTime.Empty; set => _ = value; }
    public virtual string? P_5 { get => null; set { } }
    public virtual CelZlozenia P_6 { get => 0; set { } }
    public virtual RodzajKorekty P_7 { get => 0; set { } }
    public virtual string? P_8 { get => null; set { } }
    public virtual string? P_9 { get => null; set { } }
    public virtual NullableDateTime P_10 { get => NullableDateTime.Empty; set => _ = value; }
    public virtual string? P_11 { get => null; set { } }
    public virtual string? P_12 { get => null; set { } }
    public virtual string? P_13 { get => null; set { } }
    public virtual string? P_14 { get => null; set { } }
    public virtual string? P_15 { get => null; set { } }
    public virtual string? P_16 { get => null; set { } }
    public virtual string? P_17 { get => null; set { } }
    public virtual string? P_18 { get => null; set { } }
    public virtual string? P_19 { get => null; set { } }
    public virtual string? P_19_poczta { get => null; set { } }
    public virtual NullableDecimal P_20 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_21 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_22 => NullableDecimal.Empty;
    /// <summary>
    /// The _zPIT8C, _zPITZG and _zPL variants follow their base field: the settable ones discard
    /// writes, and the get-only ones always read Empty.
    /// </summary>
    public virtual NullableDecimal P_22_zPIT8C { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_22_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_23 => NullableDecimal.Empty;
    public virtual NullableDecimal P_23_zPIT8C { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_23_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_24 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_25 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_26 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_27 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_28 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_28_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_29 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_30 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_31 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_32 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_33 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_34 { get => NullableDecimal.Empty; set => _ = value; }
    /// <summary>
    /// The _Limit members are get-only and read Empty.
    /// </summary>
    public virtual NullableDecimal P_34_Limit => NullableDecimal.Empty;
    public virtual NullableDecimal P_35 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual Rodzaj P_rodzaj { get => 0; set { } }
    public virtual NullableDecimal P_36 => NullableDecimal.Empty;
    public virtual NullableDecimal P_36_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_36_zPL { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_37 => NullableDecimal.Empty;
    public virtual NullableDecimal P_37_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_37_zPL { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_38 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_39 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_39_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_40 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_41 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_42 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_43 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_44 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_44_Limit => NullableDecimal.Empty;
    public virtual NullableDecimal P_45 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_46 { get => NullableDecimal.Empty; set => _ = value; }
    /// <summary>
    /// P_46, P_46_Calkowity and P_46_zGroszami are separate members here. Each reads Empty, and a
    /// write to one changes none of the others; the same holds for the P_47 trio.
    /// </summary>
    public virtual NullableDecimal P_46_Calkowity { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_46_zGroszami { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_47 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_47_Calkowity { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_47_zGroszami { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_48 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_49 { get => NullableDecimal.Empty; set => _ = value; }
    /// <summary>
    /// Boolean members read false, and P_49_CzyZGroszami, being get-only, cannot be set through
    /// this type.
    /// </summary>
    public virtual bool P_49_CzyZGroszami => false;
    public virtual NullableDecimal P_50 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_51 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_52 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_53 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_54 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_55 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_56 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_57 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_58 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_59 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_60 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_61 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_62 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_63 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_64 { get => NullableDecimal.Empty; set => _ = value; }
    public virtual NullableDecimal P_65 { get => NullableDecimal.Empty; set => _ = value; }
    /// <summary>
    /// P_66 and P_68 are get-only while their _p counterparts are settable; all of them read null.
    /// </summary>
    public virtual string? P_66 => null;
    public virtual string? P_66_p { get => null; set { } }
    public virtual NullableDecimal P_67 => NullableDecimal.Empty;
    public virtual string? P_68 => null;
    public virtual string? P_68_p { get => null; set { } }
    public virtual bool P_69 => false;
    public virtual bool P_69_sw { get => false; set { } }
    public virtual string? P_70 { get => null; set { } }
    public virtual string? P_71 { get => null; set { } }
    public virtual NullableDecimal P_72 => NullableDecimal.Empty;
    public virtual string? P_73 => null;
    public virtual string? P_73A => null;
    /// <summary>
    /// The settable flags P_69_sw and P_73_melsarel read false whatever was assigned, while P_69
    /// has no setter at all.
    /// </summary>
    public virtual bool P_73_melsarel { get => false; set { } }
    public virtual string? P_74 => null;
    /// <summary>
    /// The currency text reads null and the PLN flag reads false, so a reader sees neither a
    /// currency nor PLN selected.
    /// </summary>
    public virtual string? P_74_Waluta { get => null; set { } }
    public virtual bool P_74_WalutaPLN { get => false; set { } }
    public virtual string? P_75_1 => null;
    public virtual string? P_75_2 => null;
    /// <summary>
    /// The IBAN and SWIFT setters discard their input, and the get-only P_75_1 and P_75_2 read
    /// null.
    /// </summary>
    public virtual string? P_75_IBAN { get => null; set { } }
    public virtual string? P_75_SWIFT { get => null; set { } }
    public virtual bool P_76 { get => false; set { } }

    /// <summary>
    /// Created once when the type is initialised and shared by every reader. Because all setters
    /// discard, this instance cannot be changed through its properties, but the public _PIT_ZG,
    /// _ORD_ZU and _UPO fields and the array slots can be reassigned.
    /// </summary>
    public static PIT_38_dummy Empty { get; } = new PIT_38_dummy();
}
