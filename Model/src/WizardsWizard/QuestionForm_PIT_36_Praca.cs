/*
 * Turns one Wizard_PIT_36 and its _p_PIT_36 form into a step of nineteen questions whose values,
 * visibility flags and validators are read live on every call. GetQuestionForm builds the
 * definitions. SetValue writes a single answer by its "Question:field" id, clears the shared cache
 * on _wizard._wizards, then re-reads every question and answer so the UI can refresh them
 * together. GetUserValue returns the text kept beside each decimal, and SubWizardClick installs a
 * cost sub-wizard bound directly to form properties. Next validates what is visible and advances
 * the shared wizard set only when nothing fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
	/// <summary>
	/// One step of the PIT-36 wizard. It covers employment income for the taxpayer and the spouse,
	/// the youth, senior and 50% author's-cost variants, and the work-cost questions. Every answer
	/// lives on the owning Wizard_PIT_36, so this class holds no answer state of its own.
	/// </summary>
	public class QuestionForm_PIT_36_Praca : AQuestionForm
	{
		#region Model

		/// <summary>
		/// Besides _enabled, this is the only state the class holds. Every getter and method goes
		/// through it, and through its _p_PIT_36 form and _wizards set, on each call, so nothing
		/// read from the wizard is kept between calls.
		/// </summary>
		private Wizard_PIT_36 _wizard;

		#endregion
		#region Constructor

		/// <summary>
		/// The wizard is stored without a null check. Every member reads through it, so a null here
		/// fails on first use rather than at construction.
		/// </summary>
		public QuestionForm_PIT_36_Praca(Wizard_PIT_36 wizard)
		{
			// Keeping the reference instead of copying values lets GetQuestionForm, SetValue and
			// Next all read the same live answers. Two step objects built on one wizard would
			// therefore see and change the same data.
			_wizard = wizard;
		}

		#endregion
		#region IQuestionForm

		/// <summary>
		/// Exposes the wizard passed to the constructor, typed as the base AWizard. That same
		/// object supplies every value, flag and validator this step uses.
		/// </summary>
		public override Common.Wizards.AWizard Parent
		{
			get
			{
				return _wizard;
			}
		}
		/// <summary>
		/// Example: with all nineteen flags false this returns false, and Enabled, which ANDs with
		/// it, then reports false whatever _enabled holds. The || chain stops at the first true
		/// flag, so the flags after it are not read on that call.
		/// </summary>
		public override bool Visible
		{
			get
			{
				// The step is shown when at least one of its nineteen questions is visible. A
				// question added to GetQuestionForm must also be added here, or a step holding
				// only that question would be skipped.
				return _wizard.P_Praca_Visible || _wizard.P_PracaMlody_Visible || _wizard.P_PracaSenior_Visible || _wizard.P_PracaZwolnione_Visible || _wizard.P_PracaKUP_Visible || _wizard.P_PracaAutorskie_Visible || _wizard.P_PracaMalzonek_Visible || _wizard.P_PracaMalzonekMlody_Visible || _wizard.P_PracaMalzonekSenior_Visible || _wizard.P_PracaMalzonekZwolnione_Visible || _wizard.P_PracaMalzonekKUP_Visible || _wizard.P_PracaMalzonekAutorskie_Visible || _wizard.P_KUPmelsarelOpcje_Visible || _wizard.P_KUPmelsarelBilety_Visible || _wizard.P_KUPmelsarelSuma_Visible || _wizard.P_KUPoddzielacz_Visible || _wizard.P_KUPmalzonekOpcje_Visible || _wizard.P_KUPmalzonekBilety_Visible || _wizard.P_KUPmalzonekSuma_Visible;
			}
		}
		/// <summary>
		/// Builds the nineteen questions in display order. The index in each trailing comment
		/// matches the capacity of 19. Answer ids have the form "Question:field", and SetValue,
		/// GetUserValue, SubWizardClick and Next all switch on those exact strings, so renaming one
		/// means changing it in every place.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// The list is filled in index order 0 to 18. The question ids added here are the same
			// bare names that SetValue sends visibility entries for, such as "Praca" and
			// "KUPoddzielacz".
			List<QuestionDefinition> listQuestionDefinition = new List<QuestionDefinition>(19);

			// One variable is reused for all nineteen questions. Each definition has to be added
			// to the list before the variable is reassigned, or the earlier question is dropped
			// without any error.
			QuestionDefinition questionDefinition;

			// The question-level visibility flag passed here is the same one SetValue sends back
			// under the bare question name. The two must stay in step.
			questionDefinition = new QuestionDefinition( // 0
				"Praca",
				"Podaj kwotę przychodów z umowy o pracę (Melsarel)",
				"",

				_wizard.P_Praca_Visible,
				
				answersCount:5
			);
			// The first answer of question 0 passes no answer-level visible flag, and Next checks
			// it under P_Praca_Visible alone. Its value is formatted with the same FieldType that
			// SetValue parses with, so display and parsing go through one field type.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"Praca:77_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów: (PIT-11 poz. 29)",
				help:Model.Forms.PIT_36._field_p_77_zPIT11.Help,
				
				value:_wizard._p_Praca_Praca_77_zPIT11.ToString(Model.Forms.PIT_36._field_p_77_zPIT11.FieldType),
				subWizardField:false)
			);
			// This answer is a sub-wizard field while most siblings are typed in, and it has no case in
			// SetValue. It is edited through SubWizardClick, which opens the cost sub-wizard.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"Praca:78", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów:",
				help:_wizard._p_PIT_36._field_p_78_Help,
				
				value:_wizard._p_Praca_Praca_78.ToString(Model.Forms.PIT_36._field_p_78.FieldType),
				visible:_wizard.P_Praca_78_Visible,
				subWizardField:true)
			);
			// P_Praca_78_zPIT11_Visible is read once here, when the form is built. Later changes
			// to that flag reach the UI only through the visible value in SetValue's update list,
			// not by rebuilding this definition.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"Praca:78_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 30)",
				help:Model.Forms.PIT_36._field_p_78_zPIT11.Help,
				
				value:_wizard._p_Praca_Praca_78_zPIT11.ToString(Model.Forms.PIT_36._field_p_78_zPIT11.FieldType), visible:_wizard.P_Praca_78_zPIT11_Visible,
				subWizardField:false)
			);
			// Like "Praca:77_zPIT11", the advance-tax answer is validated in SetValue and Next by
			// a wizard-level method, _p_Praca_Praca_81_zPIT11_Validate, rather than a validator on
			// the form. Neither of the two has its own visibility flag.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"Praca:81_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 33)",
				help:Model.Forms.PIT_36._field_p_81_zPIT11.Help,
				
				value:_wizard._p_Praca_Praca_81_zPIT11.ToString(Model.Forms.PIT_36._field_p_81_zPIT11.FieldType),
				subWizardField:false)
			);
			// A true/false answer stores a bool, so it has no "_user" text copy and no case in
			// GetUserValue.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"Praca:83_Autorskie",
				displayText:"zaznacz, jeżeli melsarel otrzymywał przychody z umowy o pracę, do których stosuje się 50% koszty uzyskania przychodów (PIT-11 poz. 34, 41, 48)",
				
				value:_wizard._p_Praca_Praca_83_Autorskie.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			
			// Adding after the fifth AddAnswer gives question 0 the five answers its answersCount
			// declares. The same count-then-add pattern repeats for every question below.
			listQuestionDefinition.Add(questionDefinition);
			
			// Every value in the youth question comes from a _p_Praca_PracaMlody_ wizard field,
			// while SetValue and Next take its errors from the form's P_..._26 and P_67_zPIT11
			// validators.
			questionDefinition = new QuestionDefinition( // 1
				"PracaMlody",
				"Podaj kwotę przychodów z umowy o pracę do ukończenia 26. roku życia (Melsarel)",
				"",

				_wizard.P_PracaMlody_Visible,
				
				answersCount:4
			);
			// This answer has no own flag, so Next validates it whenever P_PracaMlody_Visible is
			// true. The same holds for the 81 and 67 answers of this question.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMlody:77_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów: (PIT-11 poz. 36)",
				help:Model.Forms.PIT_36._field_p_77_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaMlody_77_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_77_zPIT11_26.FieldType),
				subWizardField:false)
			);
			// Only this youth answer has its own visibility flag. Next checks it only when both
			// that flag and the question flag are on.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMlody:78_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 37)",
				help:Model.Forms.PIT_36._field_p_78_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaMlody_78_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_78_zPIT11_26.FieldType), visible:_wizard.P_PracaMlody_78_zPIT11_26_Visible,
				subWizardField:false)
			);
			// The advance-tax answer for the youth case goes through the form's
			// P_81_zPIT11_26_Validate, unlike the base "Praca:81_zPIT11", which uses a
			// wizard-level validator.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMlody:81_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 40)",
				help:Model.Forms.PIT_36._field_p_81_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaMlody_81_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_81_zPIT11_26.FieldType),
				subWizardField:false)
			);
			// Exempt income in the youth case is bound to the 67_zPIT11 field type and validator.
			// The senior and "Zwolnione" answers below use the separate 67_zPIT11_2 pair.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMlody:67_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 110)",
				help:Model.Forms.PIT_36._field_p_67_zPIT11.Help,
				
				value:_wizard._p_Praca_PracaMlody_67_zPIT11.ToString(Model.Forms.PIT_36._field_p_67_zPIT11.FieldType),
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// Every one of the five senior answers carries its own visible flag. Next therefore
			// guards each senior check with two conditions, the question flag and the answer flag.
			questionDefinition = new QuestionDefinition( // 2
				"PracaSenior",
				"Podaj kwotę przychodów z umowy o pracę dla pracujących seniorów (Melsarel)",
				"",

				_wizard.P_PracaSenior_Visible,
				
				answersCount:5
			);
			// The _E revenue takes its help text from the static field definition. The _Ez answer
			// after it reads its help from the wizard's form instance.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaSenior:77_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów: (PIT-11 poz. 43)",
				help:Model.Forms.PIT_36._field_p_77_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaSenior_77_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_77_zPIT11_E.FieldType),
				visible:_wizard.P_PracaSenior_77_zPIT11_E_Visible,
				subWizardField:false)
			);
			// The Ez answer is stored in its own wizard field. Nothing in this class copies the E
			// value into it, and SetValue has separate cases for the two, so the user has to enter
			// both.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaSenior:77_zPIT11_Ez", answerType: AnswerType.Decimal,
				displayText:"Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 43)",
				help:_wizard._p_PIT_36._field_p_77_zPIT11_Ez_Help,
				
				value:_wizard._p_Praca_PracaSenior_77_zPIT11_Ez.ToString(Model.Forms.PIT_36._field_p_77_zPIT11_Ez.FieldType), visible:_wizard.P_PracaSenior_77_zPIT11_Ez_Visible,
				subWizardField:false)
			);
			// The senior cost follows the _E suffix only. No _Ez variant exists for costs here,
			// and the same holds in the Autorskie group below.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaSenior:78_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 44)",
				help:Model.Forms.PIT_36._field_p_78_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaSenior_78_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_78_zPIT11_E.FieldType), visible:_wizard.P_PracaSenior_78_zPIT11_E_Visible,
				subWizardField:false)
			);
			// The senior advance tax is validated by P_81_zPIT11_E_Validate and is hidden or shown
			// by its own flag, like its siblings.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaSenior:81_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 47)",
				help:Model.Forms.PIT_36._field_p_81_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaSenior_81_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_81_zPIT11_E.FieldType), visible:_wizard.P_PracaSenior_81_zPIT11_E_Visible,
				subWizardField:false)
			);
			// Shares field help and validator P_67_zPIT11_2 with PracaZwolnione below, but is
			// stored in its own wizard field. An error from that validator can therefore appear
			// under both answer ids.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaSenior:67_zPIT11_2", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 115)",
				help:Model.Forms.PIT_36._field_p_67_zPIT11_2.Help,
				
				value:_wizard._p_Praca_PracaSenior_67_zPIT11_2.ToString(Model.Forms.PIT_36._field_p_67_zPIT11_2.FieldType), visible:_wizard.P_PracaSenior_67_zPIT11_2_Visible,
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// A one-answer question whose answer has no own flag, so its visibility and its check
			// in Next follow P_PracaZwolnione_Visible alone.
			questionDefinition = new QuestionDefinition( // 3
				"PracaZwolnione",
				"Podaj kwotę pozostałych przychodów z umowy o pracę zwolnionych od podatku (Melsarel)",
				"",

				_wizard.P_PracaZwolnione_Visible,
				
				answersCount:1
			);
			// It parses and validates with the same 67_zPIT11_2 field type as
			// "PracaSenior:67_zPIT11_2", but stores into _p_Praca_PracaZwolnione_67_zPIT11_2, so
			// entering one never changes the other.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaZwolnione:67_zPIT11_2", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 115)",
				help:Model.Forms.PIT_36._field_p_67_zPIT11_2.Help,
				
				value:_wizard._p_Praca_PracaZwolnione_67_zPIT11_2.ToString(Model.Forms.PIT_36._field_p_67_zPIT11_2.FieldType),
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// This question shares its text with question 0 but holds only the sub-wizard total
			// for the 78 cost. That total is read from _p_Praca_PracaKUP_78, a different wizard
			// field from the one "Praca:78" shows.
			questionDefinition = new QuestionDefinition( // 4
				"PracaKUP",
				"Podaj kwotę przychodów z umowy o pracę (Melsarel)",
				"",

				_wizard.P_PracaKUP_Visible,
				
				answersCount:1
			);
			// Like "Praca:78", this value is changed only through the sub-wizard opened by
			// SubWizardClick. SetValue has no case for it.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaKUP:78", answerType: AnswerType.Decimal,
				displayText:"Naliczona suma kwot kosztów uzyskania przychodów (kliknij na pole, aby doliczyć dodatkowe koszty z więcej niż jednego stosunku pracy, dojazdu z innej miejscowości, dodatku za rozłąkę lub biletów imiennych):",
				help:_wizard._p_PIT_36._field_p_78_Help,
				
				value:_wizard._p_Praca_PracaKUP_78.ToString(Model.Forms.PIT_36._field_p_78.FieldType),
				subWizardField:true)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// Seven answers fall into three groups: plain, _26, and _E with _Ez. Each answer has
			// its own visibility flag. Revenue has both _E and _Ez answers, while cost has only
			// _E.
			questionDefinition = new QuestionDefinition( // 5
				"PracaAutorskie",
				"Podaj kwotę rocznych przychodów z umowy o pracę, do których stosuje się 50% koszty uzyskania przychodów (Melsarel)",
				"",

				_wizard.P_PracaAutorskie_Visible,
				
				answersCount:7
			);
			// In this group every value, flag and validator name uses 82 for revenue and 83 for
			// cost. The spouse group further down replaces them with 144 and 145.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaAutorskie:82_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów: (PIT-11 poz. 34)",
				help:Model.Forms.PIT_36._field_p_82_zPIT11.Help,
				
				value:_wizard._p_Praca_PracaAutorskie_82_zPIT11.ToString(Model.Forms.PIT_36._field_p_82_zPIT11.FieldType), visible:_wizard.P_PracaAutorskie_82_zPIT11_Visible,
				subWizardField:false)
			);
			// The cost pairs with the revenue above it. The two are separate wizard fields with
			// separate validators and can be hidden independently.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaAutorskie:83_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 35)",
				help:Model.Forms.PIT_36._field_p_83_zPIT11.Help,
				
				value:_wizard._p_Praca_PracaAutorskie_83_zPIT11.ToString(Model.Forms.PIT_36._field_p_83_zPIT11.FieldType), visible:_wizard.P_PracaAutorskie_83_zPIT11_Visible,
				subWizardField:false)
			);
			// The youth revenue is validated by P_82_zPIT11_26_Validate. Its flag is separate from
			// P_PracaMlody_Visible, which governs the youth question.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaAutorskie:82_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów do których zastosowano ulgę dla młodych (do 26. roku życia): (PIT-11 poz. 41)",
				help:Model.Forms.PIT_36._field_p_82_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaAutorskie_82_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_82_zPIT11_26.FieldType), visible:_wizard.P_PracaAutorskie_82_zPIT11_26_Visible,
				subWizardField:false)
			);
			// The youth cost uses the 83_zPIT11_26 field type for display. SetValue must parse it
			// with that same type.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaAutorskie:83_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów do których zastosowano ulgę dla młodych (do 26. roku życia): (PIT-11 poz. 42)",
				help:Model.Forms.PIT_36._field_p_83_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaAutorskie_83_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_83_zPIT11_26.FieldType), visible:_wizard.P_PracaAutorskie_83_zPIT11_26_Visible,
				subWizardField:false)
			);
			// The senior revenue has an _E answer followed by an _Ez answer, mirroring the 77 pair
			// in the senior question.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaAutorskie:82_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów do których zastosowano ulgę dla pracujących emerytów: (PIT-11 poz. 48)",
				help:Model.Forms.PIT_36._field_p_82_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaAutorskie_82_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_82_zPIT11_E.FieldType), visible:_wizard.P_PracaAutorskie_82_zPIT11_E_Visible,
				subWizardField:false)
			);
			// As with the other Ez answers, help comes from the wizard's form instance rather than
			// the static field, so it is read at build time from whatever form the wizard holds.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaAutorskie:82_zPIT11_Ez", answerType: AnswerType.Decimal,
				displayText:"Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 48)",
				help:_wizard._p_PIT_36._field_p_82_zPIT11_Ez_Help,
				
				value:_wizard._p_Praca_PracaAutorskie_82_zPIT11_Ez.ToString(Model.Forms.PIT_36._field_p_82_zPIT11_Ez.FieldType), visible:_wizard.P_PracaAutorskie_82_zPIT11_Ez_Visible,
				subWizardField:false)
			);
			// The senior cost is the last of the seven answers. Its flag, like all others here, is
			// rechecked in SetValue and Next.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaAutorskie:83_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów do których zastosowano ulgę dla pracujących emerytów: (PIT-11 poz. 49)",
				help:Model.Forms.PIT_36._field_p_83_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaAutorskie_83_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_83_zPIT11_E.FieldType), visible:_wizard.P_PracaAutorskie_83_zPIT11_E_Visible,
				subWizardField:false)
			);
			
			// The seven AddAnswer calls above match answersCount 7 for this question.
			listQuestionDefinition.Add(questionDefinition);
			
			// The spouse counterpart of question 0: 77, 78, 81 and 83 become 139, 140, 143 and
			// 145. Its 139 and 143 answers also use wizard-level validators rather than form ones.
			questionDefinition = new QuestionDefinition( // 6
				"PracaMalzonek",
				"Podaj kwotę przychodów z umowy o pracę (Małżonek)",
				"",

				_wizard.P_PracaMalzonek_Visible,
				
				answersCount:5
			);
			// There is no answer-level flag, so this answer is shown and validated whenever
			// P_PracaMalzonek_Visible is on.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonek:139_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów: (PIT-11 poz. 29)",
				help:Model.Forms.PIT_36._field_p_139_zPIT11.Help,
				
				value:_wizard._p_Praca_PracaMalzonek_139_zPIT11.ToString(Model.Forms.PIT_36._field_p_139_zPIT11.FieldType),
				subWizardField:false)
			);
			// The spouse counterpart of "Praca:78". It opens the same sub-wizard, bound to the 140
			// fields instead of the 78 fields.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonek:140", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów:",
				help:_wizard._p_PIT_36._field_p_140_Help,
				
				value:_wizard._p_Praca_PracaMalzonek_140.ToString(Model.Forms.PIT_36._field_p_140.FieldType),
				visible:_wizard.P_PracaMalzonek_140_Visible,
				subWizardField:true)
			);
			// The spouse typed cost, validated by the form's P_140_zPIT11_Validate. The spouse sum
			// question below reuses that validator under its own id.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonek:140_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 30)",
				help:Model.Forms.PIT_36._field_p_140_zPIT11.Help,
				
				value:_wizard._p_Praca_PracaMalzonek_140_zPIT11.ToString(Model.Forms.PIT_36._field_p_140_zPIT11.FieldType), visible:_wizard.P_PracaMalzonek_140_zPIT11_Visible,
				subWizardField:false)
			);
			// The spouse advance tax uses the wizard-level
			// _p_Praca_PracaMalzonek_143_zPIT11_Validate, as "Praca:81_zPIT11" does on the
			// taxpayer side.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonek:143_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 33)",
				help:Model.Forms.PIT_36._field_p_143_zPIT11.Help,
				
				value:_wizard._p_Praca_PracaMalzonek_143_zPIT11.ToString(Model.Forms.PIT_36._field_p_143_zPIT11.FieldType),
				subWizardField:false)
			);
			// The spouse flag is stored by bool.Parse in SetValue and sent back without
			// validators. Like the taxpayer flag, it has no help text.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonek:145_Autorskie",
				displayText:"zaznacz, jeżeli małżonek otrzymywał przychody z umowy o pracę, do których stosuje się 50% koszty uzyskania przychodów (PIT-11 poz. 34, 41, 48)",
				
				value:_wizard._p_Praca_PracaMalzonek_145_Autorskie.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// The spouse youth mirror of question 1. Its exempt income uses the 68_zPIT11 fields
			// in place of 67_zPIT11.
			questionDefinition = new QuestionDefinition( // 7
				"PracaMalzonekMlody",
				"Podaj kwotę przychodów z umowy o pracę do ukończenia 26. roku życia (Małżonek)",
				"",

				_wizard.P_PracaMalzonekMlody_Visible,
				
				answersCount:4
			);
			// The spouse youth revenue has no own flag and is validated by
			// P_139_zPIT11_26_Validate whenever the question is visible.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekMlody:139_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów: (PIT-11 poz. 36)",
				help:Model.Forms.PIT_36._field_p_139_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaMalzonekMlody_139_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_139_zPIT11_26.FieldType),
				subWizardField:false)
			);
			// This is the only answer in this question with its own visibility flag, as with
			// "PracaMlody:78_zPIT11_26".
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekMlody:140_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 37)",
				help:Model.Forms.PIT_36._field_p_140_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaMalzonekMlody_140_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_140_zPIT11_26.FieldType), visible:_wizard.P_PracaMalzonekMlody_140_zPIT11_26_Visible,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekMlody:143_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 40)",
				help:Model.Forms.PIT_36._field_p_143_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaMalzonekMlody_143_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_143_zPIT11_26.FieldType),
				subWizardField:false)
			);
			// The spouse youth exempt income, 68_zPIT11, is kept apart from the 68_zPIT11_2 fields
			// used by the spouse senior and Zwolnione answers.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekMlody:68_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 110)",
				help:Model.Forms.PIT_36._field_p_68_zPIT11.Help,
				
				value:_wizard._p_Praca_PracaMalzonekMlody_68_zPIT11.ToString(Model.Forms.PIT_36._field_p_68_zPIT11.FieldType),
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// The spouse senior mirror of question 2. The 68_zPIT11_2 validator is shared with
			// PracaMalzonekZwolnione, just as 67_zPIT11_2 is shared on the taxpayer side.
			questionDefinition = new QuestionDefinition( // 8
				"PracaMalzonekSenior",
				"Podaj kwotę przychodów z umowy o pracę dla pracujących seniorów (Małżonek)",
				"",

				_wizard.P_PracaMalzonekSenior_Visible,
				
				answersCount:5
			);
			// Every spouse senior answer has its own flag, so each of its Next checks needs both
			// flags true.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekSenior:139_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów: (PIT-11 poz. 43)",
				help:Model.Forms.PIT_36._field_p_139_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_139_zPIT11_E.FieldType), visible:_wizard.P_PracaMalzonekSenior_139_zPIT11_E_Visible,
				subWizardField:false)
			);
			// The spouse Ez value is stored apart from the E value above. No code here copies one
			// into the other.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekSenior:139_zPIT11_Ez", answerType: AnswerType.Decimal,
				displayText:"Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 43)",
				help:_wizard._p_PIT_36._field_p_139_zPIT11_Ez_Help,
				
				value:_wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_Ez.ToString(Model.Forms.PIT_36._field_p_139_zPIT11_Ez.FieldType), visible:_wizard.P_PracaMalzonekSenior_139_zPIT11_Ez_Visible,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekSenior:140_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 44)",
				help:Model.Forms.PIT_36._field_p_140_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaMalzonekSenior_140_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_140_zPIT11_E.FieldType), visible:_wizard.P_PracaMalzonekSenior_140_zPIT11_E_Visible,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekSenior:143_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 47)",
				help:Model.Forms.PIT_36._field_p_143_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaMalzonekSenior_143_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_143_zPIT11_E.FieldType), visible:_wizard.P_PracaMalzonekSenior_143_zPIT11_E_Visible,
				subWizardField:false)
			);
			// This answer shares the 68_zPIT11_2 field type and validator with the spouse
			// Zwolnione answer, but the two are stored in different wizard fields.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekSenior:68_zPIT11_2", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 115)",
				help:Model.Forms.PIT_36._field_p_68_zPIT11_2.Help,
				
				value:_wizard._p_Praca_PracaMalzonekSenior_68_zPIT11_2.ToString(Model.Forms.PIT_36._field_p_68_zPIT11_2.FieldType), visible:_wizard.P_PracaMalzonekSenior_68_zPIT11_2_Visible,
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// A one-answer spouse question with no answer-level flag. Its visibility is
			// P_PracaMalzonekZwolnione_Visible alone.
			questionDefinition = new QuestionDefinition( // 9
				"PracaMalzonekZwolnione",
				"Podaj kwotę pozostałych przychodów z umowy o pracę zwolnionych od podatku (Małżonek)",
				"",

				_wizard.P_PracaMalzonekZwolnione_Visible,
				
				answersCount:1
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekZwolnione:68_zPIT11_2", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 115)",
				help:Model.Forms.PIT_36._field_p_68_zPIT11_2.Help,
				
				value:_wizard._p_Praca_PracaMalzonekZwolnione_68_zPIT11_2.ToString(Model.Forms.PIT_36._field_p_68_zPIT11_2.FieldType),
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// The spouse counterpart of PracaKUP. Its single 140 answer opens the spouse branch of
			// SubWizardClick.
			questionDefinition = new QuestionDefinition( // 10
				"PracaMalzonekKUP",
				"Podaj kwotę przychodów z umowy o pracę (Małżonek)",
				"",

				_wizard.P_PracaMalzonekKUP_Visible,
				
				answersCount:1
			);
			// A sub-wizard field with no own flag. "PracaMalzonekKUP:140" is one of three ids that
			// SubWizardClick routes to the spouse sub-wizard. SetValue has no case for it.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekKUP:140", answerType: AnswerType.Decimal,
				displayText:"Naliczona suma kwot kosztów uzyskania przychodów (kliknij na pole, aby doliczyć dodatkowe koszty z więcej niż jednego stosunku pracy, dojazdu z innej miejscowości, dodatku za rozłąkę lub biletów imiennych):",
				help:_wizard._p_PIT_36._field_p_140_Help,
				
				value:_wizard._p_Praca_PracaMalzonekKUP_140.ToString(Model.Forms.PIT_36._field_p_140.FieldType),
				subWizardField:true)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// The spouse mirror of question 5, with 144 and 145 in place of 82 and 83 and the same
			// seven-answer layout.
			questionDefinition = new QuestionDefinition( // 11
				"PracaMalzonekAutorskie",
				"Podaj kwotę rocznych przychodów z umowy o pracę, do których stosuje się 50% koszty uzyskania przychodów (Małżonek)",
				"",

				_wizard.P_PracaMalzonekAutorskie_Visible,
				
				answersCount:7
			);
			// The spouse revenue for this group. Its validator is P_144_zPIT11_Validate, and its
			// flag is separate from the question flag.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekAutorskie:144_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów: (PIT-11 poz. 34)",
				help:Model.Forms.PIT_36._field_p_144_zPIT11.Help,
				
				value:_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11.ToString(Model.Forms.PIT_36._field_p_144_zPIT11.FieldType), visible:_wizard.P_PracaMalzonekAutorskie_144_zPIT11_Visible,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekAutorskie:145_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 35)",
				help:Model.Forms.PIT_36._field_p_145_zPIT11.Help,
				
				value:_wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11.ToString(Model.Forms.PIT_36._field_p_145_zPIT11.FieldType), visible:_wizard.P_PracaMalzonekAutorskie_145_zPIT11_Visible,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekAutorskie:144_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów do których zastosowano ulgę dla młodych (do 26. roku życia): (PIT-11 poz. 41)",
				help:Model.Forms.PIT_36._field_p_144_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_144_zPIT11_26.FieldType), visible:_wizard.P_PracaMalzonekAutorskie_144_zPIT11_26_Visible,
				subWizardField:false)
			);
			// The spouse youth cost, paired with the 144_zPIT11_26 revenue above it.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekAutorskie:145_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów do których zastosowano ulgę dla młodych (do 26. roku życia): (PIT-11 poz. 42)",
				help:Model.Forms.PIT_36._field_p_145_zPIT11_26.Help,
				
				value:_wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_145_zPIT11_26.FieldType), visible:_wizard.P_PracaMalzonekAutorskie_145_zPIT11_26_Visible,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekAutorskie:144_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot przychodów do których zastosowano ulgę dla pracujących emerytów: (PIT-11 poz. 48)",
				help:Model.Forms.PIT_36._field_p_144_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_144_zPIT11_E.FieldType), visible:_wizard.P_PracaMalzonekAutorskie_144_zPIT11_E_Visible,
				subWizardField:false)
			);
			// Spouse Ez help is read from the form instance, as for every other Ez answer in this
			// class.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekAutorskie:144_zPIT11_Ez", answerType: AnswerType.Decimal,
				displayText:"Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 48)",
				help:_wizard._p_PIT_36._field_p_144_zPIT11_Ez_Help,
				
				value:_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_Ez.ToString(Model.Forms.PIT_36._field_p_144_zPIT11_Ez.FieldType), visible:_wizard.P_PracaMalzonekAutorskie_144_zPIT11_Ez_Visible,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"PracaMalzonekAutorskie:145_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Podaj sumę kwot kosztów uzyskania przychodów do których zastosowano ulgę dla pracujących emerytów: (PIT-11 poz. 49)",
				help:Model.Forms.PIT_36._field_p_145_zPIT11_E.Help,
				
				value:_wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_145_zPIT11_E.FieldType), visible:_wizard.P_PracaMalzonekAutorskie_145_zPIT11_E_Visible,
				subWizardField:false)
			);
			
			// This is the last income question. Questions 12 to 18 that follow deal with cost
			// options, tickets and sums.
			listQuestionDefinition.Add(questionDefinition);
			
			// Four checkboxes. Only the first two pass help text, and only those two get
			// validators in SetValue's update list and in Next. Rozlaka and BiletyImienne are sent
			// back as plain values.
			questionDefinition = new QuestionDefinition( // 12
				"KUPmelsarelOpcje",
				"Zaznacz opcje, jeśli wystąpiły w danym roku podatkowym:",
				"",

				_wizard.P_KUPmelsarelOpcje_Visible,
				
				answersCount:4
			);
			// The value is bool.ToString(), "True" or "False". When it comes back, SetValue
			// upper-cases it to "TRUE" or "FALSE", which bool.Parse reads as the same bool, so the
			// round trip keeps the flag.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmelsarelOpcje:78_2umowy",
				displayText:"melsarel otrzymywał wynagrodzenie z więcej niż jednego stosunku pracy",
				help:Model.Forms.PIT_36._field_p_78_2umowy.Help,
				
				value:_wizard._p_Praca_KUPmelsarelOpcje_78_2umowy.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			// It is validated by P_78_Dojazd_Validate. The taxpayer sub-wizard wraps the same form
			// property through a BoolWrapper with the same validator.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmelsarelOpcje:78_Dojazd",
				displayText:"miejsce zamieszkania melsarela znajduje się w innej miejscowości niż zakład pracy",
				help:Model.Forms.PIT_36._field_p_78_Dojazd.Help,
				
				value:_wizard._p_Praca_KUPmelsarelOpcje_78_Dojazd.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			// This checkbox has no help and no validator. Next never checks it, so any value
			// passes.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmelsarelOpcje:78_Rozlaka",
				displayText:"melsarelowi wypłacano dodatek za rozłąkę",
				
				value:_wizard._p_Praca_KUPmelsarelOpcje_78_Rozlaka.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			// Like Rozlaka, it has no help and no validator. It is stored in
			// _p_Praca_KUPmelsarelOpcje_78_BiletyImienne.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmelsarelOpcje:78_BiletyImienne",
				displayText:"melsarel posiadał bilety imienne na dojazd do zakładu pracy",
				
				value:_wizard._p_Praca_KUPmelsarelOpcje_78_BiletyImienne.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// One decimal answer with no own flag. It is validated by the form's
			// P_78_Bilety_Validate whenever P_KUPmelsarelBilety_Visible is on.
			questionDefinition = new QuestionDefinition( // 13
				"KUPmelsarelBilety",
				"Wydatki melsarela na dojazd do zakładu lub zakładów pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej",
				"",

				_wizard.P_KUPmelsarelBilety_Visible,
				
				answersCount:1
			);
			// The ticket amount is formatted with the 78_Bilety field type. Its typed text stays
			// readable through GetUserValue.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmelsarelBilety:78_Bilety", answerType: AnswerType.Decimal,
				displayText:"Podaj kwotę wydatków faktycznie poniesionych, udokumentowanych wyłącznie imiennymi biletami melsarela:",
				help:Model.Forms.PIT_36._field_p_78_Bilety.Help,
				
				value:_wizard._p_Praca_KUPmelsarelBilety_78_Bilety.ToString(Model.Forms.PIT_36._field_p_78_Bilety.FieldType),
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// The sum question has three editable inputs, each with its own flag, then the
			// read-only total. The inputs read _p_Praca_KUPmelsarelSuma_ fields, which are
			// separate from the Praca and PracaMlody ones, though they share the P_78_zPIT11
			// family of validators.
			questionDefinition = new QuestionDefinition( // 14
				"KUPmelsarelSuma",
				"Podsumowanie kosztów do odliczenia przez melsarela",
				"",

				_wizard.P_KUPmelsarelSuma_Visible,
				
				answersCount:4
			);
			// This answer uses the same validator and field type as "Praca:78_zPIT11", so one bad
			// form value can produce the same error under both ids.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmelsarelSuma:78_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Koszty uzyskania przychodu melsarela: (PIT-11 poz. 30)",
				help:Model.Forms.PIT_36._field_p_78_zPIT11.Help,
				
				value:_wizard._p_Praca_KUPmelsarelSuma_78_zPIT11.ToString(Model.Forms.PIT_36._field_p_78_zPIT11.FieldType), visible:_wizard.P_KUPmelsarelSuma_78_zPIT11_Visible,
				subWizardField:false)
			);
			// It shares P_78_zPIT11_26_Validate with "PracaMlody:78_zPIT11_26" but reads its own
			// wizard field.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmelsarelSuma:78_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Koszty uzyskania przychodu melsarela do ukończenia 26. roku życia: (PIT-11 poz. 37)",
				help:Model.Forms.PIT_36._field_p_78_zPIT11_26.Help,
				
				value:_wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_78_zPIT11_26.FieldType), visible:_wizard.P_KUPmelsarelSuma_78_zPIT11_26_Visible,
				subWizardField:false)
			);
			// It shares P_78_zPIT11_E_Validate with "PracaSenior:78_zPIT11_E". Both answers carry
			// their own visibility flags.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmelsarelSuma:78_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Koszty uzyskania przychodu melsarela od ukończenia wieku emerytalnego: (PIT-11 poz. 44)",
				help:Model.Forms.PIT_36._field_p_78_zPIT11_E.Help,
				
				value:_wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_78_zPIT11_E.FieldType), visible:_wizard.P_KUPmelsarelSuma_78_zPIT11_E_Visible,
				subWizardField:false)
			);
			// editable is false here, unlike the other cost answers. The value shown is the total
			// after limits and is changed only through the sub-wizard.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmelsarelSuma:78", answerType: AnswerType.Decimal,
				displayText:"Przysługujące koszty melsarela po uwzględnieniu limitów:",
				help:_wizard._p_PIT_36._field_p_78_Help,
				
				value:_wizard._p_Praca_KUPmelsarelSuma_78.ToString(Model.Forms.PIT_36._field_p_78.FieldType),
				subWizardField:true, editable:false)
			);
			
			// The taxpayer part ends here. The divider and the spouse options, tickets and sum
			// follow in the same order.
			listQuestionDefinition.Add(questionDefinition);
			
			// This divider question has no answers. Only its visibility is ever updated, through
			// "KUPoddzielacz" in SetValue.
			questionDefinition = new QuestionDefinition( // 15
				"KUPoddzielacz",
				"-------------------------- MAŁŻONEK --------------------------",
				"",

				_wizard.P_KUPoddzielacz_Visible,
				
				answersCount:0
			);
			
			// Even with zero answers, the divider counts toward the nineteen questions and gets a
			// visibility entry in SetValue.
			listQuestionDefinition.Add(questionDefinition);
			
			// The spouse options follow the same shape as question 12, with 140 in place of 78.
			// Again only 2umowy and Dojazd carry help and validators.
			questionDefinition = new QuestionDefinition( // 16
				"KUPmalzonekOpcje",
				"Zaznacz opcje, jeśli wystąpiły w danym roku podatkowym:",
				"",

				_wizard.P_KUPmalzonekOpcje_Visible,
				
				answersCount:4
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmalzonekOpcje:140_2umowy",
				displayText:"małżonek otrzymywał wynagrodzenie z więcej niż jednego stosunku pracy",
				help:Model.Forms.PIT_36._field_p_140_2umowy.Help,
				
				value:_wizard._p_Praca_KUPmalzonekOpcje_140_2umowy.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmalzonekOpcje:140_Dojazd",
				displayText:"miejsce zamieszkania małżonka znajduje się w innej miejscowości niż zakład pracy",
				help:Model.Forms.PIT_36._field_p_140_Dojazd.Help,
				
				value:_wizard._p_Praca_KUPmalzonekOpcje_140_Dojazd.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			// There is no help and no validator, as with the taxpayer Rozlaka flag, so Next does
			// not check it.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmalzonekOpcje:140_Rozlaka",
				displayText:"małżonkowi wypłacano dodatek za rozłąkę",
				
				value:_wizard._p_Praca_KUPmalzonekOpcje_140_Rozlaka.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmalzonekOpcje:140_BiletyImienne",
				displayText:"małzonek posiadał bilety imienne na dojazd do zakładu pracy",
				
				value:_wizard._p_Praca_KUPmalzonekOpcje_140_BiletyImienne.ToString(),
				answerType:AnswerType.Checkbox,
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// A one-answer spouse ticket question with no answer flag, validated by
			// P_140_Bilety_Validate when the question is visible.
			questionDefinition = new QuestionDefinition( // 17
				"KUPmalzonekBilety",
				"Wydatki małżonka na dojazd do zakładu lub zakładów pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej",
				"",

				_wizard.P_KUPmalzonekBilety_Visible,
				
				answersCount:1
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmalzonekBilety:140_Bilety", answerType: AnswerType.Decimal,
				displayText:"Podaj kwotę wydatków faktycznie poniesionych, udokumentowanych wyłącznie imiennymi biletami małżonka:",
				help:Model.Forms.PIT_36._field_p_140_Bilety.Help,
				
				value:_wizard._p_Praca_KUPmalzonekBilety_140_Bilety.ToString(Model.Forms.PIT_36._field_p_140_Bilety.FieldType),
				subWizardField:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			
			// The spouse sum question mirrors question 14 with 140 ids. Its three inputs have
			// their own flags, and the total has none.
			questionDefinition = new QuestionDefinition( // 18
				"KUPmalzonekSuma",
				"Podsumowanie kosztów do odliczenia przez małżonka",
				"",

				_wizard.P_KUPmalzonekSuma_Visible,
				
				answersCount:4
			);
			// It shares P_140_zPIT11_Validate with "PracaMalzonek:140_zPIT11", so the same error
			// can appear under both ids.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmalzonekSuma:140_zPIT11", answerType: AnswerType.Decimal,
				displayText:"Koszty uzyskania przychodu małżonka: (PIT-11 poz. 30)",
				help:Model.Forms.PIT_36._field_p_140_zPIT11.Help,
				
				value:_wizard._p_Praca_KUPmalzonekSuma_140_zPIT11.ToString(Model.Forms.PIT_36._field_p_140_zPIT11.FieldType), visible:_wizard.P_KUPmalzonekSuma_140_zPIT11_Visible,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmalzonekSuma:140_zPIT11_26", answerType: AnswerType.Decimal,
				displayText:"Koszty uzyskania przychodu małżonka do ukończenia 26. roku życia: (PIT-11 poz. 37)",
				help:Model.Forms.PIT_36._field_p_140_zPIT11_26.Help,
				
				value:_wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_140_zPIT11_26.FieldType), visible:_wizard.P_KUPmalzonekSuma_140_zPIT11_26_Visible,
				subWizardField:false)
			);
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmalzonekSuma:140_zPIT11_E", answerType: AnswerType.Decimal,
				displayText:"Koszty uzyskania przychodu małżonka od ukończenia wieku emerytalnego: (PIT-11 poz. 44)",
				help:Model.Forms.PIT_36._field_p_140_zPIT11_E.Help,
				
				value:_wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_140_zPIT11_E.FieldType), visible:_wizard.P_KUPmalzonekSuma_140_zPIT11_E_Visible,
				subWizardField:false)
			);
			// The read-only spouse total, like "KUPmelsarelSuma:78": editable is false, and
			// SetValue and GetUserValue have no case for it. It can be changed only through
			// SubWizardClick.
			questionDefinition.AddAnswer(new AnswerDefinition(
				"KUPmalzonekSuma:140", answerType: AnswerType.Decimal,
				displayText:"Przysługujące koszty małżonka po uwzględnieniu limitów:",
				help:_wizard._p_PIT_36._field_p_140_Help,
				
				value:_wizard._p_Praca_KUPmalzonekSuma_140.ToString(Model.Forms.PIT_36._field_p_140.FieldType),
				subWizardField:true, editable:false)
			);
			
			listQuestionDefinition.Add(questionDefinition);
			

			// The returned list holds nineteen questions and sixty-four answers. SetValue's update
			// list has one entry for each of these, eighty-three in all.
			return listQuestionDefinition;
		}
		/// <summary>
		/// Stores one answer, identified by its "Question:field" id, on the wizard. It then returns
		/// a fresh value, visibility and error state for every question and answer of the step,
		/// because one change can alter the visibility or validation of others.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// The text is trimmed and upper-cased with Polish casing before parsing. So the
			// "_user" copy kept below is this normalised text, not the raw input. bool.Parse
			// accepts "TRUE"/"FALSE" in any case, and any other text throws FormatException out of
			// this method.
			value = value.ToUpper(new CultureInfo("pl-PL")).Trim();
			// Ids are matched exactly and case-sensitively. Only the value is normalised, never
			// the name. Example: " 1 234,56 " becomes "1 234,56", since Trim removes only the
			// outer spaces and upper-casing leaves digits and separators unchanged. A null value
			// throws NullReferenceException at ToUpper before any case runs.
			switch (name)
			{
				case "Praca:77_zPIT11":
					// The parsed NullableDecimal and the normalised text are stored side by side.
					// GetUserValue returns the text, so what the user typed can be shown again
					// even when it did not parse to the field type.
					_wizard._p_Praca_Praca_77_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_77_zPIT11.FieldType, value); _wizard._p_Praca_Praca_77_zPIT11_user = value;
					break;
				case "Praca:78_zPIT11":
					_wizard._p_Praca_Praca_78_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_78_zPIT11.FieldType, value); _wizard._p_Praca_Praca_78_zPIT11_user = value;
					break;
				case "Praca:81_zPIT11":
					_wizard._p_Praca_Praca_81_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_81_zPIT11.FieldType, value); _wizard._p_Praca_Praca_81_zPIT11_user = value;
					break;
				// Flag answers are parsed with bool.Parse and have no "_user" twin.
				case "Praca:83_Autorskie":
					_wizard._p_Praca_Praca_83_Autorskie = bool.Parse(value);
					break;
				// Each decimal case, here and below, builds the NullableDecimal with the same
				// FieldType that GetQuestionForm and the update entry use for that id. The _user
				// text is assigned only after that constructor has returned.
				case "PracaMlody:77_zPIT11_26":
					_wizard._p_Praca_PracaMlody_77_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_77_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaMlody_77_zPIT11_26_user = value;
					break;
				case "PracaMlody:78_zPIT11_26":
					_wizard._p_Praca_PracaMlody_78_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_78_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaMlody_78_zPIT11_26_user = value;
					break;
				case "PracaMlody:81_zPIT11_26":
					_wizard._p_Praca_PracaMlody_81_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_81_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaMlody_81_zPIT11_26_user = value;
					break;
				case "PracaMlody:67_zPIT11":
					_wizard._p_Praca_PracaMlody_67_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_67_zPIT11.FieldType, value); _wizard._p_Praca_PracaMlody_67_zPIT11_user = value;
					break;
				// Senior E and Ez are separate cases. Setting one leaves the other's parsed value
				// and text untouched.
				case "PracaSenior:77_zPIT11_E":
					_wizard._p_Praca_PracaSenior_77_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_77_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaSenior_77_zPIT11_E_user = value;
					break;
				case "PracaSenior:77_zPIT11_Ez":
					_wizard._p_Praca_PracaSenior_77_zPIT11_Ez = new NullableDecimal(Model.Forms.PIT_36._field_p_77_zPIT11_Ez.FieldType, value); _wizard._p_Praca_PracaSenior_77_zPIT11_Ez_user = value;
					break;
				case "PracaSenior:78_zPIT11_E":
					_wizard._p_Praca_PracaSenior_78_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_78_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaSenior_78_zPIT11_E_user = value;
					break;
				case "PracaSenior:81_zPIT11_E":
					_wizard._p_Praca_PracaSenior_81_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_81_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaSenior_81_zPIT11_E_user = value;
					break;
				// PracaSenior and PracaZwolnione both parse with _field_p_67_zPIT11_2.FieldType
				// but write to different wizard fields, so neither answer overwrites the other.
				case "PracaSenior:67_zPIT11_2":
					_wizard._p_Praca_PracaSenior_67_zPIT11_2 = new NullableDecimal(Model.Forms.PIT_36._field_p_67_zPIT11_2.FieldType, value); _wizard._p_Praca_PracaSenior_67_zPIT11_2_user = value;
					break;
				case "PracaZwolnione:67_zPIT11_2":
					_wizard._p_Praca_PracaZwolnione_67_zPIT11_2 = new NullableDecimal(Model.Forms.PIT_36._field_p_67_zPIT11_2.FieldType, value); _wizard._p_Praca_PracaZwolnione_67_zPIT11_2_user = value;
					break;
				case "PracaAutorskie:82_zPIT11":
					_wizard._p_Praca_PracaAutorskie_82_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_82_zPIT11.FieldType, value); _wizard._p_Praca_PracaAutorskie_82_zPIT11_user = value;
					break;
				case "PracaAutorskie:83_zPIT11":
					_wizard._p_Praca_PracaAutorskie_83_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_83_zPIT11.FieldType, value); _wizard._p_Praca_PracaAutorskie_83_zPIT11_user = value;
					break;
				case "PracaAutorskie:82_zPIT11_26":
					_wizard._p_Praca_PracaAutorskie_82_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_82_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaAutorskie_82_zPIT11_26_user = value;
					break;
				case "PracaAutorskie:83_zPIT11_26":
					_wizard._p_Praca_PracaAutorskie_83_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_83_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaAutorskie_83_zPIT11_26_user = value;
					break;
				case "PracaAutorskie:82_zPIT11_E":
					_wizard._p_Praca_PracaAutorskie_82_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_82_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaAutorskie_82_zPIT11_E_user = value;
					break;
				case "PracaAutorskie:82_zPIT11_Ez":
					_wizard._p_Praca_PracaAutorskie_82_zPIT11_Ez = new NullableDecimal(Model.Forms.PIT_36._field_p_82_zPIT11_Ez.FieldType, value); _wizard._p_Praca_PracaAutorskie_82_zPIT11_Ez_user = value;
					break;
				case "PracaAutorskie:83_zPIT11_E":
					_wizard._p_Praca_PracaAutorskie_83_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_83_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaAutorskie_83_zPIT11_E_user = value;
					break;
				// From here the spouse cases follow the taxpayer ones id for id, with 139, 140,
				// 143, 144, 145 and 68 in place of 77, 78, 81, 82, 83 and 67.
				case "PracaMalzonek:139_zPIT11":
					_wizard._p_Praca_PracaMalzonek_139_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_139_zPIT11.FieldType, value); _wizard._p_Praca_PracaMalzonek_139_zPIT11_user = value;
					break;
				case "PracaMalzonek:140_zPIT11":
					_wizard._p_Praca_PracaMalzonek_140_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_140_zPIT11.FieldType, value); _wizard._p_Praca_PracaMalzonek_140_zPIT11_user = value;
					break;
				case "PracaMalzonek:143_zPIT11":
					_wizard._p_Praca_PracaMalzonek_143_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_143_zPIT11.FieldType, value); _wizard._p_Praca_PracaMalzonek_143_zPIT11_user = value;
					break;
				// The spouse flag is parsed like "Praca:83_Autorskie". For example, "false"
				// becomes "FALSE", which parses to false, and no _user copy is kept.
				case "PracaMalzonek:145_Autorskie":
					_wizard._p_Praca_PracaMalzonek_145_Autorskie = bool.Parse(value);
					break;
				case "PracaMalzonekMlody:139_zPIT11_26":
					_wizard._p_Praca_PracaMalzonekMlody_139_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_139_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaMalzonekMlody_139_zPIT11_26_user = value;
					break;
				case "PracaMalzonekMlody:140_zPIT11_26":
					_wizard._p_Praca_PracaMalzonekMlody_140_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_140_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaMalzonekMlody_140_zPIT11_26_user = value;
					break;
				case "PracaMalzonekMlody:143_zPIT11_26":
					_wizard._p_Praca_PracaMalzonekMlody_143_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_143_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaMalzonekMlody_143_zPIT11_26_user = value;
					break;
				case "PracaMalzonekMlody:68_zPIT11":
					_wizard._p_Praca_PracaMalzonekMlody_68_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_68_zPIT11.FieldType, value); _wizard._p_Praca_PracaMalzonekMlody_68_zPIT11_user = value;
					break;
				case "PracaMalzonekSenior:139_zPIT11_E":
					_wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_139_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_E_user = value;
					break;
				case "PracaMalzonekSenior:139_zPIT11_Ez":
					_wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_Ez = new NullableDecimal(Model.Forms.PIT_36._field_p_139_zPIT11_Ez.FieldType, value); _wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_Ez_user = value;
					break;
				case "PracaMalzonekSenior:140_zPIT11_E":
					_wizard._p_Praca_PracaMalzonekSenior_140_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_140_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaMalzonekSenior_140_zPIT11_E_user = value;
					break;
				case "PracaMalzonekSenior:143_zPIT11_E":
					_wizard._p_Praca_PracaMalzonekSenior_143_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_143_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaMalzonekSenior_143_zPIT11_E_user = value;
					break;
				case "PracaMalzonekSenior:68_zPIT11_2":
					_wizard._p_Praca_PracaMalzonekSenior_68_zPIT11_2 = new NullableDecimal(Model.Forms.PIT_36._field_p_68_zPIT11_2.FieldType, value); _wizard._p_Praca_PracaMalzonekSenior_68_zPIT11_2_user = value;
					break;
				case "PracaMalzonekZwolnione:68_zPIT11_2":
					_wizard._p_Praca_PracaMalzonekZwolnione_68_zPIT11_2 = new NullableDecimal(Model.Forms.PIT_36._field_p_68_zPIT11_2.FieldType, value); _wizard._p_Praca_PracaMalzonekZwolnione_68_zPIT11_2_user = value;
					break;
				case "PracaMalzonekAutorskie:144_zPIT11":
					_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_144_zPIT11.FieldType, value); _wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_user = value;
					break;
				case "PracaMalzonekAutorskie:145_zPIT11":
					_wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_145_zPIT11.FieldType, value); _wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_user = value;
					break;
				case "PracaMalzonekAutorskie:144_zPIT11_26":
					_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_144_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_26_user = value;
					break;
				case "PracaMalzonekAutorskie:145_zPIT11_26":
					_wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_145_zPIT11_26.FieldType, value); _wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_26_user = value;
					break;
				case "PracaMalzonekAutorskie:144_zPIT11_E":
					_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_144_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_E_user = value;
					break;
				case "PracaMalzonekAutorskie:144_zPIT11_Ez":
					_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_Ez = new NullableDecimal(Model.Forms.PIT_36._field_p_144_zPIT11_Ez.FieldType, value); _wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_Ez_user = value;
					break;
				case "PracaMalzonekAutorskie:145_zPIT11_E":
					_wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_145_zPIT11_E.FieldType, value); _wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_E_user = value;
					break;
				// For option flags, any text that is not "TRUE" or "FALSE" after trimming and
				// upper-casing, such as "1" or "YES", throws FormatException. The throw comes
				// before ClearCache, so no update list is returned and the flag keeps its old
				// value.
				case "KUPmelsarelOpcje:78_2umowy":
					_wizard._p_Praca_KUPmelsarelOpcje_78_2umowy = bool.Parse(value);
					break;
				case "KUPmelsarelOpcje:78_Dojazd":
					_wizard._p_Praca_KUPmelsarelOpcje_78_Dojazd = bool.Parse(value);
					break;
				case "KUPmelsarelOpcje:78_Rozlaka":
					_wizard._p_Praca_KUPmelsarelOpcje_78_Rozlaka = bool.Parse(value);
					break;
				case "KUPmelsarelOpcje:78_BiletyImienne":
					_wizard._p_Praca_KUPmelsarelOpcje_78_BiletyImienne = bool.Parse(value);
					break;
				// The ticket amount keeps its _user text, which GetUserValue returns for this id.
				case "KUPmelsarelBilety:78_Bilety":
					_wizard._p_Praca_KUPmelsarelBilety_78_Bilety = new NullableDecimal(Model.Forms.PIT_36._field_p_78_Bilety.FieldType, value); _wizard._p_Praca_KUPmelsarelBilety_78_Bilety_user = value;
					break;
				// The sum inputs are editable here. The total "KUPmelsarelSuma:78" has no case and
				// goes to the default branch.
				case "KUPmelsarelSuma:78_zPIT11":
					_wizard._p_Praca_KUPmelsarelSuma_78_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_78_zPIT11.FieldType, value); _wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_user = value;
					break;
				case "KUPmelsarelSuma:78_zPIT11_26":
					_wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_78_zPIT11_26.FieldType, value); _wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_26_user = value;
					break;
				case "KUPmelsarelSuma:78_zPIT11_E":
					_wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_78_zPIT11_E.FieldType, value); _wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_E_user = value;
					break;
				// These are the spouse option flags. The same bool.Parse rule and the same failure
				// before ClearCache apply.
				case "KUPmalzonekOpcje:140_2umowy":
					_wizard._p_Praca_KUPmalzonekOpcje_140_2umowy = bool.Parse(value);
					break;
				case "KUPmalzonekOpcje:140_Dojazd":
					_wizard._p_Praca_KUPmalzonekOpcje_140_Dojazd = bool.Parse(value);
					break;
				case "KUPmalzonekOpcje:140_Rozlaka":
					_wizard._p_Praca_KUPmalzonekOpcje_140_Rozlaka = bool.Parse(value);
					break;
				case "KUPmalzonekOpcje:140_BiletyImienne":
					_wizard._p_Praca_KUPmalzonekOpcje_140_BiletyImienne = bool.Parse(value);
					break;
				case "KUPmalzonekBilety:140_Bilety":
					_wizard._p_Praca_KUPmalzonekBilety_140_Bilety = new NullableDecimal(Model.Forms.PIT_36._field_p_140_Bilety.FieldType, value); _wizard._p_Praca_KUPmalzonekBilety_140_Bilety_user = value;
					break;
				case "KUPmalzonekSuma:140_zPIT11":
					_wizard._p_Praca_KUPmalzonekSuma_140_zPIT11 = new NullableDecimal(Model.Forms.PIT_36._field_p_140_zPIT11.FieldType, value); _wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_user = value;
					break;
				case "KUPmalzonekSuma:140_zPIT11_26":
					_wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_26 = new NullableDecimal(Model.Forms.PIT_36._field_p_140_zPIT11_26.FieldType, value); _wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_26_user = value;
					break;
				case "KUPmalzonekSuma:140_zPIT11_E":
					_wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_E = new NullableDecimal(Model.Forms.PIT_36._field_p_140_zPIT11_E.FieldType, value); _wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_E_user = value;
					break;
				// Ids that are not editable here, such as "Praca:78" and the other sub-wizard
				// totals, end in this exception just like unknown names.
				default:
					// The throw happens before ClearCache, so an unknown or read-only id leaves
					// both the cache and the stored answers as they were.
					throw new FieldNotFoundException(name, this);
				}
			// Cached values are cleared after the write and before anything is read back below.
			// Otherwise the visibility flags and validators could report state computed before
			// this change.
			_wizard._wizards.ClearCache();
			// The capacity only sizes the list for the updates added below. The UI receives every
			// entry, so an answer added to GetQuestionForm needs its matching update here.
			List<AnswerUpdate> listAnswerUpdate = new List<AnswerUpdate>(83);

			// Question-level entries carry only visibility. Answer-level entries carry the value,
			// and where it can change, the answer's own visibility and its errors.
			listAnswerUpdate.Add(new AnswerUpdate("Praca",
				visible:_wizard.P_Praca_Visible
			));
			// Each decimal entry formats the stored NullableDecimal again rather than echoing the
			// input, so the UI shows the value the way the field type prints it. The typed text
			// stays available through GetUserValue.
			listAnswerUpdate.Add(new AnswerUpdate("Praca:77_zPIT11",
				value:_wizard._p_Praca_Praca_77_zPIT11.ToString(Model.Forms.PIT_36._field_p_77_zPIT11.FieldType),
				validators:_wizard._p_Praca_Praca_77_zPIT11_Validate()
			));
			// Validated through the form's P_78 rather than a wizard-level validator. The same
			// validator backs "PracaKUP:78" and "KUPmelsarelSuma:78".
			listAnswerUpdate.Add(new AnswerUpdate("Praca:78",
				value:_wizard._p_Praca_Praca_78.ToString(Model.Forms.PIT_36._field_p_78.FieldType),
				visible:_wizard.P_Praca_78_Visible,
				validators:_wizard._p_PIT_36.P_78_Validate()
			));
			// Unlike 77 and 81, which use wizard-level validators, this answer takes its errors
			// from the form's P_78_zPIT11_Validate. It also sends its own visibility again.
			listAnswerUpdate.Add(new AnswerUpdate("Praca:78_zPIT11",
				value:_wizard._p_Praca_Praca_78_zPIT11.ToString(Model.Forms.PIT_36._field_p_78_zPIT11.FieldType),
				visible:_wizard.P_Praca_78_zPIT11_Visible,
				validators:_wizard._p_PIT_36.P_78_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("Praca:81_zPIT11",
				value:_wizard._p_Praca_Praca_81_zPIT11.ToString(Model.Forms.PIT_36._field_p_81_zPIT11.FieldType),
				validators:_wizard._p_Praca_Praca_81_zPIT11_Validate()
			));
			// Flag answers are sent back without errors, because no validator is called for them
			// here.
			listAnswerUpdate.Add(new AnswerUpdate("Praca:83_Autorskie",
				value:_wizard._p_Praca_Praca_83_Autorskie.ToString()
			));
			// Question entries carry only visibility. A question hidden by this change is reported
			// as hidden here, even though its answers' entries below still carry values.
			listAnswerUpdate.Add(new AnswerUpdate("PracaMlody",
				visible:_wizard.P_PracaMlody_Visible
			));
			// The youth entries use form validators. Only the 78 cost sends visibility again,
			// which matches GetQuestionForm.
			listAnswerUpdate.Add(new AnswerUpdate("PracaMlody:77_zPIT11_26",
				value:_wizard._p_Praca_PracaMlody_77_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_77_zPIT11_26.FieldType),
				validators:_wizard._p_PIT_36.P_77_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMlody:78_zPIT11_26",
				value:_wizard._p_Praca_PracaMlody_78_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_78_zPIT11_26.FieldType),
				visible:_wizard.P_PracaMlody_78_zPIT11_26_Visible,
				validators:_wizard._p_PIT_36.P_78_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMlody:81_zPIT11_26",
				value:_wizard._p_Praca_PracaMlody_81_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_81_zPIT11_26.FieldType),
				validators:_wizard._p_PIT_36.P_81_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMlody:67_zPIT11",
				value:_wizard._p_Praca_PracaMlody_67_zPIT11.ToString(Model.Forms.PIT_36._field_p_67_zPIT11.FieldType),
				validators:_wizard._p_PIT_36.P_67_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaSenior",
				visible:_wizard.P_PracaSenior_Visible
			));
			// Each senior entry sends its own visibility again, because every senior answer has
			// its own flag.
			listAnswerUpdate.Add(new AnswerUpdate("PracaSenior:77_zPIT11_E",
				value:_wizard._p_Praca_PracaSenior_77_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_77_zPIT11_E.FieldType),
				visible:_wizard.P_PracaSenior_77_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_77_zPIT11_E_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaSenior:77_zPIT11_Ez",
				value:_wizard._p_Praca_PracaSenior_77_zPIT11_Ez.ToString(Model.Forms.PIT_36._field_p_77_zPIT11_Ez.FieldType),
				visible:_wizard.P_PracaSenior_77_zPIT11_Ez_Visible,
				validators:_wizard._p_PIT_36.P_77_zPIT11_Ez_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaSenior:78_zPIT11_E",
				value:_wizard._p_Praca_PracaSenior_78_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_78_zPIT11_E.FieldType),
				visible:_wizard.P_PracaSenior_78_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_78_zPIT11_E_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaSenior:81_zPIT11_E",
				value:_wizard._p_Praca_PracaSenior_81_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_81_zPIT11_E.FieldType),
				visible:_wizard.P_PracaSenior_81_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_81_zPIT11_E_Validate()
			));
			// This uses the same validator as the PracaZwolnione entry just below, so the same
			// error list is sent under both ids.
			listAnswerUpdate.Add(new AnswerUpdate("PracaSenior:67_zPIT11_2",
				value:_wizard._p_Praca_PracaSenior_67_zPIT11_2.ToString(Model.Forms.PIT_36._field_p_67_zPIT11_2.FieldType),
				visible:_wizard.P_PracaSenior_67_zPIT11_2_Visible,
				validators:_wizard._p_PIT_36.P_67_zPIT11_2_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaZwolnione",
				visible:_wizard.P_PracaZwolnione_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaZwolnione:67_zPIT11_2",
				value:_wizard._p_Praca_PracaZwolnione_67_zPIT11_2.ToString(Model.Forms.PIT_36._field_p_67_zPIT11_2.FieldType),
				validators:_wizard._p_PIT_36.P_67_zPIT11_2_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaKUP",
				visible:_wizard.P_PracaKUP_Visible
			));
			// It uses P_78_Validate, like "Praca:78" and "KUPmelsarelSuma:78". All three taxpayer
			// sub-wizard ids therefore report identical errors.
			listAnswerUpdate.Add(new AnswerUpdate("PracaKUP:78",
				value:_wizard._p_Praca_PracaKUP_78.ToString(Model.Forms.PIT_36._field_p_78.FieldType),
				validators:_wizard._p_PIT_36.P_78_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaAutorskie",
				visible:_wizard.P_PracaAutorskie_Visible
			));
			// All seven Autorskie entries send visibility again and use form validators, in the
			// same order as GetQuestionForm.
			listAnswerUpdate.Add(new AnswerUpdate("PracaAutorskie:82_zPIT11",
				value:_wizard._p_Praca_PracaAutorskie_82_zPIT11.ToString(Model.Forms.PIT_36._field_p_82_zPIT11.FieldType),
				visible:_wizard.P_PracaAutorskie_82_zPIT11_Visible,
				validators:_wizard._p_PIT_36.P_82_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaAutorskie:83_zPIT11",
				value:_wizard._p_Praca_PracaAutorskie_83_zPIT11.ToString(Model.Forms.PIT_36._field_p_83_zPIT11.FieldType),
				visible:_wizard.P_PracaAutorskie_83_zPIT11_Visible,
				validators:_wizard._p_PIT_36.P_83_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaAutorskie:82_zPIT11_26",
				value:_wizard._p_Praca_PracaAutorskie_82_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_82_zPIT11_26.FieldType),
				visible:_wizard.P_PracaAutorskie_82_zPIT11_26_Visible,
				validators:_wizard._p_PIT_36.P_82_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaAutorskie:83_zPIT11_26",
				value:_wizard._p_Praca_PracaAutorskie_83_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_83_zPIT11_26.FieldType),
				visible:_wizard.P_PracaAutorskie_83_zPIT11_26_Visible,
				validators:_wizard._p_PIT_36.P_83_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaAutorskie:82_zPIT11_E",
				value:_wizard._p_Praca_PracaAutorskie_82_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_82_zPIT11_E.FieldType),
				visible:_wizard.P_PracaAutorskie_82_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_82_zPIT11_E_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaAutorskie:82_zPIT11_Ez",
				value:_wizard._p_Praca_PracaAutorskie_82_zPIT11_Ez.ToString(Model.Forms.PIT_36._field_p_82_zPIT11_Ez.FieldType),
				visible:_wizard.P_PracaAutorskie_82_zPIT11_Ez_Visible,
				validators:_wizard._p_PIT_36.P_82_zPIT11_Ez_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaAutorskie:83_zPIT11_E",
				value:_wizard._p_Praca_PracaAutorskie_83_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_83_zPIT11_E.FieldType),
				visible:_wizard.P_PracaAutorskie_83_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_83_zPIT11_E_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonek",
				visible:_wizard.P_PracaMalzonek_Visible
			));
			// This mirrors "Praca:77_zPIT11" and uses the wizard-level spouse validator.
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonek:139_zPIT11",
				value:_wizard._p_Praca_PracaMalzonek_139_zPIT11.ToString(Model.Forms.PIT_36._field_p_139_zPIT11.FieldType),
				validators:_wizard._p_Praca_PracaMalzonek_139_zPIT11_Validate()
			));
			// The spouse sub-wizard total. P_140_Validate is shared with "PracaMalzonekKUP:140"
			// and "KUPmalzonekSuma:140".
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonek:140",
				value:_wizard._p_Praca_PracaMalzonek_140.ToString(Model.Forms.PIT_36._field_p_140.FieldType),
				visible:_wizard.P_PracaMalzonek_140_Visible,
				validators:_wizard._p_PIT_36.P_140_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonek:140_zPIT11",
				value:_wizard._p_Praca_PracaMalzonek_140_zPIT11.ToString(Model.Forms.PIT_36._field_p_140_zPIT11.FieldType),
				visible:_wizard.P_PracaMalzonek_140_zPIT11_Visible,
				validators:_wizard._p_PIT_36.P_140_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonek:143_zPIT11",
				value:_wizard._p_Praca_PracaMalzonek_143_zPIT11.ToString(Model.Forms.PIT_36._field_p_143_zPIT11.FieldType),
				validators:_wizard._p_Praca_PracaMalzonek_143_zPIT11_Validate()
			));
			// The spouse flag entry carries a value only, with no validators and no visibility.
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonek:145_Autorskie",
				value:_wizard._p_Praca_PracaMalzonek_145_Autorskie.ToString()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekMlody",
				visible:_wizard.P_PracaMalzonekMlody_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekMlody:139_zPIT11_26",
				value:_wizard._p_Praca_PracaMalzonekMlody_139_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_139_zPIT11_26.FieldType),
				validators:_wizard._p_PIT_36.P_139_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekMlody:140_zPIT11_26",
				value:_wizard._p_Praca_PracaMalzonekMlody_140_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_140_zPIT11_26.FieldType),
				visible:_wizard.P_PracaMalzonekMlody_140_zPIT11_26_Visible,
				validators:_wizard._p_PIT_36.P_140_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekMlody:143_zPIT11_26",
				value:_wizard._p_Praca_PracaMalzonekMlody_143_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_143_zPIT11_26.FieldType),
				validators:_wizard._p_PIT_36.P_143_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekMlody:68_zPIT11",
				value:_wizard._p_Praca_PracaMalzonekMlody_68_zPIT11.ToString(Model.Forms.PIT_36._field_p_68_zPIT11.FieldType),
				validators:_wizard._p_PIT_36.P_68_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekSenior",
				visible:_wizard.P_PracaMalzonekSenior_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekSenior:139_zPIT11_E",
				value:_wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_139_zPIT11_E.FieldType),
				visible:_wizard.P_PracaMalzonekSenior_139_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_139_zPIT11_E_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekSenior:139_zPIT11_Ez",
				value:_wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_Ez.ToString(Model.Forms.PIT_36._field_p_139_zPIT11_Ez.FieldType),
				visible:_wizard.P_PracaMalzonekSenior_139_zPIT11_Ez_Visible,
				validators:_wizard._p_PIT_36.P_139_zPIT11_Ez_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekSenior:140_zPIT11_E",
				value:_wizard._p_Praca_PracaMalzonekSenior_140_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_140_zPIT11_E.FieldType),
				visible:_wizard.P_PracaMalzonekSenior_140_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_140_zPIT11_E_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekSenior:143_zPIT11_E",
				value:_wizard._p_Praca_PracaMalzonekSenior_143_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_143_zPIT11_E.FieldType),
				visible:_wizard.P_PracaMalzonekSenior_143_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_143_zPIT11_E_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekSenior:68_zPIT11_2",
				value:_wizard._p_Praca_PracaMalzonekSenior_68_zPIT11_2.ToString(Model.Forms.PIT_36._field_p_68_zPIT11_2.FieldType),
				visible:_wizard.P_PracaMalzonekSenior_68_zPIT11_2_Visible,
				validators:_wizard._p_PIT_36.P_68_zPIT11_2_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekZwolnione",
				visible:_wizard.P_PracaMalzonekZwolnione_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekZwolnione:68_zPIT11_2",
				value:_wizard._p_Praca_PracaMalzonekZwolnione_68_zPIT11_2.ToString(Model.Forms.PIT_36._field_p_68_zPIT11_2.FieldType),
				validators:_wizard._p_PIT_36.P_68_zPIT11_2_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekKUP",
				visible:_wizard.P_PracaMalzonekKUP_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekKUP:140",
				value:_wizard._p_Praca_PracaMalzonekKUP_140.ToString(Model.Forms.PIT_36._field_p_140.FieldType),
				validators:_wizard._p_PIT_36.P_140_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekAutorskie",
				visible:_wizard.P_PracaMalzonekAutorskie_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekAutorskie:144_zPIT11",
				value:_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11.ToString(Model.Forms.PIT_36._field_p_144_zPIT11.FieldType),
				visible:_wizard.P_PracaMalzonekAutorskie_144_zPIT11_Visible,
				validators:_wizard._p_PIT_36.P_144_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekAutorskie:145_zPIT11",
				value:_wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11.ToString(Model.Forms.PIT_36._field_p_145_zPIT11.FieldType),
				visible:_wizard.P_PracaMalzonekAutorskie_145_zPIT11_Visible,
				validators:_wizard._p_PIT_36.P_145_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekAutorskie:144_zPIT11_26",
				value:_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_144_zPIT11_26.FieldType),
				visible:_wizard.P_PracaMalzonekAutorskie_144_zPIT11_26_Visible,
				validators:_wizard._p_PIT_36.P_144_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekAutorskie:145_zPIT11_26",
				value:_wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_145_zPIT11_26.FieldType),
				visible:_wizard.P_PracaMalzonekAutorskie_145_zPIT11_26_Visible,
				validators:_wizard._p_PIT_36.P_145_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekAutorskie:144_zPIT11_E",
				value:_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_144_zPIT11_E.FieldType),
				visible:_wizard.P_PracaMalzonekAutorskie_144_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_144_zPIT11_E_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekAutorskie:144_zPIT11_Ez",
				value:_wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_Ez.ToString(Model.Forms.PIT_36._field_p_144_zPIT11_Ez.FieldType),
				visible:_wizard.P_PracaMalzonekAutorskie_144_zPIT11_Ez_Visible,
				validators:_wizard._p_PIT_36.P_144_zPIT11_Ez_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("PracaMalzonekAutorskie:145_zPIT11_E",
				value:_wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_145_zPIT11_E.FieldType),
				visible:_wizard.P_PracaMalzonekAutorskie_145_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_145_zPIT11_E_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelOpcje",
				visible:_wizard.P_KUPmelsarelOpcje_Visible
			));
			// Among the four option entries, only 2umowy and Dojazd carry validators. The other
			// two send a value alone.
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelOpcje:78_2umowy",
				value:_wizard._p_Praca_KUPmelsarelOpcje_78_2umowy.ToString(),
				validators:_wizard._p_PIT_36.P_78_2umowy_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelOpcje:78_Dojazd",
				value:_wizard._p_Praca_KUPmelsarelOpcje_78_Dojazd.ToString(),
				validators:_wizard._p_PIT_36.P_78_Dojazd_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelOpcje:78_Rozlaka",
				value:_wizard._p_Praca_KUPmelsarelOpcje_78_Rozlaka.ToString()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelOpcje:78_BiletyImienne",
				value:_wizard._p_Praca_KUPmelsarelOpcje_78_BiletyImienne.ToString()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelBilety",
				visible:_wizard.P_KUPmelsarelBilety_Visible
			));
			// The ticket entry has no visibility of its own. It follows the KUPmelsarelBilety
			// question entry above it.
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelBilety:78_Bilety",
				value:_wizard._p_Praca_KUPmelsarelBilety_78_Bilety.ToString(Model.Forms.PIT_36._field_p_78_Bilety.FieldType),
				validators:_wizard._p_PIT_36.P_78_Bilety_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelSuma",
				visible:_wizard.P_KUPmelsarelSuma_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelSuma:78_zPIT11",
				value:_wizard._p_Praca_KUPmelsarelSuma_78_zPIT11.ToString(Model.Forms.PIT_36._field_p_78_zPIT11.FieldType),
				visible:_wizard.P_KUPmelsarelSuma_78_zPIT11_Visible,
				validators:_wizard._p_PIT_36.P_78_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelSuma:78_zPIT11_26",
				value:_wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_78_zPIT11_26.FieldType),
				visible:_wizard.P_KUPmelsarelSuma_78_zPIT11_26_Visible,
				validators:_wizard._p_PIT_36.P_78_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelSuma:78_zPIT11_E",
				value:_wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_78_zPIT11_E.FieldType),
				visible:_wizard.P_KUPmelsarelSuma_78_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_78_zPIT11_E_Validate()
			));
			// The read-only total still gets validators, so P_78_Validate errors can appear on a
			// field the user cannot type into.
			listAnswerUpdate.Add(new AnswerUpdate("KUPmelsarelSuma:78",
				value:_wizard._p_Praca_KUPmelsarelSuma_78.ToString(Model.Forms.PIT_36._field_p_78.FieldType),
				validators:_wizard._p_PIT_36.P_78_Validate()
			));
			// The divider has no answers, so this visibility entry is all that SetValue sends for
			// it.
			listAnswerUpdate.Add(new AnswerUpdate("KUPoddzielacz",
				visible:_wizard.P_KUPoddzielacz_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekOpcje",
				visible:_wizard.P_KUPmalzonekOpcje_Visible
			));
			// This mirrors the taxpayer option entries. Only 2umowy and Dojazd get validators.
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekOpcje:140_2umowy",
				value:_wizard._p_Praca_KUPmalzonekOpcje_140_2umowy.ToString(),
				validators:_wizard._p_PIT_36.P_140_2umowy_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekOpcje:140_Dojazd",
				value:_wizard._p_Praca_KUPmalzonekOpcje_140_Dojazd.ToString(),
				validators:_wizard._p_PIT_36.P_140_Dojazd_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekOpcje:140_Rozlaka",
				value:_wizard._p_Praca_KUPmalzonekOpcje_140_Rozlaka.ToString()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekOpcje:140_BiletyImienne",
				value:_wizard._p_Praca_KUPmalzonekOpcje_140_BiletyImienne.ToString()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekBilety",
				visible:_wizard.P_KUPmalzonekBilety_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekBilety:140_Bilety",
				value:_wizard._p_Praca_KUPmalzonekBilety_140_Bilety.ToString(Model.Forms.PIT_36._field_p_140_Bilety.FieldType),
				validators:_wizard._p_PIT_36.P_140_Bilety_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekSuma",
				visible:_wizard.P_KUPmalzonekSuma_Visible
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekSuma:140_zPIT11",
				value:_wizard._p_Praca_KUPmalzonekSuma_140_zPIT11.ToString(Model.Forms.PIT_36._field_p_140_zPIT11.FieldType),
				visible:_wizard.P_KUPmalzonekSuma_140_zPIT11_Visible,
				validators:_wizard._p_PIT_36.P_140_zPIT11_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekSuma:140_zPIT11_26",
				value:_wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_26.ToString(Model.Forms.PIT_36._field_p_140_zPIT11_26.FieldType),
				visible:_wizard.P_KUPmalzonekSuma_140_zPIT11_26_Visible,
				validators:_wizard._p_PIT_36.P_140_zPIT11_26_Validate()
			));
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekSuma:140_zPIT11_E",
				value:_wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_E.ToString(Model.Forms.PIT_36._field_p_140_zPIT11_E.FieldType),
				visible:_wizard.P_KUPmalzonekSuma_140_zPIT11_E_Visible,
				validators:_wizard._p_PIT_36.P_140_zPIT11_E_Validate()
			));
			// This is the last of the eighty-three entries, which matches the list's capacity.
			listAnswerUpdate.Add(new AnswerUpdate("KUPmalzonekSuma:140",
				value:_wizard._p_Praca_KUPmalzonekSuma_140.ToString(Model.Forms.PIT_36._field_p_140.FieldType),
				validators:_wizard._p_PIT_36.P_140_Validate()
			));

			// The list is returned even when some validators report errors. SetValue never refuses
			// to store a value; only Next blocks on errors.
			return listAnswerUpdate;
		}
		/// <summary>
		/// Returns the text last stored by SetValue for a decimal answer. Flag answers and
		/// sub-wizard totals have no stored text, so asking for them throws FieldNotFoundException.
		/// </summary>
		public override string GetUserValue(string name)
		{
			// There is a case for each decimal answer that SetValue parses. Each returns the _user
			// copy, which holds the trimmed, upper-cased text rather than the raw input.
			switch (name)
			{
				// Example: after SetValue("Praca:77_zPIT11", " 1 234,56 "), this returns "1
				// 234,56".
				case "Praca:77_zPIT11":
					return _wizard._p_Praca_Praca_77_zPIT11_user;
				case "Praca:78_zPIT11":
					return _wizard._p_Praca_Praca_78_zPIT11_user;
				case "Praca:81_zPIT11":
					return _wizard._p_Praca_Praca_81_zPIT11_user;
				case "PracaMlody:77_zPIT11_26":
					return _wizard._p_Praca_PracaMlody_77_zPIT11_26_user;
				case "PracaMlody:78_zPIT11_26":
					return _wizard._p_Praca_PracaMlody_78_zPIT11_26_user;
				case "PracaMlody:81_zPIT11_26":
					return _wizard._p_Praca_PracaMlody_81_zPIT11_26_user;
				case "PracaMlody:67_zPIT11":
					return _wizard._p_Praca_PracaMlody_67_zPIT11_user;
				case "PracaSenior:77_zPIT11_E":
					return _wizard._p_Praca_PracaSenior_77_zPIT11_E_user;
				case "PracaSenior:77_zPIT11_Ez":
					return _wizard._p_Praca_PracaSenior_77_zPIT11_Ez_user;
				case "PracaSenior:78_zPIT11_E":
					return _wizard._p_Praca_PracaSenior_78_zPIT11_E_user;
				case "PracaSenior:81_zPIT11_E":
					return _wizard._p_Praca_PracaSenior_81_zPIT11_E_user;
				case "PracaSenior:67_zPIT11_2":
					return _wizard._p_Praca_PracaSenior_67_zPIT11_2_user;
				case "PracaZwolnione:67_zPIT11_2":
					return _wizard._p_Praca_PracaZwolnione_67_zPIT11_2_user;
				case "PracaAutorskie:82_zPIT11":
					return _wizard._p_Praca_PracaAutorskie_82_zPIT11_user;
				case "PracaAutorskie:83_zPIT11":
					return _wizard._p_Praca_PracaAutorskie_83_zPIT11_user;
				case "PracaAutorskie:82_zPIT11_26":
					return _wizard._p_Praca_PracaAutorskie_82_zPIT11_26_user;
				case "PracaAutorskie:83_zPIT11_26":
					return _wizard._p_Praca_PracaAutorskie_83_zPIT11_26_user;
				case "PracaAutorskie:82_zPIT11_E":
					return _wizard._p_Praca_PracaAutorskie_82_zPIT11_E_user;
				case "PracaAutorskie:82_zPIT11_Ez":
					return _wizard._p_Praca_PracaAutorskie_82_zPIT11_Ez_user;
				case "PracaAutorskie:83_zPIT11_E":
					return _wizard._p_Praca_PracaAutorskie_83_zPIT11_E_user;
				case "PracaMalzonek:139_zPIT11":
					return _wizard._p_Praca_PracaMalzonek_139_zPIT11_user;
				case "PracaMalzonek:140_zPIT11":
					return _wizard._p_Praca_PracaMalzonek_140_zPIT11_user;
				case "PracaMalzonek:143_zPIT11":
					return _wizard._p_Praca_PracaMalzonek_143_zPIT11_user;
				case "PracaMalzonekMlody:139_zPIT11_26":
					return _wizard._p_Praca_PracaMalzonekMlody_139_zPIT11_26_user;
				case "PracaMalzonekMlody:140_zPIT11_26":
					return _wizard._p_Praca_PracaMalzonekMlody_140_zPIT11_26_user;
				case "PracaMalzonekMlody:143_zPIT11_26":
					return _wizard._p_Praca_PracaMalzonekMlody_143_zPIT11_26_user;
				case "PracaMalzonekMlody:68_zPIT11":
					return _wizard._p_Praca_PracaMalzonekMlody_68_zPIT11_user;
				case "PracaMalzonekSenior:139_zPIT11_E":
					return _wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_E_user;
				case "PracaMalzonekSenior:139_zPIT11_Ez":
					return _wizard._p_Praca_PracaMalzonekSenior_139_zPIT11_Ez_user;
				case "PracaMalzonekSenior:140_zPIT11_E":
					return _wizard._p_Praca_PracaMalzonekSenior_140_zPIT11_E_user;
				case "PracaMalzonekSenior:143_zPIT11_E":
					return _wizard._p_Praca_PracaMalzonekSenior_143_zPIT11_E_user;
				case "PracaMalzonekSenior:68_zPIT11_2":
					return _wizard._p_Praca_PracaMalzonekSenior_68_zPIT11_2_user;
				case "PracaMalzonekZwolnione:68_zPIT11_2":
					return _wizard._p_Praca_PracaMalzonekZwolnione_68_zPIT11_2_user;
				case "PracaMalzonekAutorskie:144_zPIT11":
					return _wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_user;
				case "PracaMalzonekAutorskie:145_zPIT11":
					return _wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_user;
				case "PracaMalzonekAutorskie:144_zPIT11_26":
					return _wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_26_user;
				case "PracaMalzonekAutorskie:145_zPIT11_26":
					return _wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_26_user;
				case "PracaMalzonekAutorskie:144_zPIT11_E":
					return _wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_E_user;
				case "PracaMalzonekAutorskie:144_zPIT11_Ez":
					return _wizard._p_Praca_PracaMalzonekAutorskie_144_zPIT11_Ez_user;
				case "PracaMalzonekAutorskie:145_zPIT11_E":
					return _wizard._p_Praca_PracaMalzonekAutorskie_145_zPIT11_E_user;
				// The ticket and sum inputs of the cost questions keep text like any other decimal
				// answer.
				case "KUPmelsarelBilety:78_Bilety":
					return _wizard._p_Praca_KUPmelsarelBilety_78_Bilety_user;
				case "KUPmelsarelSuma:78_zPIT11":
					return _wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_user;
				case "KUPmelsarelSuma:78_zPIT11_26":
					return _wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_26_user;
				case "KUPmelsarelSuma:78_zPIT11_E":
					return _wizard._p_Praca_KUPmelsarelSuma_78_zPIT11_E_user;
				case "KUPmalzonekBilety:140_Bilety":
					return _wizard._p_Praca_KUPmalzonekBilety_140_Bilety_user;
				case "KUPmalzonekSuma:140_zPIT11":
					return _wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_user;
				case "KUPmalzonekSuma:140_zPIT11_26":
					return _wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_26_user;
				case "KUPmalzonekSuma:140_zPIT11_E":
					return _wizard._p_Praca_KUPmalzonekSuma_140_zPIT11_E_user;
				// Flag ids such as "Praca:83_Autorskie" and totals such as "Praca:78" end up here.
				default:
					throw new FieldNotFoundException(name, this);
			}
		}
		/// <summary>
		/// Opens the work-cost sub-wizard for the taxpayer or the spouse. The three ids in each
		/// group share one sub-wizard, so the result is the same whichever of those fields was
		/// clicked.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			// Unlike SetValue, this writes no answer itself and does not clear the cache. It only
			// hands a new sub-wizard model to _wizard._wizards.
			switch (field)
			{
				// This is the taxpayer group: the three ids of the 78 total, in questions 0, 4 and
				// 14.
				case "Praca:78":
				case "PracaKUP:78":
				case "KUPmelsarelSuma:78":
					// Each wrapper binds getter and setter lambdas to fields of _p_PIT_36. Edits
					// in the sub-wizard therefore go straight into the form, and because the
					// lambdas read at call time, later changes are seen without rebuilding. The
					// order of arguments is positional and must match the Wizard_SubWizardKUPPraca
					// constructor.
					_wizard._wizards.SetCurrentSubWizardModel(new Model.WizardsWizard.Wizard_SubWizardKUPPraca(
						new BoolWrapper(() => _wizard._p_PIT_36.P_78_2umowy, value => _wizard._p_PIT_36.P_78_2umowy = value, () => _wizard._p_PIT_36.P_78_2umowy_Validate(),
							Model.Forms.PIT_36._field_p_78_2umowy.Help),
						new BoolWrapper(() => _wizard._p_PIT_36.P_78_Dojazd, value => _wizard._p_PIT_36.P_78_Dojazd = value, () => _wizard._p_PIT_36.P_78_Dojazd_Validate(),
							Model.Forms.PIT_36._field_p_78_Dojazd.Help),
						new BoolWrapper(() => _wizard._p_PIT_36.P_78_Rozlaka, value => _wizard._p_PIT_36.P_78_Rozlaka = value),
						new BoolWrapper(() => _wizard._p_PIT_36.P_78_BiletyImienne, value => _wizard._p_PIT_36.P_78_BiletyImienne = value),
						new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_78_Bilety, value => _wizard._p_PIT_36.P_78_Bilety = value,
							() => _wizard._p_PIT_36._p_78_Bilety_user, value => _wizard._p_PIT_36._p_78_Bilety_user = value, () => _wizard._p_PIT_36.P_78_Bilety_Validate(),
							Model.Forms.PIT_36._field_p_78_Bilety.Help),
						new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_78_zPIT11, value => _wizard._p_PIT_36.P_78_zPIT11 = value,
							() => _wizard._p_PIT_36._p_78_zPIT11_user, value => _wizard._p_PIT_36._p_78_zPIT11_user = value, " (PIT-11 poz. 30)", () => _wizard._p_PIT_36.P_78_zPIT11_Validate(),
							Model.Forms.PIT_36._field_p_78_zPIT11.Help),
						new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_78_zPIT11_26, value => _wizard._p_PIT_36.P_78_zPIT11_26 = value,
							() => _wizard._p_PIT_36._p_78_zPIT11_26_user, value => _wizard._p_PIT_36._p_78_zPIT11_26_user = value, " (PIT-11 poz. 37)", () => _wizard._p_PIT_36.P_78_zPIT11_26_Validate(),
							Model.Forms.PIT_36._field_p_78_zPIT11_26.Help),
						new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_78_zPIT11_E, value => _wizard._p_PIT_36.P_78_zPIT11_E = value,
							() => _wizard._p_PIT_36._p_78_zPIT11_E_user, value => _wizard._p_PIT_36._p_78_zPIT11_E_user = value, " (PIT-11 poz. 44)", () => _wizard._p_PIT_36.P_78_zPIT11_E_Validate(),
							Model.Forms.PIT_36._field_p_78_zPIT11_E.Help),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_78_zPITZG),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_78, () => _wizard._p_PIT_36.P_78_Validate(),
							_wizard._p_PIT_36._field_p_78_Help),
						new BoolWrapperRead(() => _wizard._p_PIT_36.P_59, () => _wizard._p_PIT_36.P_59_Validate(),
							_wizard._p_PIT_36._field_p_59_Help),
						new BoolWrapperRead(() => _wizard._p_PIT_36.P_65, () => _wizard._p_PIT_36.P_65_Validate(),
							_wizard._p_PIT_36._field_p_65_Help),
						_wizard._wizards
					));
					// A new Wizard_SubWizardKUPPraca is built on every click. What carries over
					// from one click to the next is whatever its wrappers wrote into _p_PIT_36.
					break;
				// This is the spouse group: the three ids of the 140 total, in questions 6, 10 and
				// 18.
				case "PracaMalzonek:140":
				case "PracaMalzonekKUP:140":
				case "KUPmalzonekSuma:140":
					// The spouse variant mirrors the taxpayer one field for field: 78 becomes 140,
					// P_59 becomes P_60 and P_65 becomes P_66. A change to one block needs the
					// same change in the other.
					_wizard._wizards.SetCurrentSubWizardModel(new Model.WizardsWizard.Wizard_SubWizardKUPPraca(
						new BoolWrapper(() => _wizard._p_PIT_36.P_140_2umowy, value => _wizard._p_PIT_36.P_140_2umowy = value, () => _wizard._p_PIT_36.P_140_2umowy_Validate(),
							Model.Forms.PIT_36._field_p_140_2umowy.Help),
						new BoolWrapper(() => _wizard._p_PIT_36.P_140_Dojazd, value => _wizard._p_PIT_36.P_140_Dojazd = value, () => _wizard._p_PIT_36.P_140_Dojazd_Validate(),
							Model.Forms.PIT_36._field_p_140_Dojazd.Help),
						new BoolWrapper(() => _wizard._p_PIT_36.P_140_Rozlaka, value => _wizard._p_PIT_36.P_140_Rozlaka = value),
						new BoolWrapper(() => _wizard._p_PIT_36.P_140_BiletyImienne, value => _wizard._p_PIT_36.P_140_BiletyImienne = value),
						new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_140_Bilety, value => _wizard._p_PIT_36.P_140_Bilety = value,
							() => _wizard._p_PIT_36._p_140_Bilety_user, value => _wizard._p_PIT_36._p_140_Bilety_user = value, () => _wizard._p_PIT_36.P_140_Bilety_Validate(),
							Model.Forms.PIT_36._field_p_140_Bilety.Help),
						new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_140_zPIT11, value => _wizard._p_PIT_36.P_140_zPIT11 = value,
							() => _wizard._p_PIT_36._p_140_zPIT11_user, value => _wizard._p_PIT_36._p_140_zPIT11_user = value, " (PIT-11 poz. 30)", () => _wizard._p_PIT_36.P_140_zPIT11_Validate(),
							Model.Forms.PIT_36._field_p_140_zPIT11.Help),
						new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_140_zPIT11_26, value => _wizard._p_PIT_36.P_140_zPIT11_26 = value,
							() => _wizard._p_PIT_36._p_140_zPIT11_26_user, value => _wizard._p_PIT_36._p_140_zPIT11_26_user = value, " (PIT-11 poz. 37)", () => _wizard._p_PIT_36.P_140_zPIT11_26_Validate(),
							Model.Forms.PIT_36._field_p_140_zPIT11_26.Help),
						new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_140_zPIT11_E, value => _wizard._p_PIT_36.P_140_zPIT11_E = value,
							() => _wizard._p_PIT_36._p_140_zPIT11_E_user, value => _wizard._p_PIT_36._p_140_zPIT11_E_user = value, " (PIT-11 poz. 44)", () => _wizard._p_PIT_36.P_140_zPIT11_E_Validate(),
							Model.Forms.PIT_36._field_p_140_zPIT11_E.Help),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_140_zPITZG),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_140, () => _wizard._p_PIT_36.P_140_Validate(),
							_wizard._p_PIT_36._field_p_140_Help),
						new BoolWrapperRead(() => _wizard._p_PIT_36.P_60, () => _wizard._p_PIT_36.P_60_Validate(),
							_wizard._p_PIT_36._field_p_60_Help),
						new BoolWrapperRead(() => _wizard._p_PIT_36.P_66, () => _wizard._p_PIT_36.P_66_Validate(),
							_wizard._p_PIT_36._field_p_66_Help),
						_wizard._wizards
					));
					break;
				default:
					// Any other id, including typed inputs such as "Praca:78_zPIT11", throws
					// FieldNotFoundException before a model is set.
					throw new FieldNotFoundException(field, this);
			}
		}
		/// <summary>
		/// A fixed step name, which is the same text as the id of question 0.
		/// </summary>
		public override string Name
		{
			get
			{
				return "Praca";
			}
		}
		/// <summary>
		/// Backing store for the Enabled setter. The getter combines it with Visible on every read.
		/// </summary>
		private bool _enabled;
		/// <summary>
		/// A step that has been enabled is still reported as disabled while none of its questions
		/// are visible.
		/// </summary>
		public override bool Enabled
		{
			// Example: with _enabled true and all nineteen flags false, this returns false. With
			// _enabled false, it returns false without evaluating Visible, because && stops early.
			get { return _enabled && Visible; }
			// The setter stores the value as given. If visibility comes back later, an enabled
			// step reports true again without a new assignment.
			set { _enabled = value; }
		}
		/// <summary>
		/// This is computed on each read. No clicked state is stored on the step.
		/// </summary>
		public override bool Clicked
		{
			get
			{
				// Reference equality: the step counts as clicked only when it is the very instance
				// the wizard set holds as current.
				return (this == _wizard._wizards.GetCurrentClassModel());
			}
		}
		/// <summary>
		/// Validates only the answers whose question, and where given the answer itself, is
		/// visible. Hidden leftovers therefore never block progress. On any error it returns the
		/// errors keyed by answer id and does not advance. On success it advances the wizard set
		/// and returns null.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			// A new dictionary is created on every call, so errors from an earlier Next are never
			// carried over.
			Dictionary<string, string> errors = new Dictionary<string, string>();

			// Answers without their own flag are guarded by the question flag alone, as in
			// GetQuestionForm.
			if (_wizard.P_Praca_Visible)
			{
				// Each check pairs an id with the same validator its SetValue update entry uses,
				// so Next reports the errors the UI already showed.
				AddValidateResult(errors, "Praca:77_zPIT11", _wizard._p_Praca_Praca_77_zPIT11_Validate());
			}
			// A conditional answer is checked only when both its question and its own visibility
			// flag are on, matching what the user can see.
			if (_wizard.P_Praca_Visible && _wizard.P_Praca_78_Visible)
			{
				// This is the same P_78_Validate as for "PracaKUP:78" and "KUPmelsarelSuma:78".
				// When several of those answers are visible, one problem is recorded under each
				// visible id.
				AddValidateResult(errors, "Praca:78", _wizard._p_PIT_36.P_78_Validate());
			}
			if (_wizard.P_Praca_Visible && _wizard.P_Praca_78_zPIT11_Visible)
			{
				AddValidateResult(errors, "Praca:78_zPIT11", _wizard._p_PIT_36.P_78_zPIT11_Validate());
			}
			if (_wizard.P_Praca_Visible)
			{
				AddValidateResult(errors, "Praca:81_zPIT11", _wizard._p_Praca_Praca_81_zPIT11_Validate());
			}
			// The youth checks use form validators. Only the 78 cost adds an answer-level flag.
			if (_wizard.P_PracaMlody_Visible)
			{
				AddValidateResult(errors, "PracaMlody:77_zPIT11_26", _wizard._p_PIT_36.P_77_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaMlody_Visible && _wizard.P_PracaMlody_78_zPIT11_26_Visible)
			{
				AddValidateResult(errors, "PracaMlody:78_zPIT11_26", _wizard._p_PIT_36.P_78_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaMlody_Visible)
			{
				AddValidateResult(errors, "PracaMlody:81_zPIT11_26", _wizard._p_PIT_36.P_81_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaMlody_Visible)
			{
				AddValidateResult(errors, "PracaMlody:67_zPIT11", _wizard._p_PIT_36.P_67_zPIT11_Validate());
			}
			// Each senior check needs both the question flag and the answer's own flag.
			if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_77_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaSenior:77_zPIT11_E", _wizard._p_PIT_36.P_77_zPIT11_E_Validate());
			}
			if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_77_zPIT11_Ez_Visible)
			{
				AddValidateResult(errors, "PracaSenior:77_zPIT11_Ez", _wizard._p_PIT_36.P_77_zPIT11_Ez_Validate());
			}
			if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_78_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaSenior:78_zPIT11_E", _wizard._p_PIT_36.P_78_zPIT11_E_Validate());
			}
			if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_81_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaSenior:81_zPIT11_E", _wizard._p_PIT_36.P_81_zPIT11_E_Validate());
			}
			if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_67_zPIT11_2_Visible)
			{
				AddValidateResult(errors, "PracaSenior:67_zPIT11_2", _wizard._p_PIT_36.P_67_zPIT11_2_Validate());
			}
			if (_wizard.P_PracaZwolnione_Visible)
			{
				// This is the same validator as "PracaSenior:67_zPIT11_2", so one problem can
				// block the step under two ids.
				AddValidateResult(errors, "PracaZwolnione:67_zPIT11_2", _wizard._p_PIT_36.P_67_zPIT11_2_Validate());
			}
			// "PracaKUP:78" has no answer flag, so only P_PracaKUP_Visible guards it.
			if (_wizard.P_PracaKUP_Visible)
			{
				AddValidateResult(errors, "PracaKUP:78", _wizard._p_PIT_36.P_78_Validate());
			}
			if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_82_zPIT11_Visible)
			{
				AddValidateResult(errors, "PracaAutorskie:82_zPIT11", _wizard._p_PIT_36.P_82_zPIT11_Validate());
			}
			if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_83_zPIT11_Visible)
			{
				AddValidateResult(errors, "PracaAutorskie:83_zPIT11", _wizard._p_PIT_36.P_83_zPIT11_Validate());
			}
			if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_82_zPIT11_26_Visible)
			{
				AddValidateResult(errors, "PracaAutorskie:82_zPIT11_26", _wizard._p_PIT_36.P_82_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_83_zPIT11_26_Visible)
			{
				AddValidateResult(errors, "PracaAutorskie:83_zPIT11_26", _wizard._p_PIT_36.P_83_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_82_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaAutorskie:82_zPIT11_E", _wizard._p_PIT_36.P_82_zPIT11_E_Validate());
			}
			if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_82_zPIT11_Ez_Visible)
			{
				AddValidateResult(errors, "PracaAutorskie:82_zPIT11_Ez", _wizard._p_PIT_36.P_82_zPIT11_Ez_Validate());
			}
			if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_83_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaAutorskie:83_zPIT11_E", _wizard._p_PIT_36.P_83_zPIT11_E_Validate());
			}
			// The spouse checks mirror the taxpayer ones, starting with the wizard-level 139
			// validator.
			if (_wizard.P_PracaMalzonek_Visible)
			{
				AddValidateResult(errors, "PracaMalzonek:139_zPIT11", _wizard._p_Praca_PracaMalzonek_139_zPIT11_Validate());
			}
			if (_wizard.P_PracaMalzonek_Visible && _wizard.P_PracaMalzonek_140_Visible)
			{
				AddValidateResult(errors, "PracaMalzonek:140", _wizard._p_PIT_36.P_140_Validate());
			}
			if (_wizard.P_PracaMalzonek_Visible && _wizard.P_PracaMalzonek_140_zPIT11_Visible)
			{
				AddValidateResult(errors, "PracaMalzonek:140_zPIT11", _wizard._p_PIT_36.P_140_zPIT11_Validate());
			}
			if (_wizard.P_PracaMalzonek_Visible)
			{
				AddValidateResult(errors, "PracaMalzonek:143_zPIT11", _wizard._p_Praca_PracaMalzonek_143_zPIT11_Validate());
			}
			if (_wizard.P_PracaMalzonekMlody_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekMlody:139_zPIT11_26", _wizard._p_PIT_36.P_139_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaMalzonekMlody_Visible && _wizard.P_PracaMalzonekMlody_140_zPIT11_26_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekMlody:140_zPIT11_26", _wizard._p_PIT_36.P_140_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaMalzonekMlody_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekMlody:143_zPIT11_26", _wizard._p_PIT_36.P_143_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaMalzonekMlody_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekMlody:68_zPIT11", _wizard._p_PIT_36.P_68_zPIT11_Validate());
			}
			if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_139_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekSenior:139_zPIT11_E", _wizard._p_PIT_36.P_139_zPIT11_E_Validate());
			}
			if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_139_zPIT11_Ez_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekSenior:139_zPIT11_Ez", _wizard._p_PIT_36.P_139_zPIT11_Ez_Validate());
			}
			if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_140_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekSenior:140_zPIT11_E", _wizard._p_PIT_36.P_140_zPIT11_E_Validate());
			}
			if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_143_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekSenior:143_zPIT11_E", _wizard._p_PIT_36.P_143_zPIT11_E_Validate());
			}
			if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_68_zPIT11_2_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekSenior:68_zPIT11_2", _wizard._p_PIT_36.P_68_zPIT11_2_Validate());
			}
			if (_wizard.P_PracaMalzonekZwolnione_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekZwolnione:68_zPIT11_2", _wizard._p_PIT_36.P_68_zPIT11_2_Validate());
			}
			// This mirrors the PracaKUP check, with the spouse P_140_Validate.
			if (_wizard.P_PracaMalzonekKUP_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekKUP:140", _wizard._p_PIT_36.P_140_Validate());
			}
			if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_144_zPIT11_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekAutorskie:144_zPIT11", _wizard._p_PIT_36.P_144_zPIT11_Validate());
			}
			if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_145_zPIT11_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekAutorskie:145_zPIT11", _wizard._p_PIT_36.P_145_zPIT11_Validate());
			}
			if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_144_zPIT11_26_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekAutorskie:144_zPIT11_26", _wizard._p_PIT_36.P_144_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_145_zPIT11_26_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekAutorskie:145_zPIT11_26", _wizard._p_PIT_36.P_145_zPIT11_26_Validate());
			}
			if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_144_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekAutorskie:144_zPIT11_E", _wizard._p_PIT_36.P_144_zPIT11_E_Validate());
			}
			if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_144_zPIT11_Ez_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekAutorskie:144_zPIT11_Ez", _wizard._p_PIT_36.P_144_zPIT11_Ez_Validate());
			}
			if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_145_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "PracaMalzonekAutorskie:145_zPIT11_E", _wizard._p_PIT_36.P_145_zPIT11_E_Validate());
			}
			// Only two of the four option flags are validated. Rozlaka and BiletyImienne pass Next
			// whatever their value.
			if (_wizard.P_KUPmelsarelOpcje_Visible)
			{
				AddValidateResult(errors, "KUPmelsarelOpcje:78_2umowy", _wizard._p_PIT_36.P_78_2umowy_Validate());
			}
			if (_wizard.P_KUPmelsarelOpcje_Visible)
			{
				AddValidateResult(errors, "KUPmelsarelOpcje:78_Dojazd", _wizard._p_PIT_36.P_78_Dojazd_Validate());
			}
			// The ticket amount is checked whenever its question is visible, since it has no own
			// flag.
			if (_wizard.P_KUPmelsarelBilety_Visible)
			{
				AddValidateResult(errors, "KUPmelsarelBilety:78_Bilety", _wizard._p_PIT_36.P_78_Bilety_Validate());
			}
			if (_wizard.P_KUPmelsarelSuma_Visible && _wizard.P_KUPmelsarelSuma_78_zPIT11_Visible)
			{
				AddValidateResult(errors, "KUPmelsarelSuma:78_zPIT11", _wizard._p_PIT_36.P_78_zPIT11_Validate());
			}
			if (_wizard.P_KUPmelsarelSuma_Visible && _wizard.P_KUPmelsarelSuma_78_zPIT11_26_Visible)
			{
				AddValidateResult(errors, "KUPmelsarelSuma:78_zPIT11_26", _wizard._p_PIT_36.P_78_zPIT11_26_Validate());
			}
			if (_wizard.P_KUPmelsarelSuma_Visible && _wizard.P_KUPmelsarelSuma_78_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "KUPmelsarelSuma:78_zPIT11_E", _wizard._p_PIT_36.P_78_zPIT11_E_Validate());
			}
			// The total has no answer-level flag in GetQuestionForm, so only the question flag
			// guards it.
			if (_wizard.P_KUPmelsarelSuma_Visible)
			{
				AddValidateResult(errors, "KUPmelsarelSuma:78", _wizard._p_PIT_36.P_78_Validate());
			}
			// The spouse options, again only 2umowy and Dojazd.
			if (_wizard.P_KUPmalzonekOpcje_Visible)
			{
				AddValidateResult(errors, "KUPmalzonekOpcje:140_2umowy", _wizard._p_PIT_36.P_140_2umowy_Validate());
			}
			if (_wizard.P_KUPmalzonekOpcje_Visible)
			{
				AddValidateResult(errors, "KUPmalzonekOpcje:140_Dojazd", _wizard._p_PIT_36.P_140_Dojazd_Validate());
			}
			if (_wizard.P_KUPmalzonekBilety_Visible)
			{
				AddValidateResult(errors, "KUPmalzonekBilety:140_Bilety", _wizard._p_PIT_36.P_140_Bilety_Validate());
			}
			if (_wizard.P_KUPmalzonekSuma_Visible && _wizard.P_KUPmalzonekSuma_140_zPIT11_Visible)
			{
				AddValidateResult(errors, "KUPmalzonekSuma:140_zPIT11", _wizard._p_PIT_36.P_140_zPIT11_Validate());
			}
			if (_wizard.P_KUPmalzonekSuma_Visible && _wizard.P_KUPmalzonekSuma_140_zPIT11_26_Visible)
			{
				AddValidateResult(errors, "KUPmalzonekSuma:140_zPIT11_26", _wizard._p_PIT_36.P_140_zPIT11_26_Validate());
			}
			if (_wizard.P_KUPmalzonekSuma_Visible && _wizard.P_KUPmalzonekSuma_140_zPIT11_E_Visible)
			{
				AddValidateResult(errors, "KUPmalzonekSuma:140_zPIT11_E", _wizard._p_PIT_36.P_140_zPIT11_E_Validate());
			}
			// The spouse total is the last check, guarded by the question flag alone.
			if (_wizard.P_KUPmalzonekSuma_Visible)
			{
				AddValidateResult(errors, "KUPmalzonekSuma:140", _wizard._p_PIT_36.P_140_Validate());
			}

			// Errors for every visible answer are gathered before any check fails. This way the
			// user sees all problems at once instead of one per attempt.
			if (errors.Count > 0)
				return errors;

			// The move forward happens only after validation passes. Calling it earlier would
			// advance past answers that have errors.
			_wizard._wizards.Next(customization);
			// Null means the set was advanced. A returned dictionary always holds at least one
			// entry, since an empty one is never returned.
			return null;
		}
		/// <summary>
		/// Back forwards to the set without validating, so a user can go back and leave answers
		/// that have errors.
		/// </summary>
		public override void Back()
		{
			_wizard._wizards.Back();
		}
		/// <summary>
		/// Whether editing is available is decided by the shared set, not by this step.
		/// </summary>
		public override bool EnableEditAvailable
		{
			get { return _wizard._wizards.EnableEditAvailable; }
		}
		/// <summary>
		/// This forwards to the shared set and changes no state on this step.
		/// </summary>
		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}

		#endregion IQuestionForm
	}
}
