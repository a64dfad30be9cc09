/*
 * Runs one wizard step that asks how the tax advances on business income were paid, monthly or
 * quarterly, collects the amount for each period and shows their sum. GetQuestionForm builds four
 * question groups from the owning wizard's current fields. SetValue writes one edited answer back
 * into those fields, clears the wizard collection's cache and returns the refreshed value,
 * visibility and validation of every answer. GetUserValue returns the raw text kept for an amount.
 * The amount validators and the sub-wizard opened for the sum both work on _wizard._p_PIT_36. Next
 * checks only the visible groups and advances the wizard collection only when nothing failed.
 */
namespace Model.WizardsWizard
{
    /// <summary>
    /// Question-form step of the PIT-36 business-activity wizard covering tax advances. It keeps no
    /// answer data of its own: every value is read from and written to fields on the owning wizard,
    /// so this form can be rebuilt at any time without losing input.
    /// </summary>
    public class QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek : Common.Wizards.AQuestionForm
    {
        /// <summary>
        /// Holds every answer, visibility flag and validator this step uses. The constructor is its
        /// only assignment in this class.
        /// </summary>
        private Wizard_PIT_36_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// Raw flag behind the Enabled setter. It starts false, and the getter also requires
        /// Visible, so setting it to true has no effect while all four question groups are hidden.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Only stores the wizard and reads nothing from it, so the step can be built before the
        /// wizard's fields are filled. A null wizard is not rejected here; the first member that
        /// reads _wizard, such as Visible, then throws NullReferenceException.
        /// </summary>
        public QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek(Wizard_PIT_36_DzialalnoscGospodarcza wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// The parent is the same wizard object that holds this step's answers.
        /// </summary>
        public override Common.Wizards.AWizard Parent => _wizard;
        /// <summary>
        /// True when at least one of the four groups is visible. For example, with only
        /// P_ZaliczkiKwartalnie_Visible true, Visible is true and GetQuestionForm still emits all
        /// four groups, with the hidden ones carrying false as their visibility argument.
        /// </summary>
        public override bool Visible => _wizard.P_Zaliczki_Visible
                                      || _wizard.P_ZaliczkiMiesiecznie_Visible
                                      || _wizard.P_ZaliczkiKwartalnie_Visible
                                      || _wizard.P_ZaliczkiSuma_Visible;

        /// <summary>
        /// Builds a new list on every call from the wizard's current values, and the step caches
        /// nothing, so a call made after SetValue shows the change. The group names and answer keys
        /// used here must match those handled by SetValue, GetUserValue and Next. A key renamed
        /// here alone would make SetValue fall into its default case and throw
        /// FieldNotFoundException.
        /// </summary>
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.QuestionDefinition> GetQuestionForm()
        {
            // A capacity of 4 matches the four groups added below: Zaliczki, ZaliczkiMiesiecznie,
            // ZaliczkiKwartalnie and ZaliczkiSuma.
            System.Collections.Generic.List<Common.Wizards.QuestionDefinition> questionDatas = new System.Collections.Generic.List<Common.Wizards.QuestionDefinition>(4);
            // Payment-method group. Its last argument, 1, equals the number of answers it
            // receives. The same holds for 12, 4 and 1 in the groups that follow.
            Common.Wizards.QuestionDefinition questionData = new Common.Wizards.QuestionDefinition(
                "Zaliczki",
                "Podaj w jaki sposób były odprowadzane zaliczki na podatek dochodowy z działalności gospodarczej opodatkowanej wg skali podatkowej (Melsarel)",
                "Należy wypełnić miesiące lub kwartały",
                _wizard.P_Zaliczki_Visible,
                1);
            // Both checkboxes are derived from one tri-state field. Miesięczne gives "true" here
            // and "false" for Kwartalne, Kwartalne gives the reverse, and None gives "false" to
            // both, which is how an unanswered choice appears.
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "91sposob:Miesięczne",
                    _wizard._p_Zaliczki_na_podatek_Zaliczki_91sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne ? "true" : "false",
                    "zaliczki były odprowadzane miesięcznie",
                    Common.Wizards.AnswerType.Checkbox,
                    "",
                    false,
                    true
                )
            );
            // Same field with the opposite test. Because a single enum value cannot equal both
            // options, the two boxes are never shown ticked together.
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "91sposob:Kwartalne",
                    _wizard._p_Zaliczki_na_podatek_Zaliczki_91sposob == Common.Forms.MiesięczneKwartalneOptional.Kwartalne ? "true" : "false",
                    "zaliczki były odprowadzane kwartalnie",
                    Common.Wizards.AnswerType.Checkbox,
                    "",
                    false,
                    true
                )
            );
            // The group is added only after all of its answers, so the list holds only complete
            // groups. questionData is then rebound to a new group, not reused.
            questionDatas.Add(questionData);
            // Monthly amounts group. Its visibility comes from the wizard's
            // P_ZaliczkiMiesiecznie_Visible; this step does not compute it.
            questionData = new Common.Wizards.QuestionDefinition(
                "ZaliczkiMiesiecznie",
                "Podaj kwoty należnych zaliczek od przychodów z działalności gospodarczej opodatkowanej wg skali podatkowej za poszczególne miesiące (Melsarel)",
                "",
                _wizard.P_ZaliczkiMiesiecznie_Visible,
                12
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:310dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_310dg.ToString(Common.Forms.FieldType.Integer),
                    "I",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            // Month II. Every month answer has this same shape; only the key, the wizard field and
            // the label change.
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:311dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_311dg.ToString(Common.Forms.FieldType.Integer),
                    "II",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:312dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_312dg.ToString(Common.Forms.FieldType.Integer),
                    "III",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:313dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_313dg.ToString(Common.Forms.FieldType.Integer),
                    "IV",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:314dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_314dg.ToString(Common.Forms.FieldType.Integer),
                    "V",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:315dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_315dg.ToString(Common.Forms.FieldType.Integer),
                    "VI",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            // The codes jump here: VII uses 334dg, directly after VI's 315dg. Adding or renaming a
            // month means changing the matching cases in SetValue and GetUserValue, the update
            // list and the checks in Next.
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:334dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_334dg.ToString(Common.Forms.FieldType.Integer),
                    "VII",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:335dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_335dg.ToString(Common.Forms.FieldType.Integer),
                    "VIII",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:336dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_336dg.ToString(Common.Forms.FieldType.Integer),
                    "IX",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:337dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_337dg.ToString(Common.Forms.FieldType.Integer),
                    "X",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:338dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_338dg.ToString(Common.Forms.FieldType.Integer),
                    "XI",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiMiesiecznie:339dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_339dg.ToString(Common.Forms.FieldType.Integer),
                    "XII",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionDatas.Add(questionData);
            // Quarterly amounts group. Its values are kept in wizard fields separate from the
            // monthly ones, so switching the payment method overwrites no amount already entered
            // in the other mode.
            questionData = new Common.Wizards.QuestionDefinition(
                "ZaliczkiKwartalnie",
                "Podaj kwoty należnych zaliczek od przychodów z działalności gospodarczej opodatkowanej wg skali podatkowej za poszczególne kwartały (Melsarel)",
                "",
                _wizard.P_ZaliczkiKwartalnie_Visible,
                4
            );
            // Reads _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_312dg, not the monthly 312dg field,
            // so an amount typed for March in monthly mode does not appear as the first quarter.
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiKwartalnie:312dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_312dg.ToString(Common.Forms.FieldType.Integer),
                    "I kwartał",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiKwartalnie:315dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_315dg.ToString(Common.Forms.FieldType.Integer),
                    "II kwartał",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiKwartalnie:336dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_336dg.ToString(Common.Forms.FieldType.Integer),
                    "III kwartał",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiKwartalnie:339dg",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_339dg.ToString(Common.Forms.FieldType.Integer),
                    "IV kwartał",
                    Common.Wizards.AnswerType.Text,
                    "",
                    false,
                    true
                )
            );
            questionDatas.Add(questionData);
            // Sum group with one answer. Its value comes from the wizard's
            // _p_Zaliczki_na_podatek_ZaliczkiSuma_91, which nothing in this class assigns.
            questionData = new Common.Wizards.QuestionDefinition(
                "ZaliczkiSuma",
                "Suma należnych zaliczek na podatek z działalności gospodarczej opodatkowanej wg skali podatkowej (Melsarel)",
                "",
                _wizard.P_ZaliczkiSuma_Visible,
                1
            );
            // The two trailing flags are true, false here, the reverse of every other text answer.
            // This is also the only key SubWizardClick accepts.
            questionData.AddAnswer(
                new Common.Wizards.AnswerDefinition(
                    "ZaliczkiSuma:91",
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiSuma_91.ToString(Common.Forms.FieldType.Integer),
                    "Suma należnych zaliczek na podatek:",
                    Common.Wizards.AnswerType.Text,
                    "",
                    true,
                    false
                )
            );
            questionDatas.Add(questionData);
            // The result is typed as IReadOnlyList but is the List built above. Each call returns
            // a new one, so a list a caller already holds does not see later changes.
            return questionDatas;
        }

        /// <summary>
        /// Handles one edited answer by name: normalise the text, store it in the wizard, clear the
        /// cache, then build the full update list. An unknown name throws before anything is stored
        /// or cleared, so a failed call leaves the wizard unchanged. A null value throws
        /// NullReferenceException at ToUpper, also before anything is stored.
        /// </summary>
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.AnswerUpdate> SetValue(string name, string value)
        {
            // Input is upper-cased with the Polish culture and trimmed before any comparison, so
            // the checkbox tests below compare against "TRUE", not "true". An empty string after
            // trimming means the choice was cleared.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // No case validates. Checking happens only in the _Validate calls made while the
            // update list is built, so an entry that fails those checks is still stored and then
            // reported back.
            switch(name)
            {
                // Trace: a click sending "true" becomes "TRUE" and sets Miesięczne, so the updates
                // show Miesięczne "true" and Kwartalne "false". Sending "false" for this box sets
                // Kwartalne, so the other box becomes ticked instead of both being cleared.
                case "91sposob:Miesięczne":
                    // Monthly and quarterly share one tri-state field, which makes the two
                    // checkboxes mutually exclusive. Ticking "Miesięczne" selects monthly,
                    // unticking it selects quarterly rather than leaving both off, and an empty
                    // value resets to nieokreślony.
                    _wizard._p_Zaliczki_na_podatek_Zaliczki_91sposob = value == string.Empty ? Common.Forms.MiesięczneKwartalneOptional.None
                                                                                              : value == "TRUE" ? Common.Forms.MiesięczneKwartalneOptional.Miesięczne
                                                                                                                : Common.Forms.MiesięczneKwartalneOptional.Kwartalne;
                    break;
                // Trace: "false" sent for Kwartalne becomes "FALSE", which is neither empty nor
                // "TRUE", so the field becomes Miesięczne. Only a value that is empty after
                // trimming, such as "  ", gives None.
                case "91sposob:Kwartalne":
                    // Mirror of the monthly case with the outcomes swapped: "TRUE" selects
                    // quarterly, any other non-empty value selects monthly, empty resets to
                    // nieokreślony.
                    _wizard._p_Zaliczki_na_podatek_Zaliczki_91sposob = value == string.Empty ? Common.Forms.MiesięczneKwartalneOptional.None
                                                                                              : value == "TRUE" ? Common.Forms.MiesięczneKwartalneOptional.Kwartalne
                                                                                                                : Common.Forms.MiesięczneKwartalneOptional.Miesięczne;
                    break;



                // Monthly amounts: each case writes the parsed and the raw form for one month
                // code. The raw form is the normalised text, not the original input, so " 250 " is
                // kept as "250" and "abc" as "ABC".
                case "ZaliczkiMiesiecznie:310dg":
                    // Both the parsed value and the raw text are stored. The parsed
                    // NullableDecimal drives totals and validation; the raw string is what
                    // GetUserValue returns, so the field can show exactly what was typed even when
                    // it does not parse.
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_310dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_310dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:311dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_311dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_311dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:312dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_312dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_312dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:313dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_313dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_313dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:314dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_314dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_314dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:315dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_315dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_315dg_user = value;
                    break;
                // Month VII. The key and the fields jump from 315dg to 334dg, matching
                // GetQuestionForm.
                case "ZaliczkiMiesiecznie:334dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_334dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_334dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:335dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_335dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_335dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:336dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_336dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_336dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:337dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_337dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_337dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:338dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_338dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_338dg_user = value;
                    break;
                case "ZaliczkiMiesiecznie:339dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_339dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_339dg_user = value;
                    break;
                // The quarterly keys reuse the codes of the monthly answers for March, June,
                // September and December (312dg, 315dg, 336dg, 339dg), yet they write to separate
                // quarterly fields on the wizard. Both answers for the same code are validated
                // with the same P_xxxdg_Validate call below.
                case "ZaliczkiKwartalnie:312dg":
                    // Only the quarterly field is written. The monthly
                    // _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_312dg keeps its value, so
                    // switching back to monthly shows the earlier March amount again.
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_312dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_312dg_user = value;
                    break;
                case "ZaliczkiKwartalnie:315dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_315dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_315dg_user = value;
                    break;
                case "ZaliczkiKwartalnie:336dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_336dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_336dg_user = value;
                    break;
                case "ZaliczkiKwartalnie:339dg":
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_339dg = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Integer, value);
                    _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_339dg_user = value;
                    break;



                // Any name not listed, including "ZaliczkiSuma:91", throws. The sum is read-only
                // here and is changed only through the sub-wizard opened from SubWizardClick.
                default:
                    // Thrown before ClearCache and before any field changes, so a misspelt name
                    // cannot leave a half-applied edit. The exception receives this step as well
                    // as the name.
                    throw new Common.FieldNotFoundException(name, this);
            }
            // The cache is cleared after the store and before anything is read back. Without this,
            // the visibility flags, the sum and the validation results reported below could come
            // from before the change.
            _wizard._wizards.ClearCache();
            // The full state of the form is returned after every change, not only the edited
            // field. Changing the payment method switches which question groups are visible, and
            // one amount can change the sum and the validation of other fields. The capacity of 22
            // matches the number of updates added below.
            System.Collections.Generic.List<Common.Wizards.AnswerUpdate> answerUpdates = new System.Collections.Generic.List<Common.Wizards.AnswerUpdate>(22);
            // The first update carries the payment-method group's own validation, from the
            // wizard's
            // QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_Zaliczki_Validate,
            // and not a per-field check. The two checkbox updates that follow carry values only.
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("Zaliczki", _wizard.P_Zaliczki_Visible, _wizard.QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_Zaliczki_Validate()));
            // Both checkboxes are sent back even when only one was clicked, so the client also
            // clears the box that the mutually exclusive choice turned off.
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("91sposob:Miesięczne", _wizard._p_Zaliczki_na_podatek_Zaliczki_91sposob == Common.Forms.MiesięczneKwartalneOptional.Miesięczne ? "true" : "false"));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("91sposob:Kwartalne", _wizard._p_Zaliczki_na_podatek_Zaliczki_91sposob == Common.Forms.MiesięczneKwartalneOptional.Kwartalne ? "true" : "false"));
            // Group-level updates for the amount groups carry only visibility. Errors are attached
            // to the individual amount keys below.
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie", _wizard.P_ZaliczkiMiesiecznie_Visible));
            // Values are read from the wizard's own fields, but validation comes from the matching
            // fields on _p_PIT_36. Validation therefore depends on how the wizard carries its
            // values over to that form.
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:310dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_310dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_310dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:311dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_311dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_311dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:312dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_312dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_312dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:313dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_313dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_313dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:314dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_314dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_314dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:315dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_315dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_315dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:334dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_334dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_334dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:335dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_335dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_335dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:336dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_336dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_336dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:337dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_337dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_337dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:338dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_338dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_338dg_Validate()));
            // December uses code 339dg, which is also the code of the fourth-quarter answer, so
            // both keys report the same P_339dg_Validate result.
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiMiesiecznie:339dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_339dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_339dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiKwartalnie", _wizard.P_ZaliczkiKwartalnie_Visible));
            // The value comes from the quarterly wizard field, but the validation comes from
            // _p_PIT_36.P_312dg_Validate. One failure on that field is therefore reported under
            // both ZaliczkiMiesiecznie:312dg and ZaliczkiKwartalnie:312dg, whichever group is
            // visible.
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiKwartalnie:312dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_312dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_312dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiKwartalnie:315dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_315dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_315dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiKwartalnie:336dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_336dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_336dg_Validate()));
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiKwartalnie:339dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_339dg.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_339dg_Validate()));
            // The sum group's visibility is reported separately from the sum value and its
            // P_91_Validate result, which close the list.
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiSuma", _wizard.P_ZaliczkiSuma_Visible));
            // The sum is sent back after every edit because it is derived from the monthly or
            // quarterly amounts and cannot be set directly.
            answerUpdates.Add(new Common.Wizards.AnswerUpdate("ZaliczkiSuma:91", _wizard._p_Zaliczki_na_podatek_ZaliczkiSuma_91.ToString(Common.Forms.FieldType.Integer), _wizard._p_PIT_36.P_91_Validate()));
            // The updates follow the order of GetQuestionForm, with each group entry placed before
            // its answers.
            return answerUpdates;
        }

        /// <summary>
        /// Returns the raw text last entered for a numeric answer. Only the amount fields are
        /// handled; the checkboxes and the sum have no stored user text, so they throw like any
        /// other unknown name.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Only the sixteen amount keys are listed. Their raw texts are the trimmed,
            // upper-cased strings SetValue stored, which may not parse as numbers.
            switch(name)
            {
                case "ZaliczkiMiesiecznie:310dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_310dg_user;
                case "ZaliczkiMiesiecznie:311dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_311dg_user;
                case "ZaliczkiMiesiecznie:312dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_312dg_user;
                case "ZaliczkiMiesiecznie:313dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_313dg_user;
                case "ZaliczkiMiesiecznie:314dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_314dg_user;
                case "ZaliczkiMiesiecznie:315dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_315dg_user;
                case "ZaliczkiMiesiecznie:334dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_334dg_user;
                case "ZaliczkiMiesiecznie:335dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_335dg_user;
                case "ZaliczkiMiesiecznie:336dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_336dg_user;
                case "ZaliczkiMiesiecznie:337dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_337dg_user;
                case "ZaliczkiMiesiecznie:338dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_338dg_user;
                case "ZaliczkiMiesiecznie:339dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_339dg_user;
                // The quarterly raw texts come from their own _user fields, so they can differ
                // from the monthly raw texts that share the same code.
                case "ZaliczkiKwartalnie:312dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_312dg_user;
                case "ZaliczkiKwartalnie:315dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_315dg_user;
                case "ZaliczkiKwartalnie:336dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_336dg_user;
                case "ZaliczkiKwartalnie:339dg":
                    return _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_339dg_user;



                default:
                    throw new Common.FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Only the sum answer opens a sub-wizard; any other field throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // Switches the wizard collection to a sub-wizard model. Unlike SetValue, this clears
            // no cache and returns no updates. Each amount wrapper gets five delegates: get and
            // set for the parsed value, get and set for the raw _user text, and the validator.
            // Read-only wrappers get only a getter and the validator.
            switch(field)
            {
                // After the sum P_91 the sub-wizard receives a P_310_KopiujDG flag, twelve amounts
                // 328dg–333dg and 355dg–360dg, the same flag again, and four repeats: 330dg,
                // 333dg, 357dg and 360dg. These are the third and sixth of each run of six, as
                // 312dg and 315dg are for 310dg–315dg. The read-only P_361dg follows, then the
                // Rodzaj value, a label and the wizard collection.
                case "ZaliczkiSuma:91":
                    // The sub-wizard gets getter and setter delegates rather than copies of the
                    // values, so whatever it edits is written straight into _p_PIT_36 with no
                    // copy-back step. The arguments are positional, so their order must match the
                    // constructor of Wizard_SubWizardPodatekNaleznyZaplacony exactly: the payment
                    // method, twelve monthly amounts, four quarterly amounts (the same 312, 315,
                    // 336 and 339 fields again), the read-only sum 91, then the remaining groups
                    // and the flags.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPodatekNaleznyZaplacony(
                        new Common.Forms.EnumWrapper<Common.Forms.MiesięczneKwartalneOptional>(
                            () => _wizard._p_PIT_36.P_91sposob,
                             value => _wizard._p_PIT_36.P_91sposob = value
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_310dg,
                            value => _wizard._p_PIT_36.P_310dg = value,
                            () => _wizard._p_PIT_36._p_310dg_user,
                            value => _wizard._p_PIT_36._p_310dg_user = value,
                            () => _wizard._p_PIT_36.P_310dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_311dg,
                            value => _wizard._p_PIT_36.P_311dg = value,
                            () => _wizard._p_PIT_36._p_311dg_user,
                            value => _wizard._p_PIT_36._p_311dg_user = value,
                            () => _wizard._p_PIT_36.P_311dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_312dg,
                            value => _wizard._p_PIT_36.P_312dg = value,
                            () => _wizard._p_PIT_36._p_312dg_user,
                            value => _wizard._p_PIT_36._p_312dg_user = value,
                            () => _wizard._p_PIT_36.P_312dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_313dg,
                            value => _wizard._p_PIT_36.P_313dg = value,
                            () => _wizard._p_PIT_36._p_313dg_user,
                            value => _wizard._p_PIT_36._p_313dg_user = value,
                            () => _wizard._p_PIT_36.P_313dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_314dg,
                            value => _wizard._p_PIT_36.P_314dg = value,
                            () => _wizard._p_PIT_36._p_314dg_user,
                            value => _wizard._p_PIT_36._p_314dg_user = value,
                            () => _wizard._p_PIT_36.P_314dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_315dg,
                            value => _wizard._p_PIT_36.P_315dg = value,
                            () => _wizard._p_PIT_36._p_315dg_user,
                            value => _wizard._p_PIT_36._p_315dg_user = value,
                            () => _wizard._p_PIT_36.P_315dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_334dg,
                            value => _wizard._p_PIT_36.P_334dg = value,
                            () => _wizard._p_PIT_36._p_334dg_user,
                            value => _wizard._p_PIT_36._p_334dg_user = value,
                            () => _wizard._p_PIT_36.P_334dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_335dg,
                            value => _wizard._p_PIT_36.P_335dg = value,
                            () => _wizard._p_PIT_36._p_335dg_user,
                            value => _wizard._p_PIT_36._p_335dg_user = value,
                            () => _wizard._p_PIT_36.P_335dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_336dg,
                            value => _wizard._p_PIT_36.P_336dg = value,
                            () => _wizard._p_PIT_36._p_336dg_user,
                            value => _wizard._p_PIT_36._p_336dg_user = value,
                            () => _wizard._p_PIT_36.P_336dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_337dg,
                            value => _wizard._p_PIT_36.P_337dg = value,
                            () => _wizard._p_PIT_36._p_337dg_user,
                            value => _wizard._p_PIT_36._p_337dg_user = value,
                            () => _wizard._p_PIT_36.P_337dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_338dg,
                            value => _wizard._p_PIT_36.P_338dg = value,
                            () => _wizard._p_PIT_36._p_338dg_user,
                            value => _wizard._p_PIT_36._p_338dg_user = value,
                            () => _wizard._p_PIT_36.P_338dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_339dg,
                            value => _wizard._p_PIT_36.P_339dg = value,
                            () => _wizard._p_PIT_36._p_339dg_user,
                            value => _wizard._p_PIT_36._p_339dg_user = value,
                            () => _wizard._p_PIT_36.P_339dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_312dg,
                            value => _wizard._p_PIT_36.P_312dg = value,
                            () => _wizard._p_PIT_36._p_312dg_user,
                            value => _wizard._p_PIT_36._p_312dg_user = value,
                            () => _wizard._p_PIT_36.P_312dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_315dg,
                            value => _wizard._p_PIT_36.P_315dg = value,
                            () => _wizard._p_PIT_36._p_315dg_user,
                            value => _wizard._p_PIT_36._p_315dg_user = value,
                            () => _wizard._p_PIT_36.P_315dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_336dg,
                            value => _wizard._p_PIT_36.P_336dg = value,
                            () => _wizard._p_PIT_36._p_336dg_user,
                            value => _wizard._p_PIT_36._p_336dg_user = value,
                            () => _wizard._p_PIT_36.P_336dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_339dg,
                            value => _wizard._p_PIT_36.P_339dg = value,
                            () => _wizard._p_PIT_36._p_339dg_user,
                            value => _wizard._p_PIT_36._p_339dg_user = value,
                            () => _wizard._p_PIT_36.P_339dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_36.P_91,
                            () => _wizard._p_PIT_36.P_91_Validate()
                        ),
                        new Common.Forms.BoolWrapper(
                            () => _wizard._p_PIT_36.P_310_KopiujDG,
                            value => _wizard._p_PIT_36.P_310_KopiujDG = value
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_328dg,
                            value => _wizard._p_PIT_36.P_328dg = value,
                            () => _wizard._p_PIT_36._p_328dg_user,
                            value => _wizard._p_PIT_36._p_328dg_user = value,
                            () => _wizard._p_PIT_36.P_328dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_329dg,
                            value => _wizard._p_PIT_36.P_329dg = value,
                            () => _wizard._p_PIT_36._p_329dg_user,
                            value => _wizard._p_PIT_36._p_329dg_user = value,
                            () => _wizard._p_PIT_36.P_329dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_330dg,
                            value => _wizard._p_PIT_36.P_330dg = value,
                            () => _wizard._p_PIT_36._p_330dg_user,
                            value => _wizard._p_PIT_36._p_330dg_user = value,
                            () => _wizard._p_PIT_36.P_330dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_331dg,
                            value => _wizard._p_PIT_36.P_331dg = value,
                            () => _wizard._p_PIT_36._p_331dg_user,
                            value => _wizard._p_PIT_36._p_331dg_user = value,
                            () => _wizard._p_PIT_36.P_331dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_332dg,
                            value => _wizard._p_PIT_36.P_332dg = value,
                            () => _wizard._p_PIT_36._p_332dg_user,
                            value => _wizard._p_PIT_36._p_332dg_user = value,
                            () => _wizard._p_PIT_36.P_332dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_333dg,
                            value => _wizard._p_PIT_36.P_333dg = value,
                            () => _wizard._p_PIT_36._p_333dg_user,
                            value => _wizard._p_PIT_36._p_333dg_user = value,
                            () => _wizard._p_PIT_36.P_333dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_355dg,
                            value => _wizard._p_PIT_36.P_355dg = value,
                            () => _wizard._p_PIT_36._p_355dg_user,
                            value => _wizard._p_PIT_36._p_355dg_user = value,
                            () => _wizard._p_PIT_36.P_355dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_356dg,
                            value => _wizard._p_PIT_36.P_356dg = value,
                            () => _wizard._p_PIT_36._p_356dg_user,
                            value => _wizard._p_PIT_36._p_356dg_user = value,
                            () => _wizard._p_PIT_36.P_356dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_357dg,
                            value => _wizard._p_PIT_36.P_357dg = value,
                            () => _wizard._p_PIT_36._p_357dg_user,
                            value => _wizard._p_PIT_36._p_357dg_user = value,
                            () => _wizard._p_PIT_36.P_357dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_358dg,
                            value => _wizard._p_PIT_36.P_358dg = value,
                            () => _wizard._p_PIT_36._p_358dg_user,
                            value => _wizard._p_PIT_36._p_358dg_user = value,
                            () => _wizard._p_PIT_36.P_358dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_359dg,
                            value => _wizard._p_PIT_36.P_359dg = value,
                            () => _wizard._p_PIT_36._p_359dg_user,
                            value => _wizard._p_PIT_36._p_359dg_user = value,
                            () => _wizard._p_PIT_36.P_359dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_360dg,
                            value => _wizard._p_PIT_36.P_360dg = value,
                            () => _wizard._p_PIT_36._p_360dg_user,
                            value => _wizard._p_PIT_36._p_360dg_user = value,
                            () => _wizard._p_PIT_36.P_360dg_Validate()
                        ),
                        new Common.Forms.BoolWrapper(
                            () => _wizard._p_PIT_36.P_310_KopiujDG,
                            value => _wizard._p_PIT_36.P_310_KopiujDG = value
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_330dg,
                            value => _wizard._p_PIT_36.P_330dg = value,
                            () => _wizard._p_PIT_36._p_330dg_user,
                            value => _wizard._p_PIT_36._p_330dg_user = value,
                            () => _wizard._p_PIT_36.P_330dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_333dg,
                            value => _wizard._p_PIT_36.P_333dg = value,
                            () => _wizard._p_PIT_36._p_333dg_user,
                            value => _wizard._p_PIT_36._p_333dg_user = value,
                            () => _wizard._p_PIT_36.P_333dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_357dg,
                            value => _wizard._p_PIT_36.P_357dg = value,
                            () => _wizard._p_PIT_36._p_357dg_user,
                            value => _wizard._p_PIT_36._p_357dg_user = value,
                            () => _wizard._p_PIT_36.P_357dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_360dg,
                            value => _wizard._p_PIT_36.P_360dg = value,
                            () => _wizard._p_PIT_36._p_360dg_user,
                            value => _wizard._p_PIT_36._p_360dg_user = value,
                            () => _wizard._p_PIT_36.P_360dg_Validate()
                        ),
                        new Common.Forms.NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_36.P_361dg,
                            () => _wizard._p_PIT_36.P_361dg_Validate()
                        ),
                        Common.Forms.Rodzaj.Melsarel,
                        "działalności gospodarczej opodatkowanej progresywnie",
                        _wizard._wizards
                    ));
                    // The sub-wizard edits _p_PIT_36.P_310dg and its neighbours, not the
                    // _p_Zaliczki_na_podatek_* fields that this step displays and SetValue writes.
                    // This step copies nothing between the two sets in either direction.
                    break;



                // Any field other than ZaliczkiSuma:91 throws, the amount keys included, and no
                // sub-wizard is opened for them.
                default:
                    throw new Common.FieldNotFoundException(field, this);
            }
        }

        /// <summary>
        /// Title of the step as shown in the wizard's step list.
        /// </summary>
        public override string Name => "Zaliczki na podatek";
        /// <summary>
        /// A step counts as enabled only while it is also visible, so a step hidden by earlier
        /// answers cannot be selected even if it was enabled before.
        /// </summary>
        public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
        /// <summary>
        /// The step is treated as the current one by reference identity with the model the wizard
        /// collection reports as current.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());
        /// <summary>
        /// Validates only the questions that are currently visible, so hidden groups never block
        /// moving on; in quarterly mode, for example, the twelve monthly checks are skipped. Any
        /// errors are returned keyed by answer name and the wizard stays on this step. Only when
        /// there are none does it advance, and it then returns null.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            // A new dictionary on every call. It is empty after the checks below when the step may
            // advance.
            System.Collections.Generic.Dictionary<string, string> result = new System.Collections.Generic.Dictionary<string, string>();
            // The payment-method check uses the wizard's own group validator. Every amount check
            // below uses the matching _p_PIT_36 validator, the same ones SetValue reports.
            if(_wizard.P_Zaliczki_Visible)
                AddValidateResult(result, "Zaliczki", _wizard.QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_Zaliczki_Validate());
            // The twelve monthly checks repeat the same visibility test. In quarterly mode all
            // twelve are skipped, and 312dg, 315dg, 336dg and 339dg are checked again below under
            // the quarterly keys.
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:310dg", _wizard._p_PIT_36.P_310dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:311dg", _wizard._p_PIT_36.P_311dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:312dg", _wizard._p_PIT_36.P_312dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:313dg", _wizard._p_PIT_36.P_313dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:314dg", _wizard._p_PIT_36.P_314dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:315dg", _wizard._p_PIT_36.P_315dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:334dg", _wizard._p_PIT_36.P_334dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:335dg", _wizard._p_PIT_36.P_335dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:336dg", _wizard._p_PIT_36.P_336dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:337dg", _wizard._p_PIT_36.P_337dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:338dg", _wizard._p_PIT_36.P_338dg_Validate());
            if(_wizard.P_ZaliczkiMiesiecznie_Visible)
                AddValidateResult(result, "ZaliczkiMiesiecznie:339dg", _wizard._p_PIT_36.P_339dg_Validate());
            // The quarterly checks call the same four validators as the March, June, September and
            // December monthly checks. If both groups were visible, one failure would be reported
            // under two keys.
            if(_wizard.P_ZaliczkiKwartalnie_Visible)
                AddValidateResult(result, "ZaliczkiKwartalnie:312dg", _wizard._p_PIT_36.P_312dg_Validate());
            if(_wizard.P_ZaliczkiKwartalnie_Visible)
                AddValidateResult(result, "ZaliczkiKwartalnie:315dg", _wizard._p_PIT_36.P_315dg_Validate());
            if(_wizard.P_ZaliczkiKwartalnie_Visible)
                AddValidateResult(result, "ZaliczkiKwartalnie:336dg", _wizard._p_PIT_36.P_336dg_Validate());
            if(_wizard.P_ZaliczkiKwartalnie_Visible)
                AddValidateResult(result, "ZaliczkiKwartalnie:339dg", _wizard._p_PIT_36.P_339dg_Validate());
            // SetValue rejects ZaliczkiSuma:91, so a failure here cannot be cleared by editing
            // that answer on this step.
            if(_wizard.P_ZaliczkiSuma_Visible)
                AddValidateResult(result, "ZaliczkiSuma:91", _wizard._p_PIT_36.P_91_Validate());
            // Navigation happens only after every visible check has passed, so a step with errors
            // is never left half-advanced.
            if(result.Count > 0)
                return result;
            // Navigation is handed to the wizard collection together with the customization. The
            // step keeps no record of having advanced.
            _wizard._wizards.Next(customization);
            // Success is signalled by null, not by an empty dictionary, so callers must test for
            // null rather than Count == 0.
            return null;
        }
        /// <summary>
        /// Going back runs no validation and discards nothing, since every value lives in the
        /// wizard.
        /// </summary>
        public override void Back() { _wizard._wizards.Back(); }

        /// <summary>
        /// Both edit availability and enabling edits are handed to the wizard collection, and the
        /// step adds no condition of its own.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;
        public override void EnableEdit() { _wizard._wizards.EnableEdit(); }
    }
}
