/*
 * Connects page one of the PIT_M form to its parent PIT_M object, which holds all the field
 * values. GetPage and SetValue build the same list: fields 1 to 5 as stored text, dates or radio
 * flags, and fields 6 to 37 as formatted numbers with validation results. SetValue accepts only
 * fields 6 to 37. It normalises the input, stores both the parsed number and the text as entered
 * on the parent, then calls the form's ClearCache before rebuilding the list. GetUserValue reads
 * that stored text back. Clicks on fields 1 to 5 open a sub-wizard, and Next and Back hand
 * navigation to the parent's form.
 */
using Common;
using Common.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace Model.Forms;

/// <summary>
/// Holds no field values of its own. Every read and write goes through the parent PIT_M, so several
/// page objects over one parent see the same data.
/// </summary>
public class PIT_M_page_1 : APage
{
	/// <summary>
	/// Typed reference to the parent that every member here reads from and writes to.
	/// </summary>
	private readonly PIT_M _parent;
	public PIT_M_page_1( PIT_M parent )
	{
		_parent = parent;
		// Stores the same parent in the base class's Parent property as well as in the typed
		// _parent field.
		Parent = parent;
	}
	/// <summary>
	/// Returns a fixed image file name; nothing in this page's state changes it.
	/// </summary>
	public override string GetPageBackground() => $"PIT-M_str1.gif";
	/// <summary>
	/// Fields 1 to 5 carry no validation argument, while fields 6 to 37 each pass their
	/// P_n_Validate result. The radio pair is shown as two "true"/"false" strings: when P_1_s is
	/// Pesel, the NIP entry is "false" and the Pesel entry is "true". Any other value makes both
	/// "false". Fields 10, 15, 19, 24, 29 and 33 are formatted as GenericNumber and the other
	/// numeric fields as Integer. These formats must match the ones SetValue uses to parse, and
	/// this list must stay in step with the one SetValue returns.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage() => [
		new( PIT_M._field_p_1, _parent.P_1 ),
		new( PIT_M._field_p_1_s_NIP, _parent.P_1_s == PIT_M.P_1_s_radio.NIP ? "true" : "false" ),
		new( PIT_M._field_p_1_s_Pesel, _parent.P_1_s == PIT_M.P_1_s_radio.Pesel ? "true" : "false" ),
		new( PIT_M._field_p_2, _parent.P_2.ToString( FieldType.Date_yyyy ) ),
		new( PIT_M._field_p_3, _parent.P_3 ),
		new( PIT_M._field_p_4, _parent.P_4 ),
		new( PIT_M._field_p_5, _parent.P_5.ToString( FieldType.Date_dd_mm_yyyy ) ),
		new( PIT_M._field_p_6, _parent.P_6.ToString( FieldType.Integer ), _parent.P_6_Validate() ),
		new( PIT_M._field_p_7, _parent.P_7.ToString( FieldType.Integer ), _parent.P_7_Validate() ),
		new( PIT_M._field_p_8, _parent.P_8.ToString( FieldType.Integer ), _parent.P_8_Validate() ),
		new( PIT_M._field_p_9, _parent.P_9.ToString( FieldType.Integer ), _parent.P_9_Validate() ),
		new( PIT_M._field_p_10, _parent.P_10.ToString( FieldType.GenericNumber ), _parent.P_10_Validate() ),
		new( PIT_M._field_p_11, _parent.P_11.ToString( FieldType.Integer ), _parent.P_11_Validate() ),
		new( PIT_M._field_p_12, _parent.P_12.ToString( FieldType.Integer ), _parent.P_12_Validate() ),
		new( PIT_M._field_p_13, _parent.P_13.ToString( FieldType.Integer ), _parent.P_13_Validate() ),
		new( PIT_M._field_p_14, _parent.P_14.ToString( FieldType.Integer ), _parent.P_14_Validate() ),
		new( PIT_M._field_p_15, _parent.P_15.ToString( FieldType.GenericNumber ), _parent.P_15_Validate() ),
		new( PIT_M._field_p_16, _parent.P_16.ToString( FieldType.Integer ), _parent.P_16_Validate() ),
		new( PIT_M._field_p_17, _parent.P_17.ToString( FieldType.Integer ), _parent.P_17_Validate() ),
		new( PIT_M._field_p_18, _parent.P_18.ToString( FieldType.Integer ), _parent.P_18_Validate() ),
		new( PIT_M._field_p_19, _parent.P_19.ToString( FieldType.GenericNumber ), _parent.P_19_Validate() ),
		new( PIT_M._field_p_20, _parent.P_20.ToString( FieldType.Integer ), _parent.P_20_Validate() ),
		new( PIT_M._field_p_21, _parent.P_21.ToString( FieldType.Integer ), _parent.P_21_Validate() ),
		new( PIT_M._field_p_22, _parent.P_22.ToString( FieldType.Integer ), _parent.P_22_Validate() ),
		new( PIT_M._field_p_23, _parent.P_23.ToString( FieldType.Integer ), _parent.P_23_Validate() ),
		new( PIT_M._field_p_24, _parent.P_24.ToString( FieldType.GenericNumber ), _parent.P_24_Validate() ),
		new( PIT_M._field_p_25, _parent.P_25.ToString( FieldType.Integer ), _parent.P_25_Validate() ),
		new( PIT_M._field_p_26, _parent.P_26.ToString( FieldType.Integer ), _parent.P_26_Validate() ),
		new( PIT_M._field_p_27, _parent.P_27.ToString( FieldType.Integer ), _parent.P_27_Validate() ),
		new( PIT_M._field_p_28, _parent.P_28.ToString( FieldType.Integer ), _parent.P_28_Validate() ),
		new( PIT_M._field_p_29, _parent.P_29.ToString( FieldType.GenericNumber ), _parent.P_29_Validate() ),
		new( PIT_M._field_p_30, _parent.P_30.ToString( FieldType.Integer ), _parent.P_30_Validate() ),
		new( PIT_M._field_p_31, _parent.P_31.ToString( FieldType.Integer ), _parent.P_31_Validate() ),
		new( PIT_M._field_p_32, _parent.P_32.ToString( FieldType.Integer ), _parent.P_32_Validate() ),
		new( PIT_M._field_p_33, _parent.P_33.ToString( FieldType.GenericNumber ), _parent.P_33_Validate() ),
		new( PIT_M._field_p_34, _parent.P_34.ToString( FieldType.Integer ), _parent.P_34_Validate() ),
		new( PIT_M._field_p_35, _parent.P_35.ToString( FieldType.Integer ), _parent.P_35_Validate() ),
		new( PIT_M._field_p_36, _parent.P_36.ToString( FieldType.Integer ), _parent.P_36_Validate() ),
		new( PIT_M._field_p_37, _parent.P_37.ToString( FieldType.Integer ), _parent.P_37_Validate() ),
	];
	/// <summary>
	/// Returns the text last stored for a field by SetValue, in its upper-cased and trimmed form,
	/// not the parsed number. Only keys "6" to "37" are known; fields 1 to 5 and any other key
	/// throw FieldNotFoundException.
	/// </summary>
	public override string GetUserValue( string field ) => field switch
	{
		"6" => _parent._p_6_user,
		"7" => _parent._p_7_user,
		"8" => _parent._p_8_user,
		"9" => _parent._p_9_user,
		"10" => _parent._p_10_user,
		"11" => _parent._p_11_user,
		"12" => _parent._p_12_user,
		"13" => _parent._p_13_user,
		"14" => _parent._p_14_user,
		"15" => _parent._p_15_user,
		"16" => _parent._p_16_user,
		"17" => _parent._p_17_user,
		"18" => _parent._p_18_user,
		"19" => _parent._p_19_user,
		"20" => _parent._p_20_user,
		"21" => _parent._p_21_user,
		"22" => _parent._p_22_user,
		"23" => _parent._p_23_user,
		"24" => _parent._p_24_user,
		"25" => _parent._p_25_user,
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
		_ => throw new FieldNotFoundException( field, this ),
	};
	/// <summary>
	/// Handles an edit of one numeric field and returns updates for every field on the page, not
	/// only the edited one, each with its current value and validation result. An unknown key,
	/// including "1" to "5", throws from the default case before anything is stored or ClearCache
	/// runs.
	/// </summary>
	public override IReadOnlyList<FieldUpdate> SetValue( string field, string value )
	{
		// Normalises the input before both parsing and storing it. For example, " 12 " becomes
		// "12", and letters are upper-cased with Polish casing rules. A null value fails here,
		// because ToUpper is called on it.
		value = value.ToUpper( CultureInfo.GetCultureInfo( "pl-PL" ) ).Trim();
		// Each case does two things: it parses the value with the field's number type into P_n,
		// and it keeps the normalised text in _p_n_user so that GetUserValue can return it later.
		switch ( field )
		{
			case "6":
				_parent.P_6 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_6_user = value;
				break;

			case "7":
				_parent.P_7 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_7_user = value;
				break;

			case "8":
				_parent.P_8 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_8_user = value;
				break;

			case "9":
				_parent.P_9 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_9_user = value;
				break;

			case "10":
				// Field 10 is one of the six fields parsed as GenericNumber rather than Integer.
				// The same holds for 15, 19, 24, 29 and 33, matching their formatting in GetPage.
				_parent.P_10 = new NullableDecimal( FieldType.GenericNumber, value );
				_parent._p_10_user = value;
				break;

			case "11":
				_parent.P_11 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_11_user = value;
				break;

			case "12":
				_parent.P_12 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_12_user = value;
				break;

			case "13":
				_parent.P_13 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_13_user = value;
				break;

			case "14":
				_parent.P_14 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_14_user = value;
				break;

			case "15":
				_parent.P_15 = new NullableDecimal( FieldType.GenericNumber, value );
				_parent._p_15_user = value;
				break;

			case "16":
				_parent.P_16 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_16_user = value;
				break;

			case "17":
				_parent.P_17 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_17_user = value;
				break;

			case "18":
				_parent.P_18 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_18_user = value;
				break;

			case "19":
				_parent.P_19 = new NullableDecimal( FieldType.GenericNumber, value );
				_parent._p_19_user = value;
				break;

			case "20":
				_parent.P_20 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_20_user = value;
				break;

			case "21":
				_parent.P_21 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_21_user = value;
				break;

			case "22":
				_parent.P_22 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_22_user = value;
				break;

			case "23":
				_parent.P_23 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_23_user = value;
				break;

			case "24":
				_parent.P_24 = new NullableDecimal( FieldType.GenericNumber, value );
				_parent._p_24_user = value;
				break;

			case "25":
				_parent.P_25 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_25_user = value;
				break;

			case "26":
				_parent.P_26 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_26_user = value;
				break;

			case "27":
				_parent.P_27 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_27_user = value;
				break;

			case "28":
				_parent.P_28 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_28_user = value;
				break;

			case "29":
				_parent.P_29 = new NullableDecimal( FieldType.GenericNumber, value );
				_parent._p_29_user = value;
				break;

			case "30":
				_parent.P_30 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_30_user = value;
				break;

			case "31":
				_parent.P_31 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_31_user = value;
				break;

			case "32":
				_parent.P_32 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_32_user = value;
				break;

			case "33":
				_parent.P_33 = new NullableDecimal( FieldType.GenericNumber, value );
				_parent._p_33_user = value;
				break;

			case "34":
				_parent.P_34 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_34_user = value;
				break;

			case "35":
				_parent.P_35 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_35_user = value;
				break;

			case "36":
				_parent.P_36 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_36_user = value;
				break;

			case "37":
				_parent.P_37 = new NullableDecimal( FieldType.Integer, value );
				_parent._p_37_user = value;
				break;

			default:
				throw new FieldNotFoundException( field, this );
		}

		// Runs only after a known field has been assigned, and before any value is read or
		// P_n_Validate is called for the returned list.
		_parent._form.ClearCache();
		// Builds the same fields in the same order and formats as GetPage, but as FieldUpdate
		// objects. A change to either list needs the same change in the other.
		return [
			new FieldUpdate( PIT_M._field_p_1, _parent.P_1 ),
			new FieldUpdate( PIT_M._field_p_1_s_NIP, _parent.P_1_s == PIT_M.P_1_s_radio.NIP ? "true" : "false" ),
			new FieldUpdate( PIT_M._field_p_1_s_Pesel, _parent.P_1_s == PIT_M.P_1_s_radio.Pesel ? "true" : "false" ),
			new FieldUpdate( PIT_M._field_p_2, _parent.P_2.ToString( FieldType.Date_yyyy ) ),
			new FieldUpdate( PIT_M._field_p_3, _parent.P_3 ),
			new FieldUpdate( PIT_M._field_p_4, _parent.P_4 ),
			new FieldUpdate( PIT_M._field_p_5, _parent.P_5.ToString( FieldType.Date_dd_mm_yyyy ) ),
			new FieldUpdate( PIT_M._field_p_6, _parent.P_6.ToString( FieldType.Integer ), _parent.P_6_Validate() ),
			new FieldUpdate( PIT_M._field_p_7, _parent.P_7.ToString( FieldType.Integer ), _parent.P_7_Validate() ),
			new FieldUpdate( PIT_M._field_p_8, _parent.P_8.ToString( FieldType.Integer ), _parent.P_8_Validate() ),
			new FieldUpdate( PIT_M._field_p_9, _parent.P_9.ToString( FieldType.Integer ), _parent.P_9_Validate() ),
			new FieldUpdate( PIT_M._field_p_10, _parent.P_10.ToString( FieldType.GenericNumber ), _parent.P_10_Validate() ),
			new FieldUpdate( PIT_M._field_p_11, _parent.P_11.ToString( FieldType.Integer ), _parent.P_11_Validate() ),
			new FieldUpdate( PIT_M._field_p_12, _parent.P_12.ToString( FieldType.Integer ), _parent.P_12_Validate() ),
			new FieldUpdate( PIT_M._field_p_13, _parent.P_13.ToString( FieldType.Integer ), _parent.P_13_Validate() ),
			new FieldUpdate( PIT_M._field_p_14, _parent.P_14.ToString( FieldType.Integer ), _parent.P_14_Validate() ),
			new FieldUpdate( PIT_M._field_p_15, _parent.P_15.ToString( FieldType.GenericNumber ), _parent.P_15_Validate() ),
			new FieldUpdate( PIT_M._field_p_16, _parent.P_16.ToString( FieldType.Integer ), _parent.P_16_Validate() ),
			new FieldUpdate( PIT_M._field_p_17, _parent.P_17.ToString( FieldType.Integer ), _parent.P_17_Validate() ),
			new FieldUpdate( PIT_M._field_p_18, _parent.P_18.ToString( FieldType.Integer ), _parent.P_18_Validate() ),
			new FieldUpdate( PIT_M._field_p_19, _parent.P_19.ToString( FieldType.GenericNumber ), _parent.P_19_Validate() ),
			new FieldUpdate( PIT_M._field_p_20, _parent.P_20.ToString( FieldType.Integer ), _parent.P_20_Validate() ),
			new FieldUpdate( PIT_M._field_p_21, _parent.P_21.ToString( FieldType.Integer ), _parent.P_21_Validate() ),
			new FieldUpdate( PIT_M._field_p_22, _parent.P_22.ToString( FieldType.Integer ), _parent.P_22_Validate() ),
			new FieldUpdate( PIT_M._field_p_23, _parent.P_23.ToString( FieldType.Integer ), _parent.P_23_Validate() ),
			new FieldUpdate( PIT_M._field_p_24, _parent.P_24.ToString( FieldType.GenericNumber ), _parent.P_24_Validate() ),
			new FieldUpdate( PIT_M._field_p_25, _parent.P_25.ToString( FieldType.Integer ), _parent.P_25_Validate() ),
			new FieldUpdate( PIT_M._field_p_26, _parent.P_26.ToString( FieldType.Integer ), _parent.P_26_Validate() ),
			new FieldUpdate( PIT_M._field_p_27, _parent.P_27.ToString( FieldType.Integer ), _parent.P_27_Validate() ),
			new FieldUpdate( PIT_M._field_p_28, _parent.P_28.ToString( FieldType.Integer ), _parent.P_28_Validate() ),
			new FieldUpdate( PIT_M._field_p_29, _parent.P_29.ToString( FieldType.GenericNumber ), _parent.P_29_Validate() ),
			new FieldUpdate( PIT_M._field_p_30, _parent.P_30.ToString( FieldType.Integer ), _parent.P_30_Validate() ),
			new FieldUpdate( PIT_M._field_p_31, _parent.P_31.ToString( FieldType.Integer ), _parent.P_31_Validate() ),
			new FieldUpdate( PIT_M._field_p_32, _parent.P_32.ToString( FieldType.Integer ), _parent.P_32_Validate() ),
			new FieldUpdate( PIT_M._field_p_33, _parent.P_33.ToString( FieldType.GenericNumber ), _parent.P_33_Validate() ),
			new FieldUpdate( PIT_M._field_p_34, _parent.P_34.ToString( FieldType.Integer ), _parent.P_34_Validate() ),
			new FieldUpdate( PIT_M._field_p_35, _parent.P_35.ToString( FieldType.Integer ), _parent.P_35_Validate() ),
			new FieldUpdate( PIT_M._field_p_36, _parent.P_36.ToString( FieldType.Integer ), _parent.P_36_Validate() ),
			new FieldUpdate( PIT_M._field_p_37, _parent.P_37.ToString( FieldType.Integer ), _parent.P_37_Validate() ),
		];
	}

	/// <summary>
	/// Maps a clicked field to a sub-wizard and makes it current on the wizard owner. Fields "1",
	/// "1_s:NIP", "1_s:Pesel", "3", "4" and "5" share one sub-wizard, and "2" opens another. Any
	/// other key, such as "6", throws before SetCurrentSubWizardClass is called. Each click creates
	/// a new sub-wizard instance over the same wizard.
	/// </summary>
	public override void SubWizardClick( string field ) => _parent._form.parent.SetCurrentSubWizardClass( field switch
	{
		"1"
	 or "1_s:NIP"
	 or "1_s:Pesel"
	 or "3"
	 or "4"
	 or "5"
	=> new Model.WizardsWizard.Wizard_SubWizardDaneOsoboweZalacznik( _parent._form.parent.wizard ),

		"2"
	=> new Model.WizardsWizard.Wizard_SubWizardRokRozliczenia( _parent._form.parent.wizard ),

		_ => throw new FieldNotFoundException( field, this ),
	} );
	/// <summary>
	/// Leaves the move to the parent's form and always returns null, so this page itself supplies
	/// no dictionary to the caller.
	/// </summary>
	public override Dictionary<string, string>? Next()
	{
		_parent._form.Next( _parent );
		return null;
	}
	/// <summary>
	/// Back is handed to the parent's form, passing the parent PIT_M rather than this page.
	/// </summary>
	public override void Back() => _parent._form.Back( _parent );
	public override string Name => "Strona nr 1";
	/// <summary>
	/// True when this page object is the one GetCurrentModelClass on the form's parent returns, so
	/// it shows whether page one is the current view.
	/// </summary>
	public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
