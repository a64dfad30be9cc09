/*
 * Binds one page of the PIT-36 wizard to values kept on a Wizard_PIT_36. The page builds question
 * definitions from those values, writes typed answers back, and reports visibility and validation
 * for every field it shows. GetQuestionForm reads the stored NullableDecimal values and formats
 * them. SetValue normalizes incoming text, stores the parsed number and the text side by side on
 * the wizard, clears the shared cache through _wizard._wizards and then rebuilds a full update
 * list, while GetUserValue hands back the stored text. Next asks the validators held in
 * _wizard._p_PIT_36 about each visible field and advances only when there are no errors, and Back,
 * Clicked and the edit members defer to the same _wizards object. The answer keys are string
 * literals repeated in GetQuestionForm, SetValue, GetUserValue and Next, so they must stay
 * identical in every one of them.
 */
using Common.Custom;
using Common.Wizards;
using System;
using System.Collections.Generic;
using Model.Forms;
using Common;
using Common.Forms;

namespace Model.WizardsWizard
{
    /// <summary>
    /// One page of the PIT-36 wizard covering contract-of-mandate and specific-work income, in
    /// eight groups: taxpayer and spouse, each with general, under-26, senior and other exempt
    /// income. Every value lives on the shared Wizard_PIT_36, so this form holds no answer state of
    /// its own apart from the enabled flag.
    /// </summary>
    public class QuestionForm_PIT_36_Umowy_zlecenia_i_o_dzielo : AQuestionForm
    {
        /// <summary>
        /// The single link to everything the page uses: stored answers and their text copies, group
        /// and answer visibility flags, the PIT_36 validators under _p_PIT_36, and navigation
        /// through _wizards. In this class it is assigned only in the constructor.
        /// </summary>
        private Wizard_PIT_36 _wizard;
        /// <summary>
        /// Starts as false, so the page reports Enabled as false until a caller sets it. The setter
        /// stores it as is, and only the Enabled getter reads it, together with Visible.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// The wizard is kept for the life of the form, and every member reads through it, so it
        /// must not be null.
        /// </summary>
        public QuestionForm_PIT_36_Umowy_zlecenia_i_o_dzielo(Wizard_PIT_36 wizard)
        {
            // No null check is made here. A null wizard is accepted and only fails, with a
            // NullReferenceException, at the first member that reads through it, such as Visible
            // or GetQuestionForm.
            _wizard = wizard;
        }

        /// <summary>
        /// Returns the wizard passed to the constructor, typed as its AWizard base. Callers that
        /// need the PIT-36 members must cast it back.
        /// </summary>
        public override AWizard Parent
        {
            get
            {
                // The same instance is returned on every read, so the page and its Parent see the
                // same stored answers.
                return _wizard;
            }
        }

