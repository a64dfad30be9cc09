/*
 * Connects one page of form fields to the values held on a PIT_28B object. It gives the UI display
 * strings with validation results, stores edits and moves between pages. GetPage and SetValue
 * build the same 70-entry list from the parent's properties: each number is formatted by its
 * FieldType and paired with the parent's Validate method for that field, and the first five
 * entries carry no validation result. An edit goes through SetValue: the text is normalised,
 * parsed into a NullableDecimal or kept as text, and stored with its raw copy on the parent; then
 * the form's cache is cleared and every field is read back. Fields "1" to "5" are never written
 * here; SubWizardClick hands a helper dialog to the owning wizard instead, and Next and Back
 * change pages through the same wizard and form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// Page 1 of the PIT_28B attachment. It lists 70 fields: "1" to "6" (6), "C_1_7" to "C_1_47" (41)
/// and "C_2_7" to "C_2_29" (23), so 6 + 41 + 23 = 70. All values live on the parent form object.
/// This page only reads and writes them through _parent.
/// </summary>
public class PIT_28B_page_1 : APage
{
	/// <summary>
	/// Set once in the constructor and never reassigned. Besides the field values, it is the only
	/// route to the form (_form) and, through _form.parent, to the wizard used for dialogs and page
	/// changes.
	/// </summary>
	private readonly PIT_28B _parent;

	/// <summary>
	/// The constructor reads no values from the parent. Field values are pulled only when GetPage,
	/// GetUserValue or SetValue runs, so a page built early still shows whatever the parent holds
	/// at that later time.
	/// </summary>
	public PIT_28B_page_1(PIT_28B parent)
	{
		// The same parent is kept twice: as the base Parent, and as the typed _parent, which gives
		// access to the PIT_28B-specific properties. Both must point to the same object, or reads
		// and writes would go to different forms.
		Parent = _parent = parent;
	}

	/// <summary>
	/// The background is a fixed file name. It does not change with the field values or the chosen
	/// year, so the layout drawn over it must match this one image.
	/// </summary>
	public override string GetPageBackground()
	{
		// The string has no folder part; the code that loads the image decides where to look for
		// it.
		return "PIT-28B_str1.gif";
	}

	/// <summary>
	/// Builds the first field list from the parent's current values. Keys here come from PIT_28B
	/// constants, while SetValue's refresh list uses string literals for the same fields, so each
	/// constant must equal its literal for updates to reach the same UI field. Each number is
	/// formatted with the same FieldType that SetValue parses it with, so C_1_9 shows as Integer
	/// and C_1_10 as Currency. Fields "2" and "5" are dates shown in two different formats: year
	/// only and day-month-year.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage()
	{
		// The capacity of 70 matches the number of entries below. If fields are added or removed,
		// keep this list, the GetUserValue switch, the SetValue switch and the update list in
		// SetValue in step.
		return new List<FieldDefinition>(70)
		{
			new FieldDefinition(PIT_28B._field_p_1, _parent.P_1),
			new FieldDefinition(PIT_28B._field_p_2, _parent.P_2.ToString(FieldType.Date_yyyy)),
			new FieldDefinition(PIT_28B._field_p_3, _parent.P_3),
			new FieldDefinition(PIT_28B._field_p_4, _parent.P_4),
			new FieldDefinition(PIT_28B._field_p_5, _parent.P_5.ToString(FieldType.Date_dd_mm_yyyy)),
			new FieldDefinition(PIT_28B._field_p_6, _parent.P_6.ToString(FieldType.GenericNumber), _parent.P_6_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_7, _parent.P_C_1_7, _parent.P_C_1_7_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_8, _parent.P_C_1_8, _parent.P_C_1_8_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_9, _parent.P_C_1_9.ToString(FieldType.Integer), _parent.P_C_1_9_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_10, _parent.P_C_1_10.ToString(FieldType.Currency), _parent.P_C_1_10_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_11, _parent.P_C_1_11.ToString(FieldType.Currency), _parent.P_C_1_11_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_12, _parent.P_C_1_12.ToString(FieldType.Currency), _parent.P_C_1_12_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_13, _parent.P_C_1_13.ToString(FieldType.Currency), _parent.P_C_1_13_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_14, _parent.P_C_1_14.ToString(FieldType.Currency), _parent.P_C_1_14_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_15, _parent.P_C_1_15.ToString(FieldType.Currency), _parent.P_C_1_15_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_16, _parent.P_C_1_16.ToString(FieldType.Currency), _parent.P_C_1_16_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_17, _parent.P_C_1_17.ToString(FieldType.Currency), _parent.P_C_1_17_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_18, _parent.P_C_1_18.ToString(FieldType.Currency), _parent.P_C_1_18_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_19, _parent.P_C_1_19.ToString(FieldType.Currency), _parent.P_C_1_19_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_20, _parent.P_C_1_20.ToString(FieldType.Currency), _parent.P_C_1_20_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_21, _parent.P_C_1_21.ToString(FieldType.Currency), _parent.P_C_1_21_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_22, _parent.P_C_1_22.ToString(FieldType.Currency), _parent.P_C_1_22_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_23, _parent.P_C_1_23.ToString(FieldType.Currency), _parent.P_C_1_23_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_24, _parent.P_C_1_24.ToString(FieldType.Currency), _parent.P_C_1_24_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_25, _parent.P_C_1_25.ToString(FieldType.Currency), _parent.P_C_1_25_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_26, _parent.P_C_1_26.ToString(FieldType.Currency), _parent.P_C_1_26_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_27, _parent.P_C_1_27.ToString(FieldType.Currency), _parent.P_C_1_27_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_28, _parent.P_C_1_28.ToString(FieldType.Currency), _parent.P_C_1_28_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_29, _parent.P_C_1_29.ToString(FieldType.Currency), _parent.P_C_1_29_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_30, _parent.P_C_1_30.ToString(FieldType.Currency), _parent.P_C_1_30_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_31, _parent.P_C_1_31.ToString(FieldType.Currency), _parent.P_C_1_31_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_32, _parent.P_C_1_32.ToString(FieldType.Currency), _parent.P_C_1_32_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_33, _parent.P_C_1_33.ToString(FieldType.Currency), _parent.P_C_1_33_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_34, _parent.P_C_1_34.ToString(FieldType.Currency), _parent.P_C_1_34_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_35, _parent.P_C_1_35.ToString(FieldType.Currency), _parent.P_C_1_35_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_36, _parent.P_C_1_36.ToString(FieldType.Currency), _parent.P_C_1_36_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_37, _parent.P_C_1_37.ToString(FieldType.Currency), _parent.P_C_1_37_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_38, _parent.P_C_1_38.ToString(FieldType.Currency), _parent.P_C_1_38_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_39, _parent.P_C_1_39.ToString(FieldType.Currency), _parent.P_C_1_39_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_40, _parent.P_C_1_40.ToString(FieldType.Currency), _parent.P_C_1_40_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_41, _parent.P_C_1_41.ToString(FieldType.Currency), _parent.P_C_1_41_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_42, _parent.P_C_1_42.ToString(FieldType.Currency), _parent.P_C_1_42_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_43, _parent.P_C_1_43.ToString(FieldType.Currency), _parent.P_C_1_43_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_44, _parent.P_C_1_44.ToString(FieldType.Currency), _parent.P_C_1_44_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_45, _parent.P_C_1_45.ToString(FieldType.Currency), _parent.P_C_1_45_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_46, _parent.P_C_1_46.ToString(FieldType.Currency), _parent.P_C_1_46_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_1_47, _parent.P_C_1_47.ToString(FieldType.Currency), _parent.P_C_1_47_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_7, _parent.P_C_2_7, _parent.P_C_2_7_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_8, _parent.P_C_2_8, _parent.P_C_2_8_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_9, _parent.P_C_2_9.ToString(FieldType.Integer), _parent.P_C_2_9_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_10, _parent.P_C_2_10.ToString(FieldType.Currency), _parent.P_C_2_10_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_11, _parent.P_C_2_11.ToString(FieldType.Currency), _parent.P_C_2_11_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_12, _parent.P_C_2_12.ToString(FieldType.Currency), _parent.P_C_2_12_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_13, _parent.P_C_2_13.ToString(FieldType.Currency), _parent.P_C_2_13_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_14, _parent.P_C_2_14.ToString(FieldType.Currency), _parent.P_C_2_14_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_15, _parent.P_C_2_15.ToString(FieldType.Currency), _parent.P_C_2_15_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_16, _parent.P_C_2_16.ToString(FieldType.Currency), _parent.P_C_2_16_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_17, _parent.P_C_2_17.ToString(FieldType.Currency), _parent.P_C_2_17_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_18, _parent.P_C_2_18.ToString(FieldType.Currency), _parent.P_C_2_18_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_19, _parent.P_C_2_19.ToString(FieldType.Currency), _parent.P_C_2_19_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_20, _parent.P_C_2_20.ToString(FieldType.Currency), _parent.P_C_2_20_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_21, _parent.P_C_2_21.ToString(FieldType.Currency), _parent.P_C_2_21_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_22, _parent.P_C_2_22.ToString(FieldType.Currency), _parent.P_C_2_22_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_23, _parent.P_C_2_23.ToString(FieldType.Currency), _parent.P_C_2_23_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_24, _parent.P_C_2_24.ToString(FieldType.Currency), _parent.P_C_2_24_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_25, _parent.P_C_2_25.ToString(FieldType.Currency), _parent.P_C_2_25_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_26, _parent.P_C_2_26.ToString(FieldType.Currency), _parent.P_C_2_26_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_27, _parent.P_C_2_27.ToString(FieldType.Currency), _parent.P_C_2_27_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_28, _parent.P_C_2_28.ToString(FieldType.Currency), _parent.P_C_2_28_Validate()),
			new FieldDefinition(PIT_28B._field_p_C_2_29, _parent.P_C_2_29.ToString(FieldType.Currency), _parent.P_C_2_29_Validate())
		};
	}

	/// <summary>
	/// Returns the text exactly as the user typed it, not the formatted value, so an edit box can
	/// show the original input. Fields "1" to "5" are not here. They are filled through helper
	/// dialogs, so asking for them throws FieldNotFoundException, as any unknown key does.
	/// </summary>
	public override string GetUserValue(string field)
	{
		// Numeric and money fields return their separate "_user" text. Text fields ("C_1_7",
		// "C_1_8", "C_2_7", "C_2_8") keep only one string, so their stored value is returned
		// directly.
		return field switch
		{
			"6" => _parent._p_6_user, 
			"C_1_7" => _parent._p_C_1_7, 
			"C_1_8" => _parent._p_C_1_8, 
			"C_1_9" => _parent._p_C_1_9_user, 
			"C_1_10" => _parent._p_C_1_10_user, 
			"C_1_11" => _parent._p_C_1_11_user, 
			"C_1_12" => _parent._p_C_1_12_user, 
			"C_1_13" => _parent._p_C_1_13_user, 
			"C_1_14" => _parent._p_C_1_14_user, 
			"C_1_15" => _parent._p_C_1_15_user, 
			"C_1_16" => _parent._p_C_1_16_user, 
			"C_1_17" => _parent._p_C_1_17_user, 
			"C_1_18" => _parent._p_C_1_18_user, 
			"C_1_19" => _parent._p_C_1_19_user, 
			"C_1_20" => _parent._p_C_1_20_user, 
			"C_1_21" => _parent._p_C_1_21_user, 
			"C_1_22" => _parent._p_C_1_22_user, 
			"C_1_23" => _parent._p_C_1_23_user, 
			"C_1_24" => _parent._p_C_1_24_user, 
			"C_1_25" => _parent._p_C_1_25_user, 
			"C_1_26" => _parent._p_C_1_26_user, 
			"C_1_27" => _parent._p_C_1_27_user, 
			"C_1_28" => _parent._p_C_1_28_user, 
			"C_1_29" => _parent._p_C_1_29_user, 
			"C_1_30" => _parent._p_C_1_30_user, 
			"C_1_31" => _parent._p_C_1_31_user, 
			"C_1_32" => _parent._p_C_1_32_user, 
			"C_1_33" => _parent._p_C_1_33_user, 
			"C_1_34" => _parent._p_C_1_34_user, 
			"C_1_35" => _parent._p_C_1_35_user, 
			"C_1_36" => _parent._p_C_1_36_user, 
			"C_1_37" => _parent._p_C_1_37_user, 
			"C_1_38" => _parent._p_C_1_38_user, 
			"C_1_39" => _parent._p_C_1_39_user, 
			"C_1_40" => _parent._p_C_1_40_user, 
			"C_1_41" => _parent._p_C_1_41_user, 
			"C_1_42" => _parent._p_C_1_42_user, 
			"C_1_43" => _parent._p_C_1_43_user, 
			"C_1_44" => _parent._p_C_1_44_user, 
			"C_1_45" => _parent._p_C_1_45_user, 
			"C_1_46" => _parent._p_C_1_46_user, 
			"C_1_47" => _parent._p_C_1_47_user, 
			"C_2_7" => _parent._p_C_2_7, 
			"C_2_8" => _parent._p_C_2_8, 
			"C_2_9" => _parent._p_C_2_9_user, 
			"C_2_10" => _parent._p_C_2_10_user, 
			"C_2_11" => _parent._p_C_2_11_user, 
			"C_2_12" => _parent._p_C_2_12_user, 
			"C_2_13" => _parent._p_C_2_13_user, 
			"C_2_14" => _parent._p_C_2_14_user, 
			"C_2_15" => _parent._p_C_2_15_user, 
			"C_2_16" => _parent._p_C_2_16_user, 
			"C_2_17" => _parent._p_C_2_17_user, 
			"C_2_18" => _parent._p_C_2_18_user, 
			"C_2_19" => _parent._p_C_2_19_user, 
			"C_2_20" => _parent._p_C_2_20_user, 
			"C_2_21" => _parent._p_C_2_21_user, 
			"C_2_22" => _parent._p_C_2_22_user, 
			"C_2_23" => _parent._p_C_2_23_user, 
			"C_2_24" => _parent._p_C_2_24_user, 
			"C_2_25" => _parent._p_C_2_25_user, 
			"C_2_26" => _parent._p_C_2_26_user, 
			"C_2_27" => _parent._p_C_2_27_user, 
			"C_2_28" => _parent._p_C_2_28_user, 
			"C_2_29" => _parent._p_C_2_29_user, 
			_ => throw new FieldNotFoundException(field, this), 
		};
	}

	/// <summary>
	/// Stores one edited field and returns the current display text and validation result for every
	/// field on the page. Any field can change after an edit, not just the one edited.
	/// </summary>
	public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
	{
		// The input is upper-cased with Polish culture rules, so Polish letters become their
		// Polish capitals; then it is trimmed. Every stored value, including the raw "_user" text,
		// is therefore upper-case and has no outer spaces. A null value throws here, before
		// anything is stored.
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		// Keys are matched exactly and case-sensitively; only the value was upper-cased above, not
		// the key. For example, "c_1_9" matches no case and falls to the default. Numeric cases
		// pass the normalised text to NullableDecimal, so an input of " 12,50 " reaches the
		// constructor as "12,50".
		switch (field)
		{
		// Field "6" is parsed as Numeric, unlike the Money and Integer fields below. The parsed
		// value drives formatting and validation; the "_user" copy keeps the input for
		// GetUserValue.
		case "6":
			// The parsed value is set first and the raw text second. Both must always be written
			// together, or the formatted value and the edit text would disagree.
			_parent.P_6 = new NullableDecimal(FieldType.GenericNumber, value);
			// Stores the trimmed, upper-cased text, so for an input of " 12,5 " GetUserValue later
			// returns "12,5", while the display comes from the parsed value.
			_parent._p_6_user = value;
			// Leaving the switch sends control to ClearCache, so the refresh list reports field 6
			// with its new formatting and validation.
			break;
		// Text fields store the normalised string as is. They have no separate "_user" copy.
		case "C_1_7":
			// The property setter gets the normalised text, so an input of " abc " is stored and
			// later shown as "ABC", and Polish letters become their Polish capitals.
			_parent.P_C_1_7 = value;
			break;
		// GetUserValue returns this same stored string for C_1_8, because text fields have no raw
		// copy; what the user sees when editing is already upper-cased and trimmed.
		case "C_1_8":
			_parent.P_C_1_8 = value;
			break;
		// The "9" fields of both sections are parsed as Integer; "10" onwards as Money.
		case "C_1_9":
			// Integer type here matches the FieldType.Integer used to display this field in
			// GetPage and in the refresh list, so the value is parsed and formatted the same way.
			_parent.P_C_1_9 = new NullableDecimal(FieldType.Integer, value);
			// The raw copy is stored after the parsed value, so GetUserValue for C_1_9 returns the
			// text that produced the current parsed value.
			_parent._p_C_1_9_user = value;
			break;
		case "C_1_10":
			// From C_1_10 to C_1_47 every case does the same two steps: parse as Currency into the
			// property, then keep the raw text. Parsing comes first, so if the NullableDecimal
			// constructor threw, the raw text for that field would keep its old value and the
			// cache would not be cleared.
			_parent.P_C_1_10 = new NullableDecimal(FieldType.Currency, value);
			// The raw text is stored whatever the parse produced, so GetUserValue returns what was
			// entered, for example "1000", even when the display shows a formatted money value.
			_parent._p_C_1_10_user = value;
			break;
		case "C_1_11":
			_parent.P_C_1_11 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_11_user = value;
			break;
		case "C_1_12":
			_parent.P_C_1_12 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_12_user = value;
			break;
		case "C_1_13":
			_parent.P_C_1_13 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_13_user = value;
			break;
		case "C_1_14":
			_parent.P_C_1_14 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_14_user = value;
			break;
		case "C_1_15":
			_parent.P_C_1_15 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_15_user = value;
			break;
		case "C_1_16":
			_parent.P_C_1_16 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_16_user = value;
			break;
		case "C_1_17":
			_parent.P_C_1_17 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_17_user = value;
			break;
		case "C_1_18":
			_parent.P_C_1_18 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_18_user = value;
			break;
		case "C_1_19":
			_parent.P_C_1_19 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_19_user = value;
			break;
		case "C_1_20":
			_parent.P_C_1_20 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_20_user = value;
			break;
		case "C_1_21":
			_parent.P_C_1_21 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_21_user = value;
			break;
		case "C_1_22":
			_parent.P_C_1_22 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_22_user = value;
			break;
		case "C_1_23":
			_parent.P_C_1_23 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_23_user = value;
			break;
		case "C_1_24":
			_parent.P_C_1_24 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_24_user = value;
			break;
		case "C_1_25":
			_parent.P_C_1_25 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_25_user = value;
			break;
		case "C_1_26":
			_parent.P_C_1_26 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_26_user = value;
			break;
		case "C_1_27":
			_parent.P_C_1_27 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_27_user = value;
			break;
		case "C_1_28":
			_parent.P_C_1_28 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_28_user = value;
			break;
		case "C_1_29":
			_parent.P_C_1_29 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_29_user = value;
			break;
		case "C_1_30":
			_parent.P_C_1_30 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_30_user = value;
			break;
		case "C_1_31":
			_parent.P_C_1_31 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_31_user = value;
			break;
		case "C_1_32":
			_parent.P_C_1_32 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_32_user = value;
			break;
		case "C_1_33":
			_parent.P_C_1_33 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_33_user = value;
			break;
		case "C_1_34":
			_parent.P_C_1_34 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_34_user = value;
			break;
		case "C_1_35":
			_parent.P_C_1_35 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_35_user = value;
			break;
		case "C_1_36":
			_parent.P_C_1_36 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_36_user = value;
			break;
		case "C_1_37":
			_parent.P_C_1_37 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_37_user = value;
			break;
		case "C_1_38":
			_parent.P_C_1_38 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_38_user = value;
			break;
		case "C_1_39":
			_parent.P_C_1_39 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_39_user = value;
			break;
		case "C_1_40":
			_parent.P_C_1_40 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_40_user = value;
			break;
		case "C_1_41":
			_parent.P_C_1_41 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_41_user = value;
			break;
		case "C_1_42":
			_parent.P_C_1_42 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_42_user = value;
			break;
		case "C_1_43":
			_parent.P_C_1_43 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_43_user = value;
			break;
		case "C_1_44":
			_parent.P_C_1_44 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_44_user = value;
			break;
		case "C_1_45":
			_parent.P_C_1_45 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_45_user = value;
			break;
		case "C_1_46":
			_parent.P_C_1_46 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_1_46_user = value;
			break;
		case "C_1_47":
			// C_1_47 is the last field of the first section; its parse type must keep matching the
			// FieldType.Currency used to display it in both lists.
			_parent.P_C_1_47 = new NullableDecimal(FieldType.Currency, value);
			// Same pairing as the other Currency cases: parsed value first, then the raw text read
			// back by GetUserValue.
			_parent._p_C_1_47_user = value;
			break;
		case "C_2_7":
			// Section 2 has the same layout as section 1 from field 7 on: two text fields, one
			// Integer field, then Currency fields from 10. It ends at 29 instead of 47.
			_parent.P_C_2_7 = value;
			break;
		case "C_2_8":
			// Like C_1_8, this free text is stored upper-cased and trimmed, with no separate raw
			// copy.
			_parent.P_C_2_8 = value;
			break;
		case "C_2_9":
			// Integer, like C_1_9, matching the FieldType.Integer used when this field is
			// displayed.
			_parent.P_C_2_9 = new NullableDecimal(FieldType.Integer, value);
			// Raw copy for GetUserValue; without it, editing C_2_9 again would show text that may
			// not match the last input.
			_parent._p_C_2_9_user = value;
			break;
		case "C_2_10":
			// The Currency fields of section 2 start here and run to C_2_29. Each one writes the
			// parsed value and then its raw text.
			_parent.P_C_2_10 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_10_user = value;
			break;
		case "C_2_11":
			_parent.P_C_2_11 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_11_user = value;
			break;
		case "C_2_12":
			_parent.P_C_2_12 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_12_user = value;
			break;
		case "C_2_13":
			_parent.P_C_2_13 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_13_user = value;
			break;
		case "C_2_14":
			_parent.P_C_2_14 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_14_user = value;
			break;
		case "C_2_15":
			_parent.P_C_2_15 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_15_user = value;
			break;
		case "C_2_16":
			_parent.P_C_2_16 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_16_user = value;
			break;
		case "C_2_17":
			_parent.P_C_2_17 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_17_user = value;
			break;
		case "C_2_18":
			_parent.P_C_2_18 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_18_user = value;
			break;
		case "C_2_19":
			_parent.P_C_2_19 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_19_user = value;
			break;
		case "C_2_20":
			_parent.P_C_2_20 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_20_user = value;
			break;
		case "C_2_21":
			_parent.P_C_2_21 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_21_user = value;
			break;
		case "C_2_22":
			_parent.P_C_2_22 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_22_user = value;
			break;
		case "C_2_23":
			_parent.P_C_2_23 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_23_user = value;
			break;
		case "C_2_24":
			_parent.P_C_2_24 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_24_user = value;
			break;
		case "C_2_25":
			_parent.P_C_2_25 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_25_user = value;
			break;
		case "C_2_26":
			_parent.P_C_2_26 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_26_user = value;
			break;
		case "C_2_27":
			_parent.P_C_2_27 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_27_user = value;
			break;
		case "C_2_28":
			_parent.P_C_2_28 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_28_user = value;
			break;
		case "C_2_29":
			// C_2_29 is the last editable field on the page and also the last entry in both
			// 70-entry lists.
			_parent.P_C_2_29 = new NullableDecimal(FieldType.Currency, value);
			_parent._p_C_2_29_user = value;
			// Every case ends in break and none returns, so each accepted key reaches the cache
			// clear and the full refresh below.
			break;
		// An unknown key throws before any value is stored and before the cache is cleared, so a
		// bad key leaves the form unchanged.
		default:
			// The exception receives this page, so the handler knows which page rejected the key.
			// Keys "1" to "5" also end up here, because they change only through the dialogs
			// started by SubWizardClick.
			throw new FieldNotFoundException(field, this);
		}
		// The form cache must be cleared after the value is stored and before the list below is
		// built. Otherwise the values and Validate calls could return results computed from the
		// old input.
		_parent._form.ClearCache();
		// Fields "1" to "5" are included even though they can't be edited here. The caller gets
		// the full page state after each edit.
		return new List<FieldUpdate>(70)
		{
			new FieldUpdate("1", _parent.P_1),
			new FieldUpdate("2", _parent.P_2.ToString(FieldType.Date_yyyy)),
			new FieldUpdate("3", _parent.P_3),
			new FieldUpdate("4", _parent.P_4),
			new FieldUpdate("5", _parent.P_5.ToString(FieldType.Date_dd_mm_yyyy)),
			new FieldUpdate("6", _parent.P_6.ToString(FieldType.GenericNumber), _parent.P_6_Validate()),
			new FieldUpdate("C_1_7", _parent.P_C_1_7, _parent.P_C_1_7_Validate()),
			new FieldUpdate("C_1_8", _parent.P_C_1_8, _parent.P_C_1_8_Validate()),
			new FieldUpdate("C_1_9", _parent.P_C_1_9.ToString(FieldType.Integer), _parent.P_C_1_9_Validate()),
			new FieldUpdate("C_1_10", _parent.P_C_1_10.ToString(FieldType.Currency), _parent.P_C_1_10_Validate()),
			new FieldUpdate("C_1_11", _parent.P_C_1_11.ToString(FieldType.Currency), _parent.P_C_1_11_Validate()),
			new FieldUpdate("C_1_12", _parent.P_C_1_12.ToString(FieldType.Currency), _parent.P_C_1_12_Validate()),
			new FieldUpdate("C_1_13", _parent.P_C_1_13.ToString(FieldType.Currency), _parent.P_C_1_13_Validate()),
			new FieldUpdate("C_1_14", _parent.P_C_1_14.ToString(FieldType.Currency), _parent.P_C_1_14_Validate()),
			new FieldUpdate("C_1_15", _parent.P_C_1_15.ToString(FieldType.Currency), _parent.P_C_1_15_Validate()),
			new FieldUpdate("C_1_16", _parent.P_C_1_16.ToString(FieldType.Currency), _parent.P_C_1_16_Validate()),
			new FieldUpdate("C_1_17", _parent.P_C_1_17.ToString(FieldType.Currency), _parent.P_C_1_17_Validate()),
			new FieldUpdate("C_1_18", _parent.P_C_1_18.ToString(FieldType.Currency), _parent.P_C_1_18_Validate()),
			new FieldUpdate("C_1_19", _parent.P_C_1_19.ToString(FieldType.Currency), _parent.P_C_1_19_Validate()),
			new FieldUpdate("C_1_20", _parent.P_C_1_20.ToString(FieldType.Currency), _parent.P_C_1_20_Validate()),
			new FieldUpdate("C_1_21", _parent.P_C_1_21.ToString(FieldType.Currency), _parent.P_C_1_21_Validate()),
			new FieldUpdate("C_1_22", _parent.P_C_1_22.ToString(FieldType.Currency), _parent.P_C_1_22_Validate()),
			new FieldUpdate("C_1_23", _parent.P_C_1_23.ToString(FieldType.Currency), _parent.P_C_1_23_Validate()),
			new FieldUpdate("C_1_24", _parent.P_C_1_24.ToString(FieldType.Currency), _parent.P_C_1_24_Validate()),
			new FieldUpdate("C_1_25", _parent.P_C_1_25.ToString(FieldType.Currency), _parent.P_C_1_25_Validate()),
			new FieldUpdate("C_1_26", _parent.P_C_1_26.ToString(FieldType.Currency), _parent.P_C_1_26_Validate()),
			new FieldUpdate("C_1_27", _parent.P_C_1_27.ToString(FieldType.Currency), _parent.P_C_1_27_Validate()),
			new FieldUpdate("C_1_28", _parent.P_C_1_28.ToString(FieldType.Currency), _parent.P_C_1_28_Validate()),
			new FieldUpdate("C_1_29", _parent.P_C_1_29.ToString(FieldType.Currency), _parent.P_C_1_29_Validate()),
			new FieldUpdate("C_1_30", _parent.P_C_1_30.ToString(FieldType.Currency), _parent.P_C_1_30_Validate()),
			new FieldUpdate("C_1_31", _parent.P_C_1_31.ToString(FieldType.Currency), _parent.P_C_1_31_Validate()),
			new FieldUpdate("C_1_32", _parent.P_C_1_32.ToString(FieldType.Currency), _parent.P_C_1_32_Validate()),
			new FieldUpdate("C_1_33", _parent.P_C_1_33.ToString(FieldType.Currency), _parent.P_C_1_33_Validate()),
			new FieldUpdate("C_1_34", _parent.P_C_1_34.ToString(FieldType.Currency), _parent.P_C_1_34_Validate()),
			new FieldUpdate("C_1_35", _parent.P_C_1_35.ToString(FieldType.Currency), _parent.P_C_1_35_Validate()),
			new FieldUpdate("C_1_36", _parent.P_C_1_36.ToString(FieldType.Currency), _parent.P_C_1_36_Validate()),
			new FieldUpdate("C_1_37", _parent.P_C_1_37.ToString(FieldType.Currency), _parent.P_C_1_37_Validate()),
			new FieldUpdate("C_1_38", _parent.P_C_1_38.ToString(FieldType.Currency), _parent.P_C_1_38_Validate()),
			new FieldUpdate("C_1_39", _parent.P_C_1_39.ToString(FieldType.Currency), _parent.P_C_1_39_Validate()),
			new FieldUpdate("C_1_40", _parent.P_C_1_40.ToString(FieldType.Currency), _parent.P_C_1_40_Validate()),
			new FieldUpdate("C_1_41", _parent.P_C_1_41.ToString(FieldType.Currency), _parent.P_C_1_41_Validate()),
			new FieldUpdate("C_1_42", _parent.P_C_1_42.ToString(FieldType.Currency), _parent.P_C_1_42_Validate()),
			new FieldUpdate("C_1_43", _parent.P_C_1_43.ToString(FieldType.Currency), _parent.P_C_1_43_Validate()),
			new FieldUpdate("C_1_44", _parent.P_C_1_44.ToString(FieldType.Currency), _parent.P_C_1_44_Validate()),
			new FieldUpdate("C_1_45", _parent.P_C_1_45.ToString(FieldType.Currency), _parent.P_C_1_45_Validate()),
			new FieldUpdate("C_1_46", _parent.P_C_1_46.ToString(FieldType.Currency), _parent.P_C_1_46_Validate()),
			new FieldUpdate("C_1_47", _parent.P_C_1_47.ToString(FieldType.Currency), _parent.P_C_1_47_Validate()),
			new FieldUpdate("C_2_7", _parent.P_C_2_7, _parent.P_C_2_7_Validate()),
			new FieldUpdate("C_2_8", _parent.P_C_2_8, _parent.P_C_2_8_Validate()),
			new FieldUpdate("C_2_9", _parent.P_C_2_9.ToString(FieldType.Integer), _parent.P_C_2_9_Validate()),
			new FieldUpdate("C_2_10", _parent.P_C_2_10.ToString(FieldType.Currency), _parent.P_C_2_10_Validate()),
			new FieldUpdate("C_2_11", _parent.P_C_2_11.ToString(FieldType.Currency), _parent.P_C_2_11_Validate()),
			new FieldUpdate("C_2_12", _parent.P_C_2_12.ToString(FieldType.Currency), _parent.P_C_2_12_Validate()),
			new FieldUpdate("C_2_13", _parent.P_C_2_13.ToString(FieldType.Currency), _parent.P_C_2_13_Validate()),
			new FieldUpdate("C_2_14", _parent.P_C_2_14.ToString(FieldType.Currency), _parent.P_C_2_14_Validate()),
			new FieldUpdate("C_2_15", _parent.P_C_2_15.ToString(FieldType.Currency), _parent.P_C_2_15_Validate()),
			new FieldUpdate("C_2_16", _parent.P_C_2_16.ToString(FieldType.Currency), _parent.P_C_2_16_Validate()),
			new FieldUpdate("C_2_17", _parent.P_C_2_17.ToString(FieldType.Currency), _parent.P_C_2_17_Validate()),
			new FieldUpdate("C_2_18", _parent.P_C_2_18.ToString(FieldType.Currency), _parent.P_C_2_18_Validate()),
			new FieldUpdate("C_2_19", _parent.P_C_2_19.ToString(FieldType.Currency), _parent.P_C_2_19_Validate()),
			new FieldUpdate("C_2_20", _parent.P_C_2_20.ToString(FieldType.Currency), _parent.P_C_2_20_Validate()),
			new FieldUpdate("C_2_21", _parent.P_C_2_21.ToString(FieldType.Currency), _parent.P_C_2_21_Validate()),
			new FieldUpdate("C_2_22", _parent.P_C_2_22.ToString(FieldType.Currency), _parent.P_C_2_22_Validate()),
			new FieldUpdate("C_2_23", _parent.P_C_2_23.ToString(FieldType.Currency), _parent.P_C_2_23_Validate()),
			new FieldUpdate("C_2_24", _parent.P_C_2_24.ToString(FieldType.Currency), _parent.P_C_2_24_Validate()),
			new FieldUpdate("C_2_25", _parent.P_C_2_25.ToString(FieldType.Currency), _parent.P_C_2_25_Validate()),
			new FieldUpdate("C_2_26", _parent.P_C_2_26.ToString(FieldType.Currency), _parent.P_C_2_26_Validate()),
			new FieldUpdate("C_2_27", _parent.P_C_2_27.ToString(FieldType.Currency), _parent.P_C_2_27_Validate()),
			new FieldUpdate("C_2_28", _parent.P_C_2_28.ToString(FieldType.Currency), _parent.P_C_2_28_Validate()),
			new FieldUpdate("C_2_29", _parent.P_C_2_29.ToString(FieldType.Currency), _parent.P_C_2_29_Validate())
		};
	}

	/// <summary>
	/// Fields "1", "3", "4" and "5" open the personal-data helper dialog, and "2" opens the
	/// tax-year dialog. Any other key throws, so only these five fields can start a helper dialog.
	/// </summary>
	public override void SubWizardClick(string field)
	{
		// Keys "1" and "3" to "5" share one dialog type. Each click builds a new dialog object, so
		// nothing from an earlier click is reused. An unknown key throws before
		// SetCurrentSubWizardClass runs, so the wizard's current dialog stays as it was.
		ISubWizard subWizard = field switch
		{
			"1" or "3" or "4" or "5" => new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard), 
			"2" => new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard), 
			_ => throw new FieldNotFoundException(field, this), 
		};
		// The dialog is handed to the wizard that owns the form, not opened here. It is built with
		// that same wizard.
		_parent._form.parent.SetCurrentSubWizardClass(subWizard);
	}

	/// <summary>
	/// Returning null passes no extra data. It only moves to the parent's second page.
	/// </summary>
	public override Dictionary<string, string>? Next()
	{
		// Pages[1] is the second page. Index 0 is taken to be this page, so changing the page
		// order on the parent changes where Next goes.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
		// The page change has already been made above when null is returned, so the caller has
		// nothing more to do for this step.
		return null;
	}

	/// <summary>
	/// Going back is left to the form, which gets this attachment as its argument.
	/// </summary>
	public override void Back()
	{
		// No page index is chosen here, unlike Next. The whole PIT_28B object is passed, so the
		// form decides where going back leads. Nothing on this page is changed or cleared before
		// it is left.
		_parent._form.Back(_parent);
	}

	/// <summary>
	/// Display name of the page, in Polish: "Page no. 1".
	/// </summary>
	public override string Name => "Strona nr 1";

	/// <summary>
	/// This is true only while this exact page object is the wizard's current model. The check
	/// compares references, so a different page object holding the same values does not count.
	/// </summary>
	public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
