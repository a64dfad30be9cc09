/*
 * Connects fields 414 to 472 of the PIT_36 form to the wizard that displays them. GetPage, and the
 * list SetValue returns, turn each parsed value on the parent into display text with its
 * validation result, while GetUserValue gives back the typed text kept beside that value. SetValue
 * normalises the input, writes both the parsed value and its text, clears the form cache, then
 * rebuilds the whole page. SubWizardClick builds helper wizards whose wrappers edit the same
 * parent members, and Next and Back switch the owner to neighbouring pages by a fixed index.
 */
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// Page of the PIT_36 form covering fields 414 to 472. It reads and writes values held on the
/// parent form and never stores field data itself.
/// </summary>
public class PIT_36_page_8 : APage
{
	/// <summary>
	/// The page's only state. Every read, write, validation and navigation step in this class goes
	/// through this one PIT_36 instance, so anything else holding the same parent sees an edit made
	/// here at once. Being readonly, it is never reassigned after the constructor runs.
	/// </summary>
	private readonly PIT_36 _parent;

	/// <summary>
	/// The typed reference gives access to PIT_36 members without a cast, while Parent keeps the
	/// base-class link. Both are set to the same object.
	/// </summary>
	public PIT_36_page_8(PIT_36 parent)
	{
		// Neither assignment checks for null. A null parent is accepted here and only fails later,
		// with a NullReferenceException, the first time one of the methods below dereferences
		// _parent.
		_parent = parent;
		// After this point the methods in this class read only _parent, never Parent.
		Parent = parent;
	}

	/// <summary>
	/// The file name must match the background image shipped with the form, or the page renders
	/// without its layout.
	/// </summary>
	public override string GetPageBackground()
	{
		// The interpolated string has no placeholders, so every call returns the same fixed text,
		// whatever values the parent holds.
		return $"PIT-36_str8.gif";
	}