        /// <summary>
        /// The page is shown when at least one of its eight groups is visible. If all eight are
        /// hidden, the page drops out and Enabled reports false as well.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // Recomputed on every read with no caching here, so it follows flag changes made
                // by SetValue straight away. The || chain stops at the first true flag. For
                // example, if only the spouse exempt-only flag is true, all eight flags are read
                // before the result is true.
                return _wizard.P_ZlecenieDzielo_Visible || _wizard.P_ZlecenieDzieloMlody_Visible || _wizard.P_ZlecenieDzieloSenior_Visible || _wizard.P_ZlecenieDzieloZwolnione_Visible || _wizard.P_ZlecenieDzieloMalzonek_Visible || _wizard.P_ZlecenieDzieloMalzonekMlody_Visible || _wizard.P_ZlecenieDzieloMalzonekSenior_Visible || _wizard.P_ZlecenieDzieloMalzonekZwolnione_Visible;
            }
        }
        /// <summary>
        /// Builds eight questions in a fixed order: the four taxpayer groups, then the four spouse
        /// groups in the same pattern. SetValue and its update list use that same order.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 8 is one slot per question group added below.
            List<QuestionDefinition> definition = new List<QuestionDefinition>(8);

            // One variable is reused for all eight questions. Each new assignment comes only after
            // the previous question has been added to the list, so no question is lost when the
            // variable is overwritten.
            QuestionDefinition question;

            // The trailing number matches the count of answers added to each question: 3 here, 4
            // for the under-26 groups, 5 for the senior groups and 1 for the exempt-only groups.
            // It has to change whenever an answer is added or removed.
            question = new QuestionDefinition("ZlecenieDzielo", "Podaj kwotę rocznych przychodów z umów zlecenia oraz o dzieło (Melsarel)", "", _wizard.P_ZlecenieDzielo_Visible, 3);
            // Income and cost amounts are formatted as FieldType.Integer, and advance tax as
            // FieldType.Currency. SetValue and the update list use the same type for each field, so
            // a type changed here must change in all three places.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzielo:103_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_103_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 58)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_103_zPIT11.Help, false, true));
            // Each answer key is the question name, a colon and the field code. SetValue,
            // GetUserValue, the update list and Next all switch on these literal strings, so a key
            // renamed here but not there makes input to that field throw FieldNotFoundException.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzielo:104_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_104_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 59)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_104_zPIT11.Help, false, true));
            // The shown value is read from the wizard at the moment the form is built. A field set
            // earlier through SetValue therefore appears here in its reformatted Currency form,
            // not as the text the user typed.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzielo:102_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 61)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_102_zPIT11.Help, false, true));
            // The question is added only after all its answers, so the list never holds a question
            // with a partial answer set.
            definition.Add(question);

            // The under-26 taxpayer group has four answers. The fourth holds exempt income, which
            // the other taxpayer groups handle with a different field code.
            question = new QuestionDefinition("ZlecenieDzieloMlody", "Podaj kwotę przychodów z umowy zlecenia oraz o dzieło do ukończenia 26. roku życia (Melsarel)", "", _wizard.P_ZlecenieDzieloMlody_Visible, 4);
            // Same income field family as the general group, with the _26 suffix selecting a
            // separate wizard member and a separate validator, P_103_zPIT11_26_Validate.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMlody:103_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_103_zPIT11_26.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 62)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_103_zPIT11_26.Help, false, true));
            // The cost of earning income for this group is kept apart from the general group's
            // 104_zPIT11. Entering a value here leaves that field unchanged.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMlody:104_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_104_zPIT11_26.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 63)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_104_zPIT11_26.Help, false, true));
            // Advance tax for this group uses Currency, matching the Currency parsing in its
            // SetValue case and the Currency formatting in its update entry.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMlody:102_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 65)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_102_zPIT11_26.Help, false, true));
            // The code 69_zPIT11 here is distinct from 69_zPIT11_2 in the senior and exempt-only
            // groups. It has its own wizard member and its own validator, P_69_zPIT11_Validate.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMlody:69_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_69_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 111)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_69_zPIT11.Help, false, true));
            // The second entry in the list, matching the second position in the update list and in
            // Next.
            definition.Add(question);

            // Five answers: income, the amount claimed for the senior relief, costs, advance tax
            // and exempt income. The question-level flag hides them all, and each answer can also
            // be hidden on its own.
            question = new QuestionDefinition("ZlecenieDzieloSenior", "Podaj kwotę przychodów z umowy zlecenia oraz o dzieło dla pracujących seniorów (Melsarel)", "", _wizard.P_ZlecenieDzieloSenior_Visible, 5);
            // Only the senior groups pass a visibility flag for each answer, so single fields
            // inside the question can be hidden. Next skips validation for any field hidden this
            // way.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:103_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 66)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_103_zPIT11_E.Help, _wizard.P_ZlecenieDzieloSenior_103_zPIT11_E_Visible, false, true));
            // Unlike its neighbours, the Ez field takes its help text from the wizard's PIT_36
            // instance rather than from a static field.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:103_zPIT11_Ez", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_Ez.ToString(FieldType.Integer), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 66)", AnswerType.Decimal, _wizard._p_PIT_36._field_p_103_zPIT11_Ez_Help, _wizard.P_ZlecenieDzieloSenior_103_zPIT11_Ez_Visible, false, true));
            // The cost field takes its visibility from
            // P_ZlecenieDzieloSenior_104_zPIT11_E_Visible. If that flag is false, the answer is
            // hidden even while the question is shown.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:104_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_104_zPIT11_E.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 67)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_104_zPIT11_E.Help, _wizard.P_ZlecenieDzieloSenior_104_zPIT11_E_Visible, false, true));
            // Advance tax for seniors is the only Currency field in this group. The other four are
            // Integer.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:102_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_102_zPIT11_E.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 69)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_102_zPIT11_E.Help, _wizard.P_ZlecenieDzieloSenior_102_zPIT11_E_Visible, false, true));
            // This senior exempt field writes to its own wizard member, which differs from the
            // exempt-only group's member even though both carry the code 69_zPIT11_2.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:69_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_69_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 116)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_69_zPIT11_2.Help, _wizard.P_ZlecenieDzieloSenior_69_zPIT11_2_Visible, false, true));
            // The third entry in the list. Next and the update list keep the same position for
            // this group.
            definition.Add(question);

            // The exempt-only group has a single answer, and its trailing count is 1 to match.
            question = new QuestionDefinition("ZlecenieDzieloZwolnione", "Podaj kwotę pozostałych przychodów z umowy zlecenia oraz o dzieło zwolnionych od podatku (Melsarel)", "", _wizard.P_ZlecenieDzieloZwolnione_Visible, 1);
            // This answer reuses field 69_zPIT11_2, which the senior group also edits, but it is
            // stored in its own wizard member.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloZwolnione:69_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_69_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 116)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_69_zPIT11_2.Help, false, true));
            // The fourth and last taxpayer entry. The spouse groups that follow repeat the same
            // four-group pattern.
            definition.Add(question);

            // The spouse groups use field codes 164, 165 and 166 where the taxpayer uses 102, 103
            // and 104, and 70 where the taxpayer uses 69. The labels still cite the same PIT-11
            // positions, because both people report from the same kind of slip.
            question = new QuestionDefinition("ZlecenieDzieloMalzonek", "Podaj kwotę rocznych przychodów z umów zlecenia oraz o dzieło (Małżonek)", "", _wizard.P_ZlecenieDzieloMalzonek_Visible, 3);
            // Spouse income is stored in the wizard member for 165_zPIT11 and checked by
            // P_165_zPIT11_Validate, separately from the taxpayer's 103_zPIT11.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonek:165_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 58)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_165_zPIT11.Help, false, true));
            // Spouse costs use Integer, like the taxpayer's 104_zPIT11.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonek:166_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_166_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 59)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_166_zPIT11.Help, false, true));
            // Spouse advance tax uses Currency. Its SetValue case and update entry also use
            // Currency for 164_zPIT11.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonek:164_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_164_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 61)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_164_zPIT11.Help, false, true));
            // The fifth entry in the list, and the first spouse group.
            definition.Add(question);

            // The spouse under-26 group mirrors the taxpayer's, with four answers in the same
            // order.
            question = new QuestionDefinition("ZlecenieDzieloMalzonekMlody", "Podaj kwotę przychodów z umowy zlecenia oraz o dzieło do ukończenia 26. roku życia (Małżonek)", "", _wizard.P_ZlecenieDzieloMalzonekMlody_Visible, 4);
            // The spouse field 165_zPIT11_26 has its own wizard member and validator.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekMlody:165_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_165_zPIT11_26.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 62)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_165_zPIT11_26.Help, false, true));
            // Spouse costs for the under-26 group use Integer.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekMlody:166_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_166_zPIT11_26.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 63)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_166_zPIT11_26.Help, false, true));
            // The advance tax for this group is the Currency field among its four answers.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekMlody:164_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_164_zPIT11_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 65)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_164_zPIT11_26.Help, false, true));
            // The spouse exempt code is 70_zPIT11, the counterpart of the taxpayer's 69_zPIT11,
            // and it is checked by P_70_zPIT11_Validate.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekMlody:70_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_70_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 111)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_70_zPIT11.Help, false, true));
            // The sixth entry in the list.
            definition.Add(question);

            // The spouse senior group repeats the per-answer visibility pattern of the taxpayer's
            // senior group, with five answers.
            question = new QuestionDefinition("ZlecenieDzieloMalzonekSenior", "Podaj kwotę przychodów z umowy zlecenia oraz o dzieło dla pracujących seniorów (Małżonek)", "", _wizard.P_ZlecenieDzieloMalzonekSenior_Visible, 5);
            // The spouse senior income uses P_ZlecenieDzieloMalzonekSenior_165_zPIT11_E_Visible
            // for its own visibility.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:165_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_E.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 66)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_165_zPIT11_E.Help, _wizard.P_ZlecenieDzieloMalzonekSenior_165_zPIT11_E_Visible, false, true));
            // Like the taxpayer's Ez field, this takes its help text from the wizard's PIT_36
            // instance and not from a static field of Model.Forms.PIT_36.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:165_zPIT11_Ez", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez.ToString(FieldType.Integer), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 66)", AnswerType.Decimal, _wizard._p_PIT_36._field_p_165_zPIT11_Ez_Help, _wizard.P_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez_Visible, false, true));
            // The spouse senior costs are hidden or shown by their own flag, independently of the
            // other four answers.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:166_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_166_zPIT11_E.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 67)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_166_zPIT11_E.Help, _wizard.P_ZlecenieDzieloMalzonekSenior_166_zPIT11_E_Visible, false, true));
            // The spouse senior advance tax is the Currency field in this group.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:164_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_164_zPIT11_E.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 69)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_164_zPIT11_E.Help, _wizard.P_ZlecenieDzieloMalzonekSenior_164_zPIT11_E_Visible, false, true));
            // This stores into a wizard member separate from the spouse exempt-only group,
            // although both use the code 70_zPIT11_2.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:70_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_70_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 116)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_70_zPIT11_2.Help, _wizard.P_ZlecenieDzieloMalzonekSenior_70_zPIT11_2_Visible, false, true));
            // The seventh entry in the list.
            definition.Add(question);

            // The last group has one answer, matching its trailing count of 1.
            question = new QuestionDefinition("ZlecenieDzieloMalzonekZwolnione", "Podaj kwotę pozostałych przychodów z umowy zlecenia oraz o dzieło zwolnionych od podatku (Małżonek)", "", _wizard.P_ZlecenieDzieloMalzonekZwolnione_Visible, 1);
            // This is the spouse mirror of the taxpayer exempt-only group, and it shares field
            // 70_zPIT11_2 with the spouse senior group.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekZwolnione:70_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_70_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 116)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_70_zPIT11_2.Help, false, true));
            // The eighth and final entry, which fills the capacity of 8 reserved above.
            definition.Add(question);

            // A new list is built on each call from the current wizard values. The caller receives
            // it typed as read-only.
            return definition;
        }

        /// <summary>
        /// Stores one answer and returns a refreshed view of every question and answer on the page,
        /// because a single change can alter the visibility or validation of other fields. An
        /// unknown name throws FieldNotFoundException before anything is stored. The value must not
        /// be null, because it is used before any check.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is trimmed and upper-cased with Polish culture before parsing. The normalized
            // text, not the raw keystrokes, is what is kept as the user value and returned by
            // GetUserValue.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // The match is an exact, case-sensitive string comparison. A key that differs only in
            // case, or with spaces around it, reaches the default branch and throws.
            switch (name)
            {
                case "ZlecenieDzielo:103_zPIT11":
                    {
                        // Each case writes the parsed number and the normalized text as a pair. If
                        // one is updated without the other, the value that is shown and the value
                        // that is calculated drift apart.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_103_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                        // The kept text is the trimmed, upper-cased form. For example, an input of
                        // " 1200 " is stored here as "1200", while inner spaces in the text stay.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_103_zPIT11_user = value;
                        break;
                    }
                case "ZlecenieDzielo:104_zPIT11":
                    {
                        // Costs are parsed as Integer. This must match the Integer formatting for
                        // the same field in GetQuestionForm and in the update list.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_104_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_104_zPIT11_user = value;
                        break;
                    }
                case "ZlecenieDzielo:102_zPIT11":
                    {
                        // Advance tax is parsed as Currency, the one type in this group that
                        // differs from Integer.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11_user = value;
                        break;
                    }
                case "ZlecenieDzieloMlody:103_zPIT11_26":
                    {
                        // The under-26 income is stored in its own member, so the general income
                        // in 103_zPIT11 is left as it was.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_103_zPIT11_26 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_103_zPIT11_26_user = value;
                        break;
                    }
                case "ZlecenieDzieloMlody:104_zPIT11_26":
                    {
                        // The under-26 costs use Integer, like the general costs.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_104_zPIT11_26 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_104_zPIT11_26_user = value;
                        break;
                    }
                case "ZlecenieDzieloMlody:102_zPIT11_26":
                    {
                        // The under-26 advance tax uses Currency.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26 = new NullableDecimal(FieldType.Currency, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26_user = value;
                        break;
                    }
                case "ZlecenieDzieloMlody:69_zPIT11":
                    {
                        // Exempt under-26 income goes into the 69_zPIT11 member, which is separate
                        // from both 69_zPIT11_2 members.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_69_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_69_zPIT11_user = value;
                        break;
                    }
                case "ZlecenieDzieloSenior:103_zPIT11_E":
                    {
                        // The senior income is stored even while its answer is hidden. Visibility
                        // affects only what Next validates, not what SetValue accepts.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E_user = value;
                        break;
                    }
                case "ZlecenieDzieloSenior:103_zPIT11_Ez":
                    {
                        // The Ez amount is stored apart from the E amount just above, and neither
                        // field is copied into the other here. Each keeps whatever was entered for
                        // it.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_Ez = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_Ez_user = value;
                        break;
                    }
                case "ZlecenieDzieloSenior:104_zPIT11_E":
                    {
                        // Senior costs use Integer.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_104_zPIT11_E = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_104_zPIT11_E_user = value;
                        break;
                    }
                case "ZlecenieDzieloSenior:102_zPIT11_E":
                    {
                        // Senior advance tax uses Currency.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_102_zPIT11_E = new NullableDecimal(FieldType.Currency, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_102_zPIT11_E_user = value;
                        break;
                    }
                case "ZlecenieDzieloSenior:69_zPIT11_2":
                    {
                        // This writes only the senior group's 69_zPIT11_2 member. The exempt-only
                        // group's member with the same code is not changed.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_69_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_69_zPIT11_2_user = value;
                        break;
                    }
                case "ZlecenieDzieloZwolnione:69_zPIT11_2":
                    {
                        // This writes only the exempt-only group's member. The update list then
                        // reports both entries with the same validator result.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_69_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_69_zPIT11_2_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonek:165_zPIT11":
                    {
                        // Spouse income writes the 165_zPIT11 members and leaves the taxpayer's
                        // 103_zPIT11 untouched.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonek:166_zPIT11":
                    {
                        // Spouse costs use Integer.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_166_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_166_zPIT11_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonek:164_zPIT11":
                    {
                        // Spouse advance tax uses Currency.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_164_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_164_zPIT11_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekMlody:165_zPIT11_26":
                    {
                        // The spouse under-26 income has its own members, separate from the
                        // spouse's general income.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_165_zPIT11_26 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_165_zPIT11_26_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekMlody:166_zPIT11_26":
                    {
                        // The spouse under-26 costs use Integer.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_166_zPIT11_26 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_166_zPIT11_26_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekMlody:164_zPIT11_26":
                    {
                        // The spouse under-26 advance tax uses Currency.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_164_zPIT11_26 = new NullableDecimal(FieldType.Currency, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_164_zPIT11_26_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekMlody:70_zPIT11":
                    {
                        // The spouse under-26 exempt income is stored under 70_zPIT11.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_70_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_70_zPIT11_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekSenior:165_zPIT11_E":
                    {
                        // As in the taxpayer's senior group, a value is stored even while its
                        // answer is hidden.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_E = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_E_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekSenior:165_zPIT11_Ez":
                    {
                        // The spouse Ez amount is kept separately from the spouse E income in the
                        // case above.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekSenior:166_zPIT11_E":
                    {
                        // The spouse senior costs use Integer.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_166_zPIT11_E = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_166_zPIT11_E_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekSenior:164_zPIT11_E":
                    {
                        // The spouse senior advance tax uses Currency.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_164_zPIT11_E = new NullableDecimal(FieldType.Currency, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_164_zPIT11_E_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekSenior:70_zPIT11_2":
                    {
                        // This writes the spouse senior group's 70_zPIT11_2 member only.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_70_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_70_zPIT11_2_user = value;
                        break;
                    }
                case "ZlecenieDzieloMalzonekZwolnione:70_zPIT11_2":
                    {
                        // This writes the spouse exempt-only group's 70_zPIT11_2 member only.
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_70_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                        _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_70_zPIT11_2_user = value;
                        break;
                    }
                default:
                    // The throw happens before ClearCache, so an unknown name leaves both the
                    // stored values and the cache exactly as they were.
                    throw new FieldNotFoundException(name, this);
            }

            // The cache must be cleared after the store and before the update list is built.
            // Otherwise the visibility and validation results below, and a later Next or Back,
            // could read values computed before this change.
            _wizard._wizards.ClearCache(); // make sure everything resets before calling next or prev

            // Capacity 34 is the 8 question entries plus the 26 answer entries, which are 3+4+5+1
            // answers for each of the two people.
            List<AnswerUpdate> list = new List<AnswerUpdate>(34);
            // Question entries carry only visibility. Answer entries carry the formatted value and
            // the validation result, and the senior answers also carry their own visibility.
            list.Add(new AnswerUpdate("ZlecenieDzielo", _wizard.P_ZlecenieDzielo_Visible));
            // The shown value is rebuilt from the parsed number, not taken from the text. An entry
            // of "1200" comes back in the Integer format of NullableDecimal, and the validation
            // result comes from the PIT_36 object rather than from this page.
            list.Add(new AnswerUpdate("ZlecenieDzielo:103_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_103_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_36.P_103_zPIT11_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzielo:104_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_104_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_36.P_104_zPIT11_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzielo:102_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11.ToString(FieldType.Currency), _wizard._p_PIT_36.P_102_zPIT11_Validate()));
            // The group entries are interleaved with their answers in the same order as
            // GetQuestionForm.
            list.Add(new AnswerUpdate("ZlecenieDzieloMlody", _wizard.P_ZlecenieDzieloMlody_Visible));
            list.Add(new AnswerUpdate("ZlecenieDzieloMlody:103_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_103_zPIT11_26.ToString(FieldType.Integer), _wizard._p_PIT_36.P_103_zPIT11_26_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMlody:104_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_104_zPIT11_26.ToString(FieldType.Integer), _wizard._p_PIT_36.P_104_zPIT11_26_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMlody:102_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26.ToString(FieldType.Currency), _wizard._p_PIT_36.P_102_zPIT11_26_Validate()));
            // The under-26 exempt field reports P_69_zPIT11_Validate, which is a different
            // validator from the one for 69_zPIT11_2.
            list.Add(new AnswerUpdate("ZlecenieDzieloMlody:69_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_69_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_36.P_69_zPIT11_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloSenior", _wizard.P_ZlecenieDzieloSenior_Visible));
            // This overload takes a visibility flag as its third argument. Only the senior answers
            // use it, matching the per-answer flags in GetQuestionForm.
            list.Add(new AnswerUpdate("ZlecenieDzieloSenior:103_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloSenior_103_zPIT11_E_Visible, _wizard._p_PIT_36.P_103_zPIT11_E_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloSenior:103_zPIT11_Ez", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_Ez.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloSenior_103_zPIT11_Ez_Visible, _wizard._p_PIT_36.P_103_zPIT11_Ez_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloSenior:104_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_104_zPIT11_E.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloSenior_104_zPIT11_E_Visible, _wizard._p_PIT_36.P_104_zPIT11_E_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloSenior:102_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_102_zPIT11_E.ToString(FieldType.Currency), _wizard.P_ZlecenieDzieloSenior_102_zPIT11_E_Visible, _wizard._p_PIT_36.P_102_zPIT11_E_Validate()));
            // The senior and exempt-only taxpayer answers both report P_69_zPIT11_2_Validate, so
            // one validation result appears under two answer keys.
            list.Add(new AnswerUpdate("ZlecenieDzieloSenior:69_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_69_zPIT11_2.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloSenior_69_zPIT11_2_Visible, _wizard._p_PIT_36.P_69_zPIT11_2_Validate()));
            // The exempt-only group's visibility is reported on its own, independently of the
            // senior group that shares its field code.
            list.Add(new AnswerUpdate("ZlecenieDzieloZwolnione", _wizard.P_ZlecenieDzieloZwolnione_Visible));
            // Like the other non-senior answers, this entry carries no visibility flag of its own.
            list.Add(new AnswerUpdate("ZlecenieDzieloZwolnione:69_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_69_zPIT11_2.ToString(FieldType.Integer), _wizard._p_PIT_36.P_69_zPIT11_2_Validate()));
            // The spouse entries follow the taxpayer entries in the same group order.
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonek", _wizard.P_ZlecenieDzieloMalzonek_Visible));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonek:165_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_36.P_165_zPIT11_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonek:166_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_166_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_36.P_166_zPIT11_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonek:164_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_164_zPIT11.ToString(FieldType.Currency), _wizard._p_PIT_36.P_164_zPIT11_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody", _wizard.P_ZlecenieDzieloMalzonekMlody_Visible));
            // The spouse under-26 entries validate through the 165, 166 and 164 _26 validators.
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody:165_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_165_zPIT11_26.ToString(FieldType.Integer), _wizard._p_PIT_36.P_165_zPIT11_26_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody:166_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_166_zPIT11_26.ToString(FieldType.Integer), _wizard._p_PIT_36.P_166_zPIT11_26_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody:164_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_164_zPIT11_26.ToString(FieldType.Currency), _wizard._p_PIT_36.P_164_zPIT11_26_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody:70_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_70_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_36.P_70_zPIT11_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior", _wizard.P_ZlecenieDzieloMalzonekSenior_Visible));
            // The spouse senior answers carry their own visibility, as the taxpayer's senior
            // answers do.
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:165_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_E.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloMalzonekSenior_165_zPIT11_E_Visible, _wizard._p_PIT_36.P_165_zPIT11_E_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:165_zPIT11_Ez", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez_Visible, _wizard._p_PIT_36.P_165_zPIT11_Ez_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:166_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_166_zPIT11_E.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloMalzonekSenior_166_zPIT11_E_Visible, _wizard._p_PIT_36.P_166_zPIT11_E_Validate()));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:164_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_164_zPIT11_E.ToString(FieldType.Currency), _wizard.P_ZlecenieDzieloMalzonekSenior_164_zPIT11_E_Visible, _wizard._p_PIT_36.P_164_zPIT11_E_Validate()));
            // The same sharing applies to the spouse: the senior and exempt-only answers both
            // report P_70_zPIT11_2_Validate.
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:70_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_70_zPIT11_2.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloMalzonekSenior_70_zPIT11_2_Visible, _wizard._p_PIT_36.P_70_zPIT11_2_Validate()));
            // The spouse exempt-only group comes last, in eighth position, as in GetQuestionForm.
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekZwolnione", _wizard.P_ZlecenieDzieloMalzonekZwolnione_Visible));
            list.Add(new AnswerUpdate("ZlecenieDzieloMalzonekZwolnione:70_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_70_zPIT11_2.ToString(FieldType.Integer), _wizard._p_PIT_36.P_70_zPIT11_2_Validate()));
            // Every call that does not throw returns exactly 34 entries, covering all fields,
            // including hidden ones and the ones this call did not change.
            return list;
        }

        /// <summary>
        /// Returns the normalized text saved by SetValue, rather than the reformatted number, so
        /// the user sees what they typed. The accepted names are exactly the answer names in
        /// SetValue.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // This uses the same exact string matching as SetValue, so any key accepted there is
            // accepted here.
            switch (name)
            {
                case "ZlecenieDzielo:103_zPIT11":
                    // Returns whatever text SetValue last stored for this field. This read does
                    // not parse or reformat it.
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_103_zPIT11_user;
                case "ZlecenieDzielo:104_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_104_zPIT11_user;
                case "ZlecenieDzielo:102_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11_user;
                case "ZlecenieDzieloMlody:103_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_103_zPIT11_26_user;
                case "ZlecenieDzieloMlody:104_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_104_zPIT11_26_user;
                case "ZlecenieDzieloMlody:102_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26_user;
                case "ZlecenieDzieloMlody:69_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_69_zPIT11_user;
                case "ZlecenieDzieloSenior:103_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E_user;
                case "ZlecenieDzieloSenior:103_zPIT11_Ez":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_Ez_user;
                case "ZlecenieDzieloSenior:104_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_104_zPIT11_E_user;
                case "ZlecenieDzieloSenior:102_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_102_zPIT11_E_user;
                case "ZlecenieDzieloSenior:69_zPIT11_2":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_69_zPIT11_2_user;
                // The two members stored under 69_zPIT11_2 are read by separate keys here, so each
                // group gets back its own text.
                case "ZlecenieDzieloZwolnione:69_zPIT11_2":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_69_zPIT11_2_user;
                case "ZlecenieDzieloMalzonek:165_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11_user;
                case "ZlecenieDzieloMalzonek:166_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_166_zPIT11_user;
                case "ZlecenieDzieloMalzonek:164_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_164_zPIT11_user;
                case "ZlecenieDzieloMalzonekMlody:165_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_165_zPIT11_26_user;
                case "ZlecenieDzieloMalzonekMlody:166_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_166_zPIT11_26_user;
                case "ZlecenieDzieloMalzonekMlody:164_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_164_zPIT11_26_user;
                case "ZlecenieDzieloMalzonekMlody:70_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_70_zPIT11_user;
                case "ZlecenieDzieloMalzonekSenior:165_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_E_user;
                case "ZlecenieDzieloMalzonekSenior:165_zPIT11_Ez":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez_user;
                case "ZlecenieDzieloMalzonekSenior:166_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_166_zPIT11_E_user;
                case "ZlecenieDzieloMalzonekSenior:164_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_164_zPIT11_E_user;
                case "ZlecenieDzieloMalzonekSenior:70_zPIT11_2":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_70_zPIT11_2_user;
                case "ZlecenieDzieloMalzonekZwolnione:70_zPIT11_2":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_70_zPIT11_2_user;
                // An unknown name throws here as well. The same error type as in SetValue lets
                // callers handle both methods the same way.
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// This page has no sub-wizards, so every field name passed here is rejected.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // This throws on every call, whatever the field value is.
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
            get
            {
                // Fixed text that does not depend on which groups are visible.
                return "Umowy zlecenia i o dzieło";
            }
        }

        /// <summary>
        /// The stored flag alone is not enough: a page that is not visible never reports itself as
        /// enabled, whatever was last set.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                // For example: Enabled is set to true and then every group becomes hidden, so this
                // reads false. When a group becomes visible again, it reads true again without
                // being set, because _enabled still holds true.
                return _enabled && Visible;
            }
            set
            {
                // The value is stored even while the page is hidden and only takes effect once
                // Visible is true.
                _enabled = value;
            }
        }

        /// <summary>
        /// True only when this exact instance is the wizard's current page. Equality of a
        /// look-alike instance does not count.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                // The current page is fetched again from _wizard._wizards on every read, so the
                // result follows navigation at once.
                return ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Validates only the fields the user can see: the group must be visible, and for the
        /// senior groups the single answer must be visible too. On any error it returns the errors
        /// keyed by answer name and does not advance. Only when there are no errors does it move
        /// the wizard forward and return null.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // A new dictionary is created on each call, so errors from an earlier call do not
            // carry over.
            Dictionary<string, string> errors = new Dictionary<string, string>();
            // Each condition is checked again for every field so that a visibility flag can be
            // changed for one field without touching the others.
            if (_wizard.P_ZlecenieDzielo_Visible)
            {
                // The validator runs only when its group is visible. A hidden group's validators
                // are never called here, so invalid stored values in hidden groups do not block
                // Next.
                AddValidateResult(errors, "ZlecenieDzielo:103_zPIT11", _wizard._p_PIT_36.P_103_zPIT11_Validate());
            }
            if (_wizard.P_ZlecenieDzielo_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzielo:104_zPIT11", _wizard._p_PIT_36.P_104_zPIT11_Validate());
            }
            if (_wizard.P_ZlecenieDzielo_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzielo:102_zPIT11", _wizard._p_PIT_36.P_102_zPIT11_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMlody_Visible)
            {
                // The under-26 group is checked field by field, with the same group flag repeated
                // in each condition.
                AddValidateResult(errors, "ZlecenieDzieloMlody:103_zPIT11_26", _wizard._p_PIT_36.P_103_zPIT11_26_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMlody_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMlody:104_zPIT11_26", _wizard._p_PIT_36.P_104_zPIT11_26_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMlody_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMlody:102_zPIT11_26", _wizard._p_PIT_36.P_102_zPIT11_26_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMlody_Visible)
            {
                // This checks 69_zPIT11, which is separate from the 69_zPIT11_2 check further
                // down.
                AddValidateResult(errors, "ZlecenieDzieloMlody:69_zPIT11", _wizard._p_PIT_36.P_69_zPIT11_Validate());
            }
            // For the senior groups both flags must hold. A group can be visible while some of its
            // answers are hidden, and hidden answers are not checked.
            if (_wizard.P_ZlecenieDzieloSenior_Visible && _wizard.P_ZlecenieDzieloSenior_103_zPIT11_E_Visible)
            {
                // Both the group flag and the answer's own flag must be true. With the group shown
                // and this answer hidden, no error is recorded for it.
                AddValidateResult(errors, "ZlecenieDzieloSenior:103_zPIT11_E", _wizard._p_PIT_36.P_103_zPIT11_E_Validate());
            }
            if (_wizard.P_ZlecenieDzieloSenior_Visible && _wizard.P_ZlecenieDzieloSenior_103_zPIT11_Ez_Visible)
            {
                // The Ez field is checked against its own visibility flag, independently of the E
                // income above.
                AddValidateResult(errors, "ZlecenieDzieloSenior:103_zPIT11_Ez", _wizard._p_PIT_36.P_103_zPIT11_Ez_Validate());
            }
            if (_wizard.P_ZlecenieDzieloSenior_Visible && _wizard.P_ZlecenieDzieloSenior_104_zPIT11_E_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloSenior:104_zPIT11_E", _wizard._p_PIT_36.P_104_zPIT11_E_Validate());
            }
            if (_wizard.P_ZlecenieDzieloSenior_Visible && _wizard.P_ZlecenieDzieloSenior_102_zPIT11_E_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloSenior:102_zPIT11_E", _wizard._p_PIT_36.P_102_zPIT11_E_Validate());
            }
            if (_wizard.P_ZlecenieDzieloSenior_Visible && _wizard.P_ZlecenieDzieloSenior_69_zPIT11_2_Visible)
            {
                // This is the senior group's key for the shared 69_zPIT11_2 validator.
                AddValidateResult(errors, "ZlecenieDzieloSenior:69_zPIT11_2", _wizard._p_PIT_36.P_69_zPIT11_2_Validate());
            }
            // This checks the same validator as the senior field above, under a different key. If
            // both groups are visible, one failure yields two entries.
            if (_wizard.P_ZlecenieDzieloZwolnione_Visible)
            {
                // When only the exempt-only group is visible, the 69_zPIT11_2 failure is reported
                // under this key alone.
                AddValidateResult(errors, "ZlecenieDzieloZwolnione:69_zPIT11_2", _wizard._p_PIT_36.P_69_zPIT11_2_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonek_Visible)
            {
                // The spouse checks repeat the taxpayer pattern, using the 164, 165 and 166
                // validators.
                AddValidateResult(errors, "ZlecenieDzieloMalzonek:165_zPIT11", _wizard._p_PIT_36.P_165_zPIT11_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonek_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMalzonek:166_zPIT11", _wizard._p_PIT_36.P_166_zPIT11_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonek_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMalzonek:164_zPIT11", _wizard._p_PIT_36.P_164_zPIT11_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekMlody_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMalzonekMlody:165_zPIT11_26", _wizard._p_PIT_36.P_165_zPIT11_26_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekMlody_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMalzonekMlody:166_zPIT11_26", _wizard._p_PIT_36.P_166_zPIT11_26_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekMlody_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMalzonekMlody:164_zPIT11_26", _wizard._p_PIT_36.P_164_zPIT11_26_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekMlody_Visible)
            {
                // This checks 70_zPIT11, the spouse counterpart of 69_zPIT11.
                AddValidateResult(errors, "ZlecenieDzieloMalzonekMlody:70_zPIT11", _wizard._p_PIT_36.P_70_zPIT11_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible && _wizard.P_ZlecenieDzieloMalzonekSenior_165_zPIT11_E_Visible)
            {
                // The spouse senior fields need both the group flag and their own flag, as the
                // taxpayer's do.
                AddValidateResult(errors, "ZlecenieDzieloMalzonekSenior:165_zPIT11_E", _wizard._p_PIT_36.P_165_zPIT11_E_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible && _wizard.P_ZlecenieDzieloMalzonekSenior_165_zPIT11_Ez_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMalzonekSenior:165_zPIT11_Ez", _wizard._p_PIT_36.P_165_zPIT11_Ez_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible && _wizard.P_ZlecenieDzieloMalzonekSenior_166_zPIT11_E_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMalzonekSenior:166_zPIT11_E", _wizard._p_PIT_36.P_166_zPIT11_E_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible && _wizard.P_ZlecenieDzieloMalzonekSenior_164_zPIT11_E_Visible)
            {
                AddValidateResult(errors, "ZlecenieDzieloMalzonekSenior:164_zPIT11_E", _wizard._p_PIT_36.P_164_zPIT11_E_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible && _wizard.P_ZlecenieDzieloMalzonekSenior_70_zPIT11_2_Visible)
            {
                // This is the spouse senior key for the shared 70_zPIT11_2 validator.
                AddValidateResult(errors, "ZlecenieDzieloMalzonekSenior:70_zPIT11_2", _wizard._p_PIT_36.P_70_zPIT11_2_Validate());
            }
            if (_wizard.P_ZlecenieDzieloMalzonekZwolnione_Visible)
            {
                // When both spouse groups are visible, a single 70_zPIT11_2 failure produces
                // entries under both keys.
                AddValidateResult(errors, "ZlecenieDzieloMalzonekZwolnione:70_zPIT11_2", _wizard._p_PIT_36.P_70_zPIT11_2_Validate());
            }
            // An empty dictionary means success. The caller receives null in that case, never an
            // empty dictionary.
            if (errors.Count > 0)
            {
                // The page stays where it is. The dictionary maps each failing answer key to its
                // message from AddValidateResult.
                return errors;
            }
            // This is the only place the page uses customization, and it passes it on to the
            // wizard navigation unchanged.
            _wizard._wizards.Next(customization);
            // Reached only after navigation has been asked to move on. Null here is the success
            // signal that callers test for.
            return null;
        }

        /// <summary>
        /// Moving back does no validation, so unsaved or invalid entries on this page do not block
        /// it.
        /// </summary>
        public override void Back()
        {
            // Back leaves the stored values and the cache as they are and only asks the wizard
            // navigation to step back.
            _wizard._wizards.Back();
        }

        public override bool EnableEditAvailable
        {
            get
            {
                // Read from the wizard navigation on each access. This page has no state of its
                // own that affects it.
                return _wizard._wizards.EnableEditAvailable;
            }
        }

        public override void EnableEdit()
        {
            // Delegated to the wizard navigation without any check of Visible or Enabled on this
            // page.
            _wizard._wizards.EnableEdit();
        }
    }
}
