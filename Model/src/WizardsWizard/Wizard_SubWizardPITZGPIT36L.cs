/*
 * Holds the wrappers behind the Dzialalnosc_gospodarcza_za_granica question form and ties them to
 * the shared IInternalWizard state. It follows the same pattern as the sub-wizard keyed on "36",
 * but here the parent value it checks is "36L". It owns one question form, built in the
 * constructor, which reads and writes the properties below through these wrappers. Commit,
 * Rollback and ClearData each detach the current sub-wizard model and finish with GeneratePitList,
 * then ClearCache; only Rollback and ClearData change wrapper values.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;
using System.Collections.Generic;
using System.Linq;

namespace Model.WizardsWizard
{
	/// <summary>
	/// Derives Enabled and Clicked from its single question form.
	/// </summary>
	public class Wizard_SubWizardPITZGPIT36L : AWizard, IWizardSubWizard
	{
		internal IInternalWizard _wizards;

		/// <summary>
		/// Each wrapper may be null: reads below then fall back to NullableDecimal.Empty or null,
		/// and writes are dropped.
		/// </summary>
		internal NullableDecimalWrapper _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper;
		internal NullableDecimalWrapper _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper;
		internal NullableDecimalWrapper _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper;
		/// <summary>
		/// Read-only computed amount; this class never rolls it back or clears it.
		/// </summary>
		internal NullableDecimalWrapperRead _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod_Wrapper;
		internal StringWrapperRead _p_Dzialalnosc_gospodarcza_za_granica_Ukryty_Parent_Wrapper;
		/// <summary>
		/// Assigns the wrappers without null checks, then builds the form with this instance as its
		/// parent.
		/// </summary>
		public Wizard_SubWizardPITZGPIT36L(NullableDecimalWrapper _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod, NullableDecimalWrapper _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt, NullableDecimalWrapper _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek, NullableDecimalWrapperRead _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod, StringWrapperRead _p_Dzialalnosc_gospodarcza_za_granica_Ukryty_Parent, IInternalWizard wizards)
		{
			_wizards = wizards;
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper = _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod;
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper = _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt;
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper = _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek;
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod_Wrapper = _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod;
			_p_Dzialalnosc_gospodarcza_za_granica_Ukryty_Parent_Wrapper = _p_Dzialalnosc_gospodarcza_za_granica_Ukryty_Parent;
			questionForms = [
				new QuestionForm_SubWizardPITZGPIT36L_Dzialalnosc_gospodarcza_za_granica(this),
			];
		}

		/// <summary>
		/// Returns default(SubWizardType), the enum's zero value.
		/// </summary>
		public SubWizardType GetSubWizardType()
		{
			return default;
		}

		/// <summary>
		/// Leaves wrapper values untouched; it only resets the current sub-wizard model,
		/// regenerates the list and clears the cache.
		/// </summary>
		public override void Commit(Customization customization)
		{
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Only the three editable wrappers are rolled back; dochod and the parent string are
		/// read-only.
		/// </summary>
		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper?.Rollback();
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper?.Rollback();
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper?.Rollback();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Clears the same three editable wrappers as Rollback, between the same detach and
		/// regenerate steps.
		/// </summary>
		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper?.ClearData();
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper?.ClearData();
			_p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper?.ClearData();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}
		/// <summary>
		/// Exact, case-sensitive match on "36L"; a parent of "36", "36l" or null hides the
		/// question.
		/// </summary>
		internal  bool P_DzialalnoscGospodarcza_Visible => _p_Dzialalnosc_gospodarcza_za_granica_Ukryty_Parent == "36L";
		/// <summary>
		/// Raw user text, kept apart from the parsed amount on the next line.
		/// </summary>
		internal  string _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_user { get => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper?.GetValueUser(); set => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper?.SetValueUser(value); }
		internal  NullableDecimal _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod { get => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper?.SetValue(value); }
		internal  string _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_user { get => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper?.GetValueUser(); set => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper?.SetValueUser(value); }
		internal  NullableDecimal _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt { get => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper?.SetValue(value); }
		internal  string _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_user { get => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper?.GetValueUser(); set => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper?.SetValueUser(value); }
		internal  NullableDecimal _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek { get => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper?.SetValue(value); }
		internal  NullableDecimal _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod => _p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		/// <summary>
		/// Complement of P_DzialalnoscGospodarcza_Visible, so exactly one of the two flags is true
		/// for any parent value.
		/// </summary>
		internal  bool P_Blokada_Visible => _p_Dzialalnosc_gospodarcza_za_granica_Ukryty_Parent != "36L";
		/// <summary>
		/// Null when the wrapper is null, which makes P_Blokada_Visible true.
		/// </summary>
		internal  string _p_Dzialalnosc_gospodarcza_za_granica_Ukryty_Parent => _p_Dzialalnosc_gospodarcza_za_granica_Ukryty_Parent_Wrapper?.GetValue() ?? null;

		public override string Name => "";
		/// <summary>
		/// True if any owned form is enabled; the setter discards its value.
		/// </summary>
		public override bool Enabled {
			get => questionForms.Any(qf => qf.Enabled);
			set { }
		}

		/// <summary>
		/// Compares each form by reference with the shared wizard's current class model.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		/// <summary>
		/// Exposes the owned forms list directly as the sub-elements.
		/// </summary>
		public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
	}
}
