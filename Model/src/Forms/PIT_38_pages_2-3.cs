/*
 * Two consecutive pages of the PIT_38 form keep no field state of their own: every value they show
 * or change lives on the shared PIT_38 parent passed to their constructors. GetPage builds the
 * field list for a page, with each value formatted by its field type and, for most fields, its
 * validation result. SetValue normalises the typed text, writes the parsed value and usually the
 * raw text back to the parent, clears the form cache and then returns fresh updates for every
 * field on the page. SubWizardClick builds a helper wizard whose wrappers read and write parent
 * properties through delegates, and hands it to the parent wizard. Back and Next move between
 * pages by index into the parent's Pages list, except that page 3's Next hands control to the
 * form.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Model.Forms;

using Common;
using Common.Forms;
using Common.Wizards;
using Model.SubWizards;
using Model.WizardsWizard;

/// <summary>
/// Page for fields 36 to 69, covering plain amounts, integers, a percentage and the fields handled
/// by sub-wizards.
/// </summary>
public class PIT_38_page_2 : APage
{
	/// <summary>
	/// Typed reference to the owning form object; every property and helper this page touches is
	/// read through it.
	/// </summary>
	private readonly PIT_38 _parent;

	public PIT_38_page_2(PIT_38 parent)
	{
		// The chained assignment stores the same object both in base.Parent and in the typed
		// field, so base-class code and this class always agree on the owner.
		base.Parent = _parent = parent;
	}

	public override string GetPageBackground()
	{
		return "PIT-38_str2.gif";
	}

	public override IReadOnlyList<FieldDefinition> GetPage()
	{
		// Holds one entry per field from 36 to 69, which is 34 entries and matches the initial
		// capacity. Fields 66 and 68 are passed as they are rather than through
		// ToString(FieldType), fields 67 and 69 carry no validation result, and field 38 also has
		// the parent's help text appended to its definition.
		var f = new List<FieldDefinition>(34)
		{
			new(PIT_38._field_p_36,
				_parent.P_36.ToString(FieldType.Currency), _parent.P_36_Validate()),
			new(PIT_38._field_p_37,
				_parent.P_37.ToString(FieldType.Currency), _parent.P_37_Validate()),
			new(PIT_38._field_p_38.AppendHelp(_parent._field_p_38_Help), _parent.P_38.ToString(FieldType.Currency),
				_parent.P_38_Validate()),
			new(PIT_38._field_p_39,
				_parent.P_39.ToString(FieldType.Currency), _parent.P_39_Validate()),
			new(PIT_38._field_p_40,
				_parent.P_40.ToString(FieldType.Currency), _parent.P_40_Validate()),
			new(PIT_38._field_p_41,
				_parent.P_41.ToString(FieldType.Integer), _parent.P_41_Validate()),
			new(PIT_38._field_p_42,
				_parent.P_42.ToString(FieldType.Percent), _parent.P_42_Validate()),
			new(PIT_38._field_p_43,
				_parent.P_43.ToString(FieldType.Currency), _parent.P_43_Validate()),
			new(PIT_38._field_p_44,
				_parent.P_44.ToString(FieldType.Currency), _parent.P_44_Validate()),
			new(PIT_38._field_p_45,
				_parent.P_45.ToString(FieldType.Integer), _parent.P_45_Validate()),
			new(PIT_38._field_p_46,
				_parent.P_46.ToString(FieldType.Currency), _parent.P_46_Validate()),
			new(PIT_38._field_p_47,
				_parent.P_47.ToString(FieldType.Currency), _parent.P_47_Validate()),
			new(PIT_38._field_p_48,
				_parent.P_48.ToString(FieldType.Currency), _parent.P_48_Validate()),
			new(PIT_38._field_p_49,
				_parent.P_49.ToString(FieldType.Currency), _parent.P_49_Validate()),
			new(PIT_38._field_p_50,
				_parent.P_50.ToString(FieldType.Integer), _parent.P_50_Validate()),
			new(PIT_38._field_p_51,
				_parent.P_51.ToString(FieldType.Currency), _parent.P_51_Validate()),
			new(PIT_38._field_p_52,
				_parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
			new(PIT_38._field_p_53,
				_parent.P_53.ToString(FieldType.Integer), _parent.P_53_Validate()),
			new(PIT_38._field_p_54,
				_parent.P_54.ToString(FieldType.Integer), _parent.P_54_Validate()),
			new(PIT_38._field_p_55,
				_parent.P_55.ToString(FieldType.Integer), _parent.P_55_Validate()),
			new(PIT_38._field_p_56,
				_parent.P_56.ToString(FieldType.Integer), _parent.P_56_Validate()),
			new(PIT_38._field_p_57,
				_parent.P_57.ToString(FieldType.Integer), _parent.P_57_Validate()),
			new(PIT_38._field_p_58,
				_parent.P_58.ToString(FieldType.Integer), _parent.P_58_Validate()),
			new(PIT_38._field_p_59,
				_parent.P_59.ToString(FieldType.Integer), _parent.P_59_Validate()),
			new(PIT_38._field_p_60,
				_parent.P_60.ToString(FieldType.Integer), _parent.P_60_Validate()),
			new(PIT_38._field_p_61,
				_parent.P_61.ToString(FieldType.Integer), _parent.P_61_Validate()),
			new(PIT_38._field_p_62,
				_parent.P_62.ToString(FieldType.Integer), _parent.P_62_Validate()),
			new(PIT_38._field_p_63,
				_parent.P_63.ToString(FieldType.Integer), _parent.P_63_Validate()),
			new(PIT_38._field_p_64,
				_parent.P_64.ToString(FieldType.Integer), _parent.P_64_Validate()),
			new(PIT_38._field_p_65,
				_parent.P_65.ToString(FieldType.Currency), _parent.P_65_Validate()),
			new(PIT_38._field_p_66,
				_parent.P_66, _parent.P_66_Validate()),
			new(PIT_38._field_p_67,
				_parent.P_67
					.ToString(FieldType.Currency)),
			new(PIT_38._field_p_68,
				_parent.P_68, _parent.P_68_Validate()),
			new(PIT_38._field_p_69, _parent.P_69.ToString()
			)
		};
		return f;
	}

	/// <summary>
	/// Returns the normalised text last stored by SetValue, for fields 38 to 65 only. Fields 36, 37
	/// and 66 to 69 are not typed in on this page, so asking for them throws
	/// FieldNotFoundException, as does any unknown key.
	/// </summary>
	public override string? GetUserValue(string field)
	{
		return field switch
		{
			"38" => _parent._p_38_user,
			"39" => _parent._p_39_user,
			"40" => _parent._p_40_user,
			"41" => _parent._p_41_user,
			"42" => _parent._p_42_user,
			"43" => _parent._p_43_user,
			"44" => _parent._p_44_user,
			"45" => _parent._p_45_user,
			"46" => _parent._p_46_user,
			"47" => _parent._p_47_user,
			"48" => _parent._p_48_user,
			"49" => _parent._p_49_user,
			"50" => _parent._p_50_user,
			"51" => _parent._p_51_user,
			"52" => _parent._p_52_user,
			"53" => _parent._p_53_user,
			"54" => _parent._p_54_user,
			"55" => _parent._p_55_user,
			"56" => _parent._p_56_user,
			"57" => _parent._p_57_user,
			"58" => _parent._p_58_user,
			"59" => _parent._p_59_user,
			"60" => _parent._p_60_user,
			"61" => _parent._p_61_user,
			"62" => _parent._p_62_user,
			"63" => _parent._p_63_user,
			"64" => _parent._p_64_user,
			"65" => _parent._p_65_user,
			_ => throw new FieldNotFoundException(field, this)
		};
	}

	public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
	{
		// Input is upper-cased with Polish casing rules and then trimmed, so both the parsed value
		// and the stored user text come from this normalised form rather than the exact
		// keystrokes.
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		switch (field)
		{
			// Every case follows the same pattern: it parses the text with the field's type into
			// the parent property, then keeps the normalised text in the matching _user field so
			// that GetUserValue can return it later.
			case "38":
				_parent.P_38 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_38_user = value;
				break;

			case "39":
				_parent.P_39 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_39_user = value;
				break;

			case "40":
				_parent.P_40 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_40_user = value;
				break;

			case "41":
				_parent.P_41 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_41_user = value;
				break;

			case "42":
				// An empty entry does not clear field 42; it falls back to a fixed 19 percent. For
				// example, value "" sets P_42 to 19 while _p_42_user stays "", so the page shows
				// 19 but GetUserValue returns the empty text.
				_parent.P_42 = string.IsNullOrEmpty(value)
					? new NullableDecimal(FieldType.Percent, 19m)
					: new NullableDecimal(FieldType.Percent, value);
				_parent._p_42_user = value;
				break;

			case "43":
				_parent.P_43 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_43_user = value;
				break;

			case "44":
				_parent.P_44 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_44_user = value;
				break;

			case "45":
				_parent.P_45 = new NullableDecimal(FieldType.Integer, value);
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

			case "48":
				_parent.P_48 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_48_user = value;
				break;

			case "49":
				_parent.P_49 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_49_user = value;
				break;

			case "50":
				_parent.P_50 = new NullableDecimal(FieldType.Integer, value);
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
				_parent.P_53 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_53_user = value;
				break;

			case "54":
				_parent.P_54 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_54_user = value;
				break;

			case "55":
				_parent.P_55 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_55_user = value;
				break;

			case "56":
				_parent.P_56 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_56_user = value;
				break;

			case "57":
				_parent.P_57 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_57_user = value;
				break;

			case "58":
				_parent.P_58 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_58_user = value;
				break;

			case "59":
				_parent.P_59 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_59_user = value;
				break;

			case "60":
				_parent.P_60 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_60_user = value;
				break;

			case "61":
				_parent.P_61 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_61_user = value;
				break;

			case "62":
				_parent.P_62 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_62_user = value;
				break;

			case "63":
				_parent.P_63 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_63_user = value;
				break;

			case "64":
				_parent.P_64 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_64_user = value;
				break;

			case "65":
				_parent.P_65 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_65_user = value;
				break;

			// An unknown key throws before the cache is cleared, so a failed call leaves the
			// parent as it was.
			default:
				throw new FieldNotFoundException(field, this);
		}

		// The cache is cleared after the write and before anything is read back, so the returned
		// values reflect the new input rather than anything held from before it.
		_parent._form.ClearCache();
		// Returns every field on the page, not only the one that changed, because one input can
		// change other shown values. Keys, formatting and validation match the entries built by
		// GetPage.
		return new List<FieldUpdate>(34)
		{
			new("36", _parent.P_36.ToString(FieldType.Currency),
				_parent.P_36_Validate()),
			new("37", _parent.P_37.ToString(FieldType.Currency),
				_parent.P_37_Validate()),
			new("38", _parent.P_38.ToString(FieldType.Currency),
				_parent.P_38_Validate()),
			new("39", _parent.P_39.ToString(FieldType.Currency),
				_parent.P_39_Validate()),
			new("40", _parent.P_40.ToString(FieldType.Currency),
				_parent.P_40_Validate()),
			new("41", _parent.P_41.ToString(FieldType.Integer),
				_parent.P_41_Validate()),
			new("42", _parent.P_42.ToString(FieldType.Percent),
				_parent.P_42_Validate()),
			new("43", _parent.P_43.ToString(FieldType.Currency),
				_parent.P_43_Validate()),
			new("44", _parent.P_44.ToString(FieldType.Currency),
				_parent.P_44_Validate()),
			new("45", _parent.P_45.ToString(FieldType.Integer),
				_parent.P_45_Validate()),
			new("46", _parent.P_46.ToString(FieldType.Currency),
				_parent.P_46_Validate()),
			new("47", _parent.P_47.ToString(FieldType.Currency),
				_parent.P_47_Validate()),
			new("48", _parent.P_48.ToString(FieldType.Currency),
				_parent.P_48_Validate()),
			new("49", _parent.P_49.ToString(FieldType.Currency),
				_parent.P_49_Validate()),
			new("50", _parent.P_50.ToString(FieldType.Integer),
				_parent.P_50_Validate()),
			new("51", _parent.P_51.ToString(FieldType.Currency),
				_parent.P_51_Validate()),
			new("52", _parent.P_52.ToString(FieldType.Currency),
				_parent.P_52_Validate()),
			new("53", _parent.P_53.ToString(FieldType.Integer),
				_parent.P_53_Validate()),
			new("54", _parent.P_54.ToString(FieldType.Integer),
				_parent.P_54_Validate()),
			new("55", _parent.P_55.ToString(FieldType.Integer),
				_parent.P_55_Validate()),
			new("56", _parent.P_56.ToString(FieldType.Integer),
				_parent.P_56_Validate()),
			new("57", _parent.P_57.ToString(FieldType.Integer),
				_parent.P_57_Validate()),
			new("58", _parent.P_58.ToString(FieldType.Integer),
				_parent.P_58_Validate()),
			new("59", _parent.P_59.ToString(FieldType.Integer),
				_parent.P_59_Validate()),
			new("60", _parent.P_60.ToString(FieldType.Integer),
				_parent.P_60_Validate()),
			new("61", _parent.P_61.ToString(FieldType.Integer),
				_parent.P_61_Validate()),
			new("62", _parent.P_62.ToString(FieldType.Integer),
				_parent.P_62_Validate()),
			new("63", _parent.P_63.ToString(FieldType.Integer),
				_parent.P_63_Validate()),
			new("64", _parent.P_64.ToString(FieldType.Integer),
				_parent.P_64_Validate()),
			new("65", _parent.P_65.ToString(FieldType.Currency),
				_parent.P_65_Validate()),
			new("66", _parent.P_66,
				_parent.P_66_Validate()),
			new("67",
				_parent.P_67.ToString(FieldType.Currency)),
			new("68",
				_parent.P_68, _parent.P_68_Validate()),
			new("69", _parent.P_69.ToString()
			)
		};
	}

	/// <summary>
	/// Each wrapper holds delegates instead of copied values, so the sub-wizard reads and edits the
	/// parent's live properties. Fields 36 and 37 each get one editable value with its user text
	/// and validation, a read-only zPITZG value, and the read-only page total with its validation
	/// and help. Fields 46 and 47 each get two editable values, and fields 66 to 69 share one
	/// OppSubWizard built on the whole parent.
	/// </summary>
	public override void SubWizardClick(string field)
	{
		ISubWizard? s = field switch
		{
			"36" => new Wizard_SubWizardPIT38PitZGPrzychod(
				new NullableDecimalWrapper(() => _parent.P_36_zPL,
					value => _parent.P_36_zPL = value,
					() => _parent._p_36_zPL_user,
					value => _parent._p_36_zPL_user = value,
					() => _parent.P_36_zPL_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_36_zPITZG),
				new NullableDecimalWrapperRead(() => _parent.P_36,
					() => _parent.P_36_Validate(),
					PIT_38._field_p_36.Help),
				_parent._form.parent.wizard),
			"37" => new Wizard_SubWizardPIT38PitZGKoszt(
				new NullableDecimalWrapper(() => _parent.P_37_zPL,
					value => _parent.P_37_zPL = value,
					() => _parent._p_37_zPL_user,
					value => _parent._p_37_zPL_user = value,
					() => _parent.P_37_zPL_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_37_zPITZG),
				new NullableDecimalWrapperRead(() => _parent.P_37,
					() => _parent.P_37_Validate(),
					PIT_38._field_p_37.Help),
				_parent._form.parent.wizard),
			"46" => new Wizard_SubWizardZryczaltowanyDochodowy(
				new NullableDecimalWrapper(() => _parent.P_46_zGroszami,
					value => _parent.P_46_zGroszami = value,
					() => _parent._p_46_zGroszami_user,
					value => _parent._p_46_zGroszami_user = value,
					() => _parent.P_46_zGroszami_Validate()),
				new NullableDecimalWrapper(() => _parent.P_46_Calkowity,
					value => _parent.P_46_Calkowity = value,
					() => _parent._p_46_Calkowity_user,
					value => _parent._p_46_Calkowity_user = value,
					() => _parent.P_46_Calkowity_Validate()),
				_parent._form.parent.wizard),
			"47" => new Wizard_SubWizardZryczaltowanyPrzychodowy(
				new NullableDecimalWrapper(() => _parent.P_47_zGroszami,
					value => _parent.P_47_zGroszami = value,
					() => _parent._p_47_zGroszami_user,
					value => _parent._p_47_zGroszami_user = value,
					() => _parent.P_47_zGroszami_Validate()),
				new NullableDecimalWrapper(() => _parent.P_47_Calkowity,
					value => _parent.P_47_Calkowity = value,
					() => _parent._p_47_Calkowity_user,
					value => _parent._p_47_Calkowity_user = value,
					() => _parent.P_47_Calkowity_Validate()),
				_parent._form.parent.wizard),
			"66" or "67" or "68" or "69" => new OppSubWizard(_parent,
				_parent._form.parent.wizard),
			_ => throw new FieldNotFoundException(field, this)
		};
		// Any key not matched above has already thrown, so a sub-wizard is only registered for a
		// recognised field.
		_parent._form.parent.SetCurrentSubWizardClass(s);
	}

	public override Dictionary<string, string> Next()
	{
		// Moves forward to the parent's page at index 2 and returns no field dictionary.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
		return null;
	}

	/// <summary>
	/// Moves back to the parent's page at index 0.
	/// </summary>
	public override void Back() =>
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);

	public override string Name => "Strona nr 2";

	/// <summary>
	/// True only when the parent's current model class is this exact instance, compared by
	/// reference rather than by type or name.
	/// </summary>
	public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}

/// <summary>
/// Page for fields 70 to 76, mostly text and bank-account details plus a yes/no flag in field 76.
/// </summary>
public class PIT_38_page_3 : APage
{
	/// <summary>
	/// Same shared owner as on the previous page; this page keeps nothing of its own either.
	/// </summary>
	private readonly PIT_38 _parent;

	public PIT_38_page_3(PIT_38 parent)
	{
		base.Parent = _parent = parent;
	}

	public override string GetPageBackground()
	{
		return "PIT-38_str3.gif";
	}

	public override IReadOnlyList<FieldDefinition> GetPage()
	{
		// Eight entries, matching the initial capacity. Field 72 is formatted as an integer,
		// fields 72, 73 and 76 carry no validation result, and field 76 shows the boolean's
		// ToString text.
		var f = new List<FieldDefinition>(8)
		{
			new(PIT_38._field_p_70,
				_parent.P_70, _parent.P_70_Validate()),
			new(PIT_38._field_p_71,
				_parent.P_71, _parent.P_71_Validate()),
			new(PIT_38._field_p_72,
				_parent.P_72.ToString(FieldType.Integer)),
			new(PIT_38._field_p_73,
				_parent.P_73),
			new(PIT_38._field_p_74,
				_parent.P_74, _parent.P_74_Validate()),
			new(PIT_38._field_p_75_1,
				_parent.P_75_1, _parent.P_75_1_Validate()),
			new(PIT_38._field_p_75_2,
				_parent.P_75_2, _parent.P_75_2_Validate()),
			new(PIT_38._field_p_76,
				_parent.P_76.ToString())
		};
		return f;
	}

	/// <summary>
	/// Only fields 70, 71 and 76 are typed in directly on this page; every other key throws. For
	/// field 76 the stored boolean is returned as its text, "True" or "False".
	/// </summary>
	public override string? GetUserValue(string field)
	{
		return field switch
		{
			"70" => _parent._p_70,
			"71" => _parent._p_71,
			"76" => _parent._p_76.ToString(),
			_ => throw new FieldNotFoundException(field, this)
		};
	}

	public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
	{
		// Upper-casing does not affect field 76, because bool.Parse ignores case and also accepts
		// "TRUE" or "FALSE".
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		switch (field)
		{
			case "70":
				// Fields 70 and 71 are stored as plain strings with no separate user-text copy,
				// unlike the numeric fields on page 2.
				_parent.P_70 = value;
				break;

			case "71":
				_parent.P_71 = value;
				break;

			case "76":
				// Text that is not a boolean makes bool.Parse throw FormatException before the
				// cache is cleared, so P_76 keeps its previous value.
				_parent.P_76 = bool.Parse(value);
				break;

			default:
				throw new FieldNotFoundException(field, this);
		}

		// As on page 2, the cache is cleared after the write and before the read-back that builds
		// the updates.
		_parent._form.ClearCache();
		// Returns all eight fields with the same keys, formatting and validation as GetPage, since
		// one input can change other shown values.
		return new List<FieldUpdate>(8)
		{
			new("70",
				_parent.P_70, _parent.P_70_Validate()),
			new("71",
				_parent.P_71, _parent.P_71_Validate()),
			new("72",
				_parent.P_72.ToString(FieldType.Integer)),
			new("73",
				_parent.P_73),
			new("74",
				_parent.P_74, _parent.P_74_Validate()),
			new("75_1",
				_parent.P_75_1, _parent.P_75_1_Validate()),
			new("75_2",
				_parent.P_75_2, _parent.P_75_2_Validate()),
			new("76",
				_parent.P_76.ToString())
		};
	}

	public override void SubWizardClick(string field)
	{
		// Field 72 opens the attachment sub-wizard with a read-only view of P_72. Fields 73, 74,
		// 75_1 and 75_2 all open the same bank-account sub-wizard, bound to the parent's flag,
		// IBAN, SWIFT, country and currency properties. The SWIFT and currency inputs are capped
		// at the maximum lengths of their field definitions, and the last flag is a constant false
		// converted to a read-only wrapper.
		ISubWizard? s = field switch
		{
			"72" => new AttachmentSubWizard(_parent,
				new NullableDecimalWrapperRead(() => _parent.P_72),
				_parent._form.parent.wizard),
			"73" or "74" or "75_1" or "75_2" => new Wizard_SubWizardKontoBankowe(
				new BoolWrapper(() => _parent.P_73_melsarel, value => _parent.P_73_melsarel = value),
				new BoolWrapper(() => _parent.P_73_melsarel,
					value => _parent.P_73_melsarel = value),
				new StringWrapper(() => _parent.P_75_IBAN, value => _parent.P_75_IBAN = value,
					() => _parent.P_75_IBAN_Validate()),
				new StringWrapper(() => _parent.P_75_SWIFT, value => _parent.P_75_SWIFT = value,
						() => _parent.P_75_SWIFT_Validate())
					.SetMaxLength(PIT_38._field_p_75_SWIFT.MaxLength),
				new SelectWrapperRead<SelectKraj>(() => _parent.P_73,
					PIT_38._field_p_73.Help),
				new BoolWrapper(() => _parent.P_74_WalutaPLN, value => _parent.P_74_WalutaPLN = value),
				new StringWrapper(() => _parent.P_74_Waluta, value => _parent.P_74_Waluta = value,
						() => _parent.P_74_Waluta_Validate())
					.SetMaxLength(PIT_38._field_p_74_Waluta.MaxLength),
				(BoolWrapperRead)false,
				_parent._form.parent.wizard),
			_ => throw new FieldNotFoundException(field, this)
		};
		// Unknown keys have already thrown, so only a recognised field reaches this registration.
		_parent._form.parent.SetCurrentSubWizardClass(s);
	}

	public override Dictionary<string, string> Next()
	{
		// Unlike page 2, moving forward is not done by page index; the form's own Next step is
		// given the whole parent.
		_parent._form.Next(_parent);
		return null;
	}

	/// <summary>
	/// Moves back to the parent's page at index 1.
	/// </summary>
	public override void Back() =>
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);

	public override string Name => "Strona nr 3";

	public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
