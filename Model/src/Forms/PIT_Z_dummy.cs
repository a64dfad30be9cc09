/*
 * Defines a form base type in which every field and builder returns an empty value, null or
 * default, and every setter throws away what it is given. Subclasses override the virtual members
 * to supply real values; callers can also use the shared Empty instance, which carries no data.
 * AsForm lets code that holds this base type reach PIT_Z members when the runtime type supports
 * it.
 */
using System.Collections.Generic;
using Common.Forms;
using Model.FormsXsd.PIT36.Zalaczniki;

namespace Model.Forms
{
	public class PIT_Z_dummy : APit
	{

		/// <summary>
		/// Created once and shared. The only way to get an instance of exactly this type outside a
		/// subclass, since the constructor is protected.
		/// </summary>
		public static PIT_Z_dummy Empty { get; } = new PIT_Z_dummy();

		/// <summary>
		/// Returns null here, and the list argument is ignored. Callers must handle null unless an
		/// override builds the PIT-36 attachment.
		/// </summary>
		public virtual Zalacznik_PIT_Z GetAddonXSD36(List<PIT_Z_dummy> pitZ)
		{
			return null;
		}

		/// <summary>
		/// Fully qualified because this Zalacznik_PIT_Z comes from the PIT36L namespace, not the
		/// imported PIT36 one. Both types share a name, so the short name would bind to PIT36.
		/// </summary>
		public virtual Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_Z GetAddonXSD36L()
		{
			return null;
		}

		/// <summary>
		/// Passes null to APit, so whatever APit does with that argument applies to Empty and to
		/// every subclass that chains here.
		/// </summary>
		protected PIT_Z_dummy() : base(null) { }

		/// <summary>
		/// Uses 'as', not a cast. It returns null instead of throwing for any instance whose
		/// runtime type is not PIT_Z or derived from it.
		/// </summary>
		public PIT_Z AsForm()
		{
			return this as PIT_Z;
		}

		/// <summary>
		/// Text and date fields from here through P_5 have no setter, so they can only change
		/// through overrides.
		/// </summary>
		public virtual string P_1 => null;
		public virtual NullableDateTime P_2 => NullableDateTime.Empty;
		public virtual string P_3 => null;
		public virtual string P_4 => null;
		public virtual NullableDateTime P_5 => NullableDateTime.Empty;

		/// <summary>
		/// The empty setter drops the assignment. Setting P_6 to 100 and reading it back still
		/// gives NullableDecimal.Empty unless a subclass overrides both accessors.
		/// </summary>
		public virtual NullableDecimal P_6 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_7 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_8 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_9 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_10 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_11 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_12 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_13 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_14 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_15 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_16 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_17 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_18 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_19 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_20 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_21 { get => NullableDecimal.Empty; set { } }

		public virtual NullableDecimal P_22 { get => NullableDecimal.Empty; set { } }
		/// <summary>
		/// The _m and _p companions are getter-only, so any value they expose must be computed by
		/// an override.
		/// </summary>
		public virtual NullableDecimal P_22_m => NullableDecimal.Empty;
		public virtual NullableDecimal P_22_p => NullableDecimal.Empty;
		public virtual NullableDecimal P_23 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_23_m => NullableDecimal.Empty;
		public virtual NullableDecimal P_23_p => NullableDecimal.Empty;

		public virtual NullableDecimal P_24 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_24_m => NullableDecimal.Empty;
		public virtual NullableDecimal P_24_p => NullableDecimal.Empty;
		public virtual NullableDecimal P_25 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_25_m => NullableDecimal.Empty;
		public virtual NullableDecimal P_25_p => NullableDecimal.Empty;

		public virtual NullableDecimal P_26 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_26_m => NullableDecimal.Empty;
		public virtual NullableDecimal P_26_p => NullableDecimal.Empty;

		/// <summary>
		/// Read-only like the _m and _p members; nothing in this type sets it.
		/// </summary>
		public virtual NullableDecimal P_ILE_M => NullableDecimal.Empty;
		public virtual NullableDecimal P_ILE_P => NullableDecimal.Empty;

		/// <summary>
		/// Returns the default value of Rodzaj, and assignments are discarded like the other
		/// setters.
		/// </summary>
		public virtual Rodzaj P_rodzaj { get => default; set { } }

		public virtual NullableDecimal P_27 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_28 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_29 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_30 { get => NullableDecimal.Empty; set { } }
		/// <summary>
		/// A settable date, unlike P_2 and P_5, but its setter still discards the value here.
		/// </summary>
		public virtual NullableDateTime P_31 { get => NullableDateTime.Empty; set { } }

		public virtual NullableDecimal P_32 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_33 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_34 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_35 { get => NullableDecimal.Empty; set { } }

		public virtual NullableDecimal P_36 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_36_m => NullableDecimal.Empty;
		public virtual NullableDecimal P_36_p => NullableDecimal.Empty;
		public virtual NullableDecimal P_37 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_37_m => NullableDecimal.Empty;
		public virtual NullableDecimal P_37_p => NullableDecimal.Empty;

		public virtual NullableDecimal P_38 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_38_m => NullableDecimal.Empty;
		public virtual NullableDecimal P_38_p => NullableDecimal.Empty;

		/// <summary>
		/// The last group keeps the same pattern of a settable value with read-only _m and _p
		/// companions.
		/// </summary>
		public virtual NullableDecimal P_39 { get => NullableDecimal.Empty; set { } }
		public virtual NullableDecimal P_39_m => NullableDecimal.Empty;
		public virtual NullableDecimal P_39_p => NullableDecimal.Empty;

	}
}
