/*
 * Presents one combo-table group of two currency answers for a Dochodowy sub-wizard and routes
 * each edit into that wizard's fields. GetQuestionForm reads the current values and help text from
 * the wizard. SetValue writes both the parsed and the raw input back, clears the shared cache on
 * _wizards and returns refreshed displays with validation for both answers. Next validates both
 * wrappers and hands control to _wizards only when no error was collected, while Back and
 * EnableEdit forward straight to _wizards.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using static System.Reflection.Metadata.BlobBuilder;

namespace Model.WizardsWizard
{
	public class QuestionForm_SubWizardZryczaltowanyDochodowy_Zryczaltowany : AQuestionForm
	{
        /// <summary>
        /// Owning wizard; every stored value and every navigation call goes through it, and Parent
        /// exposes it.
        /// </summary>
        private Wizard_SubWizardZryczaltowanyDochodowy _wizard;
        /// <summary>
        /// Starts false; only the Enabled setter changes it.
        /// </summary>
        private bool _enabled = false;

        public QuestionForm_SubWizardZryczaltowanyDochodowy_Zryczaltowany(Wizard_SubWizardZryczaltowanyDochodowy wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        /// <summary>
        /// Builds the form anew on each call, so the shown values are whatever the wizard holds at
        /// that moment; a null wrapper gives null help text.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var questionForm = new List<QuestionDefinition>(1)
            {
                new QuestionDefinition("Dochodowy", "Zryczałtowany podatek dochodowy", "", Common.Wizards.ViewType.COMBO_TABLE),
            };
            QuestionDefinition qd;
            qd = questionForm[0];
            qd.AddAnswer
            (
                new AnswerDefinition
                (
					"Dochodowy:PodatekZGroszami",
					(_wizard._p_Zryczaltowany_Dochodowy_PodatekZGroszami).ToString(FieldType.Currency),
					"Podaj zryczałtowany podatek dochodowy wg art. 30a ust. 1 pkt 1-3 ustawy (kwotę należy zaokrąglić do pełnych groszy w górę):",
					AnswerType.Text,
					_wizard._p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper?.GetHelp(),false, true
                )
            );

            qd.AddAnswer
            (
				new AnswerDefinition
				(
					"Dochodowy:PodatekCalkowity",
					(_wizard._p_Zryczaltowany_Dochodowy_PodatekCalkowity).ToString(FieldType.Currency),
					"Podaj zryczałtowany podatek dochodowy wg art. 29, 30, 30a ustawy z wyłączeniem art. 30a ust. 1 pkt 1-3 ustawy (kwotę podaje się po zaokrągleniu do pełnych złotych):",
					AnswerType.Text,
					_wizard._p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper?.GetHelp(),false, true
				)
			);

            return questionForm;
        }


		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Input is uppercased with Polish casing rules and trimmed before it is parsed and
			// stored, so " 12,50 " is kept as "12,50".
			value = value.ToUpper(new CultureInfo("pl-PL")).Trim();

			switch (name)
			{
				case "Dochodowy:PodatekZGroszami":
					_wizard._p_Zryczaltowany_Dochodowy_PodatekZGroszami = new(FieldType.Currency, value);
					_wizard._p_Zryczaltowany_Dochodowy_PodatekZGroszami_user = value;
					break;
				case "Dochodowy:PodatekCalkowity":
					_wizard._p_Zryczaltowany_Dochodowy_PodatekCalkowity = new(FieldType.Currency, value);
					_wizard._p_Zryczaltowany_Dochodowy_PodatekCalkowity_user = value;
					break;
				default:
					// Unknown names throw here, before the cache is cleared, so a bad name leaves
					// the wizard unchanged.
					throw new FieldNotFoundException(name, this);
			}

			// Cleared after every accepted edit so nothing computed from the old value is served
			// afterward.
			_wizard._wizards.ClearCache();
			var result = new List<AnswerUpdate>(3);

            // Both answers are returned, not just the edited one, each reformatted as currency
            // with its current validation result; the group entry comes first.
            result.Add(new AnswerUpdate("Dochodowy"));
            result.Add(new AnswerUpdate("Dochodowy:PodatekZGroszami", _wizard._p_Zryczaltowany_Dochodowy_PodatekZGroszami.ToString(FieldType.Currency), _wizard._p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Dochodowy:PodatekCalkowity", _wizard._p_Zryczaltowany_Dochodowy_PodatekCalkowity.ToString(FieldType.Currency), _wizard._p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper?.Validate()));

			return result;
		}

        /// <summary>
        /// Returns the raw text last stored by SetValue rather than the currency-formatted value.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
				case "Dochodowy:PodatekZGroszami":
					return _wizard._p_Zryczaltowany_Dochodowy_PodatekZGroszami_user;
				case "Dochodowy:PodatekCalkowity":
					return _wizard._p_Zryczaltowany_Dochodowy_PodatekCalkowity_user;
				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		public override void SubWizardClick(string field)
		{
			// The form defines no sub-wizard fields, so any field name is rejected.
			throw new FieldNotFoundException(field, this);
		}

		public override string Name => "Zryczałtowany";

		public override bool Enabled
		{
			get => _enabled;
			set => _enabled = value;
		}

		/// <summary>
		/// True only when this exact instance is the model _wizards reports as current.
		/// </summary>
		public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = [];

			AddValidateResult(errors, "Dochodowy:PodatekZGroszami", _wizard._p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper?.Validate());
			AddValidateResult(errors, "Dochodowy:PodatekCalkowity", _wizard._p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper?.Validate());

            // Any collected error keeps the user on this form and returns the map; a null result
            // means _wizards has advanced.
            if (errors.Count > 0)
			{
				return errors;
			}

			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back()
		{
			_wizard._wizards.Back();
		}

		/// <summary>
		/// Edit mode is reported as unavailable for this form; EnableEdit still forwards the
		/// request to _wizards when called.
		/// </summary>
		public override bool EnableEditAvailable => false;

		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	} // class QuestionForm_SubWizardZryczaltowanyDochodowy_Zryczaltowany
} // namespace
