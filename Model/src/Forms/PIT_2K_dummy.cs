/*
 * Supplies default values for each form field so that code can read any field without a null check
 * on the form itself. Text fields default to null, dates and amounts to their Empty values,
 * checkboxes to false and radio choices to fixed options. Overrides replace these defaults, and
 * the shared Empty instance stands in where no real form exists.
 */
namespace Model.Forms;


public class PIT_2K_dummy : Common.Forms.APit
{
	/// <summary>
	/// Null means no attachment schema object; an override returns one when the form has an
	/// attachment.
	/// </summary>
	internal virtual FormsXsd.PITD2K.Zalacznik_PIT_2K? GetAddonXSD() => null;

	/// <summary>
	/// Konstruktor wywoływany zawsze raz, przy tworzeniu obiektu raportu (statyczna właściwość Empty).<br/>
	/// Nie rób tu nic, do dyspozycji jest metoda Init().
	/// </summary>
	protected PIT_2K_dummy() : base(null) { }

	/// <summary>
	/// The `as` cast yields null, not an exception, when this object is not a PIT_2K.
	/// </summary>
	public PIT_2K? AsForm() => this as PIT_2K;
	public virtual string? P_1 => null;
	/// <summary>
	/// This is the one radio field whose default is a real choice, NIP, rather than None.
	/// </summary>
	public virtual PIT_2K.P_1_s_radio P_1_s => PIT_2K.P_1_s_radio.NIP;
	public virtual string? P_2 => null;
	public virtual PIT_2K.P_2_s_radio P_2_s => PIT_2K.P_2_s_radio.None;
	public virtual string? P_3 => null;
	public virtual string? P_4 => null;
	public virtual Common.Forms.NullableDateTime P_5 => Common.Forms.NullableDateTime.Empty;
	public virtual string? P_6 => null;
	public virtual string? P_7 => null;
	public virtual Common.Forms.NullableDateTime P_8 => Common.Forms.NullableDateTime.Empty;
	public virtual Common.Forms.NullableDecimal P_9 => Common.Forms.NullableDecimal.Empty;
	public virtual bool P_9_1 => false;
	public virtual bool P_9_2 => false;
	public virtual bool P_9_3 => false;
	public virtual bool P_9_4 => false;
	public virtual Common.Forms.NullableDecimal P_10 => Common.Forms.NullableDecimal.Empty;
	public virtual Common.Forms.NullableDecimal P_11 => Common.Forms.NullableDecimal.Empty;
	public virtual Common.Forms.NullableDateTime P_12 => Common.Forms.NullableDateTime.Empty;
	public virtual Common.Forms.NullableDateTime P_13 => Common.Forms.NullableDateTime.Empty;
	public virtual Common.Forms.NullableDateTime P_14 => Common.Forms.NullableDateTime.Empty;
	public virtual Common.Forms.NullableDecimal P_15 => Common.Forms.NullableDecimal.Empty;

	/// <summary>
	/// Created once, through the protected constructor, which passes null to the APit base.
	/// </summary>
	public static PIT_2K_dummy Empty { get; } = new();
}
