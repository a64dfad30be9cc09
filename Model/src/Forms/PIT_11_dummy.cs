/*
 * Defines a form type whose every property reads back a fixed empty value (null,
 * NullableDecimal.Empty, NullableDateTime.Empty, false or a fixed enum member) and whose setters,
 * where present, discard what is written. All members are virtual, so a subclass can override any
 * subset and inherit the empty behaviour for the rest. The shared Empty instance lets callers hold
 * a non-null object and read any property without null checks on the object itself. AsForm is the
 * one member with logic: a type test that yields a PIT_11 reference or null.
 */
namespace Model.Forms;

/// <summary>
/// Inherits from APit but adds no state of its own; every value a caller sees comes from the getter
/// bodies below or from overrides in derived classes.
/// </summary>
public class PIT_11_dummy : Common.Forms.APit {
    /// <summary>
    /// The constructor is protected, so outside code cannot create instances and must use Empty or
    /// a subclass. The explicit cast on null picks which base constructor runs when APit has more
    /// than one constructor taking a reference-type argument; without it an uncast null could make
    /// the call ambiguous.
    /// </summary>
    protected PIT_11_dummy() : base((Common.Forms.APit)null) { }

    /// <summary>
    /// Created once, when the type is first used, and shared by every caller. The target-typed new
    /// can reach the protected constructor because it runs inside the class. Since no member stores
    /// anything, sharing one instance cannot leak values between callers through the members
    /// declared here.
    /// </summary>
    public static PIT_11_dummy Empty { get; } = new();

    /// <summary>
    /// Uses the as operator, so it never throws: it returns this typed as PIT_11 when the runtime
    /// object is a PIT_11, and null otherwise. Callers must check the result for null before using
    /// it.
    /// </summary>
    public PIT_11 AsForm() => this as PIT_11;

