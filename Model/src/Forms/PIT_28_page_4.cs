/*
 * Exposes the fourth page of a PIT_28 model as an APage, covering currency boxes 119 through 143,
 * whose values all live on the shared PIT_28 parent rather than on the page. GetPage and SetValue
 * both read each box's parsed NullableDecimal and its validation result from the parent.
 * GetUserValue returns the normalized text last entered for a box. SetValue writes one box, clears
 * the parent form's cache, and answers with the current state of all 25 boxes. Next and Back set
 * the parent form's current model class to neighbouring entries of the parent's Pages list, and
 * Clicked reports whether this page is that current class.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;

namespace Model.Forms;

public class PIT_28_page_4 : APage
{
	/// <summary>
	/// Typed reference to the same PIT_28 object held in the base Parent, so the page can reach the
	/// P_ properties, the _p_ user fields and the static field descriptors without casting.
	/// </summary>
	private readonly PIT_28 _parent;
	
	public PIT_28_page_4(PIT_28 parent)
	{
		// Both assignments take the same instance, and all box state is kept on the parent, so any
		// page object built over one PIT_28 sees edits made through another.
		Parent = _parent = parent;
	}

	/// <summary>
	/// File name of the image drawn behind this page; only the name is returned, and resolving it
	/// is left to the caller.
	/// </summary>
	public override string GetPageBackground() => "PIT-28_str4.gif";

	/// <summary>
	/// Builds a new list on each call, pairing each static descriptor from PIT_28 with that box's
	/// value formatted as currency and its current validation result. The capacity of 25 matches
	/// the entries, one per box from 119 to 143 in ascending order.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>(25)
	{
		new(PIT_28._field_p_119, _parent.P_119.ToString(FieldType.Currency), _parent.P_119_Validate()),
		new(PIT_28._field_p_120, _parent.P_120.ToString(FieldType.Currency), _parent.P_120_Validate()),
		new(PIT_28._field_p_121, _parent.P_121.ToString(FieldType.Currency), _parent.P_121_Validate()),
		new(PIT_28._field_p_122, _parent.P_122.ToString(FieldType.Currency), _parent.P_122_Validate()),
		new(PIT_28._field_p_123, _parent.P_123.ToString(FieldType.Currency), _parent.P_123_Validate()),
		new(PIT_28._field_p_124, _parent.P_124.ToString(FieldType.Currency), _parent.P_124_Validate()),
		new(PIT_28._field_p_125, _parent.P_125.ToString(FieldType.Currency), _parent.P_125_Validate()),
		new(PIT_28._field_p_126, _parent.P_126.ToString(FieldType.Currency), _parent.P_126_Validate()),
		new(PIT_28._field_p_127, _parent.P_127.ToString(FieldType.Currency), _parent.P_127_Validate()),
		new(PIT_28._field_p_128, _parent.P_128.ToString(FieldType.Currency), _parent.P_128_Validate()),
		new(PIT_28._field_p_129, _parent.P_129.ToString(FieldType.Currency), _parent.P_129_Validate()),
		new(PIT_28._field_p_130, _parent.P_130.ToString(FieldType.Currency), _parent.P_130_Validate()),
		new(PIT_28._field_p_131, _parent.P_131.ToString(FieldType.Currency), _parent.P_131_Validate()),
		new(PIT_28._field_p_132, _parent.P_132.ToString(FieldType.Currency), _parent.P_132_Validate()),
		new(PIT_28._field_p_133, _parent.P_133.ToString(FieldType.Currency), _parent.P_133_Validate()),
		new(PIT_28._field_p_134, _parent.P_134.ToString(FieldType.Currency), _parent.P_134_Validate()),
		new(PIT_28._field_p_135, _parent.P_135.ToString(FieldType.Currency), _parent.P_135_Validate()),
		new(PIT_28._field_p_136, _parent.P_136.ToString(FieldType.Currency), _parent.P_136_Validate()),
		new(PIT_28._field_p_137, _parent.P_137.ToString(FieldType.Currency), _parent.P_137_Validate()),
		new(PIT_28._field_p_138, _parent.P_138.ToString(FieldType.Currency), _parent.P_138_Validate()),
		new(PIT_28._field_p_139, _parent.P_139.ToString(FieldType.Currency), _parent.P_139_Validate()),
		new(PIT_28._field_p_140, _parent.P_140.ToString(FieldType.Currency), _parent.P_140_Validate()),
		new(PIT_28._field_p_141, _parent.P_141.ToString(FieldType.Currency), _parent.P_141_Validate()),
		new(PIT_28._field_p_142, _parent.P_142.ToString(FieldType.Currency), _parent.P_142_Validate()),
		new(PIT_28._field_p_143, _parent.P_143.ToString(FieldType.Currency), _parent.P_143_Validate())
	};

	/// <summary>
	/// Maps a box number given as text to the normalized text SetValue stored for it, not the
	/// parsed amount. A null field or any number outside 119 to 143 falls to the discard arm and
	/// throws FieldNotFoundException.
	/// </summary>
	public override string? GetUserValue(string? field) => field switch
	{
		"119" => _parent._p_119_user,
		"120" => _parent._p_120_user,
		"121" => _parent._p_121_user,
		"122" => _parent._p_122_user,
		"123" => _parent._p_123_user,
		"124" => _parent._p_124_user,
		"125" => _parent._p_125_user,
		"126" => _parent._p_126_user,
		"127" => _parent._p_127_user,
		"128" => _parent._p_128_user,
		"129" => _parent._p_129_user,
		"130" => _parent._p_130_user,
		"131" => _parent._p_131_user,
		"132" => _parent._p_132_user,
		"133" => _parent._p_133_user,
		"134" => _parent._p_134_user,
		"135" => _parent._p_135_user,
		"136" => _parent._p_136_user,
		"137" => _parent._p_137_user,
		"138" => _parent._p_138_user,
		"139" => _parent._p_139_user,
		"140" => _parent._p_140_user,
		"141" => _parent._p_141_user,
		"142" => _parent._p_142_user,
		"143" => _parent._p_143_user,
		_ => throw new FieldNotFoundException(field, this)
	};

	/// <summary>
	/// Parses the text into the named box, records the normalized text beside it, and returns
	/// updates for every box on the page.
	/// </summary>
	public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
	{
		// Uppercases with Polish culture rules and then trims, so " 12,50 " is both parsed and
		// stored as "12,50". The same normalized text is what GetUserValue later returns.
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

		// Each case assigns the parsed NullableDecimal first and the text second. An unknown field
		// reaches default and throws before anything is written or the cache is cleared.
		switch (field)
		{
			case "119":
				_parent.P_119 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_119_user = value;
				break;

			case "120":
				_parent.P_120 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_120_user = value;
				break;

			case "121":
				_parent.P_121 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_121_user = value;
				break;

			case "122":
				_parent.P_122 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_122_user = value;
				break;

			case "123":
				_parent.P_123 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_123_user = value;
				break;

			case "124":
				_parent.P_124 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_124_user = value;
				break;

			case "125":
				_parent.P_125 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_125_user = value;
				break;

			case "126":
				_parent.P_126 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_126_user = value;
				break;

			case "127":
				_parent.P_127 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_127_user = value;
				break;

			case "128":
				_parent.P_128 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_128_user = value;
				break;

			case "129":
				_parent.P_129 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_129_user = value;
				break;

			case "130":
				_parent.P_130 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_130_user = value;
				break;

			case "131":
				_parent.P_131 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_131_user = value;
				break;

			case "132":
				_parent.P_132 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_132_user = value;
				break;

			case "133":
				_parent.P_133 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_133_user = value;
				break;

			case "134":
				_parent.P_134 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_134_user = value;
				break;

			case "135":
				_parent.P_135 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_135_user = value;
				break;

			case "136":
				_parent.P_136 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_136_user = value;
				break;

			case "137":
				_parent.P_137 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_137_user = value;
				break;

			case "138":
				_parent.P_138 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_138_user = value;
				break;

			case "139":
				_parent.P_139 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_139_user = value;
				break;

			case "140":
				_parent.P_140 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_140_user = value;
				break;

			case "141":
				_parent.P_141 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_141_user = value;
				break;

			case "142":
				_parent.P_142 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_142_user = value;
				break;

			case "143":
				_parent.P_143 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_143_user = value;
				break;

			default:
				throw new FieldNotFoundException(field, this);
		}

		// Drops whatever the parent form has cached, so later reads reflect the new amount. An
		// unknown field never reaches this call.
		_parent._form.ClearCache();

		// Returns all 25 boxes rather than only the edited one, each with its formatted value and
		// a freshly computed validation result, so one reply is enough to refresh the whole page.
		// The keys are plain box numbers, the same strings that SetValue and GetUserValue accept.
		return new List<FieldUpdate>(25)
		{
			new("119", _parent.P_119.ToString(FieldType.Currency), _parent.P_119_Validate()),
			new("120", _parent.P_120.ToString(FieldType.Currency), _parent.P_120_Validate()),
			new("121", _parent.P_121.ToString(FieldType.Currency), _parent.P_121_Validate()),
			new("122", _parent.P_122.ToString(FieldType.Currency), _parent.P_122_Validate()),
			new("123", _parent.P_123.ToString(FieldType.Currency), _parent.P_123_Validate()),
			new("124", _parent.P_124.ToString(FieldType.Currency), _parent.P_124_Validate()),
			new("125", _parent.P_125.ToString(FieldType.Currency), _parent.P_125_Validate()),
			new("126", _parent.P_126.ToString(FieldType.Currency), _parent.P_126_Validate()),
			new("127", _parent.P_127.ToString(FieldType.Currency), _parent.P_127_Validate()),
			new("128", _parent.P_128.ToString(FieldType.Currency), _parent.P_128_Validate()),
			new("129", _parent.P_129.ToString(FieldType.Currency), _parent.P_129_Validate()),
			new("130", _parent.P_130.ToString(FieldType.Currency), _parent.P_130_Validate()),
			new("131", _parent.P_131.ToString(FieldType.Currency), _parent.P_131_Validate()),
			new("132", _parent.P_132.ToString(FieldType.Currency), _parent.P_132_Validate()),
			new("133", _parent.P_133.ToString(FieldType.Currency), _parent.P_133_Validate()),
			new("134", _parent.P_134.ToString(FieldType.Currency), _parent.P_134_Validate()),
			new("135", _parent.P_135.ToString(FieldType.Currency), _parent.P_135_Validate()),
			new("136", _parent.P_136.ToString(FieldType.Currency), _parent.P_136_Validate()),
			new("137", _parent.P_137.ToString(FieldType.Currency), _parent.P_137_Validate()),
			new("138", _parent.P_138.ToString(FieldType.Currency), _parent.P_138_Validate()),
			new("139", _parent.P_139.ToString(FieldType.Currency), _parent.P_139_Validate()),
			new("140", _parent.P_140.ToString(FieldType.Currency), _parent.P_140_Validate()),
			new("141", _parent.P_141.ToString(FieldType.Currency), _parent.P_141_Validate()),
			new("142", _parent.P_142.ToString(FieldType.Currency), _parent.P_142_Validate()),
			new("143", _parent.P_143.ToString(FieldType.Currency), _parent.P_143_Validate()),
		};
	}
	
	/// <summary>
	/// No box on this page opens a sub-wizard, so every call throws FieldNotFoundException,
	/// whatever field is passed.
	/// </summary>
	public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);

	public override Dictionary<string, string>? Next()
	{
		// Back uses index 2 and this uses index 4, the entries on either side of index 3, so Pages
		// is walked in order with this page between them.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[4]);

		// Leaving this page yields no dictionary; only the current model class changes.
		return null;
	}

	/// <summary>
	/// Steps back to Pages[2] without touching any box values or the cache.
	/// </summary>
	public override void Back() => _parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);

	public override string Name => "Strona nr 4";

	/// <summary>
	/// True only while this exact instance is the form's current model class. Because the
	/// comparison is by reference, another page object over the same parent does not count.
	/// </summary>
	public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
