/*
 * Holds the wrappers behind a dialog sub-wizard for raised cost amounts and exposes them as typed
 * properties that its single question form reads and writes. Five editable amount wrappers carry
 * both a parsed value and the user's text. The sum and three hidden flags are read-only and decide
 * which answers are shown. Commit, Rollback and ClearData each first detach the current sub-wizard
 * model, then act on the editable wrappers where needed, and finish by regenerating the PIT list
 * and clearing the shared cache.
 */
using System.Collections.Generic;
using System.Linq;
using Model.Wizard;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;

namespace Model.WizardsWizard
{
	public class Wizard_SubWizardKUPPracaAutorskie : AWizard, IWizardSubWizard
	{
		/// <summary>
		/// Shared wizard state: current model, navigation, cache and list regeneration all go
		/// through it.
		/// </summary>
		internal IInternalWizard _wizards;
		/// <summary>
		/// Any wrapper may be null. Every accessor below guards with ?. and falls back to an empty
		/// amount, false or a null string.
		/// </summary>
		internal NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper;
		internal NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper;
		internal NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper;
		internal NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper;
		internal NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper;
		/// <summary>
		/// Read-only: the form displays and validates it but never writes it, and Rollback and
		/// ClearData leave it alone.
		/// </summary>
		internal NullableDecimalWrapperRead _p_KUPPracaAutorskie_Podwyzszone_Suma_Wrapper;
		/// <summary>
		/// CzyAutorskie picks which of the form's two questions is shown. CzyMlodzi and CzySenior
		/// force the age-bound answers visible.
		/// </summary>
		internal BoolWrapperRead _p_KUPPracaAutorskie_Ukryty_CzyAutorskie_Wrapper;
		internal BoolWrapperRead _p_KUPPracaAutorskie_Ukryty_CzyMlodzi_Wrapper;
		internal BoolWrapperRead _p_KUPPracaAutorskie_Ukryty_CzySenior_Wrapper;

		public Wizard_SubWizardKUPPracaAutorskie(NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_zPIT11, NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_zPIT11_26, NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_zPIT11_E, NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_UbezpSpol, NullableDecimalWrapper _p_KUPPracaAutorskie_Podwyzszone_Udokumentowane, NullableDecimalWrapperRead _p_KUPPracaAutorskie_Podwyzszone_Suma, BoolWrapperRead _p_KUPPracaAutorskie_Ukryty_CzyAutorskie, BoolWrapperRead _p_KUPPracaAutorskie_Ukryty_CzyMlodzi, BoolWrapperRead _p_KUPPracaAutorskie_Ukryty_CzySenior, IInternalWizard wizards)
		{
			_wizards = wizards;
			_p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper = _p_KUPPracaAutorskie_Podwyzszone_zPIT11;
			_p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper = _p_KUPPracaAutorskie_Podwyzszone_zPIT11_26;
			_p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper = _p_KUPPracaAutorskie_Podwyzszone_zPIT11_E;
			_p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper = _p_KUPPracaAutorskie_Podwyzszone_UbezpSpol;
			_p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper = _p_KUPPracaAutorskie_Podwyzszone_Udokumentowane;
			_p_KUPPracaAutorskie_Podwyzszone_Suma_Wrapper = _p_KUPPracaAutorskie_Podwyzszone_Suma;
			_p_KUPPracaAutorskie_Ukryty_CzyAutorskie_Wrapper = _p_KUPPracaAutorskie_Ukryty_CzyAutorskie;
			_p_KUPPracaAutorskie_Ukryty_CzyMlodzi_Wrapper = _p_KUPPracaAutorskie_Ukryty_CzyMlodzi;
			_p_KUPPracaAutorskie_Ukryty_CzySenior_Wrapper = _p_KUPPracaAutorskie_Ukryty_CzySenior;
			// The single form receives this instance, so it reads the same wrappers passed in
			// here.
			questionForms = new AQuestionForm[] { new QuestionForm_SubWizardKUPPracaAutorskie_KUPPracaAutorskie(this) };
		}

		/// <summary>
		/// Marks this sub-wizard as shown in a dialog.
		/// </summary>
		public SubWizardType GetSubWizardType()
		{
			return SubWizardType.Dialog;
		}

