/*
 * Binds a question form for foreign income amounts to value wrappers supplied by the caller, and
 * keeps that form in step with the shared wizard state held by IInternalWizard. The sub-wizard
 * holds five wrappers: three editable amounts, one read-only computed dochod, and one read-only
 * parent string whose value decides which of two questions is shown. User edits come in through
 * the form's SetValue, which writes both a parsed amount and the raw text to a wrapper, clears the
 * shared cache, and returns refreshed values and visibility. Next validates the visible answers
 * before handing control to the shared wizard. Commit, Rollback and ClearData each end by
 * detaching the current sub-wizard model, calling GeneratePitList and clearing the cache.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Model.WizardsWizard
{
	/// <summary>
	/// Owns exactly one question form, created in the constructor; its Enabled and Clicked states
	/// are derived from that form.
	/// </summary>
	public class Wizard_SubWizardPITZGPIT36 : AWizard, IWizardSubWizard
	{
		/// <summary>
		/// Shared wizard state, used here for navigation, current-model tracking, list regeneration
		/// and cache clearing.
		/// </summary>
		internal IInternalWizard _wizards;

		/// <summary>
		/// Any wrapper may be null: the properties below then read NullableDecimal.Empty or null,
		/// and writes to them are dropped.
		/// </summary>
		internal NullableDecimalWrapper _p_Przychody_zagraniczne_Przychody_przychod_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_zagraniczne_Przychody_koszt_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_zagraniczne_Przychody_podatek_Wrapper;
		/// <summary>
		/// Read-only: this class never writes, rolls back or clears it, and GetUserValue has no
		/// case for it.
		/// </summary>
		internal NullableDecimalWrapperRead _p_Przychody_zagraniczne_Przychody_dochod_Wrapper;
		/// <summary>
		/// Read-only parent value; only its comparison with "36" is used, to pick the visible
		/// question.
		/// </summary>
		internal StringWrapperRead _p_Przychody_zagraniczne_Ukryty_Parent_Wrapper;
		/// <summary>
		/// Stores the wrappers as given, with no null checks, then builds the single form with this
		/// instance as its parent.
		/// </summary>
		public Wizard_SubWizardPITZGPIT36(NullableDecimalWrapper _p_Przychody_zagraniczne_Przychody_przychod, NullableDecimalWrapper _p_Przychody_zagraniczne_Przychody_koszt, NullableDecimalWrapper _p_Przychody_zagraniczne_Przychody_podatek, NullableDecimalWrapperRead _p_Przychody_zagraniczne_Przychody_dochod, StringWrapperRead _p_Przychody_zagraniczne_Ukryty_Parent, IInternalWizard wizards)
		{
			_wizards = wizards;
			_p_Przychody_zagraniczne_Przychody_przychod_Wrapper = _p_Przychody_zagraniczne_Przychody_przychod;
			_p_Przychody_zagraniczne_Przychody_koszt_Wrapper = _p_Przychody_zagraniczne_Przychody_koszt;
			_p_Przychody_zagraniczne_Przychody_podatek_Wrapper = _p_Przychody_zagraniczne_Przychody_podatek;
			_p_Przychody_zagraniczne_Przychody_dochod_Wrapper = _p_Przychody_zagraniczne_Przychody_dochod;
			_p_Przychody_zagraniczne_Ukryty_Parent_Wrapper = _p_Przychody_zagraniczne_Ukryty_Parent;
			questionForms = [
				new QuestionForm_SubWizardPITZGPIT36_Przychody_zagraniczne(this),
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
		/// Leaves wrapper values as they are. It only detaches the current sub-wizard model, then
		/// calls GeneratePitList and ClearCache in that order, the same tail that Rollback and
		/// ClearData use.
		/// </summary>
		public override void Commit(Customization customization)
		{
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Rolls back only the three editable wrappers; dochod and the parent string are read-only
		/// and left alone.
		/// </summary>
		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_Przychody_zagraniczne_Przychody_przychod_Wrapper?.Rollback();
			_p_Przychody_zagraniczne_Przychody_koszt_Wrapper?.Rollback();
			_p_Przychody_zagraniczne_Przychody_podatek_Wrapper?.Rollback();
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
			_p_Przychody_zagraniczne_Przychody_przychod_Wrapper?.ClearData();
			_p_Przychody_zagraniczne_Przychody_koszt_Wrapper?.ClearData();
			_p_Przychody_zagraniczne_Przychody_podatek_Wrapper?.ClearData();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}
		/// <summary>
		/// This is an exact, case-sensitive match: a parent of "36" shows the Przychody question,
		/// and any other value, null included, hides it.
		/// </summary>
		internal  bool P_Przychody_Visible => _p_Przychody_zagraniczne_Ukryty_Parent == "36";
		/// <summary>
		/// Raw text as the user entered it, kept apart from the parsed amount on the next line;
		/// SetValue writes both.
		/// </summary>
		internal  string _p_Przychody_zagraniczne_Przychody_przychod_user { get => _p_Przychody_zagraniczne_Przychody_przychod_Wrapper?.GetValueUser(); set => _p_Przychody_zagraniczne_Przychody_przychod_Wrapper?.SetValueUser(value); }
		/// <summary>
		/// Falls back to NullableDecimal.Empty when the wrapper is null, so callers can format the
		/// value without a null check.
		/// </summary>
		internal  NullableDecimal _p_Przychody_zagraniczne_Przychody_przychod { get => _p_Przychody_zagraniczne_Przychody_przychod_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_Przychody_zagraniczne_Przychody_przychod_Wrapper?.SetValue(value); }
		internal  string _p_Przychody_zagraniczne_Przychody_koszt_user { get => _p_Przychody_zagraniczne_Przychody_koszt_Wrapper?.GetValueUser(); set => _p_Przychody_zagraniczne_Przychody_koszt_Wrapper?.SetValueUser(value); }
		internal  NullableDecimal _p_Przychody_zagraniczne_Przychody_koszt { get => _p_Przychody_zagraniczne_Przychody_koszt_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_Przychody_zagraniczne_Przychody_koszt_Wrapper?.SetValue(value); }
		internal  string _p_Przychody_zagraniczne_Przychody_podatek_user { get => _p_Przychody_zagraniczne_Przychody_podatek_Wrapper?.GetValueUser(); set => _p_Przychody_zagraniczne_Przychody_podatek_Wrapper?.SetValueUser(value); }
		internal  NullableDecimal _p_Przychody_zagraniczne_Przychody_podatek { get => _p_Przychody_zagraniczne_Przychody_podatek_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_Przychody_zagraniczne_Przychody_podatek_Wrapper?.SetValue(value); }
		/// <summary>
		/// Computed amount that can only be read here; its value comes from its wrapper, not from
		/// arithmetic in this class.
		/// </summary>
		internal  NullableDecimal _p_Przychody_zagraniczne_Przychody_dochod => _p_Przychody_zagraniczne_Przychody_dochod_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		/// <summary>
		/// Exact complement of P_Przychody_Visible, so for any parent value exactly one of the two
		/// questions is visible.
		/// </summary>
		internal  bool P_Blokada_Visible => _p_Przychody_zagraniczne_Ukryty_Parent != "36";
		/// <summary>
		/// Null when the wrapper is null, which makes P_Blokada_Visible true.
		/// </summary>
		internal  string _p_Przychody_zagraniczne_Ukryty_Parent => _p_Przychody_zagraniczne_Ukryty_Parent_Wrapper?.GetValue() ?? null;

		public override string Name => "";
		/// <summary>
		/// True when any owned form is enabled; writes are ignored.
		/// </summary>
		public override bool Enabled {
			get => questionForms.Any(qf => qf.Enabled);
			set { }
		}

		/// <summary>
		/// Compares each form by reference with the shared wizard's current class model.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
	}

	/// <summary>
	/// Single form that shows either the Przychody question with four answers or the Blokada
	/// notice, depending on the parent value.
	/// </summary>
	public class QuestionForm_SubWizardPITZGPIT36_Przychody_zagraniczne : AQuestionForm
	{
		private Wizard_SubWizardPITZGPIT36 _wizard;
		private bool _enabled;
		public QuestionForm_SubWizardPITZGPIT36_Przychody_zagraniczne(Wizard_SubWizardPITZGPIT36 wizard) { _wizard = wizard; }
		public override AWizard Parent => _wizard;
		/// <summary>
		/// The two flags are complements, so this is true for every parent value, null included;
		/// Enabled therefore reduces to _enabled.
		/// </summary>
		public override bool Visible => _wizard.P_Przychody_Visible || _wizard.P_Blokada_Visible;
		/// <summary>
		/// Builds both question definitions on every call and passes each one its visibility flag
		/// rather than leaving the hidden one out.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			var definitions = new List<QuestionDefinition>(2);
			var def = new QuestionDefinition("Przychody", "Przychody zagraniczne opodatkowane wg skali podatkowej", "", _wizard.P_Przychody_Visible, QuestionType.Answers);
			// Answers are keyed "Question:field"; SetValue, GetUserValue and Next use the same
			// keys.
			def.AddAnswer(new AnswerDefinition("Przychody:przychod", _wizard._p_Przychody_zagraniczne_Przychody_przychod.ToString(FieldType.Currency), "Podaj kwotę przychodu po przeliczeniu na polskie złote:", AnswerType.Decimal, "W tym polu należy wpisać kwotę przychodu z pozarolniczej działalności gospodarczej prowadzonej za granicą – podatek liniowy, po przeliczeniu na polskie złote", editable: true));
			def.AddAnswer(new AnswerDefinition("Przychody:koszt", _wizard._p_Przychody_zagraniczne_Przychody_koszt.ToString(FieldType.Currency), "Podaj kwotę kosztów uzyskania przychodu po przeliczeniu na polskie złote:", AnswerType.Decimal, "W tym polu należy wpisać kwotę kosztów uzyskania przychodu z pozarolniczej działalności gospodarczej prowadzonej za granicą – podatek liniowy, po przeliczeniu na polskie złote", editable: true));
			def.AddAnswer(new AnswerDefinition("Przychody:podatek", _wizard._p_Przychody_zagraniczne_Przychody_podatek.ToString(FieldType.Currency), "Podaj kwotę podatku zapłaconego za granicą po przeliczeniu na polskie złote:", AnswerType.Decimal, "W tym polu należy wpisać kwotę podatku z pozarolniczej działalności gospodarczej zapłaconą za granicą - podatek liniowy, po przeliczeniu na polskie złote", editable: true));
			// Read-only answer: SetValue and GetUserValue have no case for it, so a call naming it
			// throws FieldNotFoundException.
			def.AddAnswer(new AnswerDefinition("Przychody:dochod", _wizard._p_Przychody_zagraniczne_Przychody_dochod.ToString(FieldType.Currency), "Obliczony dochód:", AnswerType.Decimal, "W tym polu zostanie wyliczony dochód z pozarolniczej działalności gospodarczej prowadzonej za granicą – podatek liniowy", editable: false));
			definitions.Add(def);
			// QuestionType.None with no answers; it is shown as a notice whenever the parent is
			// not "36".
			def = new QuestionDefinition("Blokada", "Część C.1 można uzupełniać tylko gdy załacznik PIT/ZG dołączony jest do PIT-36", "", _wizard.P_Blokada_Visible, QuestionType.None);
			definitions.Add(def);
			return definitions;
		}
		/// <summary>
		/// value must be non-null. It is upper-cased with pl-PL culture and trimmed before parsing,
		/// so " 12,5 " is parsed as "12,5".
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch(name)
			{
				// Each editable field stores the parsed amount first, then the normalized text as
				// the user value.
				case "Przychody:przychod":
					_wizard._p_Przychody_zagraniczne_Przychody_przychod = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_zagraniczne_Przychody_przychod_user = value;
				break;
				case "Przychody:koszt":
					_wizard._p_Przychody_zagraniczne_Przychody_koszt = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_zagraniczne_Przychody_koszt_user = value;
				break;
				case "Przychody:podatek":
					_wizard._p_Przychody_zagraniczne_Przychody_podatek = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_zagraniczne_Przychody_podatek_user = value;
				break;
				// Unknown names, dochod included, throw before any state changes and before the
				// cache is cleared.
				default: throw new FieldNotFoundException(name, this);
			}
			// The cache is cleared after the write and before any value is read back for the
			// response.
			_wizard._wizards.ClearCache();
			// Returns every field and both visibility flags, not just the changed field, each
			// amount with its wrapper's Validate result (null when the wrapper is null).
			List<AnswerUpdate> results = new(8);
			results.Add(new("Przychody", _wizard.P_Przychody_Visible));
			results.Add(new("Przychody:przychod", _wizard._p_Przychody_zagraniczne_Przychody_przychod.ToString(FieldType.Currency), _wizard._p_Przychody_zagraniczne_Przychody_przychod_Wrapper?.Validate()));
			results.Add(new("Przychody:koszt", _wizard._p_Przychody_zagraniczne_Przychody_koszt.ToString(FieldType.Currency), _wizard._p_Przychody_zagraniczne_Przychody_koszt_Wrapper?.Validate()));
			results.Add(new("Przychody:podatek", _wizard._p_Przychody_zagraniczne_Przychody_podatek.ToString(FieldType.Currency), _wizard._p_Przychody_zagraniczne_Przychody_podatek_Wrapper?.Validate()));
			results.Add(new("Przychody:dochod", _wizard._p_Przychody_zagraniczne_Przychody_dochod.ToString(FieldType.Currency), _wizard._p_Przychody_zagraniczne_Przychody_dochod_Wrapper?.Validate()));
			results.Add(new("Blokada", _wizard.P_Blokada_Visible));
			return results;
		}
		/// <summary>
		/// Only the three editable fields keep raw user text; any other name throws.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch(name)
			{
				case "Przychody:przychod": return _wizard._p_Przychody_zagraniczne_Przychody_przychod_user;
				case "Przychody:koszt": return _wizard._p_Przychody_zagraniczne_Przychody_koszt_user;
				case "Przychody:podatek": return _wizard._p_Przychody_zagraniczne_Przychody_podatek_user;
				default: throw new FieldNotFoundException(name, this);
			}
		}
		/// <summary>
		/// No answer here opens a sub-wizard, so every call throws.
		/// </summary>
		public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);
		public override string Name => "Przychody zagraniczne";
		/// <summary>
		/// The setter only stores the flag; the getter also requires Visible.
		/// </summary>
		public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
		public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
		/// <summary>
		/// Validates the four Przychody answers only when that question is visible; when the
		/// Blokada notice is shown, nothing is checked and navigation goes ahead.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> dict = [];
			if(_wizard.P_Przychody_Visible)
				AddValidateResult(dict, "Przychody:przychod", _wizard._p_Przychody_zagraniczne_Przychody_przychod_Wrapper?.Validate());
			if(_wizard.P_Przychody_Visible)
				AddValidateResult(dict, "Przychody:koszt", _wizard._p_Przychody_zagraniczne_Przychody_koszt_Wrapper?.Validate());
			if(_wizard.P_Przychody_Visible)
				AddValidateResult(dict, "Przychody:podatek", _wizard._p_Przychody_zagraniczne_Przychody_podatek_Wrapper?.Validate());
			if(_wizard.P_Przychody_Visible)
				AddValidateResult(dict, "Przychody:dochod", _wizard._p_Przychody_zagraniczne_Przychody_dochod_Wrapper?.Validate());
			// Any validation entry stops navigation and is returned to the caller; a null return
			// means the shared wizard was told to move on.
			if(dict.Count > 0)
				return dict;
			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back() => _wizard._wizards.Back();
		/// <summary>
		/// Reports edit mode as unavailable, while EnableEdit still forwards to the shared wizard.
		/// </summary>
		public override bool EnableEditAvailable => false;

		public override void EnableEdit() => _wizard._wizards.EnableEdit();
	}
}
