/*
 * Gives a fixed object whose every value reads as empty, so callers can treat a missing attachment
 * the same way as a real one. Each property getter returns null or the matching Empty value, and
 * each setter ignores what it is given. The converter methods yield no rows and the two attachment
 * builders return null. Real behaviour comes only from subclasses that override these virtual
 * members; on this class itself, AsForm returns null, and it returns a PIT_DS only when the object
 * really is one.
 */
namespace Model.Forms;

using System.Collections.Generic;
using Common;
using Common.Forms;
using Model;

public class PIT_DS_dummy : APit {
    /// <summary>
    /// A single shared instance that callers can use in place of null; it has no state, so reusing
    /// it cannot leak values between callers.
    /// </summary>
    public static PIT_DS_dummy Empty { get; } = new PIT_DS_dummy();
    /// <summary>
    /// The setter throws the value away, so P_rodzaj always reads back as default on this class,
    /// whatever was assigned before.
    /// </summary>
    public virtual Rodzaj P_rodzaj { get => default; set { } }
    /// <summary>
    /// The getter-only members from P_1 to P_6 cannot be assigned through this type at all; a
    /// subclass must override them to supply data.
    /// </summary>
    public virtual string? P_1 { get => default; }
    public virtual NullableDateTime P_2 { get => NullableDateTime.Empty; }
    public virtual NullableDecimal P_3 { get => NullableDecimal.Empty; }
    public virtual string? P_4 { get => default; }
    public virtual string? P_5 { get => default; }
    public virtual NullableDateTime P_6 { get => NullableDateTime.Empty; }

    /// <summary>
    /// The B members form three numbered groups of seven, with fields 7 to 13 in each. Every setter
    /// is a no-op: assigning "x" to P_B_1_7 and then reading it still gives null.
    /// </summary>
    public virtual string? P_B_1_7 { get => default; set { } }
    public virtual string? P_B_1_8 { get => default; set { } }
    public virtual string? P_B_1_9 { get => default; set { } }
    public virtual NullableDecimal P_B_1_10 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_B_1_11 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_B_1_12 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_B_1_13 { get => NullableDecimal.Empty; set { } }

    public virtual string? P_B_2_7 { get => default; set { } }
    public virtual string? P_B_2_8 { get => default; set { } }
    public virtual string? P_B_2_9 { get => default; set { } }
    public virtual NullableDecimal P_B_2_10 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_B_2_11 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_B_2_12 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_B_2_13 { get => NullableDecimal.Empty; set { } }

    public virtual string? P_B_3_7 { get => default; set { } }
    public virtual string? P_B_3_8 { get => default; set { } }
    public virtual string? P_B_3_9 { get => default; set { } }
    public virtual NullableDecimal P_B_3_10 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_B_3_11 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_B_3_12 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_B_3_13 { get => NullableDecimal.Empty; set { } }

    /// <summary>
    /// The totals below have getters only, so they can only be overridden and never stored through
    /// this class.
    /// </summary>
    public virtual NullableDecimal P_ILE_M { get => NullableDecimal.Empty; }
    public virtual NullableDecimal P_ILE_P { get => NullableDecimal.Empty; }

    /// <summary>
    /// P_25 through P_28 can be set, but their M and P variants are read-only; here all of them
    /// read as NullableDecimal.Empty.
    /// </summary>
    public virtual NullableDecimal P_25 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_25M { get => NullableDecimal.Empty; }
    public virtual NullableDecimal P_25P { get => NullableDecimal.Empty; }

    public virtual NullableDecimal P_26 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_26M { get => NullableDecimal.Empty; }
    public virtual NullableDecimal P_26P { get => NullableDecimal.Empty; }

    public virtual NullableDecimal P_27 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_27M { get => NullableDecimal.Empty; }
    public virtual NullableDecimal P_27P { get => NullableDecimal.Empty; }

