/*
 * Defines a form type whose members all answer with an empty value and whose setters throw away
 * what they receive. Properties return NullableDecimal.Empty, NullableDateTime.Empty, a null
 * string, false, or the default of their type. Only this class and its subclasses can construct
 * it, so other code reaches it through the shared Empty instance or through a subclass. A subclass
 * gives a member real storage or a calculation by overriding that virtual property. Attachments
 * are held in public fixed-length arrays and single fields, and each one starts from its own
 * type's Empty. AsForm lets a caller holding this type ask for the concrete PIT_36L and receive
 * null when the object is not one.
 */
using Common;
using Common.Forms;

namespace Model.Forms {
    /// <summary>
    /// Every member is virtual, and the class keeps no state beyond its attachment fields, so a
    /// derived class decides which values persist. C# does not let an override add an accessor. A
    /// property declared here without a setter therefore stays read-only in every subclass, and
    /// giving it a setter means changing its declaration in this class first.
    /// </summary>
    public class PIT_36L_dummy : APit  {

        /// <summary>
        /// Five PIT_B slots, each filled from PIT_B_dummy.Empty rather than left null, so code
        /// reading indices 0 to 4 gets an object without a null check. The array is a public
        /// mutable field, so a slot can be replaced with a real attachment. Its length is fixed at
        /// five, so index 5 or higher throws IndexOutOfRangeException.
        /// </summary>
        public PIT_B_dummy[] _PIT_B = new[] {
                PIT_B_dummy.Empty,
                PIT_B_dummy.Empty,
                PIT_B_dummy.Empty,
                PIT_B_dummy.Empty,
                PIT_B_dummy.Empty,
                        };
        /// <summary>
        /// Ten PIT_ZG slots, twice the length of the other attachment arrays here, each starting
        /// from PIT_ZG_dummy.Empty, with valid indices 0 to 9. Code that loops over attachments
        /// should take the bound from each array's own Length rather than reuse the count of
        /// _PIT_B, _PIT_DS or _PIT_WOT, or it will skip slots 5 to 9.
        /// </summary>
        public PIT_ZG_dummy[] _PIT_ZG = new[] {
                PIT_ZG_dummy.Empty,
                PIT_ZG_dummy.Empty,
                PIT_ZG_dummy.Empty,
                PIT_ZG_dummy.Empty,
                PIT_ZG_dummy.Empty,
                PIT_ZG_dummy.Empty,
                PIT_ZG_dummy.Empty,
                PIT_ZG_dummy.Empty,
                PIT_ZG_dummy.Empty,
                PIT_ZG_dummy.Empty,
                        };
        /// <summary>
        /// Unlike the arrays around it, _PIT_Z holds one attachment rather than several, as does
        /// _PIT_O below. Each starts at its type's Empty, so members can be read through it without
        /// a null check unless a caller later assigns null.
        /// </summary>
        public PIT_Z_dummy _PIT_Z = PIT_Z_dummy.Empty;
        public PIT_O_dummy _PIT_O = PIT_O_dummy.Empty;
        /// <summary>
        /// Five PIT_DS slots, indices 0 to 4, filled from PIT_DS_dummy.Empty in the same way as
        /// _PIT_B.
        /// </summary>
        public PIT_DS_dummy[] _PIT_DS = new[] {
                PIT_DS_dummy.Empty,
                PIT_DS_dummy.Empty,
                PIT_DS_dummy.Empty,
                PIT_DS_dummy.Empty,
                PIT_DS_dummy.Empty,
                        };
        /// <summary>
        /// Five PIT_WOT slots, with the same length and initial filling as _PIT_DS.
        /// </summary>
        public PIT_WOT_dummy[] _PIT_WOT = new[] {
                PIT_WOT_dummy.Empty,
                PIT_WOT_dummy.Empty,
                PIT_WOT_dummy.Empty,
                PIT_WOT_dummy.Empty,
                PIT_WOT_dummy.Empty,
                        };
        /// <summary>
        /// Two more single attachments, each starting from its type's Empty. Because they are
        /// public fields, assigning one replaces the reference directly, with no accessor in
        /// between to validate or react to the change.
        /// </summary>
        public ORD_ZU_dummy _ORD_ZU = ORD_ZU_dummy.Empty;
        public UPO_dummy _UPO = UPO_dummy.Empty;


        /// <summary>
        /// A read-only auto-property whose initializer runs once, so every read of Empty returns
        /// the same object. Its property setters discard values, so writing through them leaves it
        /// unchanged. Its attachment fields are public and mutable, though, so assigning
        /// Empty._PIT_Z or an element of Empty._PIT_B changes what every other user of Empty sees.
        /// </summary>
        public static PIT_36L_dummy Empty { get; } = new PIT_36L_dummy();
        /// <summary>
        /// Protected, so only this class and its subclasses can create instances. It is the only
        /// constructor declared, so every subclass instance goes through it and reaches the APit
        /// constructor with a null argument.
        /// </summary>
        protected PIT_36L_dummy() : base(null) { }

