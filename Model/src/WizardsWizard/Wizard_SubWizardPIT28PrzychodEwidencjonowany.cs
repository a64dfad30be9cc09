/*
 * Holds the lump-sum tax figures that a user may compute by hand for revenue from records: a
 * checkbox and two currency amounts, each kept in a wrapper passed to the constructor. The single
 * question form reads these values through the wizard's properties to build its page. SetValue
 * writes through the same properties, clears the shared cache and returns refreshed answers with
 * visibility and validation. Next validates only visible fields before it hands navigation to the
 * shared IInternalWizard. Commit, Rollback and ClearData each detach the current sub-wizard model
 * before they regenerate the PIT list and clear the cache.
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
	public class Wizard_SubWizardPIT28PrzychodEwidencjonowany : AWizard, IWizardSubWizard
	{
		#region Init

		/// <summary>
		/// Shared host that this sub-wizard and its form call for navigation, cache clearing, PIT
		/// list generation and the current model.
		/// </summary>
		internal IInternalWizard _wizards;

		/// <summary>
		/// Any wrapper may be null, because every accessor below uses a null-conditional. A missing
		/// wrapper then reads as false or NullableDecimal.Empty, and writes to it are dropped.
		/// </summary>
		internal BoolWrapper _p_PIT28_Sam_SamOblicze_Wrapper;
		internal NullableDecimalWrapper _p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper;
		internal NullableDecimalWrapper _p_PIT28_ZaplataNadplata_Nadplata_Wrapper;

		public Wizard_SubWizardPIT28PrzychodEwidencjonowany
		(
			BoolWrapper _p_PIT28_Sam_SamOblicze,
			NullableDecimalWrapper _p_PIT28_ZaplataNadplata_DoZaplaty,
			NullableDecimalWrapper _p_PIT28_ZaplataNadplata_Nadplata,
			IInternalWizard wizards
		)
		{
			_wizards = wizards;
			_p_PIT28_Sam_SamOblicze_Wrapper = _p_PIT28_Sam_SamOblicze;
			_p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper = _p_PIT28_ZaplataNadplata_DoZaplaty;
			_p_PIT28_ZaplataNadplata_Nadplata_Wrapper = _p_PIT28_ZaplataNadplata_Nadplata;

			// This one form is the only element, so the sub-wizard's Enabled and Clicked come from
			// it.
			questionForms =
			[
				new QuestionForm_SubWizardPIT28PrzychodEwidencjonowany_PIT28(this),
			];
		}

		#endregion

		#region ISubWizard

		public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

		/// <summary>
		/// Commit touches no wrapper, because SetValue has already written each answer into its
		/// wrapper. It only detaches the model and rebuilds the derived state.
		/// </summary>
		public override void Commit(Customization customization)
		{
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// All three wrappers, the checkbox included, are restored after the model is detached and
		/// before the PIT list is regenerated, so the list is built from the restored values.
		/// </summary>
		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_PIT28_Sam_SamOblicze_Wrapper?.Rollback();
			_p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper?.Rollback();
			_p_PIT28_ZaplataNadplata_Nadplata_Wrapper?.Rollback();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Same order as Rollback, but each wrapper is emptied instead of restored.
		/// </summary>
		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_PIT28_Sam_SamOblicze_Wrapper?.ClearData();
			_p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper?.ClearData();
			_p_PIT28_ZaplataNadplata_Nadplata_Wrapper?.ClearData();
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		#endregion

		#region Properties

		internal bool _p_PIT28_Sam_SamOblicze
		{
			// A missing wrapper reads as unticked, so the amount group stays hidden.
			get => _p_PIT28_Sam_SamOblicze_Wrapper?.GetValue() ?? false;
			set => _p_PIT28_Sam_SamOblicze_Wrapper?.SetValue(value);
		}

		/// <summary>
		/// The due and overpaid fields are shown only when the user chooses to calculate the
		/// lump-sum tax themselves. When the box is unticked they stay stored but are hidden and
		/// not validated.
		/// </summary>
		internal bool P_ZaplataNadplata_Visible => _p_PIT28_Sam_SamOblicze;

		/// <summary>
		/// Raw text as the user typed it after normalisation, kept apart from the parsed amount
		/// that the form displays.
		/// </summary>
		internal string _p_PIT28_ZaplataNadplata_DoZaplaty_user
		{
			get => _p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper?.GetValueUser();
			set => _p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_PIT28_ZaplataNadplata_DoZaplaty
		{
			get => _p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper?.GetValue() ?? NullableDecimal.Empty;
			set => _p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper?.SetValue(value);
		}

		internal string _p_PIT28_ZaplataNadplata_Nadplata_user
		{
			get => _p_PIT28_ZaplataNadplata_Nadplata_Wrapper?.GetValueUser();
			set => _p_PIT28_ZaplataNadplata_Nadplata_Wrapper?.SetValueUser(value);
		}

		internal NullableDecimal _p_PIT28_ZaplataNadplata_Nadplata
		{
			get => _p_PIT28_ZaplataNadplata_Nadplata_Wrapper?.GetValue() ?? NullableDecimal.Empty;
			set => _p_PIT28_ZaplataNadplata_Nadplata_Wrapper?.SetValue(value);
		}

		public override string Name => "";

		/// <summary>
		/// True while the single form is enabled. The setter ignores its value because the state
		/// belongs to the form.
		/// </summary>
		public override bool Enabled
		{
			get => questionForms.Any(qf => qf.Enabled);
			set { }
		}

		/// <summary>
		/// Compares by reference with the host's current class model.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		#endregion

		public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
	}

	public class QuestionForm_SubWizardPIT28PrzychodEwidencjonowany_PIT28 : AQuestionForm
	{
		private Wizard_SubWizardPIT28PrzychodEwidencjonowany _wizard;

		private bool
			_enabled;

		public QuestionForm_SubWizardPIT28PrzychodEwidencjonowany_PIT28(Wizard_SubWizardPIT28PrzychodEwidencjonowany wizard) => _wizard = wizard;

		public override AWizard Parent => _wizard;

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Capacity 2 matches the two question definitions added below.
			List<QuestionDefinition> list = new(2);
			QuestionDefinition definition = new("Sam", "Kwota ryczałtu od przychodów ewidencjonowanych", "", 1);
			// The checkbox value is bool.ToString, "True" or "False", and SetValue upper-cases
			// that text and parses it back.
			definition.AddAnswer(new AnswerDefinition("Sam:SamOblicze", _wizard._p_PIT28_Sam_SamOblicze.ToString(), "Sam obliczę kwoty ryczałtu od przychodów ewidencjonowanych", AnswerType.Checkbox, _wizard._p_PIT28_Sam_SamOblicze_Wrapper?.GetHelp(), false, true));
			list.Add(definition);
			// The form text asks for only one of due or overpaid, but nothing in this form
			// enforces that. Any exclusivity can only come from each wrapper's Validate.
			definition = new QuestionDefinition("ZaplataNadplata", "Należy uzupełnić tylko jedno z poniższych pól", "", _wizard.P_ZaplataNadplata_Visible, 2);
			// Amounts are shown as currency strings, and an empty NullableDecimal is formatted the
			// same way.
			definition.AddAnswer(new AnswerDefinition("ZaplataNadplata:DoZaplaty", _wizard._p_PIT28_ZaplataNadplata_DoZaplaty.ToString(FieldType.Currency), "Kwota do zapłaty:", AnswerType.Label, _wizard._p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper?.GetHelp(), false, true));
			definition.AddAnswer(new AnswerDefinition("ZaplataNadplata:Nadplata", _wizard._p_PIT28_ZaplataNadplata_Nadplata.ToString(FieldType.Currency), "Nadpłata:", AnswerType.Label, _wizard._p_PIT28_ZaplataNadplata_Nadplata_Wrapper?.GetHelp(), false, true));
			list.Add(definition);
			return list;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Every field, the checkbox included, gets the same normalisation before the switch.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			switch (name)
			{
				case "Sam:SamOblicze":
					// bool.Parse accepts "TRUE" and "FALSE" without regard to case, which is why
					// the upper-cased checkbox value parses. Any other text throws FormatException
					// before the cache is cleared.
					_wizard._p_PIT28_Sam_SamOblicze = bool.Parse(value);
					break;
				// The parsed amount is stored first and the normalised text second, so
				// GetUserValue returns the text that produced the amount.
				case "ZaplataNadplata:DoZaplaty":
					_wizard._p_PIT28_ZaplataNadplata_DoZaplaty = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_PIT28_ZaplataNadplata_DoZaplaty_user = value;
					break;
				case "ZaplataNadplata:Nadplata":
					_wizard._p_PIT28_ZaplataNadplata_Nadplata = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_PIT28_ZaplataNadplata_Nadplata_user = value;
					break;

				default:
					throw new FieldNotFoundException(name, this);
			}

			// Cleared after the write, so the visibility flag and the Validate calls below see the
			// new value.
			_wizard._wizards.ClearCache();

			// Capacity 5 matches the five updates: two for the checkbox group and three for the
			// amount group.
			List<AnswerUpdate> list = new(5);
			list.Add(new AnswerUpdate("Sam"));
			list.Add(new AnswerUpdate("Sam:SamOblicze", _wizard._p_PIT28_Sam_SamOblicze.ToString(), _wizard._p_PIT28_Sam_SamOblicze_Wrapper?.Validate()));
			// The group visibility is sent back with every update, so ticking or unticking the
			// checkbox shows or hides both amount fields in the same response.
			list.Add(new AnswerUpdate("ZaplataNadplata", _wizard.P_ZaplataNadplata_Visible));
			list.Add(new AnswerUpdate("ZaplataNadplata:DoZaplaty", _wizard._p_PIT28_ZaplataNadplata_DoZaplaty.ToString(FieldType.Currency), _wizard._p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper?.Validate()));
			list.Add(new AnswerUpdate("ZaplataNadplata:Nadplata", _wizard._p_PIT28_ZaplataNadplata_Nadplata.ToString(FieldType.Currency), _wizard._p_PIT28_ZaplataNadplata_Nadplata_Wrapper?.Validate()));
			return list;
		}

		/// <summary>
		/// Only the two amount fields keep user text. Asking for "Sam:SamOblicze" throws like an
		/// unknown name.
		/// </summary>
		public override string GetUserValue(string name) => name switch
		{
			"ZaplataNadplata:DoZaplaty" => _wizard._p_PIT28_ZaplataNadplata_DoZaplaty_user,
			"ZaplataNadplata:Nadplata" => _wizard._p_PIT28_ZaplataNadplata_Nadplata_user,
			_ => throw new FieldNotFoundException(name, this),
		};

		/// <summary>
		/// No field on this form opens a nested sub-wizard, so every click throws.
		/// </summary>
		public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);

		public override string Name => "PIT28";

		public override bool Enabled
		{
			get => _enabled;
			set => _enabled = value;
		}

		/// <summary>
		/// Reference comparison, the same test the parent's Clicked applies to each of its forms.
		/// </summary>
		public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = new();
			// Both amount fields are validated only while the group is visible, and errors are
			// gathered per field so that both can be reported together.
			if (_wizard.P_ZaplataNadplata_Visible)
			{
				AddValidateResult(errors, "ZaplataNadplata:DoZaplaty", _wizard._p_PIT28_ZaplataNadplata_DoZaplaty_Wrapper?.Validate());
			}
			if (_wizard.P_ZaplataNadplata_Visible)
			{
				AddValidateResult(errors, "ZaplataNadplata:Nadplata", _wizard._p_PIT28_ZaplataNadplata_Nadplata_Wrapper?.Validate());
			}
			// Any error stops here and is returned keyed by field name, and the host's Next is not
			// called.
			if (errors.Count > 0)
			{
				return errors;
			}
			// Navigation is delegated only once validation has passed. The null return then tells
			// the caller that no errors remain.
			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back() => _wizard._wizards.Back();

		public override bool EnableEditAvailable => false;

		public override void EnableEdit() => _wizard._wizards.EnableEdit();
	}
}
