/*
 * Drives one page of questions for a sub-wizard, reading and writing every value on the parent
 * wizard passed to the constructor. GetQuestionForm turns the wizard's current values into
 * question and answer definitions. SetValue parses one edited answer back into the wizard, clears
 * the shared cache, and returns a refreshed value, validation result and visibility flag for every
 * question and answer. Next validates the amounts of visible questions before moving the shared
 * wizard forward, and Back moves it back without any checks. Three questions take their visibility
 * from the wizard's P_..._Visible properties, so each refresh carries whatever those properties
 * report after the latest edit.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;
using Model.Wizard;

using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Question form class SubWizardPITDDolaczanie_PITD
    /// </summary>
    public class QuestionForm_SubWizardPITDDolaczanie_PITD : AQuestionForm
    {
        /// <summary>
        /// Every answer value is read from and written to this wizard's members, so this form keeps
        /// no copy of the data.
        /// </summary>
        private Wizard_SubWizardPITDDolaczanie _wizard;
        /// <summary>
        /// Backing store for Enabled; only the Enabled setter writes it, so its value is set from
        /// outside the form.
        /// </summary>
        private bool _enabled;

        public QuestionForm_SubWizardPITDDolaczanie_PITD(Wizard_SubWizardPITDDolaczanie wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }

        /// <summary>
        /// Rebuilds the definitions from current wizard values on each call. Answer ids take the
        /// form "Question:Key", and these must match the names that SetValue, GetUserValue and Next
        /// switch on. Amounts are formatted with FieldType.Currency, and checkbox values with
        /// bool.ToString.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
			
            // The capacity of 5 matches the five questions added below.
            var questions = new List<QuestionDefinition>(5);

            // SetValue has no case for this answer, so an edit sent for it throws
            // FieldNotFoundException; it is only displayed.
            var questiondefinition = new QuestionDefinition("UlgaMożliwaDoOdliczenia", "Ulga do odliczenia", "", 1);
            questiondefinition.AddAnswer(new AnswerDefinition("UlgaMożliwaDoOdliczenia:10", _wizard._p_PITD_UlgaMozliwaDoOdliczenia_10.ToString(FieldType.Currency), "Ulga możliwa do odliczenia:", AnswerType.Decimal, _wizard._p_PITD_UlgaMozliwaDoOdliczenia_10_Wrapper?.GetHelp(), false, false));
            questions.Add(questiondefinition);

			// The checkbox value goes out as "True" or "False". SetValue upper-cases it to "TRUE"
			// or "FALSE", which bool.Parse still accepts because it ignores case.
			questiondefinition = new QuestionDefinition("Podzial", "", "", 1);
            questiondefinition.AddAnswer(new AnswerDefinition("Podzial:SamPodziele", _wizard._p_PITD_Podzial_SamPodziele.ToString(), "chcę osobiście podzielić kwotę ulgi", AnswerType.Checkbox, _wizard._p_PITD_Podzial_SamPodziele_Wrapper?.GetHelp(), false, true));
            questions.Add(questiondefinition);

			// Shown only while P_KwotyDoOdliczenia_Visible is true; Next skips validating both of
			// its amounts while it is hidden.
			questiondefinition = new QuestionDefinition("KwotyDoOdliczenia", "Podaj kwoty do odliczenia na poszczególnych formularzach", "", _wizard.P_KwotyDoOdliczenia_Visible, 2);
            questiondefinition.AddAnswer(new AnswerDefinition("KwotyDoOdliczenia:DoPIT28", _wizard._p_PITD_KwotyDoOdliczenia_DoPIT28.ToString(FieldType.Currency), "Kwota do odliczenia w PIT-28:", AnswerType.Decimal, _wizard._p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper?.GetHelp(), false, true));
            questiondefinition.AddAnswer(new AnswerDefinition("KwotyDoOdliczenia:DoPIT3637", _wizard._p_PITD_KwotyDoOdliczenia_DoPIT3637.ToString(FieldType.Currency), "Kwota do odliczenia w PIT-36 lub PIT-37:", AnswerType.Decimal, _wizard._p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper?.GetHelp(), false, true));
            questions.Add(questiondefinition);

			// Shown only while P_Wspolmalzonek_Visible is true; as a checkbox, it is never
			// validated in Next.
			questiondefinition = new QuestionDefinition("Współmałżonek", "", "", _wizard.P_Wspolmalzonek_Visible, 1);
            questiondefinition.AddAnswer(new AnswerDefinition("Współmałżonek:Osobno", _wizard._p_PITD_Wspolmalzonek_Osobno.ToString(), "współmałżonek składa odrębne zeznania PIT-36, PIT-37 lub składane są zeznania PIT-28", AnswerType.Checkbox, _wizard._p_PITD_Wspolmalzonek_Osobno_Wrapper?.GetHelp(), false, true));
            questions.Add(questiondefinition);

			// The title holds a CRLF, so it renders on two lines. All four amounts are validated
			// in Next only while P_SposobRozliczenia_Visible is true.
			questiondefinition = new QuestionDefinition("SposóbRozliczenia", "W przypadku składania przez małżonków osobnych zeznań\r\nproszę podac sposób rozliczenia ulgi", "", _wizard.P_SposobRozliczenia_Visible, 4);
            questiondefinition.AddAnswer(new AnswerDefinition("SposóbRozliczenia:Pit28melsarel", _wizard._p_PITD_SposobRozliczenia_Pit28melsarel.ToString(FieldType.Currency), "Kwota do rozliczenia w PIT-28 (Melsarel):", AnswerType.Decimal, _wizard._p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper?.GetHelp(), false, true));
            questiondefinition.AddAnswer(new AnswerDefinition("SposóbRozliczenia:Pit28malzonek", _wizard._p_PITD_SposobRozliczenia_Pit28malzonek.ToString(FieldType.Currency), "Kwota do rozliczenia w PIT-28 (Małżonek):", AnswerType.Decimal, _wizard._p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper?.GetHelp(), false, true));
            questiondefinition.AddAnswer(new AnswerDefinition("SposóbRozliczenia:Pit3637melsarel", _wizard._p_PITD_SposobRozliczenia_Pit3637melsarel.ToString(FieldType.Currency), "Kwota do rozliczenia w PIT-36 lub PIT-37 (Melsarel):", AnswerType.Decimal, _wizard._p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper?.GetHelp(), false, true));
            questiondefinition.AddAnswer(new AnswerDefinition("SposóbRozliczenia:Pit3637malzonek", _wizard._p_PITD_SposobRozliczenia_Pit3637malzonek.ToString(FieldType.Currency), "Kwota do rozliczenia w PIT-36 lub PIT-37 (Małżonek):", AnswerType.Decimal, _wizard._p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper?.GetHelp(), false, true));
            questions.Add(questiondefinition);

            return questions;
        }
		
        /// <summary>
        /// The name selects which wizard member receives the value. An unknown name throws before
        /// anything is stored or the cache is cleared, so a failed call leaves the wizard
        /// unchanged.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
			
			// The value is upper-cased with the Polish culture and trimmed, so " true " becomes
			// "TRUE". The _user members therefore hold this normalised text, not the raw entry. A
			// null value throws here.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name)
            {
                case "Podzial:SamPodziele":
                    // bool.Parse throws FormatException for any text other than TRUE or FALSE, for
                    // example "TAK". In that case nothing is stored and the cache is not cleared.
                    _wizard._p_PITD_Podzial_SamPodziele = bool.Parse(value);
            
                    break;

                case "KwotyDoOdliczenia:DoPIT28":
                    // Both the parsed amount and the normalised text are stored. The amount drives
                    // display and validation, while GetUserValue returns the text.
                    _wizard._p_PITD_KwotyDoOdliczenia_DoPIT28 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITD_KwotyDoOdliczenia_DoPIT28_user = value;
            
                    break;

                case "KwotyDoOdliczenia:DoPIT3637":
                    _wizard._p_PITD_KwotyDoOdliczenia_DoPIT3637 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITD_KwotyDoOdliczenia_DoPIT3637_user = value;
            
                    break;

                case "Współmałżonek:Osobno":
                    _wizard._p_PITD_Wspolmalzonek_Osobno = bool.Parse(value);
            
                    break;

                case "SposóbRozliczenia:Pit28melsarel":
                    _wizard._p_PITD_SposobRozliczenia_Pit28melsarel = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITD_SposobRozliczenia_Pit28melsarel_user = value;
            
                    break;

                case "SposóbRozliczenia:Pit28malzonek":
                    _wizard._p_PITD_SposobRozliczenia_Pit28malzonek = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITD_SposobRozliczenia_Pit28malzonek_user = value;
            
                    break;

                case "SposóbRozliczenia:Pit3637melsarel":
                    _wizard._p_PITD_SposobRozliczenia_Pit3637melsarel = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITD_SposobRozliczenia_Pit3637melsarel_user = value;
            
                    break;

                case "SposóbRozliczenia:Pit3637malzonek":
                    _wizard._p_PITD_SposobRozliczenia_Pit3637malzonek = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITD_SposobRozliczenia_Pit3637malzonek_user = value;
            
                    break;

                default:
                    throw new FieldNotFoundException(name, this);
            }
			
			// The cache is cleared only after a successful write and before the refresh below
			// reads values and visibility flags, so those reads do not reuse results cached before
			// this edit.
			_wizard._wizards.ClearCache();

            // The capacity of 14 is 5 question entries plus 9 answers. Every entry is rebuilt, not
            // only the edited one, so changes in visibility or validity of other fields reach the
            // caller too. The first two question entries carry no visibility flag.
            var answers = new List<AnswerUpdate>(14);
			answers.Add(new AnswerUpdate("UlgaMożliwaDoOdliczenia"));
			answers.Add(new AnswerUpdate("UlgaMożliwaDoOdliczenia:10", _wizard._p_PITD_UlgaMozliwaDoOdliczenia_10.ToString(FieldType.Currency), _wizard._p_PITD_UlgaMozliwaDoOdliczenia_10_Wrapper?.Validate()));
			answers.Add(new AnswerUpdate("Podzial"));
			answers.Add(new AnswerUpdate("Podzial:SamPodziele", _wizard._p_PITD_Podzial_SamPodziele.ToString(), _wizard._p_PITD_Podzial_SamPodziele_Wrapper?.Validate()));
			answers.Add(new AnswerUpdate("KwotyDoOdliczenia", _wizard.P_KwotyDoOdliczenia_Visible));
			answers.Add(new AnswerUpdate("KwotyDoOdliczenia:DoPIT28", _wizard._p_PITD_KwotyDoOdliczenia_DoPIT28.ToString(FieldType.Currency), _wizard._p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper?.Validate()));
			answers.Add(new AnswerUpdate("KwotyDoOdliczenia:DoPIT3637", _wizard._p_PITD_KwotyDoOdliczenia_DoPIT3637.ToString(FieldType.Currency), _wizard._p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper?.Validate()));
			answers.Add(new AnswerUpdate("Współmałżonek", _wizard.P_Wspolmalzonek_Visible));
			answers.Add(new AnswerUpdate("Współmałżonek:Osobno", _wizard._p_PITD_Wspolmalzonek_Osobno.ToString(), _wizard._p_PITD_Wspolmalzonek_Osobno_Wrapper?.Validate()));
			answers.Add(new AnswerUpdate("SposóbRozliczenia", _wizard.P_SposobRozliczenia_Visible));
			answers.Add(new AnswerUpdate("SposóbRozliczenia:Pit28melsarel", _wizard._p_PITD_SposobRozliczenia_Pit28melsarel.ToString(FieldType.Currency), _wizard._p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper?.Validate()));
			answers.Add(new AnswerUpdate("SposóbRozliczenia:Pit28malzonek", _wizard._p_PITD_SposobRozliczenia_Pit28malzonek.ToString(FieldType.Currency), _wizard._p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper?.Validate()));
			answers.Add(new AnswerUpdate("SposóbRozliczenia:Pit3637melsarel", _wizard._p_PITD_SposobRozliczenia_Pit3637melsarel.ToString(FieldType.Currency), _wizard._p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper?.Validate()));
			answers.Add(new AnswerUpdate("SposóbRozliczenia:Pit3637malzonek", _wizard._p_PITD_SposobRozliczenia_Pit3637malzonek.ToString(FieldType.Currency), _wizard._p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper?.Validate()));

			return answers;
        }


        /// <summary>
        /// Gets the user entered field.
        /// </summary>				
        public override string GetUserValue(string name)
        {
            // Only the six amount answers that SetValue stores have user text. The checkboxes and
            // UlgaMożliwaDoOdliczenia:10 fall through to FieldNotFoundException.
            switch (name)
            {
                case "KwotyDoOdliczenia:DoPIT28":
                    return _wizard._p_PITD_KwotyDoOdliczenia_DoPIT28_user;

                case "KwotyDoOdliczenia:DoPIT3637":
                    return _wizard._p_PITD_KwotyDoOdliczenia_DoPIT3637_user;

                case "SposóbRozliczenia:Pit28melsarel":
                    return _wizard._p_PITD_SposobRozliczenia_Pit28melsarel_user;

                case "SposóbRozliczenia:Pit28malzonek":
                    return _wizard._p_PITD_SposobRozliczenia_Pit28malzonek_user;

                case "SposóbRozliczenia:Pit3637melsarel":
                    return _wizard._p_PITD_SposobRozliczenia_Pit3637melsarel_user;

                case "SposóbRozliczenia:Pit3637malzonek":
                    return _wizard._p_PITD_SposobRozliczenia_Pit3637malzonek_user;

                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// No answer on this form opens a sub-wizard, so every field name throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
			get
			{
				// The same name is returned by the Pole27 question form.
				return "PITD";
			}
        }

        public override bool Enabled
        {
			get
			{
				return _enabled;
			}
			set
			{
				_enabled = value;
			}
        }

        public override bool Clicked
        {
            // This compares references: the result is true only when this exact form instance is
            // the wizard's current class model.
            get { return this == _wizard._wizards.GetCurrentClassModel(); }
        }

        /// <summary>
        /// Collects validation results only for amounts whose question is visible; checkbox answers
        /// are not checked. If anything was collected, the dictionary is returned and the wizard
        /// does not advance. Otherwise the shared wizard moves on and null is returned, so callers
        /// must treat null as success.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
			var validateResult = new Dictionary<string, string>();
			AddValidateResult(validateResult, "UlgaMożliwaDoOdliczenia:10", _wizard._p_PITD_UlgaMozliwaDoOdliczenia_10_Wrapper?.Validate());
			if (_wizard.P_KwotyDoOdliczenia_Visible)
				AddValidateResult(validateResult, "KwotyDoOdliczenia:DoPIT28", _wizard._p_PITD_KwotyDoOdliczenia_DoPIT28_Wrapper?.Validate());
			if (_wizard.P_KwotyDoOdliczenia_Visible)
				AddValidateResult(validateResult, "KwotyDoOdliczenia:DoPIT3637", _wizard._p_PITD_KwotyDoOdliczenia_DoPIT3637_Wrapper?.Validate());
			if (_wizard.P_SposobRozliczenia_Visible)
				AddValidateResult(validateResult, "SposóbRozliczenia:Pit28melsarel", _wizard._p_PITD_SposobRozliczenia_Pit28melsarel_Wrapper?.Validate());
			if (_wizard.P_SposobRozliczenia_Visible)
				AddValidateResult(validateResult, "SposóbRozliczenia:Pit28malzonek", _wizard._p_PITD_SposobRozliczenia_Pit28malzonek_Wrapper?.Validate());
			if (_wizard.P_SposobRozliczenia_Visible)
				AddValidateResult(validateResult, "SposóbRozliczenia:Pit3637melsarel", _wizard._p_PITD_SposobRozliczenia_Pit3637melsarel_Wrapper?.Validate());
			if (_wizard.P_SposobRozliczenia_Visible)
				AddValidateResult(validateResult, "SposóbRozliczenia:Pit3637malzonek", _wizard._p_PITD_SposobRozliczenia_Pit3637malzonek_Wrapper?.Validate());
			if (validateResult.Count > 0)
			{
				return validateResult;
			}

			// This line is reached only when no validation result was recorded above.
			_wizard._wizards.Next(customization);
			return null;
        }

        public override void Back()
        {
            // No validation runs here; values already written by SetValue stay on the wizard after
            // going back.
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Checks if this instance can be edited by the user.
        /// </summary>
        /// <returns>true, if the user can enable editing, false otherwise.</returns>
        public override bool EnableEditAvailable => false;

        /// <summary>
        /// Allows disabled editboxes to be edited.
        /// </summary>
        public override void EnableEdit()
        {
            // Forwards to the shared wizard; this form keeps no editing state of its own.
            _wizard._wizards.EnableEdit();
        }
    }
}
