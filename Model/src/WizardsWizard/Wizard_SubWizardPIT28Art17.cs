/*
 * Models one wizard step that asks for a single currency amount and shows two more amounts that it
 * only reads. Wizard_SubWizardPIT28Art17 keeps the value wrappers and the shared IInternalWizard
 * it is given, and exposes typed properties over them. Its one question form builds the question,
 * parses user input into the z28a wrapper and validates the input before moving on. Commit,
 * Rollback and ClearData each reset the current sub-wizard model, regenerate the PIT list and
 * clear the cache, and each edit also clears the cache.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
	public class Wizard_SubWizardPIT28Art17 : AWizard, IWizardSubWizard
	{
		#region Init

		/// <summary>
		/// Shared wizard host: every lifecycle method here and all of the form's navigation are
		/// passed on to it.
		/// </summary>
		internal IInternalWizard _wizards;

		/// <summary>
		/// This is the only wrapper the form writes to, so Rollback and ClearData reset just this
		/// one and leave the four read wrappers alone.
		/// </summary>
		internal NullableDecimalWrapper _p_PIT28Art17_Przychody_z28a_Wrapper;
		internal NullableDecimalWrapperRead _p_PIT28Art17_Przychody_z28b_Wrapper;
		internal NullableDecimalWrapperRead _p_PIT28Art17_Przychody_SUMA_Wrapper;
		internal StringWrapperRead _p_PIT28Art17_Ukryty_typ_Wrapper;
		internal StringWrapperRead _p_PIT28Art17_Ukryty_stawka_Wrapper;

		public Wizard_SubWizardPIT28Art17
		(
			NullableDecimalWrapper _p_PIT28Art17_Przychody_z28a,

			NullableDecimalWrapperRead _p_PIT28Art17_Przychody_z28b,

			NullableDecimalWrapperRead _p_PIT28Art17_Przychody_SUMA,

			StringWrapperRead _p_PIT28Art17_Ukryty_typ,

			StringWrapperRead _p_PIT28Art17_Ukryty_stawka,

			IInternalWizard wizards
		)
		{
			_wizards = wizards;

			_p_PIT28Art17_Przychody_z28a_Wrapper = _p_PIT28Art17_Przychody_z28a;
			_p_PIT28Art17_Przychody_z28b_Wrapper = _p_PIT28Art17_Przychody_z28b;
			_p_PIT28Art17_Przychody_SUMA_Wrapper = _p_PIT28Art17_Przychody_SUMA;
			_p_PIT28Art17_Ukryty_typ_Wrapper = _p_PIT28Art17_Ukryty_typ;
			_p_PIT28Art17_Ukryty_stawka_Wrapper = _p_PIT28Art17_Ukryty_stawka;

			// There is exactly one form, so Enabled and Clicked below reduce to that form's own
			// state.
			questionForms =
			[
				new QuestionForm_SubWizardPIT28Art17_PIT28Art17(this),
			];
		}

		#endregion

		#region ISubWizard

		public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

		public override void Commit(Customization customization)
		{
			// All three lifecycle methods follow the same order: clear the current sub-wizard
			// model, regenerate the PIT list, then clear the cache.
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			// The call is null-conditional, so with no z28a wrapper the rollback is skipped but
			// the wizard is still reset.
			_p_PIT28Art17_Przychody_z28a_Wrapper?.Rollback();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_PIT28Art17_Przychody_z28a_Wrapper?.ClearData();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		#endregion

		#region Logika

		/// <summary>
		/// The two IIF calls test different codes, so at most one phrase is added. With type "1"
		/// only the first phrase appears. With "13" only the longer second phrase appears. With any
		/// other value both are empty, giving "Podaj przychody z  wg stawki " followed by the rate.
		/// </summary>
		internal string P_Przychody_z28a_DisplayText => "Podaj przychody z " + this.IIF
		(
			_p_PIT28Art17_Ukryty_typ == "1",
			"działalności prowadzonej na własne nazwisko",
			""
		) + this.IIF
		(
			_p_PIT28Art17_Ukryty_typ == "13",
			"działalności prowadzonej na własne nazwisko oraz najmu, podnajmu, dzierżawy, poddzierżawy lub innych o podobnym charakterze",
			""
		) + " wg stawki " + _p_PIT28Art17_Ukryty_stawka;

		#endregion

		#region Properties

		internal string _p_PIT28Art17_Przychody_z28a_user
		{
			get => _p_PIT28Art17_Przychody_z28a_Wrapper?.GetValueUser();
			set => _p_PIT28Art17_Przychody_z28a_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_PIT28Art17_Przychody_z28a
		{
			// A missing wrapper reads as NullableDecimal.Empty, and a write to it is dropped.
			get => _p_PIT28Art17_Przychody_z28a_Wrapper?.GetValue() ?? NullableDecimal.Empty;
			set => _p_PIT28Art17_Przychody_z28a_Wrapper?.SetValue(value);
		}

		internal NullableDecimal _p_PIT28Art17_Przychody_z28b => _p_PIT28Art17_Przychody_z28b_Wrapper?.GetValue() ?? NullableDecimal.Empty;

		/// <summary>
		/// The z28b row is shown only when z28b is above zero. For example, a z28b of 0 hides it.
		/// </summary>
		internal bool P_Przychody_z28b_Visible => _p_PIT28Art17_Przychody_z28b > 0;

		internal NullableDecimal _p_PIT28Art17_Przychody_SUMA => _p_PIT28Art17_Przychody_SUMA_Wrapper?.GetValue() ?? NullableDecimal.Empty;

		/// <summary>
		/// This uses the same z28b test as P_Przychody_z28b_Visible, so the z28b and SUMA rows
		/// appear and hide together, and Next validates SUMA only while they are shown.
		/// </summary>
		internal bool P_Przychody_SUMA_Visible => _p_PIT28Art17_Przychody_z28b > 0;

		internal string _p_PIT28Art17_Ukryty_typ => _p_PIT28Art17_Ukryty_typ_Wrapper.GetValue();

		internal string _p_PIT28Art17_Ukryty_stawka => _p_PIT28Art17_Ukryty_stawka_Wrapper.GetValue();

		public override string Name => "";

		public override bool Enabled
		{
			// The step counts as enabled when any of its forms is enabled. Assigning to the
			// property has no effect.
			get => questionForms.Any(qf => qf.Enabled);
			set { }
		}

		/// <summary>
		/// The step is clicked when its form is the shared wizard's current class model.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		#endregion

		public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
	}

	public class QuestionForm_SubWizardPIT28Art17_PIT28Art17 : AQuestionForm
	{
		private Wizard_SubWizardPIT28Art17 _wizard;

		private bool
			_enabled;

		public QuestionForm_SubWizardPIT28Art17_PIT28Art17(Wizard_SubWizardPIT28Art17 wizard) => _wizard = wizard;

		public override AWizard Parent => _wizard;

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> list = new(1);
			// Answer names use the "Przychody:" prefix, and SetValue, GetUserValue and the update
			// list match on these same strings.
			QuestionDefinition definition = new("Przychody", "Przychody objęte ryczałtem, określone przez organ podatkowy na podstawie art. 17 ustawy", "", 3);
			definition.AddAnswer(new AnswerDefinition("Przychody:z28a", _wizard._p_PIT28Art17_Przychody_z28a.ToString(FieldType.Currency), _wizard.P_Przychody_z28a_DisplayText, AnswerType.Label, _wizard._p_PIT28Art17_Przychody_z28a_Wrapper?.GetHelp(), false, true));
			definition.AddAnswer(new AnswerDefinition("Przychody:z28b", _wizard._p_PIT28Art17_Przychody_z28b.ToString(FieldType.Currency), "Kwota z załącznika PIT-28/B:", AnswerType.Label, _wizard._p_PIT28Art17_Przychody_z28b_Wrapper?.GetHelp(), _wizard.P_Przychody_z28b_Visible, false, false));
			definition.AddAnswer(new AnswerDefinition("Przychody:SUMA", _wizard._p_PIT28Art17_Przychody_SUMA.ToString(FieldType.Currency), "SUMA:", AnswerType.Label, _wizard._p_PIT28Art17_Przychody_SUMA_Wrapper?.GetHelp(), _wizard.P_Przychody_SUMA_Visible, false, false));
			list.Add(definition);
			return list;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Input is upper-cased with the pl-PL culture and trimmed before parsing, so " 1200,50
			// " arrives as "1200,50".
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			switch (name)
			{
				case "Przychody:z28a":
					// The parsed value is stored first, then the normalized raw text, so
					// GetUserValue can later return what the user typed.
					_wizard._p_PIT28Art17_Przychody_z28a = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_PIT28Art17_Przychody_z28a_user = value;
					break;

				default:
					// Only z28a is editable. Any other name, including the read-only z28b and
					// SUMA, throws.
					throw new FieldNotFoundException(name, this);
			}

			// The cache is cleared before the update list is built, so the values read back below
			// are taken after the reset.
			_wizard._wizards.ClearCache();

			List<AnswerUpdate> list = new(7);
			// The group entry comes first, then all three answers. This refreshes the read rows'
			// values, visibility and validation after every z28a edit.
			list.Add(new AnswerUpdate("Przychody"));
			list.Add(new AnswerUpdate("Przychody:z28a", _wizard._p_PIT28Art17_Przychody_z28a.ToString(FieldType.Currency), _wizard._p_PIT28Art17_Przychody_z28a_Wrapper?.Validate()));
			list.Add(new AnswerUpdate("Przychody:z28b", _wizard._p_PIT28Art17_Przychody_z28b.ToString(FieldType.Currency), _wizard.P_Przychody_z28b_Visible, _wizard._p_PIT28Art17_Przychody_z28b_Wrapper?.Validate()));
			list.Add(new AnswerUpdate("Przychody:SUMA", _wizard._p_PIT28Art17_Przychody_SUMA.ToString(FieldType.Currency), _wizard.P_Przychody_SUMA_Visible, _wizard._p_PIT28Art17_Przychody_SUMA_Wrapper?.Validate()));
			return list;
		}

		/// <summary>
		/// Returns the stored raw text, not the parsed decimal. Unknown names throw, as in
		/// SetValue.
		/// </summary>
		public override string GetUserValue(string name) => name switch
		{
			"Przychody:z28a" => _wizard._p_PIT28Art17_Przychody_z28a_user,
			_ => throw new FieldNotFoundException(name, this),
		};

		/// <summary>
		/// This form has no sub-wizard links, so every click name is rejected.
		/// </summary>
		public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);

		public override string Name => "PIT28Art17";

		public override bool Enabled
		{
			get => _enabled;
			set => _enabled = value;
		}

		public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

		/// <summary>
		/// z28a is always validated, while SUMA is validated only while it is visible. Any error
		/// stops navigation and is returned keyed by answer name.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = new();
			AddValidateResult(errors, "Przychody:z28a", _wizard._p_PIT28Art17_Przychody_z28a_Wrapper?.Validate());
			if (_wizard.P_Przychody_SUMA_Visible)
			{
				AddValidateResult(errors, "Przychody:SUMA", _wizard._p_PIT28Art17_Przychody_SUMA_Wrapper?.Validate());
			}
			if (errors.Count > 0)
			{
				return errors;
			}
			_wizard._wizards.Next(customization);
			// Null means validation passed and the shared wizard has already moved forward.
			return null;
		}

		public override void Back() => _wizard._wizards.Back();

		public override bool EnableEditAvailable => false;

		public override void EnableEdit() => _wizard._wizards.EnableEdit();
	}
}