    public virtual NullableDecimal P_28 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_28M { get => NullableDecimal.Empty; }
    public virtual NullableDecimal P_28P { get => NullableDecimal.Empty; }

    /// <summary>
    /// The C members form three groups of eleven, with fields 14 to 24 in each, and they behave the
    /// same way as the B groups.
    /// </summary>
    public virtual string? P_C_1_14 { get => default; set { } }
    public virtual string? P_C_1_15 { get => default; set { } }
    public virtual string? P_C_1_16 { get => default; set { } }
    public virtual NullableDecimal P_C_1_17 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_1_18 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_1_19 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_1_20 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_1_21 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_1_22 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_1_23 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_1_24 { get => NullableDecimal.Empty; set { } }

    public virtual string? P_C_2_14 { get => default; set { } }
    public virtual string? P_C_2_15 { get => default; set { } }
    public virtual string? P_C_2_16 { get => default; set { } }
    public virtual NullableDecimal P_C_2_17 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_2_18 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_2_19 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_2_20 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_2_21 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_2_22 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_2_23 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_2_24 { get => NullableDecimal.Empty; set { } }

    public virtual string? P_C_3_14 { get => default; set { } }
    public virtual string? P_C_3_15 { get => default; set { } }
    public virtual string? P_C_3_16 { get => default; set { } }
    public virtual NullableDecimal P_C_3_17 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_3_18 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_3_19 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_3_20 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_3_21 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_3_22 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_3_23 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_C_3_24 { get => NullableDecimal.Empty; set { } }

    /// <summary>
    /// This returns null whatever list is passed, including an empty list or null, because the
    /// argument is never read.
    /// </summary>
    public virtual Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_DS? GetAddonXSD36(List<PIT_DS_dummy> pitDS) => null;

    /// <summary>
    /// This ignores the array in the same way and also returns null.
    /// </summary>
    public virtual Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DS? GetAddonXSD36L(PIT_DS_dummy[] pitDS) => null;

    /// <summary>
    /// Because this is an iterator that only runs yield break, the result is an empty sequence and
    /// the converter is never called. Even a null converter causes no error, since nothing checks
    /// it.
    /// </summary>
    internal virtual IEnumerable<TResult> GetSectionB<TResult>(SectionBconverter<TResult> sectionBconverter) { yield break; }

    internal virtual IEnumerable<TResult> GetSectionC<TResult>(SectionCconverter<TResult> sectionCconverter) { yield break; }

    /// <summary>
    /// The seven parameters line up with one B group, for example P_B_2_7 to P_B_2_13 with the row
    /// number dropped, so a converter can turn any one group into a single TResult.
    /// </summary>
    internal delegate TResult SectionBconverter<TResult>(string? P_B_7, string? P_B_8, string? P_B_9, NullableDecimal P_B_10, NullableDecimal P_B_11, NullableDecimal P_B_12, NullableDecimal P_B_13);

    /// <summary>
    /// This has the same shape for one C group, taking fields 14 to 24 in order.
    /// </summary>
    internal delegate TResult SectionCconverter<TResult>(
        string? P_C_14,
        string? P_C_15,
        string? P_C_16,
        NullableDecimal P_C_17,
        NullableDecimal P_C_18,
        NullableDecimal P_C_19,
        NullableDecimal P_C_20,
        NullableDecimal P_C_21,
        NullableDecimal P_C_22,
        NullableDecimal P_C_23,
        NullableDecimal P_C_24
    );

    /// <summary>
    /// Because the constructor is protected, outside code reaches this type only through Empty or a
    /// subclass; it passes null to the APit constructor.
    /// </summary>
    protected PIT_DS_dummy() : base(null) { }

    /// <summary>
    /// The cast uses as, so it gives null rather than throwing when the runtime type is not PIT_DS,
    /// as with Empty.
    /// </summary>
    public PIT_DS? AsForm() => this as PIT_DS;
}
