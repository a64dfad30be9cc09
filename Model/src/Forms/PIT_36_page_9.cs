/*
 * Presents page nine of the PIT_36 form: it shows the parent's values for fields 473 to 535, takes
 * typed input for the editable ones, opens sub-wizards for grouped fields, and moves to the
 * neighbouring pages. All state lives on the PIT_36 parent. This class reads it, writes it through
 * the parent's properties and user-text fields, and formats it for display. SetValue writes a
 * parsed value and its normalized text, clears the form cache, and then returns fresh display
 * strings and validation results for the whole page. GetPage and SetValue's update list name the
 * same fields with the same formatting, so a field added to one must be added to the other.
 * Navigation and sub-wizard launches go through the wizard object reached as _parent._form.parent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.SubWizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// One page of the PIT_36 model. It holds no field values of its own, and every read and write goes
/// to the parent instance given at construction.
/// </summary>
public class PIT_36_page_9 : APage
{
	/// <summary>
	/// The same object as the base Parent, kept with its concrete PIT_36 type so the P_ properties,
	/// _user fields, validators, _form and Pages can be reached directly. Every member of this
	/// class dereferences it, so it must not be null.
	/// </summary>
	private readonly PIT_36 _parent;

	/// <summary>
	/// The constructor does not check parent, so a null parent only fails later, on the first
	/// member that touches _parent.
	/// </summary>
	public PIT_36_page_9(PIT_36 parent)
	{
		// The chained assignment stores one instance in both places, so the base Parent and
		// _parent always refer to the same form.
		Parent = _parent = parent;
	}

	/// <summary>
	/// Returns the name of the image file drawn behind this page's fields.
	/// </summary>
	public override string GetPageBackground() => "PIT-36_str9.gif";

	/// <summary>
	/// Builds all 66 entries of the page. Each entry pairs a PIT_36 field descriptor with its
	/// current display text and, where a validator exists, its validation result. Integer fields
	/// are formatted with FieldType.Integer, while 509, 511 and 532 use FieldType.Currency. 510,
	/// 512, 514, 515 and 535 pass their stored strings as they are, and 513 and the 533/534 fields
	/// use plain ToString. Entries 511, 513, 516x, 518x, 522 to 527 and 529x carry no validation
	/// result. The values are read fresh on every call, so the list reflects the parent's state at
	/// call time.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage() =>
		[
			new (PIT_36._field_p_473, _parent.P_473.ToString(FieldType.Integer), _parent.P_473_Validate()),

			new (PIT_36._field_p_474, _parent.P_474.ToString(FieldType.Integer), _parent.P_474_Validate()),

			new (PIT_36._field_p_475, _parent.P_475.ToString(FieldType.Integer), _parent.P_475_Validate()),

			new (PIT_36._field_p_476, _parent.P_476.ToString(FieldType.Integer), _parent.P_476_Validate()),

			new (PIT_36._field_p_477, _parent.P_477.ToString(FieldType.Integer), _parent.P_477_Validate()),

			new (PIT_36._field_p_478, _parent.P_478.ToString(FieldType.Integer), _parent.P_478_Validate()),

			new (PIT_36._field_p_479, _parent.P_479.ToString(FieldType.Integer), _parent.P_479_Validate()),

			new (PIT_36._field_p_480, _parent.P_480.ToString(FieldType.Integer), _parent.P_480_Validate()),

			new (PIT_36._field_p_481, _parent.P_481.ToString(FieldType.Integer), _parent.P_481_Validate()),

			new (PIT_36._field_p_482, _parent.P_482.ToString(FieldType.Integer), _parent.P_482_Validate()),

			new (PIT_36._field_p_483, _parent.P_483.ToString(FieldType.Integer), _parent.P_483_Validate()),

			new (PIT_36._field_p_484, _parent.P_484.ToString(FieldType.Integer), _parent.P_484_Validate()),

			new (PIT_36._field_p_485, _parent.P_485.ToString(FieldType.Integer), _parent.P_485_Validate()),

			new (PIT_36._field_p_486, _parent.P_486.ToString(FieldType.Integer), _parent.P_486_Validate()),

			new (PIT_36._field_p_487, _parent.P_487.ToString(FieldType.Integer), _parent.P_487_Validate()),

			new (PIT_36._field_p_488, _parent.P_488.ToString(FieldType.Integer), _parent.P_488_Validate()),

			new (PIT_36._field_p_489, _parent.P_489.ToString(FieldType.Integer), _parent.P_489_Validate()),

			new (PIT_36._field_p_490, _parent.P_490.ToString(FieldType.Integer), _parent.P_490_Validate()),

			new (PIT_36._field_p_491, _parent.P_491.ToString(FieldType.Integer), _parent.P_491_Validate()),

			new (PIT_36._field_p_492, _parent.P_492.ToString(FieldType.Integer), _parent.P_492_Validate()),

			new (PIT_36._field_p_493, _parent.P_493.ToString(FieldType.Integer), _parent.P_493_Validate()),

			new (PIT_36._field_p_494, _parent.P_494.ToString(FieldType.Integer), _parent.P_494_Validate()),

			new (PIT_36._field_p_495, _parent.P_495.ToString(FieldType.Integer), _parent.P_495_Validate()),

			new (PIT_36._field_p_496, _parent.P_496.ToString(FieldType.Integer), _parent.P_496_Validate()),

			new (PIT_36._field_p_497, _parent.P_497.ToString(FieldType.Integer), _parent.P_497_Validate()),

			new (PIT_36._field_p_498, _parent.P_498.ToString(FieldType.Integer), _parent.P_498_Validate()),

			new (PIT_36._field_p_499, _parent.P_499.ToString(FieldType.Integer), _parent.P_499_Validate()),

			new (PIT_36._field_p_500, _parent.P_500.ToString(FieldType.Integer), _parent.P_500_Validate()),

			new (PIT_36._field_p_501, _parent.P_501.ToString(FieldType.Integer), _parent.P_501_Validate()),

			new (PIT_36._field_p_502, _parent.P_502.ToString(FieldType.Integer), _parent.P_502_Validate()),

			new (PIT_36._field_p_503, _parent.P_503.ToString(FieldType.Integer), _parent.P_503_Validate()),

			new (PIT_36._field_p_504, _parent.P_504.ToString(FieldType.Integer), _parent.P_504_Validate()),

			new (PIT_36._field_p_505, _parent.P_505.ToString(FieldType.Integer), _parent.P_505_Validate()),

			new (PIT_36._field_p_506, _parent.P_506.ToString(FieldType.Integer), _parent.P_506_Validate()),

			new (PIT_36._field_p_507, _parent.P_507.ToString(FieldType.Integer), _parent.P_507_Validate()),

			new (PIT_36._field_p_508, _parent.P_508.ToString(FieldType.Integer), _parent.P_508_Validate()),

			new (PIT_36._field_p_509, _parent.P_509.ToString(FieldType.Currency), _parent.P_509_Validate()),

			new (PIT_36._field_p_510, _parent.P_510, _parent.P_510_Validate()),

			new (PIT_36._field_p_511, _parent.P_511.ToString(FieldType.Currency)),

			new (PIT_36._field_p_512, _parent.P_512, _parent.P_512_Validate()),

			new (PIT_36._field_p_513, _parent.P_513.ToString()),

			new (PIT_36._field_p_514, _parent.P_514, _parent.P_514_Validate()),

			new (PIT_36._field_p_515, _parent.P_515, _parent.P_515_Validate()),

			new (PIT_36._field_p_516x, _parent.P_516x.ToString(FieldType.Integer)),

			new (PIT_36._field_p_517, _parent.P_517.ToString(FieldType.Integer), _parent.P_517_Validate()),

			new (PIT_36._field_p_518x, _parent.P_518x.ToString(FieldType.Integer)),

			new (PIT_36._field_p_519, _parent.P_519.ToString(FieldType.Integer), _parent.P_519_Validate()),

			new (PIT_36._field_p_520, _parent.P_520.ToString(FieldType.Integer), _parent.P_520_Validate()),

			new (PIT_36._field_p_521, _parent.P_521.ToString(FieldType.Integer), _parent.P_521_Validate()),

			new (PIT_36._field_p_522, _parent.P_522.ToString(FieldType.Integer)),

			new (PIT_36._field_p_523, _parent.P_523.ToString(FieldType.Integer)),

			new (PIT_36._field_p_524, _parent.P_524.ToString(FieldType.Integer)),

			new (PIT_36._field_p_525, _parent.P_525.ToString(FieldType.Integer)),

			new (PIT_36._field_p_526, _parent.P_526.ToString(FieldType.Integer)),

			new (PIT_36._field_p_527, _parent.P_527.ToString(FieldType.Integer)),

			new (PIT_36._field_p_528, _parent.P_528.ToString(FieldType.Integer), _parent.P_528_Validate()),

			new (PIT_36._field_p_529x, _parent.P_529x.ToString(FieldType.Integer)),

			new (PIT_36._field_p_530, _parent.P_530.ToString(FieldType.Integer), _parent.P_530_Validate()),

			new (PIT_36._field_p_531, _parent.P_531.ToString(FieldType.Integer), _parent.P_531_Validate()),

			new (PIT_36._field_p_532, _parent.P_532.ToString(FieldType.Currency), _parent.P_532_Validate()),

			new (PIT_36._field_p_533_1, _parent.P_533_1.ToString(), _parent.P_533_1_Validate()),

			new (PIT_36._field_p_533_2, _parent.P_533_2.ToString(), _parent.P_533_2_Validate()),

			new (PIT_36._field_p_534_1, _parent.P_534_1.ToString(), _parent.P_534_1_Validate()),

			new (PIT_36._field_p_534_2, _parent.P_534_2.ToString(), _parent.P_534_2_Validate()),

			new (PIT_36._field_p_534_3, _parent.P_534_3.ToString(), _parent.P_534_3_Validate()),

			new (PIT_36._field_p_535, _parent.P_535, _parent.P_535_Validate())
		];

	/// <summary>
	/// Returns the text last entered for an editable field, so the input can be shown as it was
	/// typed instead of reformatted from the parsed number. It covers exactly the fields that
	/// SetValue accepts. Asking for a shown-only field such as 510, 522 or 535 falls to the default
	/// arm and throws FieldNotFoundException. For 514 and 515 it returns _p_514 and _p_515, because
	/// SetValue stores their text directly in P_514 and P_515 and keeps no separate _user copy for
	/// them.
	/// </summary>
	public override string GetUserValue(string field) =>
		field switch
		{
			"473" => _parent._p_473_user,

			"474" => _parent._p_474_user,

			"475" => _parent._p_475_user,

			"476" => _parent._p_476_user,

			"477" => _parent._p_477_user,

			"478" => _parent._p_478_user,

			"479" => _parent._p_479_user,

			"480" => _parent._p_480_user,

			"481" => _parent._p_481_user,

			"482" => _parent._p_482_user,

			"483" => _parent._p_483_user,

			"484" => _parent._p_484_user,

			"485" => _parent._p_485_user,

			"486" => _parent._p_486_user,

			"487" => _parent._p_487_user,

			"488" => _parent._p_488_user,

			"489" => _parent._p_489_user,

			"490" => _parent._p_490_user,

			"491" => _parent._p_491_user,

			"492" => _parent._p_492_user,

			"493" => _parent._p_493_user,

			"494" => _parent._p_494_user,

			"495" => _parent._p_495_user,

			"496" => _parent._p_496_user,

			"497" => _parent._p_497_user,

			"498" => _parent._p_498_user,

			"499" => _parent._p_499_user,

			"500" => _parent._p_500_user,

			"501" => _parent._p_501_user,

			"502" => _parent._p_502_user,

			"503" => _parent._p_503_user,

			"504" => _parent._p_504_user,

			"505" => _parent._p_505_user,

			"506" => _parent._p_506_user,

			"507" => _parent._p_507_user,

			"508" => _parent._p_508_user,

			"509" => _parent._p_509_user,

			"514" => _parent._p_514,

			"515" => _parent._p_515,

			"517" => _parent._p_517_user,

			"519" => _parent._p_519_user,

			"520" => _parent._p_520_user,

			"521" => _parent._p_521_user,

			"528" => _parent._p_528_user,

			"530" => _parent._p_530_user,

			"531" => _parent._p_531_user,

			"532" => _parent._p_532_user,
			_ => throw new FieldNotFoundException(field, this)
		};

	/// <summary>
	/// Applies one typed value to the parent and returns the refreshed state of the whole page. The
	/// order is: normalize the text, store the parsed value and the text, clear the form cache,
	/// then rebuild every entry. The caller gets validation for all fields, not only the edited
	/// one.
	/// </summary>
	public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
	{
		// Trims the input and upper-cases it with Polish casing rules. For example, " 1200 "
		// becomes "1200" and " abc" becomes "ABC". The normalized string, not the raw one, is what
		// gets parsed and what GetUserValue later returns. A null value throws here, before any
		// field is touched.
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		// The field keys are the bare numbers used by GetUserValue. An unknown key reaches the
		// default branch and throws before any parent state changes.
		switch (field)
		{
			// Each numeric case sets the parsed NullableDecimal first and then saves the
			// normalized text in the matching _user field. GetUserValue can then give back exactly
			// what was entered, even when the number's formatted form differs.
			case "473":
				_parent.P_473 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_473_user = value;
				break;

			case "474":
				_parent.P_474 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_474_user = value;
				break;

			case "475":
				_parent.P_475 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_475_user = value;
				break;

			case "476":
				_parent.P_476 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_476_user = value;
				break;

			case "477":
				_parent.P_477 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_477_user = value;
				break;

			case "478":
				_parent.P_478 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_478_user = value;
				break;

			case "479":
				_parent.P_479 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_479_user = value;
				break;

			case "480":
				_parent.P_480 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_480_user = value;
				break;

			case "481":
				_parent.P_481 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_481_user = value;
				break;

			case "482":
				_parent.P_482 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_482_user = value;
				break;

			case "483":
				_parent.P_483 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_483_user = value;
				break;

			case "484":
				_parent.P_484 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_484_user = value;
				break;

			case "485":
				_parent.P_485 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_485_user = value;
				break;

			case "486":
				_parent.P_486 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_486_user = value;
				break;

			case "487":
				_parent.P_487 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_487_user = value;
				break;

			case "488":
				_parent.P_488 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_488_user = value;
				break;

			case "489":
				_parent.P_489 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_489_user = value;
				break;

			case "490":
				_parent.P_490 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_490_user = value;
				break;

			case "491":
				_parent.P_491 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_491_user = value;
				break;

			case "492":
				_parent.P_492 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_492_user = value;
				break;

			case "493":
				_parent.P_493 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_493_user = value;
				break;

			case "494":
				_parent.P_494 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_494_user = value;
				break;

			case "495":
				_parent.P_495 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_495_user = value;
				break;

			case "496":
				_parent.P_496 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_496_user = value;
				break;

			case "497":
				_parent.P_497 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_497_user = value;
				break;

			case "498":
				_parent.P_498 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_498_user = value;
				break;

			case "499":
				_parent.P_499 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_499_user = value;
				break;

			case "500":
				_parent.P_500 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_500_user = value;
				break;

			case "501":
				_parent.P_501 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_501_user = value;
				break;

			case "502":
				_parent.P_502 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_502_user = value;
				break;

			case "503":
				_parent.P_503 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_503_user = value;
				break;

			case "504":
				_parent.P_504 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_504_user = value;
				break;

			case "505":
				_parent.P_505 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_505_user = value;
				break;

			case "506":
				_parent.P_506 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_506_user = value;
				break;

			case "507":
				_parent.P_507 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_507_user = value;
				break;

			case "508":
				_parent.P_508 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_508_user = value;
				break;

			// P_509 is parsed as FieldType.Currency while its neighbours use Int. The parse type
			// here must match the format type used for P_509 in GetPage and in the update list.
			case "509":
				_parent.P_509 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_509_user = value;
				break;

			// 514 and 515 are text fields. The normalized string goes straight into the property
			// with no NullableDecimal, and GetUserValue reads them back from _p_514 and _p_515.
			case "514":
				_parent.P_514 = value;
				break;

			case "515":
				_parent.P_515 = value;
				break;

			// Keys 510 to 513, 516x, 518x, 522 to 527, 529x and the 533 to 535 group have no case
			// here and would throw. In the shown code they are changed only through the
			// sub-wizards that SubWizardClick opens.
			case "517":
				_parent.P_517 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_517_user = value;
				break;

			case "519":
				_parent.P_519 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_519_user = value;
				break;

			case "520":
				_parent.P_520 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_520_user = value;
				break;

			case "521":
				_parent.P_521 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_521_user = value;
				break;

			case "528":
				_parent.P_528 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_528_user = value;
				break;

			case "530":
				_parent.P_530 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_530_user = value;
				break;

			case "531":
				_parent.P_531 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_531_user = value;
				break;

			// P_532 is the other Decimal field in this method. Its parse type must match the
			// FieldType.Currency formatting used for it in GetPage.
			case "532":
				_parent.P_532 = new NullableDecimal(FieldType.Currency, value);
				_parent._p_532_user = value;
				break;
			// Because this throw happens inside the switch, a wrong field name leaves every value
			// unchanged and the cache is not cleared.
			default: throw new FieldNotFoundException(field, this);
		}

		// The cache is cleared after the new value is stored and before the update list reads the
		// properties, so any values the form caches are worked out again from the new input.
		_parent._form.ClearCache();
		// Returns all 66 entries, not only the edited one, so any field whose display or
		// validation depends on the edit is refreshed too. Each FieldUpdate repeats the
		// descriptor, formatting and validator of the matching GetPage entry, and the two lists
		// must stay in step.
		return
		[
			new FieldUpdate(PIT_36._field_p_473, _parent.P_473.ToString(FieldType.Integer), _parent.P_473_Validate()),

			new FieldUpdate(PIT_36._field_p_474, _parent.P_474.ToString(FieldType.Integer), _parent.P_474_Validate()),

			new FieldUpdate(PIT_36._field_p_475, _parent.P_475.ToString(FieldType.Integer), _parent.P_475_Validate()),

			new FieldUpdate(PIT_36._field_p_476, _parent.P_476.ToString(FieldType.Integer), _parent.P_476_Validate()),

			new FieldUpdate(PIT_36._field_p_477, _parent.P_477.ToString(FieldType.Integer), _parent.P_477_Validate()),

			new FieldUpdate(PIT_36._field_p_478, _parent.P_478.ToString(FieldType.Integer), _parent.P_478_Validate()),

			new FieldUpdate(PIT_36._field_p_479, _parent.P_479.ToString(FieldType.Integer), _parent.P_479_Validate()),

			new FieldUpdate(PIT_36._field_p_480, _parent.P_480.ToString(FieldType.Integer), _parent.P_480_Validate()),

			new FieldUpdate(PIT_36._field_p_481, _parent.P_481.ToString(FieldType.Integer), _parent.P_481_Validate()),

			new FieldUpdate(PIT_36._field_p_482, _parent.P_482.ToString(FieldType.Integer), _parent.P_482_Validate()),

			new FieldUpdate(PIT_36._field_p_483, _parent.P_483.ToString(FieldType.Integer), _parent.P_483_Validate()),

			new FieldUpdate(PIT_36._field_p_484, _parent.P_484.ToString(FieldType.Integer), _parent.P_484_Validate()),

			new FieldUpdate(PIT_36._field_p_485, _parent.P_485.ToString(FieldType.Integer), _parent.P_485_Validate()),

			new FieldUpdate(PIT_36._field_p_486, _parent.P_486.ToString(FieldType.Integer), _parent.P_486_Validate()),

			new FieldUpdate(PIT_36._field_p_487, _parent.P_487.ToString(FieldType.Integer), _parent.P_487_Validate()),

			new FieldUpdate(PIT_36._field_p_488, _parent.P_488.ToString(FieldType.Integer), _parent.P_488_Validate()),

			new FieldUpdate(PIT_36._field_p_489, _parent.P_489.ToString(FieldType.Integer), _parent.P_489_Validate()),

			new FieldUpdate(PIT_36._field_p_490, _parent.P_490.ToString(FieldType.Integer), _parent.P_490_Validate()),

			new FieldUpdate(PIT_36._field_p_491, _parent.P_491.ToString(FieldType.Integer), _parent.P_491_Validate()),

			new FieldUpdate(PIT_36._field_p_492, _parent.P_492.ToString(FieldType.Integer), _parent.P_492_Validate()),

			new FieldUpdate(PIT_36._field_p_493, _parent.P_493.ToString(FieldType.Integer), _parent.P_493_Validate()),

			new FieldUpdate(PIT_36._field_p_494, _parent.P_494.ToString(FieldType.Integer), _parent.P_494_Validate()),

			new FieldUpdate(PIT_36._field_p_495, _parent.P_495.ToString(FieldType.Integer), _parent.P_495_Validate()),

			new FieldUpdate(PIT_36._field_p_496, _parent.P_496.ToString(FieldType.Integer), _parent.P_496_Validate()),

			new FieldUpdate(PIT_36._field_p_497, _parent.P_497.ToString(FieldType.Integer), _parent.P_497_Validate()),

			new FieldUpdate(PIT_36._field_p_498, _parent.P_498.ToString(FieldType.Integer), _parent.P_498_Validate()),

			new FieldUpdate(PIT_36._field_p_499, _parent.P_499.ToString(FieldType.Integer), _parent.P_499_Validate()),

			new FieldUpdate(PIT_36._field_p_500, _parent.P_500.ToString(FieldType.Integer), _parent.P_500_Validate()),

			new FieldUpdate(PIT_36._field_p_501, _parent.P_501.ToString(FieldType.Integer), _parent.P_501_Validate()),

			new FieldUpdate(PIT_36._field_p_502, _parent.P_502.ToString(FieldType.Integer), _parent.P_502_Validate()),

			new FieldUpdate(PIT_36._field_p_503, _parent.P_503.ToString(FieldType.Integer), _parent.P_503_Validate()),

			new FieldUpdate(PIT_36._field_p_504, _parent.P_504.ToString(FieldType.Integer), _parent.P_504_Validate()),

			new FieldUpdate(PIT_36._field_p_505, _parent.P_505.ToString(FieldType.Integer), _parent.P_505_Validate()),

			new FieldUpdate(PIT_36._field_p_506, _parent.P_506.ToString(FieldType.Integer), _parent.P_506_Validate()),

			new FieldUpdate(PIT_36._field_p_507, _parent.P_507.ToString(FieldType.Integer), _parent.P_507_Validate()),

			new FieldUpdate(PIT_36._field_p_508, _parent.P_508.ToString(FieldType.Integer), _parent.P_508_Validate()),

			new FieldUpdate(PIT_36._field_p_509, _parent.P_509.ToString(FieldType.Currency), _parent.P_509_Validate()),

			new FieldUpdate(PIT_36._field_p_510, _parent.P_510, _parent.P_510_Validate()),

			new FieldUpdate(PIT_36._field_p_511, _parent.P_511.ToString(FieldType.Currency)),

			new FieldUpdate(PIT_36._field_p_512, _parent.P_512, _parent.P_512_Validate()),

			new FieldUpdate(PIT_36._field_p_513, _parent.P_513.ToString()),

			new FieldUpdate(PIT_36._field_p_514, _parent.P_514, _parent.P_514_Validate()),

			new FieldUpdate(PIT_36._field_p_515, _parent.P_515, _parent.P_515_Validate()),

			new FieldUpdate(PIT_36._field_p_516x, _parent.P_516x.ToString(FieldType.Integer)),

			new FieldUpdate(PIT_36._field_p_517, _parent.P_517.ToString(FieldType.Integer), _parent.P_517_Validate()),

			new FieldUpdate(PIT_36._field_p_518x, _parent.P_518x.ToString(FieldType.Integer)),

			new FieldUpdate(PIT_36._field_p_519, _parent.P_519.ToString(FieldType.Integer), _parent.P_519_Validate()),

			new FieldUpdate(PIT_36._field_p_520, _parent.P_520.ToString(FieldType.Integer), _parent.P_520_Validate()),

			new FieldUpdate(PIT_36._field_p_521, _parent.P_521.ToString(FieldType.Integer), _parent.P_521_Validate()),

			new FieldUpdate(PIT_36._field_p_522, _parent.P_522.ToString(FieldType.Integer)),

			new FieldUpdate(PIT_36._field_p_523, _parent.P_523.ToString(FieldType.Integer)),

			new FieldUpdate(PIT_36._field_p_524, _parent.P_524.ToString(FieldType.Integer)),

			new FieldUpdate(PIT_36._field_p_525, _parent.P_525.ToString(FieldType.Integer)),

			new FieldUpdate(PIT_36._field_p_526, _parent.P_526.ToString(FieldType.Integer)),

			new FieldUpdate(PIT_36._field_p_527, _parent.P_527.ToString(FieldType.Integer)),

			new FieldUpdate(PIT_36._field_p_528, _parent.P_528.ToString(FieldType.Integer), _parent.P_528_Validate()),

			new FieldUpdate(PIT_36._field_p_529x, _parent.P_529x.ToString(FieldType.Integer)),

			new FieldUpdate(PIT_36._field_p_530, _parent.P_530.ToString(FieldType.Integer), _parent.P_530_Validate()),

			new FieldUpdate(PIT_36._field_p_531, _parent.P_531.ToString(FieldType.Integer), _parent.P_531_Validate()),

			new FieldUpdate(PIT_36._field_p_532, _parent.P_532.ToString(FieldType.Currency), _parent.P_532_Validate()),

			new FieldUpdate(PIT_36._field_p_533_1, _parent.P_533_1.ToString(), _parent.P_533_1_Validate()),

			new FieldUpdate(PIT_36._field_p_533_2, _parent.P_533_2.ToString(), _parent.P_533_2_Validate()),

			new FieldUpdate(PIT_36._field_p_534_1, _parent.P_534_1.ToString(), _parent.P_534_1_Validate()),

			new FieldUpdate(PIT_36._field_p_534_2, _parent.P_534_2.ToString(), _parent.P_534_2_Validate()),

			new FieldUpdate(PIT_36._field_p_534_3, _parent.P_534_3.ToString(), _parent.P_534_3_Validate()),

			new FieldUpdate(PIT_36._field_p_535, _parent.P_535, _parent.P_535_Validate())
		];
	}

	/// <summary>
	/// Opens the sub-wizard that belongs to a clicked field group and hands it to the wizard. Any
	/// key outside the three groups throws before a sub-wizard is created or set.
	/// </summary>
	public override void SubWizardClick(string field)
	{
		// 510 to 513 open OppSubWizard. The attachment fields get NullableDecimalWrapperRead
		// lambdas that read the parent's properties whenever they are called, so the sub-wizard
		// sees current values rather than a copy taken at click time. The 533 to 535 group gets
		// read-write wrappers made of getter, setter and validator. Each NullableDecimalWrapper
		// also takes the matching _user getter and setter, keeping the value and its typed text
		// paired as SetValue does. The StringWrapper's limit comes from
		// _field_p_535_DaneMalzonka.MaxLength, so the editor follows the field descriptor.
		ISubWizard swizard = field switch
		{
			"510" or "511" or "512" or "513" => new OppSubWizard(_parent, _parent._form.parent.wizard),

			"522" or "523" or "524" or "525" or "526" or "527" or "516x" or "518x" or "529x" => new AttachmentSubWizard(_parent, new NullableDecimalWrapperRead(() => _parent.P_516_Bp), new NullableDecimalWrapperRead(() => _parent.P_516_Bm), new NullableDecimalWrapperRead(() => _parent.P_522), new NullableDecimalWrapperRead(() => _parent.P_523), new NullableDecimalWrapperRead(() => _parent.P_524_Mp), new NullableDecimalWrapperRead(() => _parent.P_524_Mm), new NullableDecimalWrapperRead(() => _parent.P_525), new NullableDecimalWrapperRead(() => _parent.P_526_ZGp), new NullableDecimalWrapperRead(() => _parent.P_526_ZGm), new NullableDecimalWrapperRead(() => _parent.P_518_DSp), new NullableDecimalWrapperRead(() => _parent.P_518_DSm), new NullableDecimalWrapperRead(() => _parent.P_527_Zp), new NullableDecimalWrapperRead(() => _parent.P_527_Zm), new NullableDecimalWrapperRead(() => _parent.P_529_WOTp), new NullableDecimalWrapperRead(() => _parent.P_529_WOTm), _parent._form.parent.wizard),

			"535" or "533_1" or "534_1" or "533_2" or "534_2" or "534_3" => new Wizard_SubWizardEdytorPITD(new BoolWrapper(() => _parent.P_533_MelsarelInne, value => _parent.P_533_MelsarelInne = value, () => _parent.P_533_MelsarelInne_Validate()), new BoolWrapper(() => _parent.P_533_MalzonekInne, value => _parent.P_533_MalzonekInne = value, () => _parent.P_533_MalzonekInne_Validate()), new EnumWrapper<EdytorPITD>(() => _parent.P_534_PitDw, value => _parent.P_534_PitDw = value), new StringWrapper(() => _parent.P_535_DaneMalzonka, value => _parent.P_535_DaneMalzonka = value, () => _parent.P_535_DaneMalzonka_Validate()).SetMaxLength(PIT_36._field_p_535_DaneMalzonka.MaxLength), new NullableDecimalWrapper(() => _parent.P_535_KwotaB1malzonka, value => _parent.P_535_KwotaB1malzonka = value, () => _parent._p_535_KwotaB1malzonka_user, value => _parent._p_535_KwotaB1malzonka_user = value, () => _parent.P_535_KwotaB1malzonka_Validate()), new NullableDecimalWrapper(() => _parent.P_535_KwotaB3malzonka, value => _parent.P_535_KwotaB3malzonka = value, () => _parent._p_535_KwotaB3malzonka_user, value => _parent._p_535_KwotaB3malzonka_user = value, () => _parent.P_535_KwotaB3malzonka_Validate()), new NullableDecimalWrapper(() => _parent.P_535_KwotaC2malzonka, value => _parent.P_535_KwotaC2malzonka = value, () => _parent._p_535_KwotaC2malzonka_user, value => _parent._p_535_KwotaC2malzonka_user = value, () => _parent.P_535_KwotaC2malzonka_Validate()), new NullableDecimalWrapper(() => _parent.P_535_KwotaB1malzonka, value => _parent.P_535_KwotaB1malzonka = value, () => _parent._p_535_KwotaB1malzonka_user, value => _parent._p_535_KwotaB1malzonka_user = value, () => _parent.P_535_KwotaB1malzonka_Validate()), new NullableDecimalWrapper(() => _parent.P_535_KwotaB3malzonka, value => _parent.P_535_KwotaB3malzonka = value, () => _parent._p_535_KwotaB3malzonka_user, value => _parent._p_535_KwotaB3malzonka_user = value, () => _parent.P_535_KwotaB3malzonka_Validate()), new NullableDecimalWrapper(() => _parent.P_535_KwotaC2malzonka, value => _parent.P_535_KwotaC2malzonka = value, () => _parent._p_535_KwotaC2malzonka_user, value => _parent._p_535_KwotaC2malzonka_user = value, () => _parent.P_535_KwotaC2malzonka_Validate()), "36", _parent._form.parent.wizard),
			_ => throw new FieldNotFoundException(field, this),
		};

		// The wizard takes over the sub-wizard from here, and this page keeps no reference to it.
		_parent._form.parent.SetCurrentSubWizardClass(swizard);
	}

	/// <summary>
	/// Moves forward by making Pages[9] the current model class and returns null in every case.
	/// </summary>
	public override Dictionary<string, string>? Next()
	{
		// The index is fixed, so adding or removing a page in the parent's Pages list means
		// changing this index and the one in Back.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[9]);
		return null;
	}

	/// <summary>
	/// Steps back to Pages[7]. Together with Next's Pages[9], this places the page between those
	/// two entries of Pages.
	/// </summary>
	public override void Back() => _parent._form.parent.SetCurrentModelClass(_parent.Pages[7]);

	/// <summary>
	/// The fixed label shown for this page.
	/// </summary>
	public override string Name => "Strona nr 9";
	/// <summary>
	/// Uses reference equality, so it is true only while this exact instance is the wizard's
	/// current model class. Another page object for the same form does not count.
	/// </summary>
	public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
