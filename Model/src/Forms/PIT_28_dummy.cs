/*
 * Provides an empty APit form whose properties hold no data. Six public fields are filled in the
 * protected constructor with the Empty values of the related dummy types: single slots plus arrays
 * of ten and five entries. Every property in the Fields region is virtual and returns a fixed
 * value: null, false, NullableDecimal.Empty, NullableDateTime.Empty, a named enum member or
 * another type's Empty. Every setter discards what it is given. The static Empty property builds
 * one instance through the constructor. A derived type overrides the members it needs, and calls
 * made through a PIT_28_dummy reference reach those overrides by virtual dispatch, while AsForm
 * converts the object to PIT_28 with the as operator.
 */
using Common.Forms;

namespace Model.Forms
{
	/// <summary>
	/// No property in the Fields region reads or writes a backing field, so an instance's
	/// observable values come only from the constants below or from overrides in a derived type.
	/// The six public fields declared first are the only per-instance storage this class has.
	/// </summary>
	public class PIT_28_dummy : APit
	{
        /// <summary>
        /// These fields are public and not readonly, so any caller can reassign them. Empty is one
        /// static instance, so an assignment made through PIT_28_dummy.Empty is seen by every other
        /// reader of Empty.
        /// </summary>
        public PIT_D_dummy _PIT_D;
        /// <summary>
        /// _PIT_2K, _ORD_ZU and _UPO hold one object each, unlike _PIT_O and _PIT_28B, which are
        /// arrays.
        /// </summary>
        public PIT_2K_dummy _PIT_2K;
        /// <summary>
        /// Holds the ten entries set in the constructor, so valid indices are 0 to 9 and index 10
        /// throws IndexOutOfRangeException. A caller can swap in an array of another length,
        /// because the field is writable.
        /// </summary>
        public PIT_O_dummy[] _PIT_O;
        /// <summary>
        /// Holds the five entries set in the constructor, so valid indices are 0 to 4 unless a
        /// caller replaces the array.
        /// </summary>
        public PIT_28B_dummy[] _PIT_28B;
        public ORD_ZU_dummy _ORD_ZU;
        public UPO_dummy _UPO;

        /// <summary>
        /// Protected, so code outside this class and its derived types cannot create instances and
        /// must use Empty. It passes null to the APit constructor, and what APit does with that
        /// argument is decided there. This is the only constructor declared here, so a derived
        /// constructor chains to it and starts with the same attachment fields filled.
        /// </summary>
        protected PIT_28_dummy():base(null)
        {
            // Each single-object slot is assigned here, before the constructor returns, so a
            // freshly built object exposes the related type's Empty value instead of a reference
            // left unassigned.
            _PIT_D = PIT_D_dummy.Empty;
            _PIT_2K = PIT_2K_dummy.Empty;
            // PIT_O_dummy.Empty is read once for each element, ten reads in all. Every element is
            // assigned explicitly, so none is left at the array's default.
            _PIT_O = new PIT_O_dummy[] { 
                PIT_O_dummy.Empty, 
                PIT_O_dummy.Empty, 
                PIT_O_dummy.Empty, 
                PIT_O_dummy.Empty, 
                PIT_O_dummy.Empty,
                PIT_O_dummy.Empty, 
                PIT_O_dummy.Empty, 
                PIT_O_dummy.Empty, 
                PIT_O_dummy.Empty,
                PIT_O_dummy.Empty
            };
            // Uses the same scheme with five entries. The two arrays differ in length, so a loop
            // that walks both must bound each by its own Length (for example, index 7 exists in
            // _PIT_O but not in _PIT_28B).
            _PIT_28B = new PIT_28B_dummy[] { 
                PIT_28B_dummy.Empty, 
                PIT_28B_dummy.Empty, 
                PIT_28B_dummy.Empty, 
                PIT_28B_dummy.Empty, 
                PIT_28B_dummy.Empty
            };
            _ORD_ZU = ORD_ZU_dummy.Empty;
            _UPO = UPO_dummy.Empty;
        }

