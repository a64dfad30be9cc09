/*
 * Supplies a placeholder form object whose every value is empty and whose setters drop what they
 * are given. The protected constructor fills the three serialized sections, _PIT_ZG, _ORD_ZU and
 * _UPO, with their own Empty placeholders, so code that walks the object finds filled sections
 * instead of nulls. The single shared instance is the static Empty property. Every P_ property is
 * virtual, so a derived type can override it with real storage or computed values; AsForm returns
 * such an instance as PIT_39 when it is one.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Common;
using Common.Forms;
using Model;
using Model.Forms;
using Newtonsoft.Json;

namespace Model.Forms;

public class PIT_39_dummy : APit {
    /// <summary>
    /// XmlElement on an array writes each item as its own repeated PIT-ZG element with no wrapper
    /// element; Order 0 puts them before ORD-ZU and UPO.
    /// </summary>
    [JsonRequired]
    [XmlElementAttribute("PIT-ZG", Order = 0)]
    public PIT_ZG_dummy[] _PIT_ZG;

    /// <summary>
    /// Nullable in C#, yet JsonRequired makes Newtonsoft raise an error on deserialization when the
    /// key is absent.
    /// </summary>
    [JsonRequired]
    [XmlElementAttribute("ORD-ZU", Order = 1)]
    public ORD_ZU_dummy? _ORD_ZU;

    [JsonRequired]
    [XmlElementAttribute("UPO", Order = 2)]
    public UPO_dummy? _UPO;

    /// <summary>
    /// null! only silences the nullable warning; the base constructor still receives null. The
    /// constructor is protected, so outside code gets this type through Empty or a derived class.
    /// </summary>
    protected PIT_39_dummy() : base(null!) {
        // Ten slots, so code indexing 0 to 9 of a fresh instance gets an Empty entry rather than
        // null or an out-of-range error.
        _PIT_ZG = [PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty];
        _ORD_ZU = ORD_ZU_dummy.Empty;
        _UPO = UPO_dummy.Empty;
    }

    /// <summary>
    /// The as cast yields null whenever the runtime type is not PIT_39, so calling this on Empty
    /// returns null.
    /// </summary>
    public PIT_39? AsForm() => this as PIT_39;

    /// <summary>
    /// Built once when the type initializes, through the protected constructor.
    /// </summary>
    public static PIT_39_dummy Empty { get; } = new();

    #region P

    /// <summary>
    /// Read-only defaults like this one have no setter at all, so only an override can change what
    /// they report.
    /// </summary>
    public virtual string? P_1 => null;

    /// <summary>
    /// The empty setter makes assignment compile but discards the value, so a later get still
    /// returns null unless a derived type overrides both accessors.
    /// </summary>
    public virtual string? P_1_NIP { get => null; set { } }
    public virtual string? P_1_Pesel { get => null; set { } }
    /// <summary>
    /// default gives the zero value of MelsarelCheck.
    /// </summary>
    public virtual MelsarelCheck P_1_s { get => default; set { } }
    public virtual string? P_2 => null;
    public virtual NullableDecimal P_3 => NullableDecimal.Empty;
    public virtual NullableDateTime P_4 { get => NullableDateTime.Empty; set { } }
    public virtual string? P_5 { get => null; set { } }
    public virtual CelZlozenia P_6 { get => default; set { } }
    public virtual RodzajKorekty P_7 { get => default; set { } }
    public virtual string? P_8 { get => null; set { } }
    public virtual string? P_9 { get => null; set { } }
    public virtual NullableDateTime P_10 { get => NullableDateTime.Empty; set { } }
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
    public virtual NullableDecimal P_20 { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// The _zPITZG variants have only a getter, while the plain and _zPL variants beside them
    /// accept, and here drop, assignments.
    /// </summary>
    public virtual NullableDecimal P_20_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_20_zPL { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_21 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_21_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_21_zPL { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_22 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_22_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_22_zPL { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_23_zPITZG => NullableDecimal.Empty;
    public virtual NullableDecimal P_24 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_25 => NullableDecimal.Empty;
    public virtual NullableDecimal P_25_DochodZwolniony { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_26 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_27 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_28 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_28_Limit => NullableDecimal.Empty;
    public virtual NullableDecimal P_29 { get => NullableDecimal.Empty; set { } }
    public virtual Rodzaj P_rodzaj { get => default; set { } }
    public virtual NullableDecimal P_30 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_30_Calkowity { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_30_zGroszami { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_31 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_31_Calkowity { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_31_zGroszami { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_32 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_33 { get => NullableDecimal.Empty; set { } }
    /// <summary>
    /// Returns false, never derived from P_33, which itself stays Empty here.
    /// </summary>
    public virtual bool P_33_CzyZGroszami => false;
    public virtual NullableDecimal P_34 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_35 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_36 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_37 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_38 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_39 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_40 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_41 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_42 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_43 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_44 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_45 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_46 { get => NullableDecimal.Empty; set { } }
    public virtual NullableDecimal P_47 { get => NullableDecimal.Empty; set { } }
    public virtual string? P_48 => null;
    public virtual string? P_48_p { get => null; set { } }
    public virtual NullableDecimal P_49 => NullableDecimal.Empty;
    public virtual string? P_50 => null;
    public virtual string? P_50_p { get => null; set { } }
    public virtual bool P_51 => false;
    /// <summary>
    /// P_51 is read-only and P_51_sw is settable; both report false on this type.
    /// </summary>
    public virtual bool P_51_sw { get => false; set { } }
    public virtual string? P_52 => null;
    public virtual string? P_52_dodatkowe { get => null; set { } }
    public virtual string? P_52_emailP { get => null; set { } }
    public virtual string? P_52_telefonP { get => null; set { } }
    /// <summary>
    /// Like every numeric field above, it reports NullableDecimal.Empty, not zero, so callers can
    /// tell an unset value from a real 0.
    /// </summary>
    public virtual NullableDecimal P_53 => NullableDecimal.Empty;

    #endregion
}
