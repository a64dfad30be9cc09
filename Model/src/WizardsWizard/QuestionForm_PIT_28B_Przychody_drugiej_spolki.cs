/*
 * Presents and edits the revenue figures of a second company on a PIT-28B wizard. The figures come
 * in two question groups: a checkbox with nine decimal amounts (C_2_11 to C_2_19), and nine more
 * decimal amounts (C_2_20 to C_2_28). The form keeps no answer data of its own. GetQuestionForm
 * reads every value from the owning Wizard_PIT_28B, SetValue writes one value back and returns a
 * fresh snapshot of all 21 entries, and GetUserValue returns the raw text last stored for an
 * amount. Validation is delegated to per-field methods on the wizard's _p_PIT_28B object, and Next
 * will not advance while a visible field fails. Navigation and edit mode are forwarded to the
 * shared _wizards controller.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
	/// <summary>
	/// One page of the PIT-28B wizard, where each answer is addressed by a "group name:field"
	/// string. The same string literals appear in GetQuestionForm, SetValue, GetUserValue and Next,
	/// so renaming an answer means editing each of them. A name missing from SetValue or
	/// GetUserValue throws FieldNotFoundException.
	/// </summary>
	public class QuestionForm_PIT_28B_Przychody_drugiej_spolki : AQuestionForm
	{
		/// <summary>
		/// Owning wizard, which holds every answer value, both group visibility flags, the
		/// _p_PIT_28B validation object and the shared _wizards controller this page forwards to.
		/// </summary>
		private Wizard_PIT_28B _wizard;
		/// <summary>
		/// Flag written by the Enabled setter; the getter also requires Visible, so a hidden page
		/// reads as disabled even when this is true.
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// Keeps only a reference to the owning wizard; apart from the Enabled flag, all state this
		/// page shows or edits stays on that wizard.
		/// </summary>
		public QuestionForm_PIT_28B_Przychody_drugiej_spolki(Wizard_PIT_28B wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get { return _wizard; }
		}

		/// <summary>
		/// The page shows when at least one of its two groups is visible; with both hidden, Visible
		/// is false and so is Enabled.
		/// </summary>
		public override bool Visible
		{
			get { return _wizard.P_Przychody_spolki_2_Visible || _wizard.P_Przychody_spolki_sanacyjne_2_Visible; }
		}

		/// <summary>
		/// Builds both groups from the wizard's current values on every call, so the result is a
		/// fresh snapshot. Each group carries its visibility flag, and a hidden group is still
		/// returned with all its answers.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Capacity 2 matches the two groups added below.
			var answers = new List<QuestionDefinition>(2);
			QuestionDefinition df;
			// The last argument, 10, equals the number of answers added to this group: the Art17
			// checkbox plus nine amounts. The second group passes 9 for its nine amounts.
			df = new QuestionDefinition("Przychody spółki (2)", "", "", _wizard.P_Przychody_spolki_2_Visible, 10);
			// The checkbox value is rendered with bool ToString, giving "True" or "False", which
			// SetValue can parse back after uppercasing.
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):Art17", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_Art17.ToString(), "Spółka osiągała przychody opodatkowane według stawki określonej na podstawie art. 17 ustawy", AnswerType.Checkbox, "", false, true));
			// Amounts are formatted with FieldType.GenericNumber, the same field type SetValue
			// uses when it parses input into NullableDecimal.
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):C_2_11", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_11.ToString(FieldType.GenericNumber), "Opodatkowane stawką 3%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):C_2_12", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_12.ToString(FieldType.GenericNumber), "Opodatkowane stawką 5,5%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):C_2_13", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_13.ToString(FieldType.GenericNumber), "Opodatkowane stawką 8,5%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):C_2_14", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_14.ToString(FieldType.GenericNumber), "Opodatkowane stawką 10%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):C_2_15", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_15.ToString(FieldType.GenericNumber), "Opodatkowane stawką 12%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):C_2_16", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_16.ToString(FieldType.GenericNumber), "Opodatkowane stawką 12,5%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):C_2_17", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_17.ToString(FieldType.GenericNumber), "Opodatkowane stawką 14%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):C_2_18", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_18.ToString(FieldType.GenericNumber), "Opodatkowane stawką 15%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki (2):C_2_19", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_19.ToString(FieldType.GenericNumber), "Opodatkowane stawką 17%", AnswerType.Decimal, "", false, true));
			answers.Add(df);
			// Unlike the first group, this one has a description text and no checkbox; every
			// answer is a decimal amount.
			df = new QuestionDefinition("Przychody spółki sanacyjne (2)", "Przychody opodatkowane według stawki określonej na podstawie art. 17 ustawy", "", _wizard.P_Przychody_spolki_sanacyjne_2_Visible, 9);
			df.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne (2):C_2_20", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_20.ToString(FieldType.GenericNumber), "Opodatkowane stawką 15%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne (2):C_2_21", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_21.ToString(FieldType.GenericNumber), "Opodatkowane stawką 27,5%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne (2):C_2_22", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_22.ToString(FieldType.GenericNumber), "Opodatkowane stawką 42,5%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne (2):C_2_23", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_23.ToString(FieldType.GenericNumber), "Opodatkowane stawką 50%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne (2):C_2_24", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_24.ToString(FieldType.GenericNumber), "Opodatkowane stawką 60%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne (2):C_2_25", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_25.ToString(FieldType.GenericNumber), "Opodatkowane stawką 62,5%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne (2):C_2_26", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_26.ToString(FieldType.GenericNumber), "Opodatkowane stawką 70%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne (2):C_2_27", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_27.ToString(FieldType.GenericNumber), "Opodatkowane stawką 75%", AnswerType.Decimal, "", false, true));
			df.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne (2):C_2_28", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_28.ToString(FieldType.GenericNumber), "Opodatkowane stawką 75%", AnswerType.Decimal, "", false, true));
			answers.Add(df);
			return answers;
		}

		/// <summary>
		/// Applies one edited answer to the wizard and returns the state of every answer on the
		/// page, so the caller can refresh all fields at once. An unknown name throws
		/// FieldNotFoundException before anything is stored or cleared.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Input is normalized before parsing: uppercased with the Polish culture, then
			// trimmed. So " true " becomes "TRUE" and " 1200,50 " becomes "1200,50". A null value
			// throws here, before the switch is reached.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case "Przychody spółki (2):Art17":
					// bool.Parse ignores case but accepts only true/false text. Anything else,
					// including an empty string, throws FormatException and leaves the stored flag
					// unchanged. The checkbox has no raw-text field, so GetUserValue has no case
					// for it.
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_Art17 = bool.Parse(value);
					break;
				case "Przychody spółki (2):C_2_11":
					// Each amount case stores two things: the parsed NullableDecimal used for
					// display and validation, and, on the next line, the normalized text as
					// entered, which GetUserValue returns.
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_11 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_11_user = value;
					break;
				case "Przychody spółki (2):C_2_12":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_12 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_12_user = value;
					break;
				case "Przychody spółki (2):C_2_13":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_13 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_13_user = value;
					break;
				case "Przychody spółki (2):C_2_14":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_14 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_14_user = value;
					break;
				case "Przychody spółki (2):C_2_15":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_15 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_15_user = value;
					break;
				case "Przychody spółki (2):C_2_16":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_16 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_16_user = value;
					break;
				case "Przychody spółki (2):C_2_17":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_17 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_17_user = value;
					break;
				case "Przychody spółki (2):C_2_18":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_18 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_18_user = value;
					break;
				case "Przychody spółki (2):C_2_19":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_19 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_19_user = value;
					break;
				case "Przychody spółki sanacyjne (2):C_2_20":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_20 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_20_user = value;
					break;
				case "Przychody spółki sanacyjne (2):C_2_21":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_21 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_21_user = value;
					break;
				case "Przychody spółki sanacyjne (2):C_2_22":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_22 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_22_user = value;
					break;
				case "Przychody spółki sanacyjne (2):C_2_23":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_23 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_23_user = value;
					break;
				case "Przychody spółki sanacyjne (2):C_2_24":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_24 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_24_user = value;
					break;
				case "Przychody spółki sanacyjne (2):C_2_25":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_25 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_25_user = value;
					break;
				case "Przychody spółki sanacyjne (2):C_2_26":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_26 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_26_user = value;
					break;
				case "Przychody spółki sanacyjne (2):C_2_27":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_27 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_27_user = value;
					break;
				case "Przychody spółki sanacyjne (2):C_2_28":
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_28 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_28_user = value;
					break;
				// A name not listed above, including either group name, throws here, so no value
				// changes and the cache below is not cleared.
				default:
					throw new FieldNotFoundException(name, this);
			}
			// Called after the write and before any value, visibility flag or validation result
			// below is read, so the whole snapshot is built after the cache is cleared.
			_wizard._wizards.ClearCache();
			// Capacity 21 covers two group visibility entries, the checkbox and eighteen amounts.
			var l = new List<AnswerUpdate>(21);
			// Group entries carry only the visibility flag, so changing one field can show or hide
			// a whole group in the caller.
			l.Add(new AnswerUpdate("Przychody spółki (2)", _wizard.P_Przychody_spolki_2_Visible));
			// The checkbox entry carries no validation result; only the decimal amounts are
			// checked, here and in Next.
			l.Add(new AnswerUpdate("Przychody spółki (2):Art17", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_Art17.ToString()));
			// Every amount comes back with its formatted value and the result of its own
			// validation method on _p_PIT_28B, not just the field that changed. This keeps errors
			// on the other fields current too.
			l.Add(new AnswerUpdate("Przychody spółki (2):C_2_11", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_11.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_11_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki (2):C_2_12", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_12.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_12_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki (2):C_2_13", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_13.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_13_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki (2):C_2_14", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_14.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_14_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki (2):C_2_15", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_15.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_15_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki (2):C_2_16", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_16.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_16_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki (2):C_2_17", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_17.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_17_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki (2):C_2_18", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_18.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_18_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki (2):C_2_19", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_19.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_19_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2)", _wizard.P_Przychody_spolki_sanacyjne_2_Visible));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2):C_2_20", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_20.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_20_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2):C_2_21", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_21.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_21_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2):C_2_22", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_22.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_22_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2):C_2_23", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_23.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_23_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2):C_2_24", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_24.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_24_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2):C_2_25", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_25.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_25_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2):C_2_26", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_26.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_26_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2):C_2_27", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_27.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_27_Validate()));
			l.Add(new AnswerUpdate("Przychody spółki sanacyjne (2):C_2_28", _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_28.ToString(FieldType.GenericNumber), _wizard._p_PIT_28B.P_C_2_28_Validate()));
			return l;
		}

		/// <summary>
		/// Returns the normalized text SetValue last stored for an amount, letting the caller
		/// redisplay what was typed rather than the formatted number.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case "Przychody spółki (2):C_2_11":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_11_user;
				case "Przychody spółki (2):C_2_12":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_12_user;
				case "Przychody spółki (2):C_2_13":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_13_user;
				case "Przychody spółki (2):C_2_14":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_14_user;
				case "Przychody spółki (2):C_2_15":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_15_user;
				case "Przychody spółki (2):C_2_16":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_16_user;
				case "Przychody spółki (2):C_2_17":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_17_user;
				case "Przychody spółki (2):C_2_18":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_18_user;
				case "Przychody spółki (2):C_2_19":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_19_user;
				case "Przychody spółki sanacyjne (2):C_2_20":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_20_user;
				case "Przychody spółki sanacyjne (2):C_2_21":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_21_user;
				case "Przychody spółki sanacyjne (2):C_2_22":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_22_user;
				case "Przychody spółki sanacyjne (2):C_2_23":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_23_user;
				case "Przychody spółki sanacyjne (2):C_2_24":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_24_user;
				case "Przychody spółki sanacyjne (2):C_2_25":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_25_user;
				case "Przychody spółki sanacyjne (2):C_2_26":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_26_user;
				case "Przychody spółki sanacyjne (2):C_2_27":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_27_user;
				case "Przychody spółki sanacyjne (2):C_2_28":
					return _wizard._p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_28_user;
				// The Art17 checkbox and the group names have no stored raw text and throw here
				// like any unknown name.
				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// The page has no sub-wizard fields, so every click name is rejected with
		/// FieldNotFoundException.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		public override string Name
		{
			get { return "Przychody drugiej spółki"; }
		}

		public override bool Enabled
		{
			// Requires both the stored flag and Visible, which is recomputed from the wizard on
			// each read.
			get { return _enabled && Visible; }
			set { _enabled = value; }
		}

		public override bool Clicked
		{
			// Compares this page with the controller's current class model, so it counts as
			// clicked only while it is the current page.
			get { return this == _wizard._wizards.GetCurrentClassModel(); }
		}

		/// <summary>
		/// Validates the visible fields and advances the wizard only when none fail. Returns the
		/// collected errors keyed by answer name, or null after moving on.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			// When the first group is hidden, its checkbox is forced back to false so an unseen
			// tick is not kept. The amounts of a hidden group keep their stored values.
			if (!_wizard.P_Przychody_spolki_2_Visible)
			{
				_wizard._p_Przychody_drugiej_spolki_Przychody_spolki_2_Art17 = false;
			}
			// Filled by the inherited AddValidateResult, which receives each checked answer name
			// with its validation result.
			var errors = new Dictionary<string, string>();
			// Each check is guarded by its group's visibility, so fields in a hidden group never
			// block advancing. With both groups hidden, no check runs and the step proceeds.
			if (_wizard.P_Przychody_spolki_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki (2):C_2_11", _wizard._p_PIT_28B.P_C_2_11_Validate());
			}
			if (_wizard.P_Przychody_spolki_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki (2):C_2_12", _wizard._p_PIT_28B.P_C_2_12_Validate());
			}
			if (_wizard.P_Przychody_spolki_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki (2):C_2_13", _wizard._p_PIT_28B.P_C_2_13_Validate());
			}
			if (_wizard.P_Przychody_spolki_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki (2):C_2_14", _wizard._p_PIT_28B.P_C_2_14_Validate());
			}
			if (_wizard.P_Przychody_spolki_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki (2):C_2_15", _wizard._p_PIT_28B.P_C_2_15_Validate());
			}
			if (_wizard.P_Przychody_spolki_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki (2):C_2_16", _wizard._p_PIT_28B.P_C_2_16_Validate());
			}
			if (_wizard.P_Przychody_spolki_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki (2):C_2_17", _wizard._p_PIT_28B.P_C_2_17_Validate());
			}
			if (_wizard.P_Przychody_spolki_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki (2):C_2_18", _wizard._p_PIT_28B.P_C_2_18_Validate());
			}
			if (_wizard.P_Przychody_spolki_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki (2):C_2_19", _wizard._p_PIT_28B.P_C_2_19_Validate());
			}
			// The second group's nine amounts are guarded by their own flag, independent of the
			// first group.
			if (_wizard.P_Przychody_spolki_sanacyjne_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki sanacyjne (2):C_2_20", _wizard._p_PIT_28B.P_C_2_20_Validate());
			}
			if (_wizard.P_Przychody_spolki_sanacyjne_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki sanacyjne (2):C_2_21", _wizard._p_PIT_28B.P_C_2_21_Validate());
			}
			if (_wizard.P_Przychody_spolki_sanacyjne_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki sanacyjne (2):C_2_22", _wizard._p_PIT_28B.P_C_2_22_Validate());
			}
			if (_wizard.P_Przychody_spolki_sanacyjne_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki sanacyjne (2):C_2_23", _wizard._p_PIT_28B.P_C_2_23_Validate());
			}
			if (_wizard.P_Przychody_spolki_sanacyjne_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki sanacyjne (2):C_2_24", _wizard._p_PIT_28B.P_C_2_24_Validate());
			}
			if (_wizard.P_Przychody_spolki_sanacyjne_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki sanacyjne (2):C_2_25", _wizard._p_PIT_28B.P_C_2_25_Validate());
			}
			if (_wizard.P_Przychody_spolki_sanacyjne_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki sanacyjne (2):C_2_26", _wizard._p_PIT_28B.P_C_2_26_Validate());
			}
			if (_wizard.P_Przychody_spolki_sanacyjne_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki sanacyjne (2):C_2_27", _wizard._p_PIT_28B.P_C_2_27_Validate());
			}
			if (_wizard.P_Przychody_spolki_sanacyjne_2_Visible)
			{
				AddValidateResult(errors, "Przychody spółki sanacyjne (2):C_2_28", _wizard._p_PIT_28B.P_C_2_28_Validate());
			}
			// Any entry stops navigation: the caller gets the dictionary, and _wizards.Next is not
			// called.
			if (errors.Count > 0)
			{
				return errors;
			}
			// Reached only with no errors; a null return signals that the step was taken.
			_wizard._wizards.Next(customization);
			return null;
		}

		/// <summary>
		/// Steps back through the shared controller without validating, so invalid values stay
		/// stored.
		/// </summary>
		public override void Back()
		{
			_wizard._wizards.Back();
		}

		public override bool EnableEditAvailable
		{
			// Edit availability and EnableEdit both belong to the shared controller, not to this
			// page.
			get { return _wizard._wizards.EnableEditAvailable; }
		}

		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
