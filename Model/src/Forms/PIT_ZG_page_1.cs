/*
 * Serves the first page of the PIT_ZG form model, and all field values live in the parent PIT_ZG
 * object rather than in the page. GetPage turns the parent's properties into formatted field
 * definitions with their validation results. GetUserValue and SetValue handle the fields the user
 * types into. SetValue writes the parsed value and the raw text, clears the form cache, and then
 * re-reads every field into a list of updates. SubWizardClick builds a sub-wizard around getter
 * and setter lambdas over the parent's properties, and Next, Back and Clicked move through or
 * query the wizard that owns the form.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms;

public class PIT_ZG_page_1 : APage
{
	/// <summary>
	/// The owning PIT_ZG model; every read and write on this page goes through it, and the page
	/// keeps no field values of its own.
	/// </summary>
	private readonly PIT_ZG _parent;

	public PIT_ZG_page_1(PIT_ZG parent)
	{
		// One argument sets both the base Parent and the typed _parent, so the two always refer to
		// the same object.
		Parent = _parent = parent;
	}

	public override string GetPageBackground()
	{
		return "PIT-ZG_str1.gif";
	}
	/// <summary>
	/// Builds 34 definitions in a fixed order. The P_1_s radio becomes two "true"/"false" entries:
	/// exactly one is "true" when P_1_s is NIP or Pesel, and neither is otherwise. P_2 is formatted
	/// as a year only, P_5 as day-month-year, and amounts as currency. Fields 25, 26 and 31 are
	/// given no validation result.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage()
	{
		return new List<FieldDefinition>(34)
		{
new FieldDefinition(PIT_ZG._field_p_1, _parent.P_1),
new FieldDefinition(PIT_ZG._field_p_1_s_NIP, _parent.P_1_s == PIT_ZG.P_1_s_radio.NIP ? "true" : "false"),
new FieldDefinition(PIT_ZG._field_p_1_s_Pesel, _parent.P_1_s == PIT_ZG.P_1_s_radio.Pesel ? "true" : "false"),
new FieldDefinition(PIT_ZG._field_p_2, _parent.P_2.ToString(FieldType.Date_yyyy)),
new FieldDefinition(PIT_ZG._field_p_3, _parent.P_3),
new FieldDefinition(PIT_ZG._field_p_4, _parent.P_4),
new FieldDefinition(PIT_ZG._field_p_5, _parent.P_5.ToString(FieldType.Date_dd_mm_yyyy)),
new FieldDefinition(PIT_ZG._field_p_6, _parent.P_6, _parent.P_6_Validate()),
new FieldDefinition(PIT_ZG._field_p_7, _parent.P_7, _parent.P_7_Validate()),
new FieldDefinition(PIT_ZG._field_p_8, _parent.P_8.ToString(FieldType.Currency), _parent.P_8_Validate()),
new FieldDefinition(PIT_ZG._field_p_9, _parent.P_9.ToString(FieldType.Currency), _parent.P_9_Validate()),
new FieldDefinition(PIT_ZG._field_p_10, _parent.P_10.ToString(FieldType.Currency), _parent.P_10_Validate()),
new FieldDefinition(PIT_ZG._field_p_11, _parent.P_11.ToString(FieldType.Currency), _parent.P_11_Validate()),
new FieldDefinition(PIT_ZG._field_p_12, _parent.P_12.ToString(FieldType.Currency), _parent.P_12_Validate()),
new FieldDefinition(PIT_ZG._field_p_13, _parent.P_13.ToString(FieldType.Currency), _parent.P_13_Validate()),
new FieldDefinition(PIT_ZG._field_p_14, _parent.P_14.ToString(FieldType.Currency), _parent.P_14_Validate()),
new FieldDefinition(PIT_ZG._field_p_15, _parent.P_15.ToString(FieldType.Currency), _parent.P_15_Validate()),
new FieldDefinition(PIT_ZG._field_p_16, _parent.P_16.ToString(FieldType.Currency), _parent.P_16_Validate()),
new FieldDefinition(PIT_ZG._field_p_17, _parent.P_17.ToString(FieldType.Currency), _parent.P_17_Validate()),
new FieldDefinition(PIT_ZG._field_p_18, _parent.P_18.ToString(FieldType.Currency), _parent.P_18_Validate()),
new FieldDefinition(PIT_ZG._field_p_19, _parent.P_19.ToString(FieldType.Currency), _parent.P_19_Validate()),
new FieldDefinition(PIT_ZG._field_p_20, _parent.P_20.ToString(FieldType.Currency), _parent.P_20_Validate()),
new FieldDefinition(PIT_ZG._field_p_21, _parent.P_21.ToString(FieldType.Currency), _parent.P_21_Validate()),
new FieldDefinition(PIT_ZG._field_p_22, _parent.P_22.ToString(FieldType.Currency), _parent.P_22_Validate()),
new FieldDefinition(PIT_ZG._field_p_23, _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
new FieldDefinition(PIT_ZG._field_p_24, _parent.P_24.ToString(FieldType.Currency), _parent.P_24_Validate()),
new FieldDefinition(PIT_ZG._field_p_25, _parent.P_25.ToString(FieldType.Currency)),
new FieldDefinition(PIT_ZG._field_p_26, _parent.P_26.ToString(FieldType.Currency)),
new FieldDefinition(PIT_ZG._field_p_27, _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
new FieldDefinition(PIT_ZG._field_p_28, _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),
new FieldDefinition(PIT_ZG._field_p_29, _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
new FieldDefinition(PIT_ZG._field_p_30, _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
new FieldDefinition(PIT_ZG._field_p_31, _parent.P_31.ToString(FieldType.Currency)),
new FieldDefinition(PIT_ZG._field_p_32, _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
		};
	}
	/// <summary>
	/// Returns the raw text the user entered for an editable field rather than the reformatted
	/// amount, so the edit box shows what was typed. Ids outside this set throw, including
	/// display-only fields such as "9" or "25".
	/// </summary>
	public override string GetUserValue(string fieldId)
	{
		// These cases are the same ids that SetValue accepts; an editable field added to one
		// switch needs a matching case in the other.
		switch (fieldId)
		{
			// jawne
			case "6": return _parent._p_6;
			case "8": return _parent._p_8_user;
			case "10": return _parent._p_10_user;
			case "11": return _parent._p_11_user;
			case "12": return _parent._p_12_user;
			case "14": return _parent._p_14_user;
			case "15": return _parent._p_15_user;
			case "17": return _parent._p_17_user;
			case "18": return _parent._p_18_user;
			case "20": return _parent._p_20_user;
			case "21": return _parent._p_21_user;
			case "23": return _parent._p_23_user;
			case "28": return _parent._p_28_user;
			case "30": return _parent._p_30_user;
			case "32": return _parent._p_32_user;
		}
		throw new FieldNotFoundException(fieldId, this);
	}
	public override IReadOnlyList<FieldUpdate> SetValue(string fieldId, string value)
	{
		// The input is upper-cased with Polish culture rules and then trimmed, so " 12,50 "
		// becomes "12,50", and both the parsed amount and the stored raw text receive this
		// normalized form. A null value fails at this call, before any field is touched.
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		switch (fieldId)
		{
			// P_6 receives the normalized string directly and, unlike the amount fields, is given
			// no separate raw-text copy here.
			case "6":
				_parent.P_6 = value;
				break;
			case "8":
				// The text is parsed as a currency NullableDecimal, and the normalized text is
				// also kept in _p_8_user so GetUserValue can return it unchanged; each amount case
				// below follows this same two-step pattern.
				_parent.P_8 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_8_user = value;
				break;
			case "10":
				_parent.P_10 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_10_user = value;
				break;
			case "11":
				_parent.P_11 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_11_user = value;
				break;
			case "12":
				_parent.P_12 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_12_user = value;
				break;
			case "14":
				_parent.P_14 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_14_user = value;
				break;
			case "15":
				_parent.P_15 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_15_user = value;
				break;
			case "17":
				_parent.P_17 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_17_user = value;
				break;
			case "18":
				_parent.P_18 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_18_user = value;
				break;
			case "20":
				_parent.P_20 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_20_user = value;
				break;
			case "21":
				_parent.P_21 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_21_user = value;
				break;
			case "23":
				_parent.P_23 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_23_user = value;
				break;
			case "28":
				_parent.P_28 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_28_user = value;
				break;
			case "30":
				_parent.P_30 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_30_user = value;
				break;
			case "32":
				_parent.P_32 = new NullableDecimal(FieldType.Currency, value);
				// jawne
				_parent._p_32_user = value;
				break;
			// An unknown id throws before any assignment or cache clear, so the model stays
			// unchanged.
			default:
				throw new FieldNotFoundException(fieldId, this);
		}
		// Runs after the assignment and before the updates are built, so the values read below
		// reflect the new input rather than cached results.
		_parent._form.ClearCache();
		// Mirrors GetPage entry for entry, with string ids ("1"…"32", "1_s:NIP", "1_s:Pesel") in
		// place of field constants, and returns all 34 fields rather than only the edited one.
		// Formatting and the choice of which fields carry validation must stay in step with
		// GetPage.
		var updates = new List<FieldUpdate>(34)
		{
new FieldUpdate("1", _parent.P_1),
new FieldUpdate("1_s:NIP", _parent.P_1_s == PIT_ZG.P_1_s_radio.NIP ? "true" : "false"),
new FieldUpdate("1_s:Pesel", _parent.P_1_s == PIT_ZG.P_1_s_radio.Pesel ? "true" : "false"),
new FieldUpdate("2", _parent.P_2.ToString(FieldType.Date_yyyy)),
new FieldUpdate("3", _parent.P_3),
new FieldUpdate("4", _parent.P_4),
new FieldUpdate("5", _parent.P_5.ToString(FieldType.Date_dd_mm_yyyy)),
new FieldUpdate("6", _parent.P_6, _parent.P_6_Validate()),
new FieldUpdate("7", _parent.P_7, _parent.P_7_Validate()),
new FieldUpdate("8", _parent.P_8.ToString(FieldType.Currency), _parent.P_8_Validate()),
new FieldUpdate("9", _parent.P_9.ToString(FieldType.Currency), _parent.P_9_Validate()),
new FieldUpdate("10", _parent.P_10.ToString(FieldType.Currency), _parent.P_10_Validate()),
new FieldUpdate("11", _parent.P_11.ToString(FieldType.Currency), _parent.P_11_Validate()),
new FieldUpdate("12", _parent.P_12.ToString(FieldType.Currency), _parent.P_12_Validate()),
new FieldUpdate("13", _parent.P_13.ToString(FieldType.Currency), _parent.P_13_Validate()),
new FieldUpdate("14", _parent.P_14.ToString(FieldType.Currency), _parent.P_14_Validate()),
new FieldUpdate("15", _parent.P_15.ToString(FieldType.Currency), _parent.P_15_Validate()),
new FieldUpdate("16", _parent.P_16.ToString(FieldType.Currency), _parent.P_16_Validate()),
new FieldUpdate("17", _parent.P_17.ToString(FieldType.Currency), _parent.P_17_Validate()),
new FieldUpdate("18", _parent.P_18.ToString(FieldType.Currency), _parent.P_18_Validate()),
new FieldUpdate("19", _parent.P_19.ToString(FieldType.Currency), _parent.P_19_Validate()),
new FieldUpdate("20", _parent.P_20.ToString(FieldType.Currency), _parent.P_20_Validate()),
new FieldUpdate("21", _parent.P_21.ToString(FieldType.Currency), _parent.P_21_Validate()),
new FieldUpdate("22", _parent.P_22.ToString(FieldType.Currency), _parent.P_22_Validate()),
new FieldUpdate("23", _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
new FieldUpdate("24", _parent.P_24.ToString(FieldType.Currency), _parent.P_24_Validate()),
new FieldUpdate("25", _parent.P_25.ToString(FieldType.Currency)),
new FieldUpdate("26", _parent.P_26.ToString(FieldType.Currency)),
new FieldUpdate("27", _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
new FieldUpdate("28", _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),
new FieldUpdate("29", _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
new FieldUpdate("30", _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
new FieldUpdate("31", _parent.P_31.ToString(FieldType.Currency)),
new FieldUpdate("32", _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
		};
		return updates;
	}
	/// <summary>
	/// Chooses a sub-wizard by the clicked field and hands it wrappers made of lambdas over the
	/// parent's properties, so the sub-wizard reads and writes the model directly. The chosen
	/// wizard is then made the current sub-wizard.
	/// </summary>
	public override void SubWizardClick(string fieldId)
	{
		ISubWizard wizard= null;
		switch (fieldId)
		{
			// The radio options and fields 1, 3, 4 and 5 all open the same personal-data
			// sub-wizard.
			case "1_s:NIP":
			case "1_s:Pesel":
			case "1":
			case "3":
			case "4":
			case "5":
				wizard = new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard);
				break;
			case "2":
				wizard = new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard);
				break;

			// The wizard for field 6 edits P_6 through a select wrapper that carries its
			// validator, edits P_6_PodamSamodzielnie through a bool wrapper and P_6_Ustep through
			// an enum wrapper, and reads P_6_UstepKraje only.
			case "6":
				wizard = new Wizard_SubWizardPITZGUstep(
					new SelectWrapper<SelectKrajNonPL>(()=>_parent.P_6,x=>_parent.P_6=x,_parent.P_6_Validate),
					new BoolWrapper(()=>_parent.P_6_PodamSamodzielnie, x=>_parent.P_6_PodamSamodzielnie=x),
					new EnumWrapper<PIT_ZG.P_6_Ustep_radio>(()=>_parent.P_6_Ustep, x=>_parent.P_6_Ustep=x),
					new NullableDecimalWrapperRead(()=>_parent.P_6_UstepKraje),
					_parent._form.parent.wizard
				);
				break;
			// Clicking either 9 or 10 opens the same wizard. The income and cost amounts get
			// wrappers that include their raw-text fields, field 10 is editable, field 9 is
			// read-only with its help text, and P_1_Parent is read-only with its field's maximum
			// length applied.
			case "9":
			case "10":
				wizard = new Wizard_SubWizardPITZGPIT36(
					new NullableDecimalWrapper(()=>_parent.P_9_przychod,x=>_parent.P_9_przychod=x, ()=>_parent._p_9_przychod_user, x=>_parent._p_9_przychod_user=x, _parent.P_9_przychod_Validate),
					new NullableDecimalWrapper(()=>_parent.P_9_koszt,x=>_parent.P_9_koszt=x, ()=>_parent._p_9_koszt_user, x=>_parent._p_9_koszt_user=x, _parent.P_9_koszt_Validate),
					new NullableDecimalWrapper(()=>_parent.P_10, x=>_parent.P_10=x, ()=>_parent._p_10_user, x=>_parent._p_10_user=x, _parent.P_10_Validate),
					new NullableDecimalWrapperRead(()=>_parent.P_9, _parent.P_9_Validate, PIT_ZG._field_p_9.Help),
					new StringWrapperRead(()=>_parent.P_1_Parent,  _parent.P_1_Parent_Validate).SetMaxLength(PIT_ZG._field_p_1_Parent.MaxLength),
					_parent._form.parent.wizard
				);
				break;
			// Same arrangement for the 13/14 pair: 14 is editable and 13 is read-only with its
			// help text.
			case "13":
			case "14":
				wizard = new Wizard_SubWizardPITZGPIT36(
					new NullableDecimalWrapper(()=>_parent.P_13_przychod,x=>_parent.P_13_przychod=x, ()=>_parent._p_13_przychod_user, x=>_parent._p_13_przychod_user=x, _parent.P_13_przychod_Validate),
					new NullableDecimalWrapper(()=>_parent.P_13_koszt,x=>_parent.P_13_koszt=x, ()=>_parent._p_13_koszt_user, x=>_parent._p_13_koszt_user=x, _parent.P_13_koszt_Validate),
					new NullableDecimalWrapper(()=>_parent.P_14, x=>_parent.P_14=x, ()=>_parent._p_14_user, x=>_parent._p_14_user=x, _parent.P_14_Validate),
					new NullableDecimalWrapperRead(()=>_parent.P_13, _parent.P_13_Validate, PIT_ZG._field_p_13.Help),
					new StringWrapperRead(()=>_parent.P_1_Parent,  _parent.P_1_Parent_Validate).SetMaxLength(PIT_ZG._field_p_1_Parent.MaxLength),
					_parent._form.parent.wizard
				);
				break;
			// Same arrangement for the 16/17 pair.
			case "16":
			case "17":
				wizard = new Wizard_SubWizardPITZGPIT36(
					new NullableDecimalWrapper(()=>_parent.P_16_przychod,x=>_parent.P_16_przychod=x, ()=>_parent._p_16_przychod_user, x=>_parent._p_16_przychod_user=x, _parent.P_16_przychod_Validate),
					new NullableDecimalWrapper(()=>_parent.P_16_koszt,x=>_parent.P_16_koszt=x, ()=>_parent._p_16_koszt_user, x=>_parent._p_16_koszt_user=x, _parent.P_16_koszt_Validate),
					new NullableDecimalWrapper(()=>_parent.P_17, x=>_parent.P_17=x, ()=>_parent._p_17_user, x=>_parent._p_17_user=x, _parent.P_17_Validate),
					new NullableDecimalWrapperRead(()=>_parent.P_16, _parent.P_16_Validate, PIT_ZG._field_p_16.Help),
					new StringWrapperRead(()=>_parent.P_1_Parent,  _parent.P_1_Parent_Validate).SetMaxLength(PIT_ZG._field_p_1_Parent.MaxLength),
					_parent._form.parent.wizard
				);
				break;
			// Same arrangement for the 19/20 pair.
			case "19":
			case "20":
				wizard = new Wizard_SubWizardPITZGPIT36(
					new NullableDecimalWrapper(()=>_parent.P_19_przychod,x=>_parent.P_19_przychod=x, ()=>_parent._p_19_przychod_user, x=>_parent._p_19_przychod_user=x, _parent.P_19_przychod_Validate),
					new NullableDecimalWrapper(()=>_parent.P_19_koszt,x=>_parent.P_19_koszt=x, ()=>_parent._p_19_koszt_user, x=>_parent._p_19_koszt_user=x, _parent.P_19_koszt_Validate),
					new NullableDecimalWrapper(()=>_parent.P_20, x=>_parent.P_20=x, ()=>_parent._p_20_user, x=>_parent._p_20_user=x, _parent.P_20_Validate),
					new NullableDecimalWrapperRead(()=>_parent.P_19, _parent.P_19_Validate, PIT_ZG._field_p_19.Help),
					new StringWrapperRead(()=>_parent.P_1_Parent,  _parent.P_1_Parent_Validate).SetMaxLength(PIT_ZG._field_p_1_Parent.MaxLength),
					_parent._form.parent.wizard
				);
				break;
			// Same arrangement for the 22/23 pair.
			case "22":
			case "23":
				wizard = new Wizard_SubWizardPITZGPIT36(
					new NullableDecimalWrapper(()=>_parent.P_22_przychod,x=>_parent.P_22_przychod=x, ()=>_parent._p_22_przychod_user, x=>_parent._p_22_przychod_user=x, _parent.P_22_przychod_Validate),
					new NullableDecimalWrapper(()=>_parent.P_22_koszt,x=>_parent.P_22_koszt=x, ()=>_parent._p_22_koszt_user, x=>_parent._p_22_koszt_user=x, _parent.P_22_koszt_Validate),
					new NullableDecimalWrapper(()=>_parent.P_23, x=>_parent.P_23=x, ()=>_parent._p_23_user, x=>_parent._p_23_user=x, _parent.P_23_Validate),
					new NullableDecimalWrapperRead(()=>_parent.P_22, _parent.P_22_Validate, PIT_ZG._field_p_22.Help),
					new StringWrapperRead(()=>_parent.P_1_Parent,  _parent.P_1_Parent_Validate).SetMaxLength(PIT_ZG._field_p_1_Parent.MaxLength),
					_parent._form.parent.wizard
				);
				break;
			// The 27/28 pair uses a different wizard class, and its read-only P_27 wrapper
			// receives validation but no help text.
			case "27":
			case "28":
				wizard = new Wizard_SubWizardPITZGPIT36L(
					new NullableDecimalWrapper(()=>_parent.P_27_przychod,x=>_parent.P_27_przychod=x, ()=>_parent._p_27_przychod_user, x=>_parent._p_27_przychod_user=x, _parent.P_27_przychod_Validate),
					new NullableDecimalWrapper(()=>_parent.P_27_koszt,x=>_parent.P_27_koszt=x, ()=>_parent._p_27_koszt_user, x=>_parent._p_27_koszt_user=x, _parent.P_27_koszt_Validate),
					new NullableDecimalWrapper(()=>_parent.P_28, x=>_parent.P_28=x, ()=>_parent._p_28_user, x=>_parent._p_28_user=x, _parent.P_28_Validate),
					new NullableDecimalWrapperRead(()=>_parent.P_27, _parent.P_27_Validate),
					new StringWrapperRead(()=>_parent.P_1_Parent,  _parent.P_1_Parent_Validate).SetMaxLength(PIT_ZG._field_p_1_Parent.MaxLength),
					_parent._form.parent.wizard
				);
				break;
			// The 29/30 pair uses a third wizard class; P_29 is read-only with validation and no
			// help text.
			case "29":
			case "30":
				wizard = new Wizard_SubWizardPITZGPIT38(
					new NullableDecimalWrapper(()=>_parent.P_29_przychod,x=>_parent.P_29_przychod=x, ()=>_parent._p_29_przychod_user, x=>_parent._p_29_przychod_user=x, _parent.P_29_przychod_Validate),
					new NullableDecimalWrapper(()=>_parent.P_29_koszt,x=>_parent.P_29_koszt=x, ()=>_parent._p_29_koszt_user, x=>_parent._p_29_koszt_user=x, _parent.P_29_koszt_Validate),
					new NullableDecimalWrapper(()=>_parent.P_30, x=>_parent.P_30=x, ()=>_parent._p_30_user, x=>_parent._p_30_user=x, _parent.P_30_Validate),
					new NullableDecimalWrapperRead(()=>_parent.P_29, _parent.P_29_Validate),
					new StringWrapperRead(()=>_parent.P_1_Parent,  _parent.P_1_Parent_Validate).SetMaxLength(PIT_ZG._field_p_1_Parent.MaxLength),
					_parent._form.parent.wizard
				);
				break;
			// The 31/32 pair shares that wizard, but the P_31 wrapper has neither validation nor
			// help, matching GetPage, where field 31 carries no validation result.
			case "31":
			case "32":
				wizard = new Wizard_SubWizardPITZGPIT38(
					new NullableDecimalWrapper(()=>_parent.P_31_przychod,x=>_parent.P_31_przychod=x, ()=>_parent._p_31_przychod_user, x=>_parent._p_31_przychod_user=x, _parent.P_31_przychod_Validate),
					new NullableDecimalWrapper(()=>_parent.P_31_koszt,x=>_parent.P_31_koszt=x, ()=>_parent._p_31_koszt_user, x=>_parent._p_31_koszt_user=x, _parent.P_31_koszt_Validate),
					new NullableDecimalWrapper(()=>_parent.P_32, x=>_parent.P_32=x, ()=>_parent._p_32_user, x=>_parent._p_32_user=x, _parent.P_32_Validate),
					new NullableDecimalWrapperRead(()=>_parent.P_31),
					new StringWrapperRead(()=>_parent.P_1_Parent,  _parent.P_1_Parent_Validate).SetMaxLength(PIT_ZG._field_p_1_Parent.MaxLength),
					_parent._form.parent.wizard
				);
				break;
			// Throwing here skips SetCurrentSubWizardClass, so the current sub-wizard is left as
			// it was.
			default:
				throw new FieldNotFoundException(fieldId, this);
		}
		// Every case that does not throw assigns wizard, so the value passed here is never the
		// initial null.
		_parent._form.parent.SetCurrentSubWizardClass(wizard);
	}

	/// <summary>
	/// Makes the element at index 1 of the parent's Pages the current model and returns null as the
	/// result dictionary.
	/// </summary>
	public override Dictionary<string, string>? Next()
	{
		_parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
		return null;
	}
	public override void Back()
	{
		// Passes the parent model rather than this page, so the form handles going back for PIT_ZG
		// as a whole.
		_parent._form.Back(_parent);
	}
	public override string Name => "Strona nr 1";
	/// <summary>
	/// Compares by reference, so the page counts as clicked only when this exact instance is the
	/// wizard's current model; a different instance of the same page type does not count.
	/// </summary>
	public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
