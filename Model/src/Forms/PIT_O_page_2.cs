/*
 * Serves one page of a multi-page form whose values all live in a PIT_O object, so this class
 * keeps only a reference to it and reads or writes the parent's members directly. GetPage and
 * GetUserValue read values for display: formatted values with their validation results, and the
 * raw text the user typed. SetValue parses an edit into the parent's typed property, clears the
 * form cache, and returns a fresh snapshot of every field on the page. SubWizardClick opens a
 * sub-wizard whose wrappers read and write the same parent members through delegates. Next and
 * Back swap the wizard's current page for one of the parent's other pages.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Forms;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// Holds no field values of its own. Every getter, setter and validator it calls belongs to the
/// PIT_O passed to the constructor, so two page objects built on the same parent see and change the
/// same data.
/// </summary>
public class PIT_O_page_2 : APage
{
	/// <summary>
	/// Typed reference to the same object the base class stores in Parent. It gives access to
	/// PIT_O-specific members such as P_44, the _user raw-text fields and _form without a cast.
	/// </summary>
	private readonly PIT_O _parent;

	/// <summary>
	/// The chained assignment stores one parent object in both the base Parent property and
	/// _parent. The two references can therefore never point at different forms.
	/// </summary>
	public PIT_O_page_2(PIT_O parent)
	{
		Parent = _parent = parent;
	}

	/// <summary>
	/// Returns a fixed image file name for this page's background, with no lookup or check.
	/// </summary>
	public override string GetPageBackground() => "PIT-O_str2.gif";

	/// <summary>
	/// Rebuilds the list on every call, so each validator runs again and reflects the parent's
	/// current state. Order is 44 to 58, then donation rows D_1 to D_4 with columns 1, 2, 4 and 5.
	/// Currency fields are formatted through FieldType.Currency, and field 48 through
	/// FieldType.Integer with no validation result. Field 49 uses the plain ToString of its value,
	/// while 54 and the D_x_1 and D_x_2 fields are passed as stored strings. For 49 to 53 the
	/// static definition gets the parent instance's help text appended.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage() =>
	[
		new(PIT_O._field_p_44, _parent.P_44.ToString(FieldType.Currency), _parent.P_44_Validate()),
		new(PIT_O._field_p_45, _parent.P_45.ToString(FieldType.Currency), _parent.P_45_Validate()),
		new(PIT_O._field_p_46, _parent.P_46.ToString(FieldType.Currency), _parent.P_46_Validate()),
		new(PIT_O._field_p_47, _parent.P_47.ToString(FieldType.Currency), _parent.P_47_Validate()),
		new(PIT_O._field_p_48, _parent.P_48.ToString(FieldType.Integer)),
		new(PIT_O._field_p_49.AppendHelp(_parent._field_p_49_Help), _parent.P_49.ToString(), _parent.P_49_Validate()),
		new(PIT_O._field_p_50.AppendHelp(_parent._field_p_50_Help), _parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
		new(PIT_O._field_p_51.AppendHelp(_parent._field_p_51_Help), _parent.P_51.ToString(FieldType.Currency), _parent.P_51_Validate()),
		new(PIT_O._field_p_52.AppendHelp(_parent._field_p_52_Help), _parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
		new(PIT_O._field_p_53.AppendHelp(_parent._field_p_53_Help), _parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
		new(PIT_O._field_p_54, _parent.P_54, _parent.P_54_Validate()),
		new(PIT_O._field_p_55, _parent.P_55.ToString(FieldType.Currency), _parent.P_55_Validate()),
		new(PIT_O._field_p_56, _parent.P_56.ToString(FieldType.Currency), _parent.P_56_Validate()),
		new(PIT_O._field_p_57, _parent.P_57.ToString(FieldType.Currency), _parent.P_57_Validate()),
		new(PIT_O._field_p_58, _parent.P_58.ToString(FieldType.Currency), _parent.P_58_Validate()),
		new(PIT_O._field_p_D_1_1, _parent.P_D_1_1, _parent.P_D_1_1_Validate()),
		new(PIT_O._field_p_D_1_2, _parent.P_D_1_2, _parent.P_D_1_2_Validate()),
		new(PIT_O._field_p_D_1_4, _parent.P_D_1_4.ToString(FieldType.Currency), _parent.P_D_1_4_Validate()),
		new(PIT_O._field_p_D_1_5, _parent.P_D_1_5.ToString(FieldType.Currency), _parent.P_D_1_5_Validate()),
		new(PIT_O._field_p_D_2_1, _parent.P_D_2_1, _parent.P_D_2_1_Validate()),
		new(PIT_O._field_p_D_2_2, _parent.P_D_2_2, _parent.P_D_2_2_Validate()),
		new(PIT_O._field_p_D_2_4, _parent.P_D_2_4.ToString(FieldType.Currency), _parent.P_D_2_4_Validate()),
		new(PIT_O._field_p_D_2_5, _parent.P_D_2_5.ToString(FieldType.Currency), _parent.P_D_2_5_Validate()),
		new(PIT_O._field_p_D_3_1, _parent.P_D_3_1, _parent.P_D_3_1_Validate()),
		new(PIT_O._field_p_D_3_2, _parent.P_D_3_2, _parent.P_D_3_2_Validate()),
		new(PIT_O._field_p_D_3_4, _parent.P_D_3_4.ToString(FieldType.Currency), _parent.P_D_3_4_Validate()),
		new(PIT_O._field_p_D_3_5, _parent.P_D_3_5.ToString(FieldType.Currency), _parent.P_D_3_5_Validate()),
		new(PIT_O._field_p_D_4_1, _parent.P_D_4_1, _parent.P_D_4_1_Validate()),
		new(PIT_O._field_p_D_4_2, _parent.P_D_4_2, _parent.P_D_4_2_Validate()),
		new(PIT_O._field_p_D_4_4, _parent.P_D_4_4.ToString(FieldType.Currency), _parent.P_D_4_4_Validate()),
		new(PIT_O._field_p_D_4_5, _parent.P_D_4_5.ToString(FieldType.Currency), _parent.P_D_4_5_Validate())
	];

	/// <summary>
	/// Returns what the user last typed, not the formatted value. For currency fields that is the
	/// _user text saved by SetValue; for 54 and the D_x_1 and D_x_2 fields it is the stored string
	/// itself; for 49 it is the text of the backing value. Key matching is exact and
	/// case-sensitive. Any other key throws FieldNotFoundException, and that includes "48", which
	/// GetPage shows but which has no user value here.
	/// </summary>
	public override string GetUserValue(string field) => field switch
	{
		"44" => _parent._p_44_user,
		"45" => _parent._p_45_user,
		"46" => _parent._p_46_user,
		"47" => _parent._p_47_user,
		"49" => _parent._p_49.ToString(),
		"50" => _parent._p_50_user,
		"51" => _parent._p_51_user,
		"52" => _parent._p_52_user,
		"53" => _parent._p_53_user,
		"54" => _parent._p_54,
		"55" => _parent._p_55_user,
		"56" => _parent._p_56_user,
		"57" => _parent._p_57_user,
		"58" => _parent._p_58_user,
		"D_1_1" => _parent._p_D_1_1,
		"D_1_2" => _parent._p_D_1_2,
		"D_1_4" => _parent._p_D_1_4_user,
		"D_1_5" => _parent._p_D_1_5_user,
		"D_2_1" => _parent._p_D_2_1,
		"D_2_2" => _parent._p_D_2_2,
		"D_2_4" => _parent._p_D_2_4_user,
		"D_2_5" => _parent._p_D_2_5_user,
		"D_3_1" => _parent._p_D_3_1,
		"D_3_2" => _parent._p_D_3_2,
		"D_3_4" => _parent._p_D_3_4_user,
		"D_3_5" => _parent._p_D_3_5_user,
		"D_4_1" => _parent._p_D_4_1,
		"D_4_2" => _parent._p_D_4_2,
		"D_4_4" => _parent._p_D_4_4_user,
		"D_4_5" => _parent._p_D_4_5_user,
		_ => throw new FieldNotFoundException(field, this)
	};

	/// <summary>
	/// Handles one edit: normalises the text, writes it to the parent according to the key, then
	/// returns updates for all 31 fields on the page. The caller can redraw everything without
	/// knowing which other fields the edit affects. An unknown key or an unparsable boolean throws
	/// before the cache is cleared, and no list is returned.
	/// </summary>
	public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
	{
		// Uppercases with Polish culture rules and then trims, so " abc " becomes "ABC". Every
		// branch below sees, and stores, this normalised form, including the raw text kept for
		// GetUserValue. A null value throws here, before any field changes.
		value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
		switch (field)
		{
			// Currency pattern used by every numeric case: the typed property gets a
			// NullableDecimal built from the text as FieldType.Currency. The untouched text goes
			// into the matching _user field so GetUserValue can echo exactly what was entered.
			// Both writes are needed; skipping the second would leave GetUserValue returning stale
			// text.
			case "44":
				_parent.P_44 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_44_user = value;
				break;
			case "45":
				_parent.P_45 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_45_user = value;
				break;
			case "46":
				_parent.P_46 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_46_user = value;
				break;
			case "47":
				_parent.P_47 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_47_user = value;
				break;
			// bool.Parse ignores case, so the uppercased "TRUE" or "FALSE" parses. Any other text
			// throws FormatException and leaves the form unchanged. No raw text is stored for this
			// field; GetUserValue reads the backing field instead.
			case "49":
				_parent.P_49 = bool.Parse(value);
				break;
			case "50":
				_parent.P_50 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_50_user = value;
				break;
			case "51":
				_parent.P_51 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_51_user = value;
				break;
			case "52":
				_parent.P_52 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_52_user = value;
				break;
			case "53":
				_parent.P_53 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_53_user = value;
				break;
			// Plain text field: the normalised string is the value itself, so there is no separate
			// raw copy to keep.
			case "54":
				_parent.P_54 = value;
				break;
			case "55":
				_parent.P_55 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_55_user = value;
				break;
			case "56":
				_parent.P_56 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_56_user = value;
				break;
			case "57":
				_parent.P_57 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_57_user = value;
				break;
			case "58":
				_parent.P_58 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_58_user = value;
				break;
			// Donation row text fields (columns 1 and 2) are stored as plain strings, like 54.
			// Columns 4 and 5 below follow the currency pattern. The same layout repeats for rows
			// D_2, D_3 and D_4.
			case "D_1_1":
				_parent.P_D_1_1 = value;
				break;
			case "D_1_2":
				_parent.P_D_1_2 = value;
				break;
			case "D_1_4":
				_parent.P_D_1_4 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_D_1_4_user = value;
				break;
			case "D_1_5":
				_parent.P_D_1_5 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_D_1_5_user = value;
				break;
			case "D_2_1":
				_parent.P_D_2_1 = value;
				break;
			case "D_2_2":
				_parent.P_D_2_2 = value;
				break;
			case "D_2_4":
				_parent.P_D_2_4 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_D_2_4_user = value;
				break;
			case "D_2_5":
				_parent.P_D_2_5 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_D_2_5_user = value;
				break;
			case "D_3_1":
				_parent.P_D_3_1 = value;
				break;
			case "D_3_2":
				_parent.P_D_3_2 = value;
				break;
			case "D_3_4":
				_parent.P_D_3_4 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_D_3_4_user = value;
				break;
			case "D_3_5":
				_parent.P_D_3_5 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_D_3_5_user = value;
				break;
			case "D_4_1":
				_parent.P_D_4_1 = value;
				break;
			case "D_4_2":
				_parent.P_D_4_2 = value;
				break;
			case "D_4_4":
				_parent.P_D_4_4 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_D_4_4_user = value;
				break;
			case "D_4_5":
				_parent.P_D_4_5 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_D_4_5_user = value;
				break;
			// Reached for any key not listed, including "48", which this page displays but never
			// accepts as an edit. Throwing here skips ClearCache and the update list.
			default:
				throw new FieldNotFoundException(field, this);
		}

		// Runs after the write and before the update list is built, so none of the reads below can
		// come from cache state built before this edit.
		_parent._form.ClearCache();
		// Capacity 31 equals the entry count: 15 numbered fields plus four donation rows of four
		// columns. Order and formatting match GetPage, but entries are keyed by the short field
		// names that SetValue and GetUserValue use. When a field is added or removed, this list
		// and GetPage have to change together.
		return new List<FieldUpdate>(31)
		{
			new("44", _parent.P_44.ToString(FieldType.Currency), _parent.P_44_Validate()),
			new("45", _parent.P_45.ToString(FieldType.Currency), _parent.P_45_Validate()),
			new("46", _parent.P_46.ToString(FieldType.Currency), _parent.P_46_Validate()),
			new("47", _parent.P_47.ToString(FieldType.Currency), _parent.P_47_Validate()),
			new("48", _parent.P_48.ToString(FieldType.Integer)),
			new("49", _parent.P_49.ToString(), _parent.P_49_Validate()),
			new("50", _parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
			new("51", _parent.P_51.ToString(FieldType.Currency), _parent.P_51_Validate()),
			new("52", _parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
			new("53", _parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
			new("54", _parent.P_54, _parent.P_54_Validate()),
			new("55", _parent.P_55.ToString(FieldType.Currency), _parent.P_55_Validate()),
			new("56", _parent.P_56.ToString(FieldType.Currency), _parent.P_56_Validate()),
			new("57", _parent.P_57.ToString(FieldType.Currency), _parent.P_57_Validate()),
			new("58", _parent.P_58.ToString(FieldType.Currency), _parent.P_58_Validate()),
			new("D_1_1", _parent.P_D_1_1, _parent.P_D_1_1_Validate()),
			new("D_1_2", _parent.P_D_1_2, _parent.P_D_1_2_Validate()),
			new("D_1_4", _parent.P_D_1_4.ToString(FieldType.Currency), _parent.P_D_1_4_Validate()),
			new("D_1_5", _parent.P_D_1_5.ToString(FieldType.Currency), _parent.P_D_1_5_Validate()),
			new("D_2_1", _parent.P_D_2_1, _parent.P_D_2_1_Validate()),
			new("D_2_2", _parent.P_D_2_2, _parent.P_D_2_2_Validate()),
			new("D_2_4", _parent.P_D_2_4.ToString(FieldType.Currency), _parent.P_D_2_4_Validate()),
			new("D_2_5", _parent.P_D_2_5.ToString(FieldType.Currency), _parent.P_D_2_5_Validate()),
			new("D_3_1", _parent.P_D_3_1, _parent.P_D_3_1_Validate()),
			new("D_3_2", _parent.P_D_3_2, _parent.P_D_3_2_Validate()),
			new("D_3_4", _parent.P_D_3_4.ToString(FieldType.Currency), _parent.P_D_3_4_Validate()),
			new("D_3_5", _parent.P_D_3_5.ToString(FieldType.Currency), _parent.P_D_3_5_Validate()),
			new("D_4_1", _parent.P_D_4_1, _parent.P_D_4_1_Validate()),
			new("D_4_2", _parent.P_D_4_2, _parent.P_D_4_2_Validate()),
			new("D_4_4", _parent.P_D_4_4.ToString(FieldType.Currency), _parent.P_D_4_4_Validate()),
			new("D_4_5", _parent.P_D_4_5.ToString(FieldType.Currency), _parent.P_D_4_5_Validate())
		};
	}

	/// <summary>
	/// Opens the sub-wizard behind a clicked field. Each wrapper gets lambdas over the parent's
	/// properties, raw-text fields and validators, so edits made in the sub-wizard land directly in
	/// the parent with nothing to copy back. Keys with no case, such as 49, 57 and 58, throw
	/// FieldNotFoundException.
	/// </summary>
	public override void SubWizardClick(string field)
	{
		// Deduction wizards for 44, 45, 46, 47, 52 and 53 pair an _Odliczenie value with the
		// field's own value. They share the parent's P_3_Rok and P_4_Strona wrappers and take a
		// fixed string key: 44 and 45 share one, 46 and 47 another, 52 and 53 a third. For 44 and
		// 46 the Rodzaj is read live from P_25_Rodzaj. For 45, 47, 51 and 53 it is fixed to
		// Rodzaj.Malzonek, and for 50 and 52 to Rodzaj.Melsarel. The 54, 55 and 56 keys open one
		// shared wizard, and each donation row's four keys open one wizard bound to that row.
		Common.Wizards.ISubWizard subWizard = field switch
		{
			"44" => new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(() => _parent.P_44_Odliczenie, value => _parent.P_44_Odliczenie = value, () => _parent._p_44_Odliczenie_user, value => _parent._p_44_Odliczenie_user = value, () => _parent.P_44_Odliczenie_Validate()), new NullableDecimalWrapper(() => _parent.P_44, value => _parent.P_44 = value, () => _parent._p_44_user, value => _parent._p_44_user = value, () => _parent.P_44_Validate(), PIT_O._field_p_44.Help), new EnumWrapperRead<Rodzaj>(() => _parent.P_25_Rodzaj), "ULGAUCZEN", new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value, () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value, () => _parent.P_3_Rok_Validate()), null,
				new NullableDecimalWrapper(() => _parent.P_4_Strona, value => _parent.P_4_Strona = value, () => _parent._p_4_Strona_user, value => _parent._p_4_Strona_user = value, () => _parent.P_4_Strona_Validate()), _parent._form.parent.wizard),
			"45" => new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(() => _parent.P_45_Odliczenie, value => _parent.P_45_Odliczenie = value, () => _parent._p_45_Odliczenie_user, value => _parent._p_45_Odliczenie_user = value, () => _parent.P_45_Odliczenie_Validate()), new NullableDecimalWrapper(() => _parent.P_45, value => _parent.P_45 = value, () => _parent._p_45_user, value => _parent._p_45_user = value, () => _parent.P_45_Validate(), PIT_O._field_p_45.Help), Rodzaj.Malzonek, "ULGAUCZEN", new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value, () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value, () => _parent.P_3_Rok_Validate()), null,
				new NullableDecimalWrapper(() => _parent.P_4_Strona, value => _parent.P_4_Strona = value, () => _parent._p_4_Strona_user, value => _parent._p_4_Strona_user = value, () => _parent.P_4_Strona_Validate()), _parent._form.parent.wizard),
			"46" => new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(() => _parent.P_46_Odliczenie, value => _parent.P_46_Odliczenie = value, () => _parent._p_46_Odliczenie_user, value => _parent._p_46_Odliczenie_user = value, () => _parent.P_46_Odliczenie_Validate()), new NullableDecimalWrapper(() => _parent.P_46, value => _parent.P_46 = value, () => _parent._p_46_user, value => _parent._p_46_user = value, () => _parent.P_46_Validate(), PIT_O._field_p_46.Help), new EnumWrapperRead<Rodzaj>(() => _parent.P_25_Rodzaj), "AKTYWIZACJA", new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value, () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value, () => _parent.P_3_Rok_Validate()), null,
				new NullableDecimalWrapper(() => _parent.P_4_Strona, value => _parent.P_4_Strona = value, () => _parent._p_4_Strona_user, value => _parent._p_4_Strona_user = value, () => _parent.P_4_Strona_Validate()), _parent._form.parent.wizard),
			"47" => new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(() => _parent.P_47_Odliczenie, value => _parent.P_47_Odliczenie = value, () => _parent._p_47_Odliczenie_user, value => _parent._p_47_Odliczenie_user = value, () => _parent.P_47_Odliczenie_Validate()), new NullableDecimalWrapper(() => _parent.P_47, value => _parent.P_47 = value, () => _parent._p_47_user, value => _parent._p_47_user = value, () => _parent.P_47_Validate(), PIT_O._field_p_47.Help), Rodzaj.Malzonek, "AKTYWIZACJA", new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value, () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value, () => _parent.P_3_Rok_Validate()), null,
				new NullableDecimalWrapper(() => _parent.P_4_Strona, value => _parent.P_4_Strona = value, () => _parent._p_4_Strona_user, value => _parent._p_4_Strona_user = value, () => _parent.P_4_Strona_Validate()), _parent._form.parent.wizard),
			"52" => new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(() => _parent.P_52_Odliczenie, value => _parent.P_52_Odliczenie = value, () => _parent._p_52_Odliczenie_user, value => _parent._p_52_Odliczenie_user = value, () => _parent.P_52_Odliczenie_Validate()), new NullableDecimalWrapper(() => _parent.P_52, value => _parent.P_52 = value, () => _parent._p_52_user, value => _parent._p_52_user = value, () => _parent.P_52_Validate(), _parent._field_p_52_Help), Rodzaj.Melsarel, "ART27G", new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value, () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value, () => _parent.P_3_Rok_Validate()), null,
				new NullableDecimalWrapper(() => _parent.P_4_Strona, value => _parent.P_4_Strona = value, () => _parent._p_4_Strona_user, value => _parent._p_4_Strona_user = value, () => _parent.P_4_Strona_Validate()), _parent._form.parent.wizard),
			"53" => new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(() => _parent.P_53_Odliczenie, value => _parent.P_53_Odliczenie = value, () => _parent._p_53_Odliczenie_user, value => _parent._p_53_Odliczenie_user = value, () => _parent.P_53_Odliczenie_Validate()), new NullableDecimalWrapper(() => _parent.P_53, value => _parent.P_53 = value, () => _parent._p_53_user, value => _parent._p_53_user = value, () => _parent.P_53_Validate(), _parent._field_p_53_Help), Rodzaj.Malzonek, "ART27G", new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value, () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value, () => _parent.P_3_Rok_Validate()), null,
				new NullableDecimalWrapper(() => _parent.P_4_Strona, value => _parent.P_4_Strona = value, () => _parent._p_4_Strona_user, value => _parent._p_4_Strona_user = value, () => _parent.P_4_Strona_Validate()), _parent._form.parent.wizard),
			"48" => new Wizard_SubWizardPITODzieciBlokada(_parent._form.parent.wizard),
			"50" => new Wizard_SubWizardPITOUlgaDzieci(new EnumWrapper<CzyAutomatycznie>(() => _parent.P_50_CzyAutomatycznie, value => _parent.P_50_CzyAutomatycznie = value), new NullableDecimalWrapperRead(() => _parent.P_50_Automatycznie),
				new NullableDecimalWrapper(() => _parent.P_50_Recznie, value => _parent.P_50_Recznie = value, () => _parent._p_50_Recznie_user, value => _parent._p_50_Recznie_user = value, () => _parent.P_50_Recznie_Validate()),
				new NullableDecimalWrapper(() => _parent.P_50, value => _parent.P_50 = value, () => _parent._p_50_user, value => _parent._p_50_user = value, () => _parent.P_50_Validate(), _parent._field_p_50_Help), Rodzaj.Melsarel,
				new NullableDecimalWrapper(() => _parent.P_4_Strona, value => _parent.P_4_Strona = value, () => _parent._p_4_Strona_user, value => _parent._p_4_Strona_user = value, () => _parent.P_4_Strona_Validate()),
				new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
				new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value), _parent._form.parent.wizard),
			"51" => new Wizard_SubWizardPITOUlgaDzieci(new EnumWrapper<CzyAutomatycznie>(() => _parent.P_51_CzyAutomatycznie, value => _parent.P_51_CzyAutomatycznie = value), new NullableDecimalWrapperRead(() => _parent.P_51_Automatycznie),
				new NullableDecimalWrapper(() => _parent.P_51_Recznie, value => _parent.P_51_Recznie = value, () => _parent._p_51_Recznie_user, value => _parent._p_51_Recznie_user = value, () => _parent.P_51_Recznie_Validate()),
				new NullableDecimalWrapper(() => _parent.P_51, value => _parent.P_51 = value, () => _parent._p_51_user, value => _parent._p_51_user = value, () => _parent.P_51_Validate(), _parent._field_p_51_Help), Rodzaj.Malzonek,
				new NullableDecimalWrapper(() => _parent.P_4_Strona, value => _parent.P_4_Strona = value, () => _parent._p_4_Strona_user, value => _parent._p_4_Strona_user = value, () => _parent.P_4_Strona_Validate()),
				new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
				new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value), _parent._form.parent.wizard),
			"54" or "55" or "56" => new Wizard_SubWizardPITOOdliczeniaInne(new StringWrapper(() => _parent.P_54, value => _parent.P_54 = value, () => _parent.P_54_Validate()).SetMaxLength(PIT_O._field_p_54.MaxLength),
				new NullableDecimalWrapper(() => _parent.P_55_Odliczenie, value => _parent.P_55_Odliczenie = value, () => _parent._p_55_Odliczenie_user, value => _parent._p_55_Odliczenie_user = value, () => _parent.P_55_Odliczenie_Validate()),
				new NullableDecimalWrapper(() => _parent.P_55, value => _parent.P_55 = value, () => _parent._p_55_user, value => _parent._p_55_user = value, () => _parent.P_55_Validate()),
				new NullableDecimalWrapper(() => _parent.P_56_Odliczenie, value => _parent.P_56_Odliczenie = value, () => _parent._p_56_Odliczenie_user, value => _parent._p_56_Odliczenie_user = value, () => _parent.P_56_Odliczenie_Validate()),
				new NullableDecimalWrapper(() => _parent.P_56, value => _parent.P_56 = value, () => _parent._p_56_user, value => _parent._p_56_user = value, () => _parent.P_56_Validate()),
				new BoolWrapperRead(() => _parent.P_39_CzyRazem), "PODATEK",
				new NullableDecimalWrapper(() => _parent.P_4_Strona, value => _parent.P_4_Strona = value, () => _parent._p_4_Strona_user, value => _parent._p_4_Strona_user = value, () => _parent.P_4_Strona_Validate()), _parent._form.parent.wizard),
			"D_1_1" or "D_1_2" or "D_1_4" or "D_1_5" => new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _parent.P_D_1_TYP, value => _parent.P_D_1_TYP = value),
				new StringWrapper(() => _parent.P_D_1_1, value => _parent.P_D_1_1 = value, () => _parent.P_D_1_1_Validate()).SetMaxLength(PIT_O._field_p_D_1_1.MaxLength),
				new SelectWrapper<SelectKraj>(() => _parent.P_D_1_2, value => _parent.P_D_1_2 = value, () => _parent.P_D_1_2_Validate()),
				new NullableDecimalWrapper(() => _parent.P_D_1_4, value => _parent.P_D_1_4 = value, () => _parent._p_D_1_4_user, value => _parent._p_D_1_4_user = value, () => _parent.P_D_1_4_Validate()),
				new NullableDecimalWrapper(() => _parent.P_D_1_5, value => _parent.P_D_1_5 = value, () => _parent._p_D_1_5_user, value => _parent._p_D_1_5_user = value, () => _parent.P_D_1_5_Validate()),
				new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value), new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), _parent._form.parent.wizard),
			"D_2_1" or "D_2_2" or "D_2_4" or "D_2_5" => new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _parent.P_D_2_TYP, value => _parent.P_D_2_TYP = value),
				new StringWrapper(() => _parent.P_D_2_1, value => _parent.P_D_2_1 = value, () => _parent.P_D_2_1_Validate()).SetMaxLength(PIT_O._field_p_D_2_1.MaxLength),
				new SelectWrapper<SelectKraj>(() => _parent.P_D_2_2, value => _parent.P_D_2_2 = value, () => _parent.P_D_2_2_Validate()),
				new NullableDecimalWrapper(() => _parent.P_D_2_4, value => _parent.P_D_2_4 = value, () => _parent._p_D_2_4_user, value => _parent._p_D_2_4_user = value, () => _parent.P_D_2_4_Validate()),
				new NullableDecimalWrapper(() => _parent.P_D_2_5, value => _parent.P_D_2_5 = value, () => _parent._p_D_2_5_user, value => _parent._p_D_2_5_user = value, () => _parent.P_D_2_5_Validate()),
				new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value), new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), _parent._form.parent.wizard),
			"D_3_1" or "D_3_2" or "D_3_4" or "D_3_5" => new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _parent.P_D_3_TYP, value => _parent.P_D_3_TYP = value),
				new StringWrapper(() => _parent.P_D_3_1, value => _parent.P_D_3_1 = value, () => _parent.P_D_3_1_Validate()).SetMaxLength(PIT_O._field_p_D_3_1.MaxLength),
				new SelectWrapper<SelectKraj>(() => _parent.P_D_3_2, value => _parent.P_D_3_2 = value, () => _parent.P_D_3_2_Validate()),
				new NullableDecimalWrapper(() => _parent.P_D_3_4, value => _parent.P_D_3_4 = value, () => _parent._p_D_3_4_user, value => _parent._p_D_3_4_user = value, () => _parent.P_D_3_4_Validate()),
				new NullableDecimalWrapper(() => _parent.P_D_3_5, value => _parent.P_D_3_5 = value, () => _parent._p_D_3_5_user, value => _parent._p_D_3_5_user = value, () => _parent.P_D_3_5_Validate()),
				new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value), new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), _parent._form.parent.wizard),
			"D_4_1" or "D_4_2" or "D_4_4" or "D_4_5" => new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _parent.P_D_4_TYP, value => _parent.P_D_4_TYP = value),
				new StringWrapper(() => _parent.P_D_4_1, value => _parent.P_D_4_1 = value, () => _parent.P_D_4_1_Validate()).SetMaxLength(PIT_O._field_p_D_4_1.MaxLength),
				new SelectWrapper<SelectKraj>(() => _parent.P_D_4_2, value => _parent.P_D_4_2 = value, () => _parent.P_D_4_2_Validate()),
				new NullableDecimalWrapper(() => _parent.P_D_4_4, value => _parent.P_D_4_4 = value, () => _parent._p_D_4_4_user, value => _parent._p_D_4_4_user = value, () => _parent.P_D_4_4_Validate()),
				new NullableDecimalWrapper(() => _parent.P_D_4_5, value => _parent.P_D_4_5 = value, () => _parent._p_D_4_5_user, value => _parent._p_D_4_5_user = value, () => _parent.P_D_4_5_Validate()),
				new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value), new StringWrapperRead(() => _parent.P_48_Parent, () => _parent.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), _parent._form.parent.wizard),
			_ => throw new FieldNotFoundException(field, this)
		};
		// The wizard takes over from here. This method returns nothing, so any change made in the
		// sub-wizard reaches the page only when its fields are read again.
		_parent._form.parent.SetCurrentSubWizardClass(subWizard);
	}

	/// <summary>
	/// Moves forward by indexing the parent's Pages list at 2 directly, which needs at least three
	/// pages. A null return carries no extra data to the caller.
	/// </summary>
	public override Dictionary<string, string>? Next()
	{
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
		return null;
	}

	/// <summary>
	/// Moves back to the parent's first page, again by fixed index.
	/// </summary>
	public override void Back() => _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);

	/// <summary>
	/// Fixed label for this page, independent of the parent's state.
	/// </summary>
	public override string Name => "Strona nr 2";

	/// <summary>
	/// Compares by reference, so this is true only when the wizard's current model object is this
	/// exact instance. A second PIT_O_page_2 built on the same parent would report false.
	/// </summary>
	public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
