/*
 * Exposes the first page of a PIT_37 object as form fields: it lists field definitions for
 * drawing, returns single stored values by field name, parses edits back into the parent, and
 * routes field clicks to sub-wizards or page navigation. The page keeps no field data of its own,
 * and every read and write goes through the shared _parent. Each radio group (1_s, 2_s, 7, 8, 9)
 * is held as one enum value on the parent but appears as a separate "true"/"false" field per
 * option. After each accepted edit, the form cache is cleared and the whole page's field list is
 * returned so the caller can redraw every field, not just the edited one.
 */
namespace Model.Forms;

/// <inheritdoc cref="Common.Forms.APage" />
public class PIT_37_page_1 : Common.Forms.APage
{
	/// <summary>
	/// The owning form object that holds every value this page shows or changes.
	/// </summary>
	private readonly PIT_37 _parent;

	public PIT_37_page_1(PIT_37 parent)
    {
        // The base Parent property and the typed _parent get the same instance; _parent keeps the
        // concrete type so the P_ and _p_ members can be reached without a cast.
        Parent = _parent = parent;
    
	}
	
	public override string GetPageBackground()
	{
		return "PIT-37_str1.gif";
	}
	
	/// <summary>
	/// Builds a new list on each call from the parent's current properties. Entries given a third
	/// argument carry the result of that field's Validate method, and the others carry none. Each
	/// radio option is its own entry and is "true" only when the stored enum equals that option, so
	/// one stored value drives a whole group. Fields 1 to 4 are listed here for display, but
	/// SetValue does not accept them.
	/// </summary>
	public override System.Collections.Generic.IReadOnlyList<Common.Forms.FieldDefinition> GetPage() =>
    [
        new(PIT_37._field_p_1, _parent.P_1, _parent.P_1_Validate()),
        new(PIT_37._field_p_1_s_NIP, _parent.P_1_s == Common.Forms.MelsarelCheck.NIP ? "true" : "false"),
        new(PIT_37._field_p_1_s_Pesel, _parent.P_1_s == Common.Forms.MelsarelCheck.Pesel ? "true" : "false"),
        new(PIT_37._field_p_2, _parent.P_2, _parent.P_2_Validate()),
        new(PIT_37._field_p_2_s_NIP, _parent.P_2_s == Common.Forms.MalzonekCheck.NIP ? "true" : "false"),
        new(PIT_37._field_p_2_s_Pesel, _parent.P_2_s == Common.Forms.MalzonekCheck.Pesel ? "true" : "false"),
        new(PIT_37._field_p_3, _parent.P_3),
        new(PIT_37._field_p_4, _parent.P_4.ToString(Common.Forms.FieldType.GenericNumber)),
        new(PIT_37._field_p_5, _parent.P_5.ToString(Common.Forms.FieldType.Date_yyyy), _parent.P_5_Validate()),
        new(PIT_37._field_p_6, _parent.P_6),
        new(PIT_37._field_p_7_Korekta, _parent.P_7 == Common.Forms.CelZlozenia.Korekta ? "true" : "false"),
        new(PIT_37._field_p_7_Zlozenie, _parent.P_7 == Common.Forms.CelZlozenia.Zlozenie ? "true" : "false"),
        new(PIT_37._field_p_8_Normalna, _parent.P_8 == Common.Forms.RodzajKorekty.Normalna ? "true" : "false"),
        new(PIT_37._field_p_8_UnikanieOpodatkowania, _parent.P_8 == Common.Forms.RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
        new(PIT_37._field_p_9_Indywidualnie, _parent.P_9 == Common.Forms.SposobZlozenia.Indywidualnie ? "true" : "false"),
        new(PIT_37._field_p_9_SamotneMatki, _parent.P_9 == Common.Forms.SposobZlozenia.SamotneMatki ? "true" : "false"),
        new(PIT_37._field_p_9_Wspolnie, _parent.P_9 == Common.Forms.SposobZlozenia.Wspolnie ? "true" : "false"),
        new(PIT_37._field_p_9_ZeZmarlym, _parent.P_9 == Common.Forms.SposobZlozenia.ZeZmarlym ? "true" : "false"),
        new(PIT_37._field_p_9_5, _parent.P_9_5.ToString()),
        new(PIT_37._field_p_9_6, _parent.P_9_6.ToString()),
        new(PIT_37._field_p_10, _parent.P_10),
        new(PIT_37._field_p_11, _parent.P_11),
        new(PIT_37._field_p_12, _parent.P_12.ToString(Common.Forms.FieldType.Date_dd_mm_yyyy), _parent.P_12_Validate()),
        new(PIT_37._field_p_13, _parent.P_13),
        new(PIT_37._field_p_14, _parent.P_14),
        new(PIT_37._field_p_15, _parent.P_15),
        new(PIT_37._field_p_16, _parent.P_16),
        new(PIT_37._field_p_17, _parent.P_17),
        new(PIT_37._field_p_18, _parent.P_18),
        new(PIT_37._field_p_19, _parent.P_19),
        new(PIT_37._field_p_20, _parent.P_20),
        new(PIT_37._field_p_21, _parent.P_21),
        new(PIT_37._field_p_22, _parent.P_22),
        new(PIT_37._field_p_23, _parent.P_23),
        new(PIT_37._field_p_24, _parent.P_24.ToString(Common.Forms.FieldType.Date_dd_mm_yyyy), _parent.P_24_Validate()),
        new(PIT_37._field_p_25, _parent.P_25),
        new(PIT_37._field_p_26, _parent.P_26),
        new(PIT_37._field_p_27, _parent.P_27),
        new(PIT_37._field_p_28, _parent.P_28),
        new(PIT_37._field_p_29, _parent.P_29),
        new(PIT_37._field_p_30, _parent.P_30),
        new(PIT_37._field_p_31, _parent.P_31),
        new(PIT_37._field_p_32, _parent.P_32),
        new(PIT_37._field_p_33, _parent.P_33),
    ];

	/// <summary>
	/// Reads the _p_ backing fields directly rather than the P_ properties. Fields 1 to 4 have no
	/// case here, so asking for them throws FieldNotFoundException, as does any unknown name. The
	/// booleans 9_5 and 9_6 are formatted by interpolation as "True" or "False".
	/// </summary>
	public override string GetUserValue(string field) => field switch
	{
		"1_s:NIP" => _parent._p_1_s == Common.Forms.MelsarelCheck.NIP ? "true" : "false",
		"1_s:Pesel" => _parent._p_1_s == Common.Forms.MelsarelCheck.Pesel ? "true" : "false",
		"2_s:NIP" => _parent._p_2_s == Common.Forms.MalzonekCheck.NIP ? "true" : "false",
		"2_s:Pesel" => _parent._p_2_s == Common.Forms.MalzonekCheck.Pesel ? "true" : "false",
		"5" => _parent._p_5.ToString(Common.Forms.FieldType.Date_yyyy),
		"6" => _parent._p_6,
		"7:Korekta" => _parent._p_7 == Common.Forms.CelZlozenia.Korekta ? "true" : "false",
		"7:Zlozenie" => _parent._p_7 == Common.Forms.CelZlozenia.Zlozenie ? "true" : "false",
		"8:Normalna" => _parent._p_8 == Common.Forms.RodzajKorekty.Normalna ? "true" : "false",
		"8:UnikanieOpodatkowania" => _parent._p_8 == Common.Forms.RodzajKorekty.UnikanieOpodatkowania ? "true" : "false",
		"9:Indywidualnie" => _parent._p_9 == Common.Forms.SposobZlozenia.Indywidualnie ? "true" : "false",
		"9:SamotneMatki" => _parent._p_9 == Common.Forms.SposobZlozenia.SamotneMatki ? "true" : "false",
		"9:Wspolnie" => _parent._p_9 == Common.Forms.SposobZlozenia.Wspolnie ? "true" : "false",
		"9:ZeZmarlym" => _parent._p_9 == Common.Forms.SposobZlozenia.ZeZmarlym ? "true" : "false",
		"9_5" => $"{_parent._p_9_5}",
		"9_6" => $"{_parent._p_9_6}",
		"10" => _parent._p_10,
		"11" => _parent._p_11,
		"12" => _parent._p_12.ToString(Common.Forms.FieldType.Date_dd_mm_yyyy),
		"13" => _parent._p_13,
		"14" => _parent._p_14,
		"15" => _parent._p_15,
		"16" => _parent._p_16,
		"17" => _parent._p_17,
		"18" => _parent._p_18,
		"19" => _parent._p_19,
		"20" => _parent._p_20,
		"21" => _parent._p_21,
		"22" => _parent._p_22,
		"23" => _parent._p_23,
		"24" => _parent._p_24.ToString(Common.Forms.FieldType.Date_dd_mm_yyyy),
		"25" => _parent._p_25,
		"26" => _parent._p_26,
		"27" => _parent._p_27,
		"28" => _parent._p_28,
		"29" => _parent._p_29,
		"30" => _parent._p_30,
		"31" => _parent._p_31,
		"32" => _parent._p_32,
		"33" => _parent._p_33,
		_ => throw new Common.FieldNotFoundException(field, this)
	};

	public override System.Collections.Generic.IReadOnlyList<Common.Forms.FieldUpdate> SetValue(string field, string value)
	{
		// Upper-casing with the Polish culture and trimming makes "true", " True " and "TRUE" all
		// match the "TRUE" checks below; a null value would throw NullReferenceException here
		// before any field changes.
		value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();

		switch (field)
		{
			case "1_s:NIP":
				// Unchecking one taxpayer option selects the other, so this group always holds
				// either NIP or Pesel.
				_parent.P_1_s = value == "TRUE" ? Common.Forms.MelsarelCheck.NIP : Common.Forms.MelsarelCheck.Pesel;
				break;
			case "1_s:Pesel":
				_parent.P_1_s = value == "TRUE" ? Common.Forms.MelsarelCheck.Pesel : Common.Forms.MelsarelCheck.NIP;
				break;
			case "2_s:NIP":
				// For the spouse group, unchecking either option sets None, leaving neither box
				// checked.
				_parent.P_2_s = value == "TRUE" ? Common.Forms.MalzonekCheck.NIP : Common.Forms.MalzonekCheck.None;
				break;
			case "2_s:Pesel":
				_parent.P_2_s = value == "TRUE" ? Common.Forms.MalzonekCheck.Pesel : Common.Forms.MalzonekCheck.None;
				break;
			case "5":
				_parent.P_5 = new Common.Forms.NullableDateTime(value, Common.Forms.FieldType.Date_yyyy);
				break;
			case "6":
				_parent.P_6 = value;
				break;
			case "7:Korekta":
				// As with the taxpayer group, unchecking one option selects the other, so P_7
				// never ends up with neither value.
				_parent.P_7 = value == "TRUE" ? Common.Forms.CelZlozenia.Korekta : Common.Forms.CelZlozenia.Zlozenie;
				break;
			case "7:Zlozenie":
				_parent.P_7 = value == "TRUE" ? Common.Forms.CelZlozenia.Zlozenie : Common.Forms.CelZlozenia.Korekta;
				break;
			case "8:Normalna":
				// Unchecking either option of group 8 sets None rather than switching to the other
				// option.
				_parent.P_8 = value == "TRUE" ? Common.Forms.RodzajKorekty.Normalna : Common.Forms.RodzajKorekty.None;
				break;
			case "8:UnikanieOpodatkowania":
				_parent.P_8 = value == "TRUE" ? Common.Forms.RodzajKorekty.UnikanieOpodatkowania : Common.Forms.RodzajKorekty.None;
				break;
			case "9:Indywidualnie":
				// Unchecking an option of group 9 moves the selection to the next option in a
				// cycle: Indywidualnie, SamotneMatki, Wspolnie, ZeZmarlym, then back to
				// Indywidualnie. For example, "9:Wspolnie" with "FALSE" sets P_9 to ZeZmarlym, so
				// the group never ends up empty.
				_parent.P_9 = value == "TRUE" ? Common.Forms.SposobZlozenia.Indywidualnie : Common.Forms.SposobZlozenia.SamotneMatki;
				break;
			case "9:SamotneMatki":
				_parent.P_9 = value == "TRUE" ? Common.Forms.SposobZlozenia.SamotneMatki : Common.Forms.SposobZlozenia.Wspolnie;
				break;
			case "9:Wspolnie":
				_parent.P_9 = value == "TRUE" ? Common.Forms.SposobZlozenia.Wspolnie : Common.Forms.SposobZlozenia.ZeZmarlym;
				break;
			case "9:ZeZmarlym":
				_parent.P_9 = value == "TRUE" ? Common.Forms.SposobZlozenia.ZeZmarlym : Common.Forms.SposobZlozenia.Indywidualnie;
				break;
			case "9_5":
				// bool.Parse ignores case, so the upper-cased "TRUE" and "FALSE" parse; any other
				// text throws FormatException, which leaves the field unchanged and skips the
				// cache clear below.
				_parent.P_9_5 = bool.Parse(value);
				break;
			case "9_6":
				_parent.P_9_6 = bool.Parse(value);
				break;
			case "10":
				_parent.P_10 = value;
				break;
			case "11":
				_parent.P_11 = value;
				break;
			case "12":
				_parent.P_12 = new Common.Forms.NullableDateTime(value, Common.Forms.FieldType.Date_dd_mm_yyyy);
				break;
			case "13":
				_parent.P_13 = value;
				break;
			case "14":
				_parent.P_14 = value;
				break;
			case "15":
				_parent.P_15 = value;
				break;
			case "16":
				_parent.P_16 = value;
				break;
			case "17":
				_parent.P_17 = value;
				break;
			case "18":
				_parent.P_18 = value;
				break;
			case "19":
				_parent.P_19 = value;
				break;
			case "20":
				_parent.P_20 = value;
				break;
			case "21":
				_parent.P_21 = value;
				break;
			case "22":
				_parent.P_22 = value;
				break;
			case "23":
				_parent.P_23 = value;
				break;
			case "24":
				_parent.P_24 = new Common.Forms.NullableDateTime(value, Common.Forms.FieldType.Date_dd_mm_yyyy);
				break;
			case "25":
				_parent.P_25 = value;
				break;
			case "26":
				_parent.P_26 = value;
				break;
			case "27":
				_parent.P_27 = value;
				break;
			case "28":
				_parent.P_28 = value;
				break;
			case "29":
				_parent.P_29 = value;
				break;
			case "30":
				_parent.P_30 = value;
				break;
			case "31":
				_parent.P_31 = value;
				break;
			case "32":
				_parent.P_32 = value;
				break;
			case "33":
				_parent.P_33 = value;
				break;
			default:
				// Unknown fields, including 1 to 4, throw before the cache is cleared or any
				// update list is built.
				throw new Common.FieldNotFoundException(field, this);
		}

		// Runs only after a successful assignment, and before the update list is built.
		_parent._form.ClearCache();

		// Returns every field on the page with its current value and validation, including fields
		// that this call could not change. This lets side effects reach the caller, such as a
		// radio option switching off or a validation result changing. The keys must match the
		// field names used in GetUserValue and SubWizardClick.
		return new System.Collections.Generic.List<Common.Forms.FieldUpdate>
        {
            new("1", _parent.P_1, _parent.P_1_Validate()),
            new("1_s:NIP", _parent.P_1_s == Common.Forms.MelsarelCheck.NIP ? "true" : "false"),
            new("1_s:Pesel", _parent.P_1_s == Common.Forms.MelsarelCheck.Pesel ? "true" : "false"),
            new("2", _parent.P_2, _parent.P_2_Validate()),
            new("2_s:NIP", _parent.P_2_s == Common.Forms.MalzonekCheck.NIP ? "true" : "false"),
            new("2_s:Pesel", _parent.P_2_s == Common.Forms.MalzonekCheck.Pesel ? "true" : "false"),
            new("3", _parent.P_3),
            new("4", _parent.P_4.ToString(Common.Forms.FieldType.GenericNumber)),
            new("5", _parent.P_5.ToString(Common.Forms.FieldType.Date_yyyy), _parent.P_5_Validate()),
            new("6", _parent.P_6),
            new("7:Korekta", _parent.P_7 == Common.Forms.CelZlozenia.Korekta ? "true" : "false"),
            new("7:Zlozenie", _parent.P_7 == Common.Forms.CelZlozenia.Zlozenie ? "true" : "false"),
            new("8:Normalna", _parent.P_8 == Common.Forms.RodzajKorekty.Normalna ? "true" : "false"),
            new("8:UnikanieOpodatkowania", _parent.P_8 == Common.Forms.RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
            new("9:Indywidualnie", _parent.P_9 == Common.Forms.SposobZlozenia.Indywidualnie ? "true" : "false"),
            new("9:SamotneMatki", _parent.P_9 == Common.Forms.SposobZlozenia.SamotneMatki ? "true" : "false"),
            new("9:Wspolnie", _parent.P_9 == Common.Forms.SposobZlozenia.Wspolnie ? "true" : "false"),
            new("9:ZeZmarlym", _parent.P_9 == Common.Forms.SposobZlozenia.ZeZmarlym ? "true" : "false"),
            new("9_5", $"{_parent.P_9_5}"),
            new("9_6", $"{_parent.P_9_6}"),
            new("10", _parent.P_10),
            new("11", _parent.P_11),
            new("12", _parent.P_12.ToString(Common.Forms.FieldType.Date_dd_mm_yyyy), _parent.P_12_Validate()),
            new("13", _parent.P_13),
            new("14", _parent.P_14),
            new("15", _parent.P_15),
            new("16", _parent.P_16),
            new("17", _parent.P_17),
            new("18", _parent.P_18),
            new("19", _parent.P_19),
            new("20", _parent.P_20),
            new("21", _parent.P_21),
            new("22", _parent.P_22),
            new("23", _parent.P_23),
            new("24", _parent.P_24.ToString(Common.Forms.FieldType.Date_dd_mm_yyyy), _parent.P_24_Validate()),
            new("25", _parent.P_25),
            new("26", _parent.P_26),
            new("27", _parent.P_27),
            new("28", _parent.P_28),
            new("29", _parent.P_29),
            new("30", _parent.P_30),
            new("31", _parent.P_31),
            new("32", _parent.P_32),
            new("33", _parent.P_33)
        };
	}


    public override void SubWizardClick(string field)
    {

        // Picks a sub-wizard from the clicked field. Fields 1, 6 and 10 to 21 open a
        // TaxPayerSubWizard with Rodzaj.Melsarel, and fields 2 and 22 to 33 open one with
        // Rodzaj.Malzonek. Field 5 opens the year wizard, and the options of groups 7 and 8 open
        // OrdZuSubWizard with the parent's _ORD_ZU. Fields 3, 4 and the group 9 options throw
        // FieldNotFoundException.
        Common.Wizards.ISubWizard? cls = field switch
        {
            "10" or "20" or "11" or "21" or "12" or "13" or "14" or "15" or "16" or "17" or "18" or "19" or "1" or "6" =>
                    new Model.SubWizards.TaxPayerSubWizard(_parent, Common.Forms.Rodzaj.Melsarel, _parent._form.parent.wizard),
        
            "30" or "31" or "22" or "32" or "23" or "33" or "24" or "25" or "26" or "27" or "28" or "29" or "2" =>
                    new Model.SubWizards.TaxPayerSubWizard(_parent, Common.Forms.Rodzaj.Malzonek, _parent._form.parent.wizard),

                "5" => new Model.WizardsWizard.Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard),
            
            "7:Korekta" or "7:Zlozenie" or "8:Normalna" or "8:UnikanieOpodatkowania" =>
                    new Model.SubWizards.OrdZuSubWizard(_parent, _parent._ORD_ZU, _parent._form.parent.wizard),
        

            _ => throw new Common.FieldNotFoundException(field, this)
        };
        // Handing the wizard to the form's parent makes it the current sub-wizard; for an unknown
        // field the switch has already thrown, so the current sub-wizard is left as it was.
        _parent._form.parent.SetCurrentSubWizardClass(cls);
    }



	public override System.Collections.Generic.Dictionary<string, string>? Next()
	{

		// Moves to the element at index 1 of the parent's Pages and returns null rather than a
		// dictionary.
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
		return null;
	}
	
	public override void Back()
	{
		// Passes the parent form object, not this page, to the form's Back method.
		_parent._form.Back(_parent);
	}
	
	public override string Name => "Strona nr 1";


	/// <summary>
	/// True when the form's current model class is this page instance.
	/// </summary>
	public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();

}
