/*
 * Provides an APit object whose form properties all report fixed empty values. Strings read null,
 * booleans false, NullableDecimal and NullableDateTime properties their Empty member, and the
 * remaining types their default or a named member. Every setter accepts its value and discards it,
 * so no write is ever visible to a later read. The constructor fills the public fields with the
 * Empty members of the linked types, and the shared Empty instance is built once through that
 * protected constructor. Every property is virtual, so a derived type can override any subset and
 * inherit the fixed values for the rest.
 */
using Common.Forms;

namespace Model.Forms
{
    /// <summary>
    /// The constructor is protected, so outside code gets an instance of this exact type only
    /// through the static Empty property, or by deriving from the class. Any other state kept by
    /// APit is handled by the base type, which receives null from the constructor below.
    /// </summary>
    public class PIT_37_dummy : APit
    {

        /// <summary>
        /// Public, mutable array. Code that swaps an element changes what every holder of this
        /// instance sees. For the shared Empty instance, that means every caller that reads Empty.
        /// </summary>
        public PIT_O_dummy[] _PIT_O;
        /// <summary>
        /// These four fields are public and writable, like _PIT_O. Each starts as the Empty member
        /// of its type. A caller that assigns one on the shared Empty instance replaces it for all
        /// users of Empty, because that property always returns the same object.
        /// </summary>
        public PIT_D_dummy _PIT_D;
        public PIT_2K_dummy _PIT_2K;
        public ORD_ZU_dummy _ORD_ZU;
        public UPO_dummy _UPO;

        /// <summary>
        /// The base(null) call runs before the body. During base construction, all five fields
        /// still hold null and are filled only afterwards. Code reached from the base constructor
        /// therefore sees null, not the Empty members.
        /// </summary>
        protected PIT_37_dummy() : base(null)
        {
            // The array has a fixed length of ten, so valid indices are 0 to 9. Reading or writing
            // index 10 or beyond throws IndexOutOfRangeException. Each slot starts as
            // PIT_O_dummy.Empty rather than null, so code that walks the array finds no null
            // entries unless a caller has stored one.
            _PIT_O = new PIT_O_dummy[] { PIT_O_dummy.Empty, PIT_O_dummy.Empty,PIT_O_dummy.Empty,PIT_O_dummy.Empty,PIT_O_dummy.Empty,PIT_O_dummy.Empty,PIT_O_dummy.Empty,PIT_O_dummy.Empty,PIT_O_dummy.Empty,PIT_O_dummy.Empty };
            _PIT_D = PIT_D_dummy.Empty;
            _PIT_2K = PIT_2K_dummy.Empty;
            _ORD_ZU = ORD_ZU_dummy.Empty;
            _UPO = UPO_dummy.Empty;
        }
        /// <summary>
        /// Casting through object first means the compiler accepts the as conversion whatever the
        /// static relation between the two types. At run time, as returns null instead of throwing
        /// when the object is not a PIT_37. Callers must check the result before using it.
        /// </summary>
        public PIT_37 AsForm() => (object)this as PIT_37;

