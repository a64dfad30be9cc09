/*
 * Builds and edits one page of a question wizard: the advance tax payments from business activity
 * for the spouse ("Małżonek"), entered monthly or quarterly, plus their sum. GetQuestionForm reads
 * the current answers out of the owning Wizard_PIT_36_DzialalnoscGospodarcza to build four
 * questions. SetValue writes one edited answer back, clears the shared cache and returns a
 * refreshed snapshot of every answer with its visibility and validation. Next validates only the
 * visible questions and advances the shared wizard collection only when nothing was reported.
 * SubWizardClick opens a detail sub-wizard bound directly to the _p_PIT_36 fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Wizards;
using Common.Forms;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_malzonek : AQuestionForm
    {
        /// <summary>
        /// Owning wizard that holds every answer field, visibility flag and validator this form
        /// reads and writes; the form keeps no answer state of its own.
        /// </summary>
        private Wizard_PIT_36_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// Backing value for the Enabled setter; the getter also requires Visible, so this flag
        /// alone never makes the form enabled.
        /// </summary>
        bool _enabled;

        /// <summary>
        /// The passed wizard is stored as is and dereferenced by nearly every member, so it must
        /// not be null.
        /// </summary>
        public QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_malzonek(Wizard_PIT_36_DzialalnoscGospodarcza wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Exposes the owning wizard as the generic AWizard parent.
        /// </summary>
        public override AWizard Parent
        {
            get { return _wizard; }
        }

		/// <summary>
		/// The page counts as visible when at least one of its four questions is visible, so it
		/// disappears only when all four flags are false.
		/// </summary>
		public override bool Visible
		{
            get { return _wizard.P_ZaliczkiMalzonek_Visible || _wizard.P_ZaliczkiMalzonekMiesiecznie_Visible || _wizard.P_ZaliczkiMalzonekKwartalnie_Visible || _wizard.P_ZaliczkiMalzonekSuma_Visible; }
		}

		/// <summary>
		/// Builds the four questions in display order (method, monthly, quarterly, sum), each
		/// taking its visibility flag from the wizard and current values formatted as integers; the
		/// list is rebuilt on each call from live wizard fields.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
            var list = new List<QuestionDefinition>(4);
            QuestionDefinition q;

            // Method question: the trailing numbers passed to QuestionDefinition match the number
            // of answers each question gets below (1 here, 12 for months, 4 for quarters, 1 for
            // the sum).
            q = new QuestionDefinition("ZaliczkiMalzonek", "Podaj w jaki sposób były odprowadzane zaliczki na podatkek dochodowy z działalności gospodarczej opodatkowanej wg skali podatkowej (Małżonek)", "Należy wypełnić miesiące lub kwartały", _wizard.P_ZaliczkiMalzonek_Visible, 1);
            // Each checkbox shows "true" only when the stored enum equals its own option, so at
            // most one of the pair is ticked and both are "false" when the enum is None.
            q.AddAnswer(new AnswerDefinition("153sposob:Miesięczne", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_153sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false", "zaliczki były odprowadzane miesięcznie", AnswerType.Checkbox, "", false, true));
            q.AddAnswer(new AnswerDefinition("153sposob:Kwartalne", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_153sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false", "zaliczki były odprowadzane kwartalnie", AnswerType.Checkbox, "", false, true));
            list.Add(q);

            q = new QuestionDefinition("ZaliczkiMalzonekMiesiecznie", "Podaj kwoty należnych zaliczek od przychodów z działalności gospodarczej opodatkowanej wg skali podatkowej za poszczególne miesiące (Małżonek)", "", _wizard.P_ZaliczkiMalzonekMiesiecznie_Visible, 12);
            // The answer key doubles as the name SetValue and GetUserValue switch on, so any key
            // changed here has to be changed in those switches and in the update list as well.
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:362dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_362dg.ToString(FieldType.Integer), "I", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:363dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_363dg.ToString(FieldType.Integer), "II", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:364dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_364dg.ToString(FieldType.Integer), "III", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:365dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_365dg.ToString(FieldType.Integer), "IV", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:366dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_366dg.ToString(FieldType.Integer), "V", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:367dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_367dg.ToString(FieldType.Integer), "VI", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:386dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_386dg.ToString(FieldType.Integer), "VII", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:387dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_387dg.ToString(FieldType.Integer), "VIII", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:388dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_388dg.ToString(FieldType.Integer), "IX", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:389dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_389dg.ToString(FieldType.Integer), "X", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:390dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_390dg.ToString(FieldType.Integer), "XI", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekMiesiecznie:391dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_391dg.ToString(FieldType.Integer), "XII", AnswerType.Integer, "", false, true));
            list.Add(q);

            // Quarterly question: its keys reuse the suffixes of months III, VI, IX and XII
            // (364dg, 367dg, 388dg, 391dg), but the values live in separate
            // ZaliczkiMalzonekKwartalnie wizard fields, not in the monthly ones.
            q = new QuestionDefinition("ZaliczkiMalzonekKwartalnie", "Podaj kwoty należnych zaliczek od przychodów z działalności gospodarczej opodatkowanej wg skali podatkowej za poszczególne kwartały (Małżonek)", "", _wizard.P_ZaliczkiMalzonekKwartalnie_Visible, 4);
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekKwartalnie:364dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_364dg.ToString(FieldType.Integer), "I kwartał", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekKwartalnie:367dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_367dg.ToString(FieldType.Integer), "II kwartał", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekKwartalnie:388dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_388dg.ToString(FieldType.Integer), "III kwartał", AnswerType.Integer, "", false, true));
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekKwartalnie:391dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_391dg.ToString(FieldType.Integer), "IV kwartał", AnswerType.Integer, "", false, true));
            list.Add(q);

            // Sum question with a single answer; its value is only displayed here and has no
            // SetValue case, while SubWizardClick handles the same key.
            q = new QuestionDefinition("ZaliczkiMalzonekSuma", "Suma należnych zaliczek na podatek z działalności gospodarczej opodatkowanej wg skali podatkowej (Małżonek)", "", _wizard.P_ZaliczkiMalzonekSuma_Visible, 1);
            // The last two boolean arguments are true,false here, the reverse of every other
            // answer in this form.
            q.AddAnswer(new AnswerDefinition("ZaliczkiMalzonekSuma:153", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekSuma_153.ToString(FieldType.Integer), "Suma należnych zaliczek na podatek:", AnswerType.Integer, "", true, false));
            list.Add(q);

            return list;
		}

		/// <summary>
		/// Applies one edited answer to the wizard and returns the full refreshed state of the
		/// page, so the caller can redraw answers that changed as a side effect (for example the
		/// paired checkbox).
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Normalises input by trimming and uppercasing with the Polish culture, so "true", "
			// True " and "TRUE" all compare equal to "TRUE" below; value must not be null because
			// ToUpper is called on it.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				// Checkbox rule for the monthly box: empty text clears the choice to None, "TRUE"
				// selects Miesięczne, and any other non-empty text selects the opposite option, so
				// "false" gives Kwartalne.
				case "153sposob:Miesięczne":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_153sposob = value == string.Empty ? MiesięczneKwartalneOptional.None : value == "TRUE" ? MiesięczneKwartalneOptional.Miesięczne : MiesięczneKwartalneOptional.Kwartalne;
					break;
				// Mirror of the rule above for the quarterly box: "TRUE" selects Kwartalne, while
				// "FALSE" or any other non-empty text selects Miesięczne; the two checkboxes thus
				// always share a single enum field.
				case "153sposob:Kwartalne":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_153sposob = value == string.Empty ? MiesięczneKwartalneOptional.None : value == "TRUE" ? MiesięczneKwartalneOptional.Kwartalne : MiesięczneKwartalneOptional.Miesięczne;
					break;
				// Each numeric case stores two things: the parsed NullableDecimal used for display
				// and validation, and the raw normalised text that GetUserValue later returns.
				case "ZaliczkiMalzonekMiesiecznie:362dg":
					// The parsed value and the raw text are written together so the pair stays in
					// step; updating only one would make GetUserValue disagree with the displayed
					// number.
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_362dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_362dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:363dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_363dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_363dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:364dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_364dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_364dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:365dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_365dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_365dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:366dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_366dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_366dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:367dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_367dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_367dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:386dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_386dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_386dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:387dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_387dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_387dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:388dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_388dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_388dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:389dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_389dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_389dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:390dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_390dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_390dg_user = value;
					break;
				case "ZaliczkiMalzonekMiesiecznie:391dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_391dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_391dg_user = value;
					break;
				// Quarterly answers follow the same pattern as the monthly ones but write the
				// separate Kwartalnie fields, so entering a quarter never overwrites the month
				// with the same suffix.
				case "ZaliczkiMalzonekKwartalnie:364dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_364dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_364dg_user = value;
					break;
				case "ZaliczkiMalzonekKwartalnie:367dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_367dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_367dg_user = value;
					break;
				case "ZaliczkiMalzonekKwartalnie:388dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_388dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_388dg_user = value;
					break;
				case "ZaliczkiMalzonekKwartalnie:391dg":
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_391dg = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_391dg_user = value;
					break;
				// An unknown name throws before any cache clearing or update list is built, so a
				// bad name leaves the wizard state unchanged.
				default:
					throw new FieldNotFoundException(name, this);
			}
			// Runs after every successful assignment and before any value is read back, so the
			// visibility flags and validators below do not read from a cache filled before the
			// change.
			_wizard._wizards.ClearCache();

			// The snapshot lists the entries in form order: each question header carries its
			// visibility, and each answer carries its current formatted value and, for numeric
			// answers, a validation result.
			var list = new List<AnswerUpdate>(22);
			// Only the method header also carries a validation result, from the wizard's own
			// validator for that question.
			list.Add(new AnswerUpdate("ZaliczkiMalzonek", _wizard.P_ZaliczkiMalzonek_Visible, _wizard.QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_Validate()));
			// Both checkboxes are reported every time, so setting one visibly flips the other in
			// the caller.
			list.Add(new AnswerUpdate("153sposob:Miesięczne", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_153sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false"));
			list.Add(new AnswerUpdate("153sposob:Kwartalne", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_153sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false"));
			// Setting the method can change which of the monthly and quarterly groups are visible,
			// which is why both group headers are reported on every call.
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie", _wizard.P_ZaliczkiMalzonekMiesiecznie_Visible));
			// Monthly values come from the wizard's own fields, but their validation results come
			// from the matching validators on _p_PIT_36.
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:362dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_362dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_362dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:363dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_363dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_363dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:364dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_364dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_364dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:365dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_365dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_365dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:366dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_366dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_366dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:367dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_367dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_367dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:386dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_386dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_386dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:387dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_387dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_387dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:388dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_388dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_388dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:389dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_389dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_389dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:390dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_390dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_390dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekMiesiecznie:391dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_391dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_391dg_Validate()));
			// Quarterly answers reuse the validators of months III, VI, IX and XII (364dg, 367dg,
			// 388dg, 391dg), so a quarter and its same-suffix month report the same validation
			// result.
			list.Add(new AnswerUpdate("ZaliczkiMalzonekKwartalnie", _wizard.P_ZaliczkiMalzonekKwartalnie_Visible));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekKwartalnie:364dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_364dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_364dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekKwartalnie:367dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_367dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_367dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekKwartalnie:388dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_388dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_388dg_Validate()));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekKwartalnie:391dg", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_391dg.ToString(FieldType.Integer), _wizard._p_PIT_36.P_391dg_Validate()));
			// The sum is reported on every call whatever was edited, together with the P_153
			// validation from _p_PIT_36.
			list.Add(new AnswerUpdate("ZaliczkiMalzonekSuma", _wizard.P_ZaliczkiMalzonekSuma_Visible));
			list.Add(new AnswerUpdate("ZaliczkiMalzonekSuma:153", _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekSuma_153.ToString(FieldType.Integer), _wizard._p_PIT_36.P_153_Validate()));
			return list;
		}

		/// <summary>
		/// Returns the raw text last stored by SetValue for one of the sixteen numeric answers,
		/// which can differ from the integer-formatted value shown in the form.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				// Only monthly and quarterly keys are handled; asking for a checkbox or the sum
				// key falls through to the exception below.
				case "ZaliczkiMalzonekMiesiecznie:362dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_362dg_user;
				case "ZaliczkiMalzonekMiesiecznie:363dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_363dg_user;
				case "ZaliczkiMalzonekMiesiecznie:364dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_364dg_user;
				case "ZaliczkiMalzonekMiesiecznie:365dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_365dg_user;
				case "ZaliczkiMalzonekMiesiecznie:366dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_366dg_user;
				case "ZaliczkiMalzonekMiesiecznie:367dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_367dg_user;
				case "ZaliczkiMalzonekMiesiecznie:386dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_386dg_user;
				case "ZaliczkiMalzonekMiesiecznie:387dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_387dg_user;
				case "ZaliczkiMalzonekMiesiecznie:388dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_388dg_user;
				case "ZaliczkiMalzonekMiesiecznie:389dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_389dg_user;
				case "ZaliczkiMalzonekMiesiecznie:390dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_390dg_user;
				case "ZaliczkiMalzonekMiesiecznie:391dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_391dg_user;
				case "ZaliczkiMalzonekKwartalnie:364dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_364dg_user;
				case "ZaliczkiMalzonekKwartalnie:367dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_367dg_user;
				case "ZaliczkiMalzonekKwartalnie:388dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_388dg_user;
				case "ZaliczkiMalzonekKwartalnie:391dg": return _wizard._p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_391dg_user;
				// Unknown or non-numeric names throw FieldNotFoundException rather than returning
				// null.
				default: throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// Opens a detail sub-wizard for a clicked field; only the sum answer supports this, so
		/// every other field throws.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				// Hands the shared wizard collection a new Wizard_SubWizardPodatekNaleznyZaplacony
				// as the current sub-wizard. Its arguments are positional: the method enum, twelve
				// monthly wrappers, four quarterly wrappers, a read-only P_153, a bool,
				// P_380dg–P_385dg, P_407dg–P_412dg, the same bool again, four more wrappers, a
				// read-only P_413dg, then the spouse kind, a description and the wizard
				// collection. Every wrapper holds getter/setter lambdas that read and write
				// _p_PIT_36 live, not this form's ZaliczkiMalzonek fields, so edits made there
				// land directly on _p_PIT_36.
				case "ZaliczkiMalzonekSuma:153": _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPodatekNaleznyZaplacony(
					new EnumWrapper<MiesięczneKwartalneOptional>(() => _wizard._p_PIT_36.P_153sposob, value => _wizard._p_PIT_36.P_153sposob = value),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_362dg, value => _wizard._p_PIT_36.P_362dg = value, () => _wizard._p_PIT_36._p_362dg_user, value => _wizard._p_PIT_36._p_362dg_user = value, () => _wizard._p_PIT_36.P_362dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_363dg, value => _wizard._p_PIT_36.P_363dg = value, () => _wizard._p_PIT_36._p_363dg_user, value => _wizard._p_PIT_36._p_363dg_user = value, () => _wizard._p_PIT_36.P_363dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_364dg, value => _wizard._p_PIT_36.P_364dg = value, () => _wizard._p_PIT_36._p_364dg_user, value => _wizard._p_PIT_36._p_364dg_user = value, () => _wizard._p_PIT_36.P_364dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_365dg, value => _wizard._p_PIT_36.P_365dg = value, () => _wizard._p_PIT_36._p_365dg_user, value => _wizard._p_PIT_36._p_365dg_user = value, () => _wizard._p_PIT_36.P_365dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_366dg, value => _wizard._p_PIT_36.P_366dg = value, () => _wizard._p_PIT_36._p_366dg_user, value => _wizard._p_PIT_36._p_366dg_user = value, () => _wizard._p_PIT_36.P_366dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_367dg, value => _wizard._p_PIT_36.P_367dg = value, () => _wizard._p_PIT_36._p_367dg_user, value => _wizard._p_PIT_36._p_367dg_user = value, () => _wizard._p_PIT_36.P_367dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_386dg, value => _wizard._p_PIT_36.P_386dg = value, () => _wizard._p_PIT_36._p_386dg_user, value => _wizard._p_PIT_36._p_386dg_user = value, () => _wizard._p_PIT_36.P_386dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_387dg, value => _wizard._p_PIT_36.P_387dg = value, () => _wizard._p_PIT_36._p_387dg_user, value => _wizard._p_PIT_36._p_387dg_user = value, () => _wizard._p_PIT_36.P_387dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_388dg, value => _wizard._p_PIT_36.P_388dg = value, () => _wizard._p_PIT_36._p_388dg_user, value => _wizard._p_PIT_36._p_388dg_user = value, () => _wizard._p_PIT_36.P_388dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_389dg, value => _wizard._p_PIT_36.P_389dg = value, () => _wizard._p_PIT_36._p_389dg_user, value => _wizard._p_PIT_36._p_389dg_user = value, () => _wizard._p_PIT_36.P_389dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_390dg, value => _wizard._p_PIT_36.P_390dg = value, () => _wizard._p_PIT_36._p_390dg_user, value => _wizard._p_PIT_36._p_390dg_user = value, () => _wizard._p_PIT_36.P_390dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_391dg, value => _wizard._p_PIT_36.P_391dg = value, () => _wizard._p_PIT_36._p_391dg_user, value => _wizard._p_PIT_36._p_391dg_user = value, () => _wizard._p_PIT_36.P_391dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_364dg, value => _wizard._p_PIT_36.P_364dg = value, () => _wizard._p_PIT_36._p_364dg_user, value => _wizard._p_PIT_36._p_364dg_user = value, () => _wizard._p_PIT_36.P_364dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_367dg, value => _wizard._p_PIT_36.P_367dg = value, () => _wizard._p_PIT_36._p_367dg_user, value => _wizard._p_PIT_36._p_367dg_user = value, () => _wizard._p_PIT_36.P_367dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_388dg, value => _wizard._p_PIT_36.P_388dg = value, () => _wizard._p_PIT_36._p_388dg_user, value => _wizard._p_PIT_36._p_388dg_user = value, () => _wizard._p_PIT_36.P_388dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_391dg, value => _wizard._p_PIT_36.P_391dg = value, () => _wizard._p_PIT_36._p_391dg_user, value => _wizard._p_PIT_36._p_391dg_user = value, () => _wizard._p_PIT_36.P_391dg_Validate()),
					new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_153, () => _wizard._p_PIT_36.P_153_Validate()),
					new BoolWrapper(() => _wizard._p_PIT_36.P_362_KopiujDG, value => _wizard._p_PIT_36.P_362_KopiujDG = value),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_380dg, value => _wizard._p_PIT_36.P_380dg = value, () => _wizard._p_PIT_36._p_380dg_user, value => _wizard._p_PIT_36._p_380dg_user = value, () => _wizard._p_PIT_36.P_380dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_381dg, value => _wizard._p_PIT_36.P_381dg = value, () => _wizard._p_PIT_36._p_381dg_user, value => _wizard._p_PIT_36._p_381dg_user = value, () => _wizard._p_PIT_36.P_381dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_382dg, value => _wizard._p_PIT_36.P_382dg = value, () => _wizard._p_PIT_36._p_382dg_user, value => _wizard._p_PIT_36._p_382dg_user = value, () => _wizard._p_PIT_36.P_382dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_383dg, value => _wizard._p_PIT_36.P_383dg = value, () => _wizard._p_PIT_36._p_383dg_user, value => _wizard._p_PIT_36._p_383dg_user = value, () => _wizard._p_PIT_36.P_383dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_384dg, value => _wizard._p_PIT_36.P_384dg = value, () => _wizard._p_PIT_36._p_384dg_user, value => _wizard._p_PIT_36._p_384dg_user = value, () => _wizard._p_PIT_36.P_384dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_385dg, value => _wizard._p_PIT_36.P_385dg = value, () => _wizard._p_PIT_36._p_385dg_user, value => _wizard._p_PIT_36._p_385dg_user = value, () => _wizard._p_PIT_36.P_385dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_407dg, value => _wizard._p_PIT_36.P_407dg = value, () => _wizard._p_PIT_36._p_407dg_user, value => _wizard._p_PIT_36._p_407dg_user = value, () => _wizard._p_PIT_36.P_407dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_408dg, value => _wizard._p_PIT_36.P_408dg = value, () => _wizard._p_PIT_36._p_408dg_user, value => _wizard._p_PIT_36._p_408dg_user = value, () => _wizard._p_PIT_36.P_408dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_409dg, value => _wizard._p_PIT_36.P_409dg = value, () => _wizard._p_PIT_36._p_409dg_user, value => _wizard._p_PIT_36._p_409dg_user = value, () => _wizard._p_PIT_36.P_409dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_410dg, value => _wizard._p_PIT_36.P_410dg = value, () => _wizard._p_PIT_36._p_410dg_user, value => _wizard._p_PIT_36._p_410dg_user = value, () => _wizard._p_PIT_36.P_410dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_411dg, value => _wizard._p_PIT_36.P_411dg = value, () => _wizard._p_PIT_36._p_411dg_user, value => _wizard._p_PIT_36._p_411dg_user = value, () => _wizard._p_PIT_36.P_411dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_412dg, value => _wizard._p_PIT_36.P_412dg = value, () => _wizard._p_PIT_36._p_412dg_user, value => _wizard._p_PIT_36._p_412dg_user = value, () => _wizard._p_PIT_36.P_412dg_Validate()),
					new BoolWrapper(() => _wizard._p_PIT_36.P_362_KopiujDG, value => _wizard._p_PIT_36.P_362_KopiujDG = value),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_382dg, value => _wizard._p_PIT_36.P_382dg = value, () => _wizard._p_PIT_36._p_382dg_user, value => _wizard._p_PIT_36._p_382dg_user = value, () => _wizard._p_PIT_36.P_382dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_385dg, value => _wizard._p_PIT_36.P_385dg = value, () => _wizard._p_PIT_36._p_385dg_user, value => _wizard._p_PIT_36._p_385dg_user = value, () => _wizard._p_PIT_36.P_385dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_409dg, value => _wizard._p_PIT_36.P_409dg = value, () => _wizard._p_PIT_36._p_409dg_user, value => _wizard._p_PIT_36._p_409dg_user = value, () => _wizard._p_PIT_36.P_409dg_Validate()),
					new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_412dg, value => _wizard._p_PIT_36.P_412dg = value, () => _wizard._p_PIT_36._p_412dg_user, value => _wizard._p_PIT_36._p_412dg_user = value, () => _wizard._p_PIT_36.P_412dg_Validate()),
					new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_413dg, () => _wizard._p_PIT_36.P_413dg_Validate()),
					Rodzaj.Malzonek,
					"działalności gospodarczej opodatkowanej progresywnie",
					_wizard._wizards
					));
					// Leaves the switch once the sub-wizard is installed; the method returns
					// nothing to the caller.
					break;
				// Any field other than the sum key throws FieldNotFoundException.
				default: throw new FieldNotFoundException(field, this);
			}
		}

		/// <summary>
		/// Fixed display title of this page.
		/// </summary>
		public override string Name
		{
			get { return "Zaliczki na podatek małżonek"; }
		}

		/// <summary>
		/// Enabled is true only when the stored flag is set and at least one question is visible;
		/// setting true on a hidden page still reads false.
		/// </summary>
		public override bool Enabled
		{
			get { return _enabled && Visible; }
			set { _enabled = value; }
		}

        /// <summary>
        /// The page counts as clicked when it is the same instance, by reference, as the current
        /// class model of the shared wizard collection.
        /// </summary>
        public override bool Clicked
        {
            get { return this == _wizard._wizards.GetCurrentClassModel(); }
         }

		/// <summary>
		/// Validates the page and moves forward only when nothing was recorded; it returns the
		/// recorded field-to-message map to the caller on failure and null on success.
		/// </summary>
		public override Dictionary<string, string> Next(Common.Custom.Customization customization)
		{
			// Fresh map per call, so results from an earlier Next never carry over.
			var map = new Dictionary<string, string>();

			// Each check is guarded by its group's visibility flag, so hidden questions are never
			// validated and cannot block navigation.
			if (_wizard.P_ZaliczkiMalzonek_Visible) AddValidateResult(map, "ZaliczkiMalzonek", _wizard.QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_Validate());
			// Monthly entries are keyed by this form's answer names but checked with the _p_PIT_36
			// validators, so a message can be attached to the answer the user sees.
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:362dg", _wizard._p_PIT_36.P_362dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:363dg", _wizard._p_PIT_36.P_363dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:364dg", _wizard._p_PIT_36.P_364dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:365dg", _wizard._p_PIT_36.P_365dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:366dg", _wizard._p_PIT_36.P_366dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:367dg", _wizard._p_PIT_36.P_367dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:386dg", _wizard._p_PIT_36.P_386dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:387dg", _wizard._p_PIT_36.P_387dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:388dg", _wizard._p_PIT_36.P_388dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:389dg", _wizard._p_PIT_36.P_389dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:390dg", _wizard._p_PIT_36.P_390dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekMiesiecznie_Visible) AddValidateResult(map, "ZaliczkiMalzonekMiesiecznie:391dg", _wizard._p_PIT_36.P_391dg_Validate());
			// Quarterly checks call the same four validators as months III, VI, IX and XII; when
			// both groups are visible, the same result is recorded under both keys.
			if (_wizard.P_ZaliczkiMalzonekKwartalnie_Visible) AddValidateResult(map, "ZaliczkiMalzonekKwartalnie:364dg", _wizard._p_PIT_36.P_364dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekKwartalnie_Visible) AddValidateResult(map, "ZaliczkiMalzonekKwartalnie:367dg", _wizard._p_PIT_36.P_367dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekKwartalnie_Visible) AddValidateResult(map, "ZaliczkiMalzonekKwartalnie:388dg", _wizard._p_PIT_36.P_388dg_Validate());
			if (_wizard.P_ZaliczkiMalzonekKwartalnie_Visible) AddValidateResult(map, "ZaliczkiMalzonekKwartalnie:391dg", _wizard._p_PIT_36.P_391dg_Validate());
			// The sum is validated only while its question is visible, using the P_153 validator
			// on _p_PIT_36.
			if (_wizard.P_ZaliczkiMalzonekSuma_Visible) AddValidateResult(map, "ZaliczkiMalzonekSuma:153", _wizard._p_PIT_36.P_153_Validate());

			// Any entry left in the map by AddValidateResult stops navigation and is returned to
			// the caller.
			if (map.Count > 0)
				return map;

			// Advances the shared wizard collection only after all checks pass, passing on the
			// customization unchanged.
			_wizard._wizards.Next(customization);
			return null;
		}

		/// <summary>
		/// Going back is delegated to the shared wizard collection without any validation.
		/// </summary>
		public override void Back()
		{
			_wizard._wizards.Back();
		}
		/// <summary>
		/// Whether editing can be enabled is decided by the shared wizard collection, not by this
		/// page.
		/// </summary>
		public override bool EnableEditAvailable
		{
			get { return _wizard._wizards.EnableEditAvailable; }
		}
		/// <summary>
		/// Delegates to the shared wizard collection; the page keeps no edit state of its own.
		/// </summary>
		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
    }
}
