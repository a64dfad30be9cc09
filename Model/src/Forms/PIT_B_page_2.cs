/*
 * Serves the second and last page of the same form, with currency fields 26 to 38 and text field
 * 39. It shares all state with the first page through the PIT_B parent and follows the same edit
 * cycle. SetValue normalizes the text, stores a parsed value and the normalized text, clears the
 * form cache and returns refreshed values for the whole page. No field here opens a sub-wizard.
 * Back returns to the first page, while Next leaves the form through the form object.
 */
using System;
using Common;
using Common.Forms;
using System.Globalization;

namespace Model.Forms
{
	/// <summary>
	/// Holds no values of its own; every read and write goes to the shared parent, so the first
	/// page sees changes made here.
	/// </summary>
	public class PIT_B_page_2 : APage
	{
		private readonly PIT_B _parent;

		/// <summary>
		/// Points the base Parent and the typed _parent at one object.
		/// </summary>
		public PIT_B_page_2(PIT_B parent)
		{
			Parent = _parent = parent;
		}

		public override string GetPageBackground()
		{
			return @"PIT-B_str2.gif";
		}

		/// <summary>
		/// Built fresh on each call. Currency fields are formatted with FieldType.Currency, and
		/// every entry carries its validation result. SetValue returns the same entries as
		/// FieldUpdate objects, so both lists must change together.
		/// </summary>
		public override System.Collections.Generic.IReadOnlyList<Common.Forms.FieldDefinition> GetPage()
		{
			return new System.Collections.Generic.List<Common.Forms.FieldDefinition>
			{
				new FieldDefinition(PIT_B._field_p_26, _parent.P_26.ToString(FieldType.Currency), _parent.P_26_Validate()),
				new FieldDefinition(PIT_B._field_p_27, _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
				new FieldDefinition(PIT_B._field_p_28, _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),
				new FieldDefinition(PIT_B._field_p_29, _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
				new FieldDefinition(PIT_B._field_p_30, _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
				new FieldDefinition(PIT_B._field_p_31, _parent.P_31.ToString(FieldType.Currency), _parent.P_31_Validate()),
				new FieldDefinition(PIT_B._field_p_32, _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
				new FieldDefinition(PIT_B._field_p_33, _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
				new FieldDefinition(PIT_B._field_p_34, _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
				new FieldDefinition(PIT_B._field_p_35, _parent.P_35.ToString(FieldType.Currency), _parent.P_35_Validate()),
				new FieldDefinition(PIT_B._field_p_36, _parent.P_36.ToString(FieldType.Currency), _parent.P_36_Validate()),
				new FieldDefinition(PIT_B._field_p_37, _parent.P_37.ToString(FieldType.Currency), _parent.P_37_Validate()),
				new FieldDefinition(PIT_B._field_p_38, _parent.P_38.ToString(FieldType.Currency), _parent.P_38_Validate()),
				new FieldDefinition(PIT_B._field_p_39, _parent.P_39, _parent.P_39_Validate())
			};
		}

		/// <summary>
		/// Returns the normalized text SetValue last stored for the field, not the formatted value;
		/// unknown keys throw.
		/// </summary>
		public override string GetUserValue(string field)
		{
			switch (field)
			{
				case "26":
					return _parent._p_26_user;
				case "27":
					return _parent._p_27_user;
				case "28":
					return _parent._p_28_user;
				case "29":
					return _parent._p_29_user;
				case "30":
					return _parent._p_30_user;
				case "31":
					return _parent._p_31_user;
				case "32":
					return _parent._p_32_user;
				case "33":
					return _parent._p_33_user;
				case "34":
					return _parent._p_34_user;
				case "35":
					return _parent._p_35_user;
				case "36":
					return _parent._p_36_user;
				case "37":
					return _parent._p_37_user;
				case "38":
					return _parent._p_38_user;
				// Field 39 is a plain string, so the stored value itself is returned.
				case "39":
					return _parent._p_39;
				default:
					throw new FieldNotFoundException(field, this);
			}
		}

		/// <summary>
		/// value must not be null. An unknown key throws before anything is stored or the cache is
		/// cleared, leaving the parent unchanged.
		/// </summary>
		public override System.Collections.Generic.IReadOnlyList<FieldUpdate> SetValue(string field, string value)
		{
			// Same normalization as the first page: Polish-culture upper-casing, then trimming, so
			// " abc " becomes "ABC".
			value = value.ToUpper(CultureInfo.GetCultureInfo(@"pl-PL")).Trim();

			switch (field)
			{
				case "26":
					_parent.P_26 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_26_user = value;
					break;
				case "27":
					_parent.P_27 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_27_user = value;
					break;
				case "28":
					_parent.P_28 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_28_user = value;
					break;
				case "29":
					_parent.P_29 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_29_user = value;
					break;
				case "30":
					_parent.P_30 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_30_user = value;
					break;
				case "31":
					_parent.P_31 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_31_user = value;
					break;
				case "32":
					_parent.P_32 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_32_user = value;
					break;
				case "33":
					_parent.P_33 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_33_user = value;
					break;
				case "34":
					_parent.P_34 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_34_user = value;
					break;
				case "35":
					_parent.P_35 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_35_user = value;
					break;
				case "36":
					_parent.P_36 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_36_user = value;
					break;
				case "37":
					_parent.P_37 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_37_user = value;
					break;
				case "38":
					_parent.P_38 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_38_user = value;
					break;
				// Plain text is assigned directly, with no parse step and no separate user copy.
				case "39":
					_parent.P_39 = value;
					break;
				default:
					throw new FieldNotFoundException(field, this);
			}

			// Cleared after the store and before values are read back, so the update list reflects
			// the new input.
			_parent._form.ClearCache();

			// Returns all fields of this page, so values and validation results that depend on the
			// edit refresh together.
			return new System.Collections.Generic.List<FieldUpdate>
			{
				new FieldUpdate(PIT_B._field_p_26, _parent.P_26.ToString(FieldType.Currency), _parent.P_26_Validate()),
				new FieldUpdate(PIT_B._field_p_27, _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
				new FieldUpdate(PIT_B._field_p_28, _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),
				new FieldUpdate(PIT_B._field_p_29, _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
				new FieldUpdate(PIT_B._field_p_30, _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
				new FieldUpdate(PIT_B._field_p_31, _parent.P_31.ToString(FieldType.Currency), _parent.P_31_Validate()),
				new FieldUpdate(PIT_B._field_p_32, _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
				new FieldUpdate(PIT_B._field_p_33, _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
				new FieldUpdate(PIT_B._field_p_34, _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
				new FieldUpdate(PIT_B._field_p_35, _parent.P_35.ToString(FieldType.Currency), _parent.P_35_Validate()),
				new FieldUpdate(PIT_B._field_p_36, _parent.P_36.ToString(FieldType.Currency), _parent.P_36_Validate()),
				new FieldUpdate(PIT_B._field_p_37, _parent.P_37.ToString(FieldType.Currency), _parent.P_37_Validate()),
				new FieldUpdate(PIT_B._field_p_38, _parent.P_38.ToString(FieldType.Currency), _parent.P_38_Validate()),
				new FieldUpdate(PIT_B._field_p_39, _parent.P_39, _parent.P_39_Validate())
			};
		}

		/// <summary>
		/// This page has no dialog-edited fields, so every key throws.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		public override System.Collections.Generic.Dictionary<string, string> Next()
		{
			// As the last page, it delegates forward navigation to the form, passing the parent;
			// the null return carries no data.
			_parent._form.Next(_parent);
			return null;
		}

		public override void Back()
		{
			// Goes back to the parent's first page by making it the current model class.
			_parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);
		}

		public override string Name => @"Strona nr 2";

		/// <summary>
		/// True while this page is the owner's current model class, compared by reference.
		/// </summary>
		public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
	}
}
