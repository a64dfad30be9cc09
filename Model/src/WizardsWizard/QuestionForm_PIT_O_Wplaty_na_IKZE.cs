/*
 * Runs one page of the PIT-O wizard that asks for the sums paid into IKZE, with one question for
 * Melsarel and one for Małżonek. All answers live on the shared Wizard_PIT_O object and are
 * checked by its _p_PIT_O validators. GetQuestionForm describes the page and SetValue stores an
 * answer. SetValue then clears the wizard cache and sends back fresh visibility, value and
 * validation data for the whole page. Next checks only the visible questions and moves on only
 * when none fail, while SubWizardClick opens a deduction sub-wizard bound to the same PIT-O
 * fields.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

namespace Model.WizardsWizard {
    /// <summary>
    /// Model formularza kwestionariusza P_IKZE
    /// </summary>
    public class QuestionForm_PIT_O_Wplaty_na_IKZE : AQuestionForm {

        /// <summary>
        /// Owner of every value this page reads or writes; it is set once in the constructor and
        /// never replaced.
        /// </summary>
        private Wizard_PIT_O _wizard;
        /// <summary>
        /// Holds only the flag passed to the setter; the Enabled getter also requires Visible.
        /// </summary>
        private bool _enabled;

        public QuestionForm_PIT_O_Wplaty_na_IKZE(Wizard_PIT_O wizard) {
            this._wizard = wizard;
        }

        public override AWizard Parent {
            get { return this._wizard; }
        }

        /// <summary>
        /// The page stays visible while either question is visible and is hidden only when both
        /// flags are false.
        /// </summary>
        public override bool Visible {
            get {
                return 
                    this._wizard.P_IKZE_Visible ||
                    this._wizard.P_IKZEMalzonek_Visible;
            }
        }

        /// <summary>
        /// Always returns both questions in a fixed order; a hidden question is still listed, and
        /// its visibility flag marks it as not shown.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm() {
            var result = new List<QuestionDefinition>(2);

            QuestionDefinition _answer;

            { // P_31 dla Melsarel P_IKZE
                // The id "IKZE" is the same one SetValue uses to send this question's visibility
                // update.
                _answer = new QuestionDefinition(
                    "IKZE",
                    "Podaj sumę wpłat na Indywidualne Konto Zabezpieczenia Emerytalnego IKZE (Melsarel)",
                    "",
                    this._wizard.P_IKZE_Visible,
                    1);

                // The answer id "IKZE:31" must match the literal strings in SetValue,
                // GetUserValue, SubWizardClick and Next, or those calls throw or skip this field.
                _answer.AddAnswer(new AnswerDefinition(
                      "IKZE:31",
                      this._wizard._p_Wplaty_na_IKZE_IKZE_31.ToString(FieldType.Currency),
                      "Podaj sumę kwot wpłat:",
                      AnswerType.Decimal,
                       this._wizard._p_PIT_O._field_p_31_Help,
                      true,
                      true));

                result.Add(_answer);
            }

            { // P_32 dla Małżonek P_IKZE
                _answer = new QuestionDefinition(
                    "IKZEMalzonek",
                    "Podaj sumę wpłat na Indywidualne Konto Zabezpieczenia Emerytalnego IKZE (Małżonek)",
                    "",
                    this._wizard.P_IKZEMalzonek_Visible,
                    1);

                _answer.AddAnswer(new AnswerDefinition(
                      "IKZEMalzonek:32",
                      this._wizard._p_Wplaty_na_IKZE_IKZEMalzonek_32.ToString(FieldType.Currency),
                      "Podaj sumę kwot wpłat:",
                      AnswerType.Decimal,
                       this._wizard._p_PIT_O._field_p_32_Help,
                      true,
                      true));

                result.Add(_answer);
            }

            return result;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value) {

            // Requires a non-null value; it is upper-cased with the Polish culture and trimmed, so
            // both the parsed value and the stored raw text use this form, e.g. " 1500,50 " is
            // stored as "1500,50".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name) {
                case "IKZE:31":
                    // The raw text is kept next to the parsed currency value so GetUserValue can
                    // return exactly what was entered.
                    this._wizard._p_Wplaty_na_IKZE_IKZE_31 = new NullableDecimal(FieldType.Currency, value);
                    this._wizard._p_Wplaty_na_IKZE_IKZE_31_user = value;
                    break;
                case "IKZEMalzonek:32":
                    this._wizard._p_Wplaty_na_IKZE_IKZEMalzonek_32 = new NullableDecimal(FieldType.Currency, value);
                    this._wizard._p_Wplaty_na_IKZE_IKZEMalzonek_32_user = value;
                    break;
                default:
                    // An unknown name throws before anything is stored or the cache is cleared.
                    throw new FieldNotFoundException(name, this);
            }

            // Runs after the store and before the reads below, so no cached result from before the
            // change is used to build the updates.
            this._wizard._wizards.ClearCache();

            // Always returns four updates, both visibility flags and both values with their
            // validation results, whichever field changed, so one call refreshes the whole page.
            List<AnswerUpdate> result = new List<AnswerUpdate>(4);
            result.Add(new AnswerUpdate("IKZE", this._wizard.P_IKZE_Visible));
            result.Add(new AnswerUpdate("IKZE:31", this._wizard._p_Wplaty_na_IKZE_IKZE_31.ToString(FieldType.Currency), this._wizard._p_PIT_O.P_31_Validate()));
            result.Add(new AnswerUpdate("IKZEMalzonek", this._wizard.P_IKZEMalzonek_Visible));
            result.Add(new AnswerUpdate("IKZEMalzonek:32", this._wizard._p_Wplaty_na_IKZE_IKZEMalzonek_32.ToString(FieldType.Currency), this._wizard._p_PIT_O.P_32_Validate()));

            return result;
        }

        /// <summary>
        /// Returns the stored raw text, not the currency-formatted value used on the form.
        /// </summary>
        public override string GetUserValue(string name) {
            switch (name) {
                case "IKZE:31":
                    return this._wizard._p_Wplaty_na_IKZE_IKZE_31_user;
                case "IKZEMalzonek:32":
                    return this._wizard._p_Wplaty_na_IKZE_IKZEMalzonek_32_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// The two branches differ only in their P_31 or P_32 fields and their Rodzaj value; the
        /// wrappers hold lambdas that read and write _p_PIT_O when the sub-wizard uses them, so the
        /// sub-wizard sees live values rather than copies.
        /// </summary>
        public override void SubWizardClick(string field) {
            switch (field) {
                case "IKZE:31":
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
                        new NullableDecimalWrapper(
                            () => this._wizard._p_PIT_O.P_31_Odliczenie,
                            value => this._wizard._p_PIT_O.P_31_Odliczenie = value,
                            () => this._wizard._p_PIT_O._p_31_Odliczenie_user,
                            value => this._wizard._p_PIT_O._p_31_Odliczenie_user = value,
                            () => this._wizard._p_PIT_O.P_31_Odliczenie_Validate()
                        ),
                        new NullableDecimalWrapperRead(
                            () => this._wizard._p_PIT_O.P_31,
                            () => this._wizard._p_PIT_O.P_31_Validate(),
                            this._wizard._p_PIT_O._field_p_31_Help
                        ),
                        Rodzaj.Melsarel, "IKZE",
                        new NullableDecimalWrapperRead(
                            () => this._wizard._p_PIT_O.P_3_Rok,
                            () => this._wizard._p_PIT_O.P_3_Rok_Validate()
                        ),
                        new NullableDecimalWrapperRead(
                            () => this._wizard._p_PIT_O.P_31_IkzeLimit
                        ),
                        new NullableDecimalWrapperRead(
                            () => this._wizard._p_PIT_O.P_4_Strona,
                            () => this._wizard._p_PIT_O.P_4_Strona_Validate()
                        ),
                        this._wizard._wizards
                    ));
                    break;
                case "IKZEMalzonek:32":
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
                        new NullableDecimalWrapper(
                            () => this._wizard._p_PIT_O.P_32_Odliczenie,
                            value => this._wizard._p_PIT_O.P_32_Odliczenie = value,
                            () => this._wizard._p_PIT_O._p_32_Odliczenie_user,
                            value => this._wizard._p_PIT_O._p_32_Odliczenie_user = value,
                            () => this._wizard._p_PIT_O.P_32_Odliczenie_Validate()
                        ),
                        new NullableDecimalWrapperRead(
                            () => this._wizard._p_PIT_O.P_32,
                            () => this._wizard._p_PIT_O.P_32_Validate(),
                            this._wizard._p_PIT_O._field_p_32_Help
                        ),
                        Rodzaj.Malzonek, "IKZE",
                        new NullableDecimalWrapperRead(
                            () => this._wizard._p_PIT_O.P_3_Rok,
                            () => this._wizard._p_PIT_O.P_3_Rok_Validate()
                        ),
                        new NullableDecimalWrapperRead(
                            () => this._wizard._p_PIT_O.P_31_IkzeLimit
                        ),
                        new NullableDecimalWrapperRead(
                            () => this._wizard._p_PIT_O.P_4_Strona,
                            () => this._wizard._p_PIT_O.P_4_Strona_Validate()
                        ),
                        this._wizard._wizards
                    ));
                    break;
                default:
                    // Any field other than the two answer ids throws, and no sub-wizard is opened.
                    throw new FieldNotFoundException(field, this);
            }
        }

        public override string Name {
            get { return "Wpłaty na IKZE"; }
        }

        /// <summary>
        /// Setting true on a hidden page still reads false, because the getter also requires
        /// Visible.
        /// </summary>
        public override bool Enabled {
            get { return this._enabled && this.Visible; }
            set { this._enabled = value; }
        }

        /// <summary>
        /// True only when this exact instance is the current class model; an equal but separate
        /// instance does not count.
        /// </summary>
        public override bool Clicked {
            get {
                return object.ReferenceEquals(this, this._wizard._wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Returns a map of answer id to error when a visible question fails; it returns null only
        /// after advancing, so callers must treat null as success.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization) {
            var errors = new Dictionary<string, string>();

            // Hidden questions are not validated, so an invalid value in a hidden field does not
            // block Next.
            if (this._wizard.P_IKZE_Visible) {
                this.AddValidateResult(errors, "IKZE:31", this._wizard._p_PIT_O.P_31_Validate());
            }

            if (this._wizard.P_IKZEMalzonek_Visible) {
                this.AddValidateResult(errors, "IKZEMalzonek:32", this._wizard._p_PIT_O.P_32_Validate());
            }

            if (errors.Count > 0) {
                return errors;
            } else {
                this._wizard._wizards.Next(customization);
                return null;
            }
        }
        /// <summary>
        /// Goes back without validating, so wrong entries never block moving back.
        /// </summary>
        public override void Back() {
            this._wizard._wizards.Back();
        }

        /// <summary>
        /// Delegates to the shared wizard collection, so every page reports the same value.
        /// </summary>
        public override bool EnableEditAvailable {
            get { return this._wizard._wizards.EnableEditAvailable; }
        }

        public override void EnableEdit() {
            this._wizard._wizards.EnableEdit();
        }
    }
}
