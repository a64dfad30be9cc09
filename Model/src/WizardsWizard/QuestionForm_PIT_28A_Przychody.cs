/*
 * Builds the "Przychody" page of the PIT-28A wizard and moves answers between that page and fields
 * of the owning Wizard_PIT_28A. GetQuestionForm reads the wizard's current values into four answer
 * groups for display. SetValue parses one edited answer by its "group:field" key, stores it on the
 * wizard, and then returns a full set of row updates with visibility and validation results.
 * GetUserValue returns the text kept for decimal answers. Next validates every visible answer and
 * advances the shared _wizards navigator only when nothing is reported; Back and EnableEdit just
 * delegate to that navigator.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace Model.WizardsWizard
{
    /// <summary>
    /// All answer state lives on the wizard passed to the constructor, so this form keeps only that
    /// reference and an enabled flag. The same "group:field" key strings appear in GetQuestionForm,
    /// SetValue, the update list, GetUserValue and Next. Renaming a key in one place but not the
    /// others makes SetValue or GetUserValue throw FieldNotFoundException for it.
    /// </summary>
    public class QuestionForm_PIT_28A_Przychody : AQuestionForm
    {
        /// <summary>
        /// The owning wizard. It holds the answer fields, the visibility flags, the _p_PIT_28
        /// validators and the _wizards navigator that this form reads and writes.
        /// </summary>
        private readonly Wizard_PIT_28A _wizard;
        /// <summary>
        /// Backing flag for the Enabled setter. It starts false, and the getter also requires
        /// Visible before reporting true.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Only the wizard reference is stored, so any answers already on the wizard show up in the
        /// first GetQuestionForm call.
        /// </summary>
        public QuestionForm_PIT_28A_Przychody(Wizard_PIT_28A wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Links this page to its owning wizard as an AWizard.
        /// </summary>
        public override AWizard Parent => _wizard;

        /// <summary>
        /// True when at least one of the four groups is visible, so the page is shown if any income
        /// group applies. It becomes false only when all four flags are false.
        /// </summary>
        public override bool Visible => _wizard.P_Przychody_z_dzialalnosci_Visible || _wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible || _wizard.P_Przychody_z_najmu_Visible || _wizard.P_Przychody_z_produktow_rolnych_Visible;

        /// <summary>
        /// Rebuilds the page from the wizard's current field values on every call. Each answer's
        /// initial text is produced here, so a value set through SetValue appears on the next call.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 4 matches the four QuestionDefinition groups added below.
            var question_forms = new List<QuestionDefinition>(4);
            // The group's visibility is read from the wizard when the form is built. Later changes
            // reach the UI only through the group-row updates that SetValue returns.
            var question_form = new QuestionDefinition("Przychody z działalności", _wizard.P_Przychody_z_dzialalnosci_DisplayText, "", _wizard.P_Przychody_z_dzialalnosci_Visible, 10);
            // Checkbox values are rendered by interpolating a bool, which gives "True" or "False".
            // SetValue upper-cases this to "TRUE" or "FALSE", and Boolean.Parse accepts both
            // because it ignores case.
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:Art17", $"{_wizard._p_Przychody_Przychody_z_dzialalnosci_Art17}", _wizard.P_Przychody_z_dzialalnosci_Art17_DisplayText, AnswerType.Checkbox, $"Jeśli ewidencja nie jest prowadzona lub prowadzona jest niezgodnie z wymaganymi warunkami, organ podatkowy podczas kontroli określi wartość niezewidencjonowanego przychodu i nałoży na tę kwotę podwyższony ryczałt, wynoszący pięciokrotność standardowych stawek. Przychód, o którym mowa w art. 17, jest wykazywany na podstawie prawomocnej decyzji wydanej przez organ skarbowy", subWizardField: false, visible: true));
            // Nullable decimal answers are formatted as FieldType.Currency text. A null amount is
            // shown through the same ToString call.
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:26_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_26_kwota.ToString(FieldType.Currency), "Opodatkowane stawką 3%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:27_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_27_kwota.ToString(FieldType.Currency), "Opodatkowane stawką 5,5%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:28_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_28_kwota.ToString(FieldType.Currency), "Opodatkowane stawką 8,5%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:29_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_29_kwota.ToString(FieldType.Currency), "Opodatkowane stawką 10%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:30_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_30_kwota.ToString(FieldType.Currency), "Opodatkowane stawką 12%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:31_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_31_kwota.ToString(FieldType.Currency), "Opodatkowane stawką 12,5%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:32_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_32_kwota.ToString(FieldType.Currency), "Opodatkowane stawką 14%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:33_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_33_kwota.ToString(FieldType.Currency), "Opodatkowane stawką 15%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności:34_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_34_kwota.ToString(FieldType.Currency), "Opodatkowane stawką 17%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            // The group is added to the list only after all its answers are attached.
            question_forms.Add(question_form);
            // The second group reuses the question_form variable; the first group is already in
            // the list, so reassigning the variable does not affect it.
            question_form = new QuestionDefinition("Przychody z działalności sanacyjne", _wizard.P_Przychody_z_dzialalnosci_sanacyjne_DisplayText, "", _wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible, 9);
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności sanacyjne:65_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_65_zA.ToString(FieldType.Currency), "Opodatkowane stawką 15%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności sanacyjne:66_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_66_zA.ToString(FieldType.Currency), "Opodatkowane stawką 27,5%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności sanacyjne:67_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_67_zA.ToString(FieldType.Currency), "Opodatkowane stawką 42,5%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności sanacyjne:68_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_68_zA.ToString(FieldType.Currency), "Opodatkowane stawką 50%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności sanacyjne:69_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_69_zA.ToString(FieldType.Currency), "Opodatkowane stawką 60%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności sanacyjne:70_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_70_zA.ToString(FieldType.Currency), "Opodatkowane stawką 62,5%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności sanacyjne:71_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_71_zA.ToString(FieldType.Currency), "Opodatkowane stawką 70%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności sanacyjne:72_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_72_zA.ToString(FieldType.Currency), "Opodatkowane stawką 75%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z działalności sanacyjne:73_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_73_zA.ToString(FieldType.Currency), "Opodatkowane stawką 75%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_forms.Add(question_form);
            // Pairs a checkbox with one amount. The checkbox has no stored user text, while the
            // amount does, matching the two kinds of case in GetUserValue.
            question_form = new QuestionDefinition("Przychody z najmu", _wizard.P_Przychody_z_najmu_DisplayText, "", _wizard.P_Przychody_z_najmu_Visible, 2);
            question_form.AddAnswer(new AnswerDefinition("Przychody z najmu:46_podwojnyLimit", $"{_wizard._p_Przychody_Przychody_z_najmu_46_podwojnyLimit}", _wizard.P_Przychody_z_najmu_46_podwojnyLimit_DisplayText, AnswerType.Checkbox, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z najmu:46_suma", _wizard._p_Przychody_Przychody_z_najmu_46_suma.ToString(FieldType.Currency), _wizard.P_Przychody_z_najmu_46_suma_DisplayText, AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_forms.Add(question_form);
            // The fourth group has two amounts with a checkbox between them; the display order
            // here is the order the UI receives.
            question_form = new QuestionDefinition("Przychody z produktów rolnych", _wizard.P_Przychody_z_produktow_rolnych_DisplayText, "", _wizard.P_Przychody_z_produktow_rolnych_Visible, 3);
            question_form.AddAnswer(new AnswerDefinition("Przychody z produktów rolnych:49", _wizard._p_Przychody_Przychody_z_produktow_rolnych_49.ToString(FieldType.Currency), "Opodatkowane stawką 2%", AnswerType.Decimal, "", subWizardField: false, visible: true));
            question_form.AddAnswer(new AnswerDefinition("Przychody z produktów rolnych:Art17", $"{_wizard._p_Przychody_Przychody_z_produktow_rolnych_Art17}", _wizard.P_Przychody_z_produktow_rolnych_Art17_DisplayText, AnswerType.Checkbox, "", subWizardField: false, visible: true));
            // This is the only answer whose visibility comes from its own wizard flag,
            // P_Przychody_z_produktow_rolnych_64_Visible, so it can be hidden while its group is
            // shown. SetValue's update list and Next both read the same flag for this row.
            question_form.AddAnswer(new AnswerDefinition("Przychody z produktów rolnych:64", _wizard._p_Przychody_Przychody_z_produktow_rolnych_64.ToString(FieldType.Currency), "Opodatkowane stawką 10%", AnswerType.Decimal, "", _wizard.P_Przychody_z_produktow_rolnych_64_Visible, false, true));
            question_forms.Add(question_form);
            // Returns four groups holding 10, 9, 2 and 3 answers, 24 answers in all.
            return question_forms;
        }

        /// <summary>
        /// Applies one edited answer and returns updates for every row on the page, not just the
        /// edited one. The whole page is re-sent because one change can alter other rows'
        /// visibility or validation. value must not be null, because ToUpper is called on it first.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalises the input before parsing by upper-casing it with Polish culture rules and
            // then trimming. For example, " 1200,50 " becomes "1200,50". This normalised form, not
            // the raw keystrokes, is what the _user fields store.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // The key selects a single wizard field to overwrite. Group keys such as "Przychody z
            // działalności" are not answers and fall through to the default case.
            switch (name)
            {
                case "Przychody z działalności:Art17":
                    // Boolean.Parse accepts "TRUE" or "FALSE" in any case. Empty or other text
                    // throws FormatException before the assignment, so the field keeps its old
                    // value and no updates are returned.
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_Art17 = Boolean.Parse(value);
                    break;
                case "Przychody z działalności:26_kwota":
                    // Decimal answers are parsed as currency into a NullableDecimal. The next line
                    // keeps the normalised text beside it so GetUserValue can return what was
                    // entered, not the reformatted amount.
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_26_kwota = new NullableDecimal(FieldType.Currency, value);
                    // Only decimal answers get a _user copy; the three checkbox cases never set
                    // one.
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_26_kwota_user = value;
                    break;
                case "Przychody z działalności:27_kwota":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_27_kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_27_kwota_user = value;
                    break;
                case "Przychody z działalności:28_kwota":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_28_kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_28_kwota_user = value;
                    break;
                case "Przychody z działalności:29_kwota":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_29_kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_29_kwota_user = value;
                    break;
                case "Przychody z działalności:30_kwota":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_30_kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_30_kwota_user = value;
                    break;
                case "Przychody z działalności:31_kwota":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_31_kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_31_kwota_user = value;
                    break;
                case "Przychody z działalności:32_kwota":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_32_kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_32_kwota_user = value;
                    break;
                case "Przychody z działalności:33_kwota":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_33_kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_33_kwota_user = value;
                    break;
                case "Przychody z działalności:34_kwota":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_34_kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_34_kwota_user = value;
                    break;
                case "Przychody z działalności sanacyjne:65_zA":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_65_zA = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_65_zA_user = value;
                    break;
                case "Przychody z działalności sanacyjne:66_zA":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_66_zA = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_66_zA_user = value;
                    break;
                case "Przychody z działalności sanacyjne:67_zA":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_67_zA = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_67_zA_user = value;
                    break;
                case "Przychody z działalności sanacyjne:68_zA":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_68_zA = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_68_zA_user = value;
                    break;
                case "Przychody z działalności sanacyjne:69_zA":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_69_zA = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_69_zA_user = value;
                    break;
                case "Przychody z działalności sanacyjne:70_zA":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_70_zA = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_70_zA_user = value;
                    break;
                case "Przychody z działalności sanacyjne:71_zA":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_71_zA = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_71_zA_user = value;
                    break;
                case "Przychody z działalności sanacyjne:72_zA":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_72_zA = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_72_zA_user = value;
                    break;
                case "Przychody z działalności sanacyjne:73_zA":
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_73_zA = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_73_zA_user = value;
                    break;
                case "Przychody z najmu:46_podwojnyLimit":
                    // Same parse rule as the other checkboxes: a value that is not a boolean
                    // throws and leaves the field unchanged.
                    _wizard._p_Przychody_Przychody_z_najmu_46_podwojnyLimit = Boolean.Parse(value);
                    break;
                case "Przychody z najmu:46_suma":
                    _wizard._p_Przychody_Przychody_z_najmu_46_suma = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_najmu_46_suma_user = value;
                    break;
                case "Przychody z produktów rolnych:49":
                    _wizard._p_Przychody_Przychody_z_produktow_rolnych_49 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_produktow_rolnych_49_user = value;
                    break;
                case "Przychody z produktów rolnych:Art17":
                    _wizard._p_Przychody_Przychody_z_produktow_rolnych_Art17 = Boolean.Parse(value);
                    break;
                case "Przychody z produktów rolnych:64":
                    // The value is stored even while its row is hidden by
                    // P_Przychody_z_produktow_rolnych_64_Visible. Next then skips validating it.
                    _wizard._p_Przychody_Przychody_z_produktow_rolnych_64 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Przychody_z_produktow_rolnych_64_user = value;
                    break;
                default:
                    // Unknown keys throw before any field is written and before the cache is
                    // cleared, so a bad key leaves the wizard untouched.
                    throw new FieldNotFoundException(name, this);
            }
            // Runs after the new value is stored and before any visibility flag or validator is
            // read below, so those reads follow the change. Reading them before this call would
            // report results from before the edit.
            _wizard._wizards.ClearCache();
            // 28 entries: 4 group rows for visibility plus the 24 answer rows, 10 + 9 + 2 + 3.
            var row_tuples = new List<AnswerUpdate>(28);
            // Group rows carry only a visibility flag, re-read after the change so a whole group
            // can appear or disappear.
            row_tuples.Add(new AnswerUpdate("Przychody z działalności", _wizard.P_Przychody_z_dzialalnosci_Visible));
            // Checkbox rows send back the value text with no validation result; amount rows also
            // carry the result of their _p_PIT_28 validator.
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:Art17", $"{_wizard._p_Przychody_Przychody_z_dzialalnosci_Art17}"));
            // Every amount row is validated on each edit, whichever field changed. This can
            // surface messages on rows that depend on the edited one.
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:26_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_26_kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_26_kwota_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:27_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_27_kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_27_kwota_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:28_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_28_kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_28_kwota_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:29_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_29_kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_29_kwota_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:30_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_30_kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_30_kwota_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:31_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_31_kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_31_kwota_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:32_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_32_kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_32_kwota_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:33_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_33_kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_33_kwota_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności:34_kwota", _wizard._p_Przychody_Przychody_z_dzialalnosci_34_kwota.ToString(FieldType.Currency), _wizard._p_PIT_28.P_34_kwota_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne", _wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne:65_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_65_zA.ToString(FieldType.Currency), _wizard._p_PIT_28.P_65_zA_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne:66_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_66_zA.ToString(FieldType.Currency), _wizard._p_PIT_28.P_66_zA_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne:67_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_67_zA.ToString(FieldType.Currency), _wizard._p_PIT_28.P_67_zA_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne:68_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_68_zA.ToString(FieldType.Currency), _wizard._p_PIT_28.P_68_zA_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne:69_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_69_zA.ToString(FieldType.Currency), _wizard._p_PIT_28.P_69_zA_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne:70_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_70_zA.ToString(FieldType.Currency), _wizard._p_PIT_28.P_70_zA_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne:71_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_71_zA.ToString(FieldType.Currency), _wizard._p_PIT_28.P_71_zA_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne:72_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_72_zA.ToString(FieldType.Currency), _wizard._p_PIT_28.P_72_zA_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z działalności sanacyjne:73_zA", _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_73_zA.ToString(FieldType.Currency), _wizard._p_PIT_28.P_73_zA_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z najmu", _wizard.P_Przychody_z_najmu_Visible));
            row_tuples.Add(new AnswerUpdate("Przychody z najmu:46_podwojnyLimit", $"{_wizard._p_Przychody_Przychody_z_najmu_46_podwojnyLimit}"));
            row_tuples.Add(new AnswerUpdate("Przychody z najmu:46_suma", _wizard._p_Przychody_Przychody_z_najmu_46_suma.ToString(FieldType.Currency), _wizard._p_PIT_28.P_46_suma_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z produktów rolnych", _wizard.P_Przychody_z_produktow_rolnych_Visible));
            row_tuples.Add(new AnswerUpdate("Przychody z produktów rolnych:49", _wizard._p_Przychody_Przychody_z_produktow_rolnych_49.ToString(FieldType.Currency), _wizard._p_PIT_28.P_49_Validate()));
            row_tuples.Add(new AnswerUpdate("Przychody z produktów rolnych:Art17", $"{_wizard._p_Przychody_Przychody_z_produktow_rolnych_Art17}"));
            // This row's own visibility is re-sent together with its value and validation result,
            // so it can be shown or hidden as other answers change. No other answer row carries a
            // visibility flag here.
            row_tuples.Add(new AnswerUpdate("Przychody z produktów rolnych:64", _wizard._p_Przychody_Przychody_z_produktow_rolnych_64.ToString(FieldType.Currency), _wizard.P_Przychody_z_produktow_rolnych_64_Visible, _wizard._p_PIT_28.P_64_Validate()));
            // The list always holds all 28 rows in page order, even when groups or the row for 64
            // are hidden.
            return row_tuples;
        }

        /// <summary>
        /// Returns the normalised text stored by SetValue for decimal answers only. It returns
        /// whatever the _user field holds, which is its initial value if SetValue has not yet set
        /// it.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Only the 21 amount keys are handled; checkbox keys and group keys reach the default
            // and throw.
            switch (name)
            {
                case "Przychody z działalności:26_kwota":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_26_kwota_user;
                case "Przychody z działalności:27_kwota":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_27_kwota_user;
                case "Przychody z działalności:28_kwota":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_28_kwota_user;
                case "Przychody z działalności:29_kwota":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_29_kwota_user;
                case "Przychody z działalności:30_kwota":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_30_kwota_user;
                case "Przychody z działalności:31_kwota":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_31_kwota_user;
                case "Przychody z działalności:32_kwota":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_32_kwota_user;
                case "Przychody z działalności:33_kwota":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_33_kwota_user;
                case "Przychody z działalności:34_kwota":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_34_kwota_user;
                case "Przychody z działalności sanacyjne:65_zA":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_65_zA_user;
                case "Przychody z działalności sanacyjne:66_zA":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_66_zA_user;
                case "Przychody z działalności sanacyjne:67_zA":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_67_zA_user;
                case "Przychody z działalności sanacyjne:68_zA":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_68_zA_user;
                case "Przychody z działalności sanacyjne:69_zA":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_69_zA_user;
                case "Przychody z działalności sanacyjne:70_zA":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_70_zA_user;
                case "Przychody z działalności sanacyjne:71_zA":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_71_zA_user;
                case "Przychody z działalności sanacyjne:72_zA":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_72_zA_user;
                case "Przychody z działalności sanacyjne:73_zA":
                    return _wizard._p_Przychody_Przychody_z_dzialalnosci_sanacyjne_73_zA_user;
                case "Przychody z najmu:46_suma":
                    return _wizard._p_Przychody_Przychody_z_najmu_46_suma_user;
                case "Przychody z produktów rolnych:49":
                    return _wizard._p_Przychody_Przychody_z_produktow_rolnych_49_user;
                case "Przychody z produktów rolnych:64":
                    return _wizard._p_Przychody_Przychody_z_produktow_rolnych_64_user;
                default:
                    // Asking for the text of a checkbox throws here too, because checkboxes keep
                    // no _user copy.
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Always throws FieldNotFoundException for any field.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name => "Przychody";

        /// <summary>
        /// Setting true is not enough on its own: when all four groups are hidden, Visible is
        /// false, so Enabled reads false whatever was assigned.
        /// </summary>
        public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }

        /// <summary>
        /// True only when this exact instance is the model the shared navigator reports as current,
        /// compared by reference rather than by equality.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

        /// <summary>
        /// Validates the visible answers and moves forward only when none are reported. It returns
        /// a dictionary keyed by answer key when there are problems, or null after advancing, so
        /// the returned dictionary is never empty.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // A hidden group's checkbox cannot be unticked on the page, so its Art17 flag is
            // forced to false before validation and navigation. Amounts in hidden groups are not
            // cleared; they are only skipped below.
            if (!_wizard.P_Przychody_z_dzialalnosci_Visible)
                _wizard._p_Przychody_Przychody_z_dzialalnosci_Art17 = false;
            // The same reset applies to the Art17 checkbox in the second group that has one.
            if (!_wizard.P_Przychody_z_produktow_rolnych_Visible)
                _wizard._p_Przychody_Przychody_z_produktow_rolnych_Art17 = false;
            // Collects the outcome of each check under its answer key, the same key the UI uses
            // for the row.
            var validate_results = new Dictionary<string, string>();
            // Each amount is checked only while its group is visible, so a hidden group with bad
            // values does not block moving on.
            if (_wizard.P_Przychody_z_dzialalnosci_Visible)
                AddValidateResult(validate_results, "Przychody z działalności:26_kwota", _wizard._p_PIT_28.P_26_kwota_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_Visible)
                AddValidateResult(validate_results, "Przychody z działalności:27_kwota", _wizard._p_PIT_28.P_27_kwota_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_Visible)
                AddValidateResult(validate_results, "Przychody z działalności:28_kwota", _wizard._p_PIT_28.P_28_kwota_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_Visible)
                AddValidateResult(validate_results, "Przychody z działalności:29_kwota", _wizard._p_PIT_28.P_29_kwota_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_Visible)
                AddValidateResult(validate_results, "Przychody z działalności:30_kwota", _wizard._p_PIT_28.P_30_kwota_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_Visible)
                AddValidateResult(validate_results, "Przychody z działalności:31_kwota", _wizard._p_PIT_28.P_31_kwota_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_Visible)
                AddValidateResult(validate_results, "Przychody z działalności:32_kwota", _wizard._p_PIT_28.P_32_kwota_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_Visible)
                AddValidateResult(validate_results, "Przychody z działalności:33_kwota", _wizard._p_PIT_28.P_33_kwota_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_Visible)
                AddValidateResult(validate_results, "Przychody z działalności:34_kwota", _wizard._p_PIT_28.P_34_kwota_Validate());
            // The nine amounts in this group are all gated on its one visibility flag.
            if (_wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible)
                AddValidateResult(validate_results, "Przychody z działalności sanacyjne:65_zA", _wizard._p_PIT_28.P_65_zA_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible)
                AddValidateResult(validate_results, "Przychody z działalności sanacyjne:66_zA", _wizard._p_PIT_28.P_66_zA_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible)
                AddValidateResult(validate_results, "Przychody z działalności sanacyjne:67_zA", _wizard._p_PIT_28.P_67_zA_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible)
                AddValidateResult(validate_results, "Przychody z działalności sanacyjne:68_zA", _wizard._p_PIT_28.P_68_zA_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible)
                AddValidateResult(validate_results, "Przychody z działalności sanacyjne:69_zA", _wizard._p_PIT_28.P_69_zA_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible)
                AddValidateResult(validate_results, "Przychody z działalności sanacyjne:70_zA", _wizard._p_PIT_28.P_70_zA_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible)
                AddValidateResult(validate_results, "Przychody z działalności sanacyjne:71_zA", _wizard._p_PIT_28.P_71_zA_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible)
                AddValidateResult(validate_results, "Przychody z działalności sanacyjne:72_zA", _wizard._p_PIT_28.P_72_zA_Validate());
            if (_wizard.P_Przychody_z_dzialalnosci_sanacyjne_Visible)
                AddValidateResult(validate_results, "Przychody z działalności sanacyjne:73_zA", _wizard._p_PIT_28.P_73_zA_Validate());
            // Only the amount in this group is validated; its checkbox has no validator.
            if (_wizard.P_Przychody_z_najmu_Visible)
                AddValidateResult(validate_results, "Przychody z najmu:46_suma", _wizard._p_PIT_28.P_46_suma_Validate());
            if (_wizard.P_Przychody_z_produktow_rolnych_Visible)
                AddValidateResult(validate_results, "Przychody z produktów rolnych:49", _wizard._p_PIT_28.P_49_Validate());
            // This row needs both its group and its own flag to be visible, matching the
            // visibility used in GetQuestionForm and SetValue.
            if (_wizard.P_Przychody_z_produktow_rolnych_Visible && _wizard.P_Przychody_z_produktow_rolnych_64_Visible)
                AddValidateResult(validate_results, "Przychody z produktów rolnych:64", _wizard._p_PIT_28.P_64_Validate());
            // Any entry that AddValidateResult put in the dictionary stops navigation, and the
            // navigator is not touched.
            if (validate_results.Count > 0)
                return validate_results;
            // Reached only after every visible answer passed; the customization argument goes
            // straight to the shared navigator.
            _wizard._wizards.Next(customization);
            // Null tells the caller that navigation happened, as opposed to a dictionary of
            // messages.
            return null;
        }

        /// <summary>
        /// Stepping back runs no validation and resets no fields; it only delegates to the shared
        /// navigator.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Reported by the shared navigator, not by this page.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

        /// <summary>
        /// Delegates to the shared navigator; this form changes no state of its own.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
