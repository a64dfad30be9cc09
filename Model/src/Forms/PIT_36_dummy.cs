/*
 * Supplies a blank return whose P_ properties are all virtual and answer with constants. Strings
 * give null, flags give false, enum-typed members give a fixed choice, and every other member
 * gives the Empty member of its own type. The protected constructor hands null to the APit base,
 * then fills the public attachment fields with each attachment type's Empty instance, in arrays of
 * ten, twenty or two slots. One instance, built for the static Empty property, is shared by all
 * callers. Real values come only from a subclass that overrides members, or through AsForm when
 * the run-time object is a PIT_36.
 */
using Common.Forms;

namespace Model.Forms {
    /// <summary>
    /// A blank return whose every member is virtual and returns a fixed default. Writes are
    /// accepted and silently discarded, so a value set on this type never reads back. Derived
    /// classes supply real behaviour by overriding members.
    /// </summary>
    public class PIT_36_dummy : APit {
        /// <summary>
        /// The attachment arrays and single attachments are public mutable fields. A caller can
        /// swap an entry or the whole array, and that change would then be visible to everyone
        /// sharing the static Empty instance.
        /// </summary>
        public PIT_O_dummy[] _PIT_O;
        /// <summary>
        /// A single attachment, not an array. The constructor sets it to PIT_D_dummy.Empty, so it
        /// is non-null after construction unless a caller later stores null in this public field.
        /// Being a field, it cannot be overridden. A derived class that needs its own attachment
        /// must assign it in its constructor body, which runs after this base constructor has
        /// already stored the default.
        /// </summary>
        public PIT_D_dummy _PIT_D;
        /// <summary>
        /// While the APit base constructor runs, this field and every other attachment field still
        /// hold null. The assignments that fill them happen only in this class's constructor body,
        /// which starts after the base call returns. Any code reached from the base constructor
        /// must not read these fields.
        /// </summary>
        public PIT_2K_dummy _PIT_2K;
        /// <summary>
        /// Arrays in C# have a fixed length, so this one stays at ten slots. Storing more
        /// attachments means replacing the whole array through this public field, not growing the
        /// existing one.
        /// </summary>
        public PIT_B_dummy[] _PIT_B;
        /// <summary>
        /// Array covariance lets a caller assign an array of a subclass of PIT_ZG_dummy to this
        /// field. After that, storing a plain PIT_ZG_dummy element into it throws
        /// ArrayTypeMismatchException at run time, even though the code compiles.
        /// </summary>
        public PIT_ZG_dummy[] _PIT_ZG;
        /// <summary>
        /// No field here is readonly, so the array reference itself can be swapped at any time, not
        /// only during construction. Code that cached the old array keeps reading the old one.
        /// </summary>
        public PIT_M_dummy[] _PIT_M;
        /// <summary>
        /// _PIT_Z is built as its own array, separate from _PIT_M. The two fields therefore never
        /// share one array object, even though their elements are the same kind of Empty singleton.
        /// </summary>
        public PIT_Z_dummy[] _PIT_Z;
        /// <summary>
        /// Every element starts as PIT_DS_dummy.Empty, never null. A loop over this array can
        /// dereference its elements without a null check as long as no caller has stored null into
        /// a slot.
        /// </summary>
        public PIT_DS_dummy[] _PIT_DS;
        /// <summary>
        /// Ten slots, each holding PIT_WOT_dummy.Empty. The count is set only by the array literal
        /// in the constructor.
        /// </summary>
        public PIT_WOT_dummy[] _PIT_WOT;
        /// <summary>
        /// Like _PIT_D, this is one shared Empty instance rather than a per-object attachment.
        /// Mutating it through this field would affect every holder of ORD_ZU_dummy.Empty, not just
        /// this return.
        /// </summary>
        public ORD_ZU_dummy _ORD_ZU;
        /// <summary>
        /// Set once in the constructor to UPO_dummy.Empty. Because the field is public and not
        /// readonly, later code may replace it, and nothing in this class reacts to that.
        /// </summary>
        public UPO_dummy _UPO;
        /// <summary>
        /// The constructor is protected, so outside code gets an instance only through Empty or a
        /// derived class. The cast to APit picks the base constructor overload that takes an APit;
        /// without it, a bare null could be ambiguous between overloads.
        /// </summary>
        protected PIT_36_dummy() : base((APit)null) {
            // Every slot in these arrays refers to the same shared Empty instance rather than a
            // separate object per slot. Code that compares entries by reference will see them all
            // as equal.
            _PIT_O = new PIT_O_dummy[] {
                PIT_O_dummy.Empty, PIT_O_dummy.Empty, PIT_O_dummy.Empty, PIT_O_dummy.Empty, PIT_O_dummy.Empty, PIT_O_dummy.Empty, PIT_O_dummy.Empty, PIT_O_dummy.Empty, PIT_O_dummy.Empty, PIT_O_dummy.Empty,
            };
            // The order of these assignments carries no dependency; each one only reads a static
            // Empty member. Reading those members can trigger the static initialization of each
            // attachment type the first time this constructor runs.
            _PIT_D = PIT_D_dummy.Empty;
            _PIT_2K = PIT_2K_dummy.Empty;
            // A fresh array is allocated on every construction. Each derived instance therefore
            // owns its own array object, while the elements inside it remain the shared Empty
            // singletons.
            _PIT_B = new PIT_B_dummy[] {
                PIT_B_dummy.Empty, PIT_B_dummy.Empty, PIT_B_dummy.Empty, PIT_B_dummy.Empty, PIT_B_dummy.Empty, PIT_B_dummy.Empty, PIT_B_dummy.Empty, PIT_B_dummy.Empty, PIT_B_dummy.Empty, PIT_B_dummy.Empty,
            };
            // This list has twenty slots, while the other repeating lists have ten or two. Code
            // that loops over attachments should read each array's Length rather than assume one
            // common size.
            _PIT_ZG = new PIT_ZG_dummy[] {
                PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty, PIT_ZG_dummy.Empty,
            };
            // Only two slots here and in _PIT_Z, so an index above 1 throws
            // IndexOutOfRangeException.
            _PIT_M = new PIT_M_dummy[] {
                PIT_M_dummy.Empty, PIT_M_dummy.Empty,
            };
            // Built separately from _PIT_M, with the same two-element length. Indexes 0 and 1 are
            // the only valid ones.
            _PIT_Z = new PIT_Z_dummy[] {
                PIT_Z_dummy.Empty, PIT_Z_dummy.Empty,
            };
            // Ten slots. Code that walks this array and _PIT_B together can use one index range
            // here, but must read _PIT_ZG's own Length.
            _PIT_DS = new PIT_DS_dummy[] {
                PIT_DS_dummy.Empty, PIT_DS_dummy.Empty, PIT_DS_dummy.Empty, PIT_DS_dummy.Empty, PIT_DS_dummy.Empty, PIT_DS_dummy.Empty, PIT_DS_dummy.Empty, PIT_DS_dummy.Empty, PIT_DS_dummy.Empty, PIT_DS_dummy.Empty,
            };
            // Last of the repeating lists. Like the others, its length is fixed by the number of
            // elements written in this literal.
            _PIT_WOT = new PIT_WOT_dummy[] {
                PIT_WOT_dummy.Empty, PIT_WOT_dummy.Empty, PIT_WOT_dummy.Empty, PIT_WOT_dummy.Empty, PIT_WOT_dummy.Empty, PIT_WOT_dummy.Empty, PIT_WOT_dummy.Empty, PIT_WOT_dummy.Empty, PIT_WOT_dummy.Empty, PIT_WOT_dummy.Empty,
            };
            // Single attachments are filled after the arrays. None of the P_ members in this class
            // reads any attachment field, so the values stored here have no effect on what those
            // members return.
            _ORD_ZU = ORD_ZU_dummy.Empty;
            // After this assignment every attachment field is non-null, and the instance is fully
            // built. Only then does a derived constructor body get to run.
            _UPO = UPO_dummy.Empty;
        }
        /// <summary>
        /// The `as` operator yields null instead of throwing when the runtime type is not PIT_36 or
        /// derived from it. Empty is created with `new PIT_36_dummy()`, so callers must check the
        /// result for null.
        /// </summary>
        public PIT_36 AsForm() => this as PIT_36;
//<fields>
        public virtual string P_1 { get { return null; } }
        /// <summary>
        /// Unlike P_1 just above, which has only a getter, this member accepts writes and drops
        /// them. Setting it and reading it back yields null. P_1_Pesel behaves the same way.
        /// </summary>
        public virtual string P_1_NIP { get { return null; } set { } }
        /// <summary>
        /// Returns null, not an empty string. Calling a string method such as Trim or reading
        /// Length on the result throws NullReferenceException.
        /// </summary>
        public virtual string P_1_Pesel { get { return null; } set { } }
        /// <summary>
        /// This is not an empty value: the getter always reports MelsarelCheck.NIP. Code that
        /// treats a blank return as having no selection must not rely on this member.
        /// </summary>
        public virtual MelsarelCheck P_1_s { get => MelsarelCheck.NIP; set { } }
        /// <summary>
        /// Getter-only, like P_1. C# does not let an override add an accessor that the virtual base
        /// lacks, so a subclass can change only what this returns, never make it writable.
        /// </summary>
        public virtual string P_2 { get { return null; } }
        /// <summary>
        /// P_2_NIP and P_2_Pesel accept and discard writes, while P_2 has no setter. They match the
        /// P_1 trio in shape.
        /// </summary>
        public virtual string P_2_NIP { get { return null; } set { } }
        public virtual string P_2_Pesel { get { return null; } set { } }
        /// <summary>
        /// The getter always reports MalzonekCheck.None and ignores writes.
        /// </summary>
        public virtual MalzonekCheck P_2_s { get => MalzonekCheck.None; set { } }
        /// <summary>
        /// A null string with no setter. Anything that concatenates it gets nothing added, because
        /// string concatenation treats null as empty.
        /// </summary>
        public virtual string P_3 { get { return null; } }
        /// <summary>
        /// Members without a setter cannot be assigned through this type at all. Members with an
        /// empty setter compile when assigned but keep returning the default.
        /// </summary>
        public virtual NullableDecimal P_4 => NullableDecimal.Empty;
        /// <summary>
        /// Returns NullableDateTime.Empty rather than a null reference. A caller testing for a
        /// missing date must compare against that member instead of testing for null.
        /// </summary>
        public virtual NullableDateTime P_5 { get => NullableDateTime.Empty; set { } }
        /// <summary>
        /// The getter reports a fixed non-empty choice, IndywidualnieMałżonek. A blank return
        /// therefore still looks as if a filing mode had been picked.
        /// </summary>
        public virtual SposobZlozenia P_6 { get => SposobZlozenia.Indywidualnie; set { } }
        /// <summary>
        /// Both mode flags are false here, even though P_6 reports a fixed value. These two flags
        /// are not derived from P_6 in this class.
        /// </summary>
        public virtual bool P_6_IndywidualnieLubSamotneMatki => false;
        public virtual bool P_6_WspolnieLubZeZmarlym => false;
        /// <summary>
        /// A bool has no unset state, so false here cannot be told apart from an answer that was
        /// really given as no. P_8 is the same.
        /// </summary>
        public virtual bool P_7 { get => false; set { } }
        public virtual bool P_8 { get => false; set { } }
        /// <summary>
        /// Writable string that always reads back as null, whatever was assigned.
        /// </summary>
        public virtual string P_9 { get { return null; } set { } }
        /// <summary>
        /// The getter always reports CelZlozenia.Zlozenie, and P_11 always reports
        /// RodzajKorekty.Normalna. Both are fixed values, not empty markers.
        /// </summary>
        public virtual CelZlozenia P_10 { get => CelZlozenia.Zlozenie; set { } }
        public virtual RodzajKorekty P_11 { get => RodzajKorekty.Normalna; set { } }
        /// <summary>
        /// P_12, P_13 and P_15 through P_25, plus P_23_poczta, are all writable strings that return
        /// null. P_14 in between is a date and returns NullableDateTime.Empty.
        /// </summary>
        public virtual string P_12 { get { return null; } set { } }
        public virtual string P_13 { get { return null; } set { } }
        public virtual NullableDateTime P_14 { get => NullableDateTime.Empty; set { } }
        public virtual string P_15 { get { return null; } set { } }
        public virtual string P_16 { get { return null; } set { } }
        public virtual string P_17 { get { return null; } set { } }
        public virtual string P_18 { get { return null; } set { } }
        public virtual string P_19 { get { return null; } set { } }
        public virtual string P_20 { get { return null; } set { } }
        public virtual string P_21 { get { return null; } set { } }
        public virtual string P_22 { get { return null; } set { } }
        public virtual string P_23 { get { return null; } set { } }
        public virtual string P_23_poczta { get { return null; } set { } }
        public virtual string P_24 { get { return null; } set { } }
        public virtual string P_25 { get { return null; } set { } }
        /// <summary>
        /// The one date in the run of strings from P_27 to P_35_poczta. It returns
        /// NullableDateTime.Empty and ignores writes.
        /// </summary>
        public virtual NullableDateTime P_26 { get => NullableDateTime.Empty; set { } }
        /// <summary>
        /// P_27 through P_35, together with P_35_poczta, repeat the pattern of P_15 to P_23_poczta:
        /// writable strings that read back null.
        /// </summary>
        public virtual string P_27 { get { return null; } set { } }
        public virtual string P_28 { get { return null; } set { } }
        public virtual string P_29 { get { return null; } set { } }
        public virtual string P_30 { get { return null; } set { } }
        public virtual string P_31 { get { return null; } set { } }
        public virtual string P_32 { get { return null; } set { } }
        public virtual string P_33 { get { return null; } set { } }
        public virtual string P_34 { get { return null; } set { } }
        public virtual string P_35 { get { return null; } set { } }
        public virtual string P_35_poczta { get { return null; } set { } }
        /// <summary>
        /// P_36 to P_39 are getter-only flags fixed at false. P_40 onward accept writes but also
        /// read false.
        /// </summary>
        public virtual bool P_36 => false;
        public virtual bool P_37 => false;
        public virtual bool P_38 => false;
        public virtual bool P_39 => false;
        /// <summary>
        /// P_40 through P_57 form eighteen writable flags. Each has its own discarded setter, and
        /// none is tied to any other in this class.
        /// </summary>
        public virtual bool P_40 { get => false; set { } }
        public virtual bool P_41 { get => false; set { } }
        public virtual bool P_42 { get => false; set { } }
        public virtual bool P_43 { get => false; set { } }
        public virtual bool P_44 { get => false; set { } }
        public virtual bool P_45 { get => false; set { } }
        public virtual bool P_46 { get => false; set { } }
        public virtual bool P_47 { get => false; set { } }
        public virtual bool P_48 { get => false; set { } }
        public virtual bool P_49 { get => false; set { } }
        public virtual bool P_50 { get => false; set { } }
        public virtual bool P_51 { get => false; set { } }
        public virtual bool P_52 { get => false; set { } }
        public virtual bool P_53 { get => false; set { } }
        public virtual bool P_54 { get => false; set { } }
        public virtual bool P_55 { get => false; set { } }
        public virtual bool P_56 { get => false; set { } }
        public virtual bool P_57 { get => false; set { } }
        /// <summary>
        /// P_58_1 and P_58_2 are getter-only dates. A subclass can supply them only by overriding
        /// the getter.
        /// </summary>
        public virtual NullableDateTime P_58_1 => NullableDateTime.Empty;
        public virtual NullableDateTime P_58_2 => NullableDateTime.Empty;
        /// <summary>
        /// P_59 through P_66 each come with a cb companion, sixteen writable flags in all. This
        /// class links no member to its cb pair, so setting one leaves the other at false.
        /// </summary>
        public virtual bool P_59 { get => false; set { } }
        public virtual bool P_59cb { get => false; set { } }
        public virtual bool P_60 { get => false; set { } }
        public virtual bool P_60cb { get => false; set { } }
        public virtual bool P_61 { get => false; set { } }
        public virtual bool P_61cb { get => false; set { } }
        public virtual bool P_62 { get => false; set { } }
        public virtual bool P_62cb { get => false; set { } }
        public virtual bool P_63 { get => false; set { } }
        public virtual bool P_63cb { get => false; set { } }
        public virtual bool P_64 { get => false; set { } }
        public virtual bool P_64cb { get => false; set { } }
        public virtual bool P_65 { get => false; set { } }
        public virtual bool P_65cb { get => false; set { } }
        public virtual bool P_66 { get => false; set { } }
        public virtual bool P_66cb { get => false; set { } }
        /// <summary>
        /// In this group P_67 and its _s, _pozostalo and limit members are getter-only. Only
        /// P_67_50_udzial_s3, P_67_zPIT11 and P_67_zPIT11_2 have setters. Overriding a settable
        /// member does not change P_67, which keeps returning Empty until it is overridden too.
        /// </summary>
        public virtual NullableDecimal P_67 => NullableDecimal.Empty;
        /// <summary>
        /// A getter-only flag fixed at false, unlike the writable flags elsewhere in this class.
        /// </summary>
        public virtual bool P_67_50_Zwolnienie => false;
        public virtual NullableDecimal P_67_50_pozostalo => NullableDecimal.Empty;
        public virtual NullableDecimal P_67_50_pozostalo_s3 => NullableDecimal.Empty;
        public virtual NullableDecimal P_67_50_udzial_s1 => NullableDecimal.Empty;
        /// <summary>
        /// This getter returns the Empty instance of the generic PrzychodZwolniony closed over
        /// PIT_36, and the setter ignores its argument.
        /// </summary>
        public virtual PrzychodZwolniony<PIT_36> P_67_50_udzial_s3 { get => PrzychodZwolniony<PIT_36>.Empty; set { } }
        /// <summary>
        /// The P_67 group is the only one here with a zwolnione_limit member. The parallel P_68
        /// group has no counterpart.
        /// </summary>
        public virtual NullableDecimal P_67_50_zwolnione_limit => NullableDecimal.Empty;
        public virtual NullableDecimal P_67_s1 => NullableDecimal.Empty;
        public virtual NullableDecimal P_67_s3a => NullableDecimal.Empty;
        public virtual NullableDecimal P_67_s3z => NullableDecimal.Empty;
        public virtual NullableDecimal P_67_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_67_zPIT11_2 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_68 follows the P_67 layout member for member, except for the missing limit member. It
        /// has the same three settable members: udzial_s3, zPIT11 and zPIT11_2.
        /// </summary>
        public virtual NullableDecimal P_68 => NullableDecimal.Empty;
        public virtual bool P_68_51_Zwolnienie => false;
        public virtual NullableDecimal P_68_51_pozostalo => NullableDecimal.Empty;
        public virtual NullableDecimal P_68_51_pozostalo_s3 => NullableDecimal.Empty;
        public virtual NullableDecimal P_68_51_udzial_s1 => NullableDecimal.Empty;
        /// <summary>
        /// Typed with PIT_36 as the generic argument, not PIT_36_dummy. Any override must also
        /// return a PrzychodZwolniony&lt;PIT_36&gt;, whatever the subclass is.
        /// </summary>
        public virtual PrzychodZwolniony<PIT_36> P_68_51_udzial_s3 { get => PrzychodZwolniony<PIT_36>.Empty; set { } }
        public virtual NullableDecimal P_68_s1 => NullableDecimal.Empty;
        public virtual NullableDecimal P_68_s3a => NullableDecimal.Empty;
        public virtual NullableDecimal P_68_s3z => NullableDecimal.Empty;
        public virtual NullableDecimal P_68_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_68_zPIT11_2 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_69 and P_70 each have a getter-only total, getter-only s1 and s3 members, and two
        /// settable zPIT11 inputs.
        /// </summary>
        public virtual NullableDecimal P_69 => NullableDecimal.Empty;
        public virtual NullableDecimal P_69_s1 => NullableDecimal.Empty;
        public virtual NullableDecimal P_69_s3 => NullableDecimal.Empty;
        public virtual NullableDecimal P_69_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_69_zPIT11_2 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_70 => NullableDecimal.Empty;
        public virtual NullableDecimal P_70_s1 => NullableDecimal.Empty;
        public virtual NullableDecimal P_70_s3 => NullableDecimal.Empty;
        public virtual NullableDecimal P_70_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_70_zPIT11_2 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_71 and P_72 drop the zPIT11_2 input that P_69 and P_70 have. Each keeps only one
        /// settable member.
        /// </summary>
        public virtual NullableDecimal P_71 => NullableDecimal.Empty;
        public virtual NullableDecimal P_71_s1 => NullableDecimal.Empty;
        public virtual NullableDecimal P_71_s3 => NullableDecimal.Empty;
        public virtual NullableDecimal P_71_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_72 => NullableDecimal.Empty;
        public virtual NullableDecimal P_72_s1 => NullableDecimal.Empty;
        public virtual NullableDecimal P_72_s3 => NullableDecimal.Empty;
        public virtual NullableDecimal P_72_zPIT11 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_73 adds four settable zPIT40A11A members to the P_69 layout. P_74 below repeats the
        /// same nine-member set.
        /// </summary>
        public virtual NullableDecimal P_73 => NullableDecimal.Empty;
        public virtual NullableDecimal P_73_s1 => NullableDecimal.Empty;
        public virtual NullableDecimal P_73_s3 => NullableDecimal.Empty;
        public virtual NullableDecimal P_73_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_73_zPIT11_2 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Four writable zPIT40A11A amounts for P_73. Each discards its value independently, and
        /// P_73 does not read any of them.
        /// </summary>
        public virtual NullableDecimal P_73_zPIT40A11A_4 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_73_zPIT40A11A_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_73_zPIT40A11A_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_73_zPIT40A11A_P { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_74 => NullableDecimal.Empty;
        public virtual NullableDecimal P_74_s1 => NullableDecimal.Empty;
        public virtual NullableDecimal P_74_s3 => NullableDecimal.Empty;
        public virtual NullableDecimal P_74_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_74_zPIT11_2 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_74_zPIT40A11A_4 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_74_zPIT40A11A_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_74_zPIT40A11A_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_74_zPIT40A11A_P { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_75 => NullableDecimal.Empty;
        /// <summary>
        /// P_75_recznie and P_75_recznieKwota are both writable, but this class does not connect
        /// them. The flag stays false and the amount stays Empty whatever is assigned to either.
        /// </summary>
        public virtual bool P_75_recznie { get => false; set { } }
        public virtual NullableDecimal P_75_recznieKwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_75_s3 => NullableDecimal.Empty;
        public virtual NullableDecimal P_76 => NullableDecimal.Empty;
        /// <summary>
        /// P_76 copies the P_75 layout: a getter-only total and s3 member, plus a writable flag and
        /// amount.
        /// </summary>
        public virtual bool P_76_recznie { get => false; set { } }
        public virtual NullableDecimal P_76_recznieKwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_76_s3 => NullableDecimal.Empty;
        /// <summary>
        /// Declared among the P_76 and P_77 members although it belongs to the P_83 numbering. Its
        /// position has no effect on behaviour. It is getter-only and returns Empty.
        /// </summary>
        public virtual NullableDecimal P_83_autorskie_limit => NullableDecimal.Empty;
        /// <summary>
        /// P_77 and its zPITZG member are getter-only, while the four zPIT11 members can be set.
        /// Overriding the inputs alone leaves P_77 at Empty.
        /// </summary>
        public virtual NullableDecimal P_77 => NullableDecimal.Empty;
        public virtual NullableDecimal P_77_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_77_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_77_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_77_zPIT11_Ez { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_77_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_78 has four getter-only limit members, four writable flags, one writable amount, three
        /// writable zPIT11 amounts, and getter-only hider and zPITZG members.
        /// </summary>
        public virtual NullableDecimal P_78 => NullableDecimal.Empty;
        public virtual NullableDecimal P_78_1umowaDojazd_limit => NullableDecimal.Empty;
        public virtual NullableDecimal P_78_1umowa_limit => NullableDecimal.Empty;
        public virtual bool P_78_2umowy { get => false; set { } }
        public virtual NullableDecimal P_78_2umowyDojazd_limit => NullableDecimal.Empty;
        public virtual NullableDecimal P_78_2umowy_limit => NullableDecimal.Empty;
        public virtual NullableDecimal P_78_Bilety { get => NullableDecimal.Empty; set { } }
        public virtual bool P_78_BiletyImienne { get => false; set { } }
        public virtual bool P_78_Dojazd { get => false; set { } }
        public virtual bool P_78_Rozlaka { get => false; set { } }
        public virtual NullableDecimal P_78_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_78_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_78_zPIT11_E { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// A getter-only flag fixed at false. Unlike P_78_2umowy and the other P_78 flags, it
        /// cannot be assigned.
        /// </summary>
        public virtual bool P_78_zPIT11_hider => false;
        public virtual NullableDecimal P_78_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_79 and P_80 are writable, unlike the getter-only P_78 and P_81 on either side of them.
        /// </summary>
        public virtual NullableDecimal P_79 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_80 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_81 is a getter-only total with three writable zPIT11 inputs. P_82 below has the same
        /// layout plus an Ez input.
        /// </summary>
        public virtual NullableDecimal P_81 => NullableDecimal.Empty;
        public virtual NullableDecimal P_81_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_81_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_81_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_82 => NullableDecimal.Empty;
        public virtual NullableDecimal P_82_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_82_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_82_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_82_zPIT11_Ez { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_83 groups a writable flag, two writable amounts and three writable zPIT11 amounts
        /// under a getter-only total.
        /// </summary>
        public virtual NullableDecimal P_83 => NullableDecimal.Empty;
        public virtual bool P_83_Autorskie { get => false; set { } }
        public virtual NullableDecimal P_83_UbezpSpol { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_83_Udokumentowane { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_83_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_83_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_83_zPIT11_E { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_84 and P_85 are plain writable amounts with no related members.
        /// </summary>
        public virtual NullableDecimal P_84 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_85 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_86 is getter-only, while its two rozlicza flags and its zPIT11A and zPIT40A amounts
        /// can all be set.
        /// </summary>
        public virtual NullableDecimal P_86 => NullableDecimal.Empty;
        public virtual bool P_86_rozlicza_PIT11A { get => false; set { } }
        public virtual bool P_86_rozlicza_PIT40A { get => false; set { } }
        public virtual NullableDecimal P_86_zPIT11A { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_86_zPIT40A { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Here the split is reversed. P_87 itself is writable, while its zPITB and zPITZG members
        /// are getter-only.
        /// </summary>
        public virtual NullableDecimal P_87 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_87_zPITB => NullableDecimal.Empty;
        public virtual NullableDecimal P_87_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_88, P_89 and P_90 are writable amounts. P_91 after them is getter-only and paired with
        /// a sposob choice.
        /// </summary>
        public virtual NullableDecimal P_88 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_89 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_90 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_91 => NullableDecimal.Empty;
        /// <summary>
        /// The getter reports Kwartalne rather than an unset value. The same fixed default applies
        /// to P_97sposob, P_153sposob and P_159sposob.
        /// </summary>
        public virtual MiesięczneKwartalneOptional P_91sposob { get => MiesięczneKwartalneOptional.Kwartalne; set { } }
        /// <summary>
        /// A writable amount between the getter-only P_91 and P_93.
        /// </summary>
        public virtual NullableDecimal P_92 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_93 is getter-only. Its CzyDS, Przychod and PrzychodDS members are writable, and CzyDS
        /// is typed NullableDecimal, not bool like P_208_CzyDGN.
        /// </summary>
        public virtual NullableDecimal P_93 => NullableDecimal.Empty;
        public virtual NullableDecimal P_93_CzyDS { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_93_Przychod { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_93_PrzychodDS { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_94 and P_94_KupDS are getter-only, and only P_94_KUP can be set.
        /// </summary>
        public virtual NullableDecimal P_94 => NullableDecimal.Empty;
        public virtual NullableDecimal P_94_KUP { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_94_KupDS => NullableDecimal.Empty;
        /// <summary>
        /// P_95 and P_96 are plain writable amounts.
        /// </summary>
        public virtual NullableDecimal P_95 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_96 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Getter-only, paired with P_97sposob, which keeps its fixed default.
        /// </summary>
        public virtual NullableDecimal P_97 => NullableDecimal.Empty;
        public virtual MiesięczneKwartalneOptional P_97sposob { get => MiesięczneKwartalneOptional.Kwartalne; set { } }
        /// <summary>
        /// P_98 and P_98_zPIT11 are writable, while P_98_zPITZG is getter-only.
        /// </summary>
        public virtual NullableDecimal P_98 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_98_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_98_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_99 has three writable amount-and-flag pairs, a writable zPIT11 amount, and a
        /// getter-only zPITZG member. Each limit flag reads false even when its amount is set.
        /// </summary>
        public virtual NullableDecimal P_99 => NullableDecimal.Empty;
        public virtual NullableDecimal P_99_Kontrakty { get => NullableDecimal.Empty; set { } }
        public virtual bool P_99_KontraktyLimit { get => false; set { } }
        public virtual NullableDecimal P_99_Spoleczne { get => NullableDecimal.Empty; set { } }
        public virtual bool P_99_SpoleczneLimit { get => false; set { } }
        public virtual NullableDecimal P_99_Zarzady { get => NullableDecimal.Empty; set { } }
        public virtual bool P_99_ZarzadyLimit { get => false; set { } }
        public virtual NullableDecimal P_99_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_99_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_100 and P_101 are plain writable amounts.
        /// </summary>
        public virtual NullableDecimal P_100 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_101 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_102 is getter-only, and its four zPIT11 members, including _Osobiscie, are writable.
        /// </summary>
        public virtual NullableDecimal P_102 => NullableDecimal.Empty;
        public virtual NullableDecimal P_102_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_102_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_102_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_102_zPIT11_Osobiscie { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_103 has a getter-only total and four writable zPIT11 inputs ending in _Ez. P_104 below
        /// has three inputs, without _Ez.
        /// </summary>
        public virtual NullableDecimal P_103 => NullableDecimal.Empty;
        public virtual NullableDecimal P_103_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_103_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_103_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_103_zPIT11_Ez { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_104 => NullableDecimal.Empty;
        public virtual NullableDecimal P_104_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_104_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_104_zPIT11_E { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_105 and P_105_zPL are writable, while P_105_zPITZG is getter-only. P_106 repeats the
        /// trio.
        /// </summary>
        public virtual NullableDecimal P_105 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_105_zPITZG => NullableDecimal.Empty;
        public virtual NullableDecimal P_105_zPL { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_106 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_106_zPITZG => NullableDecimal.Empty;
        public virtual NullableDecimal P_106_zPL { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_107 through P_116 are ten writable amounts, and nothing in this class ties any one to
        /// another.
        /// </summary>
        public virtual NullableDecimal P_107 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_108 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_109 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_110 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_111 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_112 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_113 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_114 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_115 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_116 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// The two limit members attached to P_116 are getter-only. Overriding P_116 does not
        /// change them.
        /// </summary>
        public virtual NullableDecimal P_116_Limit => NullableDecimal.Empty;
        public virtual NullableDecimal P_116_LimitRok => NullableDecimal.Empty;
        /// <summary>
        /// P_117 through P_123 are seven more writable amounts.
        /// </summary>
        public virtual NullableDecimal P_117 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_118 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_119 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_120 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_121 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_122 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_123 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_124 and P_124_zPITZG are getter-only, and its three source amounts are writable.
        /// </summary>
        public virtual NullableDecimal P_124 => NullableDecimal.Empty;
        public virtual NullableDecimal P_124_zPIT11_czescF { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_124_zPIT11_inne { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_124_zPIT40A11A { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_124_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_125 and P_125_zPIT11 are writable, and P_125_zPITZG is getter-only.
        /// </summary>
        public virtual NullableDecimal P_125 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_125_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_125_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_126 and P_127 are writable amounts.
        /// </summary>
        public virtual NullableDecimal P_126 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_127 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_128 is getter-only and heads ten writable sources: three zPIT11 mac members, two
        /// zPIT11 prakt members, zPIT11_inne, zPIT40A11A, and three zPIT40A11A_mac members.
        /// </summary>
        public virtual NullableDecimal P_128 => NullableDecimal.Empty;
        public virtual NullableDecimal P_128_zPIT11_inne { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128_zPIT11_mac { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128_zPIT11_mac_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128_zPIT11_mac_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128_zPIT11_prakt { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128_zPIT11_prakt_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128_zPIT40A11A { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128_zPIT40A11A_mac { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128_zPIT40A11A_mac_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128_zPIT40A11A_mac_E { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_129 and P_130 are writable amounts.
        /// </summary>
        public virtual NullableDecimal P_129 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_130 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_131 is getter-only, with two writable prakt inputs.
        /// </summary>
        public virtual NullableDecimal P_131 => NullableDecimal.Empty;
        public virtual NullableDecimal P_131_zPIT11_prakt { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_131_zPIT11_prakt_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_132 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_133 is getter-only and heads seven writable inputs: four zPIT11 mac members and three
        /// zPIT40A11A mac members.
        /// </summary>
        public virtual NullableDecimal P_133 => NullableDecimal.Empty;
        public virtual NullableDecimal P_133_zPIT11_mac { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_133_zPIT11_mac_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_133_zPIT11_mac_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_133_zPIT11_mac_Ez { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_133_zPIT40A11A_mac { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_133_zPIT40A11A_mac_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_133_zPIT40A11A_mac_E { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_134 through P_138 are five writable amounts and end the first half of the numbered
        /// groups.
        /// </summary>
        public virtual NullableDecimal P_134 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_135 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_136 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_137 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_138 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// From here the groups repeat earlier ones 62 numbers apart. For example, 77 + 62 = 139,
        /// and P_139 has exactly P_77's five members with the same getter-only and writable split.
        /// </summary>
        public virtual NullableDecimal P_139 => NullableDecimal.Empty;
        public virtual NullableDecimal P_139_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_139_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_139_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_139_zPIT11_Ez { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_139_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// Mirrors P_78 as 78 + 62 = 140, but without P_78's four limit members. Only the flags,
        /// Bilety, zPIT11 amounts, hider and zPITZG carry over.
        /// </summary>
        public virtual NullableDecimal P_140 => NullableDecimal.Empty;
        public virtual bool P_140_2umowy { get => false; set { } }
        public virtual NullableDecimal P_140_Bilety { get => NullableDecimal.Empty; set { } }
        public virtual bool P_140_BiletyImienne { get => false; set { } }
        public virtual bool P_140_Dojazd { get => false; set { } }
        public virtual bool P_140_Rozlaka { get => false; set { } }
        public virtual NullableDecimal P_140_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_140_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_140_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual bool P_140_zPIT11_hider => false;
        public virtual NullableDecimal P_140_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_141 and P_142 are writable, matching P_79 and P_80.
        /// </summary>
        public virtual NullableDecimal P_141 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_142 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_143 mirrors P_81 with three writable zPIT11 inputs. P_144 mirrors P_82 with four.
        /// </summary>
        public virtual NullableDecimal P_143 => NullableDecimal.Empty;
        public virtual NullableDecimal P_143_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_143_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_143_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_144 => NullableDecimal.Empty;
        public virtual NullableDecimal P_144_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_144_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_144_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_144_zPIT11_Ez { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Mirrors P_83 member for member, since 83 + 62 = 145.
        /// </summary>
        public virtual NullableDecimal P_145 => NullableDecimal.Empty;
        public virtual bool P_145_Autorskie { get => false; set { } }
        public virtual NullableDecimal P_145_UbezpSpol { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_145_Udokumentowane { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_145_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_145_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_145_zPIT11_E { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_146 and P_147 match P_84 and P_85 as plain writable amounts.
        /// </summary>
        public virtual NullableDecimal P_146 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_147 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Mirrors P_86: a getter-only total with two writable rozlicza flags and two writable
        /// amounts.
        /// </summary>
        public virtual NullableDecimal P_148 => NullableDecimal.Empty;
        public virtual bool P_148_rozlicza_PIT11A { get => false; set { } }
        public virtual bool P_148_rozlicza_PIT40A { get => false; set { } }
        public virtual NullableDecimal P_148_zPIT11A { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_148_zPIT40A { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Mirrors P_87, with the same reversed split: P_149 is writable and its zPITB and zPITZG
        /// members are getter-only.
        /// </summary>
        public virtual NullableDecimal P_149 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_149_zPITB => NullableDecimal.Empty;
        public virtual NullableDecimal P_149_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_150 through P_152 match P_88 through P_90.
        /// </summary>
        public virtual NullableDecimal P_150 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_151 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_152 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Getter-only, matching P_91. Its sposob member is declared two members further down.
        /// </summary>
        public virtual NullableDecimal P_153 => NullableDecimal.Empty;
        public virtual NullableDecimal P_154 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Belongs to the P_161 group that begins further down, but is declared here. Its placement
        /// changes nothing, and it is writable like P_99_zPIT11.
        /// </summary>
        public virtual NullableDecimal P_161_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual MiesięczneKwartalneOptional P_153sposob { get => MiesięczneKwartalneOptional.Kwartalne; set { } }
        /// <summary>
        /// Mirrors P_93. P_155_CzyDS is likewise a NullableDecimal.
        /// </summary>
        public virtual NullableDecimal P_155 => NullableDecimal.Empty;
        public virtual NullableDecimal P_155_CzyDS { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_155_Przychod { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_155_PrzychodDS { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Mirrors P_94: P_156 and P_156_KupDS are getter-only, and only P_156_KUP is writable.
        /// </summary>
        public virtual NullableDecimal P_156 => NullableDecimal.Empty;
        public virtual NullableDecimal P_156_KUP { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_156_KupDS => NullableDecimal.Empty;
        /// <summary>
        /// P_157 and P_158 match P_95 and P_96.
        /// </summary>
        public virtual NullableDecimal P_157 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_158 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Getter-only, matching P_97. Its sposob member reads the same fixed default as
        /// P_97sposob.
        /// </summary>
        public virtual NullableDecimal P_159 => NullableDecimal.Empty;
        public virtual MiesięczneKwartalneOptional P_159sposob { get => MiesięczneKwartalneOptional.Kwartalne; set { } }
        /// <summary>
        /// Mirrors P_98: the amount and zPIT11 member are writable, and zPITZG is getter-only.
        /// </summary>
        public virtual NullableDecimal P_160 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_160_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_160_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// Mirrors P_99's six amount-and-flag members. Its zPIT11 member is the one declared out of
        /// order above.
        /// </summary>
        public virtual NullableDecimal P_161 => NullableDecimal.Empty;
        public virtual NullableDecimal P_161_Kontrakty { get => NullableDecimal.Empty; set { } }
        public virtual bool P_161_KontraktyLimit { get => false; set { } }
        public virtual NullableDecimal P_161_Spoleczne { get => NullableDecimal.Empty; set { } }
        public virtual bool P_161_SpoleczneLimit { get => false; set { } }
        public virtual NullableDecimal P_161_Zarzady { get => NullableDecimal.Empty; set { } }
        public virtual bool P_161_ZarzadyLimit { get => false; set { } }
        public virtual NullableDecimal P_161_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_162 and P_163 match P_100 and P_101.
        /// </summary>
        public virtual NullableDecimal P_162 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_163 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Mirrors P_102, including the _Osobiscie input.
        /// </summary>
        public virtual NullableDecimal P_164 => NullableDecimal.Empty;
        public virtual NullableDecimal P_164_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_164_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_164_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_164_zPIT11_Osobiscie { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_165 mirrors P_103 with four inputs, and P_166 below mirrors P_104 with three.
        /// </summary>
        public virtual NullableDecimal P_165 => NullableDecimal.Empty;
        public virtual NullableDecimal P_165_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_165_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_165_zPIT11_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_165_zPIT11_Ez { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_166 => NullableDecimal.Empty;
        public virtual NullableDecimal P_166_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_166_zPIT11_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_166_zPIT11_E { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_167 and P_168 mirror P_105 and P_106: writable amount and zPL, getter-only zPITZG.
        /// </summary>
        public virtual NullableDecimal P_167 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_167_zPITZG => NullableDecimal.Empty;
        public virtual NullableDecimal P_167_zPL { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_168 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_168_zPITZG => NullableDecimal.Empty;
        public virtual NullableDecimal P_168_zPL { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_169 through P_185 are seventeen writable amounts, matching P_107 through P_123. P_178,
        /// the counterpart of P_116, has no Limit or LimitRok members.
        /// </summary>
        public virtual NullableDecimal P_169 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_170 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_171 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_172 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_173 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_174 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_175 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_176 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_177 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_178 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_179 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_180 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_181 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_182 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_183 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_184 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_185 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Mirrors P_124, since 124 + 62 = 186.
        /// </summary>
        public virtual NullableDecimal P_186 => NullableDecimal.Empty;
        public virtual NullableDecimal P_186_zPIT11_czescF { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_186_zPIT11_inne { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_186_zPIT40A11A { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_186_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// Mirrors P_125.
        /// </summary>
        public virtual NullableDecimal P_187 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_187_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_187_zPITZG => NullableDecimal.Empty;
        /// <summary>
        /// P_188 and P_189 match P_126 and P_127.
        /// </summary>
        public virtual NullableDecimal P_188 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_189 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Mirrors P_128 with the same ten writable sources under a getter-only total.
        /// </summary>
        public virtual NullableDecimal P_190 => NullableDecimal.Empty;
        public virtual NullableDecimal P_190_zPIT11_inne { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_190_zPIT11_mac { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_190_zPIT11_mac_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_190_zPIT11_mac_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_190_zPIT11_prakt { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_190_zPIT11_prakt_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_190_zPIT40A11A { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_190_zPIT40A11A_mac { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_190_zPIT40A11A_mac_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_190_zPIT40A11A_mac_E { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_191 and P_192 match P_129 and P_130.
        /// </summary>
        public virtual NullableDecimal P_191 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_192 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Mirrors P_131. P_194 after it matches P_132 as a plain writable amount.
        /// </summary>
        public virtual NullableDecimal P_193 => NullableDecimal.Empty;
        public virtual NullableDecimal P_193_zPIT11_prakt { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_193_zPIT11_prakt_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_194 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Mirrors P_133 with seven writable mac inputs.
        /// </summary>
        public virtual NullableDecimal P_195 => NullableDecimal.Empty;
        public virtual NullableDecimal P_195_zPIT11_mac { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_195_zPIT11_mac_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_195_zPIT11_mac_E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_195_zPIT11_mac_Ez { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_195_zPIT40A11A_mac { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_195_zPIT40A11A_mac_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_195_zPIT40A11A_mac_E { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_196 through P_204 are nine writable amounts. Past P_200 the 62-number pairing with the
        /// first half no longer has counterparts.
        /// </summary>
        public virtual NullableDecimal P_196 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_197 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_198 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_199 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_200 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_201 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_202 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_203 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_204 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_205 is a getter-only string, while P_205_1 and P_205_2 are writable. All three return
        /// null.
        /// </summary>
        public virtual string P_205 => null;
        public virtual string P_205_1 { get => null; set { } }
        public virtual string P_205_2 { get => null; set { } }
        /// <summary>
        /// P_206 and P_207 each pair a getter-only amount with a writable Kwota member. Setting
        /// Kwota leaves the getter-only amount at Empty.
        /// </summary>
        public virtual NullableDecimal P_206 => NullableDecimal.Empty;
        public virtual NullableDecimal P_206_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_207 => NullableDecimal.Empty;
        public virtual NullableDecimal P_207_Kwota { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_208 and its CzyDGN flag are getter-only, and the four source amounts are writable.
        /// P_209 repeats the same six members.
        /// </summary>
        public virtual NullableDecimal P_208 => NullableDecimal.Empty;
        public virtual bool P_208_CzyDGN => false;
        public virtual NullableDecimal P_208_zDG { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_208_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_208_zPIT11_26E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_208_zPIT11_nieodliczane { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_209 => NullableDecimal.Empty;
        public virtual bool P_209_CzyDGN => false;
        public virtual NullableDecimal P_209_zDG { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_209_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_209_zPIT11_26E { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_209_zPIT11_nieodliczane { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_210 through P_213 are plain writable amounts.
        /// </summary>
        public virtual NullableDecimal P_210 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_211 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_212 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_213 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_214 through P_223 each pair a getter-only amount with a writable Kwota. P_218 and
        /// P_222 also carry a getter-only Limit member.
        /// </summary>
        public virtual NullableDecimal P_214 => NullableDecimal.Empty;
        public virtual NullableDecimal P_214_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_215 => NullableDecimal.Empty;
        public virtual NullableDecimal P_215_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_216 => NullableDecimal.Empty;
        public virtual NullableDecimal P_216_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_217 => NullableDecimal.Empty;
        public virtual NullableDecimal P_217_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_218 => NullableDecimal.Empty;
        public virtual NullableDecimal P_218_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_218_Limit => NullableDecimal.Empty;
        public virtual NullableDecimal P_219 => NullableDecimal.Empty;
        public virtual NullableDecimal P_219_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_220 => NullableDecimal.Empty;
        public virtual NullableDecimal P_220_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_221 => NullableDecimal.Empty;
        public virtual NullableDecimal P_221_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_222 => NullableDecimal.Empty;
        public virtual NullableDecimal P_222_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_222_Limit => NullableDecimal.Empty;
        public virtual NullableDecimal P_223 => NullableDecimal.Empty;
        public virtual NullableDecimal P_223_Kwota { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_224 and P_225 are writable amounts that sit between the Kwota pairs.
        /// </summary>
        public virtual NullableDecimal P_224 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_225 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_226 and P_227 return to the Kwota pairing used by P_214 to P_223.
        /// </summary>
        public virtual NullableDecimal P_226 => NullableDecimal.Empty;
        public virtual NullableDecimal P_226_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_227 => NullableDecimal.Empty;
        public virtual NullableDecimal P_227_Kwota { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_228 through P_294 are sixty-seven writable amounts with no companion members.
        /// </summary>
        public virtual NullableDecimal P_228 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_229 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_230 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_231 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_232 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_233 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_234 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_235 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_236 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_237 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_238 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_239 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_240 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_241 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_242 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_243 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_244 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_245 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_246 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_247 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_248 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_249 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_250 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_251 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_252 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_253 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_254 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_255 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_256 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_257 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_258 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_259 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_260 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_261 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_262 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_263 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_264 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_265 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_266 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_267 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_268 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_269 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_270 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_271 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_272 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_273 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_274 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_275 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_276 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_277 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_278 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_279 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_280 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_281 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_282 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_283 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_284 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_285 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_286 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_287 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_288 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_289 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_290 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_291 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_292 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_293 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_294 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_295 is writable, but its ZG member is getter-only.
        /// </summary>
        public virtual NullableDecimal P_295 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_295_ZG => NullableDecimal.Empty;
        /// <summary>
        /// P_296 is writable, while its PodatekPL and PodatekZG members are getter-only and do not
        /// read P_296.
        /// </summary>
        public virtual NullableDecimal P_296 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_296_PodatekPL => NullableDecimal.Empty;
        public virtual NullableDecimal P_296_PodatekZG => NullableDecimal.Empty;
        /// <summary>
        /// P_297 is a getter-only string, and its two zPIT40A11A members are writable strings. All
        /// three return null.
        /// </summary>
        public virtual string P_297 => null;
        public virtual string P_297_zPIT40A11A_M { get => null; set { } }
        public virtual string P_297_zPIT40A11A_P { get => null; set { } }
        /// <summary>
        /// P_298 is getter-only, and its inne and two zPIT40A11A amounts are writable.
        /// </summary>
        public virtual NullableDecimal P_298 => NullableDecimal.Empty;
        public virtual NullableDecimal P_298_inne { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_298_zPIT40A11A_M { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_298_zPIT40A11A_P { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_299 through P_309 are eleven writable amounts.
        /// </summary>
        public virtual NullableDecimal P_299 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_300 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_301 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_302 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_303 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_304 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_305 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_306 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_307 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_308 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_309 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_310 has four writable flags and writable dg and dspr amounts. The Kopiuj flags read
        /// false, and this class copies nothing between P_310dg, P_310dspr and P_310.
        /// </summary>
        public virtual NullableDecimal P_310 { get => NullableDecimal.Empty; set { } }
        public virtual bool P_310_DGkwartal { get => false; set { } }
        public virtual bool P_310_DSPRkwartal { get => false; set { } }
        public virtual bool P_310_KopiujDG { get => false; set { } }
        public virtual bool P_310_KopiujDSPR { get => false; set { } }
        public virtual NullableDecimal P_310dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_310dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_311 through P_315 each come as a writable trio of plain, dg and dspr amounts, all
        /// unconnected here.
        /// </summary>
        public virtual NullableDecimal P_311 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_311dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_311dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_312 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_312dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_312dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_313 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_313dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_313dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_314 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_314dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_314dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_315 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_315dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_315dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_316 through P_327 are twelve writable amounts without dg or dspr members.
        /// </summary>
        public virtual NullableDecimal P_316 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_317 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_318 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_319 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_320 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_321 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_322 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_323 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_324 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_325 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_326 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_327 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_328 through P_339 are twelve more dg and dspr trios, thirty-six writable members in
        /// all.
        /// </summary>
        public virtual NullableDecimal P_328 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_328dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_328dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_329 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_329dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_329dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_330 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_330dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_330dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_331 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_331dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_331dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_332 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_332dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_332dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_333 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_333dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_333dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_334 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_334dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_334dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_335 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_335dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_335dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_336 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_336dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_336dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_337 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_337dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_337dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_338 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_338dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_338dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_339 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_339dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_339dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_340 through P_354 are fifteen plain writable amounts.
        /// </summary>
        public virtual NullableDecimal P_340 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_341 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_342 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_343 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_344 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_345 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_346 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_347 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_348 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_349 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_350 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_351 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_352 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_353 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_354 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_355 through P_361 are seven dg and dspr trios, ending the first block of this layout.
        /// </summary>
        public virtual NullableDecimal P_355 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_355dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_355dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_356 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_356dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_356dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_357 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_357dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_357dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_358 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_358dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_358dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_359 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_359dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_359dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_360 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_360dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_360dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_361 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_361dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_361dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// The block repeats 52 numbers later. For example, 310 + 52 = 362, and P_362 has the same
        /// four flags and dg and dspr members as P_310.
        /// </summary>
        public virtual NullableDecimal P_362 { get => NullableDecimal.Empty; set { } }
        public virtual bool P_362_DGkwartal { get => false; set { } }
        public virtual bool P_362_DSPRkwartal { get => false; set { } }
        public virtual bool P_362_KopiujDG { get => false; set { } }
        public virtual bool P_362_KopiujDSPR { get => false; set { } }
        public virtual NullableDecimal P_362dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_362dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_363 through P_367 are dg and dspr trios, matching P_311 through P_315.
        /// </summary>
        public virtual NullableDecimal P_363 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_363dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_363dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_364 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_364dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_364dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_365 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_365dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_365dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_366 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_366dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_366dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_367 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_367dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_367dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_368 through P_379 are twelve plain amounts, matching P_316 through P_327.
        /// </summary>
        public virtual NullableDecimal P_368 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_369 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_370 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_371 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_372 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_373 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_374 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_375 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_376 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_377 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_378 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_379 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_380 through P_391 are twelve trios, matching P_328 through P_339.
        /// </summary>
        public virtual NullableDecimal P_380 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_380dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_380dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_381 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_381dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_381dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_382 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_382dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_382dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_383 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_383dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_383dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_384 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_384dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_384dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_385 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_385dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_385dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_386 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_386dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_386dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_387 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_387dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_387dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_388 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_388dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_388dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_389 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_389dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_389dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_390 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_390dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_390dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_391 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_391dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_391dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_392 through P_406 are fifteen plain amounts, matching P_340 through P_354.
        /// </summary>
        public virtual NullableDecimal P_392 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_393 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_394 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_395 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_396 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_397 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_398 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_399 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_400 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_401 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_402 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_403 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_404 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_405 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_406 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_407 through P_413 are seven trios, matching P_355 through P_361. This closes the
        /// repeated block.
        /// </summary>
        public virtual NullableDecimal P_407 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_407dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_407dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_408 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_408dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_408dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_409 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_409dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_409dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_410 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_410dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_410dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_411 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_411dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_411dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_412 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_412dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_412dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_413 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_413dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_413dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_414 is writable. Its SpolZdrow member is getter-only, while SpolZdrowInne,
        /// zDGN_Zdrowotna, zPIT11 and zPIT40A11A are writable.
        /// </summary>
        public virtual NullableDecimal P_414 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_414_SpolZdrow => NullableDecimal.Empty;
        public virtual NullableDecimal P_414_SpolZdrowInne { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_414_zDGN_Zdrowotna { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_414_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_414_zPIT40A11A { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_415 copies P_414's members and adds two more: a getter-only CzyWspolnie flag fixed at
        /// false and a writable SkladkiM amount.
        /// </summary>
        public virtual NullableDecimal P_415 { get => NullableDecimal.Empty; set { } }
        public virtual bool P_415_CzyWspolnie => false;
        public virtual NullableDecimal P_415_SkladkiM { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_415_SpolZdrow => NullableDecimal.Empty;
        public virtual NullableDecimal P_415_SpolZdrowInne { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_415_zDGN_Zdrowotna { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_415_zPIT11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_415_zPIT40A11A { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_416 and P_417 are writable, each with a getter-only Dodatek member that ignores the
        /// value set on its parent.
        /// </summary>
        public virtual NullableDecimal P_416 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_416_Dodatek => NullableDecimal.Empty;
        public virtual NullableDecimal P_417 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_417_Dodatek => NullableDecimal.Empty;
        /// <summary>
        /// P_418 through P_420 are plain writable amounts.
        /// </summary>
        public virtual NullableDecimal P_418 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_419 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_420 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_421 through P_424 each carry writable Calkowity and zGroszami companions. All twelve
        /// discard their values.
        /// </summary>
        public virtual NullableDecimal P_421 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_421_Calkowity { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_421_zGroszami { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_422 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_422_Calkowity { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_422_zGroszami { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_423 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_423_Calkowity { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_423_zGroszami { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_424 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_424_Calkowity { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_424_zGroszami { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_425 through P_427 are writable. P_427_CzyZGroszami is getter-only and fixed at false.
        /// </summary>
        public virtual NullableDecimal P_425 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_426 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_427 { get => NullableDecimal.Empty; set { } }
        public virtual bool P_427_CzyZGroszami => false;
        /// <summary>
        /// P_428 through P_509 are eighty-two writable amounts, the longest unbroken run in this
        /// class.
        /// </summary>
        public virtual NullableDecimal P_428 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_429 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_430 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_431 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_432 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_433 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_434 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_435 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_436 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_437 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_438 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_439 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_440 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_441 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_442 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_443 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_444 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_445 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_446 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_447 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_448 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_449 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_450 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_451 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_452 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_453 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_454 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_455 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_456 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_457 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_458 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_459 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_460 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_461 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_462 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_463 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_464 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_465 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_466 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_467 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_468 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_469 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_470 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_471 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_472 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_473 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_474 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_475 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_476 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_477 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_478 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_479 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_480 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_481 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_482 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_483 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_484 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_485 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_486 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_487 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_488 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_489 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_490 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_491 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_492 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_493 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_494 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_495 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_496 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_497 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_498 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_499 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_500 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_501 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_502 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_503 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_504 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_505 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_506 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_507 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_508 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_509 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_510 is a getter-only string, and P_510_p is its writable companion. Both return null.
        /// </summary>
        public virtual string P_510 => null;
        public virtual string P_510_p { get => null; set { } }
        /// <summary>
        /// A getter-only amount between the two string pairs.
        /// </summary>
        public virtual NullableDecimal P_511 => NullableDecimal.Empty;
        /// <summary>
        /// Same shape as P_510: a getter-only string with a writable _p member.
        /// </summary>
        public virtual string P_512 => null;
        public virtual string P_512_p { get => null; set { } }
        /// <summary>
        /// P_513 is getter-only, while P_513_sw can be set. Both read false.
        /// </summary>
        public virtual bool P_513 => false;
        public virtual bool P_513_sw { get => false; set { } }
        /// <summary>
        /// Unlike P_510 and P_512, P_514 itself is writable, as are P_514_emailM and
        /// P_514_telefonM. All of them return null.
        /// </summary>
        public virtual string P_514 { get => null; set { } }
        public virtual string P_514_emailM { get => null; set { } }
        public virtual string P_514_telefonM { get => null; set { } }
        /// <summary>
        /// A writable string that reads back null.
        /// </summary>
        public virtual string P_515 { get => null; set { } }
        /// <summary>
        /// P_516 and its Bm, Bp and x members are all getter-only. None reads _PIT_B, so they stay
        /// Empty however many attachments that array holds.
        /// </summary>
        public virtual NullableDecimal P_516 => NullableDecimal.Empty;
        public virtual NullableDecimal P_516_Bm => NullableDecimal.Empty;
        public virtual NullableDecimal P_516_Bp => NullableDecimal.Empty;
        public virtual NullableDecimal P_516x => NullableDecimal.Empty;
        /// <summary>
        /// A writable amount between two getter-only groups.
        /// </summary>
        public virtual NullableDecimal P_517 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_518 and its DSm, DSp and x members are getter-only and ignore _PIT_DS.
        /// </summary>
        public virtual NullableDecimal P_518 => NullableDecimal.Empty;
        public virtual NullableDecimal P_518_DSm => NullableDecimal.Empty;
        public virtual NullableDecimal P_518_DSp => NullableDecimal.Empty;
        public virtual NullableDecimal P_518x => NullableDecimal.Empty;
        /// <summary>
        /// P_519 through P_521 are writable amounts.
        /// </summary>
        public virtual NullableDecimal P_519 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_520 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_521 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_522 through P_527, with their Mm, Mp, ZGm, ZGp, Zm and Zp members, are all
        /// getter-only. They do not consult _PIT_M, _PIT_ZG or _PIT_Z.
        /// </summary>
        public virtual NullableDecimal P_522 => NullableDecimal.Empty;
        public virtual NullableDecimal P_523 => NullableDecimal.Empty;
        public virtual NullableDecimal P_524 => NullableDecimal.Empty;
        public virtual NullableDecimal P_524_Mm => NullableDecimal.Empty;
        public virtual NullableDecimal P_524_Mp => NullableDecimal.Empty;
        public virtual NullableDecimal P_525 => NullableDecimal.Empty;
        public virtual NullableDecimal P_526 => NullableDecimal.Empty;
        public virtual NullableDecimal P_526_ZGm => NullableDecimal.Empty;
        public virtual NullableDecimal P_526_ZGp => NullableDecimal.Empty;
        public virtual NullableDecimal P_527 => NullableDecimal.Empty;
        public virtual NullableDecimal P_527_Zm => NullableDecimal.Empty;
        public virtual NullableDecimal P_527_Zp => NullableDecimal.Empty;
        /// <summary>
        /// A writable amount between the getter-only runs.
        /// </summary>
        public virtual NullableDecimal P_528 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_529 and its WOTm, WOTp and x members are getter-only and do not read _PIT_WOT.
        /// </summary>
        public virtual NullableDecimal P_529 => NullableDecimal.Empty;
        public virtual NullableDecimal P_529_WOTm => NullableDecimal.Empty;
        public virtual NullableDecimal P_529_WOTp => NullableDecimal.Empty;
        public virtual NullableDecimal P_529x => NullableDecimal.Empty;
        /// <summary>
        /// P_530 through P_532 are writable amounts.
        /// </summary>
        public virtual NullableDecimal P_530 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_531 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_532 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_533 and its two numbered flags are getter-only. MalzonekInne and MelsarelInne are
        /// writable, though they still read false.
        /// </summary>
        public virtual NullableDecimal P_533 => NullableDecimal.Empty;
        public virtual bool P_533_1 => false;
        public virtual bool P_533_2 => false;
        public virtual bool P_533_MalzonekInne { get => false; set { } }
        public virtual bool P_533_MelsarelInne { get => false; set { } }
        /// <summary>
        /// P_534 and its three numbered flags are getter-only and fixed at Empty or false.
        /// </summary>
        public virtual NullableDecimal P_534 => NullableDecimal.Empty;
        public virtual bool P_534_1 => false;
        public virtual bool P_534_2 => false;
        public virtual bool P_534_3 => false;
        /// <summary>
        /// The getter always reports EdytorPITD.None.
        /// </summary>
        public virtual EdytorPITD P_534_PitDw { get => EdytorPITD.None; set { } }
        /// <summary>
        /// P_535 is a getter-only string. DaneMalzonka and the three Kwota members are writable and
        /// return null or Empty.
        /// </summary>
        public virtual string P_535 => null;
        public virtual string P_535_DaneMalzonka { get => null; set { } }
        public virtual NullableDecimal P_535_KwotaB1malzonka { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_535_KwotaB3malzonka { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_535_KwotaC2malzonka { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_536_1 and P_536_2 are getter-only. The malzonek and melsarel flags below them are
        /// writable but read false.
        /// </summary>
        public virtual bool P_536_1 => false;
        public virtual bool P_536_2 => false;
        public virtual bool P_536_malzonek { get => false; set { } }
        public virtual bool P_536_melsarel { get => false; set { } }
        /// <summary>
        /// P_537 and P_537A are getter-only strings that return null.
        /// </summary>
        public virtual string P_537 => null;
        public virtual string P_537A => null;
        /// <summary>
        /// P_538 is getter-only, while P_538_Waluta and P_538_WalutaPLN are writable. The flag
        /// reads false even after a currency string is assigned.
        /// </summary>
        public virtual string P_538 => null;
        public virtual string P_538_Waluta { get => null; set { } }
        public virtual bool P_538_WalutaPLN { get => false; set { } }
        /// <summary>
        /// P_539_1 and P_539_2 are getter-only strings. The IBAN and SWIFT members can be set but
        /// read back null.
        /// </summary>
        public virtual string P_539_1 => null;
        public virtual string P_539_2 => null;
        public virtual string P_539_IBAN { get => null; set { } }
        public virtual string P_539_SWIFT { get => null; set { } }
        /// <summary>
        /// P_540_1 and P_540_2 are the last members, two writable flags that stay false.
        /// </summary>
        public virtual bool P_540_1 { get => false; set { } }
        public virtual bool P_540_2 { get => false; set { } }
//</fields>
        public static PIT_36_dummy Empty { get; } = new PIT_36_dummy();
    }
}
