using System.Collections.Generic;

namespace Model.Forms;
public class PIT_M_dummy : Common.Forms.APit
{ 
    /// <summary>
    /// Shared instance built through the protected constructor. Outside code cannot call that
    /// constructor, so it reaches this base placeholder only through Empty.
    /// </summary>
    public static PIT_M_dummy Empty { get; } = new PIT_M_dummy();
    /// <summary>
    /// Returns null here and ignores the list it is passed. Callers working through a base
    /// reference must handle a null attachment unless a derived type overrides this method.
    /// </summary>
    internal virtual FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_M GetAddonXSD36(List<PIT_M_dummy> pitM) {
        return null;
    }
    /// <summary>
    /// Passes null as the argument to the APit base constructor. Being protected, it can be called
    /// only by this class and by derived types.
    /// </summary>
    protected PIT_M_dummy() : base(null) { }

    /// <summary>
    /// The 'as' cast gives null when the instance is not a PIT_M. Empty is created as a plain
    /// PIT_M_dummy, so Empty.AsForm() returns null and callers must check the result before using
    /// it.
    /// </summary>
    public PIT_M AsForm() => this as PIT_M;

    /// <summary>
    /// Text fields default to null, not to an empty string.
    /// </summary>
    public virtual string P_1 => null;
    /// <summary>
    /// Unlike the other fields, this selector has a concrete default, NIP, rather than an Empty
    /// value.
    /// </summary>
    public virtual PIT_M.P_1_s_radio P_1_s => PIT_M.P_1_s_radio.NIP;
    public virtual Common.Forms.NullableDateTime P_2 => Common.Forms.NullableDateTime.Empty;
    public virtual string P_3 => null;
    public virtual string P_4 => null;
    public virtual Common.Forms.NullableDateTime P_5 => Common.Forms.NullableDateTime.Empty;
    /// <summary>
    /// The setter discards the value: assigning P_6 = x and then reading P_6 still gives
    /// NullableDecimal.Empty. A derived type must override both accessors to keep the value, and
    /// the same holds for the settable fields that follow.
    /// </summary>
    public virtual Common.Forms.NullableDecimal P_6 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_7 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_8 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_9 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_10 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_11 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_12 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_13 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_14 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_15 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_16 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_17 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_18 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_19 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_20 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_21 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_22 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_23 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_24 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_25 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_26 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_27 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_28 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_29 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_30 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_31 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_32 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_33 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_34 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_35 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_36 { get => Common.Forms.NullableDecimal.Empty; set { } }
    /// <summary>
    /// The _m and _p variants have no setter at all, unlike P_36 and P_37, so they can be read but
    /// never assigned through this type.
    /// </summary>
    public virtual Common.Forms.NullableDecimal P_36_m => Common.Forms.NullableDecimal.Empty;
    public virtual Common.Forms.NullableDecimal P_36_p => Common.Forms.NullableDecimal.Empty;
    public virtual Common.Forms.NullableDecimal P_37 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_37_m => Common.Forms.NullableDecimal.Empty;
    public virtual Common.Forms.NullableDecimal P_37_p => Common.Forms.NullableDecimal.Empty;
    /// <summary>
    /// These counts are read-only as well and default to NullableDecimal.Empty.
    /// </summary>
    public virtual Common.Forms.NullableDecimal P_ILE_M => Common.Forms.NullableDecimal.Empty;
    public virtual Common.Forms.NullableDecimal P_ILE_P => Common.Forms.NullableDecimal.Empty;
    /// <summary>
    /// Defaults to Rodzaj.None, and any value assigned to it is ignored.
    /// </summary>
    public virtual Common.Forms.Rodzaj P_rodzaj { get => Common.Forms.Rodzaj.None; set { } }
}
