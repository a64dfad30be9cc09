/*
 * Supplies a default form in which every property reads as null, Empty, false, None or default and
 * every setter discards its value, so callers can read fields without first checking whether a
 * real form exists. Empty holds one shared instance, and the virtual members let a subclass supply
 * real data. AsForm recovers a PIT_WOT when the runtime object is one. Section B comes as four
 * groups of six fields whose suffixes 11, 12_1, 12_2, 13, 14 and 15 match the parameters of
 * SectionCconverter; GetSectionB takes that delegate but yields nothing here.
 */
using System.Collections.Generic;

namespace Model.Forms;

public class PIT_WOT_dummy : Common.Forms.APit
{
	/// <summary>
	/// Only two named values, 0 and 99; the member name marks 99 as an inclusive maximum.
	/// </summary>
	public enum TCalkowitySuplement
	{
		None = 0,
		MaxInclusive_99 = 99
	}

	/// <summary>
	/// Only two named values, 0 and 11; the member name marks 11 as an inclusive maximum.
	/// </summary>
	public enum TMiesiacSuplement
	{
		None = 0,
		MaxInclusive_11 = 11
	}

	/// <summary>
	/// Turns one section B group, passed as its six fields in order, into a TResult; a caller hands
	/// it to GetSectionB.
	/// </summary>
	internal delegate TResult SectionCconverter<TResult>(
		string P_B11 /* string */,
		Common.Forms.NullableDecimal P_B12_1 /* number or null */,
		Common.Forms.NullableDecimal P_B12_2 /* number or null */,
		PIT_WOT.OkresZatrudnienia P_B13 /* PIT_WOT.OkresZatrudnienia */,
		Common.Forms.NullableDecimal P_B14 /* number or null */,
		Common.Forms.NullableDecimal P_B15 /* number or null */);

	/// <summary>
	/// Built through the protected constructor, which is reachable because the initializer runs
	/// inside the class. Every setter ignores its value, so callers sharing this one instance
	/// cannot change it.
	/// </summary>
	public static PIT_WOT_dummy Empty { get; } = new();

	/// <summary>
	/// Returns null for any pitWot, so no attachment is produced unless an override builds one.
	/// </summary>
	public virtual FormsXsd.PITWOT.Zalacznik_PIT_WOT? GetAddonXSD(IEnumerable<PIT_WOT_dummy> pitWot)
	{
		return null;
	}

	/// <summary>
	/// Yields no items, so enumeration gives an empty sequence and the converter is never invoked;
	/// the class constraint limits TResult to reference types.
	/// </summary>
	internal virtual IEnumerable<TResult> GetSectionB<TResult>(SectionCconverter<TResult> sectionCconverter)
		where TResult : class
	{
		yield break;
	}

	/// <summary>
	/// Protected, so outside code gets an instance only through Empty or a subclass; passes null to
	/// the APit base.
	/// </summary>
	protected PIT_WOT_dummy() : base(null) { }

	/// <summary>
	/// Gives null when the runtime type is neither PIT_WOT nor derived from it, as with Empty.
	/// </summary>
	public PIT_WOT? AsForm()
	{
		return this as PIT_WOT;
	}

	public virtual string? P_1
	{
		get => null;
	}

	public virtual Common.Forms.NullableDateTime P_2
	{
		get => Common.Forms.NullableDateTime.Empty;
	}

	public virtual Common.Forms.NullableDecimal P_3
	{
		get => Common.Forms.NullableDecimal.Empty;
	}

	public virtual string? P_4
	{
		get => null;
	}

	public virtual string? P_5
	{
		get => null;
	}

	public virtual Common.Forms.NullableDateTime P_6
	{
		get => Common.Forms.NullableDateTime.Empty;
	}

	/// <summary>
	/// The four flags read false and drop any assigned value, so setting one here has no effect.
	/// </summary>
	public virtual bool P_7 { get => false; set { } }

	public virtual bool P_8 { get => false; set { } }

	public virtual bool P_9 { get => false; set { } }

	public virtual bool P_10 { get => false; set { } }

	/// <summary>
	/// First section B group; each group repeats the suffixes that the converter takes as P_B11
	/// through P_B15.
	/// </summary>
	public virtual string? P_B_1_11 { get => null; set { } }

	public virtual Common.Forms.NullableDecimal P_B_1_12_1 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_B_1_12_2 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual PIT_WOT.OkresZatrudnienia P_B_1_13 { get => PIT_WOT.OkresZatrudnienia.None; set { } }

	public virtual Common.Forms.NullableDecimal P_B_1_14 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_B_1_15 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual string? P_B_2_11 { get => null; set { } }

	public virtual Common.Forms.NullableDecimal P_B_2_12_1 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_B_2_12_2 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual PIT_WOT.OkresZatrudnienia P_B_2_13 { get => PIT_WOT.OkresZatrudnienia.None; set { } }

	public virtual Common.Forms.NullableDecimal P_B_2_14 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_B_2_15 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual string? P_B_3_11 { get => null; set { } }

	public virtual Common.Forms.NullableDecimal P_B_3_12_1 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_B_3_12_2 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual PIT_WOT.OkresZatrudnienia P_B_3_13 { get => PIT_WOT.OkresZatrudnienia.None; set { } }

	public virtual Common.Forms.NullableDecimal P_B_3_14 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_B_3_15 { get => Common.Forms.NullableDecimal.Empty; set { } }

	/// <summary>
	/// These four have no setter, so they can never be assigned through this type.
	/// </summary>
	public virtual Common.Forms.NullableDecimal P_ILE_M { get => Common.Forms.NullableDecimal.Empty; }

	public virtual Common.Forms.NullableDecimal P_ILE_P { get => Common.Forms.NullableDecimal.Empty; }

	public virtual Common.Forms.NullableDecimal P_MNOZNIK_M { get => Common.Forms.NullableDecimal.Empty; }

	public virtual Common.Forms.NullableDecimal P_MNOZNIK_P { get => Common.Forms.NullableDecimal.Empty; }

	/// <summary>
	/// Reads as default(Rodzaj), the zero value of that type.
	/// </summary>
	public virtual Common.Forms.Rodzaj P_rodzaj { get => default; set { } }

	public virtual Common.Forms.NullableDecimal P_16 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_16M { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_16P { get => Common.Forms.NullableDecimal.Empty; set { } }

	/// <summary>
	/// Fourth section B group, declared after P_16 but shaped like the first three.
	/// </summary>
	public virtual string? P_B_4_11 { get => null; set { } }

	public virtual Common.Forms.NullableDecimal P_B_4_12_1 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_B_4_12_2 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual PIT_WOT.OkresZatrudnienia P_B_4_13 { get => PIT_WOT.OkresZatrudnienia.None; set { } }

	public virtual Common.Forms.NullableDecimal P_B_4_14 { get => Common.Forms.NullableDecimal.Empty; set { } }

	public virtual Common.Forms.NullableDecimal P_B_4_15 { get => Common.Forms.NullableDecimal.Empty; set { } }
}