	/// <summary>
	/// Builds a new list on every call, one entry per field and 59 in all, pairing the static
	/// definition PIT_36._field_p_NNN with the current formatted value and a fresh call to that
	/// field's Validate method, so each call re-runs all 59 validations. The split is GenericNumber
	/// for 414 to 418, 421 to 428 and 431 to 436, and Integer for 419, 420, 429, 430 and 437 to
	/// 472. The definitions here and the string keys used by SetValue, GetUserValue and the update
	/// list must name the same fields in the same order.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage()
	{
		// The order of this list sets the order of the fields on the page. General and Integer
		// formatting is chosen per field and has to match SetValue.
		return [
			new FieldDefinition(PIT_36._field_p_414, _parent.P_414.ToString(FieldType.GenericNumber), _parent.P_414_Validate()),
			new FieldDefinition(PIT_36._field_p_415, _parent.P_415.ToString(FieldType.GenericNumber), _parent.P_415_Validate()),
			new FieldDefinition(PIT_36._field_p_416, _parent.P_416.ToString(FieldType.GenericNumber), _parent.P_416_Validate()),
			new FieldDefinition(PIT_36._field_p_417, _parent.P_417.ToString(FieldType.GenericNumber), _parent.P_417_Validate()),
			new FieldDefinition(PIT_36._field_p_418, _parent.P_418.ToString(FieldType.GenericNumber), _parent.P_418_Validate()),
			new FieldDefinition(PIT_36._field_p_419, _parent.P_419.ToString(FieldType.Integer), _parent.P_419_Validate()),
			new FieldDefinition(PIT_36._field_p_420, _parent.P_420.ToString(FieldType.Integer), _parent.P_420_Validate()),
			new FieldDefinition(PIT_36._field_p_421, _parent.P_421.ToString(FieldType.GenericNumber), _parent.P_421_Validate()),
			new FieldDefinition(PIT_36._field_p_422, _parent.P_422.ToString(FieldType.GenericNumber), _parent.P_422_Validate()),
			new FieldDefinition(PIT_36._field_p_423, _parent.P_423.ToString(FieldType.GenericNumber), _parent.P_423_Validate()),
			new FieldDefinition(PIT_36._field_p_424, _parent.P_424.ToString(FieldType.GenericNumber), _parent.P_424_Validate()),
			new FieldDefinition(PIT_36._field_p_425, _parent.P_425.ToString(FieldType.GenericNumber), _parent.P_425_Validate()),
			new FieldDefinition(PIT_36._field_p_426, _parent.P_426.ToString(FieldType.GenericNumber), _parent.P_426_Validate()),
			new FieldDefinition(PIT_36._field_p_427, _parent.P_427.ToString(FieldType.GenericNumber), _parent.P_427_Validate()),
			new FieldDefinition(PIT_36._field_p_428, _parent.P_428.ToString(FieldType.GenericNumber), _parent.P_428_Validate()),
			new FieldDefinition(PIT_36._field_p_429, _parent.P_429.ToString(FieldType.Integer), _parent.P_429_Validate()),
			new FieldDefinition(PIT_36._field_p_430, _parent.P_430.ToString(FieldType.Integer), _parent.P_430_Validate()),
			new FieldDefinition(PIT_36._field_p_431, _parent.P_431.ToString(FieldType.GenericNumber), _parent.P_431_Validate()),
			new FieldDefinition(PIT_36._field_p_432, _parent.P_432.ToString(FieldType.GenericNumber), _parent.P_432_Validate()),
			new FieldDefinition(PIT_36._field_p_433, _parent.P_433.ToString(FieldType.GenericNumber), _parent.P_433_Validate()),
			new FieldDefinition(PIT_36._field_p_434, _parent.P_434.ToString(FieldType.GenericNumber), _parent.P_434_Validate()),
			new FieldDefinition(PIT_36._field_p_435, _parent.P_435.ToString(FieldType.GenericNumber), _parent.P_435_Validate()),
			new FieldDefinition(PIT_36._field_p_436, _parent.P_436.ToString(FieldType.GenericNumber), _parent.P_436_Validate()),
			new FieldDefinition(PIT_36._field_p_437, _parent.P_437.ToString(FieldType.Integer), _parent.P_437_Validate()),
			new FieldDefinition(PIT_36._field_p_438, _parent.P_438.ToString(FieldType.Integer), _parent.P_438_Validate()),
			new FieldDefinition(PIT_36._field_p_439, _parent.P_439.ToString(FieldType.Integer), _parent.P_439_Validate()),
			new FieldDefinition(PIT_36._field_p_440, _parent.P_440.ToString(FieldType.Integer), _parent.P_440_Validate()),
			new FieldDefinition(PIT_36._field_p_441, _parent.P_441.ToString(FieldType.Integer), _parent.P_441_Validate()),
			new FieldDefinition(PIT_36._field_p_442, _parent.P_442.ToString(FieldType.Integer), _parent.P_442_Validate()),
			new FieldDefinition(PIT_36._field_p_443, _parent.P_443.ToString(FieldType.Integer), _parent.P_443_Validate()),
			new FieldDefinition(PIT_36._field_p_444, _parent.P_444.ToString(FieldType.Integer), _parent.P_444_Validate()),
			new FieldDefinition(PIT_36._field_p_445, _parent.P_445.ToString(FieldType.Integer), _parent.P_445_Validate()),
			new FieldDefinition(PIT_36._field_p_446, _parent.P_446.ToString(FieldType.Integer), _parent.P_446_Validate()),
			new FieldDefinition(PIT_36._field_p_447, _parent.P_447.ToString(FieldType.Integer), _parent.P_447_Validate()),
			new FieldDefinition(PIT_36._field_p_448, _parent.P_448.ToString(FieldType.Integer), _parent.P_448_Validate()),
			new FieldDefinition(PIT_36._field_p_449, _parent.P_449.ToString(FieldType.Integer), _parent.P_449_Validate()),
			new FieldDefinition(PIT_36._field_p_450, _parent.P_450.ToString(FieldType.Integer), _parent.P_450_Validate()),
			new FieldDefinition(PIT_36._field_p_451, _parent.P_451.ToString(FieldType.Integer), _parent.P_451_Validate()),
			new FieldDefinition(PIT_36._field_p_452, _parent.P_452.ToString(FieldType.Integer), _parent.P_452_Validate()),
			new FieldDefinition(PIT_36._field_p_453, _parent.P_453.ToString(FieldType.Integer), _parent.P_453_Validate()),
			new FieldDefinition(PIT_36._field_p_454, _parent.P_454.ToString(FieldType.Integer), _parent.P_454_Validate()),
			new FieldDefinition(PIT_36._field_p_455, _parent.P_455.ToString(FieldType.Integer), _parent.P_455_Validate()),
			new FieldDefinition(PIT_36._field_p_456, _parent.P_456.ToString(FieldType.Integer), _parent.P_456_Validate()),
			new FieldDefinition(PIT_36._field_p_457, _parent.P_457.ToString(FieldType.Integer), _parent.P_457_Validate()),
			new FieldDefinition(PIT_36._field_p_458, _parent.P_458.ToString(FieldType.Integer), _parent.P_458_Validate()),
			new FieldDefinition(PIT_36._field_p_459, _parent.P_459.ToString(FieldType.Integer), _parent.P_459_Validate()),
			new FieldDefinition(PIT_36._field_p_460, _parent.P_460.ToString(FieldType.Integer), _parent.P_460_Validate()),
			new FieldDefinition(PIT_36._field_p_461, _parent.P_461.ToString(FieldType.Integer), _parent.P_461_Validate()),
			new FieldDefinition(PIT_36._field_p_462, _parent.P_462.ToString(FieldType.Integer), _parent.P_462_Validate()),
			new FieldDefinition(PIT_36._field_p_463, _parent.P_463.ToString(FieldType.Integer), _parent.P_463_Validate()),
			new FieldDefinition(PIT_36._field_p_464, _parent.P_464.ToString(FieldType.Integer), _parent.P_464_Validate()),
			new FieldDefinition(PIT_36._field_p_465, _parent.P_465.ToString(FieldType.Integer), _parent.P_465_Validate()),
			new FieldDefinition(PIT_36._field_p_466, _parent.P_466.ToString(FieldType.Integer), _parent.P_466_Validate()),
			new FieldDefinition(PIT_36._field_p_467, _parent.P_467.ToString(FieldType.Integer), _parent.P_467_Validate()),
			new FieldDefinition(PIT_36._field_p_468, _parent.P_468.ToString(FieldType.Integer), _parent.P_468_Validate()),
			new FieldDefinition(PIT_36._field_p_469, _parent.P_469.ToString(FieldType.Integer), _parent.P_469_Validate()),
			new FieldDefinition(PIT_36._field_p_470, _parent.P_470.ToString(FieldType.Integer), _parent.P_470_Validate()),
			new FieldDefinition(PIT_36._field_p_471, _parent.P_471.ToString(FieldType.Integer), _parent.P_471_Validate()),
			new FieldDefinition(PIT_36._field_p_472, _parent.P_472.ToString(FieldType.Integer), _parent.P_472_Validate())
		];
	}