        /// <summary>
        /// Uses the as operator. For an object that is a PIT_36L it returns that same object typed
        /// as PIT_36L. For any other object it returns null instead of throwing an
        /// InvalidCastException, so callers have to check the result before using it.
        /// </summary>
        public PIT_36L AsForm() => this as PIT_36L;

        /// <summary>
        /// Settable string members such as P_1 and P_1_Pesel return null and ignore writes. Reading
        /// P_1 right after assigning it any value still yields null on this class, so a
        /// set-then-get round trip only holds in a subclass that overrides both accessors.
        /// </summary>
        public virtual string P_1 { get => null; set { } }
        public virtual string P_1_Pesel { get => null; set { } }
        /// <summary>
        /// P_2 has no setter. Neither this class nor any override can accept a write to it, so an
        /// override can only supply its value from a getter.
        /// </summary>
        public virtual string P_2 { get => null; }
        /// <summary>
        /// Missing amounts are reported as NullableDecimal.Empty rather than as a number. P_3 is
        /// get-only, so an assignment to it does not compile, even on a subclass.
        /// </summary>
        public virtual NullableDecimal P_3 { get => NullableDecimal.Empty; }
        /// <summary>
        /// P_4 accepts a date and discards it, then reads back NullableDateTime.Empty. The P_4_Rok
        /// member below it has only a getter, so an override of P_4 alone leaves P_4_Rok returning
        /// Empty.
        /// </summary>
        public virtual NullableDateTime P_4 { get => NullableDateTime.Empty; set { } }
        public virtual NullableDecimal P_4_Rok { get => NullableDecimal.Empty; }
        public virtual string P_5 { get => null; set { } }
        /// <summary>
        /// Returns default for CelZlozenia, and P_7 does the same for RodzajKorekty. That is the
        /// zero-initialised value of each type: 0 cast to the type if it is an enum, or null if it
        /// is a class. Writes to either are ignored here.
        /// </summary>
        public virtual CelZlozenia P_6 { get => default; set { } }
        public virtual RodzajKorekty P_7 { get => default; set { } }
        public virtual string P_8 { get => null; set { } }
        public virtual string P_9 { get => null; set { } }
        public virtual NullableDateTime P_10 { get => NullableDateTime.Empty; set { } }
        /// <summary>
        /// These address parts are ten separate strings grouped under P_10_Melsarel, and each
        /// returns null and discards writes. Overriding one does not affect the rest, so a subclass
        /// that keeps an address must override every part it uses.
        /// </summary>
        public virtual string P_10_MelsarelGmina { get => null; set { } }
        public virtual string P_10_MelsarelKodPocztowy { get => null; set { } }
        public virtual string P_10_MelsarelKraj { get => null; set { } }
        public virtual string P_10_MelsarelMiejscowosc { get => null; set { } }
        public virtual string P_10_MelsarelNrDomu { get => null; set { } }
        public virtual string P_10_MelsarelNrLokalu { get => null; set { } }
        public virtual string P_10_MelsarelPoczta { get => null; set { } }
        public virtual string P_10_MelsarelPowiat { get => null; set { } }
        public virtual string P_10_MelsarelUlica { get => null; set { } }
        public virtual string P_10_MelsarelWojewodztwo { get => null; set { } }
        /// <summary>
        /// P_11 is a get-only bool that returns false. P_12 through P_20 below are settable but
        /// still read back false on this class.
        /// </summary>
        public virtual bool P_11 { get => default; }
        public virtual bool P_12 { get => default; set { } }
        public virtual bool P_13 { get => default; set { } }
        public virtual bool P_14 { get => default; set { } }
        public virtual bool P_15 { get => default; set { } }
        public virtual bool P_16 { get => default; set { } }
        public virtual bool P_17 { get => default; set { } }
        public virtual bool P_18 { get => default; set { } }
        public virtual bool P_19 { get => default; set { } }
        public virtual bool P_20 { get => default; set { } }
        /// <summary>
        /// A get-only date, so unlike P_10 it can only ever receive a value from an overriding
        /// getter, never from a caller.
        /// </summary>
        public virtual NullableDateTime P_21 { get => NullableDateTime.Empty; }
        /// <summary>
        /// P_22, P_24 and P_26 each come with a _recznie flag and a _recznieKwota amount, and all
        /// three members of each group are settable. Overriding one member of a group leaves the
        /// other two returning false or Empty until they are overridden as well.
        /// </summary>
        public virtual bool P_22 { get => default; set { } }
        public virtual bool P_22_recznie { get => default; set { } }
        public virtual NullableDecimal P_22_recznieKwota { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_23 and its three suffixed variants have no setter, and neither do P_25, P_27 and their
        /// _s3 counterparts. Their values can come only from an overriding getter.
        /// </summary>
        public virtual NullableDecimal P_23 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_23_27_zwolnienie_limit { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_23_37_pozostalo { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_23_s3 { get => NullableDecimal.Empty; }
        public virtual bool P_24 { get => default; set { } }
        public virtual bool P_24_recznie { get => default; set { } }
        public virtual NullableDecimal P_24_recznieKwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_25 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_25_s3 { get => NullableDecimal.Empty; }
        public virtual bool P_26 { get => default; set { } }
        public virtual bool P_26_recznie { get => default; set { } }
        public virtual NullableDecimal P_26_recznieKwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_27 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_27_s3 { get => NullableDecimal.Empty; }
        /// <summary>
        /// P_28, P_29 and P_30 accept writes, but their _zPITB and _zPITZG companions are get-only.
        /// On this class every one of them reads Empty.
        /// </summary>
        public virtual NullableDecimal P_28 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_28_zPITB { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_28_zPITZG { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_29 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_29_zPITZG { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_30 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_30_zPITZG { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_31 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_32 { get => NullableDecimal.Empty; }
        /// <summary>
        /// MiesięczneKwartalneOptional members, this one and P_37sposob, return that type's default
        /// and discard writes. A subclass that overrides only the getter still silently drops every
        /// value assigned to them.
        /// </summary>
        public virtual MiesięczneKwartalneOptional P_32sposob { get => default; set { } }
        public virtual NullableDecimal P_33 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_34 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_35 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_36 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_37 { get => NullableDecimal.Empty; }
        public virtual MiesięczneKwartalneOptional P_37sposob { get => default; set { } }
        public virtual string P_38 { get => null; set { } }
        /// <summary>
        /// From P_39 to P_49, several get-only members sit next to a settable _Kwota, _Spoleczne or
        /// _Zdrowotne member, and some also have a get-only _Limit. Writes can reach only the
        /// settable member of each group, and on this class they are discarded.
        /// </summary>
        public virtual NullableDecimal P_39 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_39_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_40 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_40_Spoleczne { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_41 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_41_Zdrowotne { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_41_limit { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_42 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_43 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_43_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_44 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_44_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_45 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_45_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_45_Limit { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_46 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_46_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_47 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_47_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_47_Limit { get => NullableDecimal.Empty; }
        /// <summary>
        /// P_48 and the run from P_50 to P_74 are plain settable amounts with no companion members.
        /// Each reads Empty regardless of what was assigned.
        /// </summary>
        public virtual NullableDecimal P_48 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_49 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_49_Kwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_50 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_51 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_52 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_53 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_54 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_55 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_56 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_57 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_58 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_59 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_60 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_61 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_62 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_63 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_64 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_65 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_66 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_67 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_68 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_69 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_70 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_71 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_72 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_73 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_74 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// A string member placed among amounts: it returns null rather than NullableDecimal.Empty,
        /// so code walking these fields by type must not assume every P_ member between 50 and 102
        /// is a NullableDecimal.
        /// </summary>
        public virtual string P_75 { get => null; set { } }
        public virtual NullableDecimal P_76 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_77 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Get-only, unlike the settable P_77 and P_78 on either side of it, so any override has to
        /// derive its value in the getter.
        /// </summary>
        public virtual NullableDecimal P_77_Limit { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_78 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_79 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_80 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_81 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_82 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_83 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_84 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// From P_85 to P_90, each number has a base member plus dg and dspr variants, all
        /// settable. That makes eighteen members, and on this class every read among them gives
        /// Empty.
        /// </summary>
        public virtual NullableDecimal P_85 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_85dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_85dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_86 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_86dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_86dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_87 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_87dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_87dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_88 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_88dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_88dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_89 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_89dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_89dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_90 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_90dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_90dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_91 to P_102 are plain settable amounts with no dg or dspr variants.
        /// </summary>
        public virtual NullableDecimal P_91 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_92 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_93 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_94 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_95 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_96 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_97 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_98 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_99 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_100 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_101 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_102 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_103 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_103 adds two settable bool members, P_103_KopiujDG and P_103_KopiujDSPR, which read
        /// false here. P_104 to P_114 follow with the same base, dg and dspr triple but without
        /// such flags.
        /// </summary>
        public virtual bool P_103_KopiujDG { get => false; set { } }
        public virtual bool P_103_KopiujDSPR { get => false; set { } }
        public virtual NullableDecimal P_103dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_103dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_104 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_104dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_104dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_105 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_105dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_105dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_106 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_106dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_106dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_107 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_107dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_107dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_108 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_108dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_108dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_109 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_109dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_109dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_110 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_110dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_110dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_111 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_111dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_111dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_112 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_112dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_112dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_113 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_113dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_113dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_114 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_114dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_114dspr { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_115 to P_129 are fifteen plain settable amounts, returning Empty and dropping writes.
        /// </summary>
        public virtual NullableDecimal P_115 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_116 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_117 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_118 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_119 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_120 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_121 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_122 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_123 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_124 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_125 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_126 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_127 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_128 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_129 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_130 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_130 to P_136 repeat the base, dg and dspr triple for seven numbers, making twenty-one
        /// settable members in all.
        /// </summary>
        public virtual NullableDecimal P_130dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_130dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_131 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_131dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_131dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_132 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_132dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_132dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_133 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_133dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_133dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_134 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_134dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_134dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_135 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_135dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_135dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_136 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_136dg { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_136dspr { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_137 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_138 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_139 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// P_139 and P_140 each have _Calkowity and _zGroszami members besides the base amount, all
        /// settable and all reading Empty on this class.
        /// </summary>
        public virtual NullableDecimal P_139_Calkowity { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_139_zGroszami { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_140 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_140_Calkowity { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_140_zGroszami { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_141 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_142 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Get-only and false. An override that decides this flag must compute it, because no
        /// setter exists to receive it.
        /// </summary>
        public virtual bool P_142_CzyZGroszami { get => false; }
        public virtual NullableDecimal P_143 { get => NullableDecimal.Empty; set { } }

        /// <summary>
        /// P_144 to P_171 are twenty-eight plain settable amounts.
        /// </summary>
        public virtual NullableDecimal P_144 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_145 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_146 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_147 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_148 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_149 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_150 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_151 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_152 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_153 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_154 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_155 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_156 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_157 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_158 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_159 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_160 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_161 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_162 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_163 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_164 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_165 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_166 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_167 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_168 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_169 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_170 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_171 { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// A string written as get =&gt; default returns null, exactly like one written as get
        /// =&gt; null, because default for string is null. P_172 and P_174 are get-only, while
        /// their _p partners accept writes.
        /// </summary>
        public virtual string P_172 { get => default; }
        public virtual string P_172_p { get => default; set { } }
        public virtual NullableDecimal P_173 { get => NullableDecimal.Empty; }
        public virtual string P_174 { get => default; }
        public virtual string P_174_p { get => default; set { } }
        /// <summary>
        /// P_175 is a get-only false. P_175_sw next to it is settable but still reads false here.
        /// </summary>
        public virtual bool P_175 { get => false; }
        public virtual bool P_175_sw { get => false; set { } }
        public virtual string P_176 { get => null; set { } }
        public virtual string P_177 { get => null; set { } }
        /// <summary>
        /// From P_178 to P_189, get-only and settable amounts alternate without a fixed pattern.
        /// P_178, P_180, P_182, P_183, P_185 and P_189 have no setter, and the others do.
        /// </summary>
        public virtual NullableDecimal P_178 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_179 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_180 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_181 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_182 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_183 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_184 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_185 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_186 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_187 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_188 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_189 { get => NullableDecimal.Empty; }
        /// <summary>
        /// Returns default, which for string is null, so on this class it reads the same as P_190A
        /// below.
        /// </summary>
        public virtual string P_190 { get => default; }
        /// <summary>
        /// Get-only and null, unlike P_190_melsarel below, which also accepts writes.
        /// </summary>
        public virtual string P_190A { get => null; }
        public virtual bool P_190_melsarel { get => false; set { } }
        /// <summary>
        /// P_191 is a get-only string. P_191_Waluta (a string) and P_191_WalutaPLN (a bool) are
        /// both settable and read null and false.
        /// </summary>
        public virtual string P_191 { get => default; }
        public virtual string P_191_Waluta { get => null; set { } }
        public virtual bool P_191_WalutaPLN { get => false; set { } }
        /// <summary>
        /// P_192_1 and P_192_2 are get-only strings. P_192_IBAN and P_192_SWIFT below accept
        /// writes, which this class discards.
        /// </summary>
        public virtual string P_192_1 { get => null; }
        public virtual string P_192_2 { get => null; }
        public virtual string P_192_IBAN { get => null; set { } }
        public virtual string P_192_SWIFT { get => null; set { } }
        /// <summary>
        /// The last member: a settable bool that reads false.
        /// </summary>
        public virtual bool P_193 { get => default; set { } }
    }
}
