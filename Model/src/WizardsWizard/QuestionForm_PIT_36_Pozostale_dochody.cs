/*
 * Presents one page of the PIT-36 wizard with six groups of amount questions, and keeps every
 * answer in fields of the shared Wizard_PIT_36 object passed to the constructor. GetQuestionForm
 * builds the questions from those fields and from the wizard's visibility flags. SetValue parses
 * one answer into the wizard, clears the shared cache and returns a fresh state for all 22
 * questions and answers. GetUserValue returns the raw text last entered. Next validates only the
 * groups whose flags are set and moves the wizard on only when no error was collected. The answer
 * keys, written as "Group:key", link these methods and must be spelled the same in every one of
 * them.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;

namespace Model.WizardsWizard
{
	/// <summary>
	/// The form keeps no answer data of its own. Every value it shows or changes lives on the
	/// Wizard_PIT_36 instance, so other forms of the same wizard see the changes at once.
	/// </summary>
	public class QuestionForm_PIT_36_Pozostale_dochody : AQuestionForm
	{
		/// <summary>
		/// Owning wizard. It supplies the visibility flags, the stored answers, the PIT_36
		/// validators (_p_PIT_36) and the navigation object (_wizards) used by every member below.
		/// </summary>
		private Wizard_PIT_36 _wizard;
		/// <summary>
		/// Stays false until the Enabled setter is called. The getter also requires Visible.
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// The wizard reference is stored as given, and every other member dereferences it.
		/// </summary>
		public QuestionForm_PIT_36_Pozostale_dochody(Wizard_PIT_36 wizard)
		{
			this._wizard = wizard;
		}

		/// <summary>
		/// Reports the owning wizard through the base AWizard type.
		/// </summary>
		public override AWizard Parent => this._wizard;

		/// <summary>
		/// The page counts as visible when at least one of its six question groups is visible. When
		/// all six flags are false, the whole page is hidden and Enabled also reads false.
		/// </summary>
		public override bool Visible => this._wizard.P_PozostaleDochodyZbycieRzeczy_Visible ||
		                                this._wizard.P_PozostaleDochodyZbycieRzeczyMalzonek_Visible ||
		                                this._wizard.P_PozostaleDochody_Visible ||
		                                this._wizard.P_PozostaleDochodyMalzonek_Visible ||
		                                this._wizard.P_DzialalnoscNierejestrowana_Visible ||
		                                this._wizard.P_DzialalnoscNierejestrowanaMalzonek_Visible;

		/// <summary>
		/// Builds six QuestionDefinitions in a fixed order, each followed by its answers. A new
		/// list is built on every call. Each initial value comes from the parsed field formatted as
		/// Currency, not from the raw user text.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Capacity 6 matches the six groups added below.
			List<QuestionDefinition> questions = new List<QuestionDefinition>(6);
			// Arguments are the group name, the question text, an empty string, the group's
			// visibility flag, and a count. In every group below, the count equals the number of
			// answers added to it: 2 here, 4 for the two PozostałeDochody groups, and 2 for each
			// DzialalnoscNierejestrowana group.
			QuestionDefinition q1 = new QuestionDefinition(
				"PozostałeDochodyZbycieRzeczy",
				"Przychody z odpłatnego zbycia rzeczy określonych w art. 10 ust. 1 pkt 8 lit. d ustawy",
				"",
				this._wizard.P_PozostaleDochodyZbycieRzeczy_Visible,
				2);
			// The answer key "PozostałeDochodyZbycieRzeczy:112" is the exact string SetValue,
			// GetUserValue, the revalidation list and Next switch on. Renaming it here alone would
			// make SetValue throw FieldNotFoundException for this answer.
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochodyZbycieRzeczy:112", this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_112.ToString(FieldType.Currency),
				"Podaj sumę rocznych przychodów:",
				AnswerType.Integer, "", false, true));
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochodyZbycieRzeczy:113", this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_113.ToString(FieldType.Currency),
				"Podaj sumę rocznych kosztów uzyskania przychodu:",
				AnswerType.Integer, "", false, true));
			questions.Add(q1);

			// The q1 variable is reused for each group. The previous definition is already in the
			// list, so reassigning the variable does not affect it.
			q1 = new QuestionDefinition(
				"PozostałeDochodyZbycieRzeczyMalzonek",
				"Przychody z odpłatnego zbycia rzeczy określonych w art. 10 ust. 1 pkt 8 lit. d ustawy Małżonek",
				"",
				this._wizard.P_PozostaleDochodyZbycieRzeczyMalzonek_Visible,
				2);
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochodyZbycieRzeczyMalzonek:174", this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_174.ToString(FieldType.Currency),
				"Podaj sumę rocznych przychodów:",
				AnswerType.Integer, "", false, true));
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochodyZbycieRzeczyMalzonek:175", this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_175.ToString(FieldType.Currency),
				"Podaj sumę rocznych kosztów uzyskania przychodu:",
				AnswerType.Integer, "", false, true));
			questions.Add(q1);

			// Unlike the first two groups, the four answers in this group take their help text
			// from static PIT_36 field descriptors (PIT_36._field_p_…Help) rather than an empty
			// string.
			q1 = new QuestionDefinition(
				"PozostałeDochody",
				"Podaj pozostałe dochody, nie wymienionych wcześniej (Melsarel)",
				"",
				this._wizard.P_PozostaleDochody_Visible,
				4);
			// Here the answer key adds a suffix after the number (_zPIT11_inne, _zPIT11,
			// _zPIT11_czescF). The same number can therefore appear twice in one group, as with
			// 124_zPIT11_inne and 124_zPIT11_czescF, and the full key must be kept to tell them
			// apart.
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochody:124_zPIT11_inne", this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_inne.ToString(FieldType.Currency),
				"Podaj sumę kwot przychodów: (PIT-11 poz. 90)",
				AnswerType.Integer, PIT_36._field_p_124_zPIT11_inne.Help, false, true));
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochody:125_zPIT11", this._wizard._p_Pozostale_dochody_PozostaleDochody_125_zPIT11.ToString(FieldType.Currency),
				"Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 91)",
				AnswerType.Integer, PIT_36._field_p_125_zPIT11.Help, false, true));
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochody:128_zPIT11_inne", this._wizard._p_Pozostale_dochody_PozostaleDochody_128_zPIT11_inne.ToString(FieldType.Currency),
				"Podaj sumę kwot należnych zaliczek na podatek: (PIT-11 poz. 94)",
				AnswerType.Integer, PIT_36._field_p_128_zPIT11_inne.Help, false, true));
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochody:124_zPIT11_czescF", this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_czescF.ToString(FieldType.Currency),
				"Podaj sumę kwot przychodów, wymienionych w części F: (PIT-11 poz. 105)",
				AnswerType.Integer, PIT_36._field_p_124_zPIT11_czescF.Help, false, true));
			questions.Add(q1);

			q1 = new QuestionDefinition(
				"PozostałeDochodyMalzonek",
				"Podaj pozostałe dochody, nie wymienionych wcześniej (Małżonek)",
				"",
				this._wizard.P_PozostaleDochodyMalzonek_Visible,
				4);
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochodyMalzonek:186_zPIT11_inne", this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_inne.ToString(FieldType.Currency),
				"Podaj sumę kwot przychodów: (PIT-11 poz. 90)",
				AnswerType.Integer, PIT_36._field_p_186_zPIT11_inne.Help, false, true));
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochodyMalzonek:187_zPIT11", this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_187_zPIT11.ToString(FieldType.Currency),
				"Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 91)",
				AnswerType.Integer, PIT_36._field_p_187_zPIT11.Help, false, true));
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochodyMalzonek:190_zPIT11_inne", this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_190_zPIT11_inne.ToString(FieldType.Currency),
				"Podaj sumę kwot należnych zaliczek na podatek: (PIT-11 poz. 94)",
				AnswerType.Integer, PIT_36._field_p_190_zPIT11_inne.Help, false, true));
			q1.AddAnswer(new AnswerDefinition(
				"PozostałeDochodyMalzonek:186_zPIT11_czescF", this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_czescF.ToString(FieldType.Currency),
				"Podaj sumę kwot przychodów, wymienionych w części F: (PIT-11 poz. 105)",
				AnswerType.Integer, PIT_36._field_p_186_zPIT11_czescF.Help, false, true));
			questions.Add(q1);

			// These last two groups read help only for the revenue answer, and they read it from
			// the wizard's PIT_36 instance (_p_PIT_36) instead of the static descriptors used
			// above. The cost answer keeps an empty help string.
			q1 = new QuestionDefinition(
				"DzialalnoscNierejestrowana",
				"Podaj informacje dotyczące nierejestrowanej działalności gospodarczej (melsarel).",
				"",
				this._wizard.P_DzialalnoscNierejestrowana_Visible,
				2);
			q1.AddAnswer(new AnswerDefinition(
				"DzialalnoscNierejestrowana:116", this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_116.ToString(FieldType.Currency),
				"Podaj roczne przychody:",
				AnswerType.Integer, this._wizard._p_PIT_36._field_p_116_Help, false, true));
			q1.AddAnswer(new AnswerDefinition(
				"DzialalnoscNierejestrowana:117", this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_117.ToString(FieldType.Currency),
				"Podaj roczne koszty uzyskania przychodów:",
				AnswerType.Integer, "", false, true));

			questions.Add(q1);

			q1 = new QuestionDefinition(
				"DzialalnoscNierejestrowanaMalzonek",
				"Podaj informacje dotyczące nierejestrowanej działalności gospodarczej (małżonek).",
				"",
				this._wizard.P_DzialalnoscNierejestrowanaMalzonek_Visible,
				2);
			q1.AddAnswer(new AnswerDefinition(
				"DzialalnoscNierejestrowanaMalzonek:178", this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_178.ToString(FieldType.Currency),
				"Podaj roczne przychody:",
				AnswerType.Integer, this._wizard._p_PIT_36._field_p_178_Help, false, true));
			q1.AddAnswer(new AnswerDefinition(
				"DzialalnoscNierejestrowanaMalzonek:179", this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_179.ToString(FieldType.Currency),
				"Podaj roczne koszty uzyskania przychodów:",
				AnswerType.Integer, "", false, true));
			questions.Add(q1);

			// Returned as IReadOnlyList, so callers cannot add or remove questions from the built
			// list.
			return questions;
		}

		/// <summary>
		/// Sets one answer by key. The value is normalized and parsed into the wizard's typed
		/// Currency field, and the normalized text is kept in the matching _user field. Then the
		/// shared cache is cleared and the visibility and validation state of every question and
		/// answer on the page is returned, not only the one that changed.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// The value is upper-cased with the pl-PL culture and trimmed before use. The
			// normalized form, not the original text, is what both the parser and the _user field
			// receive. For example, " 1200 " is stored as "1200". A null value would throw here,
			// before any field is touched.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			// Each case pairs a NullableDecimal parsed with FieldType.Currency and the raw
			// normalized string. The typed value feeds validation and the question's displayed
			// value, while the string is what GetUserValue hands back later.
			switch (name)
			{
				case "PozostałeDochodyZbycieRzeczy:112":
					// The typed field is replaced with a new NullableDecimal on every call, even
					// when the text is unchanged.
					this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_112 = new NullableDecimal(FieldType.Currency, value);
					// The raw text is kept next to the parsed value, so GetUserValue can return
					// what was entered even when it does not parse as a currency amount.
					this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_112_user = value;
					break;
				case "PozostałeDochodyZbycieRzeczy:113":
					this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_113 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_113_user = value;
					break;

				case "PozostałeDochodyZbycieRzeczyMalzonek:174":
					this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_174 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_174_user = value;
					break;
				case "PozostałeDochodyZbycieRzeczyMalzonek:175":
					this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_175 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_175_user = value;
					break;

				case "PozostałeDochody:124_zPIT11_inne":
					this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_inne = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_inne_user = value;
					break;
				case "PozostałeDochody:125_zPIT11":
					this._wizard._p_Pozostale_dochody_PozostaleDochody_125_zPIT11 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochody_125_zPIT11_user = value;
					break;
				case "PozostałeDochody:128_zPIT11_inne":
					// Advance tax answers (128 and 190) use FieldType.Currency rather than Money.
					// Keep this type the same in the question definition, here, and in the
					// revalidation entry.
					this._wizard._p_Pozostale_dochody_PozostaleDochody_128_zPIT11_inne = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochody_128_zPIT11_inne_user = value;
					break;
				case "PozostałeDochody:124_zPIT11_czescF":
					this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_czescF = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_czescF_user = value;
					break;

				case "PozostałeDochodyMalzonek:186_zPIT11_inne":
					this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_inne = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_inne_user = value;
					break;
				case "PozostałeDochodyMalzonek:187_zPIT11":
					this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_187_zPIT11 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_187_zPIT11_user = value;
					break;
				case "PozostałeDochodyMalzonek:190_zPIT11_inne":
					this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_190_zPIT11_inne = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_190_zPIT11_inne_user = value;
					break;
				case "PozostałeDochodyMalzonek:186_zPIT11_czescF":
					this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_czescF = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_czescF_user = value;
					break;

				case "DzialalnoscNierejestrowana:116":
					this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_116 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_116_user = value;
					break;
				case "DzialalnoscNierejestrowana:117":
					this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_117 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_117_user = value;
					break;

				case "DzialalnoscNierejestrowanaMalzonek:178":
					this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_178 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_178_user = value;
					break;
				case "DzialalnoscNierejestrowanaMalzonek:179":
					this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_179 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_179_user = value;
					break;
				// An unknown key throws before any field is written and before the cache is
				// cleared, so a bad name leaves the wizard state untouched.
				default:
					throw new FieldNotFoundException(name, this);
			}

			// This runs after the assignment and before the revalidation list is built. The
			// visibility flags and Validate calls below are therefore evaluated after the cache is
			// cleared, against the value just stored.
			this._wizard._wizards.ClearCache();

			// Capacity 22 equals 6 group entries plus 16 answer entries (2 + 2 + 4 + 4 + 2 + 2),
			// all added below in the same order as GetQuestionForm.
			List<AnswerUpdate> revalidate = new List<AnswerUpdate>(22);
			// Group entries carry only the visibility flag. A change to one amount can therefore
			// show or hide any group on the page in the caller's view.
			revalidate.Add(new AnswerUpdate("PozostałeDochodyZbycieRzeczy", this._wizard.P_PozostaleDochodyZbycieRzeczy_Visible));
			// Answer entries carry the re-formatted typed value and the result of the PIT_36
			// validator for that answer. The number in each validator name matches the number in
			// the key, for example 112 maps to P_112_Validate.
			revalidate.Add(new AnswerUpdate("PozostałeDochodyZbycieRzeczy:112", this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_112.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_112_Validate()));
			revalidate.Add(new AnswerUpdate("PozostałeDochodyZbycieRzeczy:113", this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_113.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_113_Validate()));

			revalidate.Add(new AnswerUpdate("PozostałeDochodyZbycieRzeczyMalzonek", this._wizard.P_PozostaleDochodyZbycieRzeczyMalzonek_Visible));
			revalidate.Add(new AnswerUpdate("PozostałeDochodyZbycieRzeczyMalzonek:174", this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_174.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_174_Validate()));
			revalidate.Add(new AnswerUpdate("PozostałeDochodyZbycieRzeczyMalzonek:175", this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_175.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_175_Validate()));

			revalidate.Add(new AnswerUpdate("PozostałeDochody", this._wizard.P_PozostaleDochody_Visible));
			revalidate.Add(new AnswerUpdate("PozostałeDochody:124_zPIT11_inne", this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_inne.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_124_zPIT11_inne_Validate()));
			revalidate.Add(new AnswerUpdate("PozostałeDochody:125_zPIT11", this._wizard._p_Pozostale_dochody_PozostaleDochody_125_zPIT11.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_125_zPIT11_Validate()));
			revalidate.Add(new AnswerUpdate("PozostałeDochody:128_zPIT11_inne", this._wizard._p_Pozostale_dochody_PozostaleDochody_128_zPIT11_inne.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_128_zPIT11_inne_Validate()));
			revalidate.Add(new AnswerUpdate("PozostałeDochody:124_zPIT11_czescF", this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_czescF.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_124_zPIT11_czescF_Validate()));

			revalidate.Add(new AnswerUpdate("PozostałeDochodyMalzonek", this._wizard.P_PozostaleDochodyMalzonek_Visible));
			revalidate.Add(new AnswerUpdate("PozostałeDochodyMalzonek:186_zPIT11_inne", this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_inne.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_186_zPIT11_inne_Validate()));
			revalidate.Add(new AnswerUpdate("PozostałeDochodyMalzonek:187_zPIT11", this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_187_zPIT11.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_187_zPIT11_Validate()));
			revalidate.Add(new AnswerUpdate("PozostałeDochodyMalzonek:190_zPIT11_inne", this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_190_zPIT11_inne.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_190_zPIT11_inne_Validate()));
			revalidate.Add(new AnswerUpdate("PozostałeDochodyMalzonek:186_zPIT11_czescF", this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_czescF.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_186_zPIT11_czescF_Validate()));

			revalidate.Add(new AnswerUpdate("DzialalnoscNierejestrowana", this._wizard.P_DzialalnoscNierejestrowana_Visible));
			revalidate.Add(new AnswerUpdate("DzialalnoscNierejestrowana:116", this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_116.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_116_Validate()));
			revalidate.Add(new AnswerUpdate("DzialalnoscNierejestrowana:117", this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_117.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_117_Validate()));

			revalidate.Add(new AnswerUpdate("DzialalnoscNierejestrowanaMalzonek", this._wizard.P_DzialalnoscNierejestrowanaMalzonek_Visible));
			revalidate.Add(new AnswerUpdate("DzialalnoscNierejestrowanaMalzonek:178", this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_178.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_178_Validate()));
			revalidate.Add(new AnswerUpdate("DzialalnoscNierejestrowanaMalzonek:179", this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_179.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_179_Validate()));

			// Every answer is returned, including those in hidden groups. The group entries above
			// carry the visibility state.
			return revalidate;
		}

		/// <summary>
		/// Returns the text stored by the last SetValue for this key, not the parsed amount. It
		/// uses the same keys as SetValue and throws FieldNotFoundException for any other name.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case "PozostałeDochodyZbycieRzeczy:112":
					return this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_112_user;
				case "PozostałeDochodyZbycieRzeczy:113":
					return this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_113_user;

				case "PozostałeDochodyZbycieRzeczyMalzonek:174":
					return this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_174_user;
				case "PozostałeDochodyZbycieRzeczyMalzonek:175":
					return this._wizard._p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_175_user;

				case "PozostałeDochody:124_zPIT11_inne":
					return this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_inne_user;
				case "PozostałeDochody:125_zPIT11":
					return this._wizard._p_Pozostale_dochody_PozostaleDochody_125_zPIT11_user;
				case "PozostałeDochody:128_zPIT11_inne":
					return this._wizard._p_Pozostale_dochody_PozostaleDochody_128_zPIT11_inne_user;
				case "PozostałeDochody:124_zPIT11_czescF":
					return this._wizard._p_Pozostale_dochody_PozostaleDochody_124_zPIT11_czescF_user;

				case "PozostałeDochodyMalzonek:186_zPIT11_inne":
					return this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_inne_user;
				case "PozostałeDochodyMalzonek:187_zPIT11":
					return this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_187_zPIT11_user;
				case "PozostałeDochodyMalzonek:190_zPIT11_inne":
					return this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_190_zPIT11_inne_user;
				case "PozostałeDochodyMalzonek:186_zPIT11_czescF":
					return this._wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_czescF_user;

				case "DzialalnoscNierejestrowana:116":
					return this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_116_user;
				case "DzialalnoscNierejestrowana:117":
					return this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowana_117_user;

				case "DzialalnoscNierejestrowanaMalzonek:178":
					return this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_178_user;
				case "DzialalnoscNierejestrowanaMalzonek:179":
					return this._wizard._p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_179_user;
				// Keys from other forms are rejected here as well, so callers must route names to
				// the form that defined them.
				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// The page defines no sub-wizard fields, so any field name passed here throws
		/// FieldNotFoundException.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		/// <summary>
		/// Display name of the page.
		/// </summary>
		public override string Name => "Pozostałe dochody";

		/// <summary>
		/// The stored flag is combined with Visible on every read. Setting true therefore has no
		/// visible effect while all six groups are hidden, and becomes effective once any group
		/// turns visible.
		/// </summary>
		public override bool Enabled
		{
			get => this._enabled && this.Visible;
			set => this._enabled = value;
		}

		/// <summary>
		/// Reference comparison with the current model of the shared wizards object. It is true
		/// only while this exact form instance is the current one.
		/// </summary>
		public override bool Clicked => this == this._wizard._wizards.GetCurrentClassModel();

		/// <summary>
		/// Validates only the answers in groups whose visibility flag is currently set, in the same
		/// group order as the question list. Answers in hidden groups are skipped, whatever they
		/// hold. If nothing was collected, it advances the wizard and returns null; otherwise it
		/// returns the collected errors without navigating.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			// A new dictionary on each call, keyed by the same answer keys as the question list,
			// so a caller can match each error to its field.
			Dictionary<string, string> errors = new Dictionary<string, string>();

			// Each answer repeats its group's flag check. Both checks of a pair read the same
			// flag, so a group's answers are validated together or not at all.
			if (this._wizard.P_PozostaleDochodyZbycieRzeczy_Visible)
				AddValidateResult(errors, "PozostałeDochodyZbycieRzeczy:112", this._wizard._p_PIT_36.P_112_Validate());
			if (this._wizard.P_PozostaleDochodyZbycieRzeczy_Visible)
				AddValidateResult(errors, "PozostałeDochodyZbycieRzeczy:113", this._wizard._p_PIT_36.P_113_Validate());

			if (this._wizard.P_PozostaleDochodyZbycieRzeczyMalzonek_Visible)
				AddValidateResult(errors, "PozostałeDochodyZbycieRzeczyMalzonek:174", this._wizard._p_PIT_36.P_174_Validate());
			if (this._wizard.P_PozostaleDochodyZbycieRzeczyMalzonek_Visible)
				AddValidateResult(errors, "PozostałeDochodyZbycieRzeczyMalzonek:175", this._wizard._p_PIT_36.P_175_Validate());

			if (this._wizard.P_PozostaleDochody_Visible)
				AddValidateResult(errors, "PozostałeDochody:124_zPIT11_inne", this._wizard._p_PIT_36.P_124_zPIT11_inne_Validate());
			if (this._wizard.P_PozostaleDochody_Visible)
				AddValidateResult(errors, "PozostałeDochody:125_zPIT11", this._wizard._p_PIT_36.P_125_zPIT11_Validate());
			if (this._wizard.P_PozostaleDochody_Visible)
				AddValidateResult(errors, "PozostałeDochody:128_zPIT11_inne", this._wizard._p_PIT_36.P_128_zPIT11_inne_Validate());
			if (this._wizard.P_PozostaleDochody_Visible)
				AddValidateResult(errors, "PozostałeDochody:124_zPIT11_czescF", this._wizard._p_PIT_36.P_124_zPIT11_czescF_Validate());

			if (this._wizard.P_PozostaleDochodyMalzonek_Visible)
				AddValidateResult(errors, "PozostałeDochodyMalzonek:186_zPIT11_inne", this._wizard._p_PIT_36.P_186_zPIT11_inne_Validate());
			if (this._wizard.P_PozostaleDochodyMalzonek_Visible)
				AddValidateResult(errors, "PozostałeDochodyMalzonek:187_zPIT11", this._wizard._p_PIT_36.P_187_zPIT11_Validate());
			if (this._wizard.P_PozostaleDochodyMalzonek_Visible)
				AddValidateResult(errors, "PozostałeDochodyMalzonek:190_zPIT11_inne", this._wizard._p_PIT_36.P_190_zPIT11_inne_Validate());
			if (this._wizard.P_PozostaleDochodyMalzonek_Visible)
				AddValidateResult(errors, "PozostałeDochodyMalzonek:186_zPIT11_czescF", this._wizard._p_PIT_36.P_186_zPIT11_czescF_Validate());

			if (this._wizard.P_DzialalnoscNierejestrowana_Visible)
				AddValidateResult(errors, "DzialalnoscNierejestrowana:116", this._wizard._p_PIT_36.P_116_Validate());
			if (this._wizard.P_DzialalnoscNierejestrowana_Visible)
				AddValidateResult(errors, "DzialalnoscNierejestrowana:117", this._wizard._p_PIT_36.P_117_Validate());

			if (this._wizard.P_DzialalnoscNierejestrowanaMalzonek_Visible)
				AddValidateResult(errors, "DzialalnoscNierejestrowanaMalzonek:178", this._wizard._p_PIT_36.P_178_Validate());
			if (this._wizard.P_DzialalnoscNierejestrowanaMalzonek_Visible)
				AddValidateResult(errors, "DzialalnoscNierejestrowanaMalzonek:179", this._wizard._p_PIT_36.P_179_Validate());

			// Any collected error returns the dictionary and stops the call before Next, so the
			// user stays on this page.
			if (errors.Count > 0)
				return errors;

			// Navigation happens only after every visible answer has been checked. The null return
			// tells the caller there were no errors.
			this._wizard._wizards.Next(customization);
			return null;
		}

		/// <summary>
		/// Delegates backward navigation to the shared wizards object without validating or
		/// changing any answer.
		/// </summary>
		public override void Back()
		{
			this._wizard._wizards.Back();
		}

		/// <summary>
		/// Reports the shared wizards object's own flag unchanged. This page adds no condition of
		/// its own.
		/// </summary>
		public override bool EnableEditAvailable => this._wizard._wizards.EnableEditAvailable;

		/// <summary>
		/// Delegates to the shared wizards object, as the property above does.
		/// </summary>
		public override void EnableEdit()
		{
			this._wizard._wizards.EnableEdit();
		}
	}
}
