/*
 * Serves one step of the Wizard_PIT_37 flow that collects employment amounts for melsarel and the
 * spouse, plus the inputs of the employment-cost helper. GetQuestionForm builds the 19-block
 * layout from the current wizard values and flags. SetValue writes one answer onto _wizard, then
 * calls _wizards.ClearCache, then rebuilds all 83 entries, always in that order. Next runs the
 * same validators over whatever is on screen before it lets _wizards advance. SubWizardClick
 * replaces the current model with a Wizard_SubWizardKUPPraca whose delegates read and write
 * _p_PIT_37 directly. Each key string, such as "Praca:52_zPIT11", must be spelled the same way in
 * every method that lists it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using FT = Common.Forms.FieldType;
using Common.Wizards;
using Common.Custom;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Wizard step for employment income from the employer's year-end statements, for the taxpayer
    /// and the spouse. It lists the questions, stores the typed answers on the owning wizard,
    /// re-sends visibility and validation after each change, blocks moving on while any shown field
    /// fails, and opens the cost helper for the cost fields. The step keeps no amounts of its own.
    /// Every value lives on _wizard or on _wizard._p_PIT_37.
    /// </summary>
    public class QuestionForm_PIT_37_Praca : Common.Wizards.AQuestionForm
    {
        /// <summary>
        /// Assigned only in the constructor and never reassigned in this class. Every answer field,
        /// visibility flag, validator, the wizard set (_wizards) and _p_PIT_37 are reached through
        /// this one reference, including from the delegates handed to the cost helper.
        /// </summary>
        private Wizard_PIT_37 _wizard;
        /// <summary>
        /// Holds only the last value passed to the Enabled setter. A bool field starts as false, so
        /// Enabled reads false until something sets it to true, however many questions are visible.
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// The step always works against the wizard passed here, and every property below reads
        /// through it.
        /// </summary>
        public QuestionForm_PIT_37_Praca(Wizard_PIT_37 wizard) { this._wizard = wizard; }

        /// <summary>
        /// Returns the same wizard given to the constructor, typed as the AWizard base. Code that
        /// holds only the base question form can still reach the owning Wizard_PIT_37 this way.
        /// </summary>
        public override AWizard Parent { get { return _wizard; } }

        /// <summary>
        /// The step counts as visible when any one of its 19 questions is visible. A new question
        /// must be added to this chain, or a step showing only that question would be hidden.
        /// </summary>
        public override bool Visible { get { return _wizard.P_Praca_Visible || _wizard.P_PracaMlody_Visible || _wizard.P_PracaSenior_Visible || _wizard.P_PracaZwolnione_Visible || _wizard.P_PracaKUP_Visible || _wizard.P_PracaAutorskie_Visible || _wizard.P_PracaMalzonek_Visible || _wizard.P_PracaMalzonekMlody_Visible || _wizard.P_PracaMalzonekSenior_Visible || _wizard.P_PracaMalzonekZwolnione_Visible || _wizard.P_PracaMalzonekKUP_Visible || _wizard.P_PracaMalzonekAutorskie_Visible || _wizard.P_KUPmelsarelOpcje_Visible || _wizard.P_KUPmelsarelBilety_Visible || _wizard.P_KUPmelsarelSuma_Visible || _wizard.P_KUPoddzielacz_Visible || _wizard.P_KUPmalzonekOpcje_Visible || _wizard.P_KUPmalzonekBilety_Visible || _wizard.P_KUPmalzonekSuma_Visible; } }

        /// <summary>
        /// Builds the 19 questions in display order: the taxpayer's blocks, then the spouse's
        /// blocks, then the cost-helper blocks split by the spouse separator. The last
        /// QuestionDefinition argument equals the number of AddAnswer calls that follow it in every
        /// block here, with 0 for the separator. Keep the two in step when an answer is added or
        /// removed.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity matches the 19 questions added below.
            var questions = new List<QuestionDefinition>(19);
            // One variable is reused for all 19 blocks. Each block runs create, AddAnswer calls,
            // questions.Add in that order. An AddAnswer placed after the next assignment would
            // attach to the following question instead.
            QuestionDefinition qd;

            // Answers built without their own visibility argument follow only their question's
            // visibility. Those built with one, such as Praca:53, can be hidden inside a visible
            // question.
            qd = new QuestionDefinition("Praca", "Podaj kwotę przychodów z umowy o pracę (Melsarel)", "", _wizard.P_Praca_Visible, 5);
            // The text is the stored NullableDecimal rendered with FT.Currency, not the user's
            // typed text. Its label refers to poz. 29, and PracaMalzonek:89_zPIT11 refers to the
            // same poz. 29. This is the first sign of the mapping between the melsarel 52 series
            // and the spouse 89 series.
            qd.AddAnswer(new AnswerDefinition("Praca:52_zPIT11", _wizard._p_Praca_Praca_52_zPIT11.ToString(FT.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 29)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_52_zPIT11.Help, false, true));
            // Praca:53 has no case in SetValue. It is filled only through the cost helper that
            // SubWizardClick opens for this name, so the user cannot type it directly.
            qd.AddAnswer(new AnswerDefinition("Praca:53", _wizard._p_Praca_Praca_53.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów:", AnswerType.Decimal, _wizard._p_PIT_37._field_p_53_Help, _wizard.P_Praca_53_Visible, true, true));
            // This answer and KUPmelsarelSuma:53_zPIT11 both refer to poz. 30 and both are
            // validated by P_53_zPIT11_Validate. They still show and store different wizard
            // fields, _p_Praca_Praca_53_zPIT11 and _p_Praca_KUPmelsarelSuma_53_zPIT11, and
            // SetValue never copies one into the other.
            qd.AddAnswer(new AnswerDefinition("Praca:53_zPIT11", _wizard._p_Praca_Praca_53_zPIT11.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 30)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_53_zPIT11.Help, _wizard.P_Praca_53_zPIT11_Visible, false, true));
            // The advance amounts (56/93) are formatted with FT.Currency and every other amount with
            // FT.Currency. SetValue and the response list use the same format for each field, and a
            // change must be made in all three places.
            qd.AddAnswer(new AnswerDefinition("Praca:56_zPIT11", _wizard._p_Praca_Praca_56_zPIT11.ToString(FT.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 33)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_56_zPIT11.Help, false, true));
            // Checkbox answers carry bool.ToString() text, which SetValue reads back with
            // bool.Parse. They also have no _user copy.
            qd.AddAnswer(new AnswerDefinition("Praca:58_Autorskie", _wizard._p_Praca_Praca_58_Autorskie.ToString(), "zaznacz, jeżeli melsarel otrzymywał przychody z umowy o pracę, do których stosuje się 50% koszty uzyskania przychodów (PIT-11 poz. 34, 41, 48)", AnswerType.Checkbox, "", false, true));
            // Blocks are added in display order. SetValue's response lists the questions in this
            // same order, so the two lists can be compared line by line when a field is added or
            // moved.
            questions.Add(qd);

            // Four answers, where only the cost field 53_zPIT11_26 has its own visibility flag.
            // The revenue, advance and exempt amounts therefore show whenever P_PracaMlody_Visible
            // is true. PracaMalzonekMlody repeats this shape with the spouse fields.
            qd = new QuestionDefinition("PracaMlody", "Podaj kwotę przychodów z umowy o pracę do ukończenia 26. roku życia (Melsarel)", "", _wizard.P_PracaMlody_Visible, 4);
            // The _26 fields use label positions 36, 37 and 40. The unsuffixed fields of the Praca
            // block use 29, 30 and 33 for the same three amounts.
            qd.AddAnswer(new AnswerDefinition("PracaMlody:52_zPIT11_26", _wizard._p_Praca_PracaMlody_52_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 36)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_52_zPIT11_26.Help, false, true));
            // Refers to poz. 37 and shares P_53_zPIT11_26_Validate with
            // KUPmelsarelSuma:53_zPIT11_26. Each answer keeps its own wizard field, so a value
            // typed in one does not appear in the other.
            qd.AddAnswer(new AnswerDefinition("PracaMlody:53_zPIT11_26", _wizard._p_Praca_PracaMlody_53_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 37)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_53_zPIT11_26.Help, _wizard.P_PracaMlody_53_zPIT11_26_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMlody:56_zPIT11_26", _wizard._p_Praca_PracaMlody_56_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 40)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_56_zPIT11_26.Help, false, true));
            // The exempt amount here is 42_zPIT11 at poz. 110. PracaSenior and PracaZwolnione use
            // 42_zPIT11_2 at poz. 115, which is a different wizard field with a different
            // validator.
            qd.AddAnswer(new AnswerDefinition("PracaMlody:42_zPIT11", _wizard._p_Praca_PracaMlody_42_zPIT11.ToString(FT.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 110)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_42_zPIT11.Help, false, true));
            questions.Add(qd);

            // Every answer in this block passes its own visibility flag. The question can
            // therefore be visible while any subset of its five fields is hidden, and Next tests
            // two flags for each of them.
            qd = new QuestionDefinition("PracaSenior", "Podaj kwotę przychodów z umowy o pracę dla pracujących seniorów (Melsarel)", "", _wizard.P_PracaSenior_Visible, 5);
            // The _E fields use label positions 43, 44 and 47. This is the third set of revenue,
            // cost and advance positions after the unsuffixed set (29, 30, 33) and the _26 set
            // (36, 37, 40).
            qd.AddAnswer(new AnswerDefinition("PracaSenior:52_zPIT11_E", _wizard._p_Praca_PracaSenior_52_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 43)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_52_zPIT11_E.Help, _wizard.P_PracaSenior_52_zPIT11_E_Visible, false, true));
            // The Ez answers come with their own help from _p_PIT_37, not the static field help
            // used by their neighbours.
            qd.AddAnswer(new AnswerDefinition("PracaSenior:52_zPIT11_Ez", _wizard._p_Praca_PracaSenior_52_zPIT11_Ez.ToString(FT.Currency), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 43)", AnswerType.Decimal, _wizard._p_PIT_37._field_p_52_zPIT11_Ez_Help, _wizard.P_PracaSenior_52_zPIT11_Ez_Visible, false, true));
            // Refers to poz. 44 and shares P_53_zPIT11_E_Validate with
            // KUPmelsarelSuma:53_zPIT11_E, while each keeps its own wizard field, the same pairing
            // as the _26 cost.
            qd.AddAnswer(new AnswerDefinition("PracaSenior:53_zPIT11_E", _wizard._p_Praca_PracaSenior_53_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 44)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_53_zPIT11_E.Help, _wizard.P_PracaSenior_53_zPIT11_E_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaSenior:56_zPIT11_E", _wizard._p_Praca_PracaSenior_56_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 47)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_56_zPIT11_E.Help, _wizard.P_PracaSenior_56_zPIT11_E_Visible, false, true));
            // PracaSenior:42_zPIT11_2 and PracaZwolnione:42_zPIT11_2 fill separate wizard fields
            // but share one PIT_37 help and one validator. A failure on that validator is
            // therefore reported under both keys when both are shown.
            qd.AddAnswer(new AnswerDefinition("PracaSenior:42_zPIT11_2", _wizard._p_Praca_PracaSenior_42_zPIT11_2.ToString(FT.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 115)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_42_zPIT11_2.Help, _wizard.P_PracaSenior_42_zPIT11_2_Visible, false, true));
            questions.Add(qd);

            // A one-answer block whose field has no flag of its own. It is hidden only when the
            // whole question is hidden, and Next checks it whenever P_PracaZwolnione_Visible is
            // true, whatever the PracaSenior flags say.
            qd = new QuestionDefinition("PracaZwolnione", "Podaj kwotę pozostałych przychodów z umowy o pracę zwolnionych od podatku (Melsarel)", "", _wizard.P_PracaZwolnione_Visible, 1);
            qd.AddAnswer(new AnswerDefinition("PracaZwolnione:42_zPIT11_2", _wizard._p_Praca_PracaZwolnione_42_zPIT11_2.ToString(FT.Currency), "Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 115)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_42_zPIT11_2.Help, false, true));
            questions.Add(qd);

            // Uses the same question text as the Praca block, but its only answer is the computed
            // cost total. That answer passes no own visibility, so it follows P_PracaKUP_Visible
            // alone.
            qd = new QuestionDefinition("PracaKUP", "Podaj kwotę przychodów z umowy o pracę (Melsarel)", "", _wizard.P_PracaKUP_Visible, 1);
            // PracaKUP:53 shows the cost total and, like Praca:53 and KUPmelsarelSuma:53, opens
            // the taxpayer cost helper when clicked.
            qd.AddAnswer(new AnswerDefinition("PracaKUP:53", _wizard._p_Praca_PracaKUP_53.ToString(FT.Currency), "Naliczona suma kwot kosztów uzyskania przychodów (kliknij na pole, aby doliczyć dodatkowe koszty z więcej niż jednego stosunku pracy, dojazdu z innej miejscowości, dodatku za rozłąkę lub biletów imiennych):", AnswerType.Decimal, _wizard._p_PIT_37._field_p_53_Help, true, true));
            questions.Add(qd);

            // Seven answers, each with its own flag. The 57 fields refer to poz. 34, 41 and 48,
            // and the 58 fields to poz. 35, 42 and 49. Each _Ez answer follows its _E answer, as
            // in the PracaSenior block.
            qd = new QuestionDefinition("PracaAutorskie", "Podaj kwotę rocznych przychodów z umowy o pracę, do których stosuje się 50% koszty uzyskania przychodów (Melsarel)", "", _wizard.P_PracaAutorskie_Visible, 7);
            // The Praca:58_Autorskie checkbox label lists poz. 34, 41 and 48, which are exactly
            // the positions of the three 57 revenue answers in this block (57_zPIT11,
            // 57_zPIT11_26, 57_zPIT11_E).
            qd.AddAnswer(new AnswerDefinition("PracaAutorskie:57_zPIT11", _wizard._p_Praca_PracaAutorskie_57_zPIT11.ToString(FT.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 34)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_57_zPIT11.Help, _wizard.P_PracaAutorskie_57_zPIT11_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaAutorskie:58_zPIT11", _wizard._p_Praca_PracaAutorskie_58_zPIT11.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 35)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_58_zPIT11.Help, _wizard.P_PracaAutorskie_58_zPIT11_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaAutorskie:57_zPIT11_26", _wizard._p_Praca_PracaAutorskie_57_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot przychodów do których zastosowano ulgę dla młodych (do 26. roku życia): (PIT-11 poz. 41)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_57_zPIT11_26.Help, _wizard.P_PracaAutorskie_57_zPIT11_26_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaAutorskie:58_zPIT11_26", _wizard._p_Praca_PracaAutorskie_58_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów do których zastosowano ulgę dla młodych (do 26. roku życia): (PIT-11 poz. 42)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_58_zPIT11_26.Help, _wizard.P_PracaAutorskie_58_zPIT11_26_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaAutorskie:57_zPIT11_E", _wizard._p_Praca_PracaAutorskie_57_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot przychodów do których zastosowano ulgę dla pracujących emerytów: (PIT-11 poz. 48)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_57_zPIT11_E.Help, _wizard.P_PracaAutorskie_57_zPIT11_E_Visible, false, true));
            // Its label repeats poz. 48 from the _E answer above. The two are still separate
            // wizard fields, 57_zPIT11_E and 57_zPIT11_Ez, with separate validators and separate
            // SetValue cases.
            qd.AddAnswer(new AnswerDefinition("PracaAutorskie:57_zPIT11_Ez", _wizard._p_Praca_PracaAutorskie_57_zPIT11_Ez.ToString(FT.Currency), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 48)", AnswerType.Decimal, _wizard._p_PIT_37._field_p_57_zPIT11_Ez_Help, _wizard.P_PracaAutorskie_57_zPIT11_Ez_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaAutorskie:58_zPIT11_E", _wizard._p_Praca_PracaAutorskie_58_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów do których zastosowano ulgę dla pracujących emerytów: (PIT-11 poz. 49)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_58_zPIT11_E.Help, _wizard.P_PracaAutorskie_58_zPIT11_E_Visible, false, true));
            questions.Add(qd);

            // Spouse counterpart of the Praca block. Each field number moves to the spouse series,
            // 52→89, 53→90, 56→93 and 58→95, while the label positions stay the same. For example,
            // Praca:56_zPIT11 and PracaMalzonek:93_zPIT11 both refer to poz. 33.
            qd = new QuestionDefinition("PracaMalzonek", "Podaj kwotę przychodów z umowy o pracę (Małżonek)", "", _wizard.P_PracaMalzonek_Visible, 5);
            qd.AddAnswer(new AnswerDefinition("PracaMalzonek:89_zPIT11", _wizard._p_Praca_PracaMalzonek_89_zPIT11.ToString(FT.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 29)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_89_zPIT11.Help, false, true));
            // Like Praca:53, this answer has no SetValue case. It is one of the three keys that
            // open the spouse helper in SubWizardClick, together with PracaMalzonekKUP:90 and
            // KUPmalzonekSuma:90.
            qd.AddAnswer(new AnswerDefinition("PracaMalzonek:90", _wizard._p_Praca_PracaMalzonek_90.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów:", AnswerType.Decimal, _wizard._p_PIT_37._field_p_90_Help, _wizard.P_PracaMalzonek_90_Visible, true, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonek:90_zPIT11", _wizard._p_Praca_PracaMalzonek_90_zPIT11.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 30)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_90_zPIT11.Help, _wizard.P_PracaMalzonek_90_zPIT11_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonek:93_zPIT11", _wizard._p_Praca_PracaMalzonek_93_zPIT11.ToString(FT.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 33)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_93_zPIT11.Help, false, true));
            // Neither SetValue's response nor Next attaches a validator to this checkbox. Its
            // value is stored and shown but never stops the step.
            qd.AddAnswer(new AnswerDefinition("PracaMalzonek:95_Autorskie", _wizard._p_Praca_PracaMalzonek_95_Autorskie.ToString(), "zaznacz, jeżeli małżonek otrzymywał przychody z umowy o pracę, do których stosuje się 50% koszty uzyskania przychodów (PIT-11 poz. 34, 41, 48)", AnswerType.Checkbox, "", false, true));
            questions.Add(qd);

            // Mirrors PracaMlody field for field: 52_zPIT11_26→89_zPIT11_26,
            // 53_zPIT11_26→90_zPIT11_26, 56_zPIT11_26→93_zPIT11_26 and 42_zPIT11→43_zPIT11. As
            // there, only the cost answer carries its own flag.
            qd = new QuestionDefinition("PracaMalzonekMlody", "Podaj kwotę przychodów z umowy o pracę do ukończenia 26. roku życia (Małżonek)", "", _wizard.P_PracaMalzonekMlody_Visible, 4);
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekMlody:89_zPIT11_26", _wizard._p_Praca_PracaMalzonekMlody_89_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 36)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_89_zPIT11_26.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekMlody:90_zPIT11_26", _wizard._p_Praca_PracaMalzonekMlody_90_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 37)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_90_zPIT11_26.Help, _wizard.P_PracaMalzonekMlody_90_zPIT11_26_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekMlody:93_zPIT11_26", _wizard._p_Praca_PracaMalzonekMlody_93_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 40)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_93_zPIT11_26.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekMlody:43_zPIT11", _wizard._p_Praca_PracaMalzonekMlody_43_zPIT11.ToString(FT.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 110)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_43_zPIT11.Help, false, true));
            questions.Add(qd);

            // Mirrors PracaSenior with the 89, 90, 93 and 43 fields. Every answer again carries
            // its own flag, so each is gated by two flags in Next.
            qd = new QuestionDefinition("PracaMalzonekSenior", "Podaj kwotę przychodów z umowy o pracę dla pracujących seniorów (Małżonek)", "", _wizard.P_PracaMalzonekSenior_Visible, 5);
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekSenior:89_zPIT11_E", _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 43)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_89_zPIT11_E.Help, _wizard.P_PracaMalzonekSenior_89_zPIT11_E_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekSenior:89_zPIT11_Ez", _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_Ez.ToString(FT.Currency), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 43)", AnswerType.Decimal, _wizard._p_PIT_37._field_p_89_zPIT11_Ez_Help, _wizard.P_PracaMalzonekSenior_89_zPIT11_Ez_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekSenior:90_zPIT11_E", _wizard._p_Praca_PracaMalzonekSenior_90_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 44)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_90_zPIT11_E.Help, _wizard.P_PracaMalzonekSenior_90_zPIT11_E_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekSenior:93_zPIT11_E", _wizard._p_Praca_PracaMalzonekSenior_93_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 47)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_93_zPIT11_E.Help, _wizard.P_PracaMalzonekSenior_93_zPIT11_E_Visible, false, true));
            // PracaMalzonekSenior:43_zPIT11_2 and PracaMalzonekZwolnione:43_zPIT11_2 share
            // P_43_zPIT11_2_Validate and one help text. Their melsarel counterparts share
            // P_42_zPIT11_2_Validate in the same way, while each key keeps its own wizard field.
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekSenior:43_zPIT11_2", _wizard._p_Praca_PracaMalzonekSenior_43_zPIT11_2.ToString(FT.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 115)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_43_zPIT11_2.Help, _wizard.P_PracaMalzonekSenior_43_zPIT11_2_Visible, false, true));
            questions.Add(qd);

            qd = new QuestionDefinition("PracaMalzonekZwolnione", "Podaj kwotę pozostałych przychodów z umowy o pracę zwolnionych od podatku (Małżonek)", "", _wizard.P_PracaMalzonekZwolnione_Visible, 1);
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekZwolnione:43_zPIT11_2", _wizard._p_Praca_PracaMalzonekZwolnione_43_zPIT11_2.ToString(FT.Currency), "Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 115)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_43_zPIT11_2.Help, false, true));
            questions.Add(qd);

            // Same question text as PracaMalzonek. The block holds only the spouse's computed cost
            // total, which opens the 90-series helper when clicked.
            qd = new QuestionDefinition("PracaMalzonekKUP", "Podaj kwotę przychodów z umowy o pracę (Małżonek)", "", _wizard.P_PracaMalzonekKUP_Visible, 1);
            // The spouse counterpart of PracaKUP:53. It opens the helper bound to the 90-series
            // fields.
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekKUP:90", _wizard._p_Praca_PracaMalzonekKUP_90.ToString(FT.Currency), "Naliczona suma kwot kosztów uzyskania przychodów (kliknij na pole, aby doliczyć dodatkowe koszty z więcej niż jednego stosunku pracy, dojazdu z innej miejscowości, dodatku za rozłąkę lub biletów imiennych):", AnswerType.Decimal, _wizard._p_PIT_37._field_p_90_Help, true, true));
            questions.Add(qd);

            // Mirrors PracaAutorskie with 57→94 and 58→95. Every one of the seven answers keeps
            // its own visibility flag, and the label positions (34, 35, 41, 42, 48, 49) do not
            // change.
            qd = new QuestionDefinition("PracaMalzonekAutorskie", "Podaj kwotę rocznych przychodów z umowy o pracę, do których stosuje się 50% koszty uzyskania przychodów (Małżonek)", "", _wizard.P_PracaMalzonekAutorskie_Visible, 7);
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekAutorskie:94_zPIT11", _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11.ToString(FT.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 34)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_94_zPIT11.Help, _wizard.P_PracaMalzonekAutorskie_94_zPIT11_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekAutorskie:95_zPIT11", _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 35)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_95_zPIT11.Help, _wizard.P_PracaMalzonekAutorskie_95_zPIT11_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekAutorskie:94_zPIT11_26", _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot przychodów do których zastosowano ulgę dla młodych (do 26. roku życia): (PIT-11 poz. 41)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_94_zPIT11_26.Help, _wizard.P_PracaMalzonekAutorskie_94_zPIT11_26_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekAutorskie:95_zPIT11_26", _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_26.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów do których zastosowano ulgę dla młodych (do 26. roku życia): (PIT-11 poz. 42)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_95_zPIT11_26.Help, _wizard.P_PracaMalzonekAutorskie_95_zPIT11_26_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekAutorskie:94_zPIT11_E", _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot przychodów do których zastosowano ulgę dla pracujących emerytów: (PIT-11 poz. 48)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_94_zPIT11_E.Help, _wizard.P_PracaMalzonekAutorskie_94_zPIT11_E_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekAutorskie:94_zPIT11_Ez", _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_Ez.ToString(FT.Currency), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 48)", AnswerType.Decimal, _wizard._p_PIT_37._field_p_94_zPIT11_Ez_Help, _wizard.P_PracaMalzonekAutorskie_94_zPIT11_Ez_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("PracaMalzonekAutorskie:95_zPIT11_E", _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_E.ToString(FT.Currency), "Podaj sumę kwot kosztów uzyskania przychodów do których zastosowano ulgę dla pracujących emerytów: (PIT-11 poz. 49)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_95_zPIT11_E.Help, _wizard.P_PracaMalzonekAutorskie_95_zPIT11_E_Visible, false, true));
            questions.Add(qd);

            // The KUP blocks repeat the cost-helper inputs as ordinary questions. Their options
            // and tickets are stored on wizard fields, while the helper opened from SubWizardClick
            // writes to _p_PIT_37.
            qd = new QuestionDefinition("KUPmelsarelOpcje", "Zaznacz opcje, jeśli wystąpiły w danym roku podatkowym:", "", _wizard.P_KUPmelsarelOpcje_Visible, 4);
            // Only 2umowy and Dojazd take their help from the static PIT_37 field help. Rozlaka
            // and BiletyImienne pass an empty help string.
            qd.AddAnswer(new AnswerDefinition("KUPmelsarelOpcje:53_2umowy", _wizard._p_Praca_KUPmelsarelOpcje_53_2umowy.ToString(), "melsarel otrzymywał wynagrodzenie z więcej niż jednego stosunku pracy", AnswerType.Checkbox, Model.Forms.PIT_37._field_p_53_2umowy.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmelsarelOpcje:53_Dojazd", _wizard._p_Praca_KUPmelsarelOpcje_53_Dojazd.ToString(), "miejsce zamieszkania melsarela znajduje się w innej miejscowości niż zakład pracy", AnswerType.Checkbox, Model.Forms.PIT_37._field_p_53_Dojazd.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmelsarelOpcje:53_Rozlaka", _wizard._p_Praca_KUPmelsarelOpcje_53_Rozlaka.ToString(), "melsarelowi wypłacano dodatek za rozłąkę", AnswerType.Checkbox, "", false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmelsarelOpcje:53_BiletyImienne", _wizard._p_Praca_KUPmelsarelOpcje_53_BiletyImienne.ToString(), "melsarel posiadał bilety imienne na dojazd do zakładu pracy", AnswerType.Checkbox, "", false, true));
            questions.Add(qd);

            // The ticket amount typed here goes to _p_Praca_KUPmelsarelBilety_53_Bilety and its
            // _user copy. The helper's ticket wrapper uses _p_PIT_37.P_53_Bilety and
            // _p_PIT_37._p_53_Bilety_user, so the two pairs of values are kept apart.
            qd = new QuestionDefinition("KUPmelsarelBilety", "Wydatki melsarela na dojazd do zakładu lub zakładów pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej", "", _wizard.P_KUPmelsarelBilety_Visible, 1);
            qd.AddAnswer(new AnswerDefinition("KUPmelsarelBilety:53_Bilety", _wizard._p_Praca_KUPmelsarelBilety_53_Bilety.ToString(FT.Currency), "Podaj kwotę wydatków faktycznie poniesionych, udokumentowanych wyłącznie imiennymi biletami melsarela:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_53_Bilety.Help, false, true));
            questions.Add(qd);

            // Three PIT-11 cost copies at poz. 30, 37 and 44, then the capped total. The three
            // copies use the same validators as Praca:53_zPIT11, PracaMlody:53_zPIT11_26 and
            // PracaSenior:53_zPIT11_E, so one failing value can be reported under two keys.
            qd = new QuestionDefinition("KUPmelsarelSuma", "Podsumowanie kosztów do odliczenia przez melsarela", "", _wizard.P_KUPmelsarelSuma_Visible, 4);
            qd.AddAnswer(new AnswerDefinition("KUPmelsarelSuma:53_zPIT11", _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11.ToString(FT.Currency), "Koszty uzyskania przychodu melsarela: (PIT-11 poz. 30)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_53_zPIT11.Help, _wizard.P_KUPmelsarelSuma_53_zPIT11_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmelsarelSuma:53_zPIT11_26", _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_26.ToString(FT.Currency), "Koszty uzyskania przychodu melsarela do ukończenia 26. roku życia: (PIT-11 poz. 37)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_53_zPIT11_26.Help, _wizard.P_KUPmelsarelSuma_53_zPIT11_26_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmelsarelSuma:53_zPIT11_E", _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_E.ToString(FT.Currency), "Koszty uzyskania przychodu melsarela od ukończenia wieku emerytalnego: (PIT-11 poz. 44)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_53_zPIT11_E.Help, _wizard.P_KUPmelsarelSuma_53_zPIT11_E_Visible, false, true));
            // The cost total after limits has no SetValue case. It is only shown and validated
            // here and changed through the helper.
            qd.AddAnswer(new AnswerDefinition("KUPmelsarelSuma:53", _wizard._p_Praca_KUPmelsarelSuma_53.ToString(FT.Currency), "Przysługujące koszty melsarela po uwzględnieniu limitów:", AnswerType.Decimal, _wizard._p_PIT_37._field_p_53_Help, true, false));
            questions.Add(qd);

            // Separator between the taxpayer and spouse cost blocks. It has no answers, so its
            // answer count is 0.
            qd = new QuestionDefinition("KUPoddzielacz", "-------------------------- MAŁŻONEK --------------------------", "", _wizard.P_KUPoddzielacz_Visible, 0);
            // The separator still gets its own question entry in SetValue's response, so its
            // visibility is refreshed with the rest. Next has nothing to check for it.
            questions.Add(qd);

            // Spouse options. Each key is the melsarel key with 53 replaced by 90, and the help
            // and empty-help pattern is the same.
            qd = new QuestionDefinition("KUPmalzonekOpcje", "Zaznacz opcje, jeśli wystąpiły w danym roku podatkowym:", "", _wizard.P_KUPmalzonekOpcje_Visible, 4);
            qd.AddAnswer(new AnswerDefinition("KUPmalzonekOpcje:90_2umowy", _wizard._p_Praca_KUPmalzonekOpcje_90_2umowy.ToString(), "małżonek otrzymywał wynagrodzenie z więcej niż jednego stosunku pracy", AnswerType.Checkbox, Model.Forms.PIT_37._field_p_90_2umowy.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmalzonekOpcje:90_Dojazd", _wizard._p_Praca_KUPmalzonekOpcje_90_Dojazd.ToString(), "miejsce zamieszkania małżonka znajduje się w innej miejscowości niż zakład pracy", AnswerType.Checkbox, Model.Forms.PIT_37._field_p_90_Dojazd.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmalzonekOpcje:90_Rozlaka", _wizard._p_Praca_KUPmalzonekOpcje_90_Rozlaka.ToString(), "małżonkowi wypłacano dodatek za rozłąkę", AnswerType.Checkbox, "", false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmalzonekOpcje:90_BiletyImienne", _wizard._p_Praca_KUPmalzonekOpcje_90_BiletyImienne.ToString(), "małzonek posiadał bilety imienne na dojazd do zakładu pracy", AnswerType.Checkbox, "", false, true));
            questions.Add(qd);

            qd = new QuestionDefinition("KUPmalzonekBilety", "Wydatki małżonka na dojazd do zakładu lub zakładów pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej", "", _wizard.P_KUPmalzonekBilety_Visible, 1);
            qd.AddAnswer(new AnswerDefinition("KUPmalzonekBilety:90_Bilety", _wizard._p_Praca_KUPmalzonekBilety_90_Bilety.ToString(FT.Currency), "Podaj kwotę wydatków faktycznie poniesionych, udokumentowanych wyłącznie imiennymi biletami małżonka:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_90_Bilety.Help, false, true));
            questions.Add(qd);

            // Spouse summary that mirrors KUPmelsarelSuma. The three copies and the total use the
            // 90-series validators that the spouse helper also uses.
            qd = new QuestionDefinition("KUPmalzonekSuma", "Podsumowanie kosztów do odliczenia przez małżonka", "", _wizard.P_KUPmalzonekSuma_Visible, 4);
            qd.AddAnswer(new AnswerDefinition("KUPmalzonekSuma:90_zPIT11", _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11.ToString(FT.Currency), "Koszty uzyskania przychodu małżonka: (PIT-11 poz. 30)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_90_zPIT11.Help, _wizard.P_KUPmalzonekSuma_90_zPIT11_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmalzonekSuma:90_zPIT11_26", _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_26.ToString(FT.Currency), "Koszty uzyskania przychodu małżonka do ukończenia 26. roku życia: (PIT-11 poz. 37)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_90_zPIT11_26.Help, _wizard.P_KUPmalzonekSuma_90_zPIT11_26_Visible, false, true));
            qd.AddAnswer(new AnswerDefinition("KUPmalzonekSuma:90_zPIT11_E", _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_E.ToString(FT.Currency), "Koszty uzyskania przychodu małżonka od ukończenia wieku emerytalnego: (PIT-11 poz. 44)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_90_zPIT11_E.Help, _wizard.P_KUPmalzonekSuma_90_zPIT11_E_Visible, false, true));
            // The spouse total mirrors KUPmelsarelSuma:53 and opens the spouse helper.
            qd.AddAnswer(new AnswerDefinition("KUPmalzonekSuma:90", _wizard._p_Praca_KUPmalzonekSuma_90.ToString(FT.Currency), "Przysługujące koszty małżonka po uwzględnieniu limitów:", AnswerType.Decimal, _wizard._p_PIT_37._field_p_90_Help, true, false));
            questions.Add(qd);

            // The list is built fresh on each call and nothing here caches it. Every call reads
            // the current wizard values and visibility flags again.
            return questions;
        }

        /// <summary>
        /// Stores one answer by its "Question:field" key, then returns the current text, visibility
        /// and validation for every question and answer on the step. A single change can show or
        /// hide other fields, so the whole step is re-sent each time. An unknown key throws before
        /// anything is changed or the cache is cleared.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-cased with the Polish culture and trimmed before any parsing. bool.Parse
            // ignores case and surrounding white space, so "true" from a checkbox still parses
            // after becoming "TRUE". Any other text makes bool.Parse throw a FormatException, and
            // the field is left unchanged.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // A C# switch on a string compares exactly and is case-sensitive, so "praca:52_zPIT11"
            // falls to default. A null name also lands in default. A null value throws earlier, at
            // ToUpper, before any key is looked at.
            switch (name)
            {
                // The cases follow GetQuestionForm's order and leave out the six helper-only cost
                // keys. That gives 58 cases for the 64 answers.
                case "Praca:52_zPIT11":
                    // Each amount is kept twice: parsed into a NullableDecimal with the field's
                    // format, and as the typed text in the _user field. GetUserValue returns the
                    // typed text, so the user sees what was entered even when it does not parse.
                    // The two assignments must stay together.
                    _wizard._p_Praca_Praca_52_zPIT11 = new NullableDecimal(FT.Currency, value);
                    // The _user field holds the normalized text, not the raw input. For example, "
                    // 12,50 " is stored as "12,50", and any letters come back upper-cased from
                    // GetUserValue.
                    _wizard._p_Praca_Praca_52_zPIT11_user = value;
                    // Every case ends in break or throw, because C# does not allow falling through
                    // from one case to the next. Only after break do ClearCache and the response
                    // build run.
                    break;
                case "Praca:53_zPIT11":
                    _wizard._p_Praca_Praca_53_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_Praca_53_zPIT11_user = value;
                    break;
                case "Praca:56_zPIT11":
                    _wizard._p_Praca_Praca_56_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_Praca_56_zPIT11_user = value;
                    break;
                case "Praca:58_Autorskie":
                    // Checkbox values keep no _user text, which is why GetUserValue has no case
                    // for them.
                    _wizard._p_Praca_Praca_58_Autorskie = bool.Parse(value);
                    break;
                case "PracaMlody:52_zPIT11_26":
                    _wizard._p_Praca_PracaMlody_52_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMlody_52_zPIT11_26_user = value;
                    break;
                case "PracaMlody:53_zPIT11_26":
                    _wizard._p_Praca_PracaMlody_53_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMlody_53_zPIT11_26_user = value;
                    break;
                case "PracaMlody:56_zPIT11_26":
                    _wizard._p_Praca_PracaMlody_56_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMlody_56_zPIT11_26_user = value;
                    break;
                case "PracaMlody:42_zPIT11":
                    _wizard._p_Praca_PracaMlody_42_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMlody_42_zPIT11_user = value;
                    break;
                case "PracaSenior:52_zPIT11_E":
                    _wizard._p_Praca_PracaSenior_52_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaSenior_52_zPIT11_E_user = value;
                    break;
                // _E and _Ez have separate cases. Entering the _E value does not fill _Ez, so each
                // must be set through its own key.
                case "PracaSenior:52_zPIT11_Ez":
                    _wizard._p_Praca_PracaSenior_52_zPIT11_Ez = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaSenior_52_zPIT11_Ez_user = value;
                    break;
                case "PracaSenior:53_zPIT11_E":
                    _wizard._p_Praca_PracaSenior_53_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaSenior_53_zPIT11_E_user = value;
                    break;
                case "PracaSenior:56_zPIT11_E":
                    _wizard._p_Praca_PracaSenior_56_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaSenior_56_zPIT11_E_user = value;
                    break;
                case "PracaSenior:42_zPIT11_2":
                    _wizard._p_Praca_PracaSenior_42_zPIT11_2 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaSenior_42_zPIT11_2_user = value;
                    break;
                case "PracaZwolnione:42_zPIT11_2":
                    _wizard._p_Praca_PracaZwolnione_42_zPIT11_2 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaZwolnione_42_zPIT11_2_user = value;
                    break;
                // The Autorskie cases store a value whether or not its answer is visible at that
                // moment. Visibility affects only what is sent back and what Next checks, never
                // whether the value is kept.
                case "PracaAutorskie:57_zPIT11":
                    _wizard._p_Praca_PracaAutorskie_57_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaAutorskie_57_zPIT11_user = value;
                    break;
                case "PracaAutorskie:58_zPIT11":
                    _wizard._p_Praca_PracaAutorskie_58_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaAutorskie_58_zPIT11_user = value;
                    break;
                case "PracaAutorskie:57_zPIT11_26":
                    _wizard._p_Praca_PracaAutorskie_57_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaAutorskie_57_zPIT11_26_user = value;
                    break;
                case "PracaAutorskie:58_zPIT11_26":
                    _wizard._p_Praca_PracaAutorskie_58_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaAutorskie_58_zPIT11_26_user = value;
                    break;
                case "PracaAutorskie:57_zPIT11_E":
                    _wizard._p_Praca_PracaAutorskie_57_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaAutorskie_57_zPIT11_E_user = value;
                    break;
                case "PracaAutorskie:57_zPIT11_Ez":
                    _wizard._p_Praca_PracaAutorskie_57_zPIT11_Ez = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaAutorskie_57_zPIT11_Ez_user = value;
                    break;
                case "PracaAutorskie:58_zPIT11_E":
                    _wizard._p_Praca_PracaAutorskie_58_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaAutorskie_58_zPIT11_E_user = value;
                    break;
                // The spouse cases start here. They use the same two-assignment pattern on the 89,
                // 90, 93, 94, 95 and 43 fields as the melsarel cases use on 52, 53, 56, 57, 58 and
                // 42.
                case "PracaMalzonek:89_zPIT11":
                    _wizard._p_Praca_PracaMalzonek_89_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonek_89_zPIT11_user = value;
                    break;
                case "PracaMalzonek:90_zPIT11":
                    _wizard._p_Praca_PracaMalzonek_90_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonek_90_zPIT11_user = value;
                    break;
                case "PracaMalzonek:93_zPIT11":
                    _wizard._p_Praca_PracaMalzonek_93_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonek_93_zPIT11_user = value;
                    break;
                // The spouse checkbox is parsed the same way as Praca:58_Autorskie and has no
                // _user copy.
                case "PracaMalzonek:95_Autorskie":
                    _wizard._p_Praca_PracaMalzonek_95_Autorskie = bool.Parse(value);
                    break;
                case "PracaMalzonekMlody:89_zPIT11_26":
                    _wizard._p_Praca_PracaMalzonekMlody_89_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekMlody_89_zPIT11_26_user = value;
                    break;
                case "PracaMalzonekMlody:90_zPIT11_26":
                    _wizard._p_Praca_PracaMalzonekMlody_90_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekMlody_90_zPIT11_26_user = value;
                    break;
                case "PracaMalzonekMlody:93_zPIT11_26":
                    _wizard._p_Praca_PracaMalzonekMlody_93_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekMlody_93_zPIT11_26_user = value;
                    break;
                case "PracaMalzonekMlody:43_zPIT11":
                    _wizard._p_Praca_PracaMalzonekMlody_43_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekMlody_43_zPIT11_user = value;
                    break;
                case "PracaMalzonekSenior:89_zPIT11_E":
                    _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_E_user = value;
                    break;
                case "PracaMalzonekSenior:89_zPIT11_Ez":
                    _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_Ez = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_Ez_user = value;
                    break;
                case "PracaMalzonekSenior:90_zPIT11_E":
                    _wizard._p_Praca_PracaMalzonekSenior_90_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekSenior_90_zPIT11_E_user = value;
                    break;
                case "PracaMalzonekSenior:93_zPIT11_E":
                    _wizard._p_Praca_PracaMalzonekSenior_93_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekSenior_93_zPIT11_E_user = value;
                    break;
                case "PracaMalzonekSenior:43_zPIT11_2":
                    _wizard._p_Praca_PracaMalzonekSenior_43_zPIT11_2 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekSenior_43_zPIT11_2_user = value;
                    break;
                case "PracaMalzonekZwolnione:43_zPIT11_2":
                    _wizard._p_Praca_PracaMalzonekZwolnione_43_zPIT11_2 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekZwolnione_43_zPIT11_2_user = value;
                    break;
                case "PracaMalzonekAutorskie:94_zPIT11":
                    _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_user = value;
                    break;
                case "PracaMalzonekAutorskie:95_zPIT11":
                    _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_user = value;
                    break;
                case "PracaMalzonekAutorskie:94_zPIT11_26":
                    _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_26_user = value;
                    break;
                case "PracaMalzonekAutorskie:95_zPIT11_26":
                    _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_26_user = value;
                    break;
                case "PracaMalzonekAutorskie:94_zPIT11_E":
                    _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_E_user = value;
                    break;
                case "PracaMalzonekAutorskie:94_zPIT11_Ez":
                    _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_Ez = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_Ez_user = value;
                    break;
                case "PracaMalzonekAutorskie:95_zPIT11_E":
                    _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_E_user = value;
                    break;
                // This case writes only the wizard field. _p_PIT_37.P_53_2umowy, which the
                // helper's first wrapper reads and writes, is not assigned here.
                case "KUPmelsarelOpcje:53_2umowy":
                    _wizard._p_Praca_KUPmelsarelOpcje_53_2umowy = bool.Parse(value);
                    break;
                case "KUPmelsarelOpcje:53_Dojazd":
                    _wizard._p_Praca_KUPmelsarelOpcje_53_Dojazd = bool.Parse(value);
                    break;
                case "KUPmelsarelOpcje:53_Rozlaka":
                    _wizard._p_Praca_KUPmelsarelOpcje_53_Rozlaka = bool.Parse(value);
                    break;
                case "KUPmelsarelOpcje:53_BiletyImienne":
                    _wizard._p_Praca_KUPmelsarelOpcje_53_BiletyImienne = bool.Parse(value);
                    break;
                // Only the wizard's ticket field and its _user copy change. _p_PIT_37.P_53_Bilety,
                // which the helper edits, keeps whatever value it had.
                case "KUPmelsarelBilety:53_Bilety":
                    _wizard._p_Praca_KUPmelsarelBilety_53_Bilety = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_KUPmelsarelBilety_53_Bilety_user = value;
                    break;
                // Writes the summary copy only. Praca:53_zPIT11 keeps its own value even though
                // the two share a label position and a validator.
                case "KUPmelsarelSuma:53_zPIT11":
                    _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_user = value;
                    break;
                case "KUPmelsarelSuma:53_zPIT11_26":
                    _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_26_user = value;
                    break;
                case "KUPmelsarelSuma:53_zPIT11_E":
                    _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_E_user = value;
                    break;
                // The spouse option cases parallel the melsarel ones with 53 replaced by 90, and
                // likewise write only the wizard fields, not _p_PIT_37.P_90_2umowy and the other
                // helper fields.
                case "KUPmalzonekOpcje:90_2umowy":
                    _wizard._p_Praca_KUPmalzonekOpcje_90_2umowy = bool.Parse(value);
                    break;
                case "KUPmalzonekOpcje:90_Dojazd":
                    _wizard._p_Praca_KUPmalzonekOpcje_90_Dojazd = bool.Parse(value);
                    break;
                case "KUPmalzonekOpcje:90_Rozlaka":
                    _wizard._p_Praca_KUPmalzonekOpcje_90_Rozlaka = bool.Parse(value);
                    break;
                case "KUPmalzonekOpcje:90_BiletyImienne":
                    _wizard._p_Praca_KUPmalzonekOpcje_90_BiletyImienne = bool.Parse(value);
                    break;
                case "KUPmalzonekBilety:90_Bilety":
                    _wizard._p_Praca_KUPmalzonekBilety_90_Bilety = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_KUPmalzonekBilety_90_Bilety_user = value;
                    break;
                case "KUPmalzonekSuma:90_zPIT11":
                    _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_user = value;
                    break;
                case "KUPmalzonekSuma:90_zPIT11_26":
                    _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_26 = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_26_user = value;
                    break;
                // The last stored key. Any name not matched above, including the six display-only
                // cost keys, reaches the default throw.
                case "KUPmalzonekSuma:90_zPIT11_E":
                    _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_E = new NullableDecimal(FT.Currency, value);
                    _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_E_user = value;
                    break;
                // Keys that only display or open the helper (Praca:53, PracaKUP:53,
                // KUPmelsarelSuma:53 and their spouse forms) land here as well, because they are
                // not set through this method.
                default: throw new FieldNotFoundException(name, this);
            }


            // Runs after the store and before the reads below, so the visibility flags and
            // validators they call are not answered from cache entries made before this change. A
            // key that throws above never reaches this line.
            _wizard._wizards.ClearCache();

            // The capacity matches the 83 updates added below, one per question and one per answer
            // of GetQuestionForm.
            var response = new List<AnswerUpdate>(83);

            // A question entry carries only its visibility, and an answer entry carries its text
            // plus an optional own visibility and validation result. Each answer here should use
            // the same format, visibility flag and validator as in GetQuestionForm and Next.
            // Otherwise the screen and the check on Next disagree.
            response.Add(new AnswerUpdate("Praca", _wizard.P_Praca_Visible));
            // The taxpayer's and spouse's revenue and advance amounts (52, 56, 89, 93 without
            // suffix) are validated by the wizard's own validators. All other amounts use the
            // validators on _p_PIT_37.
            response.Add(new AnswerUpdate("Praca:52_zPIT11", _wizard._p_Praca_Praca_52_zPIT11.ToString(FT.Currency), _wizard._p_Praca_Praca_52_zPIT11_Validate()));
            // Praca:53, PracaKUP:53 and KUPmelsarelSuma:53 all report P_53_Validate, so one cost
            // error shows in every one of them that is visible.
            response.Add(new AnswerUpdate("Praca:53", _wizard._p_Praca_Praca_53.ToString(FT.Currency), _wizard.P_Praca_53_Visible, _wizard._p_PIT_37.P_53_Validate()));
            // The four-argument form sends text, own visibility and validation. It is used for
            // every answer that GetQuestionForm builds with its own flag.
            response.Add(new AnswerUpdate("Praca:53_zPIT11", _wizard._p_Praca_Praca_53_zPIT11.ToString(FT.Currency), _wizard.P_Praca_53_zPIT11_Visible, _wizard._p_PIT_37.P_53_zPIT11_Validate()));
            // The three-argument form sends text and validation but no own visibility. It is used
            // for answers that are shown whenever their question is.
            response.Add(new AnswerUpdate("Praca:56_zPIT11", _wizard._p_Praca_Praca_56_zPIT11.ToString(FT.Currency), _wizard._p_Praca_Praca_56_zPIT11_Validate()));
            // Checkboxes without a validator send only their text, and the separate-allowance and
            // named-ticket options are never checked.
            response.Add(new AnswerUpdate("Praca:58_Autorskie", _wizard._p_Praca_Praca_58_Autorskie.ToString()));
            // Question entries have two arguments, the key and its visibility, and carry no text.
            response.Add(new AnswerUpdate("PracaMlody", _wizard.P_PracaMlody_Visible));
            response.Add(new AnswerUpdate("PracaMlody:52_zPIT11_26", _wizard._p_Praca_PracaMlody_52_zPIT11_26.ToString(FT.Currency), _wizard._p_PIT_37.P_52_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaMlody:53_zPIT11_26", _wizard._p_Praca_PracaMlody_53_zPIT11_26.ToString(FT.Currency), _wizard.P_PracaMlody_53_zPIT11_26_Visible, _wizard._p_PIT_37.P_53_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaMlody:56_zPIT11_26", _wizard._p_Praca_PracaMlody_56_zPIT11_26.ToString(FT.Currency), _wizard._p_PIT_37.P_56_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaMlody:42_zPIT11", _wizard._p_Praca_PracaMlody_42_zPIT11.ToString(FT.Currency), _wizard._p_PIT_37.P_42_zPIT11_Validate()));
            response.Add(new AnswerUpdate("PracaSenior", _wizard.P_PracaSenior_Visible));
            // All five PracaSenior answers use the four-argument form, because each one has its
            // own flag in the definition.
            response.Add(new AnswerUpdate("PracaSenior:52_zPIT11_E", _wizard._p_Praca_PracaSenior_52_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaSenior_52_zPIT11_E_Visible, _wizard._p_PIT_37.P_52_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("PracaSenior:52_zPIT11_Ez", _wizard._p_Praca_PracaSenior_52_zPIT11_Ez.ToString(FT.Currency), _wizard.P_PracaSenior_52_zPIT11_Ez_Visible, _wizard._p_PIT_37.P_52_zPIT11_Ez_Validate()));
            response.Add(new AnswerUpdate("PracaSenior:53_zPIT11_E", _wizard._p_Praca_PracaSenior_53_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaSenior_53_zPIT11_E_Visible, _wizard._p_PIT_37.P_53_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("PracaSenior:56_zPIT11_E", _wizard._p_Praca_PracaSenior_56_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaSenior_56_zPIT11_E_Visible, _wizard._p_PIT_37.P_56_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("PracaSenior:42_zPIT11_2", _wizard._p_Praca_PracaSenior_42_zPIT11_2.ToString(FT.Currency), _wizard.P_PracaSenior_42_zPIT11_2_Visible, _wizard._p_PIT_37.P_42_zPIT11_2_Validate()));
            response.Add(new AnswerUpdate("PracaZwolnione", _wizard.P_PracaZwolnione_Visible));
            response.Add(new AnswerUpdate("PracaZwolnione:42_zPIT11_2", _wizard._p_Praca_PracaZwolnione_42_zPIT11_2.ToString(FT.Currency), _wizard._p_PIT_37.P_42_zPIT11_2_Validate()));
            response.Add(new AnswerUpdate("PracaKUP", _wizard.P_PracaKUP_Visible));
            // The three-argument form, because PracaKUP:53 is defined without its own flag.
            response.Add(new AnswerUpdate("PracaKUP:53", _wizard._p_Praca_PracaKUP_53.ToString(FT.Currency), _wizard._p_PIT_37.P_53_Validate()));
            response.Add(new AnswerUpdate("PracaAutorskie", _wizard.P_PracaAutorskie_Visible));
            response.Add(new AnswerUpdate("PracaAutorskie:57_zPIT11", _wizard._p_Praca_PracaAutorskie_57_zPIT11.ToString(FT.Currency), _wizard.P_PracaAutorskie_57_zPIT11_Visible, _wizard._p_PIT_37.P_57_zPIT11_Validate()));
            response.Add(new AnswerUpdate("PracaAutorskie:58_zPIT11", _wizard._p_Praca_PracaAutorskie_58_zPIT11.ToString(FT.Currency), _wizard.P_PracaAutorskie_58_zPIT11_Visible, _wizard._p_PIT_37.P_58_zPIT11_Validate()));
            response.Add(new AnswerUpdate("PracaAutorskie:57_zPIT11_26", _wizard._p_Praca_PracaAutorskie_57_zPIT11_26.ToString(FT.Currency), _wizard.P_PracaAutorskie_57_zPIT11_26_Visible, _wizard._p_PIT_37.P_57_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaAutorskie:58_zPIT11_26", _wizard._p_Praca_PracaAutorskie_58_zPIT11_26.ToString(FT.Currency), _wizard.P_PracaAutorskie_58_zPIT11_26_Visible, _wizard._p_PIT_37.P_58_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaAutorskie:57_zPIT11_E", _wizard._p_Praca_PracaAutorskie_57_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaAutorskie_57_zPIT11_E_Visible, _wizard._p_PIT_37.P_57_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("PracaAutorskie:57_zPIT11_Ez", _wizard._p_Praca_PracaAutorskie_57_zPIT11_Ez.ToString(FT.Currency), _wizard.P_PracaAutorskie_57_zPIT11_Ez_Visible, _wizard._p_PIT_37.P_57_zPIT11_Ez_Validate()));
            response.Add(new AnswerUpdate("PracaAutorskie:58_zPIT11_E", _wizard._p_Praca_PracaAutorskie_58_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaAutorskie_58_zPIT11_E_Visible, _wizard._p_PIT_37.P_58_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonek", _wizard.P_PracaMalzonek_Visible));
            response.Add(new AnswerUpdate("PracaMalzonek:89_zPIT11", _wizard._p_Praca_PracaMalzonek_89_zPIT11.ToString(FT.Currency), _wizard._p_Praca_PracaMalzonek_89_zPIT11_Validate()));
            // The text comes from the wizard's _p_Praca_PracaMalzonek_90, while the error comes
            // from _p_PIT_37.P_90_Validate. The same check is sent for PracaMalzonekKUP:90 and
            // KUPmalzonekSuma:90.
            response.Add(new AnswerUpdate("PracaMalzonek:90", _wizard._p_Praca_PracaMalzonek_90.ToString(FT.Currency), _wizard.P_PracaMalzonek_90_Visible, _wizard._p_PIT_37.P_90_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonek:90_zPIT11", _wizard._p_Praca_PracaMalzonek_90_zPIT11.ToString(FT.Currency), _wizard.P_PracaMalzonek_90_zPIT11_Visible, _wizard._p_PIT_37.P_90_zPIT11_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonek:93_zPIT11", _wizard._p_Praca_PracaMalzonek_93_zPIT11.ToString(FT.Currency), _wizard._p_Praca_PracaMalzonek_93_zPIT11_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonek:95_Autorskie", _wizard._p_Praca_PracaMalzonek_95_Autorskie.ToString()));
            response.Add(new AnswerUpdate("PracaMalzonekMlody", _wizard.P_PracaMalzonekMlody_Visible));
            response.Add(new AnswerUpdate("PracaMalzonekMlody:89_zPIT11_26", _wizard._p_Praca_PracaMalzonekMlody_89_zPIT11_26.ToString(FT.Currency), _wizard._p_PIT_37.P_89_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekMlody:90_zPIT11_26", _wizard._p_Praca_PracaMalzonekMlody_90_zPIT11_26.ToString(FT.Currency), _wizard.P_PracaMalzonekMlody_90_zPIT11_26_Visible, _wizard._p_PIT_37.P_90_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekMlody:93_zPIT11_26", _wizard._p_Praca_PracaMalzonekMlody_93_zPIT11_26.ToString(FT.Currency), _wizard._p_PIT_37.P_93_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekMlody:43_zPIT11", _wizard._p_Praca_PracaMalzonekMlody_43_zPIT11.ToString(FT.Currency), _wizard._p_PIT_37.P_43_zPIT11_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekSenior", _wizard.P_PracaMalzonekSenior_Visible));
            response.Add(new AnswerUpdate("PracaMalzonekSenior:89_zPIT11_E", _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaMalzonekSenior_89_zPIT11_E_Visible, _wizard._p_PIT_37.P_89_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekSenior:89_zPIT11_Ez", _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_Ez.ToString(FT.Currency), _wizard.P_PracaMalzonekSenior_89_zPIT11_Ez_Visible, _wizard._p_PIT_37.P_89_zPIT11_Ez_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekSenior:90_zPIT11_E", _wizard._p_Praca_PracaMalzonekSenior_90_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaMalzonekSenior_90_zPIT11_E_Visible, _wizard._p_PIT_37.P_90_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekSenior:93_zPIT11_E", _wizard._p_Praca_PracaMalzonekSenior_93_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaMalzonekSenior_93_zPIT11_E_Visible, _wizard._p_PIT_37.P_93_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekSenior:43_zPIT11_2", _wizard._p_Praca_PracaMalzonekSenior_43_zPIT11_2.ToString(FT.Currency), _wizard.P_PracaMalzonekSenior_43_zPIT11_2_Visible, _wizard._p_PIT_37.P_43_zPIT11_2_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekZwolnione", _wizard.P_PracaMalzonekZwolnione_Visible));
            response.Add(new AnswerUpdate("PracaMalzonekZwolnione:43_zPIT11_2", _wizard._p_Praca_PracaMalzonekZwolnione_43_zPIT11_2.ToString(FT.Currency), _wizard._p_PIT_37.P_43_zPIT11_2_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekKUP", _wizard.P_PracaMalzonekKUP_Visible));
            response.Add(new AnswerUpdate("PracaMalzonekKUP:90", _wizard._p_Praca_PracaMalzonekKUP_90.ToString(FT.Currency), _wizard._p_PIT_37.P_90_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekAutorskie", _wizard.P_PracaMalzonekAutorskie_Visible));
            response.Add(new AnswerUpdate("PracaMalzonekAutorskie:94_zPIT11", _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11.ToString(FT.Currency), _wizard.P_PracaMalzonekAutorskie_94_zPIT11_Visible, _wizard._p_PIT_37.P_94_zPIT11_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekAutorskie:95_zPIT11", _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11.ToString(FT.Currency), _wizard.P_PracaMalzonekAutorskie_95_zPIT11_Visible, _wizard._p_PIT_37.P_95_zPIT11_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekAutorskie:94_zPIT11_26", _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_26.ToString(FT.Currency), _wizard.P_PracaMalzonekAutorskie_94_zPIT11_26_Visible, _wizard._p_PIT_37.P_94_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekAutorskie:95_zPIT11_26", _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_26.ToString(FT.Currency), _wizard.P_PracaMalzonekAutorskie_95_zPIT11_26_Visible, _wizard._p_PIT_37.P_95_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekAutorskie:94_zPIT11_E", _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaMalzonekAutorskie_94_zPIT11_E_Visible, _wizard._p_PIT_37.P_94_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekAutorskie:94_zPIT11_Ez", _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_Ez.ToString(FT.Currency), _wizard.P_PracaMalzonekAutorskie_94_zPIT11_Ez_Visible, _wizard._p_PIT_37.P_94_zPIT11_Ez_Validate()));
            response.Add(new AnswerUpdate("PracaMalzonekAutorskie:95_zPIT11_E", _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_E.ToString(FT.Currency), _wizard.P_PracaMalzonekAutorskie_95_zPIT11_E_Visible, _wizard._p_PIT_37.P_95_zPIT11_E_Validate()));
            response.Add(new AnswerUpdate("KUPmelsarelOpcje", _wizard.P_KUPmelsarelOpcje_Visible));
            // The option checkboxes send their bool text and a validation result but no own
            // visibility. They show whenever KUPmelsarelOpcje is visible.
            response.Add(new AnswerUpdate("KUPmelsarelOpcje:53_2umowy", _wizard._p_Praca_KUPmelsarelOpcje_53_2umowy.ToString(), _wizard._p_PIT_37.P_53_2umowy_Validate()));
            response.Add(new AnswerUpdate("KUPmelsarelOpcje:53_Dojazd", _wizard._p_Praca_KUPmelsarelOpcje_53_Dojazd.ToString(), _wizard._p_PIT_37.P_53_Dojazd_Validate()));
            response.Add(new AnswerUpdate("KUPmelsarelOpcje:53_Rozlaka", _wizard._p_Praca_KUPmelsarelOpcje_53_Rozlaka.ToString()));
            response.Add(new AnswerUpdate("KUPmelsarelOpcje:53_BiletyImienne", _wizard._p_Praca_KUPmelsarelOpcje_53_BiletyImienne.ToString()));
            response.Add(new AnswerUpdate("KUPmelsarelBilety", _wizard.P_KUPmelsarelBilety_Visible));
            // The text is the wizard's ticket copy. The error comes from
            // _p_PIT_37.P_53_Bilety_Validate, which is also the validator the helper's ticket
            // wrapper uses.
            response.Add(new AnswerUpdate("KUPmelsarelBilety:53_Bilety", _wizard._p_Praca_KUPmelsarelBilety_53_Bilety.ToString(FT.Currency), _wizard._p_PIT_37.P_53_Bilety_Validate()));
            response.Add(new AnswerUpdate("KUPmelsarelSuma", _wizard.P_KUPmelsarelSuma_Visible));
            // Same validator as Praca:53_zPIT11 and as the helper's poz. 30 wrapper, so all three
            // show one result.
            response.Add(new AnswerUpdate("KUPmelsarelSuma:53_zPIT11", _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11.ToString(FT.Currency), _wizard.P_KUPmelsarelSuma_53_zPIT11_Visible, _wizard._p_PIT_37.P_53_zPIT11_Validate()));
            response.Add(new AnswerUpdate("KUPmelsarelSuma:53_zPIT11_26", _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_26.ToString(FT.Currency), _wizard.P_KUPmelsarelSuma_53_zPIT11_26_Visible, _wizard._p_PIT_37.P_53_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("KUPmelsarelSuma:53_zPIT11_E", _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_E.ToString(FT.Currency), _wizard.P_KUPmelsarelSuma_53_zPIT11_E_Visible, _wizard._p_PIT_37.P_53_zPIT11_E_Validate()));
            // The capped total uses the three-argument form because it has no own flag. Its error
            // is the same P_53_Validate result sent for the other two melsarel cost totals.
            response.Add(new AnswerUpdate("KUPmelsarelSuma:53", _wizard._p_Praca_KUPmelsarelSuma_53.ToString(FT.Currency), _wizard._p_PIT_37.P_53_Validate()));
            // Only the question entry is sent for the separator, because it has no answers.
            response.Add(new AnswerUpdate("KUPoddzielacz", _wizard.P_KUPoddzielacz_Visible));
            response.Add(new AnswerUpdate("KUPmalzonekOpcje", _wizard.P_KUPmalzonekOpcje_Visible));
            // The spouse options use the 90-series validators in the same slots where the melsarel
            // options use 53_2umowy and 53_Dojazd.
            response.Add(new AnswerUpdate("KUPmalzonekOpcje:90_2umowy", _wizard._p_Praca_KUPmalzonekOpcje_90_2umowy.ToString(), _wizard._p_PIT_37.P_90_2umowy_Validate()));
            response.Add(new AnswerUpdate("KUPmalzonekOpcje:90_Dojazd", _wizard._p_Praca_KUPmalzonekOpcje_90_Dojazd.ToString(), _wizard._p_PIT_37.P_90_Dojazd_Validate()));
            response.Add(new AnswerUpdate("KUPmalzonekOpcje:90_Rozlaka", _wizard._p_Praca_KUPmalzonekOpcje_90_Rozlaka.ToString()));
            response.Add(new AnswerUpdate("KUPmalzonekOpcje:90_BiletyImienne", _wizard._p_Praca_KUPmalzonekOpcje_90_BiletyImienne.ToString()));
            response.Add(new AnswerUpdate("KUPmalzonekBilety", _wizard.P_KUPmalzonekBilety_Visible));
            response.Add(new AnswerUpdate("KUPmalzonekBilety:90_Bilety", _wizard._p_Praca_KUPmalzonekBilety_90_Bilety.ToString(FT.Currency), _wizard._p_PIT_37.P_90_Bilety_Validate()));
            response.Add(new AnswerUpdate("KUPmalzonekSuma", _wizard.P_KUPmalzonekSuma_Visible));
            response.Add(new AnswerUpdate("KUPmalzonekSuma:90_zPIT11", _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11.ToString(FT.Currency), _wizard.P_KUPmalzonekSuma_90_zPIT11_Visible, _wizard._p_PIT_37.P_90_zPIT11_Validate()));
            response.Add(new AnswerUpdate("KUPmalzonekSuma:90_zPIT11_26", _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_26.ToString(FT.Currency), _wizard.P_KUPmalzonekSuma_90_zPIT11_26_Visible, _wizard._p_PIT_37.P_90_zPIT11_26_Validate()));
            response.Add(new AnswerUpdate("KUPmalzonekSuma:90_zPIT11_E", _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_E.ToString(FT.Currency), _wizard.P_KUPmalzonekSuma_90_zPIT11_E_Visible, _wizard._p_PIT_37.P_90_zPIT11_E_Validate()));
            // The last entry. A field added to GetQuestionForm needs its own line here and, if it
            // can fail, a matching check in Next.
            response.Add(new AnswerUpdate("KUPmalzonekSuma:90", _wizard._p_Praca_KUPmalzonekSuma_90.ToString(FT.Currency), _wizard._p_PIT_37.P_90_Validate()));

            // A new list is built on every call, so an earlier result the caller still holds does
            // not change under later calls.
            return response;
        }

        /// <summary>
        /// Returns the text the user last typed for an amount field, as stored by SetValue.
        /// Checkboxes and the computed cost totals keep no such text, so asking for them throws
        /// like any unknown key.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Same exact-match rules as SetValue's switch. There are 48 amount keys here: the ten
            // checkbox keys and the six helper-only cost keys are left out (48 + 10 + 6 = 64
            // answers).
            switch (name)
            {
                // Returns the _user field exactly as stored. After SetValue that is the
                // upper-cased, trimmed text, not the FT.Currency rendering sent in SetValue's
                // response.
                case "Praca:52_zPIT11": return _wizard._p_Praca_Praca_52_zPIT11_user;
                case "Praca:53_zPIT11": return _wizard._p_Praca_Praca_53_zPIT11_user;
                case "Praca:56_zPIT11": return _wizard._p_Praca_Praca_56_zPIT11_user;
                case "PracaMlody:52_zPIT11_26": return _wizard._p_Praca_PracaMlody_52_zPIT11_26_user;
                case "PracaMlody:53_zPIT11_26": return _wizard._p_Praca_PracaMlody_53_zPIT11_26_user;
                case "PracaMlody:56_zPIT11_26": return _wizard._p_Praca_PracaMlody_56_zPIT11_26_user;
                case "PracaMlody:42_zPIT11": return _wizard._p_Praca_PracaMlody_42_zPIT11_user;
                case "PracaSenior:52_zPIT11_E": return _wizard._p_Praca_PracaSenior_52_zPIT11_E_user;
                case "PracaSenior:52_zPIT11_Ez": return _wizard._p_Praca_PracaSenior_52_zPIT11_Ez_user;
                case "PracaSenior:53_zPIT11_E": return _wizard._p_Praca_PracaSenior_53_zPIT11_E_user;
                case "PracaSenior:56_zPIT11_E": return _wizard._p_Praca_PracaSenior_56_zPIT11_E_user;
                case "PracaSenior:42_zPIT11_2": return _wizard._p_Praca_PracaSenior_42_zPIT11_2_user;
                case "PracaZwolnione:42_zPIT11_2": return _wizard._p_Praca_PracaZwolnione_42_zPIT11_2_user;
                case "PracaAutorskie:57_zPIT11": return _wizard._p_Praca_PracaAutorskie_57_zPIT11_user;
                case "PracaAutorskie:58_zPIT11": return _wizard._p_Praca_PracaAutorskie_58_zPIT11_user;
                case "PracaAutorskie:57_zPIT11_26": return _wizard._p_Praca_PracaAutorskie_57_zPIT11_26_user;
                case "PracaAutorskie:58_zPIT11_26": return _wizard._p_Praca_PracaAutorskie_58_zPIT11_26_user;
                case "PracaAutorskie:57_zPIT11_E": return _wizard._p_Praca_PracaAutorskie_57_zPIT11_E_user;
                case "PracaAutorskie:57_zPIT11_Ez": return _wizard._p_Praca_PracaAutorskie_57_zPIT11_Ez_user;
                case "PracaAutorskie:58_zPIT11_E": return _wizard._p_Praca_PracaAutorskie_58_zPIT11_E_user;
                case "PracaMalzonek:89_zPIT11": return _wizard._p_Praca_PracaMalzonek_89_zPIT11_user;
                case "PracaMalzonek:90_zPIT11": return _wizard._p_Praca_PracaMalzonek_90_zPIT11_user;
                case "PracaMalzonek:93_zPIT11": return _wizard._p_Praca_PracaMalzonek_93_zPIT11_user;
                case "PracaMalzonekMlody:89_zPIT11_26": return _wizard._p_Praca_PracaMalzonekMlody_89_zPIT11_26_user;
                case "PracaMalzonekMlody:90_zPIT11_26": return _wizard._p_Praca_PracaMalzonekMlody_90_zPIT11_26_user;
                case "PracaMalzonekMlody:93_zPIT11_26": return _wizard._p_Praca_PracaMalzonekMlody_93_zPIT11_26_user;
                case "PracaMalzonekMlody:43_zPIT11": return _wizard._p_Praca_PracaMalzonekMlody_43_zPIT11_user;
                case "PracaMalzonekSenior:89_zPIT11_E": return _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_E_user;
                case "PracaMalzonekSenior:89_zPIT11_Ez": return _wizard._p_Praca_PracaMalzonekSenior_89_zPIT11_Ez_user;
                case "PracaMalzonekSenior:90_zPIT11_E": return _wizard._p_Praca_PracaMalzonekSenior_90_zPIT11_E_user;
                case "PracaMalzonekSenior:93_zPIT11_E": return _wizard._p_Praca_PracaMalzonekSenior_93_zPIT11_E_user;
                case "PracaMalzonekSenior:43_zPIT11_2": return _wizard._p_Praca_PracaMalzonekSenior_43_zPIT11_2_user;
                case "PracaMalzonekZwolnione:43_zPIT11_2": return _wizard._p_Praca_PracaMalzonekZwolnione_43_zPIT11_2_user;
                case "PracaMalzonekAutorskie:94_zPIT11": return _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_user;
                case "PracaMalzonekAutorskie:95_zPIT11": return _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_user;
                case "PracaMalzonekAutorskie:94_zPIT11_26": return _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_26_user;
                case "PracaMalzonekAutorskie:95_zPIT11_26": return _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_26_user;
                case "PracaMalzonekAutorskie:94_zPIT11_E": return _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_E_user;
                case "PracaMalzonekAutorskie:94_zPIT11_Ez": return _wizard._p_Praca_PracaMalzonekAutorskie_94_zPIT11_Ez_user;
                case "PracaMalzonekAutorskie:95_zPIT11_E": return _wizard._p_Praca_PracaMalzonekAutorskie_95_zPIT11_E_user;
                // Returns the wizard's typed copy, not _p_PIT_37._p_53_Bilety_user, which only the
                // helper's ticket wrapper reads and writes.
                case "KUPmelsarelBilety:53_Bilety": return _wizard._p_Praca_KUPmelsarelBilety_53_Bilety_user;
                case "KUPmelsarelSuma:53_zPIT11": return _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_user;
                case "KUPmelsarelSuma:53_zPIT11_26": return _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_26_user;
                case "KUPmelsarelSuma:53_zPIT11_E": return _wizard._p_Praca_KUPmelsarelSuma_53_zPIT11_E_user;
                case "KUPmalzonekBilety:90_Bilety": return _wizard._p_Praca_KUPmalzonekBilety_90_Bilety_user;
                case "KUPmalzonekSuma:90_zPIT11": return _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_user;
                case "KUPmalzonekSuma:90_zPIT11_26": return _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_26_user;
                case "KUPmalzonekSuma:90_zPIT11_E": return _wizard._p_Praca_KUPmalzonekSuma_90_zPIT11_E_user;
                // Reached by checkbox keys, helper-only cost keys, misspelled keys and a null name
                // alike.
                default: throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Opens the cost helper for a clicked cost field. The three taxpayer keys share one helper
        /// bound to the 53-series fields, and the three spouse keys share one bound to the
        /// 90-series fields. The helper gets getter and setter delegates instead of values, so its
        /// edits go straight to _p_PIT_37 and are read back live. Any other field throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // The field key is used without any normalization, so it must match exactly. The
            // stacked case labels share one body, which C# allows because no statements stand
            // between them.
            switch (field)
            {
                // Praca:53, PracaKUP:53 and KUPmelsarelSuma:53 are the three places that display a
                // 53 cost total, and clicking any one of them opens the same helper.
                case "Praca:53":
                // Each lambda reads this._wizard._p_PIT_37 when it is called, not when the helper
                // is built. The helper therefore always works on whatever object that field holds
                // at the moment of use.
                case "PracaKUP:53":
                // The helper receives, in order: four option wrappers (2umowy and Dojazd with
                // validator and help, Rozlaka and BiletyImienne with getter and setter only), a
                // ticket wrapper, three cost wrappers labelled poz. 30, 37 and 44, a null,
                // read-only wrappers for P_53, P_34 and P_40, and the wizard set.
                case "KUPmelsarelSuma:53":
                    // The wrappers are passed by position. Their order, including the null in the
                    // ninth slot, must match the Wizard_SubWizardKUPPraca constructor, because
                    // swapping two wrappers of the same type still compiles.
                    this._wizard._wizards.SetCurrentSubWizardModel(
                        new Wizard_SubWizardKUPPraca
                        (
                            new BoolWrapper(
                                () => this._wizard._p_PIT_37.P_53_2umowy,
                                (bool value) => this._wizard._p_PIT_37.P_53_2umowy = value,
                                () => this._wizard._p_PIT_37.P_53_2umowy_Validate(),
                                Model.Forms.PIT_37._field_p_53_2umowy.Help
                            ),
                            new BoolWrapper(
                                () => this._wizard._p_PIT_37.P_53_Dojazd,
                                (bool value) => this._wizard._p_PIT_37.P_53_Dojazd = value,
                                () => this._wizard._p_PIT_37.P_53_Dojazd_Validate(),
                                Model.Forms.PIT_37._field_p_53_Dojazd.Help
                            ),
                            new BoolWrapper(
                                () => this._wizard._p_PIT_37.P_53_Rozlaka,
                                (bool value) => this._wizard._p_PIT_37.P_53_Rozlaka = value
                            ),
                            new BoolWrapper(
                                () => this._wizard._p_PIT_37.P_53_BiletyImienne,
                                (bool value) => this._wizard._p_PIT_37.P_53_BiletyImienne = value
                            ),
                            new NullableDecimalWrapper(
                                () => this._wizard._p_PIT_37.P_53_Bilety,
                                (NullableDecimal value) => this._wizard._p_PIT_37.P_53_Bilety = value,
                                () => this._wizard._p_PIT_37._p_53_Bilety_user,
                                (string value) => this._wizard._p_PIT_37._p_53_Bilety_user = value,
                                () => this._wizard._p_PIT_37.P_53_Bilety_Validate(),
                                Model.Forms.PIT_37._field_p_53_Bilety.Help
                            ),
                            new NullableDecimalWrapper(
                                () => this._wizard._p_PIT_37.P_53_zPIT11,
                                (NullableDecimal value) => this._wizard._p_PIT_37.P_53_zPIT11 = value,
                                () => this._wizard._p_PIT_37._p_53_zPIT11_user,
                                (string value) => this._wizard._p_PIT_37._p_53_zPIT11_user = value,
                                " (PIT-11 poz. 30)",
                                () => this._wizard._p_PIT_37.P_53_zPIT11_Validate(),
                                Model.Forms.PIT_37._field_p_53_zPIT11.Help
                            ),
                            new NullableDecimalWrapper(
                                () => this._wizard._p_PIT_37.P_53_zPIT11_26,
                                (NullableDecimal value) => this._wizard._p_PIT_37.P_53_zPIT11_26 = value,
                                () => this._wizard._p_PIT_37._p_53_zPIT11_26_user,
                                (string value) =>this._wizard._p_PIT_37._p_53_zPIT11_26_user = value,
                                " (PIT-11 poz. 37)",
                                () => this._wizard._p_PIT_37.P_53_zPIT11_26_Validate(),
                                Model.Forms.PIT_37._field_p_53_zPIT11_26.Help
                            ),
                            new NullableDecimalWrapper(
                                () => this._wizard._p_PIT_37.P_53_zPIT11_E,
                                (NullableDecimal value) => this._wizard._p_PIT_37.P_53_zPIT11_E = value,
                                () => this._wizard._p_PIT_37._p_53_zPIT11_E_user,
                                (string value) =>this._wizard._p_PIT_37._p_53_zPIT11_E_user = value,
                                " (PIT-11 poz. 44)",
                                () => this._wizard._p_PIT_37.P_53_zPIT11_E_Validate(),
                                Model.Forms.PIT_37._field_p_53_zPIT11_E.Help
                            ),
                            null,
                            new NullableDecimalWrapperRead(
                                () => this._wizard._p_PIT_37.P_53,
                                () => this._wizard._p_PIT_37.P_53_Validate(),
                                this._wizard._p_PIT_37._field_p_53_Help
                            ),
                            new BoolWrapperRead(
                                () => this._wizard._p_PIT_37.P_34,
                                () => this._wizard._p_PIT_37.P_34_Validate(),
                                this._wizard._p_PIT_37._field_p_34_Help
                            ),
                            new BoolWrapperRead(
                                () => this._wizard._p_PIT_37.P_40,
                                () => this._wizard._p_PIT_37.P_40_Validate(),
                                this._wizard._p_PIT_37._field_p_40_Help
                            ),
                            _wizard._wizards
                        )
                    );
                    // Returning here skips the throw for an unknown field below.
                    return;
                // The spouse keys, the three places that display a 90 cost total. They share one
                // helper bound to the 90-series fields of _p_PIT_37.
                case "PracaMalzonek:90":
                case "PracaMalzonekKUP:90":
                // The read-only wrappers in this branch are P_90, P_35 and P_41, where the
                // melsarel branch has P_53, P_34 and P_40. The poz. 30, 37 and 44 label suffixes
                // are unchanged.
                case "KUPmalzonekSuma:90":
                    // The same layout as the taxpayer branch, with every 53 field replaced by its
                    // 90 counterpart. Changes to one branch usually belong in the other.
                    this._wizard._wizards.SetCurrentSubWizardModel(
                        new Wizard_SubWizardKUPPraca
                        (
                            new BoolWrapper(
                                () => this._wizard._p_PIT_37.P_90_2umowy,
                                (bool value) => this._wizard._p_PIT_37.P_90_2umowy = value,
                                () => this._wizard._p_PIT_37.P_90_2umowy_Validate(),
                                Model.Forms.PIT_37._field_p_90_2umowy.Help
                            ),
                            new BoolWrapper(
                                () => this._wizard._p_PIT_37.P_90_Dojazd,
                                (bool value) => this._wizard._p_PIT_37.P_90_Dojazd = value,
                                () => this._wizard._p_PIT_37.P_90_Dojazd_Validate(),
                                Model.Forms.PIT_37._field_p_90_Dojazd.Help
                            ),
                            new BoolWrapper(
                                () => this._wizard._p_PIT_37.P_90_Rozlaka,
                                (bool value) => this._wizard._p_PIT_37.P_90_Rozlaka = value
                            ),
                            new BoolWrapper(
                                () => this._wizard._p_PIT_37.P_90_BiletyImienne,
                                (bool value) => this._wizard._p_PIT_37.P_90_BiletyImienne = value
                            ),
                            new NullableDecimalWrapper(
                                () => this._wizard._p_PIT_37.P_90_Bilety,
                                (NullableDecimal value) => this._wizard._p_PIT_37.P_90_Bilety = value,
                                () => this._wizard._p_PIT_37._p_90_Bilety_user,
                                (string value) => this._wizard._p_PIT_37._p_90_Bilety_user = value,
                                () => this._wizard._p_PIT_37.P_90_Bilety_Validate(),
                                Model.Forms.PIT_37._field_p_90_Bilety.Help
                            ),
                            new NullableDecimalWrapper(
                                () => this._wizard._p_PIT_37.P_90_zPIT11,
                                (NullableDecimal value) =>this._wizard._p_PIT_37.P_90_zPIT11 = value,
                                () => this._wizard._p_PIT_37._p_90_zPIT11_user,
                                (string value) => this._wizard._p_PIT_37._p_90_zPIT11_user = value,
                                " (PIT-11 poz. 30)",
                                () => this._wizard._p_PIT_37.P_90_zPIT11_Validate(),
                                Model.Forms.PIT_37._field_p_90_zPIT11.Help
                            ),
                            new NullableDecimalWrapper(
                                () => this._wizard._p_PIT_37.P_90_zPIT11_26,
                                (NullableDecimal value) => this._wizard._p_PIT_37.P_90_zPIT11_26 = value,
                                () => this._wizard._p_PIT_37._p_90_zPIT11_26_user,
                                (string value) =>this._wizard._p_PIT_37._p_90_zPIT11_26_user = value,
                                " (PIT-11 poz. 37)",
                                () => this._wizard._p_PIT_37.P_90_zPIT11_26_Validate(),
                                Model.Forms.PIT_37._field_p_90_zPIT11_26.Help
                            ),
                            new NullableDecimalWrapper(
                                () => this._wizard._p_PIT_37.P_90_zPIT11_E,
                                (NullableDecimal value) =>this._wizard._p_PIT_37.P_90_zPIT11_E = value,
                                () => this._wizard._p_PIT_37._p_90_zPIT11_E_user,
                                (string value) => this._wizard._p_PIT_37._p_90_zPIT11_E_user = value,
                                " (PIT-11 poz. 44)",
                                () => this._wizard._p_PIT_37.P_90_zPIT11_E_Validate(),
                                Model.Forms.PIT_37._field_p_90_zPIT11_E.Help
                            ),
                            null,
                            new NullableDecimalWrapperRead(
                                () => this._wizard._p_PIT_37.P_90,
                                () => this._wizard._p_PIT_37.P_90_Validate(),
                                this._wizard._p_PIT_37._field_p_90_Help
                            ),
                            new BoolWrapperRead(
                                () => this._wizard._p_PIT_37.P_35,
                                () => this._wizard._p_PIT_37.P_35_Validate(),
                                this._wizard._p_PIT_37._field_p_35_Help
                            ),
                            new BoolWrapperRead(
                                () => this._wizard._p_PIT_37.P_41,
                                () => this._wizard._p_PIT_37.P_41_Validate(),
                                this._wizard._p_PIT_37._field_p_41_Help
                            ),
                            _wizard._wizards
                        )
                    );
                    // SetCurrentSubWizardModel has already replaced the current model. Unlike
                    // SetValue, this path does not clear the cache and returns no update list.
                    return;
            }
            // Reached only when no case matched, which also covers amount and checkbox keys that
            // do not open a helper.
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        /// A constant name for the step, the same string as the key of its first question, "Praca".
        /// </summary>
        public override string Name { get { return "Praca"; } }

        /// <summary>
        /// The stored flag only allows the step. The step is enabled only while it also has at
        /// least one visible question.
        /// </summary>
        public override bool Enabled { get { return _enabled && Visible; } set { _enabled = value; } }

        /// <summary>
        /// Compared by reference with the model the wizard set reports as current.
        /// </summary>
        public override bool Clicked { get { return this == this._wizard._wizards.GetCurrentClassModel(); } }

        /// <summary>
        /// Checks every answer that is on screen: its question must be visible and, where the
        /// answer has its own flag, that flag too. Hidden fields are never checked, so stale values
        /// in them do not block the user. On any failure it returns the messages by answer key and
        /// stays on the step. Otherwise it moves the wizard set forward and returns null.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // A new dictionary on each call, so messages from an earlier failed Next never carry
            // over into this one.
            var validateResult = new Dictionary<string, string>();

            // These conditions must match the visibility used in the response of SetValue. A field
            // that is checked here but hidden there would block Next with an error the user cannot
            // see.
            if (_wizard.P_Praca_Visible)
                AddValidateResult(validateResult, "Praca:52_zPIT11", _wizard._p_Praca_Praca_52_zPIT11_Validate());
            // The && operator stops at a false question flag, so a hidden question never consults
            // its answers' own flags and never runs their validators.
            if (_wizard.P_Praca_Visible && _wizard.P_Praca_53_Visible)
                AddValidateResult(validateResult, "Praca:53", _wizard._p_PIT_37.P_53_Validate());
            if (_wizard.P_Praca_Visible && _wizard.P_Praca_53_zPIT11_Visible)
                AddValidateResult(validateResult, "Praca:53_zPIT11", _wizard._p_PIT_37.P_53_zPIT11_Validate());
            // Praca:58_Autorskie has no check here, so the checkbox can never block the step.
            if (_wizard.P_Praca_Visible)
                AddValidateResult(validateResult, "Praca:56_zPIT11", _wizard._p_Praca_Praca_56_zPIT11_Validate());
            // The two-flag rule applies only to answers defined with their own visibility.
            // PracaMlody:52_zPIT11_26, 56_zPIT11_26 and 42_zPIT11 are gated by the question flag
            // alone.
            if (_wizard.P_PracaMlody_Visible)
                AddValidateResult(validateResult, "PracaMlody:52_zPIT11_26", _wizard._p_PIT_37.P_52_zPIT11_26_Validate());
            if (_wizard.P_PracaMlody_Visible && _wizard.P_PracaMlody_53_zPIT11_26_Visible)
                AddValidateResult(validateResult, "PracaMlody:53_zPIT11_26", _wizard._p_PIT_37.P_53_zPIT11_26_Validate());
            if (_wizard.P_PracaMlody_Visible)
                AddValidateResult(validateResult, "PracaMlody:56_zPIT11_26", _wizard._p_PIT_37.P_56_zPIT11_26_Validate());
            if (_wizard.P_PracaMlody_Visible)
                AddValidateResult(validateResult, "PracaMlody:42_zPIT11", _wizard._p_PIT_37.P_42_zPIT11_Validate());
            // Every PracaSenior answer has its own flag, so every line of this group tests two
            // flags.
            if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_52_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaSenior:52_zPIT11_E", _wizard._p_PIT_37.P_52_zPIT11_E_Validate());
            if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_52_zPIT11_Ez_Visible)
                AddValidateResult(validateResult, "PracaSenior:52_zPIT11_Ez", _wizard._p_PIT_37.P_52_zPIT11_Ez_Validate());
            if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_53_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaSenior:53_zPIT11_E", _wizard._p_PIT_37.P_53_zPIT11_E_Validate());
            if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_56_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaSenior:56_zPIT11_E", _wizard._p_PIT_37.P_56_zPIT11_E_Validate());
            if (_wizard.P_PracaSenior_Visible && _wizard.P_PracaSenior_42_zPIT11_2_Visible)
                AddValidateResult(validateResult, "PracaSenior:42_zPIT11_2", _wizard._p_PIT_37.P_42_zPIT11_2_Validate());
            if (_wizard.P_PracaZwolnione_Visible)
                AddValidateResult(validateResult, "PracaZwolnione:42_zPIT11_2", _wizard._p_PIT_37.P_42_zPIT11_2_Validate());
            // P_53_Validate is also checked under Praca:53 and KUPmelsarelSuma:53. Only the keys
            // whose fields are visible get the message.
            if (_wizard.P_PracaKUP_Visible)
                AddValidateResult(validateResult, "PracaKUP:53", _wizard._p_PIT_37.P_53_Validate());
            // Each of the seven Autorskie answers has its own flag. This group and its spouse
            // counterpart therefore test two flags on every line.
            if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_57_zPIT11_Visible)
                AddValidateResult(validateResult, "PracaAutorskie:57_zPIT11", _wizard._p_PIT_37.P_57_zPIT11_Validate());
            if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_58_zPIT11_Visible)
                AddValidateResult(validateResult, "PracaAutorskie:58_zPIT11", _wizard._p_PIT_37.P_58_zPIT11_Validate());
            if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_57_zPIT11_26_Visible)
                AddValidateResult(validateResult, "PracaAutorskie:57_zPIT11_26", _wizard._p_PIT_37.P_57_zPIT11_26_Validate());
            if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_58_zPIT11_26_Visible)
                AddValidateResult(validateResult, "PracaAutorskie:58_zPIT11_26", _wizard._p_PIT_37.P_58_zPIT11_26_Validate());
            if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_57_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaAutorskie:57_zPIT11_E", _wizard._p_PIT_37.P_57_zPIT11_E_Validate());
            if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_57_zPIT11_Ez_Visible)
                AddValidateResult(validateResult, "PracaAutorskie:57_zPIT11_Ez", _wizard._p_PIT_37.P_57_zPIT11_Ez_Validate());
            if (_wizard.P_PracaAutorskie_Visible && _wizard.P_PracaAutorskie_58_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaAutorskie:58_zPIT11_E", _wizard._p_PIT_37.P_58_zPIT11_E_Validate());
            // The spouse checks begin here and follow the same validator split as SetValue's
            // response: the wizard's validators for 89 and 93, and _p_PIT_37 for the rest.
            if (_wizard.P_PracaMalzonek_Visible)
                AddValidateResult(validateResult, "PracaMalzonek:89_zPIT11", _wizard._p_Praca_PracaMalzonek_89_zPIT11_Validate());
            // P_90_Validate can run up to three times in one Next: here, under PracaMalzonekKUP:90
            // and under KUPmalzonekSuma:90, once for each site that is visible.
            if (_wizard.P_PracaMalzonek_Visible && _wizard.P_PracaMalzonek_90_Visible)
                AddValidateResult(validateResult, "PracaMalzonek:90", _wizard._p_PIT_37.P_90_Validate());
            if (_wizard.P_PracaMalzonek_Visible && _wizard.P_PracaMalzonek_90_zPIT11_Visible)
                AddValidateResult(validateResult, "PracaMalzonek:90_zPIT11", _wizard._p_PIT_37.P_90_zPIT11_Validate());
            if (_wizard.P_PracaMalzonek_Visible)
                AddValidateResult(validateResult, "PracaMalzonek:93_zPIT11", _wizard._p_Praca_PracaMalzonek_93_zPIT11_Validate());
            if (_wizard.P_PracaMalzonekMlody_Visible)
                AddValidateResult(validateResult, "PracaMalzonekMlody:89_zPIT11_26", _wizard._p_PIT_37.P_89_zPIT11_26_Validate());
            if (_wizard.P_PracaMalzonekMlody_Visible && _wizard.P_PracaMalzonekMlody_90_zPIT11_26_Visible)
                AddValidateResult(validateResult, "PracaMalzonekMlody:90_zPIT11_26", _wizard._p_PIT_37.P_90_zPIT11_26_Validate());
            if (_wizard.P_PracaMalzonekMlody_Visible)
                AddValidateResult(validateResult, "PracaMalzonekMlody:93_zPIT11_26", _wizard._p_PIT_37.P_93_zPIT11_26_Validate());
            if (_wizard.P_PracaMalzonekMlody_Visible)
                AddValidateResult(validateResult, "PracaMalzonekMlody:43_zPIT11", _wizard._p_PIT_37.P_43_zPIT11_Validate());
            if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_89_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaMalzonekSenior:89_zPIT11_E", _wizard._p_PIT_37.P_89_zPIT11_E_Validate());
            if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_89_zPIT11_Ez_Visible)
                AddValidateResult(validateResult, "PracaMalzonekSenior:89_zPIT11_Ez", _wizard._p_PIT_37.P_89_zPIT11_Ez_Validate());
            if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_90_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaMalzonekSenior:90_zPIT11_E", _wizard._p_PIT_37.P_90_zPIT11_E_Validate());
            if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_93_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaMalzonekSenior:93_zPIT11_E", _wizard._p_PIT_37.P_93_zPIT11_E_Validate());
            if (_wizard.P_PracaMalzonekSenior_Visible && _wizard.P_PracaMalzonekSenior_43_zPIT11_2_Visible)
                AddValidateResult(validateResult, "PracaMalzonekSenior:43_zPIT11_2", _wizard._p_PIT_37.P_43_zPIT11_2_Validate());
            if (_wizard.P_PracaMalzonekZwolnione_Visible)
                AddValidateResult(validateResult, "PracaMalzonekZwolnione:43_zPIT11_2", _wizard._p_PIT_37.P_43_zPIT11_2_Validate());
            if (_wizard.P_PracaMalzonekKUP_Visible)
                AddValidateResult(validateResult, "PracaMalzonekKUP:90", _wizard._p_PIT_37.P_90_Validate());
            if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_94_zPIT11_Visible)
                AddValidateResult(validateResult, "PracaMalzonekAutorskie:94_zPIT11", _wizard._p_PIT_37.P_94_zPIT11_Validate());
            if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_95_zPIT11_Visible)
                AddValidateResult(validateResult, "PracaMalzonekAutorskie:95_zPIT11", _wizard._p_PIT_37.P_95_zPIT11_Validate());
            if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_94_zPIT11_26_Visible)
                AddValidateResult(validateResult, "PracaMalzonekAutorskie:94_zPIT11_26", _wizard._p_PIT_37.P_94_zPIT11_26_Validate());
            if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_95_zPIT11_26_Visible)
                AddValidateResult(validateResult, "PracaMalzonekAutorskie:95_zPIT11_26", _wizard._p_PIT_37.P_95_zPIT11_26_Validate());
            if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_94_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaMalzonekAutorskie:94_zPIT11_E", _wizard._p_PIT_37.P_94_zPIT11_E_Validate());
            if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_94_zPIT11_Ez_Visible)
                AddValidateResult(validateResult, "PracaMalzonekAutorskie:94_zPIT11_Ez", _wizard._p_PIT_37.P_94_zPIT11_Ez_Validate());
            if (_wizard.P_PracaMalzonekAutorskie_Visible && _wizard.P_PracaMalzonekAutorskie_95_zPIT11_E_Visible)
                AddValidateResult(validateResult, "PracaMalzonekAutorskie:95_zPIT11_E", _wizard._p_PIT_37.P_95_zPIT11_E_Validate());
            // Only the multi-job and commuting options have validators. The separation-allowance
            // and named-ticket checkboxes are never checked.
            if (_wizard.P_KUPmelsarelOpcje_Visible)
                AddValidateResult(validateResult, "KUPmelsarelOpcje:53_2umowy", _wizard._p_PIT_37.P_53_2umowy_Validate());
            if (_wizard.P_KUPmelsarelOpcje_Visible)
                AddValidateResult(validateResult, "KUPmelsarelOpcje:53_Dojazd", _wizard._p_PIT_37.P_53_Dojazd_Validate());
            // The ticket amount is validated through _p_PIT_37.P_53_Bilety_Validate, while the
            // value this step shows and stores is the wizard's KUPmelsarelBilety copy.
            if (_wizard.P_KUPmelsarelBilety_Visible)
                AddValidateResult(validateResult, "KUPmelsarelBilety:53_Bilety", _wizard._p_PIT_37.P_53_Bilety_Validate());
            if (_wizard.P_KUPmelsarelSuma_Visible && _wizard.P_KUPmelsarelSuma_53_zPIT11_Visible)
                AddValidateResult(validateResult, "KUPmelsarelSuma:53_zPIT11", _wizard._p_PIT_37.P_53_zPIT11_Validate());
            if (_wizard.P_KUPmelsarelSuma_Visible && _wizard.P_KUPmelsarelSuma_53_zPIT11_26_Visible)
                AddValidateResult(validateResult, "KUPmelsarelSuma:53_zPIT11_26", _wizard._p_PIT_37.P_53_zPIT11_26_Validate());
            if (_wizard.P_KUPmelsarelSuma_Visible && _wizard.P_KUPmelsarelSuma_53_zPIT11_E_Visible)
                AddValidateResult(validateResult, "KUPmelsarelSuma:53_zPIT11_E", _wizard._p_PIT_37.P_53_zPIT11_E_Validate());
            // The capped total has no own flag, so only P_KUPmelsarelSuma_Visible gates this third
            // P_53_Validate call.
            if (_wizard.P_KUPmelsarelSuma_Visible)
                AddValidateResult(validateResult, "KUPmelsarelSuma:53", _wizard._p_PIT_37.P_53_Validate());
            if (_wizard.P_KUPmalzonekOpcje_Visible)
                AddValidateResult(validateResult, "KUPmalzonekOpcje:90_2umowy", _wizard._p_PIT_37.P_90_2umowy_Validate());
            if (_wizard.P_KUPmalzonekOpcje_Visible)
                AddValidateResult(validateResult, "KUPmalzonekOpcje:90_Dojazd", _wizard._p_PIT_37.P_90_Dojazd_Validate());
            if (_wizard.P_KUPmalzonekBilety_Visible)
                AddValidateResult(validateResult, "KUPmalzonekBilety:90_Bilety", _wizard._p_PIT_37.P_90_Bilety_Validate());
            if (_wizard.P_KUPmalzonekSuma_Visible && _wizard.P_KUPmalzonekSuma_90_zPIT11_Visible)
                AddValidateResult(validateResult, "KUPmalzonekSuma:90_zPIT11", _wizard._p_PIT_37.P_90_zPIT11_Validate());
            if (_wizard.P_KUPmalzonekSuma_Visible && _wizard.P_KUPmalzonekSuma_90_zPIT11_26_Visible)
                AddValidateResult(validateResult, "KUPmalzonekSuma:90_zPIT11_26", _wizard._p_PIT_37.P_90_zPIT11_26_Validate());
            if (_wizard.P_KUPmalzonekSuma_Visible && _wizard.P_KUPmalzonekSuma_90_zPIT11_E_Visible)
                AddValidateResult(validateResult, "KUPmalzonekSuma:90_zPIT11_E", _wizard._p_PIT_37.P_90_zPIT11_E_Validate());
            // Example: if KUPmalzonekSuma is the only one of the three 90 sites that is visible,
            // P_90_Validate runs once in this method, and only this key can carry its message.
            if (_wizard.P_KUPmalzonekSuma_Visible)
                AddValidateResult(validateResult, "KUPmalzonekSuma:90", _wizard._p_PIT_37.P_90_Validate());

            // Any collected message stops the step before _wizards.Next runs, so no partial
            // advance happens.
            if (validateResult.Count > 0)
                return validateResult;

            // Advances the whole wizard set with the caller's customization. This step changes
            // none of its own state and does not clear the cache before doing so.
            _wizard._wizards.Next(customization);
            // Success is signalled by null, not by an empty dictionary, so callers have to tell
            // the two apart.
            return null;
        }

        /// <summary>
        /// Going back runs no validators, so invalid answers on this step never stop the user from
        /// leaving backwards.
        /// </summary>
        public override void Back()
        {
            // Delegates to the wizard set. Nothing stored on this step or on _wizard is changed
            // here.
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Read from the wizard set on every access. This step adds no condition of its own.
        /// </summary>
        public override bool EnableEditAvailable { get { return _wizard._wizards.EnableEditAvailable; } }
        public override void EnableEdit()
        {
            // Forwards to the wizard set without reading EnableEditAvailable first. A caller that
            // needs that check must read the property itself.
            _wizard._wizards.EnableEdit();
        }
    }
}
