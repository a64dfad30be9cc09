/*
 * Presents one combo-table group of two currency answers for
 * Wizard_SubWizardZryczaltowanyPrzychodowy and routes each edit into that wizard's properties,
 * which read and write its two NullableDecimalWrapper instances. GetQuestionForm reads the current
 * values from the wizard and supplies fixed help text. SetValue stores both the parsed and the raw
 * input, clears the shared cache on _wizards and returns refreshed displays with validation for
 * both answers. Next validates both wrappers and advances through _wizards only when no error was
 * collected, while Back and EnableEdit forward straight to _wizards.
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
	public class QuestionForm_SubWizardZryczaltowanyPrzychodowy_Zryczaltowany : AQuestionForm
	{
        /// <summary>
        /// Owning wizard; the wrappers it holds are where every value entered here ends up, and
        /// Parent exposes it.
        /// </summary>
        private Wizard_SubWizardZryczaltowanyPrzychodowy _wizard;
        /// <summary>
        /// Starts false; only the Enabled setter changes it, and the wizard's own Enabled is true
        /// whenever this flag is.
        /// </summary>
        private bool _enabled = false;

        public QuestionForm_SubWizardZryczaltowanyPrzychodowy_Zryczaltowany(Wizard_SubWizardZryczaltowanyPrzychodowy wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        /// <summary>
        /// Builds the form anew on each call, so the shown values are whatever the wrappers hold at
        /// that moment; a null wrapper shows NullableDecimal.Empty formatted as currency.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var questionForm = new List<QuestionDefinition>(1)
            {
                new QuestionDefinition("Przychodowy", "Zryczałtowany podatek obliczony od przychodów (dochodów)", "", Common.Wizards.ViewType.COMBO_TABLE),
            };
            QuestionDefinition qd;
            qd = questionForm[0];
            // Unlike the Dochodowy form, the help text is given inline rather than read from the
            // wrapper, so it stays the same whichever wrapper the wizard holds.
            qd.AddAnswer
            (
                new AnswerDefinition
                (
                    "Przychodowy:PodatekZGroszami",
                    (_wizard._p_Zryczaltowany_Przychodowy_PodatekZGroszami).ToString(FieldType.Currency),
                    "Podaj zryczałtowany podatek obliczony od przychodów (dochodów), o których mowa w art. 30a ust. 1 pkt 1-3, uzyskanych poza granicami Rzeczypospolitej Polskiej (kwotę należy zaokrąglić do pełnych groszy w górę):",
                    AnswerType.Text,
@"Tu należy wpisać zryczałtowany podatek od  dochodów (przychodów) uzyskanych poza granicami
Rzeczypospolitej Polskiej obliczony od:
- odsetek od pożyczek, z wyjątkiem gdy udzielanie pożyczek jest przedmiotem
działalności gospodarczej,
- odsetek i dyskonta od papierów wartościowych,
- odsetek lub innych przychodów od środków pieniężnych zgromadzonych
na rachunku melsarela lub w innych formach oszczędzania, przechowywania
lub inwestowania, prowadzonych przez podmiot uprawniony na podstawie
odrębnych przepisów, z wyjątkiem środków pieniężnych związanych z
wykonywaną działalnością gospodarczą.", false, true
                )
            );

            qd.AddAnswer
            (
                new AnswerDefinition
                (
                    "Przychodowy:PodatekCalkowity",
                    (_wizard._p_Zryczaltowany_Przychodowy_PodatekCalkowity).ToString(FieldType.Currency),
                    "Podaj zryczałtowany podatek obliczony od przychodów (dochodów), o których mowa w art. 30a ust. 1 pkt 4 i 5, uzyskanych poza granicami Rzeczypospolitej Polskiej (kwotę podaje się po zaokrągleniu do pełnych złotych):",
                    AnswerType.Text,
@"Tu należy wpisać zryczałtowany podatek od  dochodów (przychodów) uzyskanych poza granicami Rzeczypospolitej Polskiej obliczony od:
– dywidend i innych przychodów z tytułu udziału w zyskach osób prawnych,
dochodu z tytułu udziału w funduszach kapitałowych.", false, true
                )
            );

            return questionForm;
        }


		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Input is uppercased with Polish casing rules and trimmed before it is parsed and
			// stored, so " 7,25 " is kept as "7,25".
			value = value.ToUpper(new CultureInfo("pl-PL")).Trim();

			switch (name)
			{
				case "Przychodowy:PodatekZGroszami":
					// With a null wrapper in the wizard, both assignments in this case are
					// silently dropped by its property setters.
					_wizard._p_Zryczaltowany_Przychodowy_PodatekZGroszami = new(FieldType.Currency, value);
					_wizard._p_Zryczaltowany_Przychodowy_PodatekZGroszami_user = value;
					break;
				case "Przychodowy:PodatekCalkowity":
					_wizard._p_Zryczaltowany_Przychodowy_PodatekCalkowity = new(FieldType.Currency, value);
					_wizard._p_Zryczaltowany_Przychodowy_PodatekCalkowity_user = value;
					break;
				default:
					// Unknown names throw here, before the cache is cleared, so a bad name changes
					// nothing.
					throw new FieldNotFoundException(name, this);
			}

			// Cleared after every accepted edit so nothing computed from the old value is served
			// afterward.
			_wizard._wizards.ClearCache();
			var result = new List<AnswerUpdate>(3);

            // Both answers are returned, not just the edited one, each reformatted as currency
            // with its current validation result; the group entry comes first.
            result.Add(new AnswerUpdate("Przychodowy"));
            result.Add(new AnswerUpdate("Przychodowy:PodatekZGroszami", _wizard._p_Zryczaltowany_Przychodowy_PodatekZGroszami.ToString(FieldType.Currency), _wizard._p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Przychodowy:PodatekCalkowity", _wizard._p_Zryczaltowany_Przychodowy_PodatekCalkowity.ToString(FieldType.Currency), _wizard._p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper?.Validate()));

			return result;
		}

        /// <summary>
        /// Returns the raw text last stored by SetValue, or null when the wrapper is null.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
				case "Przychodowy:PodatekZGroszami":
					return _wizard._p_Zryczaltowany_Przychodowy_PodatekZGroszami_user;
				case "Przychodowy:PodatekCalkowity":
					return _wizard._p_Zryczaltowany_Przychodowy_PodatekCalkowity_user;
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

			AddValidateResult(errors, "Przychodowy:PodatekZGroszami", _wizard._p_Zryczaltowany_Przychodowy_PodatekZGroszami_Wrapper?.Validate());
			AddValidateResult(errors, "Przychodowy:PodatekCalkowity", _wizard._p_Zryczaltowany_Przychodowy_PodatekCalkowity_Wrapper?.Validate());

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
	} // class QuestionForm_SubWizardZryczaltowanyPrzychodowy_Zryczaltowany
} // namespace