	/// <summary>
	/// Returns the stored text, not the formatted number. For example, after SetValue("419", " 12
	/// ") this gives "12", the trimmed text SetValue saved, even if the parsed value prints
	/// differently. The key is matched by plain ordinal string equality with no trimming or case
	/// change, so " 414" or "P_414" reaches the throwing default arm. A field that was never set
	/// returns whatever the parent's _user member holds at the start.
	/// </summary>
	public override string GetUserValue(string field)
	{
		// Keys are the bare field numbers as strings, the same keys SetValue accepts. Any other
		// key throws FieldNotFoundException instead of returning an empty value.
		return field switch
		{
			"414" => _parent._p_414_user,
			"415" => _parent._p_415_user,
			"416" => _parent._p_416_user,
			"417" => _parent._p_417_user,
			"418" => _parent._p_418_user,
			"419" => _parent._p_419_user,
			"420" => _parent._p_420_user,
			"421" => _parent._p_421_user,
			"422" => _parent._p_422_user,
			"423" => _parent._p_423_user,
			"424" => _parent._p_424_user,
			"425" => _parent._p_425_user,
			"426" => _parent._p_426_user,
			"427" => _parent._p_427_user,
			"428" => _parent._p_428_user,
			"429" => _parent._p_429_user,
			"430" => _parent._p_430_user,
			"431" => _parent._p_431_user,
			"432" => _parent._p_432_user,
			"433" => _parent._p_433_user,
			"434" => _parent._p_434_user,
			"435" => _parent._p_435_user,
			"436" => _parent._p_436_user,
			"437" => _parent._p_437_user,
			"438" => _parent._p_438_user,
			"439" => _parent._p_439_user,
			"440" => _parent._p_440_user,
			"441" => _parent._p_441_user,
			"442" => _parent._p_442_user,
			"443" => _parent._p_443_user,
			"444" => _parent._p_444_user,
			"445" => _parent._p_445_user,
			"446" => _parent._p_446_user,
			"447" => _parent._p_447_user,
			"448" => _parent._p_448_user,
			"449" => _parent._p_449_user,
			"450" => _parent._p_450_user,
			"451" => _parent._p_451_user,
			"452" => _parent._p_452_user,
			"453" => _parent._p_453_user,
			"454" => _parent._p_454_user,
			"455" => _parent._p_455_user,
			"456" => _parent._p_456_user,
			"457" => _parent._p_457_user,
			"458" => _parent._p_458_user,
			"459" => _parent._p_459_user,
			"460" => _parent._p_460_user,
			"461" => _parent._p_461_user,
			"462" => _parent._p_462_user,
			"463" => _parent._p_463_user,
			"464" => _parent._p_464_user,
			"465" => _parent._p_465_user,
			"466" => _parent._p_466_user,
			"467" => _parent._p_467_user,
			"468" => _parent._p_468_user,
			"469" => _parent._p_469_user,
			"470" => _parent._p_470_user,
			"471" => _parent._p_471_user,
			"472" => _parent._p_472_user,
			_ => throw new FieldNotFoundException(field, this)
		};
	}

