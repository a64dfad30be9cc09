/*
 * Exposes the fifth page of a PIT_28 model, covering currency boxes 144 through 158 stored on the
 * shared PIT_28 parent, in the same way as the fourth page. Reads format each parent value as
 * currency with its validation result. SetValue writes one box, clears the parent form's cache and
 * returns all 15 boxes. Navigation moves the parent form's current model class between entries 3
 * and 5 of the parent's Pages list.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;

namespace Model.Forms;

public class PIT_28_page_5 : APage
{
	/// <summary>
	/// Same object as the base Parent, typed so the page can reach boxes 144 to 158 directly.
	/// </summary>
	private readonly PIT_28 _parent;

	public PIT_28_page_5(PIT_28 parent)
	{
		Parent = _parent = parent;
	}

	public override string GetPageBackground() => "PIT-28_str5.gif";

	/// <summary>
	/// A new list on each call with one entry per box, 144 to 158 in order. The capacity of 15
	/// equals the entry count.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>(15)
	{
		new(PIT_28._field_p_144, _parent.P_144.ToString(FieldType.Currency), _parent.P_144_Validate()),
		new(PIT_28._field_p_145, _parent.P_145.ToString(FieldType.Currency), _parent.P_145_Validate()),
		new(PIT_28._field_p_146, _parent.P_146.ToString(FieldType.Currency), _parent.P_146_Validate()),
		new(PIT_28._field_p_147, _parent.P_147.ToString(FieldType.Currency), _parent.P_147_Validate()),
		new(PIT_28._field_p_148, _parent.P_148.ToString(FieldType.Currency), _parent.P_148_Validate()),
		new(PIT_28._field_p_149, _parent.P_149.ToString(FieldType.Currency), _parent.P_149_Validate()),
		new(PIT_28._field_p_150, _parent.P_150.ToString(FieldType.Currency), _parent.P_150_Validate()),
		new(PIT_28._field_p_151, _parent.P_151.ToString(FieldType.Currency), _parent.P_151_Validate()),
		new(PIT_28._field_p_152, _parent.P_152.ToString(FieldType.Currency), _parent.P_152_Validate()),
		new(PIT_28._field_p_153, _parent.P_153.ToString(FieldType.Currency), _parent.P_153_Validate()),
		new(PIT_28._field_p_154, _parent.P_154.ToString(FieldType.Currency), _parent.P_154_Validate()),
		new(PIT_28._field_p_155, _parent.P_155.ToString(FieldType.Currency), _parent.P_155_Validate()),
		new(PIT_28._field_p_156, _parent.P_156.ToString(FieldType.Currency), _parent.P_156_Validate()),
		new(PIT_28._field_p_157, _parent.P_157.ToString(FieldType.Currency), _parent.P_157_Validate()),
		new(PIT_28._field_p_158, _parent.P_158.ToString(FieldType.Currency), _parent.P_158_Validate())
	};

	/// <summary>
	/// Returns the uppercased, trimmed text stored by SetValue. Null or any number outside 144 to
	/// 158 throws FieldNotFoundException.
	/// </summary>
	public override string? GetUserValue(string? field) => field switch
	{
		"144" => _parent._p_144_user,
		"145" => _parent._p_145_user,
		"146" => _parent._p_146_user,
		"147" => _parent._p_147_user,
		"148" => _parent._p_148_user,
		"149" => _parent._p_149_user,
		"150" => _parent._p_150_user,
		"151" => _parent._p_151_user,
		"152" => _parent._p_152_user,
		"153" => _parent._p_153_user,
		"154" => _parent._p_154_user,
		"155" => _parent._p_155_user,
		"156" => _parent._p_156_user,
		"157" => _parent._p_157_user,
		"158" => _parent._p_158_user,
		_ => throw new FieldNotFoundException(field, this)
	};

	public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
	{
		// Uppercasing leaves digits alone, so input such as " 7 300,00 " ends up as "7 300,00",
		// with only the outer spaces removed.
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

		// Unknown numbers throw from default before any parent field changes or the cache is
		// cleared.
		switch (field)
		{
			case "144":
				_parent.P_144 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_144_user = value;
				break;

			case "145":
				_parent.P_145 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_145_user = value;
				break;

			case "146":
				_parent.P_146 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_146_user = value;
				break;

			case "147":
				_parent.P_147 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_147_user = value;
				break;

			case "148":
				_parent.P_148 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_148_user = value;
				break;

			case "149":
				_parent.P_149 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_149_user = value;
				break;

			case "150":
				_parent.P_150 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_150_user = value;
				break;

			case "151":
				_parent.P_151 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_151_user = value;
				break;

			case "152":
				_parent.P_152 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_152_user = value;
				break;

			case "153":
				_parent.P_153 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_153_user = value;
				break;

			case "154":
				_parent.P_154 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_154_user = value;
				break;

			case "155":
				_parent.P_155 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_155_user = value;
				break;

			case "156":
				_parent.P_156 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_156_user = value;
				break;

			case "157":
				_parent.P_157 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_157_user = value;
				break;

			case "158":
				_parent.P_158 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_158_user = value;
				break;

			default:
				throw new FieldNotFoundException(field, this);
		}

		// Reached only after a box was written, so the form's cache is cleared only when a value
		// actually changed.
		_parent._form.ClearCache();

		// Sends back every box on the page, so each box's display and validation state is
		// refreshed from a single edit.
		return new List<FieldUpdate>(15)
		{
			new("144", _parent.P_144.ToString(FieldType.Currency), _parent.P_144_Validate()),
			new("145", _parent.P_145.ToString(FieldType.Currency), _parent.P_145_Validate()),
			new("146", _parent.P_146.ToString(FieldType.Currency), _parent.P_146_Validate()),
			new("147", _parent.P_147.ToString(FieldType.Currency), _parent.P_147_Validate()),
			new("148", _parent.P_148.ToString(FieldType.Currency), _parent.P_148_Validate()),
			new("149", _parent.P_149.ToString(FieldType.Currency), _parent.P_149_Validate()),
			new("150", _parent.P_150.ToString(FieldType.Currency), _parent.P_150_Validate()),
			new("151", _parent.P_151.ToString(FieldType.Currency), _parent.P_151_Validate()),
			new("152", _parent.P_152.ToString(FieldType.Currency), _parent.P_152_Validate()),
			new("153", _parent.P_153.ToString(FieldType.Currency), _parent.P_153_Validate()),
			new("154", _parent.P_154.ToString(FieldType.Currency), _parent.P_154_Validate()),
			new("155", _parent.P_155.ToString(FieldType.Currency), _parent.P_155_Validate()),
			new("156", _parent.P_156.ToString(FieldType.Currency), _parent.P_156_Validate()),
			new("157", _parent.P_157.ToString(FieldType.Currency), _parent.P_157_Validate()),
			new("158", _parent.P_158.ToString(FieldType.Currency), _parent.P_158_Validate())
		};
	}

	/// <summary>
	/// None of this page's boxes has a sub-wizard, so any field throws.
	/// </summary>
	public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);

	public override Dictionary<string, string>? Next()
	{
		// Index 5 follows this page's own position at index 4, which lies between Back's index 3
		// and this one.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[5]);

		return null;
	}

	/// <summary>
	/// Returns to Pages[3], the fourth page, leaving all box values as they are.
	/// </summary>
	public override void Back() => _parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);

	public override string Name => "Strona nr 5";

	/// <summary>
	/// Reference identity with the form's current model class, so only this instance counts as
	/// clicked.
	/// </summary>
	public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