    /// <summary>
    /// String fields read as null and ignore writes. Assigning "abc" and then reading gives null
    /// again unless a subclass overrides both accessors.
    /// </summary>
    public virtual string P_1 { get => null; set { } }
    public virtual string P_2 { get => null; set { } }
    /// <summary>
    /// Numeric fields return the shared NullableDecimal.Empty value rather than null. Callers can
    /// therefore access members on the result without a null check, but must test for emptiness in
    /// whatever way NullableDecimal provides. A write such as 100 is dropped, and the next read
    /// gives Empty.
    /// </summary>
    public virtual Common.Forms.NullableDecimal P_3 { get => Common.Forms.NullableDecimal.Empty; set { } }
    /// <summary>
    /// Date fields follow the same rule with NullableDateTime.Empty: reads give the empty value,
    /// and writes have no effect.
    /// </summary>
    public virtual Common.Forms.NullableDateTime P_4 { get => Common.Forms.NullableDateTime.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_5 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual string P_6 { get => null; set { } }
    public virtual string P_7 { get => null; set { } }
    public virtual string P_8 { get => null; set { } }
    public virtual string P_9 { get => null; set { } }
    public virtual string P_10 { get => null; set { } }
    public virtual string P_11 { get => null; set { } }
    public virtual string P_12 { get => null; set { } }
    /// <summary>
    /// This property and P_12_PESEL have only a getter. An override in a derived class can supply
    /// only a getter too, because C# does not let an override add a setter the base property lacks.
    /// </summary>
    public virtual string P_12_NIP => null;
    public virtual string P_12_PESEL => null;
    public virtual string P_13 { get => null; set { } }
    public virtual string P_14 { get => null; set { } }
    public virtual string P_15 { get => null; set { } }
    public virtual string P_16 { get => null; set { } }
    public virtual string P_17 { get => null; set { } }
    public virtual Common.Forms.NullableDateTime P_18 { get => Common.Forms.NullableDateTime.Empty; set { } }
    public virtual string P_19 { get => null; set { } }
    public virtual string P_20 { get => null; set { } }
    public virtual string P_21 { get => null; set { } }
    public virtual string P_22 { get => null; set { } }
    public virtual string P_23 { get => null; set { } }
    public virtual string P_24 { get => null; set { } }
    public virtual string P_25 { get => null; set { } }
    public virtual string P_26 { get => null; set { } }
    /// <summary>
    /// Getter-only, like P_12_NIP, so no assignment to this member compiles, on this class or
    /// through an override.
    /// </summary>
    public virtual string P_26_poczta => null;
    public virtual string P_27 { get => null; set { } }
    public virtual string P_28 { get => null; set { } }
    public virtual Common.Forms.NullableDecimal P_29 { get => Common.Forms.NullableDecimal.Empty; set { } }
    /// <summary>
    /// A getter-only decimal member sitting among settable ones. It returns Empty in the same way,
    /// and derived classes can override only its getter.
    /// </summary>
    public virtual Common.Forms.NullableDecimal P_29_CzyPraca => Common.Forms.NullableDecimal.Empty;
    public virtual Common.Forms.NullableDecimal P_30 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_31 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_32 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_33 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_34 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_35 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_36 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_37 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_38 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_39 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_40 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_41 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_42 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_43 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_44 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_45 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_46 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_47 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_48 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_49 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_50 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_51 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_52 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_53 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_54 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_55 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_56 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_57 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_58 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_59 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_60 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_61 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_62 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_63 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_64 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_65 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_66 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_67 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_68 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_69 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_70 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_71 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_72 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_73 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_74 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_75 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_76 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_77 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_78 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_79 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_80 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_81 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_82 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_83 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_84 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_85 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_86 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_87 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_88 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_89 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_90 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_91 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_92 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_93 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_94 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_95 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_96 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_97 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_98 { get => Common.Forms.NullableDecimal.Empty; set { } }
    /// <summary>
    /// P_99, P_101 and P_103 break the run of decimal fields and are strings, so they read as null
    /// rather than as NullableDecimal.Empty. Code that walks these fields in order must handle both
    /// types.
    /// </summary>
    public virtual string P_99 { get => null; set { } }
    public virtual Common.Forms.NullableDecimal P_100 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual string P_101 { get => null; set { } }
    public virtual Common.Forms.NullableDecimal P_102 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual string P_103 { get => null; set { } }
    public virtual Common.Forms.NullableDecimal P_104 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_105 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_106 { get => Common.Forms.NullableDecimal.Empty; set { } }
    /// <summary>
    /// Getter-only. It sits between settable P_106 and P_107 and returns Empty here; whatever value
    /// an override returns is fixed by that override, not assigned by callers.
    /// </summary>
    public virtual Common.Forms.NullableDecimal P_106_limit => Common.Forms.NullableDecimal.Empty;
    public virtual Common.Forms.NullableDecimal P_107 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_108 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_109 { get => Common.Forms.NullableDecimal.Empty; set { } }
    /// <summary>
    /// Getter-only like P_106_limit, with the same Empty result and the same override rule.
    /// </summary>
    public virtual Common.Forms.NullableDecimal P_109_114_limit => Common.Forms.NullableDecimal.Empty;
    public virtual Common.Forms.NullableDecimal P_110 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_111 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_112 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_113 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_114 { get => Common.Forms.NullableDecimal.Empty; set { } }
    /// <summary>
    /// Getter-only string that reads as null.
    /// </summary>
    public virtual string P_114_informacja => null;
    public virtual Common.Forms.NullableDecimal P_115 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_116 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_117 { get => Common.Forms.NullableDecimal.Empty; set { } }
    /// <summary>
    /// Boolean fields from P_118 to P_120 read false and ignore writes, so a caller cannot tell an
    /// unset field from one set to false.
    /// </summary>
    public virtual bool P_118 { get => false; set { } }
    public virtual bool P_119 { get => false; set { } }
    public virtual bool P_120 { get => false; set { } }
    /// <summary>
    /// Unlike the enum fields at the end of the class, this one defaults to TakNieOptional.Nie and
    /// not to a None member. Reading it gives that concrete member, not an unset marker, and writes
    /// are discarded.
    /// </summary>
    public virtual Common.Forms.TakNieOptional P_121 { get => Common.Forms.TakNieOptional.Nie; set { } }
    /// <summary>
    /// Getter-only string that reads as null, like P_114_informacja.
    /// </summary>
    public virtual string P_121_informacja => null;
    public virtual Common.Forms.NullableDecimal P_122 { get => Common.Forms.NullableDecimal.Empty; set { } }
    public virtual Common.Forms.NullableDecimal P_123 { get => Common.Forms.NullableDecimal.Empty; set { } }
    /// <summary>
    /// Getter-only decimal that returns Empty, like the other _limit members.
    /// </summary>
    public virtual Common.Forms.NullableDecimal P_123_limit => Common.Forms.NullableDecimal.Empty;
    public virtual string P_124 { get => null; set { } }
    public virtual string P_125 { get => null; set { } }
    /// <summary>
    /// Getter-only, so no caller can assign it; it returns Empty unless a subclass overrides it.
    /// </summary>
    public virtual Common.Forms.NullableDecimal P_Przychod => Common.Forms.NullableDecimal.Empty;
    /// <summary>
    /// Although the type is a date type, it follows the same empty-read and dropped-write rule as
    /// P_4 and P_18.
    /// </summary>
    public virtual Common.Forms.NullableDateTime P_Rok { get => Common.Forms.NullableDateTime.Empty; set { } }
    /// <summary>
    /// These four boolean flags are getter-only and always false on this class. Unlike P_118 to
    /// P_120, they cannot be assigned at all, only overridden.
    /// </summary>
    public virtual bool P_UlgaMlodzi26 => false;
    public virtual bool P_UlgaPowrot => false;
    public virtual bool P_UlgaRodzina4 => false;
    public virtual bool P_UlgaSenior => false;
    /// <summary>
    /// Enum fields default to their None member, and writes are discarded.
    /// </summary>
    public virtual Common.Forms.ZrodloDanych P_ZrodloDanych { get => Common.Forms.ZrodloDanych.None; set { } }
    /// <summary>
    /// Same rule as P_ZrodloDanych: reads give Rodzaj.None, and assignments have no effect unless a
    /// subclass overrides this property.
    /// </summary>
    public virtual Common.Forms.Rodzaj P_rodzaj { get => Common.Forms.Rodzaj.None; set { } }
}
