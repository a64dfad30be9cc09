/*
 * Routes boxes 26 to 96 of one PIT_28 object to a form host. It lists each box with its formatted
 * value and validation result, returns or stores the text typed into a box, opens a helper wizard
 * for some boxes, and moves the host to fixed positions in the parent's page list. The page keeps
 * no box data: every read and write goes to the P_nn property and _p_nn_user text on the parent
 * given to the constructor. SetValue stores first, then clears the parent form's cache, then
 * rebuilds all 71 boxes, and that order must hold.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;

namespace Model.Forms;

/// <summary>
/// The second page of the PIT-28 form. It reads and writes boxes 26–96 on the shared parent form
/// and holds no values of its own.
/// </summary>
public class PIT_28_page_2 : APage
{
	/// <summary>
	/// The same object the constructor also hands to the base Parent, kept with its concrete type
	/// so the P_nn, _p_nn_user, Validate and wizard members of PIT_28 can be reached directly. It
	/// is readonly, so a page stays bound to one form object for its whole life. Two pages built on
	/// one PIT_28 share all box values, because neither holds a copy; a write through one is seen
	/// by the other on its next read.
	/// </summary>
	private readonly PIT_28 _parent;

	/// <summary>
	/// Keeps the parent both as the base-class Parent and as a typed field, so the page can reach
	/// the PIT_28 members without a cast.
	/// </summary>
	public PIT_28_page_2(PIT_28 parent)
	{
		// The chained assignment runs right to left: _parent receives the argument first, and that
		// same reference is then assigned to Parent. The base view and the typed view therefore
		// cannot point at different forms.
		Parent = _parent = parent;
	}

	/// <summary>
	/// Returns a bare file name with no folder, so whatever loads it decides where the image is
	/// looked up. The name does not depend on Name, on the parent's state or on this page's
	/// position in Pages.
	/// </summary>
	public override string GetPageBackground()
	{
		// No other member of this class refers to this literal, so changing the image means
		// changing this one string only.
		return "PIT-28_str2.gif";
	}

	/// <summary>
	/// The list order sets the on-page order, from 26 to 96. Boxes 26–74 are formatted as Int and
	/// 75–96 as Decimal. Each format must match the FieldType that SetValue uses to parse the same
	/// box, or a stored value would be shown in a different form from how it was entered.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage()
	{
		// Keys come from the static PIT_28._field_p_nn members, while GetUserValue, SetValue and
		// the update list match on the literals "26" to "96". A box therefore only lines up across
		// these methods if its static key equals that literal. Each entry calls ToString and
		// Validate once, while the list is being built, so the result is a snapshot that does not
		// follow later edits. The Integer and Currency split here is the same one SetValue uses
		// when parsing. For example, box 74 is formatted with FieldType.Integer and box 75 with
		// FieldType.Currency.
		return new List<FieldDefinition>
		{
			new FieldDefinition(PIT_28._field_p_26, _parent.P_26.ToString(FieldType.Integer), _parent.P_26_Validate()),
			new FieldDefinition(PIT_28._field_p_27, _parent.P_27.ToString(FieldType.Integer), _parent.P_27_Validate()),
			new FieldDefinition(PIT_28._field_p_28, _parent.P_28.ToString(FieldType.Integer), _parent.P_28_Validate()),
			new FieldDefinition(PIT_28._field_p_29, _parent.P_29.ToString(FieldType.Integer), _parent.P_29_Validate()),
			new FieldDefinition(PIT_28._field_p_30, _parent.P_30.ToString(FieldType.Integer), _parent.P_30_Validate()),
			new FieldDefinition(PIT_28._field_p_31, _parent.P_31.ToString(FieldType.Integer), _parent.P_31_Validate()),
			new FieldDefinition(PIT_28._field_p_32, _parent.P_32.ToString(FieldType.Integer), _parent.P_32_Validate()),
			new FieldDefinition(PIT_28._field_p_33, _parent.P_33.ToString(FieldType.Integer), _parent.P_33_Validate()),
			new FieldDefinition(PIT_28._field_p_34, _parent.P_34.ToString(FieldType.Integer), _parent.P_34_Validate()),
			new FieldDefinition(PIT_28._field_p_35, _parent.P_35.ToString(FieldType.Integer), _parent.P_35_Validate()),
			new FieldDefinition(PIT_28._field_p_36, _parent.P_36.ToString(FieldType.Integer), _parent.P_36_Validate()),
			new FieldDefinition(PIT_28._field_p_37, _parent.P_37.ToString(FieldType.Integer), _parent.P_37_Validate()),
			new FieldDefinition(PIT_28._field_p_38, _parent.P_38.ToString(FieldType.Integer), _parent.P_38_Validate()),
			new FieldDefinition(PIT_28._field_p_39, _parent.P_39.ToString(FieldType.Integer), _parent.P_39_Validate()),
			new FieldDefinition(PIT_28._field_p_40, _parent.P_40.ToString(FieldType.Integer), _parent.P_40_Validate()),
			new FieldDefinition(PIT_28._field_p_41, _parent.P_41.ToString(FieldType.Integer), _parent.P_41_Validate()),
			new FieldDefinition(PIT_28._field_p_42, _parent.P_42.ToString(FieldType.Integer), _parent.P_42_Validate()),
			new FieldDefinition(PIT_28._field_p_43, _parent.P_43.ToString(FieldType.Integer), _parent.P_43_Validate()),
			new FieldDefinition(PIT_28._field_p_44, _parent.P_44.ToString(FieldType.Integer), _parent.P_44_Validate()),
			new FieldDefinition(PIT_28._field_p_45, _parent.P_45.ToString(FieldType.Integer), _parent.P_45_Validate()),
			new FieldDefinition(PIT_28._field_p_46, _parent.P_46.ToString(FieldType.Integer), _parent.P_46_Validate()),
			new FieldDefinition(PIT_28._field_p_47, _parent.P_47.ToString(FieldType.Integer), _parent.P_47_Validate()),
			new FieldDefinition(PIT_28._field_p_48, _parent.P_48.ToString(FieldType.Integer), _parent.P_48_Validate()),
			new FieldDefinition(PIT_28._field_p_49, _parent.P_49.ToString(FieldType.Integer), _parent.P_49_Validate()),
			new FieldDefinition(PIT_28._field_p_50, _parent.P_50.ToString(FieldType.Integer), _parent.P_50_Validate()),
			new FieldDefinition(PIT_28._field_p_51, _parent.P_51.ToString(FieldType.Integer), _parent.P_51_Validate()),
			new FieldDefinition(PIT_28._field_p_52, _parent.P_52.ToString(FieldType.Integer), _parent.P_52_Validate()),
			new FieldDefinition(PIT_28._field_p_53, _parent.P_53.ToString(FieldType.Integer), _parent.P_53_Validate()),
			new FieldDefinition(PIT_28._field_p_54, _parent.P_54.ToString(FieldType.Integer), _parent.P_54_Validate()),
			new FieldDefinition(PIT_28._field_p_55, _parent.P_55.ToString(FieldType.Integer), _parent.P_55_Validate()),
			new FieldDefinition(PIT_28._field_p_56, _parent.P_56.ToString(FieldType.Integer), _parent.P_56_Validate()),
			new FieldDefinition(PIT_28._field_p_57, _parent.P_57.ToString(FieldType.Integer), _parent.P_57_Validate()),
			new FieldDefinition(PIT_28._field_p_58, _parent.P_58.ToString(FieldType.Integer), _parent.P_58_Validate()),
			new FieldDefinition(PIT_28._field_p_59, _parent.P_59.ToString(FieldType.Integer), _parent.P_59_Validate()),
			new FieldDefinition(PIT_28._field_p_60, _parent.P_60.ToString(FieldType.Integer), _parent.P_60_Validate()),
			new FieldDefinition(PIT_28._field_p_61, _parent.P_61.ToString(FieldType.Integer), _parent.P_61_Validate()),
			new FieldDefinition(PIT_28._field_p_62, _parent.P_62.ToString(FieldType.Integer), _parent.P_62_Validate()),
			new FieldDefinition(PIT_28._field_p_63, _parent.P_63.ToString(FieldType.Integer), _parent.P_63_Validate()),
			new FieldDefinition(PIT_28._field_p_64, _parent.P_64.ToString(FieldType.Integer), _parent.P_64_Validate()),
			new FieldDefinition(PIT_28._field_p_65, _parent.P_65.ToString(FieldType.Integer), _parent.P_65_Validate()),
			new FieldDefinition(PIT_28._field_p_66, _parent.P_66.ToString(FieldType.Integer), _parent.P_66_Validate()),
			new FieldDefinition(PIT_28._field_p_67, _parent.P_67.ToString(FieldType.Integer), _parent.P_67_Validate()),
			new FieldDefinition(PIT_28._field_p_68, _parent.P_68.ToString(FieldType.Integer), _parent.P_68_Validate()),
			new FieldDefinition(PIT_28._field_p_69, _parent.P_69.ToString(FieldType.Integer), _parent.P_69_Validate()),
			new FieldDefinition(PIT_28._field_p_70, _parent.P_70.ToString(FieldType.Integer), _parent.P_70_Validate()),
			new FieldDefinition(PIT_28._field_p_71, _parent.P_71.ToString(FieldType.Integer), _parent.P_71_Validate()),
			new FieldDefinition(PIT_28._field_p_72, _parent.P_72.ToString(FieldType.Integer), _parent.P_72_Validate()),
			new FieldDefinition(PIT_28._field_p_73, _parent.P_73.ToString(FieldType.Integer), _parent.P_73_Validate()),
			new FieldDefinition(PIT_28._field_p_74, _parent.P_74.ToString(FieldType.Integer), _parent.P_74_Validate()),
			new FieldDefinition(PIT_28._field_p_75, _parent.P_75.ToString(FieldType.Currency), _parent.P_75_Validate()),
			new FieldDefinition(PIT_28._field_p_76, _parent.P_76.ToString(FieldType.Currency), _parent.P_76_Validate()),
			new FieldDefinition(PIT_28._field_p_77, _parent.P_77.ToString(FieldType.Currency), _parent.P_77_Validate()),
			new FieldDefinition(PIT_28._field_p_78, _parent.P_78.ToString(FieldType.Currency), _parent.P_78_Validate()),
			new FieldDefinition(PIT_28._field_p_79, _parent.P_79.ToString(FieldType.Currency), _parent.P_79_Validate()),
			new FieldDefinition(PIT_28._field_p_80, _parent.P_80.ToString(FieldType.Currency), _parent.P_80_Validate()),
			new FieldDefinition(PIT_28._field_p_81, _parent.P_81.ToString(FieldType.Currency), _parent.P_81_Validate()),
			new FieldDefinition(PIT_28._field_p_82, _parent.P_82.ToString(FieldType.Currency), _parent.P_82_Validate()),
			new FieldDefinition(PIT_28._field_p_83, _parent.P_83.ToString(FieldType.Currency), _parent.P_83_Validate()),
			new FieldDefinition(PIT_28._field_p_84, _parent.P_84.ToString(FieldType.Currency), _parent.P_84_Validate()),
			new FieldDefinition(PIT_28._field_p_85, _parent.P_85.ToString(FieldType.Currency), _parent.P_85_Validate()),
			new FieldDefinition(PIT_28._field_p_86, _parent.P_86.ToString(FieldType.Currency), _parent.P_86_Validate()),
			new FieldDefinition(PIT_28._field_p_87, _parent.P_87.ToString(FieldType.Currency), _parent.P_87_Validate()),
			new FieldDefinition(PIT_28._field_p_88, _parent.P_88.ToString(FieldType.Currency), _parent.P_88_Validate()),
			new FieldDefinition(PIT_28._field_p_89, _parent.P_89.ToString(FieldType.Currency), _parent.P_89_Validate()),
			new FieldDefinition(PIT_28._field_p_90, _parent.P_90.ToString(FieldType.Currency), _parent.P_90_Validate()),
			new FieldDefinition(PIT_28._field_p_91, _parent.P_91.ToString(FieldType.Currency), _parent.P_91_Validate()),
			new FieldDefinition(PIT_28._field_p_92, _parent.P_92.ToString(FieldType.Currency), _parent.P_92_Validate()),
			new FieldDefinition(PIT_28._field_p_93, _parent.P_93.ToString(FieldType.Currency), _parent.P_93_Validate()),
			new FieldDefinition(PIT_28._field_p_94, _parent.P_94.ToString(FieldType.Currency), _parent.P_94_Validate()),
			new FieldDefinition(PIT_28._field_p_95, _parent.P_95.ToString(FieldType.Currency), _parent.P_95_Validate()),
			new FieldDefinition(PIT_28._field_p_96, _parent.P_96.ToString(FieldType.Currency), _parent.P_96_Validate())
		};
	}

	/// <summary>
	/// Returns the text last stored for a box, which is the upper-cased and trimmed input and not
	/// the formatted value. Unknown field keys throw and never return null by default.
	/// </summary>
	public override string GetUserValue(string field)
	{
		// Keys are compared exactly and case-sensitively, so " 26" or "026" falls through to the
		// throwing arm. Keys of boxes on other pages throw here too, even though the parent owns
		// them. Nothing is formatted: the text returned is whatever last reached _p_nn_user. That
		// is either SetValue below or, for boxes with a wizard, the text setter in the matching
		// wrapper built in SubWizardClick. Example: after SetValue("26", " 150 ") runs without
		// throwing, this returns "150".
		return field switch
		{
			"26" => _parent._p_26_user,
			"27" => _parent._p_27_user,
			"28" => _parent._p_28_user,
			"29" => _parent._p_29_user,
			"30" => _parent._p_30_user,
			"31" => _parent._p_31_user,
			"32" => _parent._p_32_user,
			"33" => _parent._p_33_user,
			"34" => _parent._p_34_user,
			"35" => _parent._p_35_user,
			"36" => _parent._p_36_user,
			"37" => _parent._p_37_user,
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
			"66" => _parent._p_66_user,
			"67" => _parent._p_67_user,
			"68" => _parent._p_68_user,
			"69" => _parent._p_69_user,
			"70" => _parent._p_70_user,
			"71" => _parent._p_71_user,
			"72" => _parent._p_72_user,
			"73" => _parent._p_73_user,
			"74" => _parent._p_74_user,
			"75" => _parent._p_75_user,
			"76" => _parent._p_76_user,
			"77" => _parent._p_77_user,
			"78" => _parent._p_78_user,
			"79" => _parent._p_79_user,
			"80" => _parent._p_80_user,
			"81" => _parent._p_81_user,
			"82" => _parent._p_82_user,
			"83" => _parent._p_83_user,
			"84" => _parent._p_84_user,
			"85" => _parent._p_85_user,
			"86" => _parent._p_86_user,
			"87" => _parent._p_87_user,
			"88" => _parent._p_88_user,
			"89" => _parent._p_89_user,
			"90" => _parent._p_90_user,
			"91" => _parent._p_91_user,
			"92" => _parent._p_92_user,
			"93" => _parent._p_93_user,
			"94" => _parent._p_94_user,
			"95" => _parent._p_95_user,
			"96" => _parent._p_96_user,
			_ => throw new FieldNotFoundException(field, this)
		};
	}

	/// <summary>
	/// Each call changes one box and returns 71 FieldUpdate entries, one for every box from 26 to
	/// 96, in the same order as GetPage. The edited box gets no special place in the list; the
	/// caller finds it by key like any other. The pl-PL culture is looked up by name on every call,
	/// and CultureInfo.GetCultureInfo hands back a cached read-only instance. If the key is unknown
	/// or storing the value throws, no update list is built and the caller receives the exception
	/// instead.
	/// </summary>
	public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
	{
		// The input is upper-cased with Polish culture rules and then trimmed, so the parser and
		// the stored user text both see this normalized form rather than the raw keystrokes. A
		// null value throws here, before any field is touched.
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		// The key is used as given, and only the value was normalized above, so keys must already
		// be exact strings such as "75". In each case the NullableDecimal is built and assigned
		// before the text is stored. If that constructor or the P_nn setter throws, _p_nn_user
		// keeps its previous text and the cache below is not cleared.
		switch (field)
		{
			// For each box, the parsed value is assigned first and the normalized text second. The
			// text is kept even if it does not parse, so the user's entry can be shown again next
			// to the validation message.
			case "26":
				// Upper-casing changes letters only, so numeric input keeps its digits and
				// separators: " 150 " reaches this constructor as "150". Which characters count as
				// valid for the Integer type is decided inside NullableDecimal, not here.
				_parent.P_26 = new NullableDecimal(FieldType.Integer, value);
				// The text comes from the same normalized value, not from the parsed number.
				// GetUserValue therefore returns the trimmed, upper-cased input, which can differ
				// from the formatted string placed in the update list for this box.
				_parent._p_26_user = value;
				// Leaving the switch with break rather than return is what lets every matched case
				// reach the shared cache clear and the full update list after the switch.
				break;
			// Each case compares against one literal, and C# rejects duplicate case labels at
			// compile time, so two cases in this switch cannot share a key.
			case "27":
				// Boxes 26 to 34 can also be written by their wizard, whose last amount wrapper
				// sets both P_nn and _p_nn_user. These case lines and that wrapper target the same
				// two fields, so whichever write comes last decides what the box holds.
				_parent.P_27 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_27_user = value;
				break;
			case "28":
				// Example: typing "abc" into box 28 stores "ABC" in _p_28_user, whatever
				// NullableDecimal makes of it, because the text is kept from the normalized input
				// and not from the parsed value.
				_parent.P_28 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_28_user = value;
				break;
			case "29":
				_parent.P_29 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_29_user = value;
				break;
			case "30":
				_parent.P_30 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_30_user = value;
				break;
			case "31":
				// Letters are upper-cased with Polish rules, so "ł" is stored as "Ł". Only leading
				// and trailing whitespace is trimmed; spaces inside the input stay as typed and
				// are passed on to the parser.
				_parent.P_31 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_31_user = value;
				break;
			case "32":
				_parent.P_32 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_32_user = value;
				break;
			case "33":
				_parent.P_33 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_33_user = value;
				break;
			case "34":
				_parent.P_34 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_34_user = value;
				break;
			case "35":
				// Box 35 has no arm in SubWizardClick, so within this page its value and text
				// change only through this case.
				_parent.P_35 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_35_user = value;
				break;
			case "36":
				// Boxes 36 to 44 are stored here exactly like 26 to 34. Their wizards differ only
				// in the first two arguments and still receive an editable wrapper for P_nn and
				// _p_nn_user. A wizard write and a typed value therefore overwrite each other here
				// too.
				_parent.P_36 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_36_user = value;
				break;
			case "37":
				_parent.P_37 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_37_user = value;
				break;
			case "38":
				_parent.P_38 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_38_user = value;
				break;
			case "39":
				_parent.P_39 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_39_user = value;
				break;
			case "40":
				_parent.P_40 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_40_user = value;
				break;
			case "41":
				_parent.P_41 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_41_user = value;
				break;
			case "42":
				_parent.P_42 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_42_user = value;
				break;
			case "43":
				_parent.P_43 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_43_user = value;
				break;
			case "44":
				_parent.P_44 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_44_user = value;
				break;
			case "45":
				// Box 45, like box 35, has no wizard; this case is the only writer of P_45 and
				// _p_45_user in this page.
				_parent.P_45 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_45_user = value;
				break;
			case "46":
				// P_46 and P_47 are also both written by a single wizard, opened from either box.
				// A value typed here after that wizard has run replaces what it stored, and the
				// wizard's next write replaces this one.
				_parent.P_46 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_46_user = value;
				break;
			case "47":
				_parent.P_47 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_47_user = value;
				break;
			case "48":
				// Boxes 48 to 64 have no wizard, so in this page they change only through their
				// cases in this switch.
				_parent.P_48 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_48_user = value;
				break;
			case "49":
				_parent.P_49 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_49_user = value;
				break;
			case "50":
				_parent.P_50 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_50_user = value;
				break;
			case "51":
				_parent.P_51 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_51_user = value;
				break;
			case "52":
				_parent.P_52 = new NullableDecimal(FieldType.Integer, value);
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
				// For boxes 65 to 73 the wizard's third wrapper writes P_nn and _p_nn_user. Typed
				// input here and wizard input therefore share the same two fields, just as for
				// boxes 26 to 44.
				_parent.P_65 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_65_user = value;
				break;
			case "66":
				_parent.P_66 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_66_user = value;
				break;
			case "67":
				_parent.P_67 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_67_user = value;
				break;
			case "68":
				_parent.P_68 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_68_user = value;
				break;
			case "69":
				_parent.P_69 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_69_user = value;
				break;
			case "70":
				_parent.P_70 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_70_user = value;
				break;
			case "71":
				_parent.P_71 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_71_user = value;
				break;
			case "72":
				_parent.P_72 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_72_user = value;
				break;
			case "73":
				_parent.P_73 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_73_user = value;
				break;
			case "74":
				// Box 74 is the last box parsed as Integer and has no wizard. Moving the
				// Integer/Currency boundary means changing this case, its GetPage entry and its
				// update entry together, because each of the three names its FieldType separately.
				_parent.P_74 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_74_user = value;
				break;
			// From box 75 onward, input is parsed as Decimal instead of Int. This must match the
			// format used in GetPage and in the update list.
			case "75":
				// The same text "100" goes to NullableDecimal with FieldType.Integer for box 74
				// but with FieldType.Currency for box 75. How an entry is parsed, and later
				// formatted, depends on which side of this boundary its box sits.
				_parent.P_75 = new NullableDecimal(FieldType.Currency, value);
				// The stored text is not reformatted. After input "100", GetUserValue("75")
				// returns "100" even if the Currency string in the update list shows the amount
				// differently.
				_parent._p_75_user = value;
				break;
			case "76":
				// Boxes 75 to 96 have no wizard, so they change only through these cases. Their
				// GetPage and update entries use Currency as well.
				_parent.P_76 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_76_user = value;
				break;
			case "77":
				_parent.P_77 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_77_user = value;
				break;
			case "78":
				_parent.P_78 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_78_user = value;
				break;
			case "79":
				_parent.P_79 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_79_user = value;
				break;
			case "80":
				_parent.P_80 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_80_user = value;
				break;
			case "81":
				_parent.P_81 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_81_user = value;
				break;
			case "82":
				_parent.P_82 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_82_user = value;
				break;
			case "83":
				_parent.P_83 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_83_user = value;
				break;
			case "84":
				_parent.P_84 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_84_user = value;
				break;
			case "85":
				_parent.P_85 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_85_user = value;
				break;
			case "86":
				_parent.P_86 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_86_user = value;
				break;
			case "87":
				_parent.P_87 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_87_user = value;
				break;
			case "88":
				_parent.P_88 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_88_user = value;
				break;
			case "89":
				_parent.P_89 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_89_user = value;
				break;
			case "90":
				_parent.P_90 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_90_user = value;
				break;
			case "91":
				_parent.P_91 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_91_user = value;
				break;
			case "92":
				_parent.P_92 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_92_user = value;
				break;
			case "93":
				_parent.P_93 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_93_user = value;
				break;
			case "94":
				_parent.P_94 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_94_user = value;
				break;
			case "95":
				_parent.P_95 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_95_user = value;
				break;
			case "96":
				// Box 96 is the last case. Adding a box to this page needs a case here, an arm in
				// GetUserValue, an entry in GetPage and one in the update list, because none of
				// these is generated from a shared table.
				_parent.P_96 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_96_user = value;
				break;
			// An unknown key throws before the cache is cleared, so a bad field name leaves the
			// form untouched.
			default:
				// The exception carries the key and this page. Because value is normalized before
				// the switch, a null value makes ToUpper throw before this line is reached, so an
				// unknown key paired with a null value reports the null rather than the unknown
				// field.
				throw new FieldNotFoundException(field, this);
		}

		// The form cache is cleared after the new value is stored and before the update list is
		// built. Without this, the validation calls below could report results computed from the
		// old value.
		_parent._form.ClearCache();

		// Every box on the page is re-sent, not only the edited one. One entry can change the
		// derived values or validation messages of other boxes, and the caller gets the whole
		// current state in one list.
		return new List<FieldUpdate>
		{
			new FieldUpdate("26", _parent.P_26.ToString(FieldType.Integer), _parent.P_26_Validate()),
			new FieldUpdate("27", _parent.P_27.ToString(FieldType.Integer), _parent.P_27_Validate()),
			new FieldUpdate("28", _parent.P_28.ToString(FieldType.Integer), _parent.P_28_Validate()),
			new FieldUpdate("29", _parent.P_29.ToString(FieldType.Integer), _parent.P_29_Validate()),
			new FieldUpdate("30", _parent.P_30.ToString(FieldType.Integer), _parent.P_30_Validate()),
			new FieldUpdate("31", _parent.P_31.ToString(FieldType.Integer), _parent.P_31_Validate()),
			new FieldUpdate("32", _parent.P_32.ToString(FieldType.Integer), _parent.P_32_Validate()),
			new FieldUpdate("33", _parent.P_33.ToString(FieldType.Integer), _parent.P_33_Validate()),
			new FieldUpdate("34", _parent.P_34.ToString(FieldType.Integer), _parent.P_34_Validate()),
			new FieldUpdate("35", _parent.P_35.ToString(FieldType.Integer), _parent.P_35_Validate()),
			new FieldUpdate("36", _parent.P_36.ToString(FieldType.Integer), _parent.P_36_Validate()),
			new FieldUpdate("37", _parent.P_37.ToString(FieldType.Integer), _parent.P_37_Validate()),
			new FieldUpdate("38", _parent.P_38.ToString(FieldType.Integer), _parent.P_38_Validate()),
			new FieldUpdate("39", _parent.P_39.ToString(FieldType.Integer), _parent.P_39_Validate()),
			new FieldUpdate("40", _parent.P_40.ToString(FieldType.Integer), _parent.P_40_Validate()),
			new FieldUpdate("41", _parent.P_41.ToString(FieldType.Integer), _parent.P_41_Validate()),
			new FieldUpdate("42", _parent.P_42.ToString(FieldType.Integer), _parent.P_42_Validate()),
			new FieldUpdate("43", _parent.P_43.ToString(FieldType.Integer), _parent.P_43_Validate()),
			new FieldUpdate("44", _parent.P_44.ToString(FieldType.Integer), _parent.P_44_Validate()),
			new FieldUpdate("45", _parent.P_45.ToString(FieldType.Integer), _parent.P_45_Validate()),
			new FieldUpdate("46", _parent.P_46.ToString(FieldType.Integer), _parent.P_46_Validate()),
			new FieldUpdate("47", _parent.P_47.ToString(FieldType.Integer), _parent.P_47_Validate()),
			new FieldUpdate("48", _parent.P_48.ToString(FieldType.Integer), _parent.P_48_Validate()),
			new FieldUpdate("49", _parent.P_49.ToString(FieldType.Integer), _parent.P_49_Validate()),
			new FieldUpdate("50", _parent.P_50.ToString(FieldType.Integer), _parent.P_50_Validate()),
			new FieldUpdate("51", _parent.P_51.ToString(FieldType.Integer), _parent.P_51_Validate()),
			new FieldUpdate("52", _parent.P_52.ToString(FieldType.Integer), _parent.P_52_Validate()),
			new FieldUpdate("53", _parent.P_53.ToString(FieldType.Integer), _parent.P_53_Validate()),
			new FieldUpdate("54", _parent.P_54.ToString(FieldType.Integer), _parent.P_54_Validate()),
			new FieldUpdate("55", _parent.P_55.ToString(FieldType.Integer), _parent.P_55_Validate()),
			new FieldUpdate("56", _parent.P_56.ToString(FieldType.Integer), _parent.P_56_Validate()),
			new FieldUpdate("57", _parent.P_57.ToString(FieldType.Integer), _parent.P_57_Validate()),
			new FieldUpdate("58", _parent.P_58.ToString(FieldType.Integer), _parent.P_58_Validate()),
			new FieldUpdate("59", _parent.P_59.ToString(FieldType.Integer), _parent.P_59_Validate()),
			new FieldUpdate("60", _parent.P_60.ToString(FieldType.Integer), _parent.P_60_Validate()),
			new FieldUpdate("61", _parent.P_61.ToString(FieldType.Integer), _parent.P_61_Validate()),
			new FieldUpdate("62", _parent.P_62.ToString(FieldType.Integer), _parent.P_62_Validate()),
			new FieldUpdate("63", _parent.P_63.ToString(FieldType.Integer), _parent.P_63_Validate()),
			new FieldUpdate("64", _parent.P_64.ToString(FieldType.Integer), _parent.P_64_Validate()),
			new FieldUpdate("65", _parent.P_65.ToString(FieldType.Integer), _parent.P_65_Validate()),
			new FieldUpdate("66", _parent.P_66.ToString(FieldType.Integer), _parent.P_66_Validate()),
			new FieldUpdate("67", _parent.P_67.ToString(FieldType.Integer), _parent.P_67_Validate()),
			new FieldUpdate("68", _parent.P_68.ToString(FieldType.Integer), _parent.P_68_Validate()),
			new FieldUpdate("69", _parent.P_69.ToString(FieldType.Integer), _parent.P_69_Validate()),
			new FieldUpdate("70", _parent.P_70.ToString(FieldType.Integer), _parent.P_70_Validate()),
			new FieldUpdate("71", _parent.P_71.ToString(FieldType.Integer), _parent.P_71_Validate()),
			new FieldUpdate("72", _parent.P_72.ToString(FieldType.Integer), _parent.P_72_Validate()),
			new FieldUpdate("73", _parent.P_73.ToString(FieldType.Integer), _parent.P_73_Validate()),
			new FieldUpdate("74", _parent.P_74.ToString(FieldType.Integer), _parent.P_74_Validate()),
			new FieldUpdate("75", _parent.P_75.ToString(FieldType.Currency), _parent.P_75_Validate()),
			new FieldUpdate("76", _parent.P_76.ToString(FieldType.Currency), _parent.P_76_Validate()),
			new FieldUpdate("77", _parent.P_77.ToString(FieldType.Currency), _parent.P_77_Validate()),
			new FieldUpdate("78", _parent.P_78.ToString(FieldType.Currency), _parent.P_78_Validate()),
			new FieldUpdate("79", _parent.P_79.ToString(FieldType.Currency), _parent.P_79_Validate()),
			new FieldUpdate("80", _parent.P_80.ToString(FieldType.Currency), _parent.P_80_Validate()),
			new FieldUpdate("81", _parent.P_81.ToString(FieldType.Currency), _parent.P_81_Validate()),
			new FieldUpdate("82", _parent.P_82.ToString(FieldType.Currency), _parent.P_82_Validate()),
			new FieldUpdate("83", _parent.P_83.ToString(FieldType.Currency), _parent.P_83_Validate()),
			new FieldUpdate("84", _parent.P_84.ToString(FieldType.Currency), _parent.P_84_Validate()),
			new FieldUpdate("85", _parent.P_85.ToString(FieldType.Currency), _parent.P_85_Validate()),
			new FieldUpdate("86", _parent.P_86.ToString(FieldType.Currency), _parent.P_86_Validate()),
			new FieldUpdate("87", _parent.P_87.ToString(FieldType.Currency), _parent.P_87_Validate()),
			new FieldUpdate("88", _parent.P_88.ToString(FieldType.Currency), _parent.P_88_Validate()),
			new FieldUpdate("89", _parent.P_89.ToString(FieldType.Currency), _parent.P_89_Validate()),
			new FieldUpdate("90", _parent.P_90.ToString(FieldType.Currency), _parent.P_90_Validate()),
			new FieldUpdate("91", _parent.P_91.ToString(FieldType.Currency), _parent.P_91_Validate()),
			new FieldUpdate("92", _parent.P_92.ToString(FieldType.Currency), _parent.P_92_Validate()),
			new FieldUpdate("93", _parent.P_93.ToString(FieldType.Currency), _parent.P_93_Validate()),
			new FieldUpdate("94", _parent.P_94.ToString(FieldType.Currency), _parent.P_94_Validate()),
			new FieldUpdate("95", _parent.P_95.ToString(FieldType.Currency), _parent.P_95_Validate()),
			new FieldUpdate("96", _parent.P_96.ToString(FieldType.Currency), _parent.P_96_Validate())
		};
	}

	/// <summary>
	/// A new wrapper is built on each call. It reads and writes the parent's live P_20 through
	/// lambdas, so every wizard sees the current value and never a snapshot.
	/// </summary>
	private BoolWrapper P_20Wrapper()
	{
		// The fourth argument is evaluated once, while the wrapper is built, so the help text is
		// fixed for that wrapper. The getter, setter and validator stay lambdas and read the
		// parent each time they run.
		return new BoolWrapper(() => _parent.P_20, v => _parent.P_20 = v, () => _parent.P_20_Validate(), _parent._field_p_20_Help);
	}

	/// <summary>
	/// Built on each call, like P_20Wrapper, so each wizard holds its own wrapper object over the
	/// one shared P_22.
	/// </summary>
	private BoolWrapper P_22Wrapper()
	{
		// SubWizardClick builds a fresh set of these three flag wrappers for each rate wizard, yet
		// all of them point at the same parent properties. A flag changed in the wizard for box 26
		// is therefore seen by the wizard for box 40. The validator stays a lambda, so its result
		// reflects the parent at the moment the wizard asks.
		return new BoolWrapper(() => _parent.P_22, v => _parent.P_22 = v, () => _parent.P_22_Validate(), _parent._field_p_22_Help);
	}

	private BoolWrapper P_24Wrapper()
	{
		// Only the wizards for boxes 26 to 34 and 36 to 44 take the P_20, P_22 and P_24 wrappers.
		// The wizard for 46 and 47 and the wizards for 65 to 73 get none of them.
		return new BoolWrapper(() => _parent.P_24, v => _parent.P_24 = v, () => _parent.P_24_Validate(), _parent._field_p_24_Help);
	}

	/// <summary>
	/// Shared by every rate wizard. A change made in one wizard to P_rodzaj affects all the others.
	/// </summary>
	private EnumWrapper<Rodzaj> P_rodzajWrapper()
	{
		// Unlike the flag wrappers, this one has only a getter and a setter, with no validator or
		// help text. It goes to the wizards for 26 to 34, 36 to 44 and 46/47, but not to 65 to 73.
		// Beside it, each rate wizard gets a fixed percentage label cast to StringWrapperRead. Box
		// n and box n+10 share a label, for example "3%" for both 26 and 36 and "17%" for both 34
		// and 44. Boxes 65 to 73 pass the same series as their second string, starting with
		// "3,0%".
		return new EnumWrapper<Rodzaj>(() => _parent.P_rodzaj, v => _parent.P_rodzaj = v);
	}

	/// <summary>
	/// Opens the helper wizard for a box. Only boxes 26–34, 36–44, 46/47 and 65–73 have one. Any
	/// other field, such as 35, 45, 48–64 or 74–96, throws FieldNotFoundException and no wizard is
	/// set.
	/// </summary>
	public override void SubWizardClick(string field)
	{
		// Boxes 26–34 pass an editable amount wrapper first and null second. Boxes 36–44 pass null
		// first and a read-only amount second, so the wizard can only show that amount. Keep that
		// argument order when adding a rate box.
		ISubWizard subWizard = field switch
		{
			"26" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				new NullableDecimalWrapper(() => _parent.P_26_kwota, v => _parent.P_26_kwota = v, () => _parent._p_26_kwota_user, v => _parent._p_26_kwota_user = v, () => _parent.P_26_kwota_Validate()),
				null,
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_26_recznie, v => _parent.P_26_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_26_recznieKwota, v => _parent.P_26_recznieKwota = v, () => _parent._p_26_recznieKwota_user, v => _parent._p_26_recznieKwota_user = v, () => _parent.P_26_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_26_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_26, v => _parent.P_26 = v, () => _parent._p_26_user, v => _parent._p_26_user = v, () => _parent.P_26_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"3%", _parent._form.parent.wizard),
			"27" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				new NullableDecimalWrapper(() => _parent.P_27_kwota, v => _parent.P_27_kwota = v, () => _parent._p_27_kwota_user, v => _parent._p_27_kwota_user = v, () => _parent.P_27_kwota_Validate()),
				null,
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_27_recznie, v => _parent.P_27_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_27_recznieKwota, v => _parent.P_27_recznieKwota = v, () => _parent._p_27_recznieKwota_user, v => _parent._p_27_recznieKwota_user = v, () => _parent.P_27_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_27_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_27, v => _parent.P_27 = v, () => _parent._p_27_user, v => _parent._p_27_user = v, () => _parent.P_27_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"5,5%", _parent._form.parent.wizard),
			"28" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				new NullableDecimalWrapper(() => _parent.P_28_kwota, v => _parent.P_28_kwota = v, () => _parent._p_28_kwota_user, v => _parent._p_28_kwota_user = v, () => _parent.P_28_kwota_Validate()),
				null,
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_28_recznie, v => _parent.P_28_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_28_recznieKwota, v => _parent.P_28_recznieKwota = v, () => _parent._p_28_recznieKwota_user, v => _parent._p_28_recznieKwota_user = v, () => _parent.P_28_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_28_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_28, v => _parent.P_28 = v, () => _parent._p_28_user, v => _parent._p_28_user = v, () => _parent.P_28_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"8,5%", _parent._form.parent.wizard),
			"29" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				new NullableDecimalWrapper(() => _parent.P_29_kwota, v => _parent.P_29_kwota = v, () => _parent._p_29_kwota_user, v => _parent._p_29_kwota_user = v, () => _parent.P_29_kwota_Validate()),
				null,
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_29_recznie, v => _parent.P_29_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_29_recznieKwota, v => _parent.P_29_recznieKwota = v, () => _parent._p_29_recznieKwota_user, v => _parent._p_29_recznieKwota_user = v, () => _parent.P_29_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_29_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_29, v => _parent.P_29 = v, () => _parent._p_29_user, v => _parent._p_29_user = v, () => _parent.P_29_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"10%", _parent._form.parent.wizard),
			"30" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				new NullableDecimalWrapper(() => _parent.P_30_kwota, v => _parent.P_30_kwota = v, () => _parent._p_30_kwota_user, v => _parent._p_30_kwota_user = v, () => _parent.P_30_kwota_Validate()),
				null,
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_30_recznie, v => _parent.P_30_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_30_recznieKwota, v => _parent.P_30_recznieKwota = v, () => _parent._p_30_recznieKwota_user, v => _parent._p_30_recznieKwota_user = v, () => _parent.P_30_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_30_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_30, v => _parent.P_30 = v, () => _parent._p_30_user, v => _parent._p_30_user = v, () => _parent.P_30_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"12%", _parent._form.parent.wizard),
			"31" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				new NullableDecimalWrapper(() => _parent.P_31_kwota, v => _parent.P_31_kwota = v, () => _parent._p_31_kwota_user, v => _parent._p_31_kwota_user = v, () => _parent.P_31_kwota_Validate()),
				null,
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_31_recznie, v => _parent.P_31_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_31_recznieKwota, v => _parent.P_31_recznieKwota = v, () => _parent._p_31_recznieKwota_user, v => _parent._p_31_recznieKwota_user = v, () => _parent.P_31_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_31_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_31, v => _parent.P_31 = v, () => _parent._p_31_user, v => _parent._p_31_user = v, () => _parent.P_31_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"12,5%", _parent._form.parent.wizard),
			"32" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				new NullableDecimalWrapper(() => _parent.P_32_kwota, v => _parent.P_32_kwota = v, () => _parent._p_32_kwota_user, v => _parent._p_32_kwota_user = v, () => _parent.P_32_kwota_Validate()),
				null,
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_32_recznie, v => _parent.P_32_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_32_recznieKwota, v => _parent.P_32_recznieKwota = v, () => _parent._p_32_recznieKwota_user, v => _parent._p_32_recznieKwota_user = v, () => _parent.P_32_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_32_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_32, v => _parent.P_32 = v, () => _parent._p_32_user, v => _parent._p_32_user = v, () => _parent.P_32_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"14%", _parent._form.parent.wizard),
			"33" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				new NullableDecimalWrapper(() => _parent.P_33_kwota, v => _parent.P_33_kwota = v, () => _parent._p_33_kwota_user, v => _parent._p_33_kwota_user = v, () => _parent.P_33_kwota_Validate()),
				null,
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_33_recznie, v => _parent.P_33_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_33_recznieKwota, v => _parent.P_33_recznieKwota = v, () => _parent._p_33_recznieKwota_user, v => _parent._p_33_recznieKwota_user = v, () => _parent.P_33_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_33_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_33, v => _parent.P_33 = v, () => _parent._p_33_user, v => _parent._p_33_user = v, () => _parent.P_33_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"15%", _parent._form.parent.wizard),
			"34" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				new NullableDecimalWrapper(() => _parent.P_34_kwota, v => _parent.P_34_kwota = v, () => _parent._p_34_kwota_user, v => _parent._p_34_kwota_user = v, () => _parent.P_34_kwota_Validate()),
				null,
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_34_recznie, v => _parent.P_34_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_34_recznieKwota, v => _parent.P_34_recznieKwota = v, () => _parent._p_34_recznieKwota_user, v => _parent._p_34_recznieKwota_user = v, () => _parent.P_34_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_34_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_34, v => _parent.P_34 = v, () => _parent._p_34_user, v => _parent._p_34_user = v, () => _parent.P_34_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"17%", _parent._form.parent.wizard),
			"36" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				null,
				new NullableDecimalWrapperRead(() => _parent.P_36_kwota),
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_36_recznie, v => _parent.P_36_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_36_recznieKwota, v => _parent.P_36_recznieKwota = v, () => _parent._p_36_recznieKwota_user, v => _parent._p_36_recznieKwota_user = v, () => _parent.P_36_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_36_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_36, v => _parent.P_36 = v, () => _parent._p_36_user, v => _parent._p_36_user = v, () => _parent.P_36_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"3%", _parent._form.parent.wizard),
			"37" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				null,
				new NullableDecimalWrapperRead(() => _parent.P_37_kwota),
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_37_recznie, v => _parent.P_37_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_37_recznieKwota, v => _parent.P_37_recznieKwota = v, () => _parent._p_37_recznieKwota_user, v => _parent._p_37_recznieKwota_user = v, () => _parent.P_37_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_37_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_37, v => _parent.P_37 = v, () => _parent._p_37_user, v => _parent._p_37_user = v, () => _parent.P_37_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"5,5%", _parent._form.parent.wizard),
			"38" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				null,
				new NullableDecimalWrapperRead(() => _parent.P_38_kwota),
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_38_recznie, v => _parent.P_38_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_38_recznieKwota, v => _parent.P_38_recznieKwota = v, () => _parent._p_38_recznieKwota_user, v => _parent._p_38_recznieKwota_user = v, () => _parent.P_38_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_38_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_38, v => _parent.P_38 = v, () => _parent._p_38_user, v => _parent._p_38_user = v, () => _parent.P_38_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"8,5%", _parent._form.parent.wizard),
			"39" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				null,
				new NullableDecimalWrapperRead(() => _parent.P_39_kwota),
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_39_recznie, v => _parent.P_39_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_39_recznieKwota, v => _parent.P_39_recznieKwota = v, () => _parent._p_39_recznieKwota_user, v => _parent._p_39_recznieKwota_user = v, () => _parent.P_39_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_39_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_39, v => _parent.P_39 = v, () => _parent._p_39_user, v => _parent._p_39_user = v, () => _parent.P_39_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"10%", _parent._form.parent.wizard),
			"40" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				null,
				new NullableDecimalWrapperRead(() => _parent.P_40_kwota),
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_40_recznie, v => _parent.P_40_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_40_recznieKwota, v => _parent.P_40_recznieKwota = v, () => _parent._p_40_recznieKwota_user, v => _parent._p_40_recznieKwota_user = v, () => _parent.P_40_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_40_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_40, v => _parent.P_40 = v, () => _parent._p_40_user, v => _parent._p_40_user = v, () => _parent.P_40_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"12%", _parent._form.parent.wizard),
			"41" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				null,
				new NullableDecimalWrapperRead(() => _parent.P_41_kwota),
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_41_recznie, v => _parent.P_41_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_41_recznieKwota, v => _parent.P_41_recznieKwota = v, () => _parent._p_41_recznieKwota_user, v => _parent._p_41_recznieKwota_user = v, () => _parent.P_41_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_41_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_41, v => _parent.P_41 = v, () => _parent._p_41_user, v => _parent._p_41_user = v, () => _parent.P_41_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"12,5%", _parent._form.parent.wizard),
			"42" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				null,
				new NullableDecimalWrapperRead(() => _parent.P_42_kwota),
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_42_recznie, v => _parent.P_42_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_42_recznieKwota, v => _parent.P_42_recznieKwota = v, () => _parent._p_42_recznieKwota_user, v => _parent._p_42_recznieKwota_user = v, () => _parent.P_42_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_42_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_42, v => _parent.P_42 = v, () => _parent._p_42_user, v => _parent._p_42_user = v, () => _parent.P_42_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"14%", _parent._form.parent.wizard),
			"43" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				null,
				new NullableDecimalWrapperRead(() => _parent.P_43_kwota),
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_43_recznie, v => _parent.P_43_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_43_recznieKwota, v => _parent.P_43_recznieKwota = v, () => _parent._p_43_recznieKwota_user, v => _parent._p_43_recznieKwota_user = v, () => _parent.P_43_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_43_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_43, v => _parent.P_43 = v, () => _parent._p_43_user, v => _parent._p_43_user = v, () => _parent.P_43_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"15%", _parent._form.parent.wizard),
			"44" => new WizardsWizard.Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
				null,
				new NullableDecimalWrapperRead(() => _parent.P_44_kwota),
				P_20Wrapper(), P_22Wrapper(), P_24Wrapper(),
				new BoolWrapper(() => _parent.P_44_recznie, v => _parent.P_44_recznie = v),
				new NullableDecimalWrapper(() => _parent.P_44_recznieKwota, v => _parent.P_44_recznieKwota = v, () => _parent._p_44_recznieKwota_user, v => _parent._p_44_recznieKwota_user = v, () => _parent.P_44_recznieKwota_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_44_zwolniony),
				new NullableDecimalWrapper(() => _parent.P_44, v => _parent.P_44 = v, () => _parent._p_44_user, v => _parent._p_44_user = v, () => _parent.P_44_Validate()),
				P_rodzajWrapper(), (StringWrapperRead)"17%", _parent._form.parent.wizard),
			"46" or "47" => new WizardsWizard.Wizard_SubWizardPIT28ANajem(
				new BoolWrapper(() => _parent.P_46_podwojnyLimit, v => _parent.P_46_podwojnyLimit = v),
				new NullableDecimalWrapper(() => _parent.P_46_suma, v => _parent.P_46_suma = v, () => _parent._p_46_suma_user, v => _parent._p_46_suma_user = v, () => _parent.P_46_suma_Validate()),
				new NullableDecimalWrapper(() => _parent.P_46, v => _parent.P_46 = v, () => _parent._p_46_user, v => _parent._p_46_user = v, () => _parent.P_46_Validate()),
				new NullableDecimalWrapper(() => _parent.P_47, v => _parent.P_47 = v, () => _parent._p_47_user, v => _parent._p_47_user = v, () => _parent.P_47_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_46_limit),
				P_rodzajWrapper(), _parent._form.parent.wizard),
			"65" => new WizardsWizard.Wizard_SubWizardPIT28Art17(
				new NullableDecimalWrapper(() => _parent.P_65_zA, v => _parent.P_65_zA = v, () => _parent._p_65_zA_user, v => _parent._p_65_zA_user = v, () => _parent.P_65_zA_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_65_zB),
				new NullableDecimalWrapper(() => _parent.P_65, v => _parent.P_65 = v, () => _parent._p_65_user, v => _parent._p_65_user = v, () => _parent.P_65_Validate()),
				(StringWrapperRead)"1", (StringWrapperRead)"3,0%", _parent._form.parent.wizard),
			"66" => new WizardsWizard.Wizard_SubWizardPIT28Art17(
				new NullableDecimalWrapper(() => _parent.P_66_zA, v => _parent.P_66_zA = v, () => _parent._p_66_zA_user, v => _parent._p_66_zA_user = v, () => _parent.P_66_zA_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_66_zB),
				new NullableDecimalWrapper(() => _parent.P_66, v => _parent.P_66 = v, () => _parent._p_66_user, v => _parent._p_66_user = v, () => _parent.P_66_Validate()),
				(StringWrapperRead)"1", (StringWrapperRead)"5,5%", _parent._form.parent.wizard),
			"67" => new WizardsWizard.Wizard_SubWizardPIT28Art17(
				new NullableDecimalWrapper(() => _parent.P_67_zA, v => _parent.P_67_zA = v, () => _parent._p_67_zA_user, v => _parent._p_67_zA_user = v, () => _parent.P_67_zA_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_67_zB),
				new NullableDecimalWrapper(() => _parent.P_67, v => _parent.P_67 = v, () => _parent._p_67_user, v => _parent._p_67_user = v, () => _parent.P_67_Validate()),
				(StringWrapperRead)"13", (StringWrapperRead)"8,5%", _parent._form.parent.wizard),
			"68" => new WizardsWizard.Wizard_SubWizardPIT28Art17(
				new NullableDecimalWrapper(() => _parent.P_68_zA, v => _parent.P_68_zA = v, () => _parent._p_68_zA_user, v => _parent._p_68_zA_user = v, () => _parent.P_68_zA_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_68_zB),
				new NullableDecimalWrapper(() => _parent.P_68, v => _parent.P_68 = v, () => _parent._p_68_user, v => _parent._p_68_user = v, () => _parent.P_68_Validate()),
				(StringWrapperRead)"1", (StringWrapperRead)"10%", _parent._form.parent.wizard),
			"69" => new WizardsWizard.Wizard_SubWizardPIT28Art17(
				new NullableDecimalWrapper(() => _parent.P_69_zA, v => _parent.P_69_zA = v, () => _parent._p_69_zA_user, v => _parent._p_69_zA_user = v, () => _parent.P_69_zA_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_69_zB),
				new NullableDecimalWrapper(() => _parent.P_69, v => _parent.P_69 = v, () => _parent._p_69_user, v => _parent._p_69_user = v, () => _parent.P_69_Validate()),
				(StringWrapperRead)"1", (StringWrapperRead)"12%", _parent._form.parent.wizard),
			"70" => new WizardsWizard.Wizard_SubWizardPIT28Art17(
				new NullableDecimalWrapper(() => _parent.P_70_zA, v => _parent.P_70_zA = v, () => _parent._p_70_zA_user, v => _parent._p_70_zA_user = v, () => _parent.P_70_zA_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_70_zB),
				new NullableDecimalWrapper(() => _parent.P_70, v => _parent.P_70 = v, () => _parent._p_70_user, v => _parent._p_70_user = v, () => _parent.P_70_Validate()),
				(StringWrapperRead)"1", (StringWrapperRead)"12,5%", _parent._form.parent.wizard),
			"71" => new WizardsWizard.Wizard_SubWizardPIT28Art17(
				new NullableDecimalWrapper(() => _parent.P_71_zA, v => _parent.P_71_zA = v, () => _parent._p_71_zA_user, v => _parent._p_71_zA_user = v, () => _parent.P_71_zA_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_71_zB),
				new NullableDecimalWrapper(() => _parent.P_71, v => _parent.P_71 = v, () => _parent._p_71_user, v => _parent._p_71_user = v, () => _parent.P_71_Validate()),
				(StringWrapperRead)"1", (StringWrapperRead)"14%", _parent._form.parent.wizard),
			"72" => new WizardsWizard.Wizard_SubWizardPIT28Art17(
				new NullableDecimalWrapper(() => _parent.P_72_zA, v => _parent.P_72_zA = v, () => _parent._p_72_zA_user, v => _parent._p_72_zA_user = v, () => _parent.P_72_zA_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_72_zB),
				new NullableDecimalWrapper(() => _parent.P_72, v => _parent.P_72 = v, () => _parent._p_72_user, v => _parent._p_72_user = v, () => _parent.P_72_Validate()),
				(StringWrapperRead)"1", (StringWrapperRead)"15%", _parent._form.parent.wizard),
			"73" => new WizardsWizard.Wizard_SubWizardPIT28Art17(
				new NullableDecimalWrapper(() => _parent.P_73_zA, v => _parent.P_73_zA = v, () => _parent._p_73_zA_user, v => _parent._p_73_zA_user = v, () => _parent.P_73_zA_Validate()),
				new NullableDecimalWrapperRead(() => _parent.P_73_zB),
				new NullableDecimalWrapper(() => _parent.P_73, v => _parent.P_73 = v, () => _parent._p_73_user, v => _parent._p_73_user = v, () => _parent.P_73_Validate()),
				(StringWrapperRead)"1", (StringWrapperRead)"17%", _parent._form.parent.wizard),
			_ => throw new FieldNotFoundException(field, this)
		};

		// The wizard is only registered as the current one. Nothing here waits for it to close or
		// copies values back, because the wrappers write straight into the parent.
		_parent._form.parent.SetCurrentSubWizardClass(subWizard);
	}

	/// <summary>
	/// Moves on to Pages[2] and goes back to Pages[0], which treats this page as sitting between
	/// them in the parent's page list. Reordering Pages must keep these indexes in step. Next
	/// always returns null.
	/// </summary>
	public override Dictionary<string, string>? Next()
	{
		// Pages[2] is taken to be the page after this one, and the host's current model is
		// switched before the method returns. No box's Validate result is consulted here, so
		// leaving the page does not depend on the values entered. If the host then reports
		// Pages[2] as its current model, Clicked on this page turns false.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
		// The null return is the whole result: the page change has already been made through
		// SetCurrentModelClass, and there is no dictionary for the caller to act on.
		return null;
	}

	/// <summary>
	/// Back has no return value, so the caller learns of the page change only through the host's
	/// current model.
	/// </summary>
	public override void Back()
	{
		// Pages[0] is taken to be the page before this one. Back and Next only change which page
		// the host shows; box values stay on the parent, so leaving this page and coming back
		// loses no input.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);
	}

	/// <summary>
	/// A fixed string, returned on every read, that does not depend on the parent's state, the
	/// background image name or this page's index in Pages.
	/// </summary>
	public override string Name => "Strona nr 2";

	/// <summary>
	/// This uses reference identity and not type. If the parent held two instances of this page,
	/// only the one that is currently set would report true.
	/// </summary>
	public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