	/// <summary>
	/// Returns the refreshed state of the whole page after storing one value. An unknown field
	/// number throws before anything is changed.
	/// </summary>
	public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
	{
		// Input is upper-cased with Polish culture rules and then trimmed before it is parsed or
		// stored. So the text kept in the _user fields, and later returned by GetUserValue, is
		// this normalised form, not the raw keystrokes. A null value throws here before any field
		// is touched.
		value = value.ToUpper(new System.Globalization.CultureInfo("pl-PL")).Trim();

		// Only value is normalised; field is compared exactly as passed. For example,
		// SetValue("437", " 1200 ") reaches case "437" with value "1200", stores
		// NullableDecimal(Integer, "1200") in P_437 and "1200" in _p_437_user, while SetValue("
		// 437", "1200") falls to the default arm. Letters are kept upper-cased, so "abc" is stored
		// as "ABC", and the same normalised text is used both for parsing and for storing.
		switch (field)
		{
			// Each case parses the value first and then stores the normalised text. An empty or
			// unparsable entry still replaces the stored text, and the parsed value depends on how
			// NullableDecimal treats it. The FieldType chosen here must match the one used for the
			// same field in GetPage and the returned list.
			case "414":
				// If the NullableDecimal constructor throws, the assignment never happens and the
				// following line is skipped. P_414 and _p_414_user then keep their earlier
				// matching pair, and the cache is not cleared because the exception leaves the
				// method.
				_parent.P_414 = new NullableDecimal(FieldType.GenericNumber, value);
				// The wrapper that SubWizardClick passes to the shared 414 and 415 wizard reads
				// and writes this same _p_414_user member, so text typed here and text entered
				// through that wizard overwrite each other.
				_parent._p_414_user = value;
				// Every case ends in break, so control always leaves the switch and continues to
				// the cache clear below. No case falls through into the next field.
				break;
			case "415":
				// 415 follows the same steps as 414 and shares its helper wizard, which also
				// exposes P_415 and _p_415_user through a writable wrapper.
				_parent.P_415 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_415_user = value;
				break;
			// 416 to 418 have no helper wizard, and SubWizardClick throws for them, so within this
			// class this case is the only place their value and text are written.
			case "416":
				_parent.P_416 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_416_user = value;
				break;
			case "417":
				_parent.P_417 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_417_user = value;
				break;
			case "418":
				_parent.P_418 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_418_user = value;
				break;
			case "419":
				// The first Integer field. 419 and 420 sit between two GenericNumber runs, so a
				// field's type cannot be inferred from its neighbours and must be read from its
				// own case.
				_parent.P_419 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_419_user = value;
				break;
			case "420":
				_parent.P_420 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_420_user = value;
				break;
			case "421":
				// 421 to 424 also have helper wizards, but those wizards edit separate _zGroszami
				// and _Calkowity members. This case writes only P_421 and its text and leaves
				// those members as they were.
				_parent.P_421 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_421_user = value;
				break;
			case "422":
				_parent.P_422 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_422_user = value;
				break;
			// In SubWizardClick, 423 and 424 open a different wizard type from 421 and 422, yet
			// here all four are parsed and stored the same way, as GenericNumber.
			case "423":
				_parent.P_423 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_423_user = value;
				break;
			case "424":
				_parent.P_424 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_424_user = value;
				break;
			case "425":
				_parent.P_425 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_425_user = value;
				break;
			case "426":
				_parent.P_426 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_426_user = value;
				break;
			case "427":
				_parent.P_427 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_427_user = value;
				break;
			// 428 ends the 421 to 428 GenericNumber run. Of that run, only 421 to 424 have
			// wizards; 425 to 428 are written only here.
			case "428":
				_parent.P_428 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_428_user = value;
				break;
			case "429":
				// 429 and 430 switch back to Integer, between the 421 to 428 run and the 431 to
				// 436 run, both of which use GenericNumber.
				_parent.P_429 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_429_user = value;
				break;
			case "430":
				_parent.P_430 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_430_user = value;
				break;
			case "431":
				// 431 starts the last GenericNumber run, which ends at 436. Every field after it
				// uses Integer.
				_parent.P_431 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_431_user = value;
				break;
			case "432":
				_parent.P_432 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_432_user = value;
				break;
			case "433":
				_parent.P_433 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_433_user = value;
				break;
			case "434":
				_parent.P_434 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_434_user = value;
				break;
			case "435":
				_parent.P_435 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_435_user = value;
				break;
			case "436":
				_parent.P_436 = new NullableDecimal(FieldType.GenericNumber, value);
				_parent._p_436_user = value;
				break;
			case "437":
				// 437 opens the Integer block that runs without a break to 472, 36 fields that are
				// all parsed and printed as Integer.
				_parent.P_437 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_437_user = value;
				break;
			case "438":
				_parent.P_438 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_438_user = value;
				break;
			case "439":
				_parent.P_439 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_439_user = value;
				break;
			case "440":
				_parent.P_440 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_440_user = value;
				break;
			case "441":
				_parent.P_441 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_441_user = value;
				break;
			case "442":
				_parent.P_442 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_442_user = value;
				break;
			case "443":
				_parent.P_443 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_443_user = value;
				break;
			case "444":
				_parent.P_444 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_444_user = value;
				break;
			case "445":
				_parent.P_445 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_445_user = value;
				break;
			case "446":
				_parent.P_446 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_446_user = value;
				break;
			case "447":
				_parent.P_447 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_447_user = value;
				break;
			case "448":
				_parent.P_448 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_448_user = value;
				break;
			case "449":
				_parent.P_449 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_449_user = value;
				break;
			case "450":
				_parent.P_450 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_450_user = value;
				break;
			case "451":
				_parent.P_451 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_451_user = value;
				break;
			case "452":
				_parent.P_452 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_452_user = value;
				break;
			case "453":
				_parent.P_453 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_453_user = value;
				break;
			case "454":
				_parent.P_454 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_454_user = value;
				break;
			case "455":
				_parent.P_455 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_455_user = value;
				break;
			case "456":
				_parent.P_456 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_456_user = value;
				break;
			case "457":
				_parent.P_457 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_457_user = value;
				break;
			case "458":
				_parent.P_458 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_458_user = value;
				break;
			case "459":
				_parent.P_459 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_459_user = value;
				break;
			case "460":
				_parent.P_460 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_460_user = value;
				break;
			case "461":
				_parent.P_461 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_461_user = value;
				break;
			case "462":
				_parent.P_462 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_462_user = value;
				break;
			case "463":
				_parent.P_463 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_463_user = value;
				break;
			case "464":
				_parent.P_464 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_464_user = value;
				break;
			case "465":
				_parent.P_465 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_465_user = value;
				break;
			case "466":
				_parent.P_466 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_466_user = value;
				break;
			case "467":
				_parent.P_467 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_467_user = value;
				break;
			case "468":
				_parent.P_468 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_468_user = value;
				break;
			case "469":
				_parent.P_469 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_469_user = value;
				break;
			case "470":
				_parent.P_470 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_470_user = value;
				break;
			case "471":
				_parent.P_471 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_471_user = value;
				break;
			// 472 is the highest key accepted. Anything beyond it, such as "473", reaches the
			// default arm.
			case "472":
				_parent.P_472 = new NullableDecimal(FieldType.Integer, value);
				_parent._p_472_user = value;
				break;
			default:
				// An unknown key throws before ClearCache runs and before the update list is
				// built. The parent's values, texts and cache are all left as they were, even
				// though value has already been normalised in this method.
				throw new FieldNotFoundException(field, this);
		}

		// The form cache is cleared only after the new value and its user text are both stored.
		// Without this, the Validate calls and the values read back below could come from stale
		// cached results of the recalculation.
		_parent._form.ClearCache();

		// Every field on the page is returned, not just the edited one, because one change can
		// alter other computed or validated fields. Each entry must use the same FieldType as
		// GetPage and SetValue for that number, or the shown text would differ from what the user
		// typed.
		return [
			new FieldUpdate("414", _parent.P_414.ToString(FieldType.GenericNumber), _parent.P_414_Validate()),
			new FieldUpdate("415", _parent.P_415.ToString(FieldType.GenericNumber), _parent.P_415_Validate()),
			new FieldUpdate("416", _parent.P_416.ToString(FieldType.GenericNumber), _parent.P_416_Validate()),
			new FieldUpdate("417", _parent.P_417.ToString(FieldType.GenericNumber), _parent.P_417_Validate()),
			new FieldUpdate("418", _parent.P_418.ToString(FieldType.GenericNumber), _parent.P_418_Validate()),
			new FieldUpdate("419", _parent.P_419.ToString(FieldType.Integer), _parent.P_419_Validate()),
			new FieldUpdate("420", _parent.P_420.ToString(FieldType.Integer), _parent.P_420_Validate()),
			new FieldUpdate("421", _parent.P_421.ToString(FieldType.GenericNumber), _parent.P_421_Validate()),
			new FieldUpdate("422", _parent.P_422.ToString(FieldType.GenericNumber), _parent.P_422_Validate()),
			new FieldUpdate("423", _parent.P_423.ToString(FieldType.GenericNumber), _parent.P_423_Validate()),
			new FieldUpdate("424", _parent.P_424.ToString(FieldType.GenericNumber), _parent.P_424_Validate()),
			new FieldUpdate("425", _parent.P_425.ToString(FieldType.GenericNumber), _parent.P_425_Validate()),
			new FieldUpdate("426", _parent.P_426.ToString(FieldType.GenericNumber), _parent.P_426_Validate()),
			new FieldUpdate("427", _parent.P_427.ToString(FieldType.GenericNumber), _parent.P_427_Validate()),
			new FieldUpdate("428", _parent.P_428.ToString(FieldType.GenericNumber), _parent.P_428_Validate()),
			new FieldUpdate("429", _parent.P_429.ToString(FieldType.Integer), _parent.P_429_Validate()),
			new FieldUpdate("430", _parent.P_430.ToString(FieldType.Integer), _parent.P_430_Validate()),
			new FieldUpdate("431", _parent.P_431.ToString(FieldType.GenericNumber), _parent.P_431_Validate()),
			new FieldUpdate("432", _parent.P_432.ToString(FieldType.GenericNumber), _parent.P_432_Validate()),
			new FieldUpdate("433", _parent.P_433.ToString(FieldType.GenericNumber), _parent.P_433_Validate()),
			new FieldUpdate("434", _parent.P_434.ToString(FieldType.GenericNumber), _parent.P_434_Validate()),
			new FieldUpdate("435", _parent.P_435.ToString(FieldType.GenericNumber), _parent.P_435_Validate()),
			new FieldUpdate("436", _parent.P_436.ToString(FieldType.GenericNumber), _parent.P_436_Validate()),
			new FieldUpdate("437", _parent.P_437.ToString(FieldType.Integer), _parent.P_437_Validate()),
			new FieldUpdate("438", _parent.P_438.ToString(FieldType.Integer), _parent.P_438_Validate()),
			new FieldUpdate("439", _parent.P_439.ToString(FieldType.Integer), _parent.P_439_Validate()),
			new FieldUpdate("440", _parent.P_440.ToString(FieldType.Integer), _parent.P_440_Validate()),
			new FieldUpdate("441", _parent.P_441.ToString(FieldType.Integer), _parent.P_441_Validate()),
			new FieldUpdate("442", _parent.P_442.ToString(FieldType.Integer), _parent.P_442_Validate()),
			new FieldUpdate("443", _parent.P_443.ToString(FieldType.Integer), _parent.P_443_Validate()),
			new FieldUpdate("444", _parent.P_444.ToString(FieldType.Integer), _parent.P_444_Validate()),
			new FieldUpdate("445", _parent.P_445.ToString(FieldType.Integer), _parent.P_445_Validate()),
			new FieldUpdate("446", _parent.P_446.ToString(FieldType.Integer), _parent.P_446_Validate()),
			new FieldUpdate("447", _parent.P_447.ToString(FieldType.Integer), _parent.P_447_Validate()),
			new FieldUpdate("448", _parent.P_448.ToString(FieldType.Integer), _parent.P_448_Validate()),
			new FieldUpdate("449", _parent.P_449.ToString(FieldType.Integer), _parent.P_449_Validate()),
			new FieldUpdate("450", _parent.P_450.ToString(FieldType.Integer), _parent.P_450_Validate()),
			new FieldUpdate("451", _parent.P_451.ToString(FieldType.Integer), _parent.P_451_Validate()),
			new FieldUpdate("452", _parent.P_452.ToString(FieldType.Integer), _parent.P_452_Validate()),
			new FieldUpdate("453", _parent.P_453.ToString(FieldType.Integer), _parent.P_453_Validate()),
			new FieldUpdate("454", _parent.P_454.ToString(FieldType.Integer), _parent.P_454_Validate()),
			new FieldUpdate("455", _parent.P_455.ToString(FieldType.Integer), _parent.P_455_Validate()),
			new FieldUpdate("456", _parent.P_456.ToString(FieldType.Integer), _parent.P_456_Validate()),
			new FieldUpdate("457", _parent.P_457.ToString(FieldType.Integer), _parent.P_457_Validate()),
			new FieldUpdate("458", _parent.P_458.ToString(FieldType.Integer), _parent.P_458_Validate()),
			new FieldUpdate("459", _parent.P_459.ToString(FieldType.Integer), _parent.P_459_Validate()),
			new FieldUpdate("460", _parent.P_460.ToString(FieldType.Integer), _parent.P_460_Validate()),
			new FieldUpdate("461", _parent.P_461.ToString(FieldType.Integer), _parent.P_461_Validate()),
			new FieldUpdate("462", _parent.P_462.ToString(FieldType.Integer), _parent.P_462_Validate()),
			new FieldUpdate("463", _parent.P_463.ToString(FieldType.Integer), _parent.P_463_Validate()),
			new FieldUpdate("464", _parent.P_464.ToString(FieldType.Integer), _parent.P_464_Validate()),
			new FieldUpdate("465", _parent.P_465.ToString(FieldType.Integer), _parent.P_465_Validate()),
			new FieldUpdate("466", _parent.P_466.ToString(FieldType.Integer), _parent.P_466_Validate()),
			new FieldUpdate("467", _parent.P_467.ToString(FieldType.Integer), _parent.P_467_Validate()),
			new FieldUpdate("468", _parent.P_468.ToString(FieldType.Integer), _parent.P_468_Validate()),
			new FieldUpdate("469", _parent.P_469.ToString(FieldType.Integer), _parent.P_469_Validate()),
			new FieldUpdate("470", _parent.P_470.ToString(FieldType.Integer), _parent.P_470_Validate()),
			new FieldUpdate("471", _parent.P_471.ToString(FieldType.Integer), _parent.P_471_Validate()),
			new FieldUpdate("472", _parent.P_472.ToString(FieldType.Integer), _parent.P_472_Validate())
		];
	}

