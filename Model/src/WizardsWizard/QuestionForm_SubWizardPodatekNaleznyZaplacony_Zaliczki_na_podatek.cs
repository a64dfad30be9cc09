/*
 * Links one wizard step, covering advance tax amounts due and paid, to the typed fields held on a
 * Wizard_SubWizardPodatekNaleznyZaplacony instance. GetQuestionForm reads those fields to build
 * seven question definitions. SetValue normalises one incoming string, writes it into the matching
 * field pair, clears the cache of the shared _wizards collection and returns a fresh snapshot of
 * every answer. GetUserValue hands back the text stored beside each parsed decimal. Next validates
 * whatever is currently visible and calls the collection's Next only when nothing failed. Back,
 * EnableEdit and Clicked all delegate to that same _wizards collection.
 */
namespace Model.WizardsWizard
{
    /// <summary>
    /// Wizard step for advance tax: the settlement mode (monthly or quarterly), twelve monthly or
    /// four quarterly amounts due and paid, and the two totals. All values live on the owning
    /// wizard; this class only maps answer names to those fields.
    /// </summary>
    public class QuestionForm_SubWizardPodatekNaleznyZaplacony_Zaliczki_na_podatek : Common.Wizards.AQuestionForm
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned in this class. Every answer field,
        /// wrapper, Visible flag and the shared _wizards collection is reached through this
        /// reference.
        /// </summary>
        private Wizard_SubWizardPodatekNaleznyZaplacony _wizard;
        /// <summary>
        /// Backs the Enabled property and nothing else. It starts as false, the default for bool,
        /// and changes only through the Enabled setter. No other member of this class reads it.
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// The wizard is the only state holder here, so every read and write below goes through it.
        /// </summary>
        public QuestionForm_SubWizardPodatekNaleznyZaplacony_Zaliczki_na_podatek(Wizard_SubWizardPodatekNaleznyZaplacony wizard)
        {
            // No null check is made here. Every member except Parent dereferences _wizard, so
            // passing null would make the first call to GetQuestionForm, SetValue, Next or Clicked
            // throw NullReferenceException.
            _wizard = wizard;
        }
        /// <summary>
        /// Returns the same wizard object that holds all the answer fields, typed as the base
        /// AWizard, so code working from the step reaches the state this class edits.
        /// </summary>
        public override Common.Wizards.AWizard Parent
        {
            // This is a plain read of the constructor argument, with no lookup through _wizards.
            get { return _wizard; }
        }
        /// <summary>
        /// Builds the seven questions in display order. Each answer name is "question
        /// title:suffix", and the same string must appear in SetValue, GetUserValue, the update
        /// list and Next, or that answer throws FieldNotFoundException when set.
        /// </summary>
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.QuestionDefinition> GetQuestionForm()
        {
            // Seven is the number of questions added below.
            var form = new System.Collections.Generic.List<Common.Wizards.QuestionDefinition>(7);

            // Both checkboxes read one enum field, so at most one of them shows "true". When the
            // mode is Nieokreślony neither is ticked.
            var question = new Common.Wizards.QuestionDefinition("Rozliczenie", _wizard.P_Rozliczenie_DisplayText, "", Common.Wizards.QuestionStyle.Wszystkie);
            // The checkbox value is the lowercase text "true" or "false", derived only from the
            // enum. SetValue uppercases whatever comes back, so either case round-trips. For
            // example, when the mode is Kwartalne this line yields "false" and the next line
            // yields "true".
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Sposob:Miesięczne", _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne ? "true" : "false", "zaliczki były odprowadzane miesięcznie", Common.Wizards.AnswerType.Checkbox, "", false, true));
            // The empty help string and the trailing flags match the monthly checkbox. Unlike the
            // decimal answers, neither mode checkbox takes help from a wrapper.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Sposob:Kwartalne", _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob == Common.Forms.MiesięczneKwartalneOptional.Kwartalne ? "true" : "false", "zaliczki były odprowadzane kwartalnie", Common.Wizards.AnswerType.Checkbox, "", false, true));
            // Rozliczenie is the only question built without a visibility argument. The six that
            // follow each pass a P_..._Visible flag that is read from the wizard at the moment the
            // form is built.
            form.Add(question);

            question = new Common.Wizards.QuestionDefinition("Należne zaliczki na podatek", _wizard.P_Nalezne_zaliczki_na_podatek_DisplayText, "", _wizard.P_Nalezne_zaliczki_na_podatek_Visible, Common.Wizards.QuestionStyle.MiesięczneSamoobliczenie);
            // Each decimal answer shows the parsed value formatted with FieldType.GenericNumber,
            // not the stored _user text. When the wrapper is absent, "?." passes null as the help
            // text instead of throwing.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:56", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56.ToString(Common.Forms.FieldType.GenericNumber), "I:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.GetHelp(), false, true));
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:57", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57.ToString(Common.Forms.FieldType.GenericNumber), "II:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.GetHelp(), false, true));
            // Month III uses suffix 58, the same number as the first quarterly answer below. The
            // full names differ before the colon, so the two never collide in the switch
            // statements.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:58", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58.ToString(Common.Forms.FieldType.GenericNumber), "III:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.GetHelp(), false, true));
            // This is month IV, suffix 59. This suffix has no quarterly answer with the same
            // number.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:59", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59.ToString(Common.Forms.FieldType.GenericNumber), "IV:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.GetHelp(), false, true));
            // This is month V, suffix 60. It is only one place in this list, in SetValue, in
            // GetUserValue, in the update list and in Next, and all five must agree.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:60", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60.ToString(Common.Forms.FieldType.GenericNumber), "V:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.GetHelp(), false, true));
            // Month VI uses suffix 61, the same number as the second quarterly answer "Należne
            // zaliczki na podatek kwartalnie:61".
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:61", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61.ToString(Common.Forms.FieldType.GenericNumber), "VI:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.GetHelp(), false, true));
            // Month VII starts the second run of numbers: suffixes 80 to 85 cover months VII to
            // XII.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:80", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80.ToString(Common.Forms.FieldType.GenericNumber), "VII:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.GetHelp(), false, true));
            // This is month VIII, suffix 81, labelled "VIII:".
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:81", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81.ToString(Common.Forms.FieldType.GenericNumber), "VIII:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.GetHelp(), false, true));
            // Month IX uses suffix 82, the same number as the third quarterly answer.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:82", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82.ToString(Common.Forms.FieldType.GenericNumber), "IX:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.GetHelp(), false, true));
            // This is month X, suffix 83, labelled "X:".
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:83", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83.ToString(Common.Forms.FieldType.GenericNumber), "X:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.GetHelp(), false, true));
            // This is month XI, suffix 84, labelled "XI:".
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:84", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84.ToString(Common.Forms.FieldType.GenericNumber), "XI:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.GetHelp(), false, true));
            // Month XII, suffix 85, is the last of the twelve. Its number appears again as the
            // fourth quarterly suffix.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek:85", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85.ToString(Common.Forms.FieldType.GenericNumber), "XII:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.GetHelp(), false, true));
            // The monthly question is added whatever its Visible flag says, so the form always
            // contains all seven questions in the same order. Hiding is left to the flag passed in
            // the constructor.
            form.Add(question);

            // Quarterly amounts reuse the suffixes 58, 61, 82 and 85, but they are stored in
            // separate fields from the monthly ones, so switching mode does not overwrite the
            // other set.
            question = new Common.Wizards.QuestionDefinition("Należne zaliczki na podatek kwartalnie", _wizard.P_Nalezne_zaliczki_na_podatek_kwartalnie_DisplayText, "", _wizard.P_Nalezne_zaliczki_na_podatek_kwartalnie_Visible, Common.Wizards.QuestionStyle.KwartalneSamoobliczenie);
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek kwartalnie:58", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58.ToString(Common.Forms.FieldType.GenericNumber), "I kwartał:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.GetHelp(), false, true));
            // Quarter II uses suffix 61, which matches month VI.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek kwartalnie:61", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61.ToString(Common.Forms.FieldType.GenericNumber), "II kwartał:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.GetHelp(), false, true));
            // Quarter III uses suffix 82, which matches month IX.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek kwartalnie:82", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82.ToString(Common.Forms.FieldType.GenericNumber), "III kwartał:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.GetHelp(), false, true));
            // Quarter IV uses suffix 85, which matches month XII.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek kwartalnie:85", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85.ToString(Common.Forms.FieldType.GenericNumber), "IV kwartał:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.GetHelp(), false, true));
            // Like the monthly question, this is added unconditionally. Which of the two the user
            // sees is decided only by their Visible flags.
            form.Add(question);

            // The due total uses QuestionStyle.Wszystkie, the same style as Rozliczenie, and not a
            // monthly or quarterly style. It has its own Visible flag, separate from both period
            // questions.
            question = new Common.Wizards.QuestionDefinition("Należne zaliczki na podatek suma", _wizard.P_Nalezne_zaliczki_na_podatek_suma_DisplayText, "", _wizard.P_Nalezne_zaliczki_na_podatek_suma_Visible, Common.Wizards.QuestionStyle.Wszystkie);
            // The total differs from the period answers in the last flag passed, which is false
            // here and true for every period field.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Należne zaliczki na podatek suma:17", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17.ToString(Common.Forms.FieldType.GenericNumber), "Suma należnych zaliczek na podatek:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17_Wrapper?.GetHelp(), false, false));
            // Suma:17 has no case in SetValue or GetUserValue. Its displayed value therefore comes
            // only from the wizard field, read here and again in the update list.
            form.Add(question);

            // The paid section mirrors the due section but uses the MiesięczneKopiuj style. Its
            // first answer is the KopiujM checkbox rather than a month.
            question = new Common.Wizards.QuestionDefinition("Zapłacone zaliczki na podatek", _wizard.P_Zaplacone_zaliczki_na_podatek_DisplayText, "", _wizard.P_Zaplacone_zaliczki_na_podatek_Visible, Common.Wizards.QuestionStyle.MiesięczneKopiuj);
            // The copy flag is a plain bool with no "_user" text, and it has its own Visible flag
            // inside the question.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:KopiujM", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM.ToString(), "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki", Common.Wizards.AnswerType.Checkbox, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper?.GetHelp(), _wizard.P_Zaplacone_zaliczki_na_podatek_KopiujM_Visible, false, true));
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:74", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74.ToString(Common.Forms.FieldType.GenericNumber), "I:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.GetHelp(), false, true));
            // This is paid month II, suffix 75.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:75", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75.ToString(Common.Forms.FieldType.GenericNumber), "II:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.GetHelp(), false, true));
            // Paid month III uses suffix 76, the same number as the first paid quarterly answer,
            // which is stored in a different field.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:76", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76.ToString(Common.Forms.FieldType.GenericNumber), "III:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.GetHelp(), false, true));
            // This is paid month IV, suffix 77. This suffix has no quarterly answer with the same
            // number.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:77", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77.ToString(Common.Forms.FieldType.GenericNumber), "IV:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.GetHelp(), false, true));
            // This is paid month V, suffix 78.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:78", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78.ToString(Common.Forms.FieldType.GenericNumber), "V:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.GetHelp(), false, true));
            // Paid month VI uses suffix 79, the same number as the second paid quarter.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:79", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79.ToString(Common.Forms.FieldType.GenericNumber), "VI:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.GetHelp(), false, true));
            // Paid month VII starts the second run at 101.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:101", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101.ToString(Common.Forms.FieldType.GenericNumber), "VII:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.GetHelp(), false, true));
            // This is paid month VIII, suffix 102.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:102", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102.ToString(Common.Forms.FieldType.GenericNumber), "VIII:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.GetHelp(), false, true));
            // Paid month IX uses suffix 103, the same number as the third paid quarter.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:103", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103.ToString(Common.Forms.FieldType.GenericNumber), "IX:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.GetHelp(), false, true));
            // This is paid month X, suffix 104.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:104", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104.ToString(Common.Forms.FieldType.GenericNumber), "X:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.GetHelp(), false, true));
            // This is paid month XI, suffix 105.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:105", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105.ToString(Common.Forms.FieldType.GenericNumber), "XI:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.GetHelp(), false, true));
            // Paid month XII uses suffix 106, the same number as the fourth paid quarter.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek:106", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106.ToString(Common.Forms.FieldType.GenericNumber), "XII:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.GetHelp(), false, true));
            // This is added unconditionally, like the other questions, keeping the seven-question
            // order fixed.
            form.Add(question);

            // The quarterly paid question has the same shape as the monthly one: a checkbox with
            // its own Visible flag, then four quarters.
            question = new Common.Wizards.QuestionDefinition("Zapłacone zaliczki na podatek kwartalnie", _wizard.P_Zaplacone_zaliczki_na_podatek_kwartalnie_DisplayText, "", _wizard.P_Zaplacone_zaliczki_na_podatek_kwartalnie_Visible, Common.Wizards.QuestionStyle.KwartalneKopiuj);
            // KopiujK is a separate bool from KopiujM, so ticking one never changes the other.
            // Both are rendered with bool.ToString, which gives "True" or "False" with a capital
            // letter, unlike the lowercase mode checkboxes.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek kwartalnie:KopiujK", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK.ToString(), "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki", Common.Wizards.AnswerType.Checkbox, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper?.GetHelp(), _wizard.P_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Visible, false, true));
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek kwartalnie:76", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76.ToString(Common.Forms.FieldType.GenericNumber), "I kwartał:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.GetHelp(), false, true));
            // Paid quarter II uses suffix 79, the paid suffix of month VI.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek kwartalnie:79", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79.ToString(Common.Forms.FieldType.GenericNumber), "II kwartał:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.GetHelp(), false, true));
            // Paid quarter III uses suffix 103, the paid suffix of month IX.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek kwartalnie:103", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103.ToString(Common.Forms.FieldType.GenericNumber), "III kwartał:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.GetHelp(), false, true));
            // Paid quarter IV uses suffix 106, the paid suffix of month XII.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek kwartalnie:106", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106.ToString(Common.Forms.FieldType.GenericNumber), "IV kwartał:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.GetHelp(), false, true));
            // After this call the form holds six questions; the paid total is the last.
            form.Add(question);

            // The paid total is built the same way as the due total, with style Wszystkie and its
            // own suma Visible flag.
            question = new Common.Wizards.QuestionDefinition("Zapłacone zaliczki na podatek suma", _wizard.P_Zaplacone_zaliczki_na_podatek_suma_DisplayText, "", _wizard.P_Zaplacone_zaliczki_na_podatek_suma_Visible, Common.Wizards.QuestionStyle.Wszystkie);
            // As with suma:17, the last flag is false and neither SetValue nor GetUserValue has a
            // case for suma:107.
            question.AddAnswer(new Common.Wizards.AnswerDefinition("Zapłacone zaliczki na podatek suma:107", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107.ToString(Common.Forms.FieldType.GenericNumber), "Suma zapłaconych zaliczek na podatek:", Common.Wizards.AnswerType.Decimal, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107_Wrapper?.GetHelp(), false, false));
            form.Add(question);

            // Each call builds new definitions from the current wizard values, so nothing is kept
            // between calls, and the list order is the display order.
            return form;
        }
        /// <summary>
        /// Stores one answer, then returns the current value, visibility and validation result of
        /// every answer on this step. A single change can alter visibility, totals or validity
        /// elsewhere, so the whole step is sent back.
        /// </summary>
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.AnswerUpdate> SetValue(string name, string value)
        {
            // The value is uppercased with Polish rules and trimmed before any case runs, so the
            // text kept in the "_user" fields is this normalised form, not the raw input. A null
            // value throws here.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Only the value is normalised; the name must match exactly, including case and Polish
            // diacritics. For example, "Zaplacone zaliczki na podatek:74" without the "ł" falls
            // through to default and throws.
            switch (name)
            {
                // Worked examples after normalisation: " true" becomes "TRUE" and selects
                // Miesięczne; "false" becomes "FALSE" and selects Kwartalne; "   " trims to empty
                // and clears the mode.
                case "Sposob:Miesięczne":
                    // Empty input clears the mode to Nieokreślony. Any non-empty value other than
                    // "TRUE" counts as unticking this box, and that selects the other mode rather
                    // than clearing it.
                    if (value != string.Empty)
                    {
                        // Only the exact text "TRUE" counts as a tick. Values such as "1" or "YES"
                        // are non-empty and not "TRUE", so they select Kwartalne.
                        _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob = (value == "TRUE" ? Common.Forms.MiesięczneKwartalneOptional.Miesięczne : Common.Forms.MiesięczneKwartalneOptional.Kwartalne);
                    }
                    else
                    {
                        // With None, neither equality test in the update list matches, so both
                        // checkbox entries come back as "false".
                        _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob = Common.Forms.MiesięczneKwartalneOptional.None;
                    }
                    // No _user text is stored for the mode, which is why GetUserValue has no case
                    // for either checkbox.
                    break;
                // Sending "FALSE" here while the mode is Kwartalne switches it to Miesięczne.
                // Because both boxes write the one enum field, they can never both read "true".
                case "Sposob:Kwartalne":
                    // This mirrors the monthly box: "TRUE" selects Kwartalne, and any other
                    // non-empty value selects Miesięczne.
                    if (value != string.Empty)
                    {
                        // For example, "TRUE" gives Kwartalne, while "FALSE" or any other
                        // non-empty text gives Miesięczne.
                        _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob = (value == "TRUE" ? Common.Forms.MiesięczneKwartalneOptional.Kwartalne : Common.Forms.MiesięczneKwartalneOptional.Miesięczne);
                    }
                    else
                    {
                        // Emptying either box clears the single shared mode, so both boxes lose
                        // their tick together.
                        _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob = Common.Forms.MiesięczneKwartalneOptional.None;
                    }
                    // After this break, control reaches the cache clear and the full update list,
                    // as it does for every case that does not throw.
                    break;
                // The parse runs before the text is stored. If the NullableDecimal constructor
                // throws, neither field changes, the cache is not cleared and no update list is
                // returned.
                case "Należne zaliczki na podatek:56":
                    // The parsed value and the typed text are stored side by side. GetUserValue
                    // returns the text, so the user sees what they typed even when it does not
                    // parse.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    // The stored text is the normalised string. For example, input " 1 200,50 " is
                    // stored as "1 200,50", because Trim removes only the outer whitespace.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_user = value;
                    // The "_user" field is written only here and read only by GetUserValue; the
                    // update list uses the parsed field.
                    break;
                case "Należne zaliczki na podatek:57":
                    // This is month II, suffix 57, with the same parse-then-store pair as suffix
                    // 56.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_user = value;
                    break;
                case "Należne zaliczki na podatek:58":
                    // Month III writes only the monthly 58 fields; the quarterly 58 fields are
                    // left untouched.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_user = value;
                    break;
                case "Należne zaliczki na podatek:59":
                    // This is month IV, suffix 59.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_user = value;
                    break;
                case "Należne zaliczki na podatek:60":
                    // This is month V, suffix 60.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_user = value;
                    break;
                case "Należne zaliczki na podatek:61":
                    // Month VI writes only the monthly 61 fields, not the quarterly ones.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_user = value;
                    break;
                case "Należne zaliczki na podatek:80":
                    // Month VII, suffix 80, begins the second run of numbers in the switch as
                    // well.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_user = value;
                    break;
                case "Należne zaliczki na podatek:81":
                    // This is month VIII, suffix 81.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_user = value;
                    break;
                case "Należne zaliczki na podatek:82":
                    // Month IX writes only the monthly 82 fields.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_user = value;
                    break;
                case "Należne zaliczki na podatek:83":
                    // This is month X, suffix 83.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_user = value;
                    break;
                case "Należne zaliczki na podatek:84":
                    // This is month XI, suffix 84.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_user = value;
                    break;
                case "Należne zaliczki na podatek:85":
                    // Month XII writes only the monthly 85 fields.
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_user = value;
                    break;
                // Quarterly due answers write only the kwartalnie field pairs, leaving the month
                // III, VI, IX and XII fields that share these suffixes unchanged.
                case "Należne zaliczki na podatek kwartalnie:58":
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_user = value;
                    break;
                // This is quarter II, suffix 61, stored apart from month VI.
                case "Należne zaliczki na podatek kwartalnie:61":
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_user = value;
                    break;
                // This is quarter III, suffix 82, stored apart from month IX.
                case "Należne zaliczki na podatek kwartalnie:82":
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_user = value;
                    break;
                // This is quarter IV, suffix 85, stored apart from month XII.
                case "Należne zaliczki na podatek kwartalnie:85":
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_user = value;
                    break;
                // Worked example: "true" from the UI becomes "TRUE" and parses to true. The "True"
                // that bool.ToString puts in the update list also round-trips through the
                // uppercase step.
                case "Zapłacone zaliczki na podatek:KopiujM":
                    // bool.Parse accepts "TRUE" and "FALSE" in any case, but it throws
                    // FormatException on empty or other text, and this field has no empty state.
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM = bool.Parse(value);
                    // No _user field exists for the copy flag, so GetUserValue throws for this
                    // name.
                    break;
                // Paid answers follow the same two-field pattern as the due answers: the parsed
                // value first, then the normalised text.
                case "Zapłacone zaliczki na podatek:74":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_user = value;
                    break;
                // This is paid month II, suffix 75.
                case "Zapłacone zaliczki na podatek:75":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_user = value;
                    break;
                // Paid month III, suffix 76, is separate from paid quarter 76.
                case "Zapłacone zaliczki na podatek:76":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_user = value;
                    break;
                // This is paid month IV, suffix 77.
                case "Zapłacone zaliczki na podatek:77":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_user = value;
                    break;
                // This is paid month V, suffix 78.
                case "Zapłacone zaliczki na podatek:78":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_user = value;
                    break;
                // Paid month VI, suffix 79, is separate from paid quarter 79.
                case "Zapłacone zaliczki na podatek:79":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_user = value;
                    break;
                // Paid month VII starts the run from 101.
                case "Zapłacone zaliczki na podatek:101":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_user = value;
                    break;
                // This is paid month VIII, suffix 102.
                case "Zapłacone zaliczki na podatek:102":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_user = value;
                    break;
                // Paid month IX, suffix 103, is separate from paid quarter 103.
                case "Zapłacone zaliczki na podatek:103":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_user = value;
                    break;
                // This is paid month X, suffix 104.
                case "Zapłacone zaliczki na podatek:104":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_user = value;
                    break;
                // This is paid month XI, suffix 105.
                case "Zapłacone zaliczki na podatek:105":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_user = value;
                    break;
                // Paid month XII, suffix 106, is separate from paid quarter 106.
                case "Zapłacone zaliczki na podatek:106":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_user = value;
                    break;
                // This uses the same parsing as KopiujM. An empty or non-boolean value throws
                // FormatException before the cache is cleared, so the previous flag stays as it
                // was.
                case "Zapłacone zaliczki na podatek kwartalnie:KopiujK":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK = bool.Parse(value);
                    break;
                // Quarterly paid answers write only the kwartalnie field pairs, separate from paid
                // months III, VI, IX and XII.
                case "Zapłacone zaliczki na podatek kwartalnie:76":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_user = value;
                    break;
                // This is paid quarter II, suffix 79.
                case "Zapłacone zaliczki na podatek kwartalnie:79":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_user = value;
                    break;
                // This is paid quarter III, suffix 103.
                case "Zapłacone zaliczki na podatek kwartalnie:103":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_user = value;
                    break;
                // This is paid quarter IV, suffix 106.
                case "Zapłacone zaliczki na podatek kwartalnie:106":
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_user = value;
                    break;
                // An unknown name throws rather than being ignored. This includes the two total
                // fields, which have no case here and so cannot be set through this method.
                default:
                    // This is thrown before ClearCache, so an unknown name leaves both the wizard
                    // fields and the cache unchanged.
                    throw new Common.FieldNotFoundException(name, this);
            }
            // The cache must be cleared before the update list is built. Otherwise the Visible
            // flags and Validate results below would reflect the state before this change.
            _wizard._wizards.ClearCache();
            // The capacity is only a size hint for the list and does not limit the number of
            // entries.
            var updates = new System.Collections.Generic.List<Common.Wizards.AnswerUpdate>(47)
            {
                new Common.Wizards.AnswerUpdate("Rozliczenie", _wizard.QuestionForm_SubWizardPodatekNaleznyZaplacony_Zaliczki_na_podatek_Rozliczenie_Validate()),
                new Common.Wizards.AnswerUpdate("Sposob:Miesięczne", _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne ? "true" : "false", _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Sposob:Kwartalne", _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob == Common.Forms.MiesięczneKwartalneOptional.Kwartalne ? "true" : "false", _wizard._p_Zaliczki_na_podatek_Rozliczenie_Sposob_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek", _wizard.P_Nalezne_zaliczki_na_podatek_Visible),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:56", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:57", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:58", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:59", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:60", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:61", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:80", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:81", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:82", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:83", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:84", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek:85", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek kwartalnie", _wizard.P_Nalezne_zaliczki_na_podatek_kwartalnie_Visible),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek kwartalnie:58", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek kwartalnie:61", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek kwartalnie:82", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek kwartalnie:85", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek suma", _wizard.P_Nalezne_zaliczki_na_podatek_suma_Visible),
                new Common.Wizards.AnswerUpdate("Należne zaliczki na podatek suma:17", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek", _wizard.P_Zaplacone_zaliczki_na_podatek_Visible),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:KopiujM", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM.ToString(), _wizard.P_Zaplacone_zaliczki_na_podatek_KopiujM_Visible, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_KopiujM_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:74", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:75", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:76", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:77", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:78", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:79", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:101", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:102", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:103", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:104", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:105", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek:106", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek kwartalnie", _wizard.P_Zaplacone_zaliczki_na_podatek_kwartalnie_Visible),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek kwartalnie:KopiujK", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK.ToString(), _wizard.P_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Visible, _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_KopiujK_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek kwartalnie:76", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek kwartalnie:79", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek kwartalnie:103", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek kwartalnie:106", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.Validate()),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek suma", _wizard.P_Zaplacone_zaliczki_na_podatek_suma_Visible),
                new Common.Wizards.AnswerUpdate("Zapłacone zaliczki na podatek suma:107", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107_Wrapper?.Validate())
            };
            // The list holds 45 entries in form order. Seven are at question level: Rozliczenie,
            // which carries a wizard-level Validate result, and six Visible flags. The other 38
            // are answers. Decimal entries carry the parsed value formatted with GenericNumber,
            // while the stored text stays available through GetUserValue. The two Kopiuj entries
            // also carry their own Visible flag.
            return updates;
        }
        /// <summary>
        /// Returns the text the user typed for a decimal answer. The mode checkboxes, the copy
        /// flags and the totals have no cases here, so asking for any of them throws
        /// FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Only the 32 decimal answers have cases: 12 monthly and 4 quarterly for amounts due,
            // and the same for amounts paid. Each returns the text SetValue last stored, or
            // whatever the field held before any call.
            switch (name)
            {
                // For example, after SetValue with " 12,5 " this returns "12,5", the trimmed and
                // uppercased form.
                case "Należne zaliczki na podatek:56":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_user;
                case "Należne zaliczki na podatek:57":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_user;
                case "Należne zaliczki na podatek:58":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_user;
                case "Należne zaliczki na podatek:59":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_user;
                case "Należne zaliczki na podatek:60":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_user;
                case "Należne zaliczki na podatek:61":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_user;
                // Month VII due is read from suffix 80, not 62, matching the second run of numbers
                // used elsewhere.
                case "Należne zaliczki na podatek:80":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_user;
                case "Należne zaliczki na podatek:81":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_user;
                case "Należne zaliczki na podatek:82":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_user;
                case "Należne zaliczki na podatek:83":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_user;
                case "Należne zaliczki na podatek:84":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_user;
                case "Należne zaliczki na podatek:85":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_user;
                // Quarterly names carry "kwartalnie" before the colon, so "kwartalnie:58" and
                // month III's ":58" return different fields.
                case "Należne zaliczki na podatek kwartalnie:58":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_user;
                case "Należne zaliczki na podatek kwartalnie:61":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_user;
                case "Należne zaliczki na podatek kwartalnie:82":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_user;
                case "Należne zaliczki na podatek kwartalnie:85":
                    return _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_user;
                // Paid monthly text is read from suffixes 74 to 79, then 101 to 106.
                case "Zapłacone zaliczki na podatek:74":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_user;
                case "Zapłacone zaliczki na podatek:75":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_user;
                case "Zapłacone zaliczki na podatek:76":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_user;
                case "Zapłacone zaliczki na podatek:77":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_user;
                case "Zapłacone zaliczki na podatek:78":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_user;
                case "Zapłacone zaliczki na podatek:79":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_user;
                // Paid month VII is read from suffix 101, starting the second run.
                case "Zapłacone zaliczki na podatek:101":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_user;
                case "Zapłacone zaliczki na podatek:102":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_user;
                case "Zapłacone zaliczki na podatek:103":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_user;
                case "Zapłacone zaliczki na podatek:104":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_user;
                case "Zapłacone zaliczki na podatek:105":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_user;
                case "Zapłacone zaliczki na podatek:106":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_user;
                // Paid quarterly text is read from suffixes 76, 79, 103 and 106.
                case "Zapłacone zaliczki na podatek kwartalnie:76":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_user;
                case "Zapłacone zaliczki na podatek kwartalnie:79":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_user;
                case "Zapłacone zaliczki na podatek kwartalnie:103":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_user;
                case "Zapłacone zaliczki na podatek kwartalnie:106":
                    return _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_user;
                default:
                    // This is reached for the mode checkboxes, both copy flags, both totals and
                    // any misspelt name alike.
                    throw new Common.FieldNotFoundException(name, this);
            }
        }
        /// <summary>
        /// This step has no sub-wizard fields, so every click throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // The exception gets the field name and this step, the same arguments as the default
            // branches of SetValue and GetUserValue.
            throw new Common.FieldNotFoundException(field, this);
        }
        /// <summary>
        /// This is a fixed label for the step. It is not one of the answer names and is never
        /// matched in SetValue or GetUserValue.
        /// </summary>
        public override string Name
        {
            // This constant text is the step's only self-description; no wizard field affects it.
            get { return "Zaliczki na podatek"; }
        }
        /// <summary>
        /// This is a plain get and set over _enabled. Setting it does not rebuild the form or clear
        /// the wizard cache.
        /// </summary>
        public override bool Enabled
        {
            // This returns false until a caller sets it, since nothing in this class assigns
            // _enabled otherwise.
            get { return _enabled; }
            // The value is stored as given, with no check against the current step.
            set { _enabled = value; }
        }
        /// <summary>
        /// This is a reference comparison: it is true only when this exact instance is the wizard's
        /// current step.
        /// </summary>
        public override bool Clicked
        {
            // The current step is fetched from the collection on every read, so the result follows
            // navigation by Next and Back without any state kept here.
            get { return this == _wizard._wizards.GetCurrentClassModel(); }
        }
        /// <summary>
        /// Returns null after moving forward, or a map from answer name to error text, in which
        /// case the step does not move. Rozliczenie is always checked. Each other field is checked
        /// only while its question is visible, so hidden monthly or quarterly values never block
        /// progress.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string>? Next(Common.Custom.Customization customization)
        {
            // A new dictionary is created on each call, so errors from an earlier Next never carry
            // over.
            var errors =  new System.Collections.Generic.Dictionary<string, string>();
            // AddValidateResult receives null when a field's wrapper is absent, through the "?."
            // operator.
            AddValidateResult(errors, "Rozliczenie", _wizard.QuestionForm_SubWizardPodatekNaleznyZaplacony_Zaliczki_na_podatek_Rozliczenie_Validate());
            // The same Visible flag is tested separately for each month, so each check stands
            // alone. For example, when P_Nalezne_zaliczki_na_podatek_Visible is false, all twelve
            // checks are skipped and an invalid month VII value does not stop Next.
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:56", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_56_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:57", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_57_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:58", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_58_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:59", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_59_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:60", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_60_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:61", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_61_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:80", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_80_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:81", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_81_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:82", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_82_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:83", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_83_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:84", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_84_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek:85", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_85_Wrapper?.Validate());
            }
            // Quarterly due fields are gated by their own Visible flag, independent of the monthly
            // one. If both flags were true, both sets would be validated.
            if (_wizard.P_Nalezne_zaliczki_na_podatek_kwartalnie_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek kwartalnie:58", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_58_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_kwartalnie_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek kwartalnie:61", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_61_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_kwartalnie_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek kwartalnie:82", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_82_Wrapper?.Validate());
            }
            if (_wizard.P_Nalezne_zaliczki_na_podatek_kwartalnie_Visible)
            {
                AddValidateResult(errors, "Należne zaliczki na podatek kwartalnie:85", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_kwartalnie_85_Wrapper?.Validate());
            }
            // The totals are validated in the same way as the entry fields, so an error on a
            // computed total also blocks moving on.
            if (_wizard.P_Nalezne_zaliczki_na_podatek_suma_Visible)
            {
                // The due total depends only on the suma Visible flag, so it is checked whenever
                // that flag is true, even if both period questions are hidden.
                AddValidateResult(errors, "Należne zaliczki na podatek suma:17", _wizard._p_Zaliczki_na_podatek_Nalezne_zaliczki_na_podatek_suma_17_Wrapper?.Validate());
            }
            // The paid checks start here. KopiujM has no check in this method, so under this flag
            // only the twelve paid months are validated.
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:74", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_74_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:75", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_75_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:76", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_76_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:77", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_77_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:78", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_78_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:79", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_79_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                // Paid month VII, suffix 101, begins the second run in the checks too.
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:101", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_101_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:102", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_102_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:103", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_103_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:104", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_104_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:105", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_105_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek:106", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_106_Wrapper?.Validate());
            }
            // KopiujK is likewise not validated here; only the four paid quarters are.
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_kwartalnie_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek kwartalnie:76", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_76_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_kwartalnie_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek kwartalnie:79", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_79_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_kwartalnie_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek kwartalnie:103", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_103_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_kwartalnie_Visible)
            {
                AddValidateResult(errors, "Zapłacone zaliczki na podatek kwartalnie:106", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_kwartalnie_106_Wrapper?.Validate());
            }
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_suma_Visible)
            {
                // The paid total is the last check. After it, the dictionary holds every error
                // collected on this step.
                AddValidateResult(errors, "Zapłacone zaliczki na podatek suma:107", _wizard._p_Zaliczki_na_podatek_Zaplacone_zaliczki_na_podatek_suma_107_Wrapper?.Validate());
            }
            // Every error is collected before this point, so the user sees all failures at once.
            // The wizard advances only when the map is empty.
            if (errors.Count > 0) return errors;
            // Moving forward is delegated to the wizard collection with the caller's customization
            // object, which this class only passes through.
            _wizard._wizards.Next(customization);
            // Null, not an empty dictionary, signals success, so callers must test for null before
            // reading errors.
            return null;
        }
        public override void Back()
        {
            // Back runs no validation, unlike Next, so a step with invalid answers can still be
            // left backwards.
            _wizard._wizards.Back();
        }
        public override bool EnableEditAvailable
        {
            // This is fixed at false for this step and does not depend on any wizard field.
            get { return false; }
        }
        public override void EnableEdit()
        {
            // This forwards to the wizard collection without checking EnableEditAvailable or
            // Enabled.
            _wizard._wizards.EnableEdit();
        }
    }
}
