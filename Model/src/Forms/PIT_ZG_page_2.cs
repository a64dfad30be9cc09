/*
 * Backs the second page of the PIT_ZG form. It shows fields 33 and 34, and it lets the user type
 * only field 34. Both fields can open a sub-wizard that edits the PIT_ZG values they depend on.
 * All values, raw user text and validators live on the parent PIT_ZG, so the page itself holds no
 * state. After each edit the page clears the form cache and sends both fields back so the display
 * can refresh.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms
{
	public class PIT_ZG_page_2 : APage
	{
		/// <summary>
		/// Owning form. Every value, raw user string and validator this page reads or writes
		/// belongs to it.
		/// </summary>
		private readonly PIT_ZG _parent;

		public PIT_ZG_page_2(PIT_ZG parent)
		{
			Parent = _parent = parent;
		}

		public override string GetPageBackground()
		{
			return "PIT-ZG_str2.gif";
		}

		/// <summary>
		/// Both fields are formatted as currency, and each carries its current validation result.
		/// </summary>
		public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>(capacity: 2)
		{
	/*33*/ new FieldDefinition(PIT_ZG._field_p_33, _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
	/*34*/ new FieldDefinition(PIT_ZG._field_p_34, _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
		};

		/// <summary>
		/// Only field 34 keeps the raw text the user typed. Asking for field 33 throws, the same as
		/// for an unknown field.
		/// </summary>
		public override string GetUserValue(string field)
		{
			switch (field)
			{
				case "34": return _parent._p_34_user;

				default: throw new FieldNotFoundException(field: field, page: this);
			}
		}

		public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
		{
			// Input is upper-cased with Polish culture rules and trimmed before it is parsed or
			// stored. For example, " 12,50 " becomes "12,50".
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (field)
			{
				case "34":
					// The parsed currency value and the normalized raw text are stored side by
					// side. GetUserValue can then return exactly what was typed, even when it does
					// not parse.
					_parent.P_34 = new NullableDecimal(fieldType: FieldType.Currency, v: value);
					_parent._p_34_user = value;
					break;
				default:
					throw new FieldNotFoundException(field: field, page: this);
			}
			// Clearing the cache before building the updates means P_33 and P_34 are read fresh
			// after the change.
			_parent._form.ClearCache();
			// Field 33 is returned along with the edited field 34, so the caller refreshes both
			// values and both validation states.
			return new List<FieldUpdate>(capacity: 2)
			{
	/*33*/ new FieldUpdate("33", _parent.P_33.ToString(fieldType: FieldType.Currency), _parent.P_33_Validate()),
	/*34*/ new FieldUpdate("34", _parent.P_34.ToString(fieldType: FieldType.Currency), _parent.P_34_Validate()),
			};
		}

		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				case "33":
				case "34":
					// Fields 33 and 34 open the same sub-wizard. Income, cost, depreciation
					// (P_33_przychod, P_33_koszt, P_33_amortyzacja) and P_34 are passed as
					// read/write wrappers, each with its raw-text accessors and validator. P_33
					// and P_1_Parent are passed read-only, and P_1_Parent keeps the max length of
					// its field definition.
					ISubWizard subWizard = new Wizard_SubWizardPITZGPIT39(_p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod: new NullableDecimalWrapper(get: () => _parent.P_33_przychod, set: value => _parent.P_33_przychod = value, get_user: () => _parent._p_33_przychod_user, set_user: (value) => _parent._p_33_przychod_user = value, validate: () => _parent.P_33_przychod_Validate()), _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt: new NullableDecimalWrapper(get: () => _parent.P_33_koszt, set: value => _parent.P_33_koszt = value, get_user: () => _parent._p_33_koszt_user, set_user: (value) => _parent._p_33_koszt_user = value, validate: () => _parent.P_33_koszt_Validate()), _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja: new NullableDecimalWrapper(get: () => _parent.P_33_amortyzacja, set: value => _parent.P_33_amortyzacja = value, get_user: () => _parent._p_33_amortyzacja_user, set_user: (value) => _parent._p_33_amortyzacja_user = value, validate: () => _parent.P_33_amortyzacja_Validate()), _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek: new NullableDecimalWrapper(get: () => _parent.P_34, set: value => _parent.P_34 = value, get_user: () => _parent._p_34_user, set_user: (value) => _parent._p_34_user = value, validate: () => _parent.P_34_Validate()), _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod: new NullableDecimalWrapperRead(get: () => _parent.P_33, validate: () => _parent.P_33_Validate()), _p_Zbycie_nieruchomosci_za_granica_Ukryty_Parent: new StringWrapperRead(get: () => _parent.P_1_Parent, validate: () => _parent.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent.MaxLength), wizards: _parent._form.parent.wizard);
					// Making the new sub-wizard current is what shows it. Creating it alone
					// changes nothing on screen.
					_parent._form.parent.SetCurrentSubWizardClass(subWizard);
					break;
				default:
					throw new FieldNotFoundException(field: field, page: this);
			}
		}

		public override Dictionary<string, string> Next()
		{
			// Leaves navigation to the owning form. The null return means no extra values are
			// handed back.
			_parent._form.Next(_parent);
			return null;
		}

		public override void Back()
		{
			// Goes straight to the first page of PIT_ZG rather than asking the form to step back.
			_parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);
		}

		public override string Name => "Strona nr 2";

		/// <summary>
		/// True only while this exact page instance is the current model object.
		/// </summary>
		public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
	}
}
