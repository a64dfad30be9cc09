/*
 * Connects one step of the PIT-36 wizard to answers that live on the shared Wizard_PIT_36 object,
 * not in this class. GetQuestionForm renders the current wizard state as twelve question groups.
 * SetValue normalises and parses one typed answer, writes it into the wizard, clears the wizard
 * set's cache and returns a fresh update for every group and answer. GetUserValue returns the text
 * stored for an amount. Next validates only what is visible, then either returns the collected
 * results or hands navigation to the shared wizard set, which Back and EnableEdit also use. Apart
 * from the wizard reference and its own enabled flag, the class keeps no state.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
	/// <summary>
	/// Wizard step for pension, disability and benefit income of the taxpayer and spouse. Answer
	/// keys have the form "Group:field" and must be identical in GetQuestionForm, SetValue,
	/// GetUserValue and Next.
	/// </summary>
	public class QuestionForm_PIT_36_Renty__emerytury__zasilki_macierzynskie : AQuestionForm
	{
		/// <summary>
		/// The only data source for the step. Every answer value, _user text, visibility flag and
		/// validation call is read from or written to this object, and its _wizards member supplies
		/// the cache, navigation and edit mode. Any other code holding the same wizard reads the
		/// values written here.
		/// </summary>
		private Wizard_PIT_36 _wizard;
		/// <summary>
		/// Starts false and changes only through the Enabled setter. It is never read on its own,
		/// because the getter always combines it with Visible.
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// Only stores the reference and reads nothing from it. A null wizard is therefore not
		/// noticed here, but at the first member that dereferences _wizard, such as Visible or
		/// GetQuestionForm.
		/// </summary>
		public QuestionForm_PIT_36_Renty__emerytury__zasilki_macierzynskie(Wizard_PIT_36 wizard)
		{
			this._wizard = wizard;
		}

		/// <summary>
		/// Exposes the same wizard object through the base AWizard type, so outside callers reach
		/// the step's owner without seeing the PIT-36 specific members.
		/// </summary>
		public override AWizard Parent { get{ return this._wizard; } }


		/// <summary>
		/// The step is visible when at least one of its twelve groups is visible, for either the
		/// taxpayer or the spouse; when all are hidden the wizard skips it.
		/// </summary>
		public override bool Visible { get{ return this._wizard.P_RentyEmerytury_Visible || this._wizard.P_Macierzynskie_Visible || this._wizard.P_MacierzynskieMlody_Visible || this._wizard.P_MacierzynskieSenior_Visible || this._wizard.P_MacierzynskieZwolnione_Visible || this._wizard.P_ZasilkiPieniezne_Visible || this._wizard.P_RentyEmeryturyMalzonek_Visible || this._wizard.P_MacierzynskieMalzonek_Visible || this._wizard.P_MacierzynskieMalzonekMlody_Visible || this._wizard.P_MacierzynskieMalzonekSenior_Visible || this._wizard.P_MacierzynskieMalzonekZwolnione_Visible || this._wizard.P_ZasilkiPieniezneMalzonek_Visible; } }

		/// <summary>
		/// Builds the twelve question groups, taxpayer first and then spouse, in the order they are
		/// shown. Each group carries its own visibility flag, so the list always has twelve entries
		/// even when some are hidden.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Capacity 12 matches the twelve groups added below.
			List<QuestionDefinition> result = new List<QuestionDefinition>(12);

			// One local is reused for all twelve groups. Each group is fully built, answers
			// included, before result.Add, and the next assignment only replaces the local
			// reference, so groups already in the list are not affected.
			QuestionDefinition questionDefinition;

			//RentyEmerytury

			questionDefinition = new QuestionDefinition("RentyEmerytury", "Podaj kwotę rocznych przychodów z rent i emerytur (Melsarel)", "", this._wizard.P_RentyEmerytury_Visible, 5);
			// The group's last constructor argument, 5, equals the number of AddAnswer calls that
			// follow it. Every other group keeps the same match (2, 3, 3, 2, 2 and again for the
			// Malzonek groups), so adding or removing an answer without changing that number puts
			// them out of step. Amount values are rendered from the NullableDecimal with
			// FieldType.Currency, not from the stored _user text, so the form shows the formatted
			// amount.
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmerytury:84", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_84.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 36)", AnswerType.Decimal, Forms.PIT_36._field_p_84.Help, false, true));
			// Checkbox answers are rendered with plain ToString and parsed back with bool.Parse in
			// SetValue.
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmerytury:86_rozlicza_PIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT11A.ToString(), "zaznacz jeżeli melsarel rozlicza PIT-11A", AnswerType.Checkbox, Forms.PIT_36._field_p_86_rozlicza_PIT11A.Help, false, true));
			// This answer takes an extra visibility argument because it is shown only when the
			// checkbox above it is ticked in the wizard state.
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmerytury:86_zPIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A.ToString(FieldType.Currency), "Podaj sumę kwot pobranych w trakcie roku zaliczek na podatek: (PIT-40A/11A poz. 37)", AnswerType.Decimal, Forms.PIT_36._field_p_86_zPIT11A.Help, this._wizard.P_RentyEmerytury_86_zPIT11A_Visible, false, true));
			// The PIT-40A checkbox is set up like the PIT-11A pair above. A checkbox comes first,
			// then the advance-tax amount it pairs with, which passes its own wizard visibility
			// flag, here P_RentyEmerytury_86_zPIT40A_Visible.
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmerytury:86_rozlicza_PIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT40A.ToString(), "zaznacz jeżeli melsarel rozlicza PIT-40A", AnswerType.Checkbox, Forms.PIT_36._field_p_86_rozlicza_PIT40A.Help, false, true));
			// Answers are added in display order, each checkbox before the amount it pairs with.
			// The same order is repeated in SetValue's update list and in the checks in Next.
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmerytury:86_zPIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A.ToString(FieldType.Currency), "Podaj sumę kwot pobranych w trakcie roku zaliczek na podatek: (PIT-40A/11A poz. 57)", AnswerType.Decimal, Forms.PIT_36._field_p_86_zPIT40A.Help, this._wizard.P_RentyEmerytury_86_zPIT40A_Visible, false, true));
			result.Add(questionDefinition);

			//Macierzynskie

			questionDefinition = new QuestionDefinition("Macierzynskie", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich (Melsarel)", "", this._wizard.P_Macierzynskie_Visible, 2);
			// These maternity answers pass an empty help text because no form help is linked to
			// them.
			questionDefinition.AddAnswer(new AnswerDefinition("Macierzynskie:133_zPIT40A11A_mac", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_133_zPIT40A11A_mac.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 42)", AnswerType.Decimal, "", false, true));
			// Both maternity amounts here are bound to fields whose keys end in _mac. The
			// ZasilkiPieniezne group further down also has a 128 answer, and only the suffix keeps
			// the two keys and the two wizard fields apart.
			questionDefinition.AddAnswer(new AnswerDefinition("Macierzynskie:128_zPIT40A11A_mac", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_128_zPIT40A11A_mac.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 43)", AnswerType.Decimal, "", false, true));
			// Groups are appended one by one, so their position in result follows the order
			// written here. Nothing looks a group up by index; the name strings are what link each
			// group and answer to SetValue and GetUserValue.
			result.Add(questionDefinition);

			//MacierzynskieMlody

			questionDefinition = new QuestionDefinition("MacierzynskieMlody", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, do ukończenia 26. roku życia (Melsarel)", "", this._wizard.P_MacierzynskieMlody_Visible, 3);
			// The Mlody and Senior groups each have three answers. The first two are maternity
			// amounts with no help text. The third, with a 73 key, takes its help from the PIT-36
			// form field.
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMlody:133_zPIT40A11A_mac_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_133_zPIT40A11A_mac_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 38)", AnswerType.Decimal, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMlody:128_zPIT40A11A_mac_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_128_zPIT40A11A_mac_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 39)", AnswerType.Decimal, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMlody:73_zPIT40A11A_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_73_zPIT40A11A_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-40A/11A poz. 46)", AnswerType.Decimal, Forms.PIT_36._field_p_73_zPIT40A11A_26.Help, false, true));
			// After this Add, result holds three groups: RentyEmerytury, Macierzynskie and
			// MacierzynskieMlody, with ten answers between them.
			result.Add(questionDefinition);

			//MacierzynskieSenior

			questionDefinition = new QuestionDefinition("MacierzynskieSenior", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, dla seniorów (Melsarel)", "", this._wizard.P_MacierzynskieSenior_Visible, 3);
			// Same shape as MacierzynskieMlody, but the suffixes are _mac_E and _E instead of
			// _mac_26 and _26. The keys need these exact suffixes because SetValue and
			// GetUserValue match the whole string.
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieSenior:133_zPIT40A11A_mac_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_133_zPIT40A11A_mac_E.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 40)", AnswerType.Decimal, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieSenior:128_zPIT40A11A_mac_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_128_zPIT40A11A_mac_E.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 41)", AnswerType.Decimal, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieSenior:73_zPIT40A11A_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_73_zPIT40A11A_E.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-40A/11A poz. 49)", AnswerType.Decimal, Forms.PIT_36._field_p_73_zPIT40A11A_E.Help, false, true));
			// Only the third Senior answer carries form help (_field_p_73_zPIT40A11A_E); the two
			// before it pass an empty help string.
			result.Add(questionDefinition);

			//MacierzynskieZwolnione

			questionDefinition = new QuestionDefinition("MacierzynskieZwolnione", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, zwolnionych od podatku (Melsarel)", "", this._wizard.P_MacierzynskieZwolnione_Visible, 2);
			// Unlike Mlody and Senior, both answers here pass their own visibility flag. Inside a
			// visible group either amount can therefore be hidden on its own, and Next reads the
			// same two flags before validating.
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieZwolnione:73_zPIT40A11A_P", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_P.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku, otrzymanych przez melsarela, który przeniósł miejsce zamieszkania na terytorium Rzeczypospolitej Polskiej: (PIT-40A/11A poz. 47)", AnswerType.Decimal, Forms.PIT_36._field_p_73_zPIT40A11A_P.Help, this._wizard.P_MacierzynskieZwolnione_73_zPIT40A11A_P_Visible, false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieZwolnione:73_zPIT40A11A_4", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_4.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku, otrzymanych przez melsarela posiadającego co namniej czworo dzieci: (PIT-40A/11A poz. 48)", AnswerType.Decimal, Forms.PIT_36._field_p_73_zPIT40A11A_4.Help, this._wizard.P_MacierzynskieZwolnione_73_zPIT40A11A_4_Visible, false, true));
			result.Add(questionDefinition);

			//ZasilkiPieniezne

			questionDefinition = new QuestionDefinition("ZasilkiPieniezne", "Dochody z zasiłków pieniężnych z ubezpieczenia społecznego, wymienione w PIT-40A/11A (Melsarel)", "", this._wizard.P_ZasilkiPieniezne_Visible, 2);
			// Both answers carry form help and no per-answer visibility flag, so they appear
			// whenever the ZasilkiPieniezne group does.
			questionDefinition.AddAnswer(new AnswerDefinition("ZasilkiPieniezne:124_zPIT40A11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_124_zPIT40A11A.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 44)", AnswerType.Decimal, Forms.PIT_36._field_p_124_zPIT40A11A.Help, false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("ZasilkiPieniezne:128_zPIT40A11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_128_zPIT40A11A.ToString(FieldType.Currency), "Podaj sumę kwot należnych zaliczek na podatek: (PIT-40A/11A poz. 45)", AnswerType.Decimal, Forms.PIT_36._field_p_128_zPIT40A11A.Help, false, true));
			// This Add completes the six taxpayer groups, which hold 17 answers between them (5 +
			// 2 + 3 + 3 + 2 + 2).
			result.Add(questionDefinition);

			//RentyEmeryturyMalzonek

			questionDefinition = new QuestionDefinition("RentyEmeryturyMalzonek", "Podaj kwotę rocznych przychodów z rent i emerytur (Małżonek)", "", this._wizard.P_RentyEmeryturyMalzonek_Visible, 5);
			// The six Malzonek groups repeat the six groups above in the same order and answer
			// layout. Every key and wizard field uses its own numeric part, 146 and 148 where the
			// first group had 84 and 86, so no spouse key can be built by adding a suffix to a
			// taxpayer key.
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:146", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_146.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 36)", AnswerType.Decimal, Forms.PIT_36._field_p_146.Help, false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:148_rozlicza_PIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT11A.ToString(), "zaznacz jeżeli małżonek rozlicza PIT-11A", AnswerType.Checkbox, Forms.PIT_36._field_p_148_rozlicza_PIT11A.Help, false, true));
			// Visibility comes from P_RentyEmeryturyMalzonek_148_zPIT11A_Visible, a separate
			// wizard property from the taxpayer's 86 flag. The two sides' advance-tax amounts are
			// shown or hidden independently here.
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:148_zPIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A.ToString(FieldType.Currency), "Podaj sumę kwot pobranych w trakcie roku zaliczek na podatek: (PIT-40A/11A poz. 37)", AnswerType.Decimal, Forms.PIT_36._field_p_148_zPIT11A.Help, this._wizard.P_RentyEmeryturyMalzonek_148_zPIT11A_Visible, false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:148_rozlicza_PIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT40A.ToString(), "zaznacz jeżeli małżonek rozlicza PIT-40A", AnswerType.Checkbox, Forms.PIT_36._field_p_148_rozlicza_PIT40A.Help, false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("RentyEmeryturyMalzonek:148_zPIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A.ToString(FieldType.Currency), "Podaj sumę kwot pobranych w trakcie roku zaliczek na podatek: (PIT-40A/11A poz. 57)", AnswerType.Decimal, Forms.PIT_36._field_p_148_zPIT40A.Help, this._wizard.P_RentyEmeryturyMalzonek_148_zPIT40A_Visible, false, true));
			// Seventh group added; like RentyEmerytury it declares 5 and adds five answers, two of
			// them checkboxes rendered with plain ToString.
			result.Add(questionDefinition);

			//MacierzynskieMalzonek

			questionDefinition = new QuestionDefinition("MacierzynskieMalzonek", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich (Małżonek)", "", this._wizard.P_MacierzynskieMalzonek_Visible, 2);
			// In the spouse maternity groups, 195 and 190 take the places that 133 and 128 hold in
			// the taxpayer groups. The same pairs recur with the _26 and _E suffixes in the Mlody
			// and Senior Malzonek groups.
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonek:195_zPIT40A11A_mac", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_195_zPIT40A11A_mac.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 42)", AnswerType.Decimal, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonek:190_zPIT40A11A_mac", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_190_zPIT40A11A_mac.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 43)", AnswerType.Decimal, "", false, true));
			result.Add(questionDefinition);

			//MacierzynskieMalzonekMlody

			questionDefinition = new QuestionDefinition("MacierzynskieMalzonekMlody", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, do ukończenia 26. roku życia (Małżonek)", "", this._wizard.P_MacierzynskieMalzonekMlody_Visible, 3);
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekMlody:195_zPIT40A11A_mac_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_195_zPIT40A11A_mac_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 38)", AnswerType.Decimal, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekMlody:190_zPIT40A11A_mac_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_190_zPIT40A11A_mac_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 39)", AnswerType.Decimal, "", false, true));
			// The spouse exempt amounts use 74 where the taxpayer groups use 73, again with _26,
			// _E, _P and _4 suffixes.
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekMlody:74_zPIT40A11A_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_74_zPIT40A11A_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-40A/11A poz. 46)", AnswerType.Decimal, Forms.PIT_36._field_p_74_zPIT40A11A_26.Help, false, true));
			result.Add(questionDefinition);

			//MacierzynskieMalzonekSenior

			questionDefinition = new QuestionDefinition("MacierzynskieMalzonekSenior", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, dla seniorów (Małżonek)", "", this._wizard.P_MacierzynskieMalzonekSenior_Visible, 3);
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekSenior:195_zPIT40A11A_mac_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_195_zPIT40A11A_mac_E.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 40)", AnswerType.Decimal, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekSenior:190_zPIT40A11A_mac_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_190_zPIT40A11A_mac_E.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-40A/11A poz. 41)", AnswerType.Decimal, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekSenior:74_zPIT40A11A_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_74_zPIT40A11A_E.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-40A/11A poz. 49)", AnswerType.Decimal, Forms.PIT_36._field_p_74_zPIT40A11A_E.Help, false, true));
			// As in MacierzynskieSenior, only the exempt 74 answer of this group has form help.
			result.Add(questionDefinition);

			//MacierzynskieMalzonekZwolnione

			questionDefinition = new QuestionDefinition("MacierzynskieMalzonekZwolnione", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, zwolnionych od podatku (Małżonek)", "", this._wizard.P_MacierzynskieMalzonekZwolnione_Visible, 2);
			// Both spouse Zwolnione answers pass their own visibility flags, just as the taxpayer
			// pair does.
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekZwolnione:74_zPIT40A11A_P", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku, otrzymanych przez melsarela, który przeniósł miejsce zamieszkania na terytorium Rzeczypospolitej Polskiej: (PIT-40A/11A poz. 47)", AnswerType.Decimal, Forms.PIT_36._field_p_74_zPIT40A11A_P.Help, this._wizard.P_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P_Visible, false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("MacierzynskieMalzonekZwolnione:74_zPIT40A11A_4", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku, otrzymanych przez melsarela posiadającego co namniej czworo dzieci: (PIT-40A/11A poz. 48)", AnswerType.Decimal, Forms.PIT_36._field_p_74_zPIT40A11A_4.Help, this._wizard.P_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4_Visible, false, true));
			result.Add(questionDefinition);

			//ZasilkiPieniezneMalzonek

			questionDefinition = new QuestionDefinition("ZasilkiPieniezneMalzonek", "Dochody z zasiłków pieniężnych z ubezpieczenia społecznego, wymienione w PIT-40A/11A (Małżonek)", "", this._wizard.P_ZasilkiPieniezneMalzonek_Visible, 2);
			// 186 takes the place of 124. The 190 answer shares its number with the
			// MacierzynskieMalzonek answers and is told apart only by the missing _mac suffix.
			questionDefinition.AddAnswer(new AnswerDefinition("ZasilkiPieniezneMalzonek:186_zPIT40A11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_186_zPIT40A11A.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-40A/11A poz. 44)", AnswerType.Decimal, Forms.PIT_36._field_p_186_zPIT40A11A.Help, false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("ZasilkiPieniezneMalzonek:190_zPIT40A11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_190_zPIT40A11A.ToString(FieldType.Currency), "Podaj sumę kwot należnych zaliczek na podatek: (PIT-40A/11A poz. 45)", AnswerType.Decimal, Forms.PIT_36._field_p_190_zPIT40A11A.Help, false, true));
			// Twelfth Add. result now holds 12 groups with 34 answers, and these are the 34 answer
			// keys SetValue accepts.
			result.Add(questionDefinition);

			// A new list is built on every call from strings and bools read at that moment, so the
			// returned form is a snapshot and does not follow later SetValue calls.
			return result;
		}

		/// <summary>
		/// Stores one answer typed by the user into the wizard and returns the state of the whole
		/// step afterwards. The name must be an exact key from GetQuestionForm. A C# string switch
		/// compares ordinally and case-sensitively, so "rentyemerytury:84" is rejected. The order
		/// is: normalise the value, parse it by answer kind, write it to the wizard, clear the
		/// cache, then re-read every group and answer.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Every value is trimmed and upper-cased with Polish casing before it is parsed or
			// stored, so the stored user text is this normalised form, not what was typed.
			// bool.Parse accepts "TRUE" and "FALSE" in any case, so upper-casing does not break
			// the checkbox answers, but any other text makes it throw a FormatException. A null
			// value throws here before the switch.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			// Only the value is normalised; the name is compared exactly as passed, so a key with
			// surrounding spaces also ends in FieldNotFoundException.
			switch (name)
			{
				// Duplicate case labels are a compile error in C#, so two keys that collide in
				// this switch are caught at build time. GetQuestionForm has no such check.
				case "RentyEmerytury:84":
					// Each amount answer is stored twice: as a parsed NullableDecimal for
					// calculation and as the normalised text, which GetUserValue returns so the
					// field can be shown as entered.
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_84 = new NullableDecimal(FieldType.Currency, value);
					// The _user field receives the same trimmed, upper-cased text that was parsed.
					// For an input of " 1500 " it holds "1500", and GetUserValue returns that
					// string unchanged, whatever NullableDecimal made of it.
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_84_user = value;
					// break leaves the switch so that the shared tail below runs for every
					// accepted key. If parsing throws, the method exits before the cache is
					// cleared and before any update is built. The field being assigned keeps its
					// earlier value, because the assignment never happens.
					break;
				// Checkbox answers store only the parsed bool and keep no user text, so
				// GetUserValue has no case for them and throws if asked.
				case "RentyEmerytury:86_rozlicza_PIT11A":
					// Only this bool changes. The value later sent back for it comes from
					// bool.ToString, which gives "True" or "False", not the upper-cased "TRUE" or
					// "FALSE" that was received.
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT11A = bool.Parse(value);
					break;
				case "RentyEmerytury:86_zPIT11A":
					// Advance-tax amounts are parsed as DecimalFormula while income amounts use
					// Decimal. The same FieldType must be used when the value is rendered back, or
					// the displayed text will not match the stored value.
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A_user = value;
					break;
				// Parsed and stored exactly like the PIT-11A checkbox. The difference shows only
				// later: its update carries no validation result, and Next never validates it.
				case "RentyEmerytury:86_rozlicza_PIT40A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT40A = bool.Parse(value);
					break;
				case "RentyEmerytury:86_zPIT40A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A_user = value;
					break;
				// From here to the end of the taxpayer cases, every key is an amount with the same
				// two-field store; only the key and the pair of wizard fields change.
				case "Macierzynskie:133_zPIT40A11A_mac":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_133_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_133_zPIT40A11A_mac_user = value;
					break;
				case "Macierzynskie:128_zPIT40A11A_mac":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_128_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_128_zPIT40A11A_mac_user = value;
					break;
				// The Mlody keys end in _mac_26 or _26. Because 133, 128 and 73 recur across
				// groups, the group prefix before the colon and the suffix are what make each case
				// distinct.
				case "MacierzynskieMlody:133_zPIT40A11A_mac_26":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_133_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_133_zPIT40A11A_mac_26_user = value;
					break;
				case "MacierzynskieMlody:128_zPIT40A11A_mac_26":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_128_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_128_zPIT40A11A_mac_26_user = value;
					break;
				case "MacierzynskieMlody:73_zPIT40A11A_26":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_73_zPIT40A11A_26 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_73_zPIT40A11A_26_user = value;
					break;
				case "MacierzynskieSenior:133_zPIT40A11A_mac_E":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_133_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_133_zPIT40A11A_mac_E_user = value;
					break;
				case "MacierzynskieSenior:128_zPIT40A11A_mac_E":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_128_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_128_zPIT40A11A_mac_E_user = value;
					break;
				case "MacierzynskieSenior:73_zPIT40A11A_E":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_73_zPIT40A11A_E = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_73_zPIT40A11A_E_user = value;
					break;
				// The Zwolnione amounts are stored even while their own visibility flag is false.
				// SetValue never checks visibility, so a hidden answer can still be changed
				// through a direct call.
				case "MacierzynskieZwolnione:73_zPIT40A11A_P":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_P_user = value;
					break;
				case "MacierzynskieZwolnione:73_zPIT40A11A_4":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_4 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_4_user = value;
					break;
				// ZasilkiPieniezne keys have no _mac suffix, and their fields are separate from
				// the Macierzynskie 128 field despite the shared number.
				case "ZasilkiPieniezne:124_zPIT40A11A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_124_zPIT40A11A = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_124_zPIT40A11A_user = value;
					break;
				case "ZasilkiPieniezne:128_zPIT40A11A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_128_zPIT40A11A = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_128_zPIT40A11A_user = value;
					break;
				// The Malzonek cases follow the taxpayer cases in the same order and pattern. Each
				// writes only Malzonek fields, so a spouse key never assigns a taxpayer field
				// here.
				case "RentyEmeryturyMalzonek:146":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_146 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_146_user = value;
					break;
				case "RentyEmeryturyMalzonek:148_rozlicza_PIT11A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT11A = bool.Parse(value);
					break;
				// The spouse advance-tax amount is stored whatever the state of its checkbox. Next
				// ignores it while its visibility flag is off.
				case "RentyEmeryturyMalzonek:148_zPIT11A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A_user = value;
					break;
				case "RentyEmeryturyMalzonek:148_rozlicza_PIT40A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT40A = bool.Parse(value);
					break;
				case "RentyEmeryturyMalzonek:148_zPIT40A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A_user = value;
					break;
				case "MacierzynskieMalzonek:195_zPIT40A11A_mac":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_195_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_195_zPIT40A11A_mac_user = value;
					break;
				case "MacierzynskieMalzonek:190_zPIT40A11A_mac":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_190_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_190_zPIT40A11A_mac_user = value;
					break;
				case "MacierzynskieMalzonekMlody:195_zPIT40A11A_mac_26":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_195_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_195_zPIT40A11A_mac_26_user = value;
					break;
				case "MacierzynskieMalzonekMlody:190_zPIT40A11A_mac_26":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_190_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_190_zPIT40A11A_mac_26_user = value;
					break;
				case "MacierzynskieMalzonekMlody:74_zPIT40A11A_26":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_74_zPIT40A11A_26 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_74_zPIT40A11A_26_user = value;
					break;
				case "MacierzynskieMalzonekSenior:195_zPIT40A11A_mac_E":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_195_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_195_zPIT40A11A_mac_E_user = value;
					break;
				case "MacierzynskieMalzonekSenior:190_zPIT40A11A_mac_E":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_190_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_190_zPIT40A11A_mac_E_user = value;
					break;
				case "MacierzynskieMalzonekSenior:74_zPIT40A11A_E":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_74_zPIT40A11A_E = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_74_zPIT40A11A_E_user = value;
					break;
				case "MacierzynskieMalzonekZwolnione:74_zPIT40A11A_P":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P_user = value;
					break;
				case "MacierzynskieMalzonekZwolnione:74_zPIT40A11A_4":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4 = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4_user = value;
					break;
				// Last amount case. Together the cases cover all 34 keys built in GetQuestionForm:
				// 30 amounts that also store _user text and 4 checkboxes that do not.
				case "ZasilkiPieniezneMalzonek:186_zPIT40A11A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_186_zPIT40A11A = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_186_zPIT40A11A_user = value;
					break;
				case "ZasilkiPieniezneMalzonek:190_zPIT40A11A":
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_190_zPIT40A11A = new NullableDecimal(FieldType.Currency, value);
					this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_190_zPIT40A11A_user = value;
					break;
				// Any name not listed here is rejected with FieldNotFoundException, so a key added
				// to GetQuestionForm must also get a case here and in GetUserValue, spelled
				// exactly the same.
				default:
					// The exception receives this step as well as the name. It is thrown before
					// ClearCache, so an unknown key leaves both the wizard values and the cache as
					// they were.
					throw new FieldNotFoundException(name, this);
			}

			// The cache is cleared after the new value is stored and before the updates below are
			// built, so every visibility flag and validation result read afterwards reflects the
			// change. Building the list first would send back results for the previous value.
			this._wizard._wizards.ClearCache();

			// The update list always covers the whole step, not only the changed field: 12 group
			// entries plus 34 answers make the 46 entries, because one answer can change the
			// visibility or validity of others, such as a checkbox showing or hiding its
			// advance-tax field.
			List<AnswerUpdate> result = new List<AnswerUpdate>(46);

			// Each group entry sits immediately before its own answers, in the order
			// GetQuestionForm uses, and its key is the same group name passed there.
			result.Add(new AnswerUpdate("RentyEmerytury", this._wizard.P_RentyEmerytury_Visible));
			// Most amounts are validated by the PIT-36 form model, while the PIT-11A and PIT-40A
			// checkbox fields and their advance-tax fields are validated by the wizard itself.
			result.Add(new AnswerUpdate("RentyEmerytury:84", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_84.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_84_Validate()));
			// The checkbox validator is a wizard method, not one on _p_PIT_36. Next calls the same
			// method, so the result sent here and the one that can hold the step use one rule.
			result.Add(new AnswerUpdate("RentyEmerytury:86_rozlicza_PIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT11A.ToString(), this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT11A_Validate()));
			// The extra flag here tells the client whether this advance-tax field is currently
			// shown; it follows the matching checkbox state in the wizard.
			result.Add(new AnswerUpdate("RentyEmerytury:86_zPIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A.ToString(FieldType.Currency), this._wizard.P_RentyEmerytury_86_zPIT11A_Visible, this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A_Validate()));
			// The PIT-40A checkboxes are sent back with no validation result, unlike the PIT-11A
			// checkboxes, which carry their own check.
			result.Add(new AnswerUpdate("RentyEmerytury:86_rozlicza_PIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT40A.ToString()));
			// Every answer in this list is validated regardless of visibility, while Next skips
			// hidden ones. A result sent for a hidden field therefore does not by itself keep the
			// user on the step.
			result.Add(new AnswerUpdate("RentyEmerytury:86_zPIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A.ToString(FieldType.Currency), this._wizard.P_RentyEmerytury_86_zPIT40A_Visible, this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A_Validate()));
			// Maternity answers are re-read from the fields the switch writes and validated by
			// _p_PIT_36 methods named with the same number and suffix as the key. For example,
			// Macierzynskie:133_zPIT40A11A_mac pairs with P_133_zPIT40A11A_mac_Validate.
			result.Add(new AnswerUpdate("Macierzynskie", this._wizard.P_Macierzynskie_Visible));
			result.Add(new AnswerUpdate("Macierzynskie:133_zPIT40A11A_mac", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_133_zPIT40A11A_mac.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_133_zPIT40A11A_mac_Validate()));
			result.Add(new AnswerUpdate("Macierzynskie:128_zPIT40A11A_mac", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_128_zPIT40A11A_mac.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_128_zPIT40A11A_mac_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMlody", this._wizard.P_MacierzynskieMlody_Visible));
			result.Add(new AnswerUpdate("MacierzynskieMlody:133_zPIT40A11A_mac_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_133_zPIT40A11A_mac_26.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_133_zPIT40A11A_mac_26_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMlody:128_zPIT40A11A_mac_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_128_zPIT40A11A_mac_26.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_128_zPIT40A11A_mac_26_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMlody:73_zPIT40A11A_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_73_zPIT40A11A_26.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_73_zPIT40A11A_26_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieSenior", this._wizard.P_MacierzynskieSenior_Visible));
			result.Add(new AnswerUpdate("MacierzynskieSenior:133_zPIT40A11A_mac_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_133_zPIT40A11A_mac_E.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_133_zPIT40A11A_mac_E_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieSenior:128_zPIT40A11A_mac_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_128_zPIT40A11A_mac_E.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_128_zPIT40A11A_mac_E_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieSenior:73_zPIT40A11A_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_73_zPIT40A11A_E.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_73_zPIT40A11A_E_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieZwolnione", this._wizard.P_MacierzynskieZwolnione_Visible));
			// Among the maternity groups, only the Zwolnione answers include a visibility flag in
			// their updates, which matches the extra flag they get in GetQuestionForm.
			result.Add(new AnswerUpdate("MacierzynskieZwolnione:73_zPIT40A11A_P", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_P.ToString(FieldType.Currency), this._wizard.P_MacierzynskieZwolnione_73_zPIT40A11A_P_Visible, this._wizard._p_PIT_36.P_73_zPIT40A11A_P_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieZwolnione:73_zPIT40A11A_4", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_4.ToString(FieldType.Currency), this._wizard.P_MacierzynskieZwolnione_73_zPIT40A11A_4_Visible, this._wizard._p_PIT_36.P_73_zPIT40A11A_4_Validate()));
			result.Add(new AnswerUpdate("ZasilkiPieniezne", this._wizard.P_ZasilkiPieniezne_Visible));
			// These use P_124_zPIT40A11A_Validate and P_128_zPIT40A11A_Validate, which are
			// different from the P_128_zPIT40A11A_mac_Validate used for Macierzynskie.
			result.Add(new AnswerUpdate("ZasilkiPieniezne:124_zPIT40A11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_124_zPIT40A11A.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_124_zPIT40A11A_Validate()));
			result.Add(new AnswerUpdate("ZasilkiPieniezne:128_zPIT40A11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_128_zPIT40A11A.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_128_zPIT40A11A_Validate()));
			// The spouse updates use the same overloads in the same positions as the taxpayer
			// block: group; amount with a _p_PIT_36 result; checkbox with a wizard result; amount
			// with flag and result; bare checkbox; amount with flag and result.
			result.Add(new AnswerUpdate("RentyEmeryturyMalzonek", this._wizard.P_RentyEmeryturyMalzonek_Visible));
			result.Add(new AnswerUpdate("RentyEmeryturyMalzonek:146", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_146.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_146_Validate()));
			result.Add(new AnswerUpdate("RentyEmeryturyMalzonek:148_rozlicza_PIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT11A.ToString(), this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT11A_Validate()));
			result.Add(new AnswerUpdate("RentyEmeryturyMalzonek:148_zPIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A.ToString(FieldType.Currency), this._wizard.P_RentyEmeryturyMalzonek_148_zPIT11A_Visible, this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A_Validate()));
			// Like 86_rozlicza_PIT40A, this two-argument update carries neither a validation
			// result nor a visibility flag.
			result.Add(new AnswerUpdate("RentyEmeryturyMalzonek:148_rozlicza_PIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT40A.ToString()));
			result.Add(new AnswerUpdate("RentyEmeryturyMalzonek:148_zPIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A.ToString(FieldType.Currency), this._wizard.P_RentyEmeryturyMalzonek_148_zPIT40A_Visible, this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonek", this._wizard.P_MacierzynskieMalzonek_Visible));
			// The spouse maternity updates call the 195 and 190 validators of _p_PIT_36 where the
			// taxpayer block calls the 133 and 128 ones.
			result.Add(new AnswerUpdate("MacierzynskieMalzonek:195_zPIT40A11A_mac", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_195_zPIT40A11A_mac.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_195_zPIT40A11A_mac_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonek:190_zPIT40A11A_mac", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_190_zPIT40A11A_mac.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_190_zPIT40A11A_mac_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekMlody", this._wizard.P_MacierzynskieMalzonekMlody_Visible));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekMlody:195_zPIT40A11A_mac_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_195_zPIT40A11A_mac_26.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_195_zPIT40A11A_mac_26_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekMlody:190_zPIT40A11A_mac_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_190_zPIT40A11A_mac_26.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_190_zPIT40A11A_mac_26_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekMlody:74_zPIT40A11A_26", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_74_zPIT40A11A_26.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_74_zPIT40A11A_26_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekSenior", this._wizard.P_MacierzynskieMalzonekSenior_Visible));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekSenior:195_zPIT40A11A_mac_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_195_zPIT40A11A_mac_E.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_195_zPIT40A11A_mac_E_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekSenior:190_zPIT40A11A_mac_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_190_zPIT40A11A_mac_E.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_190_zPIT40A11A_mac_E_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekSenior:74_zPIT40A11A_E", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_74_zPIT40A11A_E.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_74_zPIT40A11A_E_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekZwolnione", this._wizard.P_MacierzynskieMalzonekZwolnione_Visible));
			// The spouse Zwolnione amounts send their own visibility flags, like the taxpayer
			// pair.
			result.Add(new AnswerUpdate("MacierzynskieMalzonekZwolnione:74_zPIT40A11A_P", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P.ToString(FieldType.Currency), this._wizard.P_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P_Visible, this._wizard._p_PIT_36.P_74_zPIT40A11A_P_Validate()));
			result.Add(new AnswerUpdate("MacierzynskieMalzonekZwolnione:74_zPIT40A11A_4", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4.ToString(FieldType.Currency), this._wizard.P_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4_Visible, this._wizard._p_PIT_36.P_74_zPIT40A11A_4_Validate()));
			result.Add(new AnswerUpdate("ZasilkiPieniezneMalzonek", this._wizard.P_ZasilkiPieniezneMalzonek_Visible));
			result.Add(new AnswerUpdate("ZasilkiPieniezneMalzonek:186_zPIT40A11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_186_zPIT40A11A.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_186_zPIT40A11A_Validate()));
			result.Add(new AnswerUpdate("ZasilkiPieniezneMalzonek:190_zPIT40A11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_190_zPIT40A11A.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_190_zPIT40A11A_Validate()));

			// The length and order of the list do not depend on which key was set; only the
			// values, flags and results inside it change.
			return result;
		}

		/// <summary>
		/// Returns the stored user text for amount answers only; checkbox keys and unknown keys
		/// throw FieldNotFoundException.
		/// </summary>
		public override string GetUserValue(string name)
		{
			// The 30 amount keys are matched exactly as in SetValue. Each returns the _user text
			// last stored there, which is the trimmed, upper-cased form, or whatever the field
			// held before any SetValue call.
			switch (name)
			{
				// Example: after SetValue("RentyEmerytury:84", " 1500 "), this returns "1500",
				// while the form and the update list show the Currency rendering of the parsed
				// value.
				case "RentyEmerytury:84":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_84_user;

				case "RentyEmerytury:86_zPIT11A":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A_user;

				case "RentyEmerytury:86_zPIT40A":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A_user;

				// This method reads no visibility flag and runs no validation. Text for a hidden
				// or invalid answer is returned just the same.
				case "Macierzynskie:133_zPIT40A11A_mac":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_133_zPIT40A11A_mac_user;

				case "Macierzynskie:128_zPIT40A11A_mac":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_128_zPIT40A11A_mac_user;

				case "MacierzynskieMlody:133_zPIT40A11A_mac_26":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_133_zPIT40A11A_mac_26_user;

				case "MacierzynskieMlody:128_zPIT40A11A_mac_26":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_128_zPIT40A11A_mac_26_user;

				case "MacierzynskieMlody:73_zPIT40A11A_26":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_73_zPIT40A11A_26_user;

				case "MacierzynskieSenior:133_zPIT40A11A_mac_E":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_133_zPIT40A11A_mac_E_user;

				case "MacierzynskieSenior:128_zPIT40A11A_mac_E":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_128_zPIT40A11A_mac_E_user;

				case "MacierzynskieSenior:73_zPIT40A11A_E":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_73_zPIT40A11A_E_user;

				// Zwolnione text is returned even while its answer is hidden by its own flag.
				case "MacierzynskieZwolnione:73_zPIT40A11A_P":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_P_user;

				case "MacierzynskieZwolnione:73_zPIT40A11A_4":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_4_user;

				case "ZasilkiPieniezne:124_zPIT40A11A":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_124_zPIT40A11A_user;

				case "ZasilkiPieniezne:128_zPIT40A11A":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_128_zPIT40A11A_user;

				// Spouse keys return spouse _user fields. The two spouse checkbox keys have no
				// case, so they fall through to default like unknown names.
				case "RentyEmeryturyMalzonek:146":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_146_user;

				case "RentyEmeryturyMalzonek:148_zPIT11A":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A_user;

				case "RentyEmeryturyMalzonek:148_zPIT40A":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A_user;

				case "MacierzynskieMalzonek:195_zPIT40A11A_mac":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_195_zPIT40A11A_mac_user;

				case "MacierzynskieMalzonek:190_zPIT40A11A_mac":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_190_zPIT40A11A_mac_user;

				case "MacierzynskieMalzonekMlody:195_zPIT40A11A_mac_26":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_195_zPIT40A11A_mac_26_user;

				case "MacierzynskieMalzonekMlody:190_zPIT40A11A_mac_26":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_190_zPIT40A11A_mac_26_user;

				case "MacierzynskieMalzonekMlody:74_zPIT40A11A_26":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_74_zPIT40A11A_26_user;

				case "MacierzynskieMalzonekSenior:195_zPIT40A11A_mac_E":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_195_zPIT40A11A_mac_E_user;

				case "MacierzynskieMalzonekSenior:190_zPIT40A11A_mac_E":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_190_zPIT40A11A_mac_E_user;

				case "MacierzynskieMalzonekSenior:74_zPIT40A11A_E":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_74_zPIT40A11A_E_user;

				case "MacierzynskieMalzonekZwolnione:74_zPIT40A11A_P":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P_user;

				case "MacierzynskieMalzonekZwolnione:74_zPIT40A11A_4":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4_user;

				case "ZasilkiPieniezneMalzonek:186_zPIT40A11A":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_186_zPIT40A11A_user;

				case "ZasilkiPieniezneMalzonek:190_zPIT40A11A":
					return this._wizard._p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_190_zPIT40A11A_user;

				default:
					// This is the same exception type as SetValue's default, so the type alone
					// does not tell a caller whether the key is unknown or a checkbox.
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// This step has no sub-wizards, so any click is treated as an unknown field.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			// No field of this step accepts a sub-wizard click, so every call ends here, with the
			// field name passed on to the exception.
			throw new FieldNotFoundException(field, this);
		}

		/// <summary>
		/// A fixed display title that does not depend on wizard state.
		/// </summary>
		public override string Name { get { return "Renty, emerytury, zasiłki macierzyńskie"; } }
		/// <summary>
		/// Example: after Enabled = true, the getter still returns false while all twelve group
		/// flags are off. It returns true again once any group becomes visible, with no further
		/// call to the setter.
		/// </summary>
		public override bool Enabled { get { return this._enabled && this.Visible; } set { this._enabled = value; } }

		/// <summary>
		/// True when the shared wizard set's current model is this very step instance.
		/// </summary>
		public override bool Clicked { get { return this == this._wizard._wizards.GetCurrentClassModel(); } }

		/// <summary>
		/// Validates only the answers the user can currently see, so hidden groups and hidden
		/// sub-fields never block the step. If any result is collected the wizard stays on this
		/// step and the results are returned keyed by answer name; only when nothing was collected
		/// does it move forward, and then null is returned.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			// A new dictionary on every call. It reaches the caller only when it has entries;
			// otherwise it is discarded after navigation.
			Dictionary<string, string> update = new Dictionary<string, string>();

			// Checks run in the order the answers appear in the form, taxpayer groups first. Since
			// keys are unique, each key is passed to AddValidateResult at most once per call.
			if (this._wizard.P_RentyEmerytury_Visible)
			{
				AddValidateResult(update, "RentyEmerytury:84", this._wizard._p_PIT_36.P_84_Validate());
			}

			// The PIT-11A checkbox is validated whenever its group is visible. The PIT-40A
			// checkbox is not validated here at all, in line with the bare update SetValue sends
			// for it.
			if (this._wizard.P_RentyEmerytury_Visible)
			{
				AddValidateResult(update, "RentyEmerytury:86_rozlicza_PIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT11A_Validate());
			}

			// An advance-tax field is checked only when both its group and the field itself are
			// visible, matching what the form shows.
			if (this._wizard.P_RentyEmerytury_Visible && this._wizard.P_RentyEmerytury_86_zPIT11A_Visible)
			{
				AddValidateResult(update, "RentyEmerytury:86_zPIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A_Validate());
			}

			// Example: with RentyEmerytury visible, P_RentyEmerytury_86_zPIT11A_Visible false and
			// P_RentyEmerytury_86_zPIT40A_Visible true, only the PIT-40A advance-tax amount of the
			// two is validated.
			if (this._wizard.P_RentyEmerytury_Visible && this._wizard.P_RentyEmerytury_86_zPIT40A_Visible)
			{
				AddValidateResult(update, "RentyEmerytury:86_zPIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A_Validate());
			}

			// Maternity amounts are validated through _p_PIT_36 and gated only by their group
			// flag. The wizard-side validators are used only for the RentyEmerytury checkbox and
			// advance-tax answers and their spouse counterparts.
			if (this._wizard.P_Macierzynskie_Visible)
			{
				AddValidateResult(update, "Macierzynskie:133_zPIT40A11A_mac", this._wizard._p_PIT_36.P_133_zPIT40A11A_mac_Validate());
			}

			if (this._wizard.P_Macierzynskie_Visible)
			{
				AddValidateResult(update, "Macierzynskie:128_zPIT40A11A_mac", this._wizard._p_PIT_36.P_128_zPIT40A11A_mac_Validate());
			}

			// Each Mlody answer, the 73 exempt amount included, needs only MacierzynskieMlody to
			// be visible; the Senior answers below work the same way.
			if (this._wizard.P_MacierzynskieMlody_Visible)
			{
				AddValidateResult(update, "MacierzynskieMlody:133_zPIT40A11A_mac_26", this._wizard._p_PIT_36.P_133_zPIT40A11A_mac_26_Validate());
			}

			if (this._wizard.P_MacierzynskieMlody_Visible)
			{
				AddValidateResult(update, "MacierzynskieMlody:128_zPIT40A11A_mac_26", this._wizard._p_PIT_36.P_128_zPIT40A11A_mac_26_Validate());
			}

			if (this._wizard.P_MacierzynskieMlody_Visible)
			{
				AddValidateResult(update, "MacierzynskieMlody:73_zPIT40A11A_26", this._wizard._p_PIT_36.P_73_zPIT40A11A_26_Validate());
			}

			if (this._wizard.P_MacierzynskieSenior_Visible)
			{
				AddValidateResult(update, "MacierzynskieSenior:133_zPIT40A11A_mac_E", this._wizard._p_PIT_36.P_133_zPIT40A11A_mac_E_Validate());
			}

			if (this._wizard.P_MacierzynskieSenior_Visible)
			{
				AddValidateResult(update, "MacierzynskieSenior:128_zPIT40A11A_mac_E", this._wizard._p_PIT_36.P_128_zPIT40A11A_mac_E_Validate());
			}

			if (this._wizard.P_MacierzynskieSenior_Visible)
			{
				AddValidateResult(update, "MacierzynskieSenior:73_zPIT40A11A_E", this._wizard._p_PIT_36.P_73_zPIT40A11A_E_Validate());
			}

			// The relocation and four-children exempt amounts each have their own visibility, so
			// either one can be checked alone.
			if (this._wizard.P_MacierzynskieZwolnione_Visible && this._wizard.P_MacierzynskieZwolnione_73_zPIT40A11A_P_Visible)
			{
				AddValidateResult(update, "MacierzynskieZwolnione:73_zPIT40A11A_P", this._wizard._p_PIT_36.P_73_zPIT40A11A_P_Validate());
			}

			if (this._wizard.P_MacierzynskieZwolnione_Visible && this._wizard.P_MacierzynskieZwolnione_73_zPIT40A11A_4_Visible)
			{
				AddValidateResult(update, "MacierzynskieZwolnione:73_zPIT40A11A_4", this._wizard._p_PIT_36.P_73_zPIT40A11A_4_Validate());
			}

			// Both ZasilkiPieniezne amounts are gated by the group flag alone, like the Mlody and
			// Senior answers.
			if (this._wizard.P_ZasilkiPieniezne_Visible)
			{
				AddValidateResult(update, "ZasilkiPieniezne:124_zPIT40A11A", this._wizard._p_PIT_36.P_124_zPIT40A11A_Validate());
			}

			if (this._wizard.P_ZasilkiPieniezne_Visible)
			{
				AddValidateResult(update, "ZasilkiPieniezne:128_zPIT40A11A", this._wizard._p_PIT_36.P_128_zPIT40A11A_Validate());
			}

			// The Malzonek checks mirror the taxpayer checks one for one. Each gates on the
			// Malzonek group flag and, for advance-tax and Zwolnione answers, on the answer's own
			// flag as well.
			if (this._wizard.P_RentyEmeryturyMalzonek_Visible)
			{
				AddValidateResult(update, "RentyEmeryturyMalzonek:146", this._wizard._p_PIT_36.P_146_Validate());
			}

			// As on the taxpayer side, the spouse PIT-11A checkbox is validated and the PIT-40A
			// checkbox is not.
			if (this._wizard.P_RentyEmeryturyMalzonek_Visible)
			{
				AddValidateResult(update, "RentyEmeryturyMalzonek:148_rozlicza_PIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT11A_Validate());
			}

			if (this._wizard.P_RentyEmeryturyMalzonek_Visible && this._wizard.P_RentyEmeryturyMalzonek_148_zPIT11A_Visible)
			{
				AddValidateResult(update, "RentyEmeryturyMalzonek:148_zPIT11A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A_Validate());
			}

			// Example: with the spouse group hidden, no spouse advance-tax amount is validated
			// even if its own flag is true, because && stops at the group flag.
			if (this._wizard.P_RentyEmeryturyMalzonek_Visible && this._wizard.P_RentyEmeryturyMalzonek_148_zPIT40A_Visible)
			{
				AddValidateResult(update, "RentyEmeryturyMalzonek:148_zPIT40A", this._wizard._p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A_Validate());
			}

			if (this._wizard.P_MacierzynskieMalzonek_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonek:195_zPIT40A11A_mac", this._wizard._p_PIT_36.P_195_zPIT40A11A_mac_Validate());
			}

			if (this._wizard.P_MacierzynskieMalzonek_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonek:190_zPIT40A11A_mac", this._wizard._p_PIT_36.P_190_zPIT40A11A_mac_Validate());
			}

			if (this._wizard.P_MacierzynskieMalzonekMlody_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonekMlody:195_zPIT40A11A_mac_26", this._wizard._p_PIT_36.P_195_zPIT40A11A_mac_26_Validate());
			}

			if (this._wizard.P_MacierzynskieMalzonekMlody_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonekMlody:190_zPIT40A11A_mac_26", this._wizard._p_PIT_36.P_190_zPIT40A11A_mac_26_Validate());
			}

			if (this._wizard.P_MacierzynskieMalzonekMlody_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonekMlody:74_zPIT40A11A_26", this._wizard._p_PIT_36.P_74_zPIT40A11A_26_Validate());
			}

			if (this._wizard.P_MacierzynskieMalzonekSenior_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonekSenior:195_zPIT40A11A_mac_E", this._wizard._p_PIT_36.P_195_zPIT40A11A_mac_E_Validate());
			}

			if (this._wizard.P_MacierzynskieMalzonekSenior_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonekSenior:190_zPIT40A11A_mac_E", this._wizard._p_PIT_36.P_190_zPIT40A11A_mac_E_Validate());
			}

			if (this._wizard.P_MacierzynskieMalzonekSenior_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonekSenior:74_zPIT40A11A_E", this._wizard._p_PIT_36.P_74_zPIT40A11A_E_Validate());
			}

			// The spouse Zwolnione amounts need both the group flag and their own flag, mirroring
			// the taxpayer pair.
			if (this._wizard.P_MacierzynskieMalzonekZwolnione_Visible && this._wizard.P_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonekZwolnione:74_zPIT40A11A_P", this._wizard._p_PIT_36.P_74_zPIT40A11A_P_Validate());
			}

			if (this._wizard.P_MacierzynskieMalzonekZwolnione_Visible && this._wizard.P_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4_Visible)
			{
				AddValidateResult(update, "MacierzynskieMalzonekZwolnione:74_zPIT40A11A_4", this._wizard._p_PIT_36.P_74_zPIT40A11A_4_Validate());
			}

			// These are the last checks; no answer after the spouse ZasilkiPieniezne pair is
			// examined.
			if (this._wizard.P_ZasilkiPieniezneMalzonek_Visible)
			{
				AddValidateResult(update, "ZasilkiPieniezneMalzonek:186_zPIT40A11A", this._wizard._p_PIT_36.P_186_zPIT40A11A_Validate());
			}

			if (this._wizard.P_ZasilkiPieniezneMalzonek_Visible)
			{
				AddValidateResult(update, "ZasilkiPieniezneMalzonek:190_zPIT40A11A", this._wizard._p_PIT_36.P_190_zPIT40A11A_Validate());
			}

			// Advancing happens only with an empty result, so callers can treat null as "moved on"
			// and a dictionary as "stay and show errors".
			if (update.Count > 0)
			{
				// All collected results are returned, not only the first, so several visible
				// fields can be reported from one call. _wizards.Next is not called on this path.
				return update;
			}

			// Navigation is delegated to the shared wizard set, which decides what the following
			// step is.
			this._wizard._wizards.Next(customization);
			// Null is returned only after the wizard set's Next has finished. If that call throws,
			// the exception propagates and nothing is returned.
			return null;
		}

		/// <summary>
		/// Runs no validation and leaves this step's values as they are; whatever was entered stays
		/// in the wizard fields.
		/// </summary>
		public override void Back()
		{
			this._wizard._wizards.Back();
		}

		/// <summary>
		/// Reads through to the wizard set, so the step has no edit state of its own.
		/// </summary>
		public override bool EnableEditAvailable { get { return this._wizard._wizards.EnableEditAvailable; } }

		/// <summary>
		/// Delegates directly and does not check EnableEditAvailable itself.
		/// </summary>
		public override void EnableEdit()
		{
			this._wizard._wizards.EnableEdit();
		}
	}
}
