/*
 * Holds the data behind one sub-wizard step that gathers income amounts and four relief flags for
 * a single entry, and shows them through one question form. Every value lives in a wrapper passed
 * to the constructor. Each row is reached through a text property, a typed property and a Visible
 * rule that combines the flags with the amounts entered so far. Commit, Rollback and ClearData
 * follow the same order: detach from the shared IInternalWizard, optionally revert or clear the
 * seventeen editable wrappers, then call GeneratePitList and ClearCache on it.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;
using Model.WizardsWizard;
using System.Collections.Generic;
using System.Linq;

namespace Model.WizardsWizard
{
	/// <summary>
	/// Acts both as the AWizard that the navigation works with and as the model that its single
	/// question form reads and writes through the internal properties below.
	/// </summary>
	public class Wizard_SubWizardPrzychodyPraca : AWizard, IWizardSubWizard
	{
		/// <summary>
		/// Shared IInternalWizard used by every lifecycle method; Clicked also compares its current
		/// class model against this sub-wizard's forms.
		/// </summary>
		internal IInternalWizard _wizards;

		/// <summary>
		/// Editable wrappers, any of which may be null. A null wrapper makes its getters return
		/// empty or false and its setters do nothing, and most Visible rules hide its row. Rollback
		/// and ClearData reset exactly these seventeen fields.
		/// </summary>
		internal NullableDecimalWrapper _p_Przychody_Czy_zPIT11_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_Czy_zPIT40A11A_Wrapper;
		internal BoolWrapper _p_Przychody_Czy_UlgaMlodzi_Wrapper;
		internal BoolWrapper _p_Przychody_Czy_UlgaPowrot_Wrapper;
		internal BoolWrapper _p_Przychody_Czy_UlgaRodziny_Wrapper;
		internal BoolWrapper _p_Przychody_Czy_UlgaSenior_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper;
		/// <summary>
		/// Read-only wrappers: this class only reads them, and Rollback and ClearData leave them
		/// untouched.
		/// </summary>
		internal NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_zPITZG_Wrapper;
		internal NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper;
		internal NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper;
		/// <summary>
		/// Unlike the wrappers above, these two are dereferenced without a null check. Every
		/// display text needs them, so they must be non-null.
		/// </summary>
		internal EnumWrapperRead<Rodzaj> _p_Przychody_Ukryty_Rodzaj_Wrapper;
		internal StringWrapperRead _p_Przychody_Ukryty_Nazwa_Wrapper;

		/// <summary>
		/// Stores each argument in the field of the same name and then builds the question form
		/// list. The form is given this instance, so the assignments must come before it.
		/// </summary>
		public Wizard_SubWizardPrzychodyPraca(NullableDecimalWrapper _p_Przychody_Czy_zPIT11, NullableDecimalWrapper _p_Przychody_Czy_zPIT40A11A, BoolWrapper _p_Przychody_Czy_UlgaMlodzi, BoolWrapper _p_Przychody_Czy_UlgaPowrot, BoolWrapper _p_Przychody_Czy_UlgaRodziny, BoolWrapper _p_Przychody_Czy_UlgaSenior, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_26, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_E, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_Ez, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_26, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_E, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione, NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_zPITZG, NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodZwolniony, NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany, EnumWrapperRead<Rodzaj> _p_Przychody_Ukryty_Rodzaj, StringWrapperRead _p_Przychody_Ukryty_Nazwa, IInternalWizard wizards)
		{
			_wizards = wizards;
			_p_Przychody_Czy_zPIT11_Wrapper = _p_Przychody_Czy_zPIT11;
			_p_Przychody_Czy_zPIT40A11A_Wrapper = _p_Przychody_Czy_zPIT40A11A;
			_p_Przychody_Czy_UlgaMlodzi_Wrapper = _p_Przychody_Czy_UlgaMlodzi;
			_p_Przychody_Czy_UlgaPowrot_Wrapper = _p_Przychody_Czy_UlgaPowrot;
			_p_Przychody_Czy_UlgaRodziny_Wrapper = _p_Przychody_Czy_UlgaRodziny;
			_p_Przychody_Czy_UlgaSenior_Wrapper = _p_Przychody_Czy_UlgaSenior;
			_p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper = _p_Przychody_PrzychodyRazem_zPIT11_26;
			_p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper = _p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony;
			_p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper = _p_Przychody_PrzychodyRazem_zPIT11_E;
			_p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper = _p_Przychody_PrzychodyRazem_zPIT11_Ez;
			_p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper = _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony;
			_p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper = _p_Przychody_PrzychodyRazem_zPIT40A11A_26;
			_p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper = _p_Przychody_PrzychodyRazem_zPIT40A11A_E;
			_p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper = _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione;
			_p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper = _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione;
			_p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper = _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione;
			_p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper = _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione;
			_p_Przychody_PrzychodyRazem_zPITZG_Wrapper = _p_Przychody_PrzychodyRazem_zPITZG;
			_p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper = _p_Przychody_PrzychodyRazem_PrzychodZwolniony;
			_p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper = _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany;
			_p_Przychody_Ukryty_Rodzaj_Wrapper = _p_Przychody_Ukryty_Rodzaj;
			_p_Przychody_Ukryty_Nazwa_Wrapper = _p_Przychody_Ukryty_Nazwa;

			// The list always holds exactly one form. Enabled, Clicked and GetAcSubElements all
			// work over this list, so adding a form changes all three.
			questionForms = [
				new QuestionForm_SubWizardPrzychodyPraca_Przychody(this)
				];
		}

		/// <summary>
		/// Fixed tag that lets callers tell this kind of sub-wizard apart from others.
		/// </summary>
		public SubWizardType GetSubWizardType()
		{
			return SubWizardType.WizardSubWizard;
		}

		/// <summary>
		/// Keeps every wrapper value as entered, so the edits stand. It only detaches this
		/// sub-wizard and then has the shared wizard run GeneratePitList and ClearCache.
		/// </summary>
		public override void Commit(Customization customization)
		{
			// In all three lifecycle methods the current sub-wizard model is set to null before
			// any other work.
			_wizards.SetCurrentSubWizardModel(null);

			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Reverts the seventeen editable wrappers, then calls GeneratePitList and ClearCache.
		/// Because of this order, both calls run only after every editable value has been restored.
		/// The five read-only wrappers are not reverted.
		/// </summary>
		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);

			// Each call is null-conditional because any editable wrapper may be null for rows that
			// do not apply. A null wrapper is skipped rather than throwing.
			_p_Przychody_Czy_zPIT11_Wrapper?.Rollback();
			_p_Przychody_Czy_zPIT40A11A_Wrapper?.Rollback();
			_p_Przychody_Czy_UlgaMlodzi_Wrapper?.Rollback();
			_p_Przychody_Czy_UlgaPowrot_Wrapper?.Rollback();
			_p_Przychody_Czy_UlgaRodziny_Wrapper?.Rollback();
			_p_Przychody_Czy_UlgaSenior_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper?.Rollback();

			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Same shape as Rollback, but each editable wrapper gets ClearData instead of Rollback.
		/// GeneratePitList and ClearCache again run last, after all seventeen wrappers are emptied.
		/// </summary>
		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);

			_p_Przychody_Czy_zPIT11_Wrapper?.ClearData();
			_p_Przychody_Czy_zPIT40A11A_Wrapper?.ClearData();
			_p_Przychody_Czy_UlgaMlodzi_Wrapper?.ClearData();
			_p_Przychody_Czy_UlgaPowrot_Wrapper?.ClearData();
			_p_Przychody_Czy_UlgaRodziny_Wrapper?.ClearData();
			_p_Przychody_Czy_UlgaSenior_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper?.ClearData();

			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Display texts are rebuilt on every read from the current Nazwa and Rodzaj values. A
		/// label therefore changes as soon as either wrapper returns something new.
		/// </summary>
		internal string P_Czy_DisplayText => $"Przychody {_p_Przychody_Ukryty_Nazwa} - {_p_Przychody_Ukryty_Rodzaj.KtoCo()}";
		internal string P_Czy_zPIT11_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()}";

		/// <summary>
		/// Raw-text side of the row, going through GetValueUser and SetValueUser. With a null
		/// wrapper the getter gives null and the setter does nothing.
		/// </summary>
		internal string? _p_Przychody_Czy_zPIT11_user
		{
			get => _p_Przychody_Czy_zPIT11_Wrapper?.GetValueUser();
			set => _p_Przychody_Czy_zPIT11_Wrapper?.SetValueUser(value);
		}

		/// <summary>
		/// Typed side of the same wrapper, paired with the text property above. Both read and write
		/// the one wrapper, so a value set through either shows up in the other.
		/// </summary>
		internal NullableDecimal _p_Przychody_Czy_zPIT11
		{
			// The cast picks the NullableDecimalWrapperRead GetValue. A null wrapper yields
			// NullableDecimal.Empty instead of throwing. Every other editable amount below uses
			// the same pattern.
			get => ((NullableDecimalWrapperRead?)_p_Przychody_Czy_zPIT11_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_Czy_zPIT11_Wrapper?.SetValue(value);
		}

		internal string P_Czy_zPIT40A11A_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} z zasiłku macierzyńskiego, pozostałe";

		internal string? _p_Przychody_Czy_zPIT40A11A_user
		{
			get => _p_Przychody_Czy_zPIT40A11A_Wrapper?.GetValueUser();
			set => _p_Przychody_Czy_zPIT40A11A_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_Czy_zPIT40A11A
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_Czy_zPIT40A11A_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_Czy_zPIT40A11A_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// This row depends only on whether its wrapper was supplied. No flag or amount affects it.
		/// </summary>
		internal bool P_Czy_zPIT40A11A_Visible => _p_Przychody_Czy_zPIT40A11A_Wrapper != null;

		internal string P_Czy_UlgaMlodzi_DisplayText => $"zaznacz, jeżeli {_p_Przychody_Ukryty_Rodzaj.KtoCo()} otrzymywał przychody do ukończenia 26. roku życia";

		/// <summary>
		/// A null flag wrapper reads as false (default), so a missing flag counts as unchecked in
		/// every Visible rule that uses it. Setting it is then a silent no-op.
		/// </summary>
		internal bool _p_Przychody_Czy_UlgaMlodzi
		{
			get => ((BoolWrapperRead?)_p_Przychody_Czy_UlgaMlodzi_Wrapper)?.GetValue() ?? default;
			set => _p_Przychody_Czy_UlgaMlodzi_Wrapper?.SetValue(value);
		}

		internal string P_Czy_UlgaPowrot_DisplayText => $"zaznacz, jeżeli {_p_Przychody_Ukryty_Rodzaj.KtoCo()} korzysta z ulgi na powrót";

		internal bool _p_Przychody_Czy_UlgaPowrot
		{
			get => ((BoolWrapperRead?)_p_Przychody_Czy_UlgaPowrot_Wrapper)?.GetValue() ?? default;
			set => _p_Przychody_Czy_UlgaPowrot_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Like the other flag rows, it is shown only when its wrapper exists. UlgaMlodzi has no
		/// Visible property in this class.
		/// </summary>
		internal bool P_Czy_UlgaPowrot_Visible => _p_Przychody_Czy_UlgaPowrot_Wrapper != null;

		internal string P_Czy_UlgaRodziny_DisplayText => $"zaznacz, jeżeli {_p_Przychody_Ukryty_Rodzaj.KtoCo()} korzysta z ulgi dla rodzin 4+";

		internal bool _p_Przychody_Czy_UlgaRodziny
		{
			get => ((BoolWrapperRead?)_p_Przychody_Czy_UlgaRodziny_Wrapper)?.GetValue() ?? default;
			set => _p_Przychody_Czy_UlgaRodziny_Wrapper?.SetValue(value);
		}

		internal bool P_Czy_UlgaRodziny_Visible => _p_Przychody_Czy_UlgaRodziny_Wrapper != null;

		internal string P_Czy_UlgaSenior_DisplayText => $"zaznacz, jeżeli {_p_Przychody_Ukryty_Rodzaj.KtoCo()} otrzymywał przychody od ukończenia wieku emerytalnego";

		internal bool _p_Przychody_Czy_UlgaSenior
		{
			get => ((BoolWrapperRead?)_p_Przychody_Czy_UlgaSenior_Wrapper)?.GetValue() ?? default;
			set => _p_Przychody_Czy_UlgaSenior_Wrapper?.SetValue(value);
		}

		internal bool P_Czy_UlgaSenior_Visible => _p_Przychody_Czy_UlgaSenior_Wrapper != null;

		/// <summary>
		/// Heading text; it reads Rodzaj and Nazwa like the other labels and has no Visible rule
		/// here.
		/// </summary>
		internal string P_PrzychodyRazem_DisplayText => $"Przychody {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} {_p_Przychody_Ukryty_Nazwa} zwolnione od podatku";

		internal string P_PrzychodyRazem_zPIT11_26_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} do ukończenia 26. roku życia";

		internal string? _p_Przychody_PrzychodyRazem_zPIT11_26_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper?.SetValueUser(value);
		}

		/// <summary>
		/// Source of the amount test in the Visible rule below.
		/// </summary>
		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT11_26
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Shown when UlgaMlodzi is checked or an amount is already stored. For example, unchecked
		/// with 1500 entered still shows the row, so a stored amount stays on screen after
		/// unchecking. Unlike later rows, this rule does not check whether the wrapper exists.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT11_26_Visible => _p_Przychody_Czy_UlgaMlodzi || _p_Przychody_PrzychodyRazem_zPIT11_26 > 0;

		internal string P_PrzychodyRazem_zPIT11_26_Zwolniony_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} do ukończenia 26. roku życia, zwolnione z podatku";

		internal string? _p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Same rule as the row above, but the amount test uses this row's own value. There is
		/// again no wrapper check.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT11_26_Zwolniony_Visible => _p_Przychody_Czy_UlgaMlodzi || _p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony > 0;

		internal string P_PrzychodyRazem_zPIT11_E_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} od ukończenia wieku emerytalnego";

		internal string? _p_Przychody_PrzychodyRazem_zPIT11_E_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT11_E
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Needs the wrapper, and then either UlgaSenior or a positive E amount. For example,
		/// UlgaSenior unchecked and E at 0 hides the row; E at 200 shows it with the flag off.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT11_E_Visible => _p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper != null && (_p_Przychody_Czy_UlgaSenior || _p_Przychody_PrzychodyRazem_zPIT11_E > 0);

		internal string P_PrzychodyRazem_zPIT11_Ez_DisplayText => $"Wskaż jaka wartość kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej";

		internal string? _p_Przychody_PrzychodyRazem_zPIT11_Ez_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT11_Ez
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// The amount test reads the E amount, not Ez. With UlgaSenior unchecked, E at 0 and Ez at
		/// 500, this row is hidden even though it holds a value. The E and Ez rows therefore always
		/// appear together when both wrappers exist.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT11_Ez_Visible => _p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper != null && (_p_Przychody_Czy_UlgaSenior || _p_Przychody_PrzychodyRazem_zPIT11_E > 0);

		internal string P_PrzychodyRazem_zPIT11_Zwolniony_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} wynikające z ulgi na powrót, dla rodzin 4+ lub dla pracujących seniorów, zwolnione z podatku";

		internal string? _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Any one of three flags shows the row; UlgaMlodzi is not among them. A positive amount
		/// alone also keeps it visible, provided the wrapper exists.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT11_Zwolniony_Visible => _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper != null && (_p_Przychody_Czy_UlgaPowrot || _p_Przychody_Czy_UlgaRodziny || _p_Przychody_Czy_UlgaSenior || _p_Przychody_PrzychodyRazem_zPIT11_Zwolniony > 0);

		internal string P_PrzychodyRazem_zPIT40A11A_26_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} z zasiłku macierzyńskiego, do ukończenia 26. roku życia";

		internal string? _p_Przychody_PrzychodyRazem_zPIT40A11A_26_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT40A11A_26
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Follows UlgaMlodzi like the zPIT11_26 rows, but also requires its wrapper.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT40A11A_26_Visible => _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper != null && (_p_Przychody_Czy_UlgaMlodzi || _p_Przychody_PrzychodyRazem_zPIT40A11A_26 > 0);

		internal string P_PrzychodyRazem_zPIT40A11A_E_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} z zasiłku macierzyńskiego, dla pracujących seniorów";

		internal string? _p_Przychody_PrzychodyRazem_zPIT40A11A_E_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT40A11A_E
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Each remaining 40A11A row pairs with one flag. E and E_Zwolnione follow UlgaSenior,
		/// 26_Zwolnione follows UlgaMlodzi, P_Zwolnione follows UlgaPowrot, and 4_Zwolnione follows
		/// UlgaRodziny. Each also needs its wrapper or a positive stored amount.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT40A11A_E_Visible => _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper != null && (_p_Przychody_Czy_UlgaSenior || _p_Przychody_PrzychodyRazem_zPIT40A11A_E > 0);

		internal string P_PrzychodyRazem_zPIT40A11A_26_Zwolnione_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} z zasiłku macierzyńskiego, zwolnione od podatku, do ukończenia 26. roku życia";

		internal string? _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Pairs with UlgaMlodzi; hidden whenever the wrapper is null, whatever the flag says.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Visible => _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper != null && (_p_Przychody_Czy_UlgaMlodzi || _p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione > 0);

		internal string P_PrzychodyRazem_zPIT40A11A_P_Zwolnione_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} z zasiłku macierzyńskiego, zwolnione od podatku, wynikające z ulgi na powrót";

		internal string? _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Only UlgaPowrot, or a positive stored amount, shows this row.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Visible => _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper != null && (_p_Przychody_Czy_UlgaPowrot || _p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione > 0);

		internal string P_PrzychodyRazem_zPIT40A11A_4_Zwolnione_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} z zasiłku macierzyńskiego, zwolnione od podatku, dla rodzin 4+";

		internal string? _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Only UlgaRodziny, or a positive stored amount, shows this row.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Visible => _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper != null && (_p_Przychody_Czy_UlgaRodziny || _p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione > 0);

		internal string P_PrzychodyRazem_zPIT40A11A_E_Zwolnione_DisplayText => $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} z zasiłku macierzyńskiego, zwolnione od podatku, dla pracujących seniorów";

		internal string? _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_user
		{
			get => _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper?.GetValueUser();
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione
		{
			get => ((NullableDecimalWrapperRead?)_p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
			set => _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// Uses UlgaSenior, the same flag as the E row of this group.
		/// </summary>
		internal bool P_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Visible => _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper != null && (_p_Przychody_Czy_UlgaSenior || _p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione > 0);

		internal string P_PrzychodyRazem_zPITZG_DisplayText => $"Suma kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} uzyskanych za granicą:";

		/// <summary>
		/// Read-only amount with no setter or text pair, so the form can only display it.
		/// </summary>
		internal NullableDecimal _p_Przychody_PrzychodyRazem_zPITZG => _p_Przychody_PrzychodyRazem_zPITZG_Wrapper?.GetValue() ?? NullableDecimal.Empty;

		/// <summary>
		/// No flag can force this row visible. It appears only when the wrapper exists and the
		/// amount is positive, so 0 or empty hides it.
		/// </summary>
		internal bool P_PrzychodyRazem_zPITZG_Visible => _p_Przychody_PrzychodyRazem_zPITZG_Wrapper != null && _p_Przychody_PrzychodyRazem_zPITZG > 0;

		internal string P_PrzychodyRazem_PrzychodZwolniony_DisplayText => $"Przychody {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} zwolnione od podatku:";

		/// <summary>
		/// Read-only total shown under the heading text above; there is no setter.
		/// </summary>
		internal NullableDecimal _p_Przychody_PrzychodyRazem_PrzychodZwolniony => _p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper?.GetValue() ?? NullableDecimal.Empty;

		/// <summary>
		/// Any of the four flags, or a positive total, shows the row. There is no wrapper check; a
		/// null wrapper reads as NullableDecimal.Empty, leaving the flags to decide.
		/// </summary>
		internal bool P_PrzychodyRazem_PrzychodZwolniony_Visible => _p_Przychody_Czy_UlgaMlodzi || _p_Przychody_Czy_UlgaPowrot || _p_Przychody_Czy_UlgaRodziny || _p_Przychody_Czy_UlgaSenior || _p_Przychody_PrzychodyRazem_PrzychodZwolniony > 0;

		internal string P_PrzychodyRazem_PrzychodOpodatkowany_DisplayText => $"Przychody {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} podlegające opodatkowaniu wg skali podatkowej:";

		/// <summary>
		/// No Visible property is defined for this amount in this class.
		/// </summary>
		internal NullableDecimal _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany => _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		/// <summary>
		/// Read with no null-conditional, so a null wrapper throws NullReferenceException here.
		/// Every DisplayText reads this value or Nazwa below.
		/// </summary>
		internal Rodzaj _p_Przychody_Ukryty_Rodzaj => _p_Przychody_Ukryty_Rodzaj_Wrapper.GetValue();

		internal string _p_Przychody_Ukryty_Nazwa => _p_Przychody_Ukryty_Nazwa_Wrapper.GetValue();

		/// <summary>
		/// Fixed empty name for this sub-wizard.
		/// </summary>
		public override string Name => "";

		/// <summary>
		/// Derived from the forms: true when at least one is enabled, which with one form mirrors
		/// that form. Assignments are ignored, so Enabled cannot be forced from outside.
		/// </summary>
		public override bool Enabled
		{
			get => questionForms.Any(qf => qf.Enabled);
			set { }
		}

		/// <summary>
		/// True when the shared wizard's current class model is one of this sub-wizard's forms.
		/// That is only the single form built in the constructor.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		/// <summary>
		/// Returns the questionForms list itself rather than a new list, exposed read-only through
		/// IReadOnlyList.
		/// </summary>
		public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
	}
}
