/*
 * Runs one page of the PIT_37 wizard that collects maternity benefit amounts in eight question
 * groups, four for the taxpayer and four for the spouse, with twenty decimal answers in all. Every
 * answer value, its stored text and every visibility flag lives on the Wizard_PIT_37 passed to the
 * constructor. Validation results are read from that wizard's PIT_37 instance, and navigation and
 * the shared cache go through its _wizards member. GetQuestionForm builds the initial layout,
 * SetValue writes one answer, clears the cache and returns a refresh of all 28 rows, GetUserValue
 * reads back the stored text, and Next validates the visible answers before advancing. The same
 * answer keys and FieldType choices appear in all four places and must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;
using Model.Forms;
namespace Model.WizardsWizard
{
    /// <summary>
    /// A wizard page collecting maternity benefit amounts for the taxpayer and the spouse. Values
    /// are stored on the owning Wizard_PIT_37, and validation is delegated to its PIT_37 form
    /// model.
    /// </summary>
    public class QuestionForm_PIT_37_Zasilki_macierzynskie : AQuestionForm
    {
        #region parent
        /// <summary>
        /// The only link to answer state. GetQuestionForm, SetValue, GetUserValue and Next read and
        /// write fields and flags on it, reach the validators through its _p_PIT_37 member, and
        /// reach navigation and the cache through its _wizards member. Any value written here is
        /// therefore visible to whatever else reads the same wizard.
        /// </summary>
        private Wizard_PIT_37 _wizard;
        /// <summary>
        /// Holds only the last value assigned through Enabled. It starts as false, so the page
        /// reports disabled until something sets it to true.
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// The argument is stored without a null check. A null wizard would only surface as a
        /// NullReferenceException when a member such as Visible or GetQuestionForm first
        /// dereferences it.
        /// </summary>
        public QuestionForm_PIT_37_Zasilki_macierzynskie(Wizard_PIT_37 wizard)
        {
            // The wizard is the single owner of all answer state. This form keeps no values of its
            // own except the enabled flag.
            _wizard = wizard;
        }
        /// <summary>
        /// Exposes the same Wizard_PIT_37 instance typed as the AWizard base, so callers working
        /// against AQuestionForm reach the owning wizard without knowing its concrete type.
        /// </summary>
        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }
        #endregion
        #region Visible, GetQuestionForm, SetValue, GetUserValue
        /// <summary>
        /// The page is shown when at least one of its eight questions is visible. If none is, the
        /// wizard does not present this step at all.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // Only the eight question-level flags are ORed here, and the row-level flags of
                // the two Senior groups are not consulted. A Senior question whose four rows are
                // all hidden still makes the page visible. Each read recomputes the result from
                // the wizard, and the || chain stops at the first true flag.
                return _wizard.P_ZasilkiMacierzynskie_Visible || _wizard.P_ZasilkiMacierzynskieMlody_Visible || _wizard.P_ZasilkiMacierzynskieSenior_Visible || _wizard.P_ZasilkiMacierzynskieZwolnione_Visible || _wizard.P_ZasilkiMacierzynskieMalzonek_Visible || _wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible || _wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible || _wizard.P_ZasilkiMacierzynskieMalzonekZwolnione_Visible;
            }
        }
        /// <summary>
        /// Builds the full list of eight questions, including hidden ones. Each question carries
        /// its own visibility flag so the client can toggle rows later without asking for the form
        /// again.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // A capacity of 8 matches the eight QuestionDefinition objects added below. Each
            // question's answers are nested inside it rather than added to this list.
            var result = new List<QuestionDefinition>(8);
            // Answer keys take the form "Question:field". SetValue, GetUserValue, the AnswerUpdate
            // rows and Next must all use exactly the same strings.
            var question = new QuestionDefinition("ZasilkiMacierzynskie", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich (Melsarel)", "", _wizard.P_ZasilkiMacierzynskie_Visible, 2);
            // The displayed value is rendered from the parsed NullableDecimal, not from the stored
            // _user text, so what appears is the value after parsing with FieldType.Integer. Help
            // text comes from a static field on PIT_37.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskie:82_zPIT11_mac", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_82_zPIT11_mac.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 81)", AnswerType.Decimal, PIT_37._field_p_82_zPIT11_mac.Help, false, true));
            // This advance-tax answer is rendered with FieldType.Currency, the same type used when
            // SetValue parses it and when its refresh row re-renders it.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskie:80_zPIT11_mac", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_80_zPIT11_mac.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 83)", AnswerType.Decimal, PIT_37._field_p_80_zPIT11_mac.Help, false, true));
            // A question is added to the result only after all of its answers are attached, so
            // each entry in the list is complete.
            result.Add(question);
            // The under-26 group adds a third answer for exempt income. That answer uses a 48
            // field instead of an 82 or 80 field.
            question = new QuestionDefinition("ZasilkiMacierzynskieMlody", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, do ukończenia 26. roku życia (Melsarel)", "", _wizard.P_ZasilkiMacierzynskieMlody_Visible, 3);
            // The income and advance-tax keys in this group end in _26. This suffix is part of the
            // key and must be matched exactly in SetValue, GetUserValue and Next.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMlody:82_zPIT11_mac_26", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_82_zPIT11_mac_26.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 84)", AnswerType.Decimal, PIT_37._field_p_82_zPIT11_mac_26.Help, false, true));
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMlody:80_zPIT11_mac_26", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_80_zPIT11_mac_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 86)", AnswerType.Decimal, PIT_37._field_p_80_zPIT11_mac_26.Help, false, true));
            // The field part of this key, 48_zPIT11, differs from the Senior and Zwolnione rows,
            // which use 48_zPIT11_2. The two are separate answers with separate wizard fields and
            // validators.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMlody:48_zPIT11", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_48_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 113)", AnswerType.Decimal, PIT_37._field_p_48_zPIT11.Help, false, true));
            result.Add(question);
            question = new QuestionDefinition("ZasilkiMacierzynskieSenior", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, dla seniorów (Melsarel)", "", _wizard.P_ZasilkiMacierzynskieSenior_Visible, 4);
            // Senior answers use the constructor overload that takes a per-answer visibility flag.
            // The other questions show all of their answers whenever the question itself is
            // visible.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieSenior:82_zPIT11_mac_E", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 87)", AnswerType.Decimal, PIT_37._field_p_82_zPIT11_mac_E.Help, _wizard.P_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E_Visible, false, true));
            // Help for the "Ez" rows comes from the wizard's own PIT_37 instance rather than from
            // a static field, so its text can depend on the current return.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieSenior:82_zPIT11_mac_Ez", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez.ToString(FieldType.Integer), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 87)", AnswerType.Decimal, _wizard._p_PIT_37._field_p_82_zPIT11_mac_Ez_Help, _wizard.P_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez_Visible, false, true));
            // Like every Senior row, this one passes its own visibility flag ahead of the two
            // trailing booleans. The Senior constructor calls therefore take one more argument
            // than those of the other groups.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieSenior:80_zPIT11_mac_E", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 89)", AnswerType.Decimal, PIT_37._field_p_80_zPIT11_mac_E.Help, _wizard.P_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E_Visible, false, true));
            // This row and the Zwolnione question's single answer share the PIT_37 field name and
            // help text, but each reads a separate wizard field, so their values can differ.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieSenior:48_zPIT11_2", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_48_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 117)", AnswerType.Decimal, PIT_37._field_p_48_zPIT11_2.Help, _wizard.P_ZasilkiMacierzynskieSenior_48_zPIT11_2_Visible, false, true));
            result.Add(question);
            // The Zwolnione group has a single exempt-income answer and no income or advance-tax
            // rows.
            question = new QuestionDefinition("ZasilkiMacierzynskieZwolnione", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich, zwolnionych od podatku (Melsarel)", "", _wizard.P_ZasilkiMacierzynskieZwolnione_Visible, 1);
            // This answer has no row-level flag, so it shows whenever the Zwolnione question is
            // visible, independently of the Senior row that uses the same field name.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieZwolnione:48_zPIT11_2", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_48_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 117)", AnswerType.Decimal, PIT_37._field_p_48_zPIT11_2.Help, false, true));
            result.Add(question);
            // The spouse groups mirror the taxpayer groups one for one, with 119 in place of 82,
            // 117 in place of 80 and 49 in place of 48 in every answer key, wizard field and
            // PIT_37 help field.
            question = new QuestionDefinition("ZasilkiMacierzynskieMalzonek", "Podaj kwotę rocznych przychodów z zasiłków macierzyńskich (Małżonek)", "", _wizard.P_ZasilkiMacierzynskieMalzonek_Visible, 2);
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonek:119_zPIT11_mac", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_119_zPIT11_mac.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 81)", AnswerType.Decimal, PIT_37._field_p_119_zPIT11_mac.Help, false, true));
            // Spouse advance tax is rendered with FieldType.Currency, the same as the taxpayer's
            // 80 rows.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonek:117_zPIT11_mac", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_117_zPIT11_mac.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 83)", AnswerType.Decimal, PIT_37._field_p_117_zPIT11_mac.Help, false, true));
            result.Add(question);
            question = new QuestionDefinition("ZasilkiMacierzynskieMalzonekMlody", "Podaj kwotę przychodów z zasiłków macierzyńskich do ukończenia 26. roku życia (Małżonek)", "", _wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible, 3);
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekMlody:119_zPIT11_mac_26", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_119_zPIT11_mac_26.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 84)", AnswerType.Decimal, PIT_37._field_p_119_zPIT11_mac_26.Help, false, true));
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekMlody:117_zPIT11_mac_26", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_117_zPIT11_mac_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 86)", AnswerType.Decimal, PIT_37._field_p_117_zPIT11_mac_26.Help, false, true));
            // Spouse exempt income under 26 uses 49_zPIT11, the counterpart of the taxpayer's
            // 48_zPIT11, and is rendered with FieldType.Integer.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekMlody:49_zPIT11", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_49_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 113)", AnswerType.Decimal, PIT_37._field_p_49_zPIT11.Help, false, true));
            result.Add(question);
            question = new QuestionDefinition("ZasilkiMacierzynskieMalzonekSenior", "Podaj kwotę przychodów z zasiłków macierzyńskich dla seniorów (Małżonek)", "", _wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible, 4);
            // Spouse senior rows take per-answer visibility flags, exactly as the taxpayer's
            // Senior rows do.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_E", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 87)", AnswerType.Decimal, PIT_37._field_p_119_zPIT11_mac_E.Help, _wizard.P_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E_Visible, false, true));
            // As with the taxpayer, the spouse Ez help is read from the wizard's PIT_37 instance,
            // while the other spouse senior rows use static help fields.
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_Ez", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez.ToString(FieldType.Integer), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 87)", AnswerType.Decimal, _wizard._p_PIT_37._field_p_119_zPIT11_mac_Ez_Help, _wizard.P_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez_Visible, false, true));
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekSenior:117_zPIT11_mac_E", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 89)", AnswerType.Decimal, PIT_37._field_p_117_zPIT11_mac_E.Help, _wizard.P_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E_Visible, false, true));
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekSenior:49_zPIT11_2", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 117)", AnswerType.Decimal, PIT_37._field_p_49_zPIT11_2.Help, _wizard.P_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2_Visible, false, true));
            result.Add(question);
            // Closes the list with the spouse's single exempt-income question. It uses the same
            // PIT_37 field name, 49_zPIT11_2, as the spouse senior group, but a separate wizard
            // field.
            question = new QuestionDefinition("ZasilkiMacierzynskieMalzonekZwolnione", "Podaj kwotę pozostałych przychodów z umowy zlecenia oraz o dzieło zwolnionych od podatku (Małżonek)", "", _wizard.P_ZasilkiMacierzynskieMalzonekZwolnione_Visible, 1);
            question.AddAnswer(new AnswerDefinition("ZasilkiMacierzynskieMalzonekZwolnione:49_zPIT11_2", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_49_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 117)", AnswerType.Decimal, PIT_37._field_p_49_zPIT11_2.Help, false, true));
            result.Add(question);

            // Each call creates new definition objects from the current stored values and flags.
            // Later changes reach the client through the AnswerUpdate rows of SetValue, not
            // through an earlier list.
            return result;
        }
        /// <summary>
        /// Stores one answer and then returns the refreshed state of every question and answer on
        /// the page.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is trimmed and upper-cased with Polish culture rules before anything is
            // stored, so both the parsed amount and the "_user" copy hold the normalized text.
            // GetUserValue therefore returns this normalized form, not the raw keystrokes.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Matching is exact and case-sensitive on the full key. A null value has already
            // thrown in ToUpper before this point, so every case receives a non-null trimmed
            // string. Each case replaces the stored NullableDecimal with a new one rather than
            // changing the existing object.
            switch (name)
            {
                case "ZasilkiMacierzynskie:82_zPIT11_mac":
                    // The parsed value and the user's text are stored as a pair. Every case must
                    // set both, or GetUserValue and the computed amount will disagree.
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_82_zPIT11_mac = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_82_zPIT11_mac_user = value;
                    break;
                case "ZasilkiMacierzynskie:80_zPIT11_mac":
                    // Advance-tax answers are parsed and rendered with FieldType.Currency, while
                    // income answers use FieldType.Integer. The same FieldType must be used here, in
                    // GetQuestionForm and in the AnswerUpdate rows, so the value round-trips
                    // unchanged.
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_80_zPIT11_mac = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_80_zPIT11_mac_user = value;
                    break;
                // Trim turns an input of " 1500 " into "1500", and that exact string is both
                // parsed with FieldType.Integer and kept in the _user field.
                case "ZasilkiMacierzynskieMlody:82_zPIT11_mac_26":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_82_zPIT11_mac_26 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_82_zPIT11_mac_26_user = value;
                    break;
                // Under-26 advance tax uses FieldType.Currency, matching its rendering in
                // GetQuestionForm and in the refresh row.
                case "ZasilkiMacierzynskieMlody:80_zPIT11_mac_26":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_80_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_80_zPIT11_mac_26_user = value;
                    break;
                // Exempt income under 26 is stored in its own 48_zPIT11 field, separate from the
                // 48_zPIT11_2 fields of the Senior and Zwolnione groups.
                case "ZasilkiMacierzynskieMlody:48_zPIT11":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_48_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_48_zPIT11_user = value;
                    break;
                // The E and Ez senior income rows are stored independently. Entering a value here
                // does not copy it into the Ez field, even though the Ez prompt suggests the same
                // amount.
                case "ZasilkiMacierzynskieSenior:82_zPIT11_mac_E":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E_user = value;
                    break;
                // Ez is written only when this exact key is submitted. Until then it keeps
                // whatever value the wizard already held.
                case "ZasilkiMacierzynskieSenior:82_zPIT11_mac_Ez":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez_user = value;
                    break;
                case "ZasilkiMacierzynskieSenior:80_zPIT11_mac_E":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E_user = value;
                    break;
                // This case and the Zwolnione case below feed the same PIT_37 validator, but each
                // writes only its own wizard field.
                case "ZasilkiMacierzynskieSenior:48_zPIT11_2":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_48_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_48_zPIT11_2_user = value;
                    break;
                case "ZasilkiMacierzynskieZwolnione:48_zPIT11_2":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_48_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_48_zPIT11_2_user = value;
                    break;
                // Spouse cases follow the taxpayer pattern with the 119, 117 and 49 fields, using
                // Integer for income and Currency for advance tax.
                case "ZasilkiMacierzynskieMalzonek:119_zPIT11_mac":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_119_zPIT11_mac = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_119_zPIT11_mac_user = value;
                    break;
                case "ZasilkiMacierzynskieMalzonek:117_zPIT11_mac":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_117_zPIT11_mac = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_117_zPIT11_mac_user = value;
                    break;
                case "ZasilkiMacierzynskieMalzonekMlody:119_zPIT11_mac_26":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_119_zPIT11_mac_26 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_119_zPIT11_mac_26_user = value;
                    break;
                case "ZasilkiMacierzynskieMalzonekMlody:117_zPIT11_mac_26":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_117_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_117_zPIT11_mac_26_user = value;
                    break;
                // Spouse exempt income under 26 is written to the 49_zPIT11 field, separate from
                // the spouse's 49_zPIT11_2 fields.
                case "ZasilkiMacierzynskieMalzonekMlody:49_zPIT11":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_49_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_49_zPIT11_user = value;
                    break;
                case "ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_E":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E_user = value;
                    break;
                // As for the taxpayer, the spouse Ez value is stored only from its own key and
                // never copied from the E row.
                case "ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_Ez":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez_user = value;
                    break;
                case "ZasilkiMacierzynskieMalzonekSenior:117_zPIT11_mac_E":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E_user = value;
                    break;
                case "ZasilkiMacierzynskieMalzonekSenior:49_zPIT11_2":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2_user = value;
                    break;
                // The spouse Zwolnione field is separate from the spouse senior 49_zPIT11_2 field,
                // though both are checked by P_49_zPIT11_2_Validate.
                case "ZasilkiMacierzynskieMalzonekZwolnione:49_zPIT11_2":
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_49_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_49_zPIT11_2_user = value;
                    break;
                // An unknown name throws before any field is written or the cache is cleared. A
                // bad call leaves the wizard state unchanged.
                default:
                    throw new FieldNotFoundException(name, this);
            }
            // The cache is cleared only after the new value is stored and before any visibility
            // flag or validator is read below. Otherwise those reads could return results computed
            // from the previous answer, and dependent rows would show or hide wrongly.
            _wizard._wizards.ClearCache();
            // The capacity of 28 is the 8 question rows plus the 20 answer rows added below. Keep
            // it in step if questions or answers are added.
            var result = new List<AnswerUpdate>(28);
            // The whole form is refreshed on every single change, not just the edited field,
            // because one answer can change which other questions or answers are visible and
            // valid.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskie", _wizard.P_ZasilkiMacierzynskie_Visible));
            // Each answer row echoes the stored value rendered the same way GetQuestionForm
            // renders it. It is paired with the validator result from PIT_37, read after the cache
            // was cleared.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskie:82_zPIT11_mac", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_82_zPIT11_mac.ToString(FieldType.Integer), _wizard._p_PIT_37.P_82_zPIT11_mac_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskie:80_zPIT11_mac", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_80_zPIT11_mac.ToString(FieldType.Currency), _wizard._p_PIT_37.P_80_zPIT11_mac_Validate()));
            // Question rows carry only the group's visibility flag and no value, so the client can
            // show or hide the whole group.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMlody", _wizard.P_ZasilkiMacierzynskieMlody_Visible));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMlody:82_zPIT11_mac_26", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_82_zPIT11_mac_26.ToString(FieldType.Integer), _wizard._p_PIT_37.P_82_zPIT11_mac_26_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMlody:80_zPIT11_mac_26", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_80_zPIT11_mac_26.ToString(FieldType.Currency), _wizard._p_PIT_37.P_80_zPIT11_mac_26_Validate()));
            // Exempt income under 26 reports P_48_zPIT11_Validate, a different validator from the
            // one used by the 48_zPIT11_2 rows.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMlody:48_zPIT11", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_48_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_37.P_48_zPIT11_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior", _wizard.P_ZasilkiMacierzynskieSenior_Visible));
            // Senior answers carry their own visibility flag in addition to the question's, so the
            // client can hide a single row inside a visible question.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior:82_zPIT11_mac_E", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E.ToString(FieldType.Integer), _wizard.P_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E_Visible, _wizard._p_PIT_37.P_82_zPIT11_mac_E_Validate()));
            // The Ez row is refreshed with its own visibility flag and validator, independent of
            // the E row above it.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior:82_zPIT11_mac_Ez", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez.ToString(FieldType.Integer), _wizard.P_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez_Visible, _wizard._p_PIT_37.P_82_zPIT11_mac_Ez_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior:80_zPIT11_mac_E", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E.ToString(FieldType.Currency), _wizard.P_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E_Visible, _wizard._p_PIT_37.P_80_zPIT11_mac_E_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieSenior:48_zPIT11_2", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_48_zPIT11_2.ToString(FieldType.Integer), _wizard.P_ZasilkiMacierzynskieSenior_48_zPIT11_2_Visible, _wizard._p_PIT_37.P_48_zPIT11_2_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieZwolnione", _wizard.P_ZasilkiMacierzynskieZwolnione_Visible));
            // This row and the Senior "48_zPIT11_2" row are checked by the same validator, so they
            // always report the same result.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieZwolnione:48_zPIT11_2", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_48_zPIT11_2.ToString(FieldType.Integer), _wizard._p_PIT_37.P_48_zPIT11_2_Validate()));
            // From here the spouse rows repeat the taxpayer layout, in the same order as
            // GetQuestionForm.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonek", _wizard.P_ZasilkiMacierzynskieMalzonek_Visible));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonek:119_zPIT11_mac", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_119_zPIT11_mac.ToString(FieldType.Integer), _wizard._p_PIT_37.P_119_zPIT11_mac_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonek:117_zPIT11_mac", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_117_zPIT11_mac.ToString(FieldType.Currency), _wizard._p_PIT_37.P_117_zPIT11_mac_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekMlody", _wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekMlody:119_zPIT11_mac_26", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_119_zPIT11_mac_26.ToString(FieldType.Integer), _wizard._p_PIT_37.P_119_zPIT11_mac_26_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekMlody:117_zPIT11_mac_26", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_117_zPIT11_mac_26.ToString(FieldType.Currency), _wizard._p_PIT_37.P_117_zPIT11_mac_26_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekMlody:49_zPIT11", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_49_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_37.P_49_zPIT11_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior", _wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible));
            // Spouse senior rows carry row-level visibility in the same way as the taxpayer's
            // Senior rows.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_E", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E.ToString(FieldType.Integer), _wizard.P_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E_Visible, _wizard._p_PIT_37.P_119_zPIT11_mac_E_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_Ez", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez.ToString(FieldType.Integer), _wizard.P_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez_Visible, _wizard._p_PIT_37.P_119_zPIT11_mac_Ez_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior:117_zPIT11_mac_E", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E.ToString(FieldType.Currency), _wizard.P_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E_Visible, _wizard._p_PIT_37.P_117_zPIT11_mac_E_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekSenior:49_zPIT11_2", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2.ToString(FieldType.Integer), _wizard.P_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2_Visible, _wizard._p_PIT_37.P_49_zPIT11_2_Validate()));
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekZwolnione", _wizard.P_ZasilkiMacierzynskieMalzonekZwolnione_Visible));
            // This row and the spouse senior 49_zPIT11_2 row both report P_49_zPIT11_2_Validate,
            // so they always carry the same validation result.
            result.Add(new AnswerUpdate("ZasilkiMacierzynskieMalzonekZwolnione:49_zPIT11_2", _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_49_zPIT11_2.ToString(FieldType.Integer), _wizard._p_PIT_37.P_49_zPIT11_2_Validate()));
            // The list always holds exactly 28 rows, whichever answer was set, so the client can
            // apply it as a full snapshot of the page.
            return result;
        }
        /// <summary>
        /// Returns the stored normalized text for an answer. This value is null until SetValue has
        /// been called for that key.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Reads back the normalized text stored by SetValue without parsing it again. The set
            // of keys here must match SetValue's cases exactly, or a key accepted by one method
            // would throw in the other.
            switch (name)
            {
                case "ZasilkiMacierzynskie:82_zPIT11_mac":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_82_zPIT11_mac_user;
                case "ZasilkiMacierzynskie:80_zPIT11_mac":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskie_80_zPIT11_mac_user;
                case "ZasilkiMacierzynskieMlody:82_zPIT11_mac_26":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_82_zPIT11_mac_26_user;
                case "ZasilkiMacierzynskieMlody:80_zPIT11_mac_26":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_80_zPIT11_mac_26_user;
                case "ZasilkiMacierzynskieMlody:48_zPIT11":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_48_zPIT11_user;
                case "ZasilkiMacierzynskieSenior:82_zPIT11_mac_E":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E_user;
                case "ZasilkiMacierzynskieSenior:82_zPIT11_mac_Ez":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez_user;
                case "ZasilkiMacierzynskieSenior:80_zPIT11_mac_E":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E_user;
                case "ZasilkiMacierzynskieSenior:48_zPIT11_2":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_48_zPIT11_2_user;
                case "ZasilkiMacierzynskieZwolnione:48_zPIT11_2":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_48_zPIT11_2_user;
                case "ZasilkiMacierzynskieMalzonek:119_zPIT11_mac":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_119_zPIT11_mac_user;
                case "ZasilkiMacierzynskieMalzonek:117_zPIT11_mac":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_117_zPIT11_mac_user;
                case "ZasilkiMacierzynskieMalzonekMlody:119_zPIT11_mac_26":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_119_zPIT11_mac_26_user;
                case "ZasilkiMacierzynskieMalzonekMlody:117_zPIT11_mac_26":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_117_zPIT11_mac_26_user;
                case "ZasilkiMacierzynskieMalzonekMlody:49_zPIT11":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_49_zPIT11_user;
                case "ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_E":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E_user;
                case "ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_Ez":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez_user;
                case "ZasilkiMacierzynskieMalzonekSenior:117_zPIT11_mac_E":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E_user;
                case "ZasilkiMacierzynskieMalzonekSenior:49_zPIT11_2":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2_user;
                case "ZasilkiMacierzynskieMalzonekZwolnione:49_zPIT11_2":
                    return _wizard._p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_49_zPIT11_2_user;
                // An unknown key throws rather than returning null, so callers can tell a
                // misspelled key apart from a known answer whose stored text is null.
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }
        /// <summary>
        /// This page opens no sub-wizards, so every field name passed here throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // The exception carries this page as context, in the same way that SetValue and
            // GetUserValue report unknown names.
            throw new FieldNotFoundException(field, this);
        }
        #endregion
        public override string Name
        {
            // A fixed display title. It does not depend on any answer or visibility flag.
            get { return "Zasiłki macierzyńskie"; }
        }
        /// <summary>
        /// The page counts as enabled only while it is also visible. Setting it to true has no
        /// effect while every question is hidden.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                // Because Visible is re-evaluated on each read, this can switch from true to false
                // when answers elsewhere hide all eight questions, without _enabled changing.
                return _enabled && Visible;
            }
            set
            {
                // The flag is stored as given. A page that reads as disabled only because it was
                // hidden reads as enabled again once any question turns visible.
                _enabled = value;
            }
        }
        /// <summary>
        /// Uses a reference comparison: the result is true only when this exact instance is the
        /// wizard's current page.
        /// </summary>
        public override bool Clicked
        {
            // The value is recomputed on each read from the navigator's current model, so it
            // changes as soon as the wizard moves.
            get { return this == _wizard._wizards.GetCurrentClassModel(); }
        }
        /// <summary>
        /// Validates only answers the user can currently see. Hidden answers never block moving on,
        /// whatever values they hold. Any errors come back keyed by answer name; a null return
        /// means the wizard has already advanced.
        /// </summary>
        public override Dictionary<string, string> Next(global::Common.Custom.Customization customization)
        {
            // Collects errors keyed by answer name. It starts empty, so if no answer is visible
            // the page advances at once.
            var validates = new Dictionary<string, string>();
            // Each answer gets its own block even when the condition repeats, as in the next
            // block. Each validator is called only when its own answer is visible.
            if (_wizard.P_ZasilkiMacierzynskie_Visible)
            {
                var p_82_zPIT11_mac = _wizard._p_PIT_37.P_82_zPIT11_mac_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskie:82_zPIT11_mac", p_82_zPIT11_mac);
            }
            if (_wizard.P_ZasilkiMacierzynskie_Visible)
            {
                var p_80_zPIT11_mac = _wizard._p_PIT_37.P_80_zPIT11_mac_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskie:80_zPIT11_mac", p_80_zPIT11_mac);
            }
            // The three under-26 answers share the group flag, and none of them has a row-level
            // flag.
            if (_wizard.P_ZasilkiMacierzynskieMlody_Visible)
            {
                var p_82_zPIT11_mac_26 = _wizard._p_PIT_37.P_82_zPIT11_mac_26_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMlody:82_zPIT11_mac_26", p_82_zPIT11_mac_26);
            }
            if (_wizard.P_ZasilkiMacierzynskieMlody_Visible)
            {
                var p_80_zPIT11_mac_26 = _wizard._p_PIT_37.P_80_zPIT11_mac_26_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMlody:80_zPIT11_mac_26", p_80_zPIT11_mac_26);
            }
            if (_wizard.P_ZasilkiMacierzynskieMlody_Visible)
            {
                // Exempt income in this group is checked with P_48_zPIT11_Validate, not with the
                // 48_zPIT11_2 validator used further down.
                var p_48_zPIT11 = _wizard._p_PIT_37.P_48_zPIT11_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMlody:48_zPIT11", p_48_zPIT11);
            }
            // Senior rows need both the question and the row to be visible, matching the two-level
            // visibility used in GetQuestionForm.
            if (_wizard.P_ZasilkiMacierzynskieSenior_Visible && _wizard.P_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E_Visible)
            {
                var p_82_zPIT11_mac_E = _wizard._p_PIT_37.P_82_zPIT11_mac_E_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieSenior:82_zPIT11_mac_E", p_82_zPIT11_mac_E);
            }
            if (_wizard.P_ZasilkiMacierzynskieSenior_Visible && _wizard.P_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez_Visible)
            {
                // The Ez row is validated under its own key even when the E row is hidden, as long
                // as the group and the Ez row are visible.
                var p_82_zPIT11_mac_Ez = _wizard._p_PIT_37.P_82_zPIT11_mac_Ez_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieSenior:82_zPIT11_mac_Ez", p_82_zPIT11_mac_Ez);
            }
            if (_wizard.P_ZasilkiMacierzynskieSenior_Visible && _wizard.P_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E_Visible)
            {
                var p_80_zPIT11_mac_E = _wizard._p_PIT_37.P_80_zPIT11_mac_E_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieSenior:80_zPIT11_mac_E", p_80_zPIT11_mac_E);
            }
            if (_wizard.P_ZasilkiMacierzynskieSenior_Visible && _wizard.P_ZasilkiMacierzynskieSenior_48_zPIT11_2_Visible)
            {
                var p_48_zPIT11_2 = _wizard._p_PIT_37.P_48_zPIT11_2_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieSenior:48_zPIT11_2", p_48_zPIT11_2);
            }
            // This key is checked with the same validator as the Senior "48_zPIT11_2" row. When
            // both are visible, a single error appears under both keys.
            if (_wizard.P_ZasilkiMacierzynskieZwolnione_Visible)
            {
                // Taxpayer Zwolnione has no row-level flag, so only the group's visibility decides
                // whether this check runs.
                var p_48_zPIT11_2 = _wizard._p_PIT_37.P_48_zPIT11_2_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieZwolnione:48_zPIT11_2", p_48_zPIT11_2);
            }
            // The spouse checks below repeat the taxpayer pattern with the 119, 117 and 49
            // validators, in the same order.
            if (_wizard.P_ZasilkiMacierzynskieMalzonek_Visible)
            {
                var p_119_zPIT11_mac = _wizard._p_PIT_37.P_119_zPIT11_mac_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonek:119_zPIT11_mac", p_119_zPIT11_mac);
            }
            if (_wizard.P_ZasilkiMacierzynskieMalzonek_Visible)
            {
                var p_117_zPIT11_mac = _wizard._p_PIT_37.P_117_zPIT11_mac_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonek:117_zPIT11_mac", p_117_zPIT11_mac);
            }
            if (_wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible)
            {
                var p_119_zPIT11_mac_26 = _wizard._p_PIT_37.P_119_zPIT11_mac_26_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonekMlody:119_zPIT11_mac_26", p_119_zPIT11_mac_26);
            }
            if (_wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible)
            {
                var p_117_zPIT11_mac_26 = _wizard._p_PIT_37.P_117_zPIT11_mac_26_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonekMlody:117_zPIT11_mac_26", p_117_zPIT11_mac_26);
            }
            if (_wizard.P_ZasilkiMacierzynskieMalzonekMlody_Visible)
            {
                // Spouse exempt income under 26 uses P_49_zPIT11_Validate, separate from the
                // 49_zPIT11_2 validator below.
                var p_49_zPIT11 = _wizard._p_PIT_37.P_49_zPIT11_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonekMlody:49_zPIT11", p_49_zPIT11);
            }
            // Spouse senior rows also require both the group and the row to be visible before
            // their validator runs.
            if (_wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible && _wizard.P_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E_Visible)
            {
                var p_119_zPIT11_mac_E = _wizard._p_PIT_37.P_119_zPIT11_mac_E_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_E", p_119_zPIT11_mac_E);
            }
            if (_wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible && _wizard.P_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez_Visible)
            {
                var p_119_zPIT11_mac_Ez = _wizard._p_PIT_37.P_119_zPIT11_mac_Ez_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonekSenior:119_zPIT11_mac_Ez", p_119_zPIT11_mac_Ez);
            }
            if (_wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible && _wizard.P_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E_Visible)
            {
                var p_117_zPIT11_mac_E = _wizard._p_PIT_37.P_117_zPIT11_mac_E_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonekSenior:117_zPIT11_mac_E", p_117_zPIT11_mac_E);
            }
            if (_wizard.P_ZasilkiMacierzynskieMalzonekSenior_Visible && _wizard.P_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2_Visible)
            {
                var p_49_zPIT11_2 = _wizard._p_PIT_37.P_49_zPIT11_2_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonekSenior:49_zPIT11_2", p_49_zPIT11_2);
            }
            // Uses the same validator as the spouse senior 49_zPIT11_2 row, so when both are
            // visible one error appears under both keys.
            if (_wizard.P_ZasilkiMacierzynskieMalzonekZwolnione_Visible)
            {
                var p_49_zPIT11_2 = _wizard._p_PIT_37.P_49_zPIT11_2_Validate();
                AddValidateResult(validates, "ZasilkiMacierzynskieMalzonekZwolnione:49_zPIT11_2", p_49_zPIT11_2);
            }
            // Any entry in the dictionary stops navigation. The page stays put and the client
            // shows the messages next to the named answers.
            if (validates.Count > 0)
            {
                // Every check above runs before this test, so the errors of all visible answers
                // come back together, not only the first.
                return validates;
            }
            // The wizard moves forward only after every visible answer has passed. Null tells the
            // caller there is nothing to display.
            _wizard._wizards.Next(customization);
            return null;
        }
        /// <summary>
        /// Moving back skips validation, so unfinished or invalid input is kept and can be
        /// corrected later.
        /// </summary>
        public override void Back()
        {
            // Delegates directly to the shared navigator. No answer field and no cache are touched
            // here.
            _wizard._wizards.Back();
        }
        public override bool EnableEditAvailable
        {
            get
            {
                // Reports the navigator's setting unchanged. This page adds no condition of its
                // own.
                return _wizard._wizards.EnableEditAvailable;
            }
        }
        public override void EnableEdit()
        {
            // Forwards to the navigator without checking EnableEditAvailable here.
            _wizard._wizards.EnableEdit();
        }
    }
}