		/// <summary>
		/// Edits already sit in the wrappers through SetValue. Commit therefore only detaches the
		/// current sub-wizard and regenerates the list before clearing the cache.
		/// </summary>
		public override void Commit(Customization customization)
		{
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Rolls back each of the five editable wrappers; the read-only sum and flags are not
		/// touched. The model is detached first, and regeneration runs after the wrappers are
		/// restored.
		/// </summary>
		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper?.Rollback();
			_p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper?.Rollback();
			_p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper?.Rollback();
			_p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper?.Rollback();
			_p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper?.Rollback();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Same order as Rollback, but it empties the five editable wrappers instead of restoring
		/// them.
		/// </summary>
		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper?.ClearData();
			_p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper?.ClearData();
			_p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper?.ClearData();
			_p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper?.ClearData();
			_p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper?.ClearData();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// These two are exact opposites, so one of the form's two questions is always visible.
		/// </summary>
		internal bool P_AutorskieZablokowane_Visible => !_p_KUPPracaAutorskie_Ukryty_CzyAutorskie;
		internal bool P_Podwyzszone_Visible => _p_KUPPracaAutorskie_Ukryty_CzyAutorskie;
		/// <summary>
		/// User-text accessor. The setter does nothing when the wrapper is null.
		/// </summary>
		internal string _p_KUPPracaAutorskie_Podwyzszone_zPIT11_user { get => _p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper?.GetValueUser() ?? null!; set => _p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper?.SetValueUser(value); }
		/// <summary>
		/// The cast to NullableDecimalWrapperRead reaches GetValue. A null wrapper or a failed cast
		/// yields NullableDecimal.Empty.
		/// </summary>
		internal NullableDecimal _p_KUPPracaAutorskie_Podwyzszone_zPIT11 { get => (_p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper as NullableDecimalWrapperRead)?.GetValue() ?? NullableDecimal.Empty; set => _p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper?.SetValue(value); }
		internal string _p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_user { get => _p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper?.GetValueUser() ?? null!; set => _p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper?.SetValueUser(value); }
		internal NullableDecimal _p_KUPPracaAutorskie_Podwyzszone_zPIT11_26 { get => (_p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper as NullableDecimalWrapperRead)?.GetValue() ?? NullableDecimal.Empty; set => _p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper?.SetValue(value); }
		/// <summary>
		/// Shown when the young-age flag is set or an amount is stored. Flag false with 150 stored
		/// gives true, and flag false with 0 gives false, so a typed positive value keeps its own
		/// answer on screen.
		/// </summary>
		internal bool P_Podwyzszone_zPIT11_26_Visible => _p_KUPPracaAutorskie_Ukryty_CzyMlodzi || _p_KUPPracaAutorskie_Podwyzszone_zPIT11_26 > 0;
		internal string _p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_user { get => _p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper?.GetValueUser() ?? null!; set => _p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper?.SetValueUser(value); }
		internal NullableDecimal _p_KUPPracaAutorskie_Podwyzszone_zPIT11_E { get => (_p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper as NullableDecimalWrapperRead)?.GetValue() ?? NullableDecimal.Empty; set => _p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper?.SetValue(value); }
		/// <summary>
		/// Same rule, using the senior flag, for the retirement-age amount.
		/// </summary>
		internal bool P_Podwyzszone_zPIT11_E_Visible => _p_KUPPracaAutorskie_Ukryty_CzySenior || _p_KUPPracaAutorskie_Podwyzszone_zPIT11_E > 0;
		internal string _p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_user { get => _p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper?.GetValueUser() ?? null!; set => _p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper?.SetValueUser(value); }
		internal NullableDecimal _p_KUPPracaAutorskie_Podwyzszone_UbezpSpol { get => (_p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper as NullableDecimalWrapperRead)?.GetValue() ?? NullableDecimal.Empty; set => _p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper?.SetValue(value); }
		internal string _p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_user { get => _p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper?.GetValueUser() ?? null!; set => _p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper?.SetValueUser(value); }
		internal NullableDecimal _p_KUPPracaAutorskie_Podwyzszone_Udokumentowane { get => (_p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper as NullableDecimalWrapperRead)?.GetValue() ?? NullableDecimal.Empty; set => _p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper?.SetValue(value); }
		internal NullableDecimal _p_KUPPracaAutorskie_Podwyzszone_Suma { get => _p_KUPPracaAutorskie_Podwyzszone_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
		/// <summary>
		/// A missing flag wrapper reads as false, which shows the blocking notice instead of the
		/// amount question.
		/// </summary>
		internal bool _p_KUPPracaAutorskie_Ukryty_CzyAutorskie { get => _p_KUPPracaAutorskie_Ukryty_CzyAutorskie_Wrapper?.GetValue() ?? false; }
		internal bool _p_KUPPracaAutorskie_Ukryty_CzyMlodzi { get => _p_KUPPracaAutorskie_Ukryty_CzyMlodzi_Wrapper?.GetValue() ?? false; }
		internal bool _p_KUPPracaAutorskie_Ukryty_CzySenior { get => _p_KUPPracaAutorskie_Ukryty_CzySenior_Wrapper?.GetValue() ?? false; }

		public override string Name => "";

		/// <summary>
		/// Derived from the question form; the setter ignores the assigned value.
		/// </summary>
		public override bool Enabled
		{
			get => questionForms.Any(qf => qf.Enabled);
			set
			{
			}
		}

		/// <summary>
		/// True while the shared wizard's current class model is this sub-wizard's question form.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		/// <summary>
		/// Returns the same form array built in the constructor.
		/// </summary>
		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			return questionForms;
		}
	}
}
