/*
 * Binds one step of the PIT-36 wizard to the maternity-benefit fields held on a Wizard_PIT_36
 * object, which owns every value; this class keeps only the enabled flag. GetQuestionForm reads
 * the parsed fields to build eight questions. SetValue writes one parsed field and its raw text
 * back to the wizard, clears the shared cache, then asks the PIT_36 validators for a full refresh,
 * and GetUserValue reads the raw text back. Next runs the same validators, limited to visible
 * answers, before handing control to the shared navigator. The usual order is GetQuestionForm,
 * SetValue per edit, then Next or Back.
 */
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
	/// <summary>
	/// One wizard step collecting the taxpayer's and spouse's yearly maternity-benefit income and
	/// withheld tax advances. It has four cases per person: standard, under 26, working senior and
	/// exempt. Every answer key has the form "QuestionName:field". The same key strings must match
	/// exactly in GetQuestionForm, SetValue, GetUserValue and Next. A key renamed in only one of
	/// these places makes SetValue or GetUserValue throw FieldNotFoundException, or leaves a field
	/// unvalidated.
	/// </summary>
	public class QuestionForm_PIT_36_Zasilki_macierzynskie : AQuestionForm
	{
		/// <summary>
		/// The only link to stored data: every read and write in this class goes through this
		/// wizard, its _wizards navigator and its _p_PIT_36 form. Nothing here checks it for null,
		/// so a null wizard fails on the first member that touches it, while Parent would simply
		/// return null.
		/// </summary>
		private Wizard_PIT_36 _wizard;
		/// <summary>
		/// Set from outside through Enabled. It only counts while the step is also Visible.
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// Only keeps the reference. No question is built and no wizard value is read here, so the
		/// wizard's fields are first touched when Visible, GetQuestionForm or SetValue is called.
		/// </summary>
		public QuestionForm_PIT_36_Zasilki_macierzynskie(Wizard_PIT_36 wizard)
		{
			this._wizard = wizard;
		}

		/// <summary>
		/// Returns the same wizard passed to the constructor, typed as the base AWizard that the
		/// override requires.
		/// </summary>
		public override AWizard Parent { get { return this._wizard; } }

		/// <summary>
		/// The step is shown if any one of the eight case questions is visible. When all eight are
		/// hidden, Enabled is also false.
		/// </summary>
		public override bool Visible
		{
			// Recomputed from the wizard on every read with nothing cached here, so after SetValue
			// changes a flag the next read already reflects it.
			get
			{
				// Example: with only P_ZasilkiMacierzynskieMalzonekZwolnione_Visible true, this
				// returns true and GetQuestionForm marks only the spouse exempt question visible.
				return
					this._wizard.P_ZasilkiMacierzynskie_Visible ||
					this._wizard.P_ZasilkiMacierzynskieMlody_Visible ||
					this._wizard.P_ZasilkiMacierzynskieSenior_Visible ||
					this._wizard.P_ZasilkiMacierzynskieZwolnione_Visible ||
					this._wizard.P_ZasilkiMacierzynskieMalzonek_Visible ||
					this._wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible ||
					this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible ||
					this._wizard.P_ZasilkiMacierzynskieMalzonekZwolnione_Visible;
			}
		}

		/// <summary>
		/// Builds the eight questions in a fixed order: taxpayer standard, under 26, senior,
		/// exempt, then the same four for the spouse. Each answer is pre-filled from the wizard's
		/// parsed value, formatted as Money or Rate. This is not the raw text the user typed, which
		/// GetUserValue returns instead.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// The capacity of 8 matches the number of questions added below.
			List<QuestionDefinition> _questionList = new List<QuestionDefinition>(8);
			// Reused for each of the eight blocks. Reassigning it to a new QuestionDefinition
			// leaves the one already added untouched, because the list holds its own reference.
			QuestionDefinition _question;
			// The visibility flag is passed as a bool, so the question records the state at the
			// moment of this call. Later changes reach the caller through the question-level
			// updates that SetValue returns.
			_question = new QuestionDefinition("ZasilkiMacierzynskie", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich (Melsarel)", "", this._wizard.P_ZasilkiMacierzynskie_Visible, 2);
			// The answer key here must equal the matching case in SetValue, GetUserValue and Next.
			// The pre-filled value is the stored NullableDecimal formatted with the same FieldType
			// SetValue used to parse it. Help text comes from the static field on the PIT_36 form
			// class.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskie:133_zPIT11_mac", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_133_zPIT11_mac.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 81)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_133_zPIT11_mac.Help, false, true));
			// Tax-advance answers are formatted as Percent here, and SetValue parses the same key
			// as Percent, so display and parsing use one type; change both places together.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskie:128_zPIT11_mac", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_128_zPIT11_mac.ToString(FieldType.Percent), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 83)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_128_zPIT11_mac.Help, false, true));
			_questionList.Add(_question);
			// The under-26 question has three answers instead of two. The third holds exempt
			// income under key 73_zPIT11, a different wizard field and validator from the
			// 73_zPIT11_2 keys used by the senior and exempt questions.
			_question = new QuestionDefinition("ZasilkiMacierzynskieMlody", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, do ukończenia 26. roku życia (Melsarel)", "", this._wizard.P_ZasilkiMacierzynskieMlody_Visible, 3);
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMlody:133_zPIT11_mac_26", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_133_zPIT11_mac_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 84)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_133_zPIT11_mac_26.Help, false, true));
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMlody:128_zPIT11_mac_26", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_128_zPIT11_mac_26.ToString(FieldType.Percent), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 86)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_128_zPIT11_mac_26.Help, false, true));
			// Validated by P_73_zPIT11_Validate in both SetValue and Next; the spouse counterpart
			// is 74_zPIT11.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMlody:73_zPIT11", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_73_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 113)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_73_zPIT11.Help, false, true));
			_questionList.Add(_question);
			_question = new QuestionDefinition("ZasilkiMacierzynskieSenior", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, dla seniorów (Melsarel)", "", this._wizard.P_ZasilkiMacierzynskieSenior_Visible, 4);
			// Unlike the standard and under-26 questions, each senior answer also carries its own
			// visibility flag. Single fields can therefore be hidden while the senior question
			// itself stays visible.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieSenior:133_zPIT11_mac_E", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 87)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_133_zPIT11_mac_E.Help, this._wizard.P_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E_Visible, false, true));
			// Help for this answer comes from the wizard's own PIT_36 instance, not from the
			// static field help used elsewhere. Keep that source if the text is moved.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieSenior:133_zPIT11_mac_Ez", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez.ToString(FieldType.Currency), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 87)", AnswerType.Decimal, this._wizard._p_PIT_36._field_p_133_zPIT11_mac_Ez_Help, this._wizard.P_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez_Visible, false, true));
			// Reads P_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E_Visible. Each senior answer
			// reads its own flag, so hiding one answer leaves the other three as they are.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieSenior:128_zPIT11_mac_E", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E.ToString(FieldType.Percent), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 89)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_128_zPIT11_mac_E.Help, this._wizard.P_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E_Visible, false, true));
			// The key suffix 73_zPIT11_2 also appears in the exempt-only question. The two keys
			// stay distinct only through their question prefix, and they map to separate wizard
			// fields while sharing the static help and one validator.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieSenior:73_zPIT11_2", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_73_zPIT11_2.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 117)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_73_zPIT11_2.Help, this._wizard.P_ZasilkiMacierzynskieSenior_73_zPIT11_2_Visible, false, true));
			_questionList.Add(_question);
			// Exempt-only question with a single answer. Unlike the senior block it passes no
			// per-answer visibility flag, and Next checks only the question flag before validating
			// it.
			_question = new QuestionDefinition("ZasilkiMacierzynskieZwolnione", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, zwolnionych od podatku (Melsarel)", "", this._wizard.P_ZasilkiMacierzynskieZwolnione_Visible, 1);
			// The prompt and help match the senior exempt answer, but the value is read from the
			// exempt-only wizard field.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieZwolnione:73_zPIT11_2", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_73_zPIT11_2.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 117)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_73_zPIT11_2.Help, false, true));
			_questionList.Add(_question);
			// The spouse questions mirror the taxpayer's four in the same order, with field
			// numbers 195, 190 and 74 in place of 133, 128 and 73 and largely the same prompt
			// texts. Each one uses its own wizard fields and validators.
			_question = new QuestionDefinition("ZasilkiMacierzynskieMalzonek", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich (Małżonek)", "", this._wizard.P_ZasilkiMacierzynskieMalzonek_Visible, 2);
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonek:195_zPIT11_mac", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_195_zPIT11_mac.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 81)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_195_zPIT11_mac.Help, false, true));
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonek:190_zPIT11_mac", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_190_zPIT11_mac.ToString(FieldType.Percent), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 83)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_190_zPIT11_mac.Help, false, true));
			_questionList.Add(_question);
			_question = new QuestionDefinition("ZasilkiMacierzynskieMalzonekMlody", "Podaj kwotę przychodów z zasiłków macierzyńskich do ukończenia 26. roku życia (Małżonek)", "", this._wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible, 3);
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekMlody:195_zPIT11_mac_26", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_195_zPIT11_mac_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 84)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_195_zPIT11_mac_26.Help, false, true));
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekMlody:190_zPIT11_mac_26", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_190_zPIT11_mac_26.ToString(FieldType.Percent), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 86)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_190_zPIT11_mac_26.Help, false, true));
			// Spouse under-26 exempt answer, key 74_zPIT11, paired with P_74_zPIT11_Validate in
			// SetValue and Next.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekMlody:74_zPIT11", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_74_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 113)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_74_zPIT11.Help, false, true));
			_questionList.Add(_question);
			// Spouse senior question. As for the taxpayer, each of its four answers carries its
			// own visibility flag from the wizard.
			_question = new QuestionDefinition("ZasilkiMacierzynskieMalzonekSenior", "Podaj kwotę przychodów z zasiłków macierzyńskich dla seniorów (Małżonek)", "", this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible, 4);
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_E", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 87)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_195_zPIT11_mac_E.Help, this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E_Visible, false, true));
			// As for the taxpayer, this Ez answer takes its help from the wizard's _p_PIT_36
			// instance rather than a static field.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_Ez", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez.ToString(FieldType.Currency), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 87)", AnswerType.Decimal, this._wizard._p_PIT_36._field_p_195_zPIT11_mac_Ez_Help, this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez_Visible, false, true));
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekSenior:190_zPIT11_mac_E", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E.ToString(FieldType.Percent), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 89)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_190_zPIT11_mac_E.Help, this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E_Visible, false, true));
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekSenior:74_zPIT11_2", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 117)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_74_zPIT11_2.Help, this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2_Visible, false, true));
			_questionList.Add(_question);
			// Spouse exempt-only question. Its single answer shares P_74_zPIT11_2_Validate with
			// the spouse senior exempt answer, though the two values sit in separate wizard
			// fields.
			_question = new QuestionDefinition("ZasilkiMacierzynskieMalzonekZwolnione", "Podaj kwotę pozostałych przychodów z umowy zlecenia oraz o dzieło zwolnionych od podatku (Małżonek)", "", this._wizard.P_ZasilkiMacierzynskieMalzonekZwolnione_Visible, 1);
			// Formatted as Currency here and parsed as Currency in SetValue, like every income
			// answer on this step.
			_question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekZwolnione:74_zPIT11_2", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_74_zPIT11_2.ToString(FieldType.Currency), "Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 117)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_74_zPIT11_2.Help, false, true));
			_questionList.Add(_question);
			// A new list is built on every call and nothing is cached, so each call reflects the
			// wizard state at that moment.
			return _questionList;
		}

		/// <summary>
		/// Stores one answer and returns the refreshed visibility and validation state of every
		/// question and answer on the step. The whole list is returned, not just the changed field,
		/// because one value can change the visibility or validation of others.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// The value must not be null, because ToUpper is called on it directly. It is
			// upper-cased with Polish culture rules and trimmed before both parsing and storing.
			// The stored "user" text is therefore this normalised form, not the literal
			// keystrokes. For example, " 1500,00 " is kept as "1500,00".
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			// A C# string switch compares ordinally and case-sensitively. Only value is normalised
			// above, never name, so a key that differs only in case falls through to the default
			// and throws.
			switch (name)
			{
				case "ZasilkiMacierzynskie:133_zPIT11_mac":
					// Each case writes two fields: the parsed value, with its FieldType, used by
					// the form and validation, and the raw text kept for GetUserValue. Update both
					// together, or the re-shown entry and the computed value will disagree.
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_133_zPIT11_mac = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_133_zPIT11_mac_user = value;
					break;
				// Tax-advance keys are parsed as Percent here and formatted as Percent both in
				// GetQuestionForm and in the update list below. The FieldType must stay the same
				// in all three places.
				case "ZasilkiMacierzynskie:128_zPIT11_mac":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_128_zPIT11_mac = new NullableDecimal(FieldType.Percent, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_128_zPIT11_mac_user = value;
					break;
				// Every case follows one naming rule. The wizard field is the key with the colon
				// replaced by an underscore and prefixed with _p_Zasilki_macierzynskie_, and the
				// raw copy adds _user. For example, ZasilkiMacierzynskieMlody:133_zPIT11_mac_26
				// maps to _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_133_zPIT11_mac_26.
				case "ZasilkiMacierzynskieMlody:133_zPIT11_mac_26":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_133_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_133_zPIT11_mac_26_user = value;
					break;
				case "ZasilkiMacierzynskieMlody:128_zPIT11_mac_26":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_128_zPIT11_mac_26 = new NullableDecimal(FieldType.Percent, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_128_zPIT11_mac_26_user = value;
					break;
				case "ZasilkiMacierzynskieMlody:73_zPIT11":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_73_zPIT11 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_73_zPIT11_user = value;
					break;
				// Storing a senior value sets no visibility flag here. Any change in which answers
				// show comes from the wizard flags read in the update list below.
				case "ZasilkiMacierzynskieSenior:133_zPIT11_mac_E":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E_user = value;
					break;
				// Ez is stored on its own. Nothing here copies the E value into it, so a user who
				// wants the same amount must enter it twice.
				case "ZasilkiMacierzynskieSenior:133_zPIT11_mac_Ez":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez_user = value;
					break;
				case "ZasilkiMacierzynskieSenior:128_zPIT11_mac_E":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E = new NullableDecimal(FieldType.Percent, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E_user = value;
					break;
				case "ZasilkiMacierzynskieSenior:73_zPIT11_2":
					// This senior exempt field and the exempt-only case below are stored in
					// separate wizard fields. Both are still checked by the same
					// P_73_zPIT11_2_Validate.
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_73_zPIT11_2 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_73_zPIT11_2_user = value;
					break;
				case "ZasilkiMacierzynskieZwolnione:73_zPIT11_2":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_73_zPIT11_2 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_73_zPIT11_2_user = value;
					break;
				// Spouse cases mirror the taxpayer ones above, each writing its own parsed and
				// _user wizard fields.
				case "ZasilkiMacierzynskieMalzonek:195_zPIT11_mac":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_195_zPIT11_mac = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_195_zPIT11_mac_user = value;
					break;
				case "ZasilkiMacierzynskieMalzonek:190_zPIT11_mac":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_190_zPIT11_mac = new NullableDecimal(FieldType.Percent, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_190_zPIT11_mac_user = value;
					break;
				case "ZasilkiMacierzynskieMalzonekMlody:195_zPIT11_mac_26":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_195_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_195_zPIT11_mac_26_user = value;
					break;
				case "ZasilkiMacierzynskieMalzonekMlody:190_zPIT11_mac_26":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_190_zPIT11_mac_26 = new NullableDecimal(FieldType.Percent, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_190_zPIT11_mac_26_user = value;
					break;
				case "ZasilkiMacierzynskieMalzonekMlody:74_zPIT11":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_74_zPIT11 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_74_zPIT11_user = value;
					break;
				case "ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_E":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E_user = value;
					break;
				case "ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_Ez":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez_user = value;
					break;
				case "ZasilkiMacierzynskieMalzonekSenior:190_zPIT11_mac_E":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E = new NullableDecimal(FieldType.Percent, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E_user = value;
					break;
				// The spouse senior exempt and spouse exempt-only keys share
				// P_74_zPIT11_2_Validate, in the same way as the taxpayer's 73_zPIT11_2 pair.
				case "ZasilkiMacierzynskieMalzonekSenior:74_zPIT11_2":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2_user = value;
					break;
				case "ZasilkiMacierzynskieMalzonekZwolnione:74_zPIT11_2":
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_74_zPIT11_2 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_74_zPIT11_2_user = value;
					break;
				// An unknown key throws before anything is written, so the wizard state stays
				// unchanged.
				default:
					// The exception carries both the unknown name and this step.
					throw new Common.FieldNotFoundException(name, this);
			}
			// Cached derived results are cleared after the write and before the visibility and
			// validation reads below. Otherwise those reads could still reflect the previous
			// value.
			this._wizard._wizards.ClearCache();

			// 28 entries: 8 question-visibility updates plus 20 answer updates. Adjust the
			// capacity if answers are added.
			List<AnswerUpdate> _answerList = new List<AnswerUpdate>(28);
			// Each question entry carries only its visibility and comes before that question's
			// answers, in the same order that GetQuestionForm builds them.
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskie", this._wizard.P_ZasilkiMacierzynskie_Visible));
			// Answer entries return the value re-formatted from the parsed field, not the raw text
			// just stored. Each comes with a validation result computed after the cache was
			// cleared.
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskie:133_zPIT11_mac", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_133_zPIT11_mac.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_133_zPIT11_mac_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskie:128_zPIT11_mac", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_128_zPIT11_mac.ToString(FieldType.Percent), this._wizard._p_PIT_36.P_128_zPIT11_mac_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMlody", this._wizard.P_ZasilkiMacierzynskieMlody_Visible));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMlody:133_zPIT11_mac_26", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_133_zPIT11_mac_26.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_133_zPIT11_mac_26_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMlody:128_zPIT11_mac_26", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_128_zPIT11_mac_26.ToString(FieldType.Percent), this._wizard._p_PIT_36.P_128_zPIT11_mac_26_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMlody:73_zPIT11", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_73_zPIT11.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_73_zPIT11_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior", this._wizard.P_ZasilkiMacierzynskieSenior_Visible));
			// Senior answers report their own visibility next to the validation result, matching
			// the per-answer flags used in GetQuestionForm.
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior:133_zPIT11_mac_E", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E.ToString(FieldType.Currency), this._wizard.P_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E_Visible, this._wizard._p_PIT_36.P_133_zPIT11_mac_E_Validate()));
			// The Ez answer has its own validator, P_133_zPIT11_mac_Ez_Validate, separate from the
			// E answer before it.
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior:133_zPIT11_mac_Ez", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez.ToString(FieldType.Currency), this._wizard.P_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez_Visible, this._wizard._p_PIT_36.P_133_zPIT11_mac_Ez_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior:128_zPIT11_mac_E", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E.ToString(FieldType.Percent), this._wizard.P_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E_Visible, this._wizard._p_PIT_36.P_128_zPIT11_mac_E_Validate()));
			// This entry and the exempt-only entry that follows call the same
			// P_73_zPIT11_2_Validate, so editing either one refreshes the validation shown on
			// both.
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior:73_zPIT11_2", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_73_zPIT11_2.ToString(FieldType.Currency), this._wizard.P_ZasilkiMacierzynskieSenior_73_zPIT11_2_Visible, this._wizard._p_PIT_36.P_73_zPIT11_2_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieZwolnione", this._wizard.P_ZasilkiMacierzynskieZwolnione_Visible));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieZwolnione:73_zPIT11_2", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_73_zPIT11_2.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_73_zPIT11_2_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonek", this._wizard.P_ZasilkiMacierzynskieMalzonek_Visible));
			// Spouse entries repeat the taxpayer pattern: plain updates for the standard, under-26
			// and exempt answers, and per-answer visibility for the senior ones.
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonek:195_zPIT11_mac", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_195_zPIT11_mac.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_195_zPIT11_mac_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonek:190_zPIT11_mac", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_190_zPIT11_mac.ToString(FieldType.Percent), this._wizard._p_PIT_36.P_190_zPIT11_mac_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekMlody", this._wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekMlody:195_zPIT11_mac_26", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_195_zPIT11_mac_26.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_195_zPIT11_mac_26_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekMlody:190_zPIT11_mac_26", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_190_zPIT11_mac_26.ToString(FieldType.Percent), this._wizard._p_PIT_36.P_190_zPIT11_mac_26_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekMlody:74_zPIT11", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_74_zPIT11.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_74_zPIT11_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior", this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_E", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E.ToString(FieldType.Currency), this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E_Visible, this._wizard._p_PIT_36.P_195_zPIT11_mac_E_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_Ez", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez.ToString(FieldType.Currency), this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez_Visible, this._wizard._p_PIT_36.P_195_zPIT11_mac_Ez_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior:190_zPIT11_mac_E", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E.ToString(FieldType.Percent), this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E_Visible, this._wizard._p_PIT_36.P_190_zPIT11_mac_E_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior:74_zPIT11_2", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2.ToString(FieldType.Currency), this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2_Visible, this._wizard._p_PIT_36.P_74_zPIT11_2_Validate()));
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekZwolnione", this._wizard.P_ZasilkiMacierzynskieMalzonekZwolnione_Visible));
			// Shares P_74_zPIT11_2_Validate with the spouse senior exempt entry.
			_answerList.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekZwolnione:74_zPIT11_2", this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_74_zPIT11_2.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_74_zPIT11_2_Validate()));
			// Every question and answer is always listed, whether or not it is visible or was
			// changed by this call.
			return _answerList;
		}

		/// <summary>
		/// Returns the normalised raw text last stored by SetValue, not the formatted parsed value.
		/// A field that was never set returns whatever the wizard field holds initially.
		/// </summary>
		public override string GetUserValue(string name)
		{
			// Read-only: no normalisation, no cache clearing and no validation. The keys are the
			// same twenty that SetValue accepts.
			switch (name)
			{
				// Example: after SetValue with " 1 200,50 zł ", this returns "1 200,50 ZŁ", the
				// trimmed pl-PL upper-cased text, while the form shows the Currency-formatted
				// parsed value instead.
				case "ZasilkiMacierzynskie:133_zPIT11_mac":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_133_zPIT11_mac_user;
				case "ZasilkiMacierzynskie:128_zPIT11_mac":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_128_zPIT11_mac_user;
				case "ZasilkiMacierzynskieMlody:133_zPIT11_mac_26":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_133_zPIT11_mac_26_user;
				case "ZasilkiMacierzynskieMlody:128_zPIT11_mac_26":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_128_zPIT11_mac_26_user;
				case "ZasilkiMacierzynskieMlody:73_zPIT11":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_73_zPIT11_user;
				case "ZasilkiMacierzynskieSenior:133_zPIT11_mac_E":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E_user;
				case "ZasilkiMacierzynskieSenior:133_zPIT11_mac_Ez":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez_user;
				case "ZasilkiMacierzynskieSenior:128_zPIT11_mac_E":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E_user;
				case "ZasilkiMacierzynskieSenior:73_zPIT11_2":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_73_zPIT11_2_user;
				case "ZasilkiMacierzynskieZwolnione:73_zPIT11_2":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_73_zPIT11_2_user;
				case "ZasilkiMacierzynskieMalzonek:195_zPIT11_mac":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_195_zPIT11_mac_user;
				case "ZasilkiMacierzynskieMalzonek:190_zPIT11_mac":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_190_zPIT11_mac_user;
				case "ZasilkiMacierzynskieMalzonekMlody:195_zPIT11_mac_26":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_195_zPIT11_mac_26_user;
				case "ZasilkiMacierzynskieMalzonekMlody:190_zPIT11_mac_26":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_190_zPIT11_mac_26_user;
				case "ZasilkiMacierzynskieMalzonekMlody:74_zPIT11":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_74_zPIT11_user;
				case "ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_E":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E_user;
				case "ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_Ez":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez_user;
				case "ZasilkiMacierzynskieMalzonekSenior:190_zPIT11_mac_E":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E_user;
				case "ZasilkiMacierzynskieMalzonekSenior:74_zPIT11_2":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2_user;
				case "ZasilkiMacierzynskieMalzonekZwolnione:74_zPIT11_2":
					return this._wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_74_zPIT11_2_user;
				default:
					// Same exception type as SetValue, so a key missing from either switch fails
					// in the same way.
					throw new Common.FieldNotFoundException(name, this);
			}
		}
		
		/// <summary>
		/// This step has no sub-wizards, so any click request is reported as an unknown field.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			// Throws for every field, null included, and changes no state.
			throw new Common.FieldNotFoundException(field, this);
		}
		
		/// <summary>
		/// Display name of the step, returned as a fixed Polish string.
		/// </summary>
		public override string Name { get { return "Zasiłki macierzyńskie"; } }

		public override bool Enabled
		{
			// A step hidden because no case applies is never enabled, whatever was assigned.
			get { return this._enabled && Visible; }
			// The stored flag is kept even while the step is hidden. If the wizard flags later
			// make the step visible again, the last value assigned takes effect without being set
			// again.
			set { this._enabled = value; }
		}

		/// <summary>
		/// A reference-identity check: it is true only when this exact instance is the current
		/// step.
		/// </summary>
		public override bool Clicked { get { return this == this._wizard._wizards.GetCurrentClassModel(); } }

		/// <summary>
		/// Validates only the answers the user can see, then advances. It returns the collected
		/// messages keyed by answer name and stays on the step if any check failed. It returns null
		/// after moving on.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			// Keys are the same answer names used in SetValue, so a caller can tie each message to
			// its field.
			Dictionary<string, string> _messages = new Dictionary<string, string>();
			// Both taxpayer standard answers are checked under the same question flag; when it is
			// false, neither validator is called at all.
			if (this._wizard.P_ZasilkiMacierzynskie_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskie:133_zPIT11_mac", this._wizard._p_PIT_36.P_133_zPIT11_mac_Validate());
			if (this._wizard.P_ZasilkiMacierzynskie_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskie:128_zPIT11_mac", this._wizard._p_PIT_36.P_128_zPIT11_mac_Validate());
			// Under-26 answers need only the question flag, because this question passes no
			// per-answer flags.
			if (this._wizard.P_ZasilkiMacierzynskieMlody_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMlody:133_zPIT11_mac_26", this._wizard._p_PIT_36.P_133_zPIT11_mac_26_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMlody_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMlody:128_zPIT11_mac_26", this._wizard._p_PIT_36.P_128_zPIT11_mac_26_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMlody_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMlody:73_zPIT11", this._wizard._p_PIT_36.P_73_zPIT11_Validate());
			// Senior fields need both the question and the individual answer to be visible before
			// they are validated. A hidden field never blocks moving forward.
			if (this._wizard.P_ZasilkiMacierzynskieSenior_Visible && this._wizard.P_ZasilkiMacierzynskieSenior_133_zPIT11_mac_E_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieSenior:133_zPIT11_mac_E", this._wizard._p_PIT_36.P_133_zPIT11_mac_E_Validate());
			// E and Ez are checked independently, so each can add its own message.
			if (this._wizard.P_ZasilkiMacierzynskieSenior_Visible && this._wizard.P_ZasilkiMacierzynskieSenior_133_zPIT11_mac_Ez_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieSenior:133_zPIT11_mac_Ez", this._wizard._p_PIT_36.P_133_zPIT11_mac_Ez_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieSenior_Visible && this._wizard.P_ZasilkiMacierzynskieSenior_128_zPIT11_mac_E_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieSenior:128_zPIT11_mac_E", this._wizard._p_PIT_36.P_128_zPIT11_mac_E_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieSenior_Visible && this._wizard.P_ZasilkiMacierzynskieSenior_73_zPIT11_2_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieSenior:73_zPIT11_2", this._wizard._p_PIT_36.P_73_zPIT11_2_Validate());
			// This uses the same validator as the senior exempt field above. If both questions are
			// visible, one failure can report messages under both keys.
			if (this._wizard.P_ZasilkiMacierzynskieZwolnione_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieZwolnione:73_zPIT11_2", this._wizard._p_PIT_36.P_73_zPIT11_2_Validate());
			// Spouse checks repeat the taxpayer rules in the same order.
			if (this._wizard.P_ZasilkiMacierzynskieMalzonek_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonek:195_zPIT11_mac", this._wizard._p_PIT_36.P_195_zPIT11_mac_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMalzonek_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonek:190_zPIT11_mac", this._wizard._p_PIT_36.P_190_zPIT11_mac_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonekMlody:195_zPIT11_mac_26", this._wizard._p_PIT_36.P_195_zPIT11_mac_26_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonekMlody:190_zPIT11_mac_26", this._wizard._p_PIT_36.P_190_zPIT11_mac_26_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonekMlody:74_zPIT11", this._wizard._p_PIT_36.P_74_zPIT11_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible && this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_E", this._wizard._p_PIT_36.P_195_zPIT11_mac_E_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible && this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonekSenior:195_zPIT11_mac_Ez", this._wizard._p_PIT_36.P_195_zPIT11_mac_Ez_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible && this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonekSenior:190_zPIT11_mac_E", this._wizard._p_PIT_36.P_190_zPIT11_mac_E_Validate());
			if (this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible && this._wizard.P_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonekSenior:74_zPIT11_2", this._wizard._p_PIT_36.P_74_zPIT11_2_Validate());
			// Shares P_74_zPIT11_2_Validate with the spouse senior exempt check, as the taxpayer
			// exempt pair does.
			if (this._wizard.P_ZasilkiMacierzynskieMalzonekZwolnione_Visible) this.AddValidateResult(_messages, "ZasilkiMacierzynskieMalzonekZwolnione:74_zPIT11_2", this._wizard._p_PIT_36.P_74_zPIT11_2_Validate());
			// Navigation happens only with no messages. Callers tell success from failure by a
			// null result.
			if (_messages.Count > 0) return _messages;

			// Only reached with an empty dictionary. The customization is passed on unchanged to
			// the shared navigator, and the cache is not cleared here because SetValue clears it
			// after each write.
			this._wizard._wizards.Next(customization);
			// Null means the step was left; an empty dictionary is never returned.
			return null;
		}

		/// <summary>
		/// Going back needs no validation, so unfinished entries do not stop the user leaving the
		/// step.
		/// </summary>
		public override void Back() { this._wizard._wizards.Back(); }

		/// <summary>
		/// Delegates to the shared navigator; this step adds no condition of its own.
		/// </summary>
		public override bool EnableEditAvailable { get { return this._wizard._wizards.EnableEditAvailable; } }
		
		public override void EnableEdit()
		{
			// Passes straight to the navigator without validating the answers on this step.
			this._wizard._wizards.EnableEdit();
		}
	}
}
