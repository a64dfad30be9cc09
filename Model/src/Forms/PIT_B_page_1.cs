/*
 * Serves the first page of a two-page form. The page lists its fields with formatted values and
 * validation results, gives back what the user typed, and stores new input. Personal-data fields,
 * the year and field 7 are edited through sub-wizards instead. All state lives on the shared PIT_B
 * parent, so the sibling page sees every change as soon as it is made. An edit goes through
 * SetValue, which normalizes the text, stores a parsed value and the normalized text, clears the
 * form cache and returns refreshed values for the whole page. Next moves to the parent's second
 * page, while Back leaves the form through the form object.
 */
using System;
using Common;
using Common.Forms;
using Model.WizardsWizard;
using System.Globalization;

namespace Model.Forms
{
	/// <summary>
	/// Holds no field values of its own; every read and write goes to the PIT_B instance, so two
	/// page objects over one parent show the same data.
	/// </summary>
	public class PIT_B_page_1 : APage
	{
		/// <summary>
		/// Typed reference to the owning form; the constructor also stores the same object in the
		/// base Parent property.
		/// </summary>
		private readonly PIT_B _parent;

		/// <summary>
		/// The chained assignment points the base Parent and the typed _parent at one object, so
		/// base-class code and this class share one owner.
		/// </summary>
		public PIT_B_page_1(PIT_B parent)
		{
			Parent = _parent = parent;
		}

		/// <summary>
		/// Image file the page's fields are drawn over; the second page uses its own image.
		/// </summary>
		public override string GetPageBackground()
		{
			return @"PIT-B_str1.gif";
		}

