/*
 * Drives one page of the PIT-37 question wizard, covering pension, retirement, maternity-allowance
 * and social-insurance benefit amounts for the taxpayer and the spouse. GetQuestionForm describes
 * twelve questions and their answers, using current values and visibility flags read from the
 * owning Wizard_PIT_37. SetValue parses one edited answer into a wizard field and clears the
 * shared cache. It then returns a fresh visibility and validation snapshot of every question and
 * answer on the page. GetUserValue returns the text last typed for a numeric answer, and Next
 * validates only the visible answers before asking the shared wizard collection to move on.
 */
using Common.Custom;
using Common.Wizards;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
	/// <summary>
	/// Wizard page for pensions, retirement benefits, maternity allowances and social-insurance
	/// cash benefits, for the taxpayer and the spouse. Answers are kept on the owning wizard, not
	/// on this page, so they survive when the page is left and reopened.
	/// </summary>
	public class QuestionForm_PIT_37_Renty__emerytury__zasilki_macierzynskie : AQuestionForm
	{
		/// <summary>
		/// The owning wizard, assigned once in the constructor. Every answer field, visibility flag
		/// and validator this page touches is reached through it, and its _wizards member supplies
		/// the cache, the current page and navigation.
		/// </summary>
		private Wizard_PIT_37 _wizard;
		/// <summary>
		/// Holds the value last given to the Enabled setter. A bool field starts as false, so the
		/// page reports itself disabled until something sets it, and the Enabled getter combines it
		/// with Visible on every read.
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// The wizard is stored without a null check. A null argument is accepted here and only
		/// fails later, at the first member that dereferences _wizard, such as Visible or
		/// GetQuestionForm.
		/// </summary>
		public QuestionForm_PIT_37_Renty__emerytury__zasilki_macierzynskie(Wizard_PIT_37 wizard)
		{
			_wizard = wizard;
		}

		/// <summary>
		/// Returns the same wizard object passed to the constructor, exposed through the base
		/// AWizard type that the page contract requires.
		/// </summary>
		public override AWizard Parent
		{
			get { return _wizard; }
		}

		/// <summary>
		/// Example: if every flag is false except P_ZasilkiPieniezneMalzonek_Visible, the chain
		/// reaches its last term and returns true. The page is then visible, and Enabled can report
		/// true if its flag was set.
		/// </summary>
		public override bool Visible
		{
			get
			{
				// The page is shown if at least one of its twelve questions is visible. A question
				// added to GetQuestionForm must also be added here, or the page could stay hidden
				// while only that question applies.
				return _wizard.P_RentyEmerytury_Visible || _wizard.P_Macierzynskie_Visible || _wizard.P_MacierzynskieMlody_Visible || _wizard.P_MacierzynskieSenior_Visible || _wizard.P_MacierzynskieZwolnione_Visible || _wizard.P_ZasilkiPieniezne_Visible || _wizard.P_RentyEmeryturyMalzonek_Visible || _wizard.P_MacierzynskieMalzonek_Visible || _wizard.P_MacierzynskieMalzonekMlody_Visible || _wizard.P_MacierzynskieMalzonekSenior_Visible || _wizard.P_MacierzynskieMalzonekZwolnione_Visible || _wizard.P_ZasilkiPieniezneMalzonek_Visible;
			}
		}

		#region QuestionForm

		/// <summary>
		/// Builds a new list on each call and caches nothing on the page. Every current value and
		/// visibility flag is read from the wizard at the moment of the call, so calling it again
		/// after SetValue reflects the new answers.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// The capacity of 12 matches the number of questions added below.
			List<QuestionDefinition> question = new List<QuestionDefinition>(12);

			// The last argument is the number of answers added to this question: 5 here, then 2,
			// 3, 3, 2, 2 for the following taxpayer questions. It must change when an answer is
			// added or removed.
			QuestionDefinition qd = new QuestionDefinition("RentyEmerytury", "Podaj kwotę rocznych przychodów z rent i emerytur (Melsarel)", "", _wizard.P_RentyEmerytury_Visible, 5);
			// Answer ids take the form "Question:field". The same string must appear in
			// GetQuestionForm, SetValue, GetUserValue and Next, or that answer cannot be set, read
			// back or validated.
			qd.AddAnswer(new AnswerDefinition("RentyEmerytury:59", 
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_59.ToString(Common.Forms.FieldType.GenericNumber), 
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 36)", 
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_59.Help, false, true));
			// Checkbox answers pass the stored flag through the parameterless ToString, while
			// decimal answers are formatted with a FieldType. The checkbox entries also omit the
			// separate answer-visibility argument, so they follow only the question flag.
			qd.AddAnswer(new AnswerDefinition("RentyEmerytury:61_rozlicza_PIT11A", 
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT11A.ToString(), 
				"zaznacz jeżeli melsarel rozlicza PIT-11A", 
				AnswerType.Checkbox,
				Model.Forms.PIT_37._field_p_61_rozlicza_PIT11A.Help, false, true));
			// This answer, and the PIT-40A one below, carry their own visibility flag in addition
			// to the question's flag. Next validates them only when both flags are true.
			qd.AddAnswer(new AnswerDefinition("RentyEmerytury:61_zPIT11A", 
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A.ToString(Common.Forms.FieldType.Currency), 
				"Podaj sumę kwot pobranych w trakcie roku zaliczek na podatek: (PIT-40A/11A poz. 37)", 
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_61_zPIT11A.Help, _wizard.P_RentyEmerytury_61_zPIT11A_Visible, false, true));
			// The PIT-40A pair repeats the PIT-11A pattern: a checkbox first, then an advance
			// amount that has its own visibility flag. The two pairs differ only in their id
			// suffix and the cited position, 37 against 57.
			qd.AddAnswer(new AnswerDefinition("RentyEmerytury:61_rozlicza_PIT40A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT40A.ToString(),
				"zaznacz jeżeli melsarel rozlicza PIT-40A"
			, AnswerType.Checkbox,
				Model.Forms.PIT_37._field_p_61_rozlicza_PIT40A.Help, false, true));
			// The advance amounts in this question are formatted as Currency, while the income sum
			// RentyEmerytury:59 uses GenericNumber. SetValue builds each NullableDecimal with the
			// same FieldType for the same id, so the displayed value and the parsed value use one
			// format.
			qd.AddAnswer(new AnswerDefinition("RentyEmerytury:61_zPIT40A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot pobranych w trakcie roku zaliczek na podatek: (PIT-40A/11A poz. 57)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_61_zPIT40A.Help, _wizard.P_RentyEmerytury_61_zPIT40A_Visible, false, true));
			// Questions are appended in a fixed order. SetValue builds its update list and Next
			// runs its checks in the same question order, which keeps the three methods easy to
			// compare when a question is added.
			question.Add(qd);

			// Both answers of this question pass an empty help string instead of a PIT_37 field
			// Help. In the next two questions only the third answer, the exempt income, carries a
			// Help text.
			qd = new QuestionDefinition("Macierzynskie", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich (Melsarel)", "", _wizard.P_Macierzynskie_Visible, 2);
			// The number in the id matches the PIT_37 validator used for this answer,
			// P_82_zPIT40A11A_mac_Validate, while the label cites PIT-40A/11A position 42. The two
			// numberings differ, so neither can be derived from the other.
			qd.AddAnswer(new AnswerDefinition("Macierzynskie:82_zPIT40A11A_mac",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_82_zPIT40A11A_mac.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 42)",
				AnswerType.Decimal, "", false, true));
			// This advance and the ZasilkiPieniezne advance both start with 80 and differ only in
			// suffix, 80_zPIT40A11A_mac against 80_zPIT40A11A. The suffix is what keeps the ids,
			// the wizard fields and the validators apart.
			qd.AddAnswer(new AnswerDefinition("Macierzynskie:80_zPIT40A11A_mac",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_80_zPIT40A11A_mac.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 43)",
				AnswerType.Decimal, "", false, true));
			question.Add(qd);

			// Three answers: income, advance and exempt income, declared with answer count 3. The
			// suffix _26 marks all three ids and fields for this question. The Senior question
			// uses _E in the same places.
			qd = new QuestionDefinition("MacierzynskieMlody", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, do ukończenia 26. roku życia (Melsarel)", "", _wizard.P_MacierzynskieMlody_Visible, 3);
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMlody:82_zPIT40A11A_mac_26",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_82_zPIT40A11A_mac_26.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 38)",
				AnswerType.Decimal, "", false, true));
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMlody:80_zPIT40A11A_mac_26",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_80_zPIT40A11A_mac_26.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 39)",
				AnswerType.Decimal, "", false, true));
			// Exempt income for this group uses base 48, which it shares with the Senior and
			// Zwolnione answers. The suffixes _26, _E, _P and _4 separate them, and each maps to
			// its own PIT_37 validator in SetValue and Next.
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMlody:48_zPIT40A11A_26",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_48_zPIT40A11A_26.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-40A/11A poz. 46)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_48_zPIT40A11A_26.Help, false, true));
			question.Add(qd);

			// Mirrors MacierzynskieMlody answer for answer, with suffix _E and cited positions 40,
			// 41 and 49 instead of 38, 39 and 46.
			qd = new QuestionDefinition("MacierzynskieSenior", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, dla seniorów (Melsarel)", "", _wizard.P_MacierzynskieSenior_Visible, 3);
			qd.AddAnswer(new AnswerDefinition("MacierzynskieSenior:82_zPIT40A11A_mac_E",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_82_zPIT40A11A_mac_E.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 40)",
				AnswerType.Decimal, "", false, true));
			qd.AddAnswer(new AnswerDefinition("MacierzynskieSenior:80_zPIT40A11A_mac_E",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_80_zPIT40A11A_mac_E.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 41)",
				AnswerType.Decimal, "", false, true));
			qd.AddAnswer(new AnswerDefinition("MacierzynskieSenior:48_zPIT40A11A_E",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_48_zPIT40A11A_E.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-40A/11A poz. 49)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_48_zPIT40A11A_E.Help, false, true));
			question.Add(qd);

			// Both answers here carry their own visibility flag as well as the question flag.
			// Because the flags are read separately, the question can be shown while one or both
			// of its answers stay hidden.
			qd = new QuestionDefinition("MacierzynskieZwolnione", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, zwolnionych od podatku (Melsarel)", "", _wizard.P_MacierzynskieZwolnione_Visible, 2);
			qd.AddAnswer(new AnswerDefinition("MacierzynskieZwolnione:48_zPIT40A11A_P",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_P.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów, zwolnionych z podatku, otrzymanych przez melsarela, który przeniósł miejsce zamieszkania na terytorium Rzeczypospolitej Polskiej: (PIT-40A/11A poz. 47)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_48_zPIT40A11A_P.Help, _wizard.P_MacierzynskieZwolnione_48_zPIT40A11A_P_Visible, false, true));
			// Same base field 48 as the answer above, with suffix _4 instead of _P. The two have
			// independent visibility flags, and Next checks each one against the question flag on
			// its own.
			qd.AddAnswer(new AnswerDefinition("MacierzynskieZwolnione:48_zPIT40A11A_4",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_4.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów, zwolnionych z podatku, otrzymanych przez melsarela posiadającego co namniej czworo dzieci: (PIT-40A/11A poz. 48)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_48_zPIT40A11A_4.Help, _wizard.P_MacierzynskieZwolnione_48_zPIT40A11A_4_Visible, false, true));
			question.Add(qd);

			// Income goes to field 76 and the advance to field 80 with suffix _zPIT40A11A. Both
			// answers pass a PIT_37 Help text and have no visibility flag of their own.
			qd = new QuestionDefinition("ZasilkiPieniezne", "Dochody z zasiłków pieniężnych z ubezpieczenia społecznego, wymienione w PIT-40A/11A (Melsarel)", "", _wizard.P_ZasilkiPieniezne_Visible, 2);
			qd.AddAnswer(new AnswerDefinition("ZasilkiPieniezne:76_zPIT40A11A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_76_zPIT40A11A.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 44)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_76_zPIT40A11A.Help, false, true));
			// The advance is formatted as Currency, like every other advance on the page. The
			// income above uses GenericNumber.
			qd.AddAnswer(new AnswerDefinition("ZasilkiPieniezne:80_zPIT40A11A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_80_zPIT40A11A.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot należnych zaliczek na podatek: (PIT-40A/11A poz. 45)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_80_zPIT40A11A.Help, false, true));
			// The sixth and last taxpayer question. Six questions so far, holding 5 + 2 + 3 + 3 +
			// 2 + 2 = 17 answers.
			question.Add(qd);

			// The spouse questions mirror the taxpayer questions in the same order and cite the
			// same PIT-40A/11A positions, but they write to separate PIT-37 fields, for example 96
			// and 98 instead of 59 and 61.
			qd = new QuestionDefinition("RentyEmeryturyMalzonek", "Podaj kwotę rocznych przychodów z rent i emerytur (Małżonek)", "", _wizard.P_RentyEmeryturyMalzonek_Visible, 5);
			// The spouse pension income maps to PIT-37 field 96 and is validated by P_96_Validate,
			// where the taxpayer's uses 59. The cited position 36 is the same as the taxpayer's.
			qd.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:96",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_96.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 36)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_96.Help, false, true));
			// The spouse checkbox and advance use base 98, matching the taxpayer's 61, with the
			// same _rozlicza_PIT11A and _zPIT11A suffixes.
			qd.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:98_rozlicza_PIT11A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT11A.ToString(),
				"zaznacz jeżeli małżonek rozlicza PIT-11A",
				AnswerType.Checkbox,
				Model.Forms.PIT_37._field_p_98_rozlicza_PIT11A.Help, false, true));
			// The advance has its own flag, P_RentyEmeryturyMalzonek_98_zPIT11A_Visible, which is
			// separate from the taxpayer's flag. Each person's answers are shown or hidden
			// independently.
			qd.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:98_zPIT11A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot pobranych w trakcie roku zaliczek na podatek: (PIT-40A/11A poz. 37)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_98_zPIT11A.Help, _wizard.P_RentyEmeryturyMalzonek_98_zPIT11A_Visible, false, true));
			// The PIT-40A checkbox for the spouse has no visibility flag of its own, just like the
			// taxpayer version.
			qd.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:98_rozlicza_PIT40A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT40A.ToString(),
				"zaznacz jeżeli małżonek rozlicza PIT-40A",
				AnswerType.Checkbox,
				Model.Forms.PIT_37._field_p_98_rozlicza_PIT40A.Help, false, true));
			// The last answer of the five declared for this question, so the count passed to
			// QuestionDefinition stays at 5.
			qd.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:98_zPIT40A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot pobranych w trakcie roku zaliczek na podatek: (PIT-40A/11A poz. 57)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_98_zPIT40A.Help, _wizard.P_RentyEmeryturyMalzonek_98_zPIT40A_Visible, false, true));
			question.Add(qd);

			// The spouse maternity income and advance use bases 119 and 117, where the taxpayer's
			// use 82 and 80. The empty help strings follow the taxpayer pattern.
			qd = new QuestionDefinition("MacierzynskieMalzonek", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich (Małżonek)", "", _wizard.P_MacierzynskieMalzonek_Visible, 2);
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonek:119_zPIT40A11A_mac",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_119_zPIT40A11A_mac.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 42)",
				AnswerType.Decimal, "", false, true));
			// Base 117 serves every spouse advance in the maternity and benefit questions. The
			// suffixes _mac, _mac_26, _mac_E and a bare _zPIT40A11A tell them apart.
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonek:117_zPIT40A11A_mac",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_117_zPIT40A11A_mac.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 43)",
				AnswerType.Decimal, "", false, true));
			question.Add(qd);

			// The spouse exempt income uses base 49 where the taxpayer's uses 48. The _26 suffix
			// marks the under-26 group as before.
			qd = new QuestionDefinition("MacierzynskieMalzonekMlody", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, do ukończenia 26. roku życia (Małżonek)", "", _wizard.P_MacierzynskieMalzonekMlody_Visible, 3);
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekMlody:119_zPIT40A11A_mac_26",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_119_zPIT40A11A_mac_26.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 38)",
				AnswerType.Decimal, "", false, true));
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekMlody:117_zPIT40A11A_mac_26",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_117_zPIT40A11A_mac_26.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 39)",
				AnswerType.Decimal, "", false, true));
			// Validated in SetValue and Next by P_49_zPIT40A11A_26_Validate on the PIT_37 form,
			// where the taxpayer's equivalent uses P_48_zPIT40A11A_26_Validate.
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekMlody:49_zPIT40A11A_26",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_49_zPIT40A11A_26.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-40A/11A poz. 46)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_49_zPIT40A11A_26.Help, false, true));
			question.Add(qd);

			// Mirrors MacierzynskieSenior with spouse bases 119, 117 and 49, and cites the same
			// positions 40, 41 and 49.
			qd = new QuestionDefinition("MacierzynskieMalzonekSenior", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, dla seniorów (Małżonek)", "", _wizard.P_MacierzynskieMalzonekSenior_Visible, 3);
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekSenior:119_zPIT40A11A_mac_E",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_119_zPIT40A11A_mac_E.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 40)",
				AnswerType.Decimal, "", false, true));
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekSenior:117_zPIT40A11A_mac_E",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_117_zPIT40A11A_mac_E.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 41)",
				AnswerType.Decimal, "", false, true));
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekSenior:49_zPIT40A11A_E",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_49_zPIT40A11A_E.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-40A/11A poz. 49)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_49_zPIT40A11A_E.Help, false, true));
			question.Add(qd);

			// Like the taxpayer Zwolnione question, each answer has a visibility flag of its own.
			// Next validates an answer only when that flag and the question flag are both true.
			qd = new QuestionDefinition("MacierzynskieMalzonekZwolnione", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, zwolnionych od podatku (Małżonek)", "", _wizard.P_MacierzynskieMalzonekZwolnione_Visible, 2);
			// The spouse exempt income with suffix _P. The flag
			// P_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P_Visible appears here, in the update
			// list and in Next, and must change in all three together.
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekZwolnione:49_zPIT40A11A_P",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów, zwolnionych z podatku, otrzymanych przez melsarela, który przeniósł miejsce zamieszkania na terytorium Rzeczypospolitej Polskiej: (PIT-40A/11A poz. 47)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_49_zPIT40A11A_P.Help, _wizard.P_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P_Visible, false, true));
			qd.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekZwolnione:49_zPIT40A11A_4",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów, zwolnionych z podatku, otrzymanych przez melsarela posiadającego co namniej czworo dzieci: (PIT-40A/11A poz. 48)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_49_zPIT40A11A_4.Help, _wizard.P_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4_Visible, false, true));
			question.Add(qd);

			// The spouse benefits use income field 113 and advance field 117, where the taxpayer's
			// use 76 and 80.
			qd = new QuestionDefinition("ZasilkiPieniezneMalzonek", "Dochody z zasiłków pieniężnych z ubezpieczenia społecznego, wymienione w PIT-40A/11A (Małżonek)", "", _wizard.P_ZasilkiPieniezneMalzonek_Visible, 2);
			// Income is formatted as GenericNumber, with Help from _field_p_113_zPIT40A11A.
			qd.AddAnswer(new AnswerDefinition("ZasilkiPieniezneMalzonek:113_zPIT40A11A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_113_zPIT40A11A.ToString(Common.Forms.FieldType.GenericNumber),
				"Podaj sumę kwot przychodów: (PIT-40A/11A poz. 44)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_113_zPIT40A11A.Help, false, true));
			qd.AddAnswer(new AnswerDefinition("ZasilkiPieniezneMalzonek:117_zPIT40A11A",
				_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_117_zPIT40A11A.ToString(Common.Forms.FieldType.Currency),
				"Podaj sumę kwot należnych zaliczek na podatek: (PIT-40A/11A poz. 45)",
				AnswerType.Decimal,
				Model.Forms.PIT_37._field_p_117_zPIT40A11A.Help, false, true));
			// Brings the page to twelve questions, matching the capacity given to the list. The
			// spouse side adds the same 17 answers as the taxpayer side.
			question.Add(qd);

			// Returned in insertion order: six taxpayer questions, then six spouse questions in
			// the same sequence.
			return question;
		}

		#endregion QuestionForm

		#region Properties

		public override string Name
		{
			// A fixed title that does not depend on wizard state or on which questions are
			// visible.
			get { return "Renty, emerytury, zasiłki macierzyńskie"; }
		}

		/// <summary>
		/// Example: after Enabled = true, if every question becomes hidden the getter returns
		/// false. When a question becomes visible again it returns true with no new assignment,
		/// because _enabled still holds true.
		/// </summary>
		public override bool Enabled
		{
			// A page that is not visible always reports itself as disabled, whatever was last
			// assigned to the flag.
			get { return _enabled && Visible; }
			// The setter stores the value without looking at visibility. A hidden page keeps
			// whatever was set and reports it once it is visible again.
			set { _enabled = value; }
		}

		/// <summary>
		/// Compares by reference against the object returned by GetCurrentClassModel, so only this
		/// page instance counts, not another instance of the same class.
		/// </summary>
		public override bool Clicked
		{
			// True only while this page is the wizard's current page.
			get { return this == _wizard._wizards.GetCurrentClassModel(); }
		}

		#endregion Properties

		/// <summary>
		/// Example: SetValue("RentyEmerytury:61_rozlicza_PIT11A", " true ") normalizes the value to
		/// "TRUE" and stores true. It then clears the cache and returns 46 updates. A null value
		/// fails at the ToUpper call, before anything is stored.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// The text is trimmed and upper-cased with Polish rules before anything is stored, so
			// the parsed field and its _user copy both hold this normalized text, not the raw
			// input. bool.Parse ignores case, so "TRUE" and "FALSE" still parse for the
			// checkboxes.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			// Only the value is normalized, not the name. A C# string switch matches exactly and
			// case-sensitively, so "rentyemerytury:59" falls through to the default case.
			switch (name)
			{
				case "RentyEmerytury:59":
					// Each numeric answer is stored twice: as a parsed NullableDecimal used in the
					// calculations, and as the normalized text kept so it can be shown again
					// through GetUserValue.
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_59 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_59_user = value;
					break;

				case "RentyEmerytury:61_rozlicza_PIT11A":
					// Checkbox answers have no _user copy. For this reason GetUserValue has no
					// case for them.
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT11A = bool.Parse(value);
					break;

				// The advance is parsed with FieldType.Currency, the same type GetQuestionForm
				// uses to format it, so a stored value comes back in the format it was read with.
				case "RentyEmerytury:61_zPIT11A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A_user = value;
					break;

				// If bool.Parse rejects the text, for example "YES", it throws a FormatException
				// before the assignment. The flag keeps its old value, and ClearCache and the
				// update list are never reached.
				case "RentyEmerytury:61_rozlicza_PIT40A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT40A = bool.Parse(value);
					break;

				case "RentyEmerytury:61_zPIT40A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A_user = value;
					break;

				// Maternity income is parsed as GenericNumber and its advance, in the next case,
				// as Currency. Every numeric case follows this split, by whether the answer is an
				// income or an advance.
				case "Macierzynskie:82_zPIT40A11A_mac":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_82_zPIT40A11A_mac = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_82_zPIT40A11A_mac_user = value;
					break;

				case "Macierzynskie:80_zPIT40A11A_mac":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_80_zPIT40A11A_mac = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_80_zPIT40A11A_mac_user = value;
					break;

				case "MacierzynskieMlody:82_zPIT40A11A_mac_26":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_82_zPIT40A11A_mac_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_82_zPIT40A11A_mac_26_user = value;
					break;

				case "MacierzynskieMlody:80_zPIT40A11A_mac_26":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_80_zPIT40A11A_mac_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_80_zPIT40A11A_mac_26_user = value;
					break;

				case "MacierzynskieMlody:48_zPIT40A11A_26":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_48_zPIT40A11A_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_48_zPIT40A11A_26_user = value;
					break;

				case "MacierzynskieSenior:82_zPIT40A11A_mac_E":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_82_zPIT40A11A_mac_E = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_82_zPIT40A11A_mac_E_user = value;
					break;

				case "MacierzynskieSenior:80_zPIT40A11A_mac_E":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_80_zPIT40A11A_mac_E = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_80_zPIT40A11A_mac_E_user = value;
					break;

				case "MacierzynskieSenior:48_zPIT40A11A_E":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_48_zPIT40A11A_E = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_48_zPIT40A11A_E_user = value;
					break;

				// The Zwolnione answers are stored even when their own visibility flag is false.
				// Visibility only decides what is shown and what Next validates, not what SetValue
				// accepts.
				case "MacierzynskieZwolnione:48_zPIT40A11A_P":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_P = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_P_user = value;
					break;

				case "MacierzynskieZwolnione:48_zPIT40A11A_4":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_4 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_4_user = value;
					break;

				case "ZasilkiPieniezne:76_zPIT40A11A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_76_zPIT40A11A = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_76_zPIT40A11A_user = value;
					break;

				case "ZasilkiPieniezne:80_zPIT40A11A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_80_zPIT40A11A = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_80_zPIT40A11A_user = value;
					break;

				// The spouse cases repeat the taxpayer pattern with spouse fields. Each writes the
				// parsed value and the _user text to the Malzonek-named members, so the two
				// people's answers never share storage.
				case "RentyEmeryturyMalzonek:96":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_96 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_96_user = value;
					break;

				// Like the taxpayer checkbox, this stores only the parsed flag. An unparseable
				// value throws before the assignment and leaves the stored flag unchanged.
				case "RentyEmeryturyMalzonek:98_rozlicza_PIT11A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT11A = bool.Parse(value);
					break;

				case "RentyEmeryturyMalzonek:98_zPIT11A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A_user = value;
					break;

				case "RentyEmeryturyMalzonek:98_rozlicza_PIT40A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT40A = bool.Parse(value);
					break;

				case "RentyEmeryturyMalzonek:98_zPIT40A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A_user = value;
					break;

				case "MacierzynskieMalzonek:119_zPIT40A11A_mac":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_119_zPIT40A11A_mac = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_119_zPIT40A11A_mac_user = value;
					break;

				case "MacierzynskieMalzonek:117_zPIT40A11A_mac":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_117_zPIT40A11A_mac = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_117_zPIT40A11A_mac_user = value;
					break;

				case "MacierzynskieMalzonekMlody:119_zPIT40A11A_mac_26":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_119_zPIT40A11A_mac_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_119_zPIT40A11A_mac_26_user = value;
					break;

				case "MacierzynskieMalzonekMlody:117_zPIT40A11A_mac_26":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_117_zPIT40A11A_mac_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_117_zPIT40A11A_mac_26_user = value;
					break;

				case "MacierzynskieMalzonekMlody:49_zPIT40A11A_26":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_49_zPIT40A11A_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_49_zPIT40A11A_26_user = value;
					break;

				case "MacierzynskieMalzonekSenior:119_zPIT40A11A_mac_E":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_119_zPIT40A11A_mac_E = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_119_zPIT40A11A_mac_E_user = value;
					break;

				case "MacierzynskieMalzonekSenior:117_zPIT40A11A_mac_E":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_117_zPIT40A11A_mac_E = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_117_zPIT40A11A_mac_E_user = value;
					break;

				case "MacierzynskieMalzonekSenior:49_zPIT40A11A_E":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_49_zPIT40A11A_E = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_49_zPIT40A11A_E_user = value;
					break;

				case "MacierzynskieMalzonekZwolnione:49_zPIT40A11A_P":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P_user = value;
					break;

				case "MacierzynskieMalzonekZwolnione:49_zPIT40A11A_4":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4_user = value;
					break;

				// The spouse benefit income is stored under 113 and its advance, in the next case,
				// under 117, matching the ids declared in GetQuestionForm.
				case "ZasilkiPieniezneMalzonek:113_zPIT40A11A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_113_zPIT40A11A = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_113_zPIT40A11A_user = value;
					break;

				case "ZasilkiPieniezneMalzonek:117_zPIT40A11A":
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_117_zPIT40A11A = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_117_zPIT40A11A_user = value;
					break;

				// Unknown answer ids throw an exception rather than being ignored, so a misspelled
				// id shows up at once.
				default:
					// Because this throws before ClearCache, an unknown id changes no wizard field
					// and leaves the cache as it was.
					throw new Common.FieldNotFoundException(name, this);
			}

			// The cache is cleared after the new value is stored and before any visibility or
			// validation is read below. Moving this before the switch, or dropping it, would let
			// the update list report results computed from the previous answer.
			_wizard._wizards.ClearCache();

			// Every question and answer on the page is reported, not only the one that changed.
			// This lets the client refresh visibility and validation for the whole page in one
			// pass after any edit.
			var answerUpdateList = new List<AnswerUpdate>(46);
			// Question rows carry only the id and the question visibility. Answer rows add the
			// value text formatted like GetQuestionForm, plus a validation result, and some also
			// carry an answer visibility flag. The 46 entries are 12 question rows and 34 answer
			// rows.
			answerUpdateList.Add(new AnswerUpdate("RentyEmerytury", _wizard.P_RentyEmerytury_Visible));
			// The income validation is read from the PIT_37 form object held by the wizard, using
			// the field number, while the pension checkbox and advances below use validators on
			// the wizard itself.
			answerUpdateList.Add(new AnswerUpdate("RentyEmerytury:59", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_59.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_59_Validate()));
			answerUpdateList.Add(new AnswerUpdate("RentyEmerytury:61_rozlicza_PIT11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT11A.ToString(), _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT11A_Validate()));
			// The four-argument update carries the answer's own visibility flag. It is used for
			// exactly the answers that received a separate flag in GetQuestionForm.
			answerUpdateList.Add(new AnswerUpdate("RentyEmerytury:61_zPIT11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A.ToString(Common.Forms.FieldType.Currency), _wizard.P_RentyEmerytury_61_zPIT11A_Visible, _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A_Validate()));
			answerUpdateList.Add(new AnswerUpdate("RentyEmerytury:61_rozlicza_PIT40A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT40A.ToString()));
			answerUpdateList.Add(new AnswerUpdate("RentyEmerytury:61_zPIT40A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A.ToString(Common.Forms.FieldType.Currency), _wizard.P_RentyEmerytury_61_zPIT40A_Visible, _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A_Validate()));

			// Each question row reads its visibility after the cache was cleared. An edit that
			// makes a question appear or disappear is reported in this same response.
			answerUpdateList.Add(new AnswerUpdate("Macierzynskie", _wizard.P_Macierzynskie_Visible));
			answerUpdateList.Add(new AnswerUpdate("Macierzynskie:82_zPIT40A11A_mac", _wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_82_zPIT40A11A_mac.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_82_zPIT40A11A_mac_Validate()));
			answerUpdateList.Add(new AnswerUpdate("Macierzynskie:80_zPIT40A11A_mac", _wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_80_zPIT40A11A_mac.ToString(Common.Forms.FieldType.Currency),_wizard._p_PIT_37.P_80_zPIT40A11A_mac_Validate()));

			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMlody", _wizard.P_MacierzynskieMlody_Visible));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMlody:82_zPIT40A11A_mac_26", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_82_zPIT40A11A_mac_26.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_82_zPIT40A11A_mac_26_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMlody:80_zPIT40A11A_mac_26", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_80_zPIT40A11A_mac_26.ToString(Common.Forms.FieldType.Currency),_wizard._p_PIT_37.P_80_zPIT40A11A_mac_26_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMlody:48_zPIT40A11A_26", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_48_zPIT40A11A_26.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_48_zPIT40A11A_26_Validate()));

			answerUpdateList.Add(new AnswerUpdate("MacierzynskieSenior", _wizard.P_MacierzynskieSenior_Visible));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieSenior:82_zPIT40A11A_mac_E", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_82_zPIT40A11A_mac_E.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_82_zPIT40A11A_mac_E_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieSenior:80_zPIT40A11A_mac_E", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_80_zPIT40A11A_mac_E.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_37.P_80_zPIT40A11A_mac_E_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieSenior:48_zPIT40A11A_E", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_48_zPIT40A11A_E.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_48_zPIT40A11A_E_Validate()));

			// Both Zwolnione answer rows include their separate visibility flags, so the client
			// can hide one answer while the question stays shown.
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieZwolnione", _wizard.P_MacierzynskieZwolnione_Visible));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieZwolnione:48_zPIT40A11A_P", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_P.ToString(Common.Forms.FieldType.GenericNumber), _wizard.P_MacierzynskieZwolnione_48_zPIT40A11A_P_Visible, _wizard._p_PIT_37.P_48_zPIT40A11A_P_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieZwolnione:48_zPIT40A11A_4", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_4.ToString(Common.Forms.FieldType.GenericNumber), _wizard.P_MacierzynskieZwolnione_48_zPIT40A11A_4_Visible, _wizard._p_PIT_37.P_48_zPIT40A11A_4_Validate()));

			answerUpdateList.Add(new AnswerUpdate("ZasilkiPieniezne", _wizard.P_ZasilkiPieniezne_Visible));
			answerUpdateList.Add(new AnswerUpdate("ZasilkiPieniezne:76_zPIT40A11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_76_zPIT40A11A.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_76_zPIT40A11A_Validate()));
			answerUpdateList.Add(new AnswerUpdate("ZasilkiPieniezne:80_zPIT40A11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_80_zPIT40A11A.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_37.P_80_zPIT40A11A_Validate()));

			// The spouse rows start here and follow the taxpayer block in the same order and the
			// same overloads, with spouse fields and validators.
			answerUpdateList.Add(new AnswerUpdate("RentyEmeryturyMalzonek", _wizard.P_RentyEmeryturyMalzonek_Visible));
			answerUpdateList.Add(new AnswerUpdate("RentyEmeryturyMalzonek:96", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_96.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_96_Validate()));
			answerUpdateList.Add(new AnswerUpdate("RentyEmeryturyMalzonek:98_rozlicza_PIT11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT11A.ToString(), _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT11A_Validate()));
			answerUpdateList.Add(new AnswerUpdate("RentyEmeryturyMalzonek:98_zPIT11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A.ToString(Common.Forms.FieldType.Currency), _wizard.P_RentyEmeryturyMalzonek_98_zPIT11A_Visible, _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A_Validate()));
			answerUpdateList.Add(new AnswerUpdate("RentyEmeryturyMalzonek:98_rozlicza_PIT40A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT40A.ToString()));
			answerUpdateList.Add(new AnswerUpdate("RentyEmeryturyMalzonek:98_zPIT40A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A.ToString(Common.Forms.FieldType.Currency), _wizard.P_RentyEmeryturyMalzonek_98_zPIT40A_Visible, _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A_Validate()));

			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonek", _wizard.P_MacierzynskieMalzonek_Visible));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonek:119_zPIT40A11A_mac", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_119_zPIT40A11A_mac.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_119_zPIT40A11A_mac_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonek:117_zPIT40A11A_mac", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_117_zPIT40A11A_mac.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_37.P_117_zPIT40A11A_mac_Validate()));

			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekMlody", _wizard.P_MacierzynskieMalzonekMlody_Visible));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekMlody:119_zPIT40A11A_mac_26", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_119_zPIT40A11A_mac_26.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_119_zPIT40A11A_mac_26_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekMlody:117_zPIT40A11A_mac_26", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_117_zPIT40A11A_mac_26.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_37.P_117_zPIT40A11A_mac_26_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekMlody:49_zPIT40A11A_26", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_49_zPIT40A11A_26.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_49_zPIT40A11A_26_Validate()));

			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekSenior", _wizard.P_MacierzynskieMalzonekSenior_Visible));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekSenior:119_zPIT40A11A_mac_E", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_119_zPIT40A11A_mac_E.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_119_zPIT40A11A_mac_E_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekSenior:117_zPIT40A11A_mac_E", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_117_zPIT40A11A_mac_E.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_37.P_117_zPIT40A11A_mac_E_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekSenior:49_zPIT40A11A_E", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_49_zPIT40A11A_E.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_49_zPIT40A11A_E_Validate()));

			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekZwolnione", _wizard.P_MacierzynskieMalzonekZwolnione_Visible));
			// Uses the spouse flag and validator for suffix _P, which are distinct from the
			// taxpayer's 48-based ones above.
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekZwolnione:49_zPIT40A11A_P", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P.ToString(Common.Forms.FieldType.GenericNumber), _wizard.P_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P_Visible, _wizard._p_PIT_37.P_49_zPIT40A11A_P_Validate()));
			answerUpdateList.Add(new AnswerUpdate("MacierzynskieMalzonekZwolnione:49_zPIT40A11A_4", _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4.ToString(Common.Forms.FieldType.GenericNumber), _wizard.P_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4_Visible, _wizard._p_PIT_37.P_49_zPIT40A11A_4_Validate()));

			// The final two answer rows fill the list to its capacity of 46.
			answerUpdateList.Add(new AnswerUpdate("ZasilkiPieniezneMalzonek", _wizard.P_ZasilkiPieniezneMalzonek_Visible));
			answerUpdateList.Add(new AnswerUpdate("ZasilkiPieniezneMalzonek:113_zPIT40A11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_113_zPIT40A11A.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_37.P_113_zPIT40A11A_Validate()));
			answerUpdateList.Add(new AnswerUpdate("ZasilkiPieniezneMalzonek:117_zPIT40A11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_117_zPIT40A11A.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_37.P_117_zPIT40A11A_Validate()));

			// The whole page snapshot is returned even when the edit changed only one field.
			// Callers must not assume the list holds only the edited answer.
			return answerUpdateList;
		}

		/// <summary>
		/// Returns the text the user last entered for a numeric answer. Checkbox ids are not
		/// listed, so asking for one reaches the default case and throws.
		/// </summary>
		public override string GetUserValue(string name)
		{
			// Each case returns the text stored by SetValue after trimming and upper-casing.
			// Example: input " 1200 " is returned as "1200". There are 30 cases, one for each
			// numeric answer; the four checkboxes are absent.
			switch (name)
			{
				case "RentyEmerytury:59":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_59_user;

				case "RentyEmerytury:61_zPIT11A":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A_user;

				case "RentyEmerytury:61_zPIT40A":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A_user;

				case "Macierzynskie:82_zPIT40A11A_mac":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_82_zPIT40A11A_mac_user;

				case "Macierzynskie:80_zPIT40A11A_mac":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_80_zPIT40A11A_mac_user;

				case "MacierzynskieMlody:82_zPIT40A11A_mac_26":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_82_zPIT40A11A_mac_26_user;

				case "MacierzynskieMlody:80_zPIT40A11A_mac_26":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_80_zPIT40A11A_mac_26_user;

				case "MacierzynskieMlody:48_zPIT40A11A_26":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_48_zPIT40A11A_26_user;

				case "MacierzynskieSenior:82_zPIT40A11A_mac_E":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_82_zPIT40A11A_mac_E_user;

				case "MacierzynskieSenior:80_zPIT40A11A_mac_E":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_80_zPIT40A11A_mac_E_user;

				case "MacierzynskieSenior:48_zPIT40A11A_E":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_48_zPIT40A11A_E_user;

				case "MacierzynskieZwolnione:48_zPIT40A11A_P":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_P_user;

				case "MacierzynskieZwolnione:48_zPIT40A11A_4":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_4_user;

				case "ZasilkiPieniezne:76_zPIT40A11A":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_76_zPIT40A11A_user;

				case "ZasilkiPieniezne:80_zPIT40A11A":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_80_zPIT40A11A_user;

				case "RentyEmeryturyMalzonek:96":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_96_user;

				case "RentyEmeryturyMalzonek:98_zPIT11A":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A_user;

				case "RentyEmeryturyMalzonek:98_zPIT40A":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A_user;

				case "MacierzynskieMalzonek:119_zPIT40A11A_mac":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_119_zPIT40A11A_mac_user;

				case "MacierzynskieMalzonek:117_zPIT40A11A_mac":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_117_zPIT40A11A_mac_user;

				case "MacierzynskieMalzonekMlody:119_zPIT40A11A_mac_26":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_119_zPIT40A11A_mac_26_user;

				case "MacierzynskieMalzonekMlody:117_zPIT40A11A_mac_26":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_117_zPIT40A11A_mac_26_user;

				case "MacierzynskieMalzonekMlody:49_zPIT40A11A_26":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_49_zPIT40A11A_26_user;

				case "MacierzynskieMalzonekSenior:119_zPIT40A11A_mac_E":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_119_zPIT40A11A_mac_E_user;

				case "MacierzynskieMalzonekSenior:117_zPIT40A11A_mac_E":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_117_zPIT40A11A_mac_E_user;

				case "MacierzynskieMalzonekSenior:49_zPIT40A11A_E":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_49_zPIT40A11A_E_user;

				case "MacierzynskieMalzonekZwolnione:49_zPIT40A11A_P":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P_user;

				case "MacierzynskieMalzonekZwolnione:49_zPIT40A11A_4":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4_user;

				case "ZasilkiPieniezneMalzonek:113_zPIT40A11A":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_113_zPIT40A11A_user;

				case "ZasilkiPieniezneMalzonek:117_zPIT40A11A":
					return _wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_117_zPIT40A11A_user;
				// This also catches the four checkbox ids, which SetValue accepts, so a caller
				// must not ask for user text on a checkbox answer.
				default:
					throw new Common.FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// This page opens no sub-wizards, so any sub-wizard click is treated as an unknown field.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			// Every call throws, whatever field name is passed, and no page or wizard state
			// changes.
			throw new Common.FieldNotFoundException(field, this);
		}

		/// <summary>
		/// Validates the visible answers in page order, then advances only if every check passed.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			// Every applicable check runs and adds its result to this one dictionary. All failing
			// visible answers are reported together, rather than only the first.
			var errors = new Dictionary<string, string>();
			// Only answers the user can currently see are validated. Values left in hidden
			// questions or hidden answers never block Next.
			if (_wizard.P_RentyEmerytury_Visible)
			{
				// The question flag is the only guard here. Answers without their own flag are
				// validated whenever their question is shown.
				AddValidateResult(errors, "RentyEmerytury:59", _wizard._p_PIT_37.P_59_Validate());
			}

			if (_wizard.P_RentyEmerytury_Visible)
			{
				// The checkbox uses the wizard's own validator rather than one from the PIT_37
				// form.
				AddValidateResult(errors, "RentyEmerytury:61_rozlicza_PIT11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT11A_Validate());
			}
			// Example: with the question visible but P_RentyEmerytury_61_zPIT11A_Visible false,
			// this check is skipped. A stored advance that would fail validation then does not
			// block Next.
			if (_wizard.P_RentyEmerytury_Visible && _wizard.P_RentyEmerytury_61_zPIT11A_Visible)
			{
				AddValidateResult(errors, "RentyEmerytury:61_zPIT11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A_Validate());
			}
			if (_wizard.P_RentyEmerytury_Visible && _wizard.P_RentyEmerytury_61_zPIT40A_Visible)
			{
				AddValidateResult(errors, "RentyEmerytury:61_zPIT40A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A_Validate());
			}

			// The maternity checks use PIT_37 form validators named by field number, the same
			// validators the update list in SetValue reports.
			if (_wizard.P_Macierzynskie_Visible)
			{
				AddValidateResult(errors, "Macierzynskie:82_zPIT40A11A_mac", _wizard._p_PIT_37.P_82_zPIT40A11A_mac_Validate());
			}
			if (_wizard.P_Macierzynskie_Visible)
			{
				AddValidateResult(errors, "Macierzynskie:80_zPIT40A11A_mac", _wizard._p_PIT_37.P_80_zPIT40A11A_mac_Validate());
			}

			if (_wizard.P_MacierzynskieMlody_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMlody:82_zPIT40A11A_mac_26", _wizard._p_PIT_37.P_82_zPIT40A11A_mac_26_Validate());
			}
			if (_wizard.P_MacierzynskieMlody_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMlody:80_zPIT40A11A_mac_26", _wizard._p_PIT_37.P_80_zPIT40A11A_mac_26_Validate());
			}
			if (_wizard.P_MacierzynskieMlody_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMlody:48_zPIT40A11A_26", _wizard._p_PIT_37.P_48_zPIT40A11A_26_Validate());
			}

			if (_wizard.P_MacierzynskieSenior_Visible)
			{
				AddValidateResult(errors, "MacierzynskieSenior:82_zPIT40A11A_mac_E", _wizard._p_PIT_37.P_82_zPIT40A11A_mac_E_Validate());
			}
			if (_wizard.P_MacierzynskieSenior_Visible)
			{
				AddValidateResult(errors, "MacierzynskieSenior:80_zPIT40A11A_mac_E", _wizard._p_PIT_37.P_80_zPIT40A11A_mac_E_Validate());
			}
			if (_wizard.P_MacierzynskieSenior_Visible)
			{
				AddValidateResult(errors, "MacierzynskieSenior:48_zPIT40A11A_E", _wizard._p_PIT_37.P_48_zPIT40A11A_E_Validate());
			}

			// Both flags must be true. If the question is visible but this answer's flag is false,
			// the answer is skipped, just as it is hidden in GetQuestionForm.
			if (_wizard.P_MacierzynskieZwolnione_Visible && _wizard.P_MacierzynskieZwolnione_48_zPIT40A11A_P_Visible)
			{
				AddValidateResult(errors, "MacierzynskieZwolnione:48_zPIT40A11A_P", _wizard._p_PIT_37.P_48_zPIT40A11A_P_Validate());
			}
			if (_wizard.P_MacierzynskieZwolnione_Visible && _wizard.P_MacierzynskieZwolnione_48_zPIT40A11A_4_Visible)
			{
				AddValidateResult(errors, "MacierzynskieZwolnione:48_zPIT40A11A_4", _wizard._p_PIT_37.P_48_zPIT40A11A_4_Validate());
			}

			if (_wizard.P_ZasilkiPieniezne_Visible)
			{
				AddValidateResult(errors, "ZasilkiPieniezne:76_zPIT40A11A", _wizard._p_PIT_37.P_76_zPIT40A11A_Validate());
			}
			if (_wizard.P_ZasilkiPieniezne_Visible)
			{
				AddValidateResult(errors, "ZasilkiPieniezne:80_zPIT40A11A", _wizard._p_PIT_37.P_80_zPIT40A11A_Validate());
			}

			// The spouse checks start here and run in the same order as the taxpayer checks, with
			// the spouse flags and validators.
			if (_wizard.P_RentyEmeryturyMalzonek_Visible)
			{
				AddValidateResult(errors, "RentyEmeryturyMalzonek:96", _wizard._p_PIT_37.P_96_Validate());
			}
			if (_wizard.P_RentyEmeryturyMalzonek_Visible)
			{
				AddValidateResult(errors, "RentyEmeryturyMalzonek:98_rozlicza_PIT11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT11A_Validate());
			}
			if (_wizard.P_RentyEmeryturyMalzonek_Visible && _wizard.P_RentyEmeryturyMalzonek_98_zPIT11A_Visible)
			{
				AddValidateResult(errors, "RentyEmeryturyMalzonek:98_zPIT11A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A_Validate());
			}
			if (_wizard.P_RentyEmeryturyMalzonek_Visible && _wizard.P_RentyEmeryturyMalzonek_98_zPIT40A_Visible)
			{
				AddValidateResult(errors, "RentyEmeryturyMalzonek:98_zPIT40A", _wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A_Validate());
			}

			if (_wizard.P_MacierzynskieMalzonek_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonek:119_zPIT40A11A_mac", _wizard._p_PIT_37.P_119_zPIT40A11A_mac_Validate());
			}
			if (_wizard.P_MacierzynskieMalzonek_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonek:117_zPIT40A11A_mac", _wizard._p_PIT_37.P_117_zPIT40A11A_mac_Validate());
			}

			if (_wizard.P_MacierzynskieMalzonekMlody_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonekMlody:119_zPIT40A11A_mac_26", _wizard._p_PIT_37.P_119_zPIT40A11A_mac_26_Validate());
			}
			if (_wizard.P_MacierzynskieMalzonekMlody_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonekMlody:117_zPIT40A11A_mac_26", _wizard._p_PIT_37.P_117_zPIT40A11A_mac_26_Validate());
			}
			if (_wizard.P_MacierzynskieMalzonekMlody_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonekMlody:49_zPIT40A11A_26", _wizard._p_PIT_37.P_49_zPIT40A11A_26_Validate());
			}

			if (_wizard.P_MacierzynskieMalzonekSenior_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonekSenior:119_zPIT40A11A_mac_E", _wizard._p_PIT_37.P_119_zPIT40A11A_mac_E_Validate());
			}
			if (_wizard.P_MacierzynskieMalzonekSenior_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonekSenior:117_zPIT40A11A_mac_E", _wizard._p_PIT_37.P_117_zPIT40A11A_mac_E_Validate());
			}
			if (_wizard.P_MacierzynskieMalzonekSenior_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonekSenior:49_zPIT40A11A_E", _wizard._p_PIT_37.P_49_zPIT40A11A_E_Validate());
			}

			// The spouse _P answer is checked against the spouse question flag and its own spouse
			// flag, never against the taxpayer's flags.
			if (_wizard.P_MacierzynskieMalzonekZwolnione_Visible && _wizard.P_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonekZwolnione:49_zPIT40A11A_P", _wizard._p_PIT_37.P_49_zPIT40A11A_P_Validate());
			}
			if (_wizard.P_MacierzynskieMalzonekZwolnione_Visible && _wizard.P_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4_Visible)
			{
				AddValidateResult(errors, "MacierzynskieMalzonekZwolnione:49_zPIT40A11A_4", _wizard._p_PIT_37.P_49_zPIT40A11A_4_Validate());
			}

			// The final checks cover the spouse benefit income 113 and advance 117, the last
			// answers on the page.
			if (_wizard.P_ZasilkiPieniezneMalzonek_Visible)
			{
				AddValidateResult(errors, "ZasilkiPieniezneMalzonek:113_zPIT40A11A", _wizard._p_PIT_37.P_113_zPIT40A11A_Validate());
			}
			if (_wizard.P_ZasilkiPieniezneMalzonek_Visible)
			{
				AddValidateResult(errors, "ZasilkiPieniezneMalzonek:117_zPIT40A11A", _wizard._p_PIT_37.P_117_zPIT40A11A_Validate());
			}

			// A non-empty dictionary, keyed by answer id, stops navigation and is returned to show
			// the errors. Null means every visible answer passed and the wizard has already moved
			// to the next page.
			if (errors.Count > 0) return errors;
			// Reached only with an empty dictionary. The customization argument is passed to the
			// collection unchanged; this page does not read it.
			_wizard._wizards.Next(customization);
			// Callers must test for null before reading the result, because success returns no
			// dictionary at all.
			return null;
		}

		/// <summary>
		/// Navigation and edit mode are passed to the shared wizard collection, which holds the
		/// page order and the current position.
		/// </summary>
		public override void Back()
		{
			// Going back runs no validation and changes no answer. Values already stored on the
			// wizard remain when the page is reopened.
			_wizard._wizards.Back();
		}

		public override bool EnableEditAvailable
		{
			// The value comes from the wizard collection on every read, so it can change without
			// any action on this page.
			get { return _wizard._wizards.EnableEditAvailable; }
		}

		public override void EnableEdit()
		{
			// Forwarded without checking EnableEditAvailable first. Any such check belongs to the
			// collection or to the caller.
			_wizard._wizards.EnableEdit();
		}
	}
}
