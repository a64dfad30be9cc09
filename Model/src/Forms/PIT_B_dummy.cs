/*
 * Provides a do-nothing PIT/B attachment. Every field getter returns null, NullableDecimal.Empty,
 * NullableDateTime.Empty, false or default, and every setter declared here discards its value.
 * Subclasses can override the virtual members to supply real data, and the shared Empty instance
 * can be passed wherever an instance is required. The conversion methods follow the same pattern
 * and return null or an empty sequence until overridden.
 */
using System.Collections.Generic;
using Common;
using Common.Forms;
using Model.FormsXsd.PIT36;


namespace Model.Forms;

public class PIT_B_dummy : APit
{
	/// <summary>
	/// Shared instance. The setters declared here store nothing, so a write through Empty does not
	/// change what its getters report.
	/// </summary>
	public static PIT_B_dummy Empty { get; } = new PIT_B_dummy();

	/// <summary>
	/// Protected, so only this class and its subclasses can create instances. It passes null to the
	/// APit constructor, whose handling of that value is defined in APit.
	/// </summary>
	protected PIT_B_dummy() : base(null)
	{
	}


	#region Obliczanie

	/// <summary>
	/// Returns null at this level, so a caller has to handle null whenever this method is not
	/// overridden.
	/// </summary>
	public virtual FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_B GetAddonXSD36(List<PIT_B_dummy> pitB)
	{
		return null;
	}

	/// <summary>
	/// Converts one Section C row. P_C11 to P_C21 line up by number with P_C_1_11 to P_C_1_21 and
	/// with P_C_2_11 to P_C_2_21. Columns 11 and 13 are strings and the other nine are
	/// NullableDecimal.
	/// </summary>
	internal delegate TResult SectionCconverter<TResult>(string P_C11, NullableDecimal P_C12, string P_C13, NullableDecimal P_C14, NullableDecimal P_C15, NullableDecimal P_C16, NullableDecimal P_C17, NullableDecimal P_C18, NullableDecimal P_C19, NullableDecimal P_C20, NullableDecimal P_C21);

	/// <summary>
	/// The iterator ends at once, so enumerating it produces no items and sectionCconverter is
	/// never invoked.
	/// </summary>
	internal virtual IEnumerable<TResult> GetSectionC<TResult>(SectionCconverter<TResult> sectionCconverter) where TResult : class
	{
		yield break;
	}



	/// <summary>
	/// PIT-36L counterpart of GetAddonXSD36 that takes an array instead of a list. It also returns
	/// null unless overridden.
	/// </summary>
	public virtual FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_B GetAddonXSD36L(PIT_B_dummy[] pitB)
	{
		return null;
	}

	/// <summary>
	/// The as cast yields null instead of throwing when the runtime type is neither PIT_B nor
	/// derived from it.
	/// </summary>
	public PIT_B AsForm()
	{
		return this as PIT_B;
	}

	#endregion