		/// <summary>
		/// Built fresh on every call from the parent's current values. Numeric values go through
		/// ToString with a FieldType that picks the display format: year only, integer, full date,
		/// currency or percent. Fields 2 to 6 are listed without a validation result, and every
		/// other entry carries the result of its validator. SetValue returns the same entries as
		/// FieldUpdate objects, so the two lists must be edited together.
		/// </summary>
		public override System.Collections.Generic.IReadOnlyList<Common.Forms.FieldDefinition> GetPage()
		{
			return new System.Collections.Generic.List<Common.Forms.FieldDefinition>
			{
				new FieldDefinition(PIT_B._field_p_1, _parent.P_1, _parent.P_1_Validate()),
				new FieldDefinition(PIT_B._field_p_2, _parent.P_2.ToString(FieldType.Date_yyyy)),
				new FieldDefinition(PIT_B._field_p_3, _parent.P_3.ToString(FieldType.Integer)),
				new FieldDefinition(PIT_B._field_p_4, _parent.P_4),
				new FieldDefinition(PIT_B._field_p_5, _parent.P_5),
				new FieldDefinition(PIT_B._field_p_6, _parent.P_6.ToString(FieldType.Date_dd_mm_yyyy)),
				new FieldDefinition(PIT_B._field_p_7, _parent.P_7.ToString(FieldType.Currency), _parent.P_7_Validate()),
				new FieldDefinition(PIT_B._field_p_8, _parent.P_8.ToString(FieldType.Currency), _parent.P_8_Validate()),
				new FieldDefinition(PIT_B._field_p_9, _parent.P_9.ToString(FieldType.Currency), _parent.P_9_Validate()),
				new FieldDefinition(PIT_B._field_p_10, _parent.P_10.ToString(FieldType.Currency), _parent.P_10_Validate()),
				new FieldDefinition(PIT_B._field_p_22, _parent.P_22.ToString(FieldType.Currency), _parent.P_22_Validate()),
				new FieldDefinition(PIT_B._field_p_23, _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
				new FieldDefinition(PIT_B._field_p_24, _parent.P_24.ToString(FieldType.Currency), _parent.P_24_Validate()),
				new FieldDefinition(PIT_B._field_p_25, _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_11, _parent.P_C_1_11, _parent.P_C_1_11_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_12, _parent.P_C_1_12.ToString(FieldType.Percent), _parent.P_C_1_12_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_13, _parent.P_C_1_13, _parent.P_C_1_13_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_14, _parent.P_C_1_14.ToString(FieldType.Currency), _parent.P_C_1_14_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_15, _parent.P_C_1_15.ToString(FieldType.Currency), _parent.P_C_1_15_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_16, _parent.P_C_1_16.ToString(FieldType.Currency), _parent.P_C_1_16_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_17, _parent.P_C_1_17.ToString(FieldType.Currency), _parent.P_C_1_17_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_18, _parent.P_C_1_18.ToString(FieldType.Currency), _parent.P_C_1_18_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_19, _parent.P_C_1_19.ToString(FieldType.Currency), _parent.P_C_1_19_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_20, _parent.P_C_1_20.ToString(FieldType.Currency), _parent.P_C_1_20_Validate()),
				new FieldDefinition(PIT_B._field_p_C_1_21, _parent.P_C_1_21.ToString(FieldType.Currency), _parent.P_C_1_21_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_11, _parent.P_C_2_11, _parent.P_C_2_11_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_12, _parent.P_C_2_12.ToString(FieldType.Percent), _parent.P_C_2_12_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_13, _parent.P_C_2_13, _parent.P_C_2_13_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_14, _parent.P_C_2_14.ToString(FieldType.Currency), _parent.P_C_2_14_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_15, _parent.P_C_2_15.ToString(FieldType.Currency), _parent.P_C_2_15_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_16, _parent.P_C_2_16.ToString(FieldType.Currency), _parent.P_C_2_16_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_17, _parent.P_C_2_17.ToString(FieldType.Currency), _parent.P_C_2_17_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_18, _parent.P_C_2_18.ToString(FieldType.Currency), _parent.P_C_2_18_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_19, _parent.P_C_2_19.ToString(FieldType.Currency), _parent.P_C_2_19_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_20, _parent.P_C_2_20.ToString(FieldType.Currency), _parent.P_C_2_20_Validate()),
				new FieldDefinition(PIT_B._field_p_C_2_21, _parent.P_C_2_21.ToString(FieldType.Currency), _parent.P_C_2_21_Validate())
			};
		}

		/// <summary>
		/// Returns the text to put back in a field's edit box: the normalized string SetValue
		/// stored, not the formatted value. Keys are bare field numbers such as "7" or "C_1_14".
		/// Fields 1 to 6 have no case here and fall to the default.
		/// </summary>
		public override string GetUserValue(string field)
		{
			switch (field)
			{
				case "7":
					return _parent._p_7_user;
				case "8":
					return _parent._p_8_user;
				case "9":
					return _parent._p_9_user;
				case "10":
					return _parent._p_10_user;
				case "22":
					return _parent._p_22_user;
				case "23":
					return _parent._p_23_user;
				case "24":
					return _parent._p_24_user;
				case "25":
					return _parent._p_25_user;
				// Plain-text fields have no separate user copy; the stored string is itself the
				// normalized input, so it is returned directly.
				case "C_1_11":
					return _parent._p_C_1_11;
				case "C_1_12":
					return _parent._p_C_1_12_user;
				case "C_1_13":
					return _parent._p_C_1_13;
				case "C_1_14":
					return _parent._p_C_1_14_user;
				case "C_1_15":
					return _parent._p_C_1_15_user;
				case "C_1_16":
					return _parent._p_C_1_16_user;
				case "C_1_17":
					return _parent._p_C_1_17_user;
				case "C_1_18":
					return _parent._p_C_1_18_user;
				case "C_1_19":
					return _parent._p_C_1_19_user;
				case "C_1_20":
					return _parent._p_C_1_20_user;
				case "C_1_21":
					return _parent._p_C_1_21_user;
				case "C_2_11":
					return _parent._p_C_2_11;
				case "C_2_12":
					return _parent._p_C_2_12_user;
				case "C_2_13":
					return _parent._p_C_2_13;
				case "C_2_14":
					return _parent._p_C_2_14_user;
				case "C_2_15":
					return _parent._p_C_2_15_user;
				case "C_2_16":
					return _parent._p_C_2_16_user;
				case "C_2_17":
					return _parent._p_C_2_17_user;
				case "C_2_18":
					return _parent._p_C_2_18_user;
				case "C_2_19":
					return _parent._p_C_2_19_user;
				case "C_2_20":
					return _parent._p_C_2_20_user;
				case "C_2_21":
					return _parent._p_C_2_21_user;
				// An unknown key throws instead of returning null, so a misspelled key surfaces as
				// an error rather than an empty box.
				default:
					throw new FieldNotFoundException(field, this);
			}
		}

		/// <summary>
		/// Stores one edited value and returns the refreshed state of the whole page. value must
		/// not be null, because it is upper-cased before the field is looked up. Numeric fields
		/// keep two copies. One is a NullableDecimal parsed with the field's FieldType, used for
		/// display and by other code. The other is the normalized string, which GetUserValue
		/// returns.
		/// </summary>
		public override System.Collections.Generic.IReadOnlyList<FieldUpdate> SetValue(string field, string value)
		{
			// Upper-cases with Polish culture rules, then trims. For example, " 12,50 " is stored
			// as "12,50", and a lowercase letter in a text field, Polish letters included, becomes
			// its uppercase form.
			value = value.ToUpper(CultureInfo.GetCultureInfo(@"pl-PL")).Trim();

			switch (field)
			{
				case "7":
					_parent.P_7 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_7_user = value;
					break;
				case "8":
					_parent.P_8 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_8_user = value;
					break;
				case "9":
					_parent.P_9 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_9_user = value;
					break;
				case "10":
					_parent.P_10 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_10_user = value;
					break;
				case "22":
					_parent.P_22 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_22_user = value;
					break;
				case "23":
					_parent.P_23 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_23_user = value;
					break;
				case "24":
					_parent.P_24 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_24_user = value;
					break;
				case "25":
					_parent.P_25 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_25_user = value;
					break;
				// C_1_11, C_1_13, C_2_11 and C_2_13 are plain strings, so they are assigned
				// directly, with no parse step and no separate user copy.
				case "C_1_11":
					_parent.P_C_1_11 = value;
					break;
				case "C_1_12":
					_parent.P_C_1_12 = new NullableDecimal(FieldType.Percent, value);
					_parent._p_C_1_12_user = value;
					break;
				case "C_1_13":
					_parent.P_C_1_13 = value;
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
				case "C_2_11":
					_parent.P_C_2_11 = value;
					break;
				case "C_2_12":
					_parent.P_C_2_12 = new NullableDecimal(FieldType.Percent, value);
					_parent._p_C_2_12_user = value;
					break;
				case "C_2_13":
					_parent.P_C_2_13 = value;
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
				// The throw comes before any store and before the cache is cleared, so an unknown
				// key leaves the parent unchanged.
				default:
					throw new FieldNotFoundException(field, this);
			}

			// Runs after the store and before values are read back. Anything the form cached from
			// the old input is dropped, so the formatted values and validators below see the new
			// value.
			_parent._form.ClearCache();

			// Returns every field of the page, not only the edited one, so any value or validation
			// result that depends on the edited field is refreshed too. Entry for entry, the list
			// mirrors GetPage.
			return new System.Collections.Generic.List<FieldUpdate>
			{
				new FieldUpdate(PIT_B._field_p_1, _parent.P_1, _parent.P_1_Validate()),
				new FieldUpdate(PIT_B._field_p_2, _parent.P_2.ToString(FieldType.Date_yyyy)),
				new FieldUpdate(PIT_B._field_p_3, _parent.P_3.ToString(FieldType.Integer)),
				new FieldUpdate(PIT_B._field_p_4, _parent.P_4),
				new FieldUpdate(PIT_B._field_p_5, _parent.P_5),
				new FieldUpdate(PIT_B._field_p_6, _parent.P_6.ToString(FieldType.Date_dd_mm_yyyy)),
				new FieldUpdate(PIT_B._field_p_7, _parent.P_7.ToString(FieldType.Currency), _parent.P_7_Validate()),
				new FieldUpdate(PIT_B._field_p_8, _parent.P_8.ToString(FieldType.Currency), _parent.P_8_Validate()),
				new FieldUpdate(PIT_B._field_p_9, _parent.P_9.ToString(FieldType.Currency), _parent.P_9_Validate()),
				new FieldUpdate(PIT_B._field_p_10, _parent.P_10.ToString(FieldType.Currency), _parent.P_10_Validate()),
				new FieldUpdate(PIT_B._field_p_22, _parent.P_22.ToString(FieldType.Currency), _parent.P_22_Validate()),
				new FieldUpdate(PIT_B._field_p_23, _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
				new FieldUpdate(PIT_B._field_p_24, _parent.P_24.ToString(FieldType.Currency), _parent.P_24_Validate()),
				new FieldUpdate(PIT_B._field_p_25, _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_11, _parent.P_C_1_11, _parent.P_C_1_11_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_12, _parent.P_C_1_12.ToString(FieldType.Percent), _parent.P_C_1_12_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_13, _parent.P_C_1_13, _parent.P_C_1_13_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_14, _parent.P_C_1_14.ToString(FieldType.Currency), _parent.P_C_1_14_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_15, _parent.P_C_1_15.ToString(FieldType.Currency), _parent.P_C_1_15_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_16, _parent.P_C_1_16.ToString(FieldType.Currency), _parent.P_C_1_16_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_17, _parent.P_C_1_17.ToString(FieldType.Currency), _parent.P_C_1_17_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_18, _parent.P_C_1_18.ToString(FieldType.Currency), _parent.P_C_1_18_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_19, _parent.P_C_1_19.ToString(FieldType.Currency), _parent.P_C_1_19_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_20, _parent.P_C_1_20.ToString(FieldType.Currency), _parent.P_C_1_20_Validate()),
				new FieldUpdate(PIT_B._field_p_C_1_21, _parent.P_C_1_21.ToString(FieldType.Currency), _parent.P_C_1_21_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_11, _parent.P_C_2_11, _parent.P_C_2_11_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_12, _parent.P_C_2_12.ToString(FieldType.Percent), _parent.P_C_2_12_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_13, _parent.P_C_2_13, _parent.P_C_2_13_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_14, _parent.P_C_2_14.ToString(FieldType.Currency), _parent.P_C_2_14_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_15, _parent.P_C_2_15.ToString(FieldType.Currency), _parent.P_C_2_15_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_16, _parent.P_C_2_16.ToString(FieldType.Currency), _parent.P_C_2_16_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_17, _parent.P_C_2_17.ToString(FieldType.Currency), _parent.P_C_2_17_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_18, _parent.P_C_2_18.ToString(FieldType.Currency), _parent.P_C_2_18_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_19, _parent.P_C_2_19.ToString(FieldType.Currency), _parent.P_C_2_19_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_20, _parent.P_C_2_20.ToString(FieldType.Currency), _parent.P_C_2_20_Validate()),
				new FieldUpdate(PIT_B._field_p_C_2_21, _parent.P_C_2_21.ToString(FieldType.Currency), _parent.P_C_2_21_Validate())
			};
		}

		/// <summary>
		/// Opens a sub-wizard for fields edited through a dialog rather than typed in. Each case
		/// assigns wizard and the default throws, so the registration at the end runs only with a
		/// chosen wizard.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			Common.Wizards.ISubWizard wizard;
			switch (field)
			{
				// Fields 1, 4, 5 and 6 share one personal-data sub-wizard; field 3 has no case and
				// throws.
				case "1":
				case "4":
				case "5":
				case "6":
					wizard = new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard);
					break;
				case "2":
					wizard = new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard);
					break;
				// The field 7 sub-wizard gets live accessors, not copies. Each lambda reads or
				// writes the parent when it is invoked, so changes made in the dialog land
				// directly on P_7, its user text and P_7_CzyKredyt. The last two wrappers expose
				// only getters, so the dialog can read P_7_CzyPITZ and P_7_CzyPIT36L but cannot
				// change them.
				case "7":
					wizard = new Wizard_SubWizardPITBKredytPodatkowy(
						new BoolWrapper(
							get: () => _parent.P_7_CzyKredyt,
							set: value => _parent.P_7_CzyKredyt = value
						),
						new NullableDecimalWrapper(
						get: () => _parent.P_7,
						set: value => _parent.P_7 = value,
						get_user: () => _parent._p_7_user,
						set_user: value => _parent._p_7_user = value,
						validate: () => _parent.P_7_Validate()
					),
						new BoolWrapperRead(
							get: () => _parent.P_7_CzyPITZ),
						new BoolWrapperRead(
							get: () => _parent.P_7_CzyPIT36L),
						_parent._form.parent.wizard);
					break;
				default:
					throw new FieldNotFoundException(field, this);
			}
			// Hands the chosen sub-wizard to the form's owner as the current one.
			_parent._form.parent.SetCurrentSubWizardClass(wizard);
		}

		/// <summary>
		/// Moves to the second page of the same form by making it the current model class; the null
		/// return carries no data.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, string> Next()
		{
			_parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
			return null;
		}

		/// <summary>
		/// This page has no earlier page inside the form, so going back is delegated to the form,
		/// which is given the parent to leave.
		/// </summary>
		public override void Back()
		{
			_parent._form.Back(_parent);
		}

		/// <summary>
		/// Display name of the page.
		/// </summary>
		public override string Name => @"Strona nr 1";

		/// <summary>
		/// True while this page is the owner's current model class; the comparison is by reference.
		/// </summary>
		public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
	}
}