        /// <summary>
        /// Returns the current object typed as PIT_28 when its runtime type allows that reference
        /// conversion, and null otherwise. It neither copies the object nor builds a new form.
        /// </summary>
        public PIT_28 AsForm()
        {
            // Unlike a cast, the as operator does not throw on a type mismatch, so a caller must
            // test the result for null before use. The outcome depends only on the runtime type:
            // every object of one runtime type gives the same kind of result, whatever its field
            // values.
            return this as PIT_28;
        }

		/// <summary>
		/// Set once, when the type's static members are first initialized, by running the protected
		/// constructor. The property has no setter, so the reference cannot be replaced, but the
		/// object behind it still has writable fields. The constructor reads PIT_D_dummy.Empty and
		/// the other related Empty members, so those types are initialized first.
		/// </summary>
		public static PIT_28_dummy Empty { get; } = new PIT_28_dummy();

        #region Fields

        /// <summary>
        /// Get-only and always null. A derived type may override the getter but cannot add a
        /// setter, because an override can supply only the accessors the base property declares.
        /// The same holds for every get-only member below.
        /// </summary>
        public virtual string P_1 { get { return null; } }
        /// <summary>
        /// The setter body only returns, so a write is discarded. For example, assigning "123" to
        /// P_1_NIP and reading it back on this type yields null. Every set accessor in this region
        /// has the same empty body.
        /// </summary>
        public virtual string P_1_NIP { get { return null; } set { return; } } 
        /// <summary>
        /// P_1_NIP and P_1_Pesel are separate strings. A write to either one changes neither P_1,
        /// which is get-only, nor P_1_s.
        /// </summary>
        public virtual string P_1_Pesel { get { return null; } set { return; } } 
        /// <summary>
        /// Returns MelsarelCheck.NIP, not the enum's default; a caller testing for "no choice"
        /// should compare with Brak.
        /// </summary>
        public virtual MelsarelCheck P_1_s { get { return MelsarelCheck.NIP; } set { return; } } 
        public virtual string P_2 { get { return null; } } 
        /// <summary>
        /// Get-only, so there is no write to discard. Every read returns NullableDecimal.Empty.
        /// </summary>
        public virtual NullableDecimal P_3 { get { return NullableDecimal.Empty; } } 
        /// <summary>
        /// Reads NullableDateTime.Empty whatever was assigned, so a date written here and read back
        /// on this type is lost.
        /// </summary>
        public virtual NullableDateTime P_4 { get { return NullableDateTime.Empty; } set { return; } } 
        public virtual string P_5 { get { return null; } set { return; } } 
        /// <summary>
        /// Returns the fixed member CelZlozenia.Zlozenie and drops writes. Code that assigns
        /// another CelZlozenia and reads P_6 back on this type still gets Zlozenie.
        /// </summary>
        public virtual CelZlozenia P_6 { get { return CelZlozenia.Zlozenie; } set { return; } } 
        /// <summary>
        /// Like P_6, this returns the fixed member RodzajKorekty.Normalna after any assignment.
        /// </summary>
        public virtual RodzajKorekty P_7 { get { return RodzajKorekty.Normalna; } set { return; } } 
        public virtual string P_8 { get { return null; } set { return; } } 
        public virtual string P_9 { get { return null; } set { return; } } 
        /// <summary>
        /// A second settable date, independent of P_4. Writing one does not change the other, and
        /// both read NullableDateTime.Empty.
        /// </summary>
        public virtual NullableDateTime P_10 { get { return NullableDateTime.Empty; } set { return; } } 
        public virtual string P_11 { get { return null; } set { return; } } 
        public virtual string P_12 { get { return null; } set { return; } } 
        public virtual string P_13 { get { return null; } set { return; } } 
        public virtual string P_14 { get { return null; } set { return; } } 
        public virtual string P_15 { get { return null; } set { return; } } 
        public virtual string P_16 { get { return null; } set { return; } } 
        public virtual string P_17 { get { return null; } set { return; } } 
        public virtual string P_18 { get { return null; } set { return; } } 
        public virtual string P_19 { get { return null; } set { return; } } 
        /// <summary>
        /// P_19_poczta is a string separate from P_19. Both read null, and nothing here links one
        /// to the other.
        /// </summary>
        public virtual string P_19_poczta { get { return null; } set { return; } } 
        /// <summary>
        /// The bool and decimal pairs P_20 with P_21, P_22 with P_23, and P_24 with P_25 are
        /// independent in this class. A true written to P_20 is dropped and leaves P_21 at Empty,
        /// so any coupling between a flag and its amount must come from an override.
        /// </summary>
        public virtual bool P_20 { get { return false; } set { return; } } 
        public virtual NullableDecimal P_21 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual bool P_22 { get { return false; } set { return; } }
        public virtual NullableDecimal P_23 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual bool P_24 { get { return false; } set { return; } } 
        public virtual NullableDecimal P_25 { get { return NullableDecimal.Empty; } set { return; } } 
        /// <summary>
        /// Returns Rodzaj.None; the setter drops any assignment.
        /// </summary>
        public virtual Rodzaj P_rodzaj { get { return Rodzaj.None; } set { return; } }
        /// <summary>
        /// Get-only and tied to none of P_21, P_23 or P_25 here. It reads Empty whatever those
        /// pairs were given.
        /// </summary>
        public virtual NullableDecimal P_21_24_zwolnienie_limit { get { return NullableDecimal.Empty; } }
        /// <summary>
        /// This starts the first grouped run. P_26 has five companions: _26_44_udzial, _kwota,
        /// _recznie, _recznieKwota and _zwolniony. P_27 to P_34 each repeat the last four of these.
        /// In this run _kwota, _recznie and _recznieKwota are settable, and _zwolniony is get-only.
        /// </summary>
        public virtual NullableDecimal P_26 { get { return NullableDecimal.Empty; } set { return; } } 
        /// <summary>
        /// This is the only generic-typed member in the class. It returns
        /// PrzychodZwolniony&lt;PIT_28&gt;.Empty, closed over PIT_28 rather than PIT_28_dummy, and
        /// its setter drops writes like the rest.
        /// </summary>
        public virtual PrzychodZwolniony<PIT_28> P_26_44_udzial { get { return PrzychodZwolniony<PIT_28>.Empty; } set { return; } }
        public virtual NullableDecimal P_26_kwota { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// Reads false after any write, and no other property in this class reads it. Toggling it
        /// therefore changes nothing observable on this type, and any effect on _kwota or
        /// _recznieKwota exists only in an override.
        /// </summary>
        public virtual bool P_26_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_26_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// _zwolniony is get-only in both grouped runs, P_26 to P_34 and P_36 to P_44. An override
        /// can give it a computed getter but can never accept a write.
        /// </summary>
        public virtual NullableDecimal P_26_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_27 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_27_kwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_27_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_27_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_27_zwolniony { get { return NullableDecimal.Empty; } }
        /// <summary>
        /// P_28 to P_34 repeat the P_27 shape with identical defaults, so on this type they differ
        /// only by name.
        /// </summary>
        public virtual NullableDecimal P_28 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_28_kwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_28_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_28_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_28_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_29 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_29_kwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_29_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_29_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_29_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_30 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_30_kwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_30_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_30_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_30_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_31 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_31_kwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_31_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_31_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_31_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_32 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_32_kwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_32_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_32_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_32_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_33 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_33_kwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_33_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_33_recznieKwota { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_33_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_34 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_34_kwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_34_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_34_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_34_zwolniony { get { return NullableDecimal.Empty; } }
        /// <summary>
        /// P_35 stands alone between the two grouped runs and has no companion members.
        /// </summary>
        public virtual NullableDecimal P_35 { get { return NullableDecimal.Empty; } set { return; } } 
        /// <summary>
        /// This starts the second grouped run, P_36 to P_44. Each number has the same four
        /// companions as P_27 to P_34, except that _kwota is get-only here and there is no _udzial.
        /// Code that assigns P_27_kwota has no matching assignment for P_37_kwota, and an override
        /// of P_36_kwota can only be a getter.
        /// </summary>
        public virtual NullableDecimal P_36 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_36_kwota { get { return NullableDecimal.Empty; } }
        public virtual bool P_36_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_36_recznieKwota { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_36_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_37 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_37_kwota { get { return NullableDecimal.Empty; } }
        public virtual bool P_37_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_37_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_37_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_38 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_38_kwota { get { return NullableDecimal.Empty; } }
        public virtual bool P_38_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_38_recznieKwota { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_38_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_39 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_39_kwota { get { return NullableDecimal.Empty; } }
        public virtual bool P_39_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_39_recznieKwota { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_39_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_40 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_40_kwota { get { return NullableDecimal.Empty; } }
        public virtual bool P_40_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_40_recznieKwota { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_40_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_41 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_41_kwota { get { return NullableDecimal.Empty; } }
        public virtual bool P_41_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_41_recznieKwota { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_41_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_42 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_42_kwota { get { return NullableDecimal.Empty; } }
        public virtual bool P_42_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_42_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_42_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_43 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_43_kwota { get { return NullableDecimal.Empty; } }
        public virtual bool P_43_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_43_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_43_zwolniony { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_44 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_44_kwota { get { return NullableDecimal.Empty; } }
        public virtual bool P_44_recznie { get { return false; } set { return; } }
        public virtual NullableDecimal P_44_recznieKwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_44_zwolniony { get { return NullableDecimal.Empty; } }
        /// <summary>
        /// P_45 separates the second grouped run from the P_46 group and has no companions.
        /// </summary>
        public virtual NullableDecimal P_45 { get { return NullableDecimal.Empty; } set { return; } } 
        /// <summary>
        /// P_46 has three companions: a get-only _limit, a settable bool _podwojnyLimit and a
        /// settable _suma. All of them read fixed defaults, so setting _podwojnyLimit to true
        /// leaves _limit at Empty here.
        /// </summary>
        public virtual NullableDecimal P_46 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_46_limit { get { return NullableDecimal.Empty; } }
        public virtual bool P_46_podwojnyLimit { get { return false; } set { return; } }
        public virtual NullableDecimal P_46_suma { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// This plain run covers P_47 to P_64. Each is a settable NullableDecimal that reads Empty
        /// and drops writes, with no companion members.
        /// </summary>
        public virtual NullableDecimal P_47 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_48 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_49 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_50 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_51 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_52 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_53 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_54 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_55 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_56 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_57 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_58 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_59 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_60 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_61 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_62 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_63 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_64 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_65 { get { return NullableDecimal.Empty; } set { return; } } 
        /// <summary>
        /// From P_65 to P_73, each number has a settable _zA and a get-only _zB. Nothing here
        /// derives _zB from _zA or from the base number. For example, writing P_65_zA leaves both
        /// P_65 and P_65_zB at Empty.
        /// </summary>
        public virtual NullableDecimal P_65_zA { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_65_zB { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_66 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_66_zA { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_66_zB { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_67 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_67_zA { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_67_zB { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_68 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_68_zA { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_68_zB { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_69 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_69_zA { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_69_zB { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_70 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_70_zA { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_70_zB { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_71 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_71_zA { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_71_zB { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_72 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_72_zA { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_72_zB { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_73 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_73_zA { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_73_zB { get { return NullableDecimal.Empty; } }
        /// <summary>
        /// This plain run covers P_74 to P_96 and has the same shape as P_47 to P_64. Each property
        /// reads Empty and drops writes.
        /// </summary>
        public virtual NullableDecimal P_74 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_75 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_76 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_77 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_78 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_79 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_80 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_81 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_82 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_83 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_84 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_85 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_86 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_87 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_88 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_89 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_90 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_91 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_92 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_93 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_94 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_95 { get { return NullableDecimal.Empty; } set { return; } } 
        public virtual NullableDecimal P_96 { get { return NullableDecimal.Empty; } set { return; } } 
        /// <summary>
        /// P_97 is get-only while its companion P_97_Kwota is settable. The same split holds for
        /// P_98 with P_98_Spoleczne, P_105 with P_105_Zdrowotne and P_106 with P_106_Kwota. Writing
        /// the companion leaves the get-only number at Empty.
        /// </summary>
        public virtual NullableDecimal P_97 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_97_Kwota { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_98 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_98_Spoleczne { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// This short plain run covers P_99 to P_104. All are settable, read Empty and have no
        /// companions.
        /// </summary>
        public virtual NullableDecimal P_99 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_100 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_101 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_102 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_103 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_104 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_105 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_105_Zdrowotne { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_106 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_106_Kwota { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// P_106_Limit is a second get-only companion of P_106. It reads Empty whatever was written
        /// to P_106_Kwota.
        /// </summary>
        public virtual NullableDecimal P_106_Limit { get { return NullableDecimal.Empty; } }
        /// <summary>
        /// This is the longest plain run, P_107 to P_232: 126 settable NullableDecimal properties,
        /// each reading Empty and dropping writes. A derived type can override any subset of them
        /// and leave the rest at these defaults.
        /// </summary>
        public virtual NullableDecimal P_107 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_108 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_109 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_110 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_111 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_112 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_113 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_114 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_115 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_116 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_117 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_118 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_119 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_120 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_121 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_122 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_123 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_124 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_125 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_126 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_127 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_128 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_129 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_130 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_131 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_132 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_133 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_134 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_135 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_136 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_137 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_138 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_139 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_140 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_141 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_142 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_143 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_144 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_145 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_146 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_147 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_148 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_149 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_150 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_151 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_152 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_153 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_154 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_155 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_156 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_157 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_158 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_159 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_160 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_161 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_162 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_163 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_164 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_165 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_166 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_167 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_168 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_169 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_170 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_171 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_172 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_173 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_174 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_175 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_176 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_177 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_178 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_179 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_180 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_181 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_182 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_183 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_184 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_185 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_186 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_187 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_188 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_189 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_190 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_191 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_192 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_193 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_194 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_195 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_196 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_197 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_198 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_199 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_200 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_201 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_202 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_203 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_204 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_205 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_206 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_207 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_208 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_209 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_210 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_211 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_212 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_213 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_214 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_215 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_216 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_217 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_218 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_219 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_220 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_221 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_222 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_223 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_224 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_225 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_226 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_227 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_228 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_229 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_230 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_231 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_232 { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// P_233 breaks the decimal run. It is a settable date that reads NullableDateTime.Empty.
        /// </summary>
        public virtual NullableDateTime P_233 { get { return NullableDateTime.Empty; } set { return; } }
        public virtual NullableDecimal P_234 { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// The enum used here is nested inside PIT_28, so this member depends on PIT_28 for its
        /// type as well as for AsForm. Reads return the None member and writes are dropped.
        /// </summary>
        public virtual PIT_28.P_235_radio P_235 { get { return PIT_28.P_235_radio.None; } set { return; } }
        /// <summary>
        /// P_236 is get-only. Its companions _Recznie (an amount) and _SamOblicze (a flag) are both
        /// settable and independent here, so setting both still leaves P_236 at Empty.
        /// </summary>
        public virtual NullableDecimal P_236 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_236_Recznie { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_236_SamOblicze { get { return false; } set { return; } }
        /// <summary>
        /// P_237 is settable and has a get-only _3, a settable _DoZaplaty and a settable
        /// _SamOblicze. P_238 repeats the pattern with _Nadplata in place of _DoZaplaty but has no
        /// _SamOblicze companion.
        /// </summary>
        public virtual NullableDecimal P_237 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_237_3 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_237_DoZaplaty { get { return NullableDecimal.Empty; } set { return; } }
        public virtual bool P_237_SamOblicze { get { return false; } set { return; } }
        public virtual NullableDecimal P_238 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_238_3 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_238_Nadplata { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// This plain run covers P_239 to P_252. All are settable, read Empty and have no
        /// companions.
        /// </summary>
        public virtual NullableDecimal P_239 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_240 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_241 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_242 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_243 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_244 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_245 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_246 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_247 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_248 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_249 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_250 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_251 { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_252 { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// String members resume here. P_253 and P_255 are get-only, and each has a settable _p
        /// companion, so writing P_253_p leaves P_253 null.
        /// </summary>
        public virtual string P_253 { get { return null; } }
        public virtual string P_253_p { get { return null; } set { return; } }
        public virtual NullableDecimal P_254 { get { return NullableDecimal.Empty; } }
        public virtual string P_255 { get { return null; } }
        public virtual string P_255_p { get { return null; } set { return; } }
        /// <summary>
        /// P_256 is a get-only bool with a settable companion, P_256_sw. Both read false whatever
        /// was written to P_256_sw.
        /// </summary>
        public virtual bool P_256 { get { return false; } }
        public virtual bool P_256_sw { get { return false; } set { return; } }
        /// <summary>
        /// P_257 and P_258 are settable strings that read null.
        /// </summary>
        public virtual string P_257 { get { return null; } set { return; } }
        public virtual string P_258 { get { return null; } set { return; } }
        /// <summary>
        /// P_259 to P_263_2 are all get-only, so none of them can be written through this type, and
        /// an override can only supply getters.
        /// </summary>
        public virtual NullableDecimal P_259 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_260 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_261 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_262 { get { return NullableDecimal.Empty; } }
        public virtual NullableDecimal P_263 { get { return NullableDecimal.Empty; } }
        /// <summary>
        /// P_263_1 and P_263_2 read false and are separate from P_263, which reads Empty. No
        /// relation between the number and its two flags is kept here.
        /// </summary>
        public virtual bool P_263_1 { get { return false; } }
        public virtual bool P_263_2 { get { return false; } }
        /// <summary>
        /// P_263_MalzonekInne and P_263_MelsarelInne accept and drop assignments; both read false.
        /// </summary>
        public virtual bool P_263_MalzonekInne { get { return false; } set { return; } }
        public virtual bool P_263_MelsarelInne { get { return false; } set { return; } }
        /// <summary>
        /// P_264 is get-only and has three get-only flags, _1, _2 and _3. On this type the number
        /// reads Empty and all three flags read false together.
        /// </summary>
        public virtual NullableDecimal P_264 { get { return NullableDecimal.Empty; } }
        public virtual bool P_264_1 { get { return false; } }
        public virtual bool P_264_2 { get { return false; } }
        public virtual bool P_264_3 { get { return false; } }
        /// <summary>
        /// The placeholder reports EdytorPITD.None: no PIT/D attached to a spouse's form.
        /// </summary>
        public virtual EdytorPITD P_264_PitDw { get { return EdytorPITD.None; } set { return; } }
        /// <summary>
        /// P_265 is get-only. P_265_DaneMalzonka and the three Kwota companions are settable, and
        /// writes to them leave P_265 null.
        /// </summary>
        public virtual string P_265 { get { return null; } }
        public virtual string P_265_DaneMalzonka { get { return null; } set { return; } }
        public virtual NullableDecimal P_265_KwotaB1malzonka { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_265_KwotaB3malzonka { get { return NullableDecimal.Empty; } set { return; } }
        public virtual NullableDecimal P_265_KwotaC2malzonka { get { return NullableDecimal.Empty; } set { return; } }
        /// <summary>
        /// P_266, P_267 and P_268 are three independent settable flags. Each reads false and drops
        /// writes.
        /// </summary>
        public virtual bool P_266 { get { return false; } set { return; } }
        public virtual bool P_267 { get { return false; } set { return; } }
        public virtual bool P_268 { get { return false; } set { return; } }
        /// <summary>
        /// P_269 and P_269A are get-only and null; P_269_melsarel is their settable flag.
        /// </summary>
        public virtual string P_269 { get { return null; } }
        public virtual string P_269A { get { return null; } }
        public virtual bool P_269_melsarel { get { return false; } set { return; } }
        /// <summary>
        /// P_270 is get-only, while _Waluta (a string) and _WalutaPLN (a flag) are settable. A true
        /// written to _WalutaPLN changes neither _Waluta nor P_270, which both still read null.
        /// </summary>
        public virtual string P_270 { get { return null; } }
        public virtual string P_270_Waluta { get { return null; } set { return; } }
        public virtual bool P_270_WalutaPLN { get { return false; } set { return; } }
        /// <summary>
        /// P_271_1 and P_271_2 are get-only strings, and they are followed by the settable _IBAN
        /// and _SWIFT. All four read null, so writing _IBAN leaves P_271_1 and P_271_2 null.
        /// </summary>
        public virtual string P_271_1 { get { return null; } }
        public virtual string P_271_2 { get { return null; } }
        public virtual string P_271_IBAN { get { return null; } set { return; } }
        public virtual string P_271_SWIFT { get { return null; } set { return; } }

        #endregion
    }
}