        /// <summary>
        /// P_1, P_2 and P_3 have only a getter, while their _NIP, _Pesel and _s siblings also have
        /// setters. In C#, an override cannot add an accessor the base lacks. A derived type can
        /// therefore change what P_1 returns but cannot make it writable through this type.
        /// </summary>
        public virtual string P_1 { get => null; }
        /// <summary>
        /// Writes are thrown away. After P_1_NIP is assigned "123", reading it still returns null,
        /// and P_1 is unaffected too. Code that expects round-tripping must go through an override
        /// that stores the value.
        /// </summary>
        public virtual string P_1_NIP { get => null; set => _ = value; }
        public virtual string P_1_Pesel { get => null; set => _ = value; }
        /// <summary>
        /// default here yields the zero value of MelsarelCheck, and P_2_s likewise yields the zero
        /// value of MalzonekCheck. A setter call with any other value leaves the next read
        /// unchanged.
        /// </summary>
        public virtual MelsarelCheck P_1_s { get => default; set => _ = value; }
        public virtual string P_2 { get => null; }
        public virtual string P_2_NIP { get => null; set => _ = value; }
        public virtual string P_2_Pesel { get => null; set => _ = value; }
        public virtual MalzonekCheck P_2_s { get => default; set => _ = value; }
        public virtual string P_3 { get => null; }
        /// <summary>
        /// P_4 is get-only and returns NullableDecimal.Empty rather than a zero amount. Code that
        /// sums or compares it must treat Empty as the absent case.
        /// </summary>
        public virtual NullableDecimal P_4 { get => NullableDecimal.Empty; }
        /// <summary>
        /// Date properties such as P_5, P_12 and P_24 return NullableDateTime.Empty and ignore
        /// assignments. A date written here is lost at once, so validation that reads it back will
        /// always see Empty.
        /// </summary>
        public virtual NullableDateTime P_5 { get => NullableDateTime.Empty; set => _ = value; }
        public virtual string P_6 { get => null; set => _ = value; }
        /// <summary>
        /// P_7 and P_8 return the default value of their types. Unlike P_9 just below, no named
        /// member is chosen.
        /// </summary>
        public virtual CelZlozenia P_7 { get => default; set => _ = value; }
        public virtual RodzajKorekty P_8 { get => default; set => _ = value; }
        /// <summary>
        /// This is the one getter among these fields that names a specific member,
        /// SposobZlozenia.Indywidualnie, instead of default. Code that branches on P_9 of the Empty
        /// instance takes the Indywidualnie path, and an assignment of any other member is
        /// discarded.
        /// </summary>
        public virtual SposobZlozenia P_9 { get => SposobZlozenia.Indywidualnie; set => _ = value; }
        /// <summary>
        /// Both flags read false whatever was assigned. Setting P_9_5 to true has no effect on
        /// P_9_5, P_9_6 or P_9.
        /// </summary>
        public virtual bool P_9_5 { get => default; set => _ = value; }
        public virtual bool P_9_6 { get => default; set => _ = value; }
        /// <summary>
        /// Every string property from P_10 through P_33_poczta has a getter and a setter. Each
        /// getter returns null, so code reading them must handle null rather than an empty string.
        /// </summary>
        public virtual string P_10 { get => null; set => _ = value; }
        public virtual string P_11 { get => null; set => _ = value; }
        public virtual NullableDateTime P_12 { get => NullableDateTime.Empty; set => _ = value; }
        public virtual string P_13 { get => null; set => _ = value; }
        public virtual string P_14 { get => null; set => _ = value; }
        public virtual string P_15 { get => null; set => _ = value; }
        public virtual string P_16 { get => null; set => _ = value; }
        public virtual string P_17 { get => null; set => _ = value; }
        public virtual string P_18 { get => null; set => _ = value; }
        public virtual string P_19 { get => null; set => _ = value; }
        public virtual string P_20 { get => null; set => _ = value; }
        public virtual string P_21 { get => null; set => _ = value; }
        public virtual string P_21_poczta { get => null; set => _ = value; }
        public virtual string P_22 { get => null; set => _ = value; }
        public virtual string P_23 { get => null; set => _ = value; }
        public virtual NullableDateTime P_24 { get => NullableDateTime.Empty; set => _ = value; }
        public virtual string P_25 { get => null; set => _ = value; }
        public virtual string P_26 { get => null; set => _ = value; }
        public virtual string P_27 { get => null; set => _ = value; }
        public virtual string P_28 { get => null; set => _ = value; }
        public virtual string P_29 { get => null; set => _ = value; }
        public virtual string P_30 { get => null; set => _ = value; }
        public virtual string P_31 { get => null; set => _ = value; }
        public virtual string P_32 { get => null; set => _ = value; }
        public virtual string P_33 { get => null; set => _ = value; }
        public virtual string P_33_poczta { get => null; set => _ = value; }
        /// <summary>
        /// The properties from P_34 to P_41 come in pairs, such as P_34 and P_34cb. Both members of
        /// each pair have setters that store nothing, and nothing links a pair. Setting P_34cb to
        /// true leaves both P_34 and P_34cb reading false.
        /// </summary>
        public virtual bool P_34 { get => default; set => _ = value; }
        public virtual bool P_34cb { get => default; set => _ = value; }
        public virtual bool P_35 { get => default; set => _ = value; }
        public virtual bool P_35cb { get => default; set => _ = value; }
        public virtual bool P_36 { get => default; set => _ = value; }
        public virtual bool P_36cb { get => default; set => _ = value; }
        public virtual bool P_37 { get => default; set => _ = value; }
        public virtual bool P_37cb { get => default; set => _ = value; }
        public virtual bool P_38 { get => default; set => _ = value; }
        public virtual bool P_38cb { get => default; set => _ = value; }
        public virtual bool P_39 { get => default; set => _ = value; }
        public virtual bool P_39cb { get => default; set => _ = value; }
        public virtual bool P_40 { get => default; set => _ = value; }
        public virtual bool P_40cb { get => default; set => _ = value; }
        public virtual bool P_41 { get => default; set => _ = value; }
        public virtual bool P_41cb { get => default; set => _ = value; }
        /// <summary>
        /// P_42 is get-only while P_42_zPIT11 and P_42_zPIT11_2 have setters. Here, assigning 1000
        /// to P_42_zPIT11 leaves P_42 at NullableDecimal.Empty, since neither property keeps state.
        /// Any link between them exists only in an override.
        /// </summary>
        public virtual NullableDecimal P_42 { get => NullableDecimal.Empty; }
        /// <summary>
        /// P_42_48_Zwolnienie is get-only and always false here. Its sibling amounts and limits are
        /// likewise get-only and return NullableDecimal.Empty.
        /// </summary>
        public virtual bool P_42_48_Zwolnienie { get => default; }
        public virtual NullableDecimal P_42_48_pozostalo { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_42_48_pozostalo_s3 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_42_48_udzial_s1 { get => NullableDecimal.Empty; }
        /// <summary>
        /// This property's type is generic over PIT_37, not over this class. Its getter returns
        /// that closed type's Empty member, and an assigned value is discarded.
        /// </summary>
        public virtual PrzychodZwolniony<PIT_37> P_42_48_udzial_s3 { get => PrzychodZwolniony<PIT_37>.Empty; set => _ = value; }
        public virtual NullableDecimal P_42_48_zwolnione_limit { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_42_s1 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_42_s3a { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_42_s3z { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_42_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_42_zPIT11_2 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// The P_43 group has the same suffixes and accessors as the P_42 group, except that it has
        /// no _zwolnione_limit member. Like P_42, the bare P_43 is get-only while its _zPIT11
        /// variants are settable.
        /// </summary>
        public virtual NullableDecimal P_43 { get => NullableDecimal.Empty; }
        public virtual bool P_43_49_Zwolnienie { get => default; }
        public virtual NullableDecimal P_43_49_pozostalo { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_43_49_pozostalo_s3 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_43_49_udzial_s1 { get => NullableDecimal.Empty; }
        public virtual PrzychodZwolniony<PIT_37> P_43_49_udzial_s3 { get => PrzychodZwolniony<PIT_37>.Empty; set => _ = value; }
        public virtual NullableDecimal P_43_s1 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_43_s3a { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_43_s3z { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_43_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_43_zPIT11_2 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_44 to P_47 each pair a get-only total with get-only _s1 and _s3 members and settable
        /// _zPIT11 members. Only P_44 and P_45 also carry a _zPIT11_2 variant. P_46 and P_47 stop
        /// at _zPIT11.
        /// </summary>
        public virtual NullableDecimal P_44 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_44_s1 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_44_s3 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_44_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_44_zPIT11_2 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_45 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_45_s1 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_45_s3 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_45_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_45_zPIT11_2 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_46 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_46_s1 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_46_s3 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_46_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_47 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_47_s1 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_47_s3 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_47_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_48 and P_49 extend that pattern with four settable _zPIT40A11A_ variants each,
        /// suffixed _4, _26, _E and _P. The two groups have identical member sets.
        /// </summary>
        public virtual NullableDecimal P_48 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_48_s1 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_48_s3 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_48_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_48_zPIT11_2 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_48_zPIT40A11A_4 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_48_zPIT40A11A_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_48_zPIT40A11A_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_48_zPIT40A11A_P { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_49 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_49_s1 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_49_s3 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_49_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_49_zPIT11_2 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_49_zPIT40A11A_4 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_49_zPIT40A11A_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_49_zPIT40A11A_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_49_zPIT40A11A_P { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_50 and P_51 are settable, unlike the get-only P_49 and P_52 around them. An override
        /// may therefore choose to store values for these two directly.
        /// </summary>
        public virtual NullableDecimal P_50 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_51 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_52 is get-only, with four settable variants suffixed _zPIT11, _26, _E and _Ez. All
        /// five read NullableDecimal.Empty.
        /// </summary>
        public virtual NullableDecimal P_52 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_52_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_52_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_52_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_52_zPIT11_Ez { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// In the P_53 group, the totals and the four _limit members are get-only. The Bilety
        /// amount, the _zPIT11 amounts and the boolean flags are settable. Every flag reads false,
        /// so checks that branch on P_53_2umowy or P_53_Dojazd always take their false path here.
        /// </summary>
        public virtual NullableDecimal P_53 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_53_1umowaDojazd_limit { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_53_1umowa_limit { get => NullableDecimal.Empty; }
        public virtual bool P_53_2umowy { get => default; set => _ = value; }
        public virtual NullableDecimal P_53_2umowyDojazd_limit { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_53_2umowy_limit { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_53_Bilety { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_53_BiletyImienne { get => default; set => _ = value; }
        public virtual bool P_53_Dojazd { get => default; set => _ = value; }
        public virtual bool P_53_Rozlaka { get => default; set => _ = value; }
        public virtual NullableDecimal P_53_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_53_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_53_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_53_zPIT11_hider is get-only and always false. A derived type can return true only by
        /// overriding the getter.
        /// </summary>
        public virtual bool P_53_zPIT11_hider { get => default; }
        /// <summary>
        /// P_54 and P_55 are settable, which separates them from the get-only totals P_53 and P_56
        /// on either side.
        /// </summary>
        public virtual NullableDecimal P_54 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_55 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_56 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_56_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_56_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_56_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_57 follows the P_52 shape with an _Ez variant, while P_56 above it lacks _Ez. The
        /// difference in member sets matters when an override maps these by suffix.
        /// </summary>
        public virtual NullableDecimal P_57 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_57_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_57_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_57_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_57_zPIT11_Ez { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_58 is get-only. P_58_Autorskie is a settable flag reading false, and
        /// P_58_autorskie_limit is a get-only amount reading Empty. Setting the flag does not
        /// change the limit, since nothing is stored.
        /// </summary>
        public virtual NullableDecimal P_58 { get => NullableDecimal.Empty; }
        public virtual bool P_58_Autorskie { get => default; set => _ = value; }
        public virtual NullableDecimal P_58_UbezpSpol { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_58_Udokumentowane { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_58_autorskie_limit { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_58_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_58_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_58_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_59 and P_60 are plain settable amounts between the get-only P_58 and P_61.
        /// </summary>
        public virtual NullableDecimal P_59 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_60 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_61 is get-only, with two settable flags and two settable amounts keyed PIT11A and
        /// PIT40A. Both flags read false, so both can never be observed true at once on this type.
        /// </summary>
        public virtual NullableDecimal P_61 { get => NullableDecimal.Empty; }
        public virtual bool P_61_rozlicza_PIT11A { get => default; set => _ = value; }
        public virtual bool P_61_rozlicza_PIT40A { get => default; set => _ = value; }
        public virtual NullableDecimal P_61_zPIT11A { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_61_zPIT40A { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_62 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_63 is get-only. Its three amounts, Kontrakty, Spoleczne and Zarzady, each have a
        /// matching settable _Limit flag, and all of them read NullableDecimal.Empty or false.
        /// </summary>
        public virtual NullableDecimal P_63 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_63_Kontrakty { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_63_KontraktyLimit { get => default; set => _ = value; }
        public virtual NullableDecimal P_63_Spoleczne { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_63_SpoleczneLimit { get => default; set => _ = value; }
        public virtual NullableDecimal P_63_Zarzady { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_63_ZarzadyLimit { get => default; set => _ = value; }
        public virtual NullableDecimal P_63_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_64 and P_65 are settable amounts.
        /// </summary>
        public virtual NullableDecimal P_64 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_65 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_66 adds an _Osobiscie variant to the usual _zPIT11, _26 and _E setters. The _Osobiscie
        /// member appears only here and at P_103.
        /// </summary>
        public virtual NullableDecimal P_66 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_66_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_66_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_66_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_66_zPIT11_Osobiscie { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_67 carries an _Ez variant, while P_68 does not. This mirrors the P_56 and P_57
        /// difference.
        /// </summary>
        public virtual NullableDecimal P_67 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_67_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_67_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_67_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_67_zPIT11_Ez { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_68 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_68_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_68_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_68_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// Every amount from P_69 through P_75 has a setter and reads NullableDecimal.Empty.
        /// </summary>
        public virtual NullableDecimal P_69 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_70 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_71 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_72 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_73 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_74 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_75 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_76 is get-only, with three settable sources: _czescF, _inne and _zPIT40A11A.
        /// </summary>
        public virtual NullableDecimal P_76 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_76_zPIT11_czescF { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_76_zPIT11_inne { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_76_zPIT40A11A { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_77 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_78 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_79 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_80 is get-only and has ten settable variants, split between _zPIT11 and _zPIT40A11A
        /// and subdivided into _mac, _prakt and _inne. All of them read Empty, so a sum of them
        /// computed from this type is Empty-based, never a number.
        /// </summary>
        public virtual NullableDecimal P_80 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_80_zPIT11_inne { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_80_zPIT11_mac { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_80_zPIT11_mac_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_80_zPIT11_mac_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_80_zPIT11_prakt { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_80_zPIT11_prakt_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_80_zPIT40A11A { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_80_zPIT40A11A_mac { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_80_zPIT40A11A_mac_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_80_zPIT40A11A_mac_E { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_81 is get-only, with only the two _prakt variants.
        /// </summary>
        public virtual NullableDecimal P_81 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_81_zPIT11_prakt { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_81_zPIT11_prakt_26 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// Unlike P_80 and P_81, P_82 itself has a setter even though it also carries seven _mac
        /// variants. An override here can therefore make P_82 both writable and derived.
        /// </summary>
        public virtual NullableDecimal P_82 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_82_zPIT11_mac { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_82_zPIT11_mac_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_82_zPIT11_mac_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_82_zPIT11_mac_Ez { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_82_zPIT40A11A_mac { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_82_zPIT40A11A_mac_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_82_zPIT40A11A_mac_E { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_83 is get-only and has no suffixed siblings, so on this type it is always
        /// NullableDecimal.Empty with no inputs at all.
        /// </summary>
        public virtual NullableDecimal P_83 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_84 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_85 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_86 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_87 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_88 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// The run from P_89 to P_120 mirrors the run from P_52 to P_83 at an offset of 37. For
        /// example, P_52 maps to P_89, P_66 to P_103 and P_83 to P_120. The mirror has the same
        /// suffixes and the same get-only and settable split, except that P_53 and P_58 have _limit
        /// getters with no counterpart in P_90 and P_95.
        /// </summary>
        public virtual NullableDecimal P_89 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_89_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_89_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_89_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_89_zPIT11_Ez { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_90 mirrors P_53 but without the four _limit members. Its flags are settable and read
        /// false, and P_90_zPIT11_hider is get-only and false.
        /// </summary>
        public virtual NullableDecimal P_90 { get => NullableDecimal.Empty; }
        public virtual bool P_90_2umowy { get => default; set => _ = value; }
        public virtual NullableDecimal P_90_Bilety { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_90_BiletyImienne { get => default; set => _ = value; }
        public virtual bool P_90_Dojazd { get => default; set => _ = value; }
        public virtual bool P_90_Rozlaka { get => default; set => _ = value; }
        public virtual NullableDecimal P_90_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_90_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_90_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_90_zPIT11_hider { get => default; }
        public virtual NullableDecimal P_91 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_92 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_93 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_93_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_93_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_93_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_94 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_94_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_94_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_94_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_94_zPIT11_Ez { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_95 mirrors P_58 without the _autorskie_limit getter. P_95_Autorskie is settable and
        /// reads false.
        /// </summary>
        public virtual NullableDecimal P_95 { get => NullableDecimal.Empty; }
        public virtual bool P_95_Autorskie { get => default; set => _ = value; }
        public virtual NullableDecimal P_95_UbezpSpol { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_95_Udokumentowane { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_95_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_95_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_95_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_96 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_97 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_98 mirrors P_61. It is a get-only total with two settable flags and two settable
        /// amounts, all reading empty or false.
        /// </summary>
        public virtual NullableDecimal P_98 { get => NullableDecimal.Empty; }
        public virtual bool P_98_rozlicza_PIT11A { get => default; set => _ = value; }
        public virtual bool P_98_rozlicza_PIT40A { get => default; set => _ = value; }
        public virtual NullableDecimal P_98_zPIT11A { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_98_zPIT40A { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_99 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_100 mirrors P_63, with three amounts each paired with a settable _Limit flag.
        /// </summary>
        public virtual NullableDecimal P_100 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_100_Kontrakty { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_100_KontraktyLimit { get => default; set => _ = value; }
        public virtual NullableDecimal P_100_Spoleczne { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_100_SpoleczneLimit { get => default; set => _ = value; }
        public virtual NullableDecimal P_100_Zarzady { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_100_ZarzadyLimit { get => default; set => _ = value; }
        public virtual NullableDecimal P_100_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_101 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_102 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_103 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_103_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_103_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_103_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_103_zPIT11_Osobiscie { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_104 has the _Ez variant and P_105 does not, repeating the P_67 and P_68 pattern.
        /// </summary>
        public virtual NullableDecimal P_104 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_104_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_104_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_104_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_104_zPIT11_Ez { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_105 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_105_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_105_zPIT11_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_105_zPIT11_E { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_106 through P_112 are settable amounts matching P_69 through P_75.
        /// </summary>
        public virtual NullableDecimal P_106 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_107 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_108 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_109 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_110 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_111 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_112 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_113 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_113_zPIT11_czescF { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_113_zPIT11_inne { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_113_zPIT40A11A { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_114 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_115 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_116 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_117 mirrors P_80's ten variants. P_118 mirrors P_81, and P_119 mirrors P_82, keeping
        /// its own setter.
        /// </summary>
        public virtual NullableDecimal P_117 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_117_zPIT11_inne { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_117_zPIT11_mac { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_117_zPIT11_mac_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_117_zPIT11_mac_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_117_zPIT11_prakt { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_117_zPIT11_prakt_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_117_zPIT40A11A { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_117_zPIT40A11A_mac { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_117_zPIT40A11A_mac_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_117_zPIT40A11A_mac_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_118 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_118_zPIT11_prakt { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_118_zPIT11_prakt_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_119 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_119_zPIT11_mac { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_119_zPIT11_mac_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_119_zPIT11_mac_E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_119_zPIT11_mac_Ez { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_119_zPIT40A11A_mac { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_119_zPIT40A11A_mac_26 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_119_zPIT40A11A_mac_E { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_120 is get-only with no siblings, like P_83, and reads NullableDecimal.Empty.
        /// </summary>
        public virtual NullableDecimal P_120 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_121 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_122 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_123 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_124 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_125 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_126 and P_127 are get-only and share one shape: settable _zPIT11, _26E and
        /// _nieodliczane variants. They use _26E as a single suffix, unlike the separate _26 and _E
        /// members elsewhere.
        /// </summary>
        public virtual NullableDecimal P_126 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_126_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_126_zPIT11_26E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_126_zPIT11_nieodliczane { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_127 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_127_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_127_zPIT11_26E { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_127_zPIT11_nieodliczane { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_128 through P_134 are settable amounts reading NullableDecimal.Empty.
        /// </summary>
        public virtual NullableDecimal P_128 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_129 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_130 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_131 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_132 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_133 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_134 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_135 is a get-only string reading null, and its _M and _P variants are settable
        /// strings. The related P_136 amount uses the same _M and _P suffixes plus _inne.
        /// </summary>
        public virtual string P_135 { get => null; }
        public virtual string P_135_zPIT40A11A_M { get => null; set => _ = value; }
        public virtual string P_135_zPIT40A11A_P { get => null; set => _ = value; }
        public virtual NullableDecimal P_136 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_136_inne { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_136_zPIT40A11A_M { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_136_zPIT40A11A_P { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_137 through P_144 are settable. P_144 keeps its setter even though it has _zPIT11 and
        /// _zPIT40A11A variants and a get-only _SpolZdrow sibling.
        /// </summary>
        public virtual NullableDecimal P_137 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_138 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_139 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_140 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_141 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_142 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_143 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_144 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_144_SpolZdrow { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_144_SpolZdrowInne { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_144_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_144_zPIT40A11A { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_145 is settable. Its P_145_CzyWspolnie flag is get-only and false, so code that
        /// switches on it never takes the true branch with this type.
        /// </summary>
        public virtual NullableDecimal P_145 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual bool P_145_CzyWspolnie { get => default; }
        public virtual NullableDecimal P_145_SkladkiM { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_145_SpolZdrow { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_145_SpolZdrowInne { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_145_zPIT11 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_145_zPIT40A11A { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_146 and P_147 are settable amounts, each with a get-only _Dodatek companion reading
        /// NullableDecimal.Empty.
        /// </summary>
        public virtual NullableDecimal P_146 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_146_Dodatek { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_147 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_147_Dodatek { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_148 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_149 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_150 { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_151 and P_153 are get-only strings reading null, each with a settable _p companion
        /// that also reads null after any write.
        /// </summary>
        public virtual string P_151 { get => null; }
        public virtual string P_151_p { get => null; set => _ = value; }
        public virtual NullableDecimal P_152 { get => NullableDecimal.Empty; }
        public virtual string P_153 { get => null; }
        public virtual string P_153_p { get => null; set => _ = value; }
        /// <summary>
        /// P_154 is a get-only flag reading false. P_154_sw is settable but still reads false after
        /// being assigned true.
        /// </summary>
        public virtual bool P_154 { get => default; }
        public virtual bool P_154_sw { get => default; set => _ = value; }
        /// <summary>
        /// P_155 to P_160 alternate between get-only and settable amounts. P_156 is the only
        /// settable one, and all read NullableDecimal.Empty.
        /// </summary>
        public virtual NullableDecimal P_155 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_156 { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_157 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_158 { get => NullableDecimal.Empty; }
        public virtual NullableDecimal P_159 { get => NullableDecimal.Empty; }
        /// <summary>
        /// P_159_1, P_159_2 and the P_160_1 to P_160_3 flags are get-only and always false. More
        /// than one can never read true at a time on this type.
        /// </summary>
        public virtual bool P_159_1 { get => default; }
        public virtual bool P_159_2 { get => default; }
        public virtual bool P_159_MalzonekInne { get => default; set => _ = value; }
        /// <summary>
        /// default for EdytorPITD gives null if it is a reference type and its zero value
        /// otherwise. Callers should not dereference it without checking.
        /// </summary>
        public virtual EdytorPITD P_159_PitDw { get => default; set => _ = value; }
        public virtual bool P_159_MelsarelInne { get => default; set => _ = value; }
        public virtual NullableDecimal P_160 { get => NullableDecimal.Empty; }
        public virtual bool P_160_1 { get => default; }
        public virtual bool P_160_2 { get => default; }
        public virtual bool P_160_3 { get => default; }
        /// <summary>
        /// P_161 is a get-only string reading null, while its companion string and three amount
        /// properties are settable and read null or NullableDecimal.Empty.
        /// </summary>
        public virtual string P_161 { get => null; }
        public virtual string P_161_DaneMalzonka { get => null; set => _ = value; }
        public virtual NullableDecimal P_161_KwotaB1malzonka { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_161_KwotaB3malzonka { get => NullableDecimal.Empty; set => _ = value; }
        public virtual NullableDecimal P_161_KwotaC2malzonka { get => NullableDecimal.Empty; set => _ = value; }
        /// <summary>
        /// P_162_1 and P_162_2 are get-only and false. P_162_malzonek and P_162_melsarel are
        /// settable but always read false.
        /// </summary>
        public virtual bool P_162_1 { get => default; }
        public virtual bool P_162_2 { get => default; }
        public virtual bool P_162_malzonek { get => default; set => _ = value; }
        public virtual bool P_162_melsarel { get => default; set => _ = value; }
        /// <summary>
        /// P_163 and P_163A are get-only strings that always read null.
        /// </summary>
        public virtual string P_163 { get => null; }
        public virtual string P_163A { get => null; }
        public virtual string P_164 { get => null; }
        /// <summary>
        /// P_164_Waluta stores nothing and reads null, and P_164_WalutaPLN reads false. Code that
        /// falls back to a default currency when the string is null will therefore always take the
        /// fallback here.
        /// </summary>
        public virtual string P_164_Waluta { get => null; set => _ = value; }
        public virtual bool P_164_WalutaPLN { get => default; set => _ = value; }
        public virtual string P_165_1 { get => null; }
        public virtual string P_165_2 { get => null; }
        /// <summary>
        /// P_165_IBAN and P_165_SWIFT accept and drop any string. Both they and the get-only
        /// P_165_1 and P_165_2 read null.
        /// </summary>
        public virtual string P_165_IBAN { get => null; set => _ = value; }
        public virtual string P_165_SWIFT { get => null; set => _ = value; }
        /// <summary>
        /// Nothing links the two flags. Both can be assigned true, and both still read false
        /// afterwards.
        /// </summary>
        public virtual bool P_166_1 { get => default; set => _ = value; }
        public virtual bool P_166_2 { get => default; set => _ = value; }
        /// <summary>
        /// The contact strings P_167, P_168 and their _telefonM and _emailM companions are settable
        /// and always read null.
        /// </summary>
        public virtual string P_167 { get => null; set => _ = value; }
        public virtual string P_167_telefonM { get => null; set => _ = value; }
        public virtual string P_168 { get => null; set => _ = value; }
        public virtual string P_168_emailM { get => null; set => _ = value; }

        /// <summary>
        /// This get-only auto-property is initialised once, when the type is first used, and every
        /// read returns that same object. Its initialiser runs the constructor, which in turn reads
        /// the Empty members of PIT_O_dummy, PIT_D_dummy, PIT_2K_dummy, ORD_ZU_dummy and UPO_dummy.
        /// Because the five fields are public, a write to Empty._UPO or to an element of
        /// Empty._PIT_O is seen by every caller of Empty.
        /// </summary>
        public static PIT_37_dummy Empty { get; } = new PIT_37_dummy();

    }
}
