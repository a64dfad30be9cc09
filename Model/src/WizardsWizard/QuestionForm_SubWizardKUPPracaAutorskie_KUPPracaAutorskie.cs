/*
 * Drives a dialog page of a sub-wizard that collects amounts for raised costs of earning income.
 * It reads and writes every value through the owning Wizard_SubWizardKUPPracaAutorskie and keeps
 * none of its own. GetQuestionForm builds the questions from the wizard's current values and
 * visibility flags. SetValue parses one edited answer into the wizard, clears the shared cache and
 * returns refreshed values, visibility and validation for every answer, while GetUserValue hands
 * back the typed text. Next validates the visible answers and advances the shared navigation only
 * when AddValidateResult collected nothing; Back and EnableEdit forward straight to it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Custom;
using Common.Wizards;

namespace Model.WizardsWizard
{
	public class QuestionForm_SubWizardKUPPracaAutorskie_KUPPracaAutorskie : AQuestionForm
	{
		/// <summary>
		/// Owning wizard: it holds every wrapper and derived flag this form reads and writes.
		/// </summary>
		private Wizard_SubWizardKUPPracaAutorskie _wizard;
		/// <summary>
		/// Set through the Enabled setter, and it counts only while the form is also visible.
		/// </summary>
		private bool _enabled = false;

		public QuestionForm_SubWizardKUPPracaAutorskie_KUPPracaAutorskie(Wizard_SubWizardKUPPracaAutorskie wizard)
		{
			_wizard = wizard;
		}
		public override AWizard Parent => _wizard;
		/// <summary>
		/// P_AutorskieZablokowane_Visible is the negation of P_Podwyzszone_Visible, so exactly one
		/// of the two questions is shown at a time and this property is always true.
		/// </summary>
		public override bool Visible => _wizard.P_AutorskieZablokowane_Visible || _wizard.P_Podwyzszone_Visible;

		/// <summary>
		/// Question order is fixed: first a message-only question with no answers, then the
		/// Podwyzszone question with six answers. Answer values are currency strings formatted from
		/// the wizard's parsed amounts.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			var ret = new List<QuestionDefinition>(2);
			{
				// Shown when the hidden authorship flag is false. It carries only a notice telling
				// the user to fill in the income field first.
				var qd = new QuestionDefinition("AutorskieZablokowane", @"Aby odliczyć koszty uzyskania przychodów, uzupełnij najpierw pole przychodu", "", _wizard.P_AutorskieZablokowane_Visible, 0); ret.Add(qd);
			}
			{
				var qd = new QuestionDefinition("Podwyzszone", @"Podwyższone koszty uzyskania przychodów", "", _wizard.P_Podwyzszone_Visible, 6);
				// The wrapper's form reference is appended to the label before the colon. With a
				// null wrapper, string.Concat treats the null as empty and the help is null.
				qd.AddAnswer(new AnswerDefinition("Podwyzszone:zPIT11", _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11.ToString(FieldType.Currency), string.Concat(@"Podaj sumę kosztów uzyskania przychodu", _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper?.WizardFormReference, @":"), AnswerType.Decimal, (_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper as NullableDecimalWrapperRead)?.GetHelp(), false, true));
				// This answer and the next pass their own visibility flag, so each appears only
				// when its age flag is set or a positive amount is already stored.
				qd.AddAnswer(new AnswerDefinition("Podwyzszone:zPIT11_26", _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_26.ToString(FieldType.Currency), string.Concat(@"Podaj sumę kwot kosztów uzyskania przychodu od dochodu uzyskanego do ukończenia 26. roku życia", _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper?.WizardFormReference, @":"), AnswerType.Decimal, (_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper as NullableDecimalWrapperRead)?.GetHelp(), _wizard.P_Podwyzszone_zPIT11_26_Visible, false, true));
				qd.AddAnswer(new AnswerDefinition("Podwyzszone:zPIT11_E", _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_E.ToString(FieldType.Currency), string.Concat(@"Podaj sumę kwot kosztów uzyskania przychodu od dochodu uzyskanego od ukończenia wieku emerytalnego", _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper?.WizardFormReference, @":"), AnswerType.Decimal, (_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper as NullableDecimalWrapperRead)?.GetHelp(), _wizard.P_Podwyzszone_zPIT11_E_Visible, false, true));
				qd.AddAnswer(new AnswerDefinition("Podwyzszone:UbezpSpol", _wizard._p_KUPPracaAutorskie_Podwyzszone_UbezpSpol.ToString(FieldType.Currency), @"Podaj sumę składek na ubezpieczenia społeczne potrącone w danym miesiącu przez płatnika – ze środków melsarela:", AnswerType.Decimal, (_wizard._p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper as NullableDecimalWrapperRead)?.GetHelp(), false, true));
				qd.AddAnswer(new AnswerDefinition("Podwyzszone:Udokumentowane", _wizard._p_KUPPracaAutorskie_Podwyzszone_Udokumentowane.ToString(FieldType.Currency), @"Podaj sumę faktycznie poniesionych kosztów uzyskania przychodów i udokumentowanych wydatków, które były wyższe niż wynikające z zastosowania normy procentowej (z limitem rocznym):", AnswerType.Decimal, (_wizard._p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper as NullableDecimalWrapperRead)?.GetHelp(), false, true));
				// The sum comes from a read-only wrapper, so it needs no cast and has no case in
				// SetValue or GetUserValue.
				qd.AddAnswer(new AnswerDefinition("Podwyzszone:Suma", _wizard._p_KUPPracaAutorskie_Podwyzszone_Suma.ToString(FieldType.Currency), @"Koszty możliwe do odliczenia:", AnswerType.Decimal, _wizard._p_KUPPracaAutorskie_Podwyzszone_Suma_Wrapper?.GetHelp(), false, false));
				ret.Add(qd);
			}
			return ret;
		}

		/// <summary>
		/// Only the five editable answers are accepted. Any other name, including Podwyzszone:Suma,
		/// throws FieldNotFoundException before anything is written or the cache is cleared.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Input is upper-cased with Polish culture rules and trimmed before parsing, so for
			// example " 1200 " is handled as "1200".
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case "Podwyzszone:zPIT11":
					_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11 = new NullableDecimal(FieldType.Currency, value);
					// Both the parsed amount and the normalized text are kept, so GetUserValue
					// returns the typed text rather than the reformatted amount.
					_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_user = value;
					break;
				case "Podwyzszone:zPIT11_26":
					_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_26 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_user = value;
					break;
				case "Podwyzszone:zPIT11_E":
					_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_E = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_user = value;
					break;
				case "Podwyzszone:UbezpSpol":
					_wizard._p_KUPPracaAutorskie_Podwyzszone_UbezpSpol = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_user = value;
					break;
				case "Podwyzszone:Udokumentowane":
					_wizard._p_KUPPracaAutorskie_Podwyzszone_Udokumentowane = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_user = value;
					break;

				default:
					throw new FieldNotFoundException(name, this);
			}
			// The cache is cleared after the write and before the update list is built, so every
			// value and flag below is read after the reset.
			_wizard._wizards.ClearCache();
			// Every answer is reported, not just the edited one, because a change can alter
			// visibility. With the age flag off, entering 300 in zPIT11_26 keeps that answer
			// visible, while entering 0 hides it.
			var ret = new List<AnswerUpdate>(12);
			ret.Add(new AnswerUpdate("AutorskieZablokowane", _wizard.P_AutorskieZablokowane_Visible));
			ret.Add(new AnswerUpdate("Podwyzszone", _wizard.P_Podwyzszone_Visible));
			ret.Add(new AnswerUpdate("Podwyzszone:zPIT11", _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11.ToString(FieldType.Currency), (_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper as NullableDecimalWrapperRead)?.Validate()));
			ret.Add(new AnswerUpdate("Podwyzszone:zPIT11_26", _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_26.ToString(FieldType.Currency), _wizard.P_Podwyzszone_zPIT11_26_Visible, (_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper as NullableDecimalWrapperRead)?.Validate()));
			ret.Add(new AnswerUpdate("Podwyzszone:zPIT11_E", _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_E.ToString(FieldType.Currency), _wizard.P_Podwyzszone_zPIT11_E_Visible, (_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper as NullableDecimalWrapperRead)?.Validate()));
			ret.Add(new AnswerUpdate("Podwyzszone:UbezpSpol", _wizard._p_KUPPracaAutorskie_Podwyzszone_UbezpSpol.ToString(FieldType.Currency), (_wizard._p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper as NullableDecimalWrapperRead)?.Validate()));
			ret.Add(new AnswerUpdate("Podwyzszone:Udokumentowane", _wizard._p_KUPPracaAutorskie_Podwyzszone_Udokumentowane.ToString(FieldType.Currency), (_wizard._p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper as NullableDecimalWrapperRead)?.Validate()));
			ret.Add(new AnswerUpdate("Podwyzszone:Suma", _wizard._p_KUPPracaAutorskie_Podwyzszone_Suma.ToString(FieldType.Currency), _wizard._p_KUPPracaAutorskie_Podwyzszone_Suma_Wrapper?.Validate()));
			return ret;
		}

		/// <summary>
		/// Returns the text stored by SetValue. The read-only sum and the message question have no
		/// user text, so they throw.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case "Podwyzszone:zPIT11":
					return _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_user;
				case "Podwyzszone:zPIT11_26":
					return _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_user;
				case "Podwyzszone:zPIT11_E":
					return _wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_user;
				case "Podwyzszone:UbezpSpol":
					return _wizard._p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_user;
				case "Podwyzszone:Udokumentowane":
					return _wizard._p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_user;

				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// No answer on this form opens a nested sub-wizard, so every field name throws.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		public override string Name => "KUPPracaAutorskie";

		/// <summary>
		/// The getter reports enabled only when the stored flag is set and the form is visible. The
		/// setter stores the flag without checking visibility.
		/// </summary>
		public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
		/// <summary>
		/// True when this very instance is the shared wizard's current class model.
		/// </summary>
		public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

		/// <summary>
		/// If AddValidateResult put anything into the map, the map is returned and navigation is
		/// left untouched; otherwise the form advances and returns null. Nothing is validated while
		/// the Podwyzszone question is hidden, so the form then advances at once. The two age-bound
		/// answers are checked only when they are visible.
		/// </summary>
		public override Dictionary<string, string>? Next(Customization customization)
		{
			var validateResults = new Dictionary<string, string>();
			if (_wizard.P_Podwyzszone_Visible) AddValidateResult(validateResults, "Podwyzszone:zPIT11", (_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_Wrapper as NullableDecimalWrapperRead)?.Validate() ?? null!);
			if (_wizard.P_Podwyzszone_Visible && _wizard.P_Podwyzszone_zPIT11_26_Visible) AddValidateResult(validateResults, "Podwyzszone:zPIT11_26", (_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_26_Wrapper as NullableDecimalWrapperRead)?.Validate() ?? null!);
			if (_wizard.P_Podwyzszone_Visible && _wizard.P_Podwyzszone_zPIT11_E_Visible) AddValidateResult(validateResults, "Podwyzszone:zPIT11_E", (_wizard._p_KUPPracaAutorskie_Podwyzszone_zPIT11_E_Wrapper as NullableDecimalWrapperRead)?.Validate() ?? null!);
			if (_wizard.P_Podwyzszone_Visible) AddValidateResult(validateResults, "Podwyzszone:UbezpSpol", (_wizard._p_KUPPracaAutorskie_Podwyzszone_UbezpSpol_Wrapper as NullableDecimalWrapperRead)?.Validate() ?? null!);
			if (_wizard.P_Podwyzszone_Visible) AddValidateResult(validateResults, "Podwyzszone:Udokumentowane", (_wizard._p_KUPPracaAutorskie_Podwyzszone_Udokumentowane_Wrapper as NullableDecimalWrapperRead)?.Validate() ?? null!);
			if (_wizard.P_Podwyzszone_Visible) AddValidateResult(validateResults, "Podwyzszone:Suma", _wizard._p_KUPPracaAutorskie_Podwyzszone_Suma_Wrapper?.Validate() ?? null!);
			if (validateResults.Count > 0) return validateResults;
			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back()
		{
			_wizard._wizards.Back();
		}

		/// <summary>
		/// EnableEdit below forwards to the shared wizard regardless of this value.
		/// </summary>
		public override bool EnableEditAvailable => false;

		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