	/// <summary>
	/// Only fields 414, 415 and 421 to 424 have helper wizards. Clicking any other field throws.
	/// </summary>
	public override void SubWizardClick(string field)
	{
		// 414 and 415 open one shared wizard that gets the wrappers for both columns, including
		// the related 208 and 209 sources. The NullableDecimalWrapperRead and BoolWrapperRead
		// entries are read-only, so the wizard can show those values but never write them. An
		// unknown field throws here, before SetCurrentSubWizardClass runs, so the current
		// sub-wizard stays unchanged.
		ISubWizard? subWizard = field switch
		{
			"414" or "415" => new Wizard_SubWizardPITUZSkladki(
				new NullableDecimalWrapper(() => _parent.P_208_zPIT11, value => _parent.P_208_zPIT11 = value, () => _parent._p_208_zPIT11_user, value => _parent._p_208_zPIT11_user = value, $" (PIT-11 poz. 95)", _parent.P_208_zPIT11_Validate, PIT_36._field_p_208_zPIT11.Help),
				new NullableDecimalWrapper(() => _parent.P_208_zPIT11_26E, value => _parent.P_208_zPIT11_26E = value, () => _parent._p_208_zPIT11_26E_user, value => _parent._p_208_zPIT11_26E_user = value, $" (PIT-11 poz. 96)", _parent.P_208_zPIT11_26E_Validate, PIT_36._field_p_208_zPIT11_26E.Help),
				new NullableDecimalWrapper(() => _parent.P_208_zPIT11_nieodliczane, value => _parent.P_208_zPIT11_nieodliczane = value, () => _parent._p_208_zPIT11_nieodliczane_user, value => _parent._p_208_zPIT11_nieodliczane_user = value, $" (PIT-11 poz. 97)", _parent.P_208_zPIT11_nieodliczane_Validate, PIT_36._field_p_208_zPIT11_nieodliczane.Help),
				new NullableDecimalWrapper(() => _parent.P_208_zDG, value => _parent.P_208_zDG = value, () => _parent._p_208_zDG_user, value => _parent._p_208_zDG_user = value, _parent.P_208_zDG_Validate),
				new NullableDecimalWrapper(() => _parent.P_414_zPIT11, value => _parent.P_414_zPIT11 = value, () => _parent._p_414_zPIT11_user, value => _parent._p_414_zPIT11_user = value, $" (PIT-11 poz. 122)", _parent.P_414_zPIT11_Validate, PIT_36._field_p_414_zPIT11.Help),
				new NullableDecimalWrapper(() => _parent.P_414_zPIT40A11A, value => _parent.P_414_zPIT40A11A = value, () => _parent._p_414_zPIT40A11A_user, value => _parent._p_414_zPIT40A11A_user = value, $" (PIT-40A/11A poz. 53)", _parent.P_414_zPIT40A11A_Validate),
				new NullableDecimalWrapper(() => _parent.P_414_zDGN_Zdrowotna, value => _parent.P_414_zDGN_Zdrowotna = value, () => _parent._p_414_zDGN_Zdrowotna_user, value => _parent._p_414_zDGN_Zdrowotna_user = value, _parent.P_414_zDGN_Zdrowotna_Validate),
				new NullableDecimalWrapperRead(() => _parent.P_414_SpolZdrow),
				new NullableDecimalWrapper(() => _parent.P_414_SpolZdrowInne, value => _parent.P_414_SpolZdrowInne = value, () => _parent._p_414_SpolZdrowInne_user, value => _parent._p_414_SpolZdrowInne_user = value, _parent.P_414_SpolZdrowInne_Validate, PIT_36._field_p_414_SpolZdrowInne.Help),
				new NullableDecimalWrapper(() => _parent.P_414, value => _parent.P_414 = value, () => _parent._p_414_user, value => _parent._p_414_user = value, _parent.P_414_Validate, PIT_36._field_p_414.Help),
				new NullableDecimalWrapper(() => _parent.P_209_zPIT11, value => _parent.P_209_zPIT11 = value, () => _parent._p_209_zPIT11_user, value => _parent._p_209_zPIT11_user = value, $" (PIT-11 poz. 95)", _parent.P_209_zPIT11_Validate, PIT_36._field_p_209_zPIT11.Help),
				new NullableDecimalWrapper(() => _parent.P_209_zPIT11_26E, value => _parent.P_209_zPIT11_26E = value, () => _parent._p_209_zPIT11_26E_user, value => _parent._p_209_zPIT11_26E_user = value, $" (PIT-11 poz. 96)", _parent.P_209_zPIT11_26E_Validate, PIT_36._field_p_209_zPIT11_26E.Help),
				new NullableDecimalWrapper(() => _parent.P_209_zPIT11_nieodliczane, value => _parent.P_209_zPIT11_nieodliczane = value, () => _parent._p_209_zPIT11_nieodliczane_user, value => _parent._p_209_zPIT11_nieodliczane_user = value, $" (PIT-11 poz. 97)", _parent.P_209_zPIT11_nieodliczane_Validate, PIT_36._field_p_209_zPIT11_nieodliczane.Help),
				new NullableDecimalWrapper(() => _parent.P_209_zDG, value => _parent.P_209_zDG = value, () => _parent._p_209_zDG_user, value => _parent._p_209_zDG_user = value, _parent.P_209_zDG_Validate),
				new NullableDecimalWrapper(() => _parent.P_415_zPIT11, value => _parent.P_415_zPIT11 = value, () => _parent._p_415_zPIT11_user, value => _parent._p_415_zPIT11_user = value, $" (PIT-11 poz. 122)", _parent.P_415_zPIT11_Validate, PIT_36._field_p_415_zPIT11.Help),
				new NullableDecimalWrapper(() => _parent.P_415_zPIT40A11A, value => _parent.P_415_zPIT40A11A = value, () => _parent._p_415_zPIT40A11A_user, value => _parent._p_415_zPIT40A11A_user = value, $" (PIT-40A/11A poz. 53)", _parent.P_415_zPIT40A11A_Validate),
				new NullableDecimalWrapper(() => _parent.P_415_zDGN_Zdrowotna, value => _parent.P_415_zDGN_Zdrowotna = value, () => _parent._p_415_zDGN_Zdrowotna_user, value => _parent._p_415_zDGN_Zdrowotna_user = value, _parent.P_415_zDGN_Zdrowotna_Validate),
				new NullableDecimalWrapperRead(() => _parent.P_415_SpolZdrow),
				new NullableDecimalWrapper(() => _parent.P_415_SpolZdrowInne, value => _parent.P_415_SpolZdrowInne = value, () => _parent._p_415_SpolZdrowInne_user, value => _parent._p_415_SpolZdrowInne_user = value, _parent.P_415_SpolZdrowInne_Validate, PIT_36._field_p_415_SpolZdrowInne.Help),
				new NullableDecimalWrapper(() => _parent.P_415, value => _parent.P_415 = value, () => _parent._p_415_user, value => _parent._p_415_user = value, _parent.P_415_Validate, PIT_36._field_p_415.Help),
				new NullableDecimalWrapper(() => _parent.P_415_SkladkiM, value => _parent.P_415_SkladkiM = value, () => _parent._p_415_SkladkiM_user, value => _parent._p_415_SkladkiM_user = value, _parent.P_415_SkladkiM_Validate),
				new BoolWrapperRead(() => _parent.P_415_CzyWspolnie),
				new BoolWrapperRead(() => _parent.P_208_CzyDGN),
				new BoolWrapperRead(() => _parent.P_209_CzyDGN),
				_parent._form.parent.wizard),
			"421" => new Wizard_SubWizardZryczaltowanyDochodowy(
				new NullableDecimalWrapper(() => _parent.P_421_zGroszami, value => _parent.P_421_zGroszami = value, () => _parent._p_421_zGroszami_user, value => _parent._p_421_zGroszami_user = value, _parent.P_421_zGroszami_Validate),
				new NullableDecimalWrapper(() => _parent.P_421_Calkowity, value => _parent.P_421_Calkowity = value, () => _parent._p_421_Calkowity_user, value => _parent._p_421_Calkowity_user = value, _parent.P_421_Calkowity_Validate),
				_parent._form.parent.wizard),
			"422" => new Wizard_SubWizardZryczaltowanyDochodowy(
				new NullableDecimalWrapper(() => _parent.P_422_zGroszami, value => _parent.P_422_zGroszami = value, () => _parent._p_422_zGroszami_user, value => _parent._p_422_zGroszami_user = value, _parent.P_422_zGroszami_Validate),
				new NullableDecimalWrapper(() => _parent.P_422_Calkowity, value => _parent.P_422_Calkowity = value, () => _parent._p_422_Calkowity_user, value => _parent._p_422_Calkowity_user = value, _parent.P_422_Calkowity_Validate),
				_parent._form.parent.wizard),
			"423" => new Wizard_SubWizardZryczaltowanyPrzychodowy(
				new NullableDecimalWrapper(() => _parent.P_423_zGroszami, value => _parent.P_423_zGroszami = value, () => _parent._p_423_zGroszami_user, value => _parent._p_423_zGroszami_user = value, _parent.P_423_zGroszami_Validate),
				new NullableDecimalWrapper(() => _parent.P_423_Calkowity, value => _parent.P_423_Calkowity = value, () => _parent._p_423_Calkowity_user, value => _parent._p_423_Calkowity_user = value, _parent.P_423_Calkowity_Validate),
				_parent._form.parent.wizard),
			"424" => new Wizard_SubWizardZryczaltowanyPrzychodowy(
				new NullableDecimalWrapper(() => _parent.P_424_zGroszami, value => _parent.P_424_zGroszami = value, () => _parent._p_424_zGroszami_user, value => _parent._p_424_zGroszami_user = value, _parent.P_424_zGroszami_Validate),
				new NullableDecimalWrapper(() => _parent.P_424_Calkowity, value => _parent.P_424_Calkowity = value, () => _parent._p_424_Calkowity_user, value => _parent._p_424_Calkowity_user = value, _parent.P_424_Calkowity_Validate),
				_parent._form.parent.wizard),
			_ => throw new FieldNotFoundException(field, this),
		};

		// The sub-wizard is handed to the form's owner only after construction succeeds. Its
		// wrappers write straight into the parent model, so no copy needs to be synced back
		// afterwards.
		_parent._form.parent.SetCurrentSubWizardClass(subWizard);
	}

	/// <summary>
	/// Moves on without checking any Validate result, so the user can leave this page while its
	/// fields still report errors. Every edit was already written to the parent when it was made,
	/// so nothing needs saving before the switch.
	/// </summary>
	public override Dictionary<string, string>? Next()
	{
		// Page indices are fixed: Next goes to Pages[8] and Back to Pages[6], which assumes this
		// page sits at index 7. Inserting or removing a page in the parent's list means both
		// numbers have to change. Returning null means Next passes no extra data.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[8]);
		return null;
	}

	/// <summary>
	/// Like Next, Back runs no validation and saves nothing. The entered values already sit on the
	/// parent and are read back by GetPage when this page is shown again.
	/// </summary>
	public override void Back()
	{

		// This must stay the index just before this page's own slot, mirroring the index used in
		// Next.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[6]);
	}

	/// <summary>
	/// The display name is kept in Polish to match the rest of the form's user-facing text.
	/// </summary>
	public override string Name => "Strona nr 8";

	/// <summary>
	/// Reference equality is used, so only this exact instance counts as current. A different page
	/// object for the same page would read as not clicked.
	/// </summary>
	public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