	#region Pola
	/// <summary>
	/// Each field below returns a fixed empty value until a subclass overrides it.
	/// </summary>
	public virtual string P_1 => null;
	public virtual NullableDateTime P_2 => NullableDateTime.Empty;
	public virtual NullableDecimal P_3 => NullableDecimal.Empty;
	public virtual string P_4 => null;
	public virtual string P_5 => null;
	public virtual NullableDateTime P_6 => NullableDateTime.Empty;
	/// <summary>
	/// The setter is empty, so after P_7 = 100 reading P_7 still gives NullableDecimal.Empty. The
	/// same holds for every settable property below.
	/// </summary>
	public virtual NullableDecimal P_7 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_7_BrakZwolnieniaPrzychodM => NullableDecimal.Empty;
	public virtual NullableDecimal P_7_BrakZwolnieniaPrzychodP => NullableDecimal.Empty;
	/// <summary>
	/// Both flag properties read false at this level, and the setter of P_7_CzyKredyt ignores its
	/// value.
	/// </summary>
	public virtual bool P_7_CzyKredyt { get => false; set { } }
	public virtual bool P_7_CzyPIT36L => false;
	public virtual bool P_7_CzyPITZ => false;
	public virtual NullableDecimal P_7_ZwolnieniePrzychodM => NullableDecimal.Empty;
	public virtual NullableDecimal P_7_ZwolnieniePrzychodP => NullableDecimal.Empty;
	public virtual NullableDecimal P_8 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_8_BrakZwolnieniaKosztM => NullableDecimal.Empty;
	public virtual NullableDecimal P_8_BrakZwolnieniaKosztP => NullableDecimal.Empty;
	public virtual NullableDecimal P_8_ZwolnienieKosztM => NullableDecimal.Empty;
	public virtual NullableDecimal P_8_ZwolnienieKosztP => NullableDecimal.Empty;
	public virtual NullableDecimal P_9 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_10 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_22 { get => NullableDecimal.Empty; set { } }
	/// <summary>
	/// The _m and _p variants are read-only here, while P_22 itself accepts assignments that it
	/// then ignores.
	/// </summary>
	public virtual NullableDecimal P_22_m => NullableDecimal.Empty;
	public virtual NullableDecimal P_22_p => NullableDecimal.Empty;
	public virtual NullableDecimal P_23 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_23_m => NullableDecimal.Empty;
	public virtual NullableDecimal P_23_p => NullableDecimal.Empty;
	public virtual NullableDecimal P_24 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_25 { get => NullableDecimal.Empty; set { } }
	/// <summary>
	/// First Section C row, columns 11 to 21, in the same order as the SectionCconverter
	/// parameters.
	/// </summary>
	public virtual string P_C_1_11 { get => null; set { } }
	public virtual NullableDecimal P_C_1_12 { get => NullableDecimal.Empty; set { } }
	public virtual string P_C_1_13 { get => null; set { } }
	public virtual NullableDecimal P_C_1_14 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_1_15 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_1_16 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_1_17 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_1_18 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_1_19 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_1_20 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_1_21 { get => NullableDecimal.Empty; set { } }
	/// <summary>
	/// Second Section C row, with the same column layout as the first.
	/// </summary>
	public virtual string P_C_2_11 { get => null; set { } }
	public virtual NullableDecimal P_C_2_12 { get => NullableDecimal.Empty; set { } }
	public virtual string P_C_2_13 { get => null; set { } }
	public virtual NullableDecimal P_C_2_14 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_2_15 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_2_16 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_2_17 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_2_18 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_2_19 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_2_20 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_C_2_21 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_ILE_M => NullableDecimal.Empty;
	public virtual NullableDecimal P_ILE_P => NullableDecimal.Empty;
	/// <summary>
	/// Returns default(Rodzaj), and assigned values are discarded.
	/// </summary>
	public virtual Rodzaj P_rodzaj { get => default; set { } }
	public virtual NullableDecimal P_26 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_27 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_28 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_29 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_30 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_30_m => NullableDecimal.Empty;
	public virtual NullableDecimal P_30_p => NullableDecimal.Empty;
	public virtual NullableDecimal P_31 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_31_m => NullableDecimal.Empty;
	public virtual NullableDecimal P_31_p => NullableDecimal.Empty;
	public virtual NullableDecimal P_32 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_32_m => NullableDecimal.Empty;
	public virtual NullableDecimal P_32_p => NullableDecimal.Empty;
	public virtual NullableDecimal P_33 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_33_m => NullableDecimal.Empty;
	public virtual NullableDecimal P_33_p => NullableDecimal.Empty;
	public virtual NullableDecimal P_34 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_35 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_36 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_37 { get => NullableDecimal.Empty; set { } }
	public virtual NullableDecimal P_38 { get => NullableDecimal.Empty; set { } }
	/// <summary>
	/// The only string among the numbered fields from P_26 onward. It returns null rather than an
	/// empty string.
	/// </summary>
	public virtual string P_39 { get => null; set { } }
	#endregion
}
