/*
 * Builds the two question groups of the PIT-39 wizard page titled "Zbycie nieruchomości" and moves
 * the user's answers between that page and the state held by the Wizard_PIT_39 object it was
 * created with. GetQuestionForm reads current values to build the page, and SetValue parses one
 * edited field into that state. After each SetValue the shared wizard cache is cleared and fresh
 * text, visibility and validation results for every field on the page are returned. SubWizardClick
 * opens a detail sub-wizard whose wrappers read and write the PIT-39 model directly. Next blocks
 * on validation messages before the shared wizard advances.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Keeps no field values of its own: every read and write goes through _wizard, so several
    /// forms built over the same Wizard_PIT_39 would see each other's changes at once.
    /// </summary>
    public class QuestionForm_PIT_39_Zbycie_nieruchomosci : AQuestionForm
    {
#region private

        /// <summary>
        /// Shared wizard state; it supplies the field values, the section visibility flags, the
        /// PIT-39 model (_p_PIT_39) and the navigation object (_wizards) that every method here
        /// uses.
        /// </summary>
        private Wizard_PIT_39 _wizard;
        /// <summary>
        /// Starts false, so Enabled stays false until a caller sets it to true, and even then it
        /// also needs Visible.
        /// </summary>
        private bool _enabled;

#endregion private

        /// <summary>
        /// The wizard is stored without a null check, so a null argument only fails later, at the
        /// first member that dereferences _wizard.
        /// </summary>
        public QuestionForm_PIT_39_Zbycie_nieruchomosci(Wizard_PIT_39 wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Returns the same object passed to the constructor.
        /// </summary>
        public override AWizard Parent => _wizard;

        /// <summary>
        /// The page as a whole is shown when at least one of its two sections is visible; a section
        /// that is hidden still appears in GetQuestionForm, with its own visibility flag passed to
        /// the question definition.
        /// </summary>
        public override bool Visible => _wizard.P_Zbycie_nieruchomosci_Visible || _wizard.P_Zryczaltowany_podatek_dochodowy_Visible;

        /// <summary>
        /// Builds a new list on each call from the wizard's current values, so the page always
        /// reflects the latest state rather than a cached copy.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity of 2 matches the two questions added below.
            List<QuestionDefinition> questions = new List<QuestionDefinition>(2);
            QuestionDefinition question;

            // The question key "Zbycie nieruchomości" is also the prefix of every answer key in
            // this group, and the same keys are matched by SetValue, GetUserValue, SubWizardClick
            // and Next, so renaming one string means renaming it everywhere.
            question = new QuestionDefinition(
                "Zbycie nieruchomości",
                _wizard.P_Zbycie_nieruchomosci_DisplayText,
                "",
                _wizard.P_Zbycie_nieruchomosci_Visible,
                7);

            // Each answer's current text comes from ToString(FieldType.Currency), the same field
            // type SetValue parses with, so reopening the page shows the value in the format the
            // user typed it in.
            question.AddAnswer(new AnswerDefinition("Zbycie nieruchomości:20", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20.ToString(FieldType.Currency), @"Przychód ze zbycia", AnswerType.Decimal, @"Jeżeli w trakcie roku nastąpiło odpłatne zbycie nieruchomości i praw majątkowych nabytych lub wybudowanych po 31 grudnia 2008, o których mowa w art.. 30e ustawy o PIT - wpisz tu kwotę podatku (PIT-39).", true, true));
            question.AddAnswer(new AnswerDefinition("Zbycie nieruchomości:21", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_21.ToString(FieldType.Currency), @"Koszt uzyskania przychodu", AnswerType.Decimal, "", true, true));
            question.AddAnswer(new AnswerDefinition("Zbycie nieruchomości:22", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_22.ToString(FieldType.Currency), @"Suma odpisów amortyzacyjnych", AnswerType.Decimal, "", true, true));
            // Field 25 is shown on the page, but SetValue and GetUserValue have no case for it, so
            // it can only be changed through the sub-wizard that SubWizardClick opens for "Zbycie
            // nieruchomości:25".
            question.AddAnswer(new AnswerDefinition("Zbycie nieruchomości:25", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_25.ToString(FieldType.Currency), @"dochody z odpłatnego zbycia nieruchomości, które kwalifikują się do uznania je za korzystające z tzw. ulgi mieszkaniowej", AnswerType.Decimal, @"Według art. 21 ust. art. 1 pkt 131 „wolne od podatku dochodowego są: (…) dochody z odpłatnego zbycia nieruchomości i praw majątkowych, o których mowa w art. 30e, w wysokości, która odpowiada iloczynowi tego dochodu i udziału wydatków poniesionych na własne cele mieszkaniowe w przychodzie z odpłatnego zbycia nieruchomości i praw majątkowych, jeżeli począwszy od dnia odpłatnego zbycia, nie później niż w okresie trzech lat od końca roku podatkowego, w którym nastąpiło odpłatne zbycie, przychód uzyskany ze zbycia tej nieruchomości lub tego prawa majątkowego został wydatkowany na własne cele mieszkaniowe; udokumentowane wydatki poniesione na te cele uwzględnia się do wysokości przychodu z odpłatnego zbycia nieruchomości i praw majątkowych.”", true, true));
            question.AddAnswer(new AnswerDefinition("Zbycie nieruchomości:30", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_30.ToString(FieldType.Currency), @"zryczałtowany podatek dochodowy, o którym mowa w art. 29, 30 i 30a ustawy", AnswerType.Decimal, "", true, true));
            question.AddAnswer(new AnswerDefinition("Zbycie nieruchomości:31", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_31.ToString(FieldType.Currency), @"zryczałtowany podatek od przychodów, o których mowa w art. 30a ustawy 1 pkt 1-5 ustawy (uzyskanych poza granicami Rzeczypospolitej Polskiej)", AnswerType.Decimal, "", true, true));
            // Field 32 differs from the other answers in this group only in its sixth constructor
            // argument, which is false here.
            question.AddAnswer(new AnswerDefinition("Zbycie nieruchomości:32", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_32.ToString(FieldType.Currency), @"podatek zapłacony za granicą, o którym mowa w art. 30a ust. 9 ustawy", AnswerType.Decimal, "", false, true));
            questions.Add(question);

            // The second group's twelve answers carry month labels and use keys 35 to 46 in order,
            // from styczeń to grudzień.
            question = new QuestionDefinition(
                "Zryczałtowany podatek dochodowy",
                _wizard.P_Zryczaltowany_podatek_dochodowy_DisplayText,
                "",
                _wizard.P_Zryczaltowany_podatek_dochodowy_Visible,
                12);

            // Monthly values are formatted with FieldType.Integer, unlike the Currency fields
            // above; SetValue parses these keys with Integer as well.
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:35", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_35.ToString(FieldType.Integer), @"styczeń", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:36", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_36.ToString(FieldType.Integer), @"luty", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:37", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_37.ToString(FieldType.Integer), @"marzec", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:38", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_38.ToString(FieldType.Integer), @"kwiecień", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:39", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_39.ToString(FieldType.Integer), @"maj", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:40", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_40.ToString(FieldType.Integer), @"czerwiec", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:41", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_41.ToString(FieldType.Integer), @"lipiec", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:42", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_42.ToString(FieldType.Integer), @"sierpień", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:43", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_43.ToString(FieldType.Integer), @"wrzesień", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:44", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_44.ToString(FieldType.Integer), @"październik", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:45", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_45.ToString(FieldType.Integer), @"listopad", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zryczałtowany podatek dochodowy:46", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_46.ToString(FieldType.Integer), @"grudzień", AnswerType.Decimal, "", false, true));
            questions.Add(question);

            // Returns the two questions in page order: the "Zbycie nieruchomości" group first,
            // then the monthly group.
            return questions;
        }

        /// <summary>
        /// Example: name "Zryczałtowany podatek dochodowy:35" with value " 12 " is trimmed to "12",
        /// parsed with FieldType.Integer into field 35, and the raw text "12" is stored beside it.
        /// The method then returns 21 updates covering every field of both groups, not just field
        /// 35, because one change can alter the visibility or validation of other fields.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalizes the input before it is parsed or stored, so surrounding spaces never
            // reach the parser. The culture is fixed to pl-PL so the result does not depend on the
            // machine's culture. A null value throws here, before any state changes.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // Each case writes two pieces of wizard state: the parsed NullableDecimal that
            // calculations use, and the normalized text returned later by GetUserValue.
            switch (name)
            {
                case "Zbycie nieruchomości:20":
                    // The first section parses with FieldType.Currency and the monthly fields with
                    // FieldType.Integer. Parsing and ToString must use the same field type
                    // for a field, or the echoed text will not match what was parsed.
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20 = new NullableDecimal(FieldType.Currency, value);
                    // The normalized text is kept next to the parsed value, so GetUserValue can
                    // return exactly what was entered even when it did not parse.
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20_user = value;
                    break;
                case "Zbycie nieruchomości:21":
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_21 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_21_user = value;
                    break;
                case "Zbycie nieruchomości:22":
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_22 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_22_user = value;
                    break;
                case "Zbycie nieruchomości:30":
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_30 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_30_user = value;
                    break;
                case "Zbycie nieruchomości:31":
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_31 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_31_user = value;
                    break;
                case "Zbycie nieruchomości:32":
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_32 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_32_user = value;
                    break;
                // From here on the keys belong to the monthly group, and every case parses with
                // FieldType.Integer.
                case "Zryczałtowany podatek dochodowy:35":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_35 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_35_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:36":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_36 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_36_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:37":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_37 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_37_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:38":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_38 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_38_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:39":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_39 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_39_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:40":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_40 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_40_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:41":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_41 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_41_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:42":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_42 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_42_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:43":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_43 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_43_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:44":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_44 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_44_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:45":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_45 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_45_user = value;
                    break;
                case "Zryczałtowany podatek dochodowy:46":
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_46 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_46_user = value;
                    break;
                // An unknown key throws before ClearCache runs. Field 25 has no case here, so
                // setting it also lands here.
                default:
                    throw new FieldNotFoundException(name, this);
            }

            // Runs after the new value is stored and before the reads below, so the visibility and
            // validation results that follow are computed after the change.
            _wizard._wizards.ClearCache();

            // The capacity of 21 equals the updates added below: one visibility entry and seven
            // fields for the first group, plus one visibility entry and twelve fields for the
            // second.
            List<AnswerUpdate> results = new List<AnswerUpdate>(21);

            // The section header entries carry visibility rather than a value, so the page can
            // show or hide a whole group after an edit.
            results.Add(new AnswerUpdate("Zbycie nieruchomości", _wizard.P_Zbycie_nieruchomosci_Visible));
            // Field 20 is the only one whose validation comes from a method on _wizard itself; the
            // others call P_xx_Validate on the PIT-39 model.
            results.Add(new AnswerUpdate("Zbycie nieruchomości:20", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20.ToString(FieldType.Currency), _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20_Validate()));
            results.Add(new AnswerUpdate("Zbycie nieruchomości:21", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_21.ToString(FieldType.Currency), _wizard._p_PIT_39.P_21_Validate()));
            results.Add(new AnswerUpdate("Zbycie nieruchomości:22", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_22.ToString(FieldType.Currency), _wizard._p_PIT_39.P_22_Validate()));
            // Field 25 is sent with its value and no validation result, which matches its absence
            // from the checks in Next.
            results.Add(new AnswerUpdate("Zbycie nieruchomości:25", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_25.ToString(FieldType.Currency)));
            results.Add(new AnswerUpdate("Zbycie nieruchomości:30", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_30.ToString(FieldType.Currency), _wizard._p_PIT_39.P_30_Validate()));
            results.Add(new AnswerUpdate("Zbycie nieruchomości:31", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_31.ToString(FieldType.Currency), _wizard._p_PIT_39.P_31_Validate()));
            results.Add(new AnswerUpdate("Zbycie nieruchomości:32", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_32.ToString(FieldType.Currency), _wizard._p_PIT_39.P_32_Validate()));
            // The monthly group's visibility is refreshed on every edit, including edits to the
            // first group.
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy", _wizard.P_Zryczaltowany_podatek_dochodowy_Visible));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:35", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_35.ToString(FieldType.Integer), _wizard._p_PIT_39.P_35_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:36", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_36.ToString(FieldType.Integer), _wizard._p_PIT_39.P_36_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:37", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_37.ToString(FieldType.Integer), _wizard._p_PIT_39.P_37_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:38", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_38.ToString(FieldType.Integer), _wizard._p_PIT_39.P_38_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:39", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_39.ToString(FieldType.Integer), _wizard._p_PIT_39.P_39_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:40", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_40.ToString(FieldType.Integer), _wizard._p_PIT_39.P_40_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:41", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_41.ToString(FieldType.Integer), _wizard._p_PIT_39.P_41_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:42", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_42.ToString(FieldType.Integer), _wizard._p_PIT_39.P_42_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:43", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_43.ToString(FieldType.Integer), _wizard._p_PIT_39.P_43_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:44", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_44.ToString(FieldType.Integer), _wizard._p_PIT_39.P_44_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:45", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_45.ToString(FieldType.Integer), _wizard._p_PIT_39.P_45_Validate()));
            results.Add(new AnswerUpdate("Zryczałtowany podatek dochodowy:46", _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_46.ToString(FieldType.Integer), _wizard._p_PIT_39.P_46_Validate()));

            // The caller gets the whole page state back, not only the edited field.
            return results;
        }

        /// <summary>
        /// Returns the text stored by SetValue, not a value formatted from the parsed number; for a
        /// key that was never set, the result is whatever the wizard field holds initially.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "Zbycie nieruchomości:20": return _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20_user;
                case "Zbycie nieruchomości:21": return _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_21_user;
                case "Zbycie nieruchomości:22": return _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_22_user;
                case "Zbycie nieruchomości:30": return _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_30_user;
                case "Zbycie nieruchomości:31": return _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_31_user;
                case "Zbycie nieruchomości:32": return _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_32_user;
                case "Zryczałtowany podatek dochodowy:35": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_35_user;
                case "Zryczałtowany podatek dochodowy:36": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_36_user;
                case "Zryczałtowany podatek dochodowy:37": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_37_user;
                case "Zryczałtowany podatek dochodowy:38": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_38_user;
                case "Zryczałtowany podatek dochodowy:39": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_39_user;
                case "Zryczałtowany podatek dochodowy:40": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_40_user;
                case "Zryczałtowany podatek dochodowy:41": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_41_user;
                case "Zryczałtowany podatek dochodowy:42": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_42_user;
                case "Zryczałtowany podatek dochodowy:43": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_43_user;
                case "Zryczałtowany podatek dochodowy:44": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_44_user;
                case "Zryczałtowany podatek dochodowy:45": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_45_user;
                case "Zryczałtowany podatek dochodowy:46": return _wizard._p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_46_user;
                // Field 25 is not listed here, so asking for its user text throws just as an
                // unknown key does.
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Each case wraps PIT-39 model members in getter and setter lambdas. Because the lambdas
        /// capture _wizard and read the model on every call, the sub-wizard reads and writes the
        /// live model, not a snapshot taken here. Fields 32 and 35 to 46 have no sub-wizard and
        /// throw.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            switch (field)
            {
                case "Zbycie nieruchomości:20":
                    // Fields 20, 21 and 22 share one pattern: the zPL part can be edited along
                    // with its user text and validation, the zPITZG part is read-only, and the
                    // total P_xx is read-only with its own validation.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPIT39p20(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_39.P_20_zPL,
                            value => _wizard._p_PIT_39.P_20_zPL = value,
                            () => _wizard._p_PIT_39._p_20_zPL_user,
                            value => _wizard._p_PIT_39._p_20_zPL_user = value,
                            () => _wizard._p_PIT_39.P_20_zPL_Validate()),
                        new NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_39.P_20_zPITZG),
                        new NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_39.P_20,
                            () => _wizard._p_PIT_39.P_20_Validate()),
                        _wizard._wizards));
                    break;
                case "Zbycie nieruchomości:21":
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPIT39p21(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_39.P_21_zPL,
                            value => _wizard._p_PIT_39.P_21_zPL = value,
                            () => _wizard._p_PIT_39._p_21_zPL_user,
                            value => _wizard._p_PIT_39._p_21_zPL_user = value,
                            () => _wizard._p_PIT_39.P_21_zPL_Validate()),
                        new NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_39.P_21_zPITZG),
                        new NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_39.P_21,
                            () => _wizard._p_PIT_39.P_21_Validate()),
                        _wizard._wizards));
                    break;
                case "Zbycie nieruchomości:22":
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPIT39p22(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_39.P_22_zPL,
                            value => _wizard._p_PIT_39.P_22_zPL = value,
                            () => _wizard._p_PIT_39._p_22_zPL_user,
                            value => _wizard._p_PIT_39._p_22_zPL_user = value,
                            () => _wizard._p_PIT_39.P_22_zPL_Validate()),
                        new NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_39.P_22_zPITZG),
                        new NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_39.P_22,
                            () => _wizard._p_PIT_39.P_22_Validate()),
                        _wizard._wizards));
                    break;
                // Field 25's sub-wizard can edit the exempt income value (P_25_DochodZwolniony),
                // while P_25 itself is only read.
                case "Zbycie nieruchomości:25":
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPIT39p25(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_39.P_25_DochodZwolniony,
                            value => _wizard._p_PIT_39.P_25_DochodZwolniony = value,
                            () => _wizard._p_PIT_39._p_25_DochodZwolniony_user,
                            value => _wizard._p_PIT_39._p_25_DochodZwolniony_user = value,
                            () => _wizard._p_PIT_39.P_25_DochodZwolniony_Validate()),
                        new NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_39.P_25),
                        _wizard._wizards));
                    break;
                // Fields 30 and 31 open sub-wizards with two writable wrappers each, zGroszami and
                // Calkowity, both with their own user text and validation.
                case "Zbycie nieruchomości:30":
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardZryczaltowanyDochodowy(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_39.P_30_zGroszami,
                            value => _wizard._p_PIT_39.P_30_zGroszami = value,
                            () => _wizard._p_PIT_39._p_30_zGroszami_user,
                            value => _wizard._p_PIT_39._p_30_zGroszami_user = value,
                            () => _wizard._p_PIT_39.P_30_zGroszami_Validate()),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_39.P_30_Calkowity,
                            value => _wizard._p_PIT_39.P_30_Calkowity = value,
                            () => _wizard._p_PIT_39._p_30_Calkowity_user,
                            value => _wizard._p_PIT_39._p_30_Calkowity_user = value,
                            () => _wizard._p_PIT_39.P_30_Calkowity_Validate()),
                        _wizard._wizards));
                    break;
                case "Zbycie nieruchomości:31":
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardZryczaltowanyPrzychodowy(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_39.P_31_zGroszami,
                            value => _wizard._p_PIT_39.P_31_zGroszami = value,
                            () => _wizard._p_PIT_39._p_31_zGroszami_user,
                            value => _wizard._p_PIT_39._p_31_zGroszami_user = value,
                            () => _wizard._p_PIT_39.P_31_zGroszami_Validate()),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_39.P_31_Calkowity,
                            value => _wizard._p_PIT_39.P_31_Calkowity = value,
                            () => _wizard._p_PIT_39._p_31_Calkowity_user,
                            value => _wizard._p_PIT_39._p_31_Calkowity_user = value,
                            () => _wizard._p_PIT_39.P_31_Calkowity_Validate()),
                        _wizard._wizards));
                    break;
                // Keys shown on the page without a sub-wizard also end here, so the caller must
                // only offer the sub-wizard action for keys 20, 21, 22, 25, 30 and 31.
                default:
                    throw new FieldNotFoundException(field, this);
            }
        }

        /// <summary>
        /// Uses the same text as the first question's key.
        /// </summary>
        public override string Name => @"Zbycie nieruchomości";

        /// <summary>
        /// Setting true does not make the form usable on its own: the getter also requires Visible,
        /// which depends on the wizard's section flags at the moment of the read.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return _enabled && Visible;
            }
            set
            {
                _enabled = value;
            }
        }

        /// <summary>
        /// Compares identity, not equality, so only this exact instance counts as clicked, even if
        /// another form over the same wizard has the same content.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

        /// <summary>
        /// Only the sections that are visible are checked, so values in a hidden section never
        /// block moving on. If at least one result was added to the dictionary, it is returned and
        /// the wizard stays on this page; otherwise the shared wizard advances and the method
        /// returns null.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // Filled by AddValidateResult and keyed by the same answer keys used on the page.
            Dictionary<string, string> validates = new Dictionary<string, string>();
            // Field 25 has no validation step in this method, so it never blocks moving on.
            if (_wizard.P_Zbycie_nieruchomosci_Visible)
                AddValidateResult(validates, "Zbycie nieruchomości:20", _wizard._p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20_Validate());
            if (_wizard.P_Zbycie_nieruchomosci_Visible)
                AddValidateResult(validates, "Zbycie nieruchomości:21", _wizard._p_PIT_39.P_21_Validate());
            if (_wizard.P_Zbycie_nieruchomosci_Visible)
                AddValidateResult(validates, "Zbycie nieruchomości:22", _wizard._p_PIT_39.P_22_Validate());
            if (_wizard.P_Zbycie_nieruchomosci_Visible)
                AddValidateResult(validates, "Zbycie nieruchomości:30", _wizard._p_PIT_39.P_30_Validate());
            if (_wizard.P_Zbycie_nieruchomosci_Visible)
                AddValidateResult(validates, "Zbycie nieruchomości:31", _wizard._p_PIT_39.P_31_Validate());
            if (_wizard.P_Zbycie_nieruchomosci_Visible)
                AddValidateResult(validates, "Zbycie nieruchomości:32", _wizard._p_PIT_39.P_32_Validate());
            // The monthly fields depend only on the second section's visibility, independent of
            // the first section.
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:35", _wizard._p_PIT_39.P_35_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:36", _wizard._p_PIT_39.P_36_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:37", _wizard._p_PIT_39.P_37_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:38", _wizard._p_PIT_39.P_38_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:39", _wizard._p_PIT_39.P_39_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:40", _wizard._p_PIT_39.P_40_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:41", _wizard._p_PIT_39.P_41_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:42", _wizard._p_PIT_39.P_42_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:43", _wizard._p_PIT_39.P_43_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:44", _wizard._p_PIT_39.P_44_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:45", _wizard._p_PIT_39.P_45_Validate());
            if (_wizard.P_Zryczaltowany_podatek_dochodowy_Visible)
                AddValidateResult(validates, "Zryczałtowany podatek dochodowy:46", _wizard._p_PIT_39.P_46_Validate());
            // A non-null return means the page did not advance; the caller should show these
            // entries rather than treat the step as done.
            if (validates.Count > 0)
                return validates;

            // Advancing is left to the shared wizard, which receives the customization passed in.
            _wizard._wizards.Next(customization);

            // Null is the success signal, and it is returned only after Next has been called on
            // the shared wizard.
            return null;
        }

        /// <summary>
        /// Going back runs no validation, so invalid values can be left behind on this page.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Taken from the shared wizard on each read, so it changes with the wizard, not with this
        /// form.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return _wizard._wizards.EnableEditAvailable;
            }
        }

        /// <summary>
        /// Delegates to the shared wizard; this form keeps no edit state of its own.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
